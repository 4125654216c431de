namespace CDCE62002_GUI.MainGUI.Windows
{
    partial class Unlock_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Unlock_Form));
            this.unlock_Button = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.password_TextBox = new System.Windows.Forms.TextBox();
            this.cancel_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // unlock_Button
            // 
            this.unlock_Button.Location = new System.Drawing.Point(12, 41);
            this.unlock_Button.Name = "unlock_Button";
            this.unlock_Button.Size = new System.Drawing.Size(75, 40);
            this.unlock_Button.TabIndex = 23;
            this.unlock_Button.Text = "Unlock EEPROM";
            this.unlock_Button.UseVisualStyleBackColor = true;
            this.unlock_Button.Click += new System.EventHandler(this.unlock_Button_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Password:";
            // 
            // password_TextBox
            // 
            this.password_TextBox.Location = new System.Drawing.Point(71, 7);
            this.password_TextBox.MaxLength = 10;
            this.password_TextBox.Name = "password_TextBox";
            this.password_TextBox.PasswordChar = '●';
            this.password_TextBox.Size = new System.Drawing.Size(97, 20);
            this.password_TextBox.TabIndex = 21;
            // 
            // cancel_Button
            // 
            this.cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_Button.Location = new System.Drawing.Point(93, 41);
            this.cancel_Button.Name = "cancel_Button";
            this.cancel_Button.Size = new System.Drawing.Size(75, 40);
            this.cancel_Button.TabIndex = 19;
            this.cancel_Button.Text = "Cancel";
            this.cancel_Button.UseVisualStyleBackColor = true;
            // 
            // Unlock_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_Button;
            this.ClientSize = new System.Drawing.Size(180, 93);
            this.Controls.Add(this.unlock_Button);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.password_TextBox);
            this.Controls.Add(this.cancel_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Unlock_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unlock EEPROM";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button unlock_Button;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox password_TextBox;
        private System.Windows.Forms.Button cancel_Button;
    }
}
