namespace CDCE62002_GUI.MainGUI.Windows
{
    partial class About_Form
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
            this.title_Label = new System.Windows.Forms.Label();
            this.version_Label = new System.Windows.Forms.Label();
            this.ok_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // title_Label
            // 
            this.title_Label.AutoSize = true;
            this.title_Label.Location = new System.Drawing.Point(12, 12);
            this.title_Label.Name = "title_Label";
            this.title_Label.Size = new System.Drawing.Size(133, 13);
            this.title_Label.TabIndex = 0;
            this.title_Label.Text = "CDCE62002 EVM Software";
            // 
            // version_Label
            // 
            this.version_Label.AutoSize = true;
            this.version_Label.Location = new System.Drawing.Point(12, 34);
            this.version_Label.Name = "version_Label";
            this.version_Label.Size = new System.Drawing.Size(42, 13);
            this.version_Label.TabIndex = 1;
            this.version_Label.Text = "Version";
            // 
            // ok_Button
            // 
            this.ok_Button.Location = new System.Drawing.Point(92, 62);
            this.ok_Button.Name = "ok_Button";
            this.ok_Button.Size = new System.Drawing.Size(75, 23);
            this.ok_Button.TabIndex = 2;
            this.ok_Button.Text = "OK";
            this.ok_Button.UseVisualStyleBackColor = true;
            this.ok_Button.Click += new System.EventHandler(this.ok_Button_Click);
            // 
            // About_Form
            // 
            this.AcceptButton = this.ok_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(179, 97);
            this.Controls.Add(this.title_Label);
            this.Controls.Add(this.version_Label);
            this.Controls.Add(this.ok_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label title_Label;
        private System.Windows.Forms.Label version_Label;
        private System.Windows.Forms.Button ok_Button;
    }
}
