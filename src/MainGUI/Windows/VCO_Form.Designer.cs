namespace CDCE62002_GUI.MainGUI.Windows
{
    partial class VCO_Form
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.auto_RadioButton = new System.Windows.Forms.RadioButton();
            this.vco1_RadioButton = new System.Windows.Forms.RadioButton();
            this.vco2_RadioButton = new System.Windows.Forms.RadioButton();
            this.ok_Button = new System.Windows.Forms.Button();
            this.cancel_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // auto_RadioButton
            // 
            this.auto_RadioButton.AutoSize = true;
            this.auto_RadioButton.Location = new System.Drawing.Point(14, 12);
            this.auto_RadioButton.Name = "auto_RadioButton";
            this.auto_RadioButton.Size = new System.Drawing.Size(47, 17);
            this.auto_RadioButton.TabIndex = 0;
            this.auto_RadioButton.TabStop = true;
            this.auto_RadioButton.Text = "Auto";
            this.auto_RadioButton.UseVisualStyleBackColor = true;
            // 
            // vco1_RadioButton
            // 
            this.vco1_RadioButton.AutoSize = true;
            this.vco1_RadioButton.Location = new System.Drawing.Point(14, 35);
            this.vco1_RadioButton.Name = "vco1_RadioButton";
            this.vco1_RadioButton.Size = new System.Drawing.Size(53, 17);
            this.vco1_RadioButton.TabIndex = 1;
            this.vco1_RadioButton.TabStop = true;
            this.vco1_RadioButton.Text = "VCO1";
            this.vco1_RadioButton.UseVisualStyleBackColor = true;
            // 
            // vco2_RadioButton
            // 
            this.vco2_RadioButton.AutoSize = true;
            this.vco2_RadioButton.Location = new System.Drawing.Point(14, 58);
            this.vco2_RadioButton.Name = "vco2_RadioButton";
            this.vco2_RadioButton.Size = new System.Drawing.Size(53, 17);
            this.vco2_RadioButton.TabIndex = 2;
            this.vco2_RadioButton.TabStop = true;
            this.vco2_RadioButton.Text = "VCO2";
            this.vco2_RadioButton.UseVisualStyleBackColor = true;
            // 
            // ok_Button
            // 
            this.ok_Button.Location = new System.Drawing.Point(11, 90);
            this.ok_Button.Name = "ok_Button";
            this.ok_Button.Size = new System.Drawing.Size(75, 23);
            this.ok_Button.TabIndex = 3;
            this.ok_Button.Text = "OK";
            this.ok_Button.UseVisualStyleBackColor = true;
            this.ok_Button.Click += new System.EventHandler(this.ok_Button_Click);
            // 
            // cancel_Button
            // 
            this.cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_Button.Location = new System.Drawing.Point(92, 90);
            this.cancel_Button.Name = "cancel_Button";
            this.cancel_Button.Size = new System.Drawing.Size(75, 23);
            this.cancel_Button.TabIndex = 4;
            this.cancel_Button.Text = "Cancel";
            this.cancel_Button.UseVisualStyleBackColor = true;
            this.cancel_Button.Click += new System.EventHandler(this.cancel_Button_Click);
            // 
            // VCO_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_Button;
            this.ClientSize = new System.Drawing.Size(179, 125);
            this.Controls.Add(this.auto_RadioButton);
            this.Controls.Add(this.vco1_RadioButton);
            this.Controls.Add(this.vco2_RadioButton);
            this.Controls.Add(this.ok_Button);
            this.Controls.Add(this.cancel_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VCO_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VCO";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VCO_Form_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton auto_RadioButton;
        private System.Windows.Forms.RadioButton vco1_RadioButton;
        private System.Windows.Forms.RadioButton vco2_RadioButton;
        private System.Windows.Forms.Button ok_Button;
        private System.Windows.Forms.Button cancel_Button;
    }
}
