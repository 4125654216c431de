namespace CDCE62002_GUI.MainGUI.Controls
{
    partial class Lock_Control
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Lock_Control));
            this.lock_Button = new System.Windows.Forms.Button();
            this.lock_led = new CDCE62002_GUI.MainGUI.Classes.Green_LED(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lock_led)).BeginInit();
            this.SuspendLayout();
            // 
            // lock_Button
            // 
            this.lock_Button.Location = new System.Drawing.Point(0, 0);
            this.lock_Button.Name = "lock_Button";
            this.lock_Button.Size = new System.Drawing.Size(41, 23);
            this.lock_Button.TabIndex = 3;
            this.lock_Button.Text = "Lock";
            this.lock_Button.UseVisualStyleBackColor = true;
            this.lock_Button.Click += new System.EventHandler(this.lock_Button_Click);
            // 
            // lock_led
            // 
            this.lock_led.BackColor = System.Drawing.Color.Transparent;
            this.lock_led.Image = ((System.Drawing.Image)(resources.GetObject("lock_led.Image")));
            this.lock_led.Location = new System.Drawing.Point(53, 4);
            this.lock_led.Name = "lock_led";
            this.lock_led.Size = new System.Drawing.Size(16, 16);
            this.lock_led.Status = false;
            this.lock_led.TabIndex = 4;
            this.lock_led.TabStop = false;
            // 
            // Lock_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lock_led);
            this.Controls.Add(this.lock_Button);
            this.Name = "Lock_Control";
            this.Size = new System.Drawing.Size(73, 23);
            ((System.ComponentModel.ISupportInitialize)(this.lock_led)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button lock_Button;
        private CDCE62002_GUI.MainGUI.Classes.Green_LED lock_led;
    }
}
