namespace CDCE62002_GUI.MainREG
{
    partial class MainREGForm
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
            this.register0_Label = new System.Windows.Forms.Label();
            this.register0_TextBox = new System.Windows.Forms.TextBox();
            this.register0_NoteLabel = new System.Windows.Forms.Label();
            this.register1_Label = new System.Windows.Forms.Label();
            this.register1_TextBox = new System.Windows.Forms.TextBox();
            this.register1_NoteLabel = new System.Windows.Forms.Label();
            this.register2_Label = new System.Windows.Forms.Label();
            this.register2_TextBox = new System.Windows.Forms.TextBox();
            this.register2_NoteLabel = new System.Windows.Forms.Label();
            this.close_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // register0_Label
            // 
            this.register0_Label.AutoSize = true;
            this.register0_Label.Location = new System.Drawing.Point(12, 15);
            this.register0_Label.Name = "register0_Label";
            this.register0_Label.Size = new System.Drawing.Size(58, 13);
            this.register0_Label.TabIndex = 0;
            this.register0_Label.Text = "Register 0:";
            // 
            // register0_TextBox
            // 
            this.register0_TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.register0_TextBox.Location = new System.Drawing.Point(80, 12);
            this.register0_TextBox.Name = "register0_TextBox";
            this.register0_TextBox.ReadOnly = true;
            this.register0_TextBox.Size = new System.Drawing.Size(70, 20);
            this.register0_TextBox.TabIndex = 1;
            // 
            // register0_NoteLabel
            // 
            this.register0_NoteLabel.AutoSize = true;
            this.register0_NoteLabel.ForeColor = System.Drawing.Color.Red;
            this.register0_NoteLabel.Location = new System.Drawing.Point(160, 15);
            this.register0_NoteLabel.Name = "register0_NoteLabel";
            this.register0_NoteLabel.Size = new System.Drawing.Size(0, 13);
            this.register0_NoteLabel.TabIndex = 2;
            // 
            // register1_Label
            // 
            this.register1_Label.AutoSize = true;
            this.register1_Label.Location = new System.Drawing.Point(12, 43);
            this.register1_Label.Name = "register1_Label";
            this.register1_Label.Size = new System.Drawing.Size(58, 13);
            this.register1_Label.TabIndex = 3;
            this.register1_Label.Text = "Register 1:";
            // 
            // register1_TextBox
            // 
            this.register1_TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.register1_TextBox.Location = new System.Drawing.Point(80, 40);
            this.register1_TextBox.Name = "register1_TextBox";
            this.register1_TextBox.ReadOnly = true;
            this.register1_TextBox.Size = new System.Drawing.Size(70, 20);
            this.register1_TextBox.TabIndex = 4;
            // 
            // register1_NoteLabel
            // 
            this.register1_NoteLabel.AutoSize = true;
            this.register1_NoteLabel.ForeColor = System.Drawing.Color.Red;
            this.register1_NoteLabel.Location = new System.Drawing.Point(160, 43);
            this.register1_NoteLabel.Name = "register1_NoteLabel";
            this.register1_NoteLabel.Size = new System.Drawing.Size(0, 13);
            this.register1_NoteLabel.TabIndex = 5;
            // 
            // register2_Label
            // 
            this.register2_Label.AutoSize = true;
            this.register2_Label.Location = new System.Drawing.Point(12, 71);
            this.register2_Label.Name = "register2_Label";
            this.register2_Label.Size = new System.Drawing.Size(58, 13);
            this.register2_Label.TabIndex = 6;
            this.register2_Label.Text = "Register 2:";
            // 
            // register2_TextBox
            // 
            this.register2_TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.register2_TextBox.Location = new System.Drawing.Point(80, 68);
            this.register2_TextBox.Name = "register2_TextBox";
            this.register2_TextBox.ReadOnly = true;
            this.register2_TextBox.Size = new System.Drawing.Size(70, 20);
            this.register2_TextBox.TabIndex = 7;
            // 
            // register2_NoteLabel
            // 
            this.register2_NoteLabel.AutoSize = true;
            this.register2_NoteLabel.ForeColor = System.Drawing.Color.Red;
            this.register2_NoteLabel.Location = new System.Drawing.Point(160, 71);
            this.register2_NoteLabel.Name = "register2_NoteLabel";
            this.register2_NoteLabel.Size = new System.Drawing.Size(0, 13);
            this.register2_NoteLabel.TabIndex = 8;
            // 
            // close_Button
            // 
            this.close_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close_Button.Location = new System.Drawing.Point(237, 100);
            this.close_Button.Name = "close_Button";
            this.close_Button.Size = new System.Drawing.Size(75, 23);
            this.close_Button.TabIndex = 9;
            this.close_Button.Text = "Close";
            this.close_Button.UseVisualStyleBackColor = true;
            this.close_Button.Click += new System.EventHandler(this.close_Button_Click);
            // 
            // MainREGForm
            // 
            this.AcceptButton = this.close_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close_Button;
            this.ClientSize = new System.Drawing.Size(324, 135);
            this.Controls.Add(this.register0_Label);
            this.Controls.Add(this.register0_TextBox);
            this.Controls.Add(this.register0_NoteLabel);
            this.Controls.Add(this.register1_Label);
            this.Controls.Add(this.register1_TextBox);
            this.Controls.Add(this.register1_NoteLabel);
            this.Controls.Add(this.register2_Label);
            this.Controls.Add(this.register2_TextBox);
            this.Controls.Add(this.register2_NoteLabel);
            this.Controls.Add(this.close_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainREGForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Registers";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label register0_Label;
        private System.Windows.Forms.TextBox register0_TextBox;
        private System.Windows.Forms.Label register0_NoteLabel;
        private System.Windows.Forms.Label register1_Label;
        private System.Windows.Forms.TextBox register1_TextBox;
        private System.Windows.Forms.Label register1_NoteLabel;
        private System.Windows.Forms.Label register2_Label;
        private System.Windows.Forms.TextBox register2_TextBox;
        private System.Windows.Forms.Label register2_NoteLabel;
        private System.Windows.Forms.Button close_Button;
    }
}
