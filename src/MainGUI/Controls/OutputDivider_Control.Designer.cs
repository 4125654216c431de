namespace CDCE62002_GUI.MainGUI.Controls
{
    partial class OutputDivider_Control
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.outDiv_ComboBox = new System.Windows.Forms.ComboBox();
            this.inputLabel = new System.Windows.Forms.Label();
            this.outputLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // outDiv_ComboBox
            // 
            this.outDiv_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.outDiv_ComboBox.FormattingEnabled = true;
            this.outDiv_ComboBox.Items.AddRange(new object[] {
            "Disabled",
            "/1",
            "/2",
            "/3",
            "/4",
            "/5",
            "/6",
            "/8",
            "/10",
            "/12",
            "/16",
            "/20",
            "/24",
            "/32"});
            this.outDiv_ComboBox.Location = new System.Drawing.Point(0, 13);
            this.outDiv_ComboBox.Name = "outDiv_ComboBox";
            this.outDiv_ComboBox.Size = new System.Drawing.Size(101, 21);
            this.outDiv_ComboBox.TabIndex = 4;
            this.outDiv_ComboBox.DropDown += new System.EventHandler(this.outDiv_ComboBox_DropDown);
            this.outDiv_ComboBox.SelectedIndexChanged += new System.EventHandler(this.outDiv_ComboBox_SelectedIndexChanged);
            this.outDiv_ComboBox.DropDownClosed += new System.EventHandler(this.outDiv_ComboBox_DropDownClosed);
            // 
            // inputLabel
            // 
            this.inputLabel.AutoSize = true;
            this.inputLabel.Font = new System.Drawing.Font("Consolas", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputLabel.Location = new System.Drawing.Point(-2, 0);
            this.inputLabel.Name = "inputLabel";
            this.inputLabel.Size = new System.Drawing.Size(50, 10);
            this.inputLabel.TabIndex = 5;
            this.inputLabel.Text = "0.000 MHz";
            // 
            // outputLabel
            // 
            this.outputLabel.AutoSize = true;
            this.outputLabel.Font = new System.Drawing.Font("Consolas", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outputLabel.Location = new System.Drawing.Point(51, 37);
            this.outputLabel.Name = "outputLabel";
            this.outputLabel.Size = new System.Drawing.Size(50, 10);
            this.outputLabel.TabIndex = 6;
            this.outputLabel.Text = "0.000 MHz";
            this.outputLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OutputDivider_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.outputLabel);
            this.Controls.Add(this.inputLabel);
            this.Controls.Add(this.outDiv_ComboBox);
            this.Name = "OutputDivider_Control";
            this.Size = new System.Drawing.Size(103, 51);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox outDiv_ComboBox;
        private System.Windows.Forms.Label inputLabel;
        private System.Windows.Forms.Label outputLabel;
    }
}
