namespace CDCE62002_GUI.MainGUI.Controls
{
    partial class PrescalerDivider_Control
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
            this.outputLabel = new System.Windows.Forms.Label();
            this.prescalerDivider_ComboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // outputLabel
            // 
            this.outputLabel.AutoSize = true;
            this.outputLabel.Font = new System.Drawing.Font("Consolas", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outputLabel.Location = new System.Drawing.Point(34, 55);
            this.outputLabel.Name = "outputLabel";
            this.outputLabel.Size = new System.Drawing.Size(50, 10);
            this.outputLabel.TabIndex = 6;
            this.outputLabel.Text = "0.000 MHz";
            this.outputLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // prescalerDivider_ComboBox
            // 
            this.prescalerDivider_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.prescalerDivider_ComboBox.FormattingEnabled = true;
            this.prescalerDivider_ComboBox.Items.AddRange(new object[] {
            "/ 2",
            "/ 3",
            "/ 4",
            "/ 5"});
            this.prescalerDivider_ComboBox.Location = new System.Drawing.Point(34, 2);
            this.prescalerDivider_ComboBox.Name = "prescalerDivider_ComboBox";
            this.prescalerDivider_ComboBox.Size = new System.Drawing.Size(50, 21);
            this.prescalerDivider_ComboBox.TabIndex = 5;
            this.prescalerDivider_ComboBox.DropDown += new System.EventHandler(this.prescalerDivider_ComboBox_DropDown);
            this.prescalerDivider_ComboBox.SelectedIndexChanged += new System.EventHandler(this.prescalerDivider_ComboBox_SelectedIndexChanged);
            this.prescalerDivider_ComboBox.DropDownClosed += new System.EventHandler(this.prescalerDivider_ComboBox_DropDownClosed);
            // 
            // PrescalerDivider_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.outputLabel);
            this.Controls.Add(this.prescalerDivider_ComboBox);
            this.Name = "PrescalerDivider_Control";
            this.Size = new System.Drawing.Size(118, 66);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label outputLabel;
        private System.Windows.Forms.ComboBox prescalerDivider_ComboBox;
    }
}
