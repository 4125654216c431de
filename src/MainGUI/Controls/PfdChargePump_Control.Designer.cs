namespace CDCE62002_GUI.MainGUI.Controls
{
    partial class PfdChargePump_Control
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
            this.pfdChargePump_Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pfdChargePump_Label
            // 
            this.pfdChargePump_Label.Location = new System.Drawing.Point(0, 0);
            this.pfdChargePump_Label.Name = "pfdChargePump_Label";
            this.pfdChargePump_Label.Size = new System.Drawing.Size(75, 80);
            this.pfdChargePump_Label.TabIndex = 0;
            this.pfdChargePump_Label.Text = "PFD / CP";
            this.pfdChargePump_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PfdChargePump_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pfdChargePump_Label);
            this.Name = "PfdChargePump_Control";
            this.Size = new System.Drawing.Size(75, 80);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label pfdChargePump_Label;
    }
}
