namespace CDCE62002_GUI.MainGUI.Windows
{
    partial class FeedbackDivider_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeedbackDivider_Form));
            this.bypassDivider_ComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.fbDivider_ComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ok_Button = new System.Windows.Forms.Button();
            this.cancel_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bypassDivider_ComboBox
            // 
            this.bypassDivider_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bypassDivider_ComboBox.FormattingEnabled = true;
            this.bypassDivider_ComboBox.Items.AddRange(new object[] {
            "2",
            "5",
            "8",
            "10",
            "16",
            "20",
            "Disabled"});
            this.bypassDivider_ComboBox.Location = new System.Drawing.Point(11, 74);
            this.bypassDivider_ComboBox.Name = "bypassDivider_ComboBox";
            this.bypassDivider_ComboBox.Size = new System.Drawing.Size(156, 21);
            this.bypassDivider_ComboBox.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Bypass Divider Value";
            // 
            // fbDivider_ComboBox
            // 
            this.fbDivider_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fbDivider_ComboBox.FormattingEnabled = true;
            this.fbDivider_ComboBox.Location = new System.Drawing.Point(11, 28);
            this.fbDivider_ComboBox.Name = "fbDivider_ComboBox";
            this.fbDivider_ComboBox.Size = new System.Drawing.Size(156, 21);
            this.fbDivider_ComboBox.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Feedback Divider Value";
            // 
            // ok_Button
            // 
            this.ok_Button.Location = new System.Drawing.Point(11, 122);
            this.ok_Button.Name = "ok_Button";
            this.ok_Button.Size = new System.Drawing.Size(75, 23);
            this.ok_Button.TabIndex = 13;
            this.ok_Button.Text = "OK";
            this.ok_Button.UseVisualStyleBackColor = true;
            this.ok_Button.Click += new System.EventHandler(this.ok_Button_Click);
            // 
            // cancel_Button
            // 
            this.cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_Button.Location = new System.Drawing.Point(92, 122);
            this.cancel_Button.Name = "cancel_Button";
            this.cancel_Button.Size = new System.Drawing.Size(75, 23);
            this.cancel_Button.TabIndex = 12;
            this.cancel_Button.Text = "Cancel";
            this.cancel_Button.UseVisualStyleBackColor = true;
            this.cancel_Button.Click += new System.EventHandler(this.cancel_Button_Click);
            // 
            // FeedbackDivider_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_Button;
            this.ClientSize = new System.Drawing.Size(179, 157);
            this.Controls.Add(this.bypassDivider_ComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fbDivider_ComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ok_Button);
            this.Controls.Add(this.cancel_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FeedbackDivider_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Feedback Divider";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FeedbackDivider_Form_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox bypassDivider_ComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox fbDivider_ComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button ok_Button;
        private System.Windows.Forms.Button cancel_Button;
    }
}
