namespace CDCE62002_GUI.MainGUI.Controls
{
    partial class VCO_Control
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
            this.vco_PictureBox = new System.Windows.Forms.PictureBox();
            this.outputLabel = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.vco_PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // vco_PictureBox
            // 
            this.vco_PictureBox.Image = global::CDCE62002_GUI.Properties.Resources.VCO1Unpressed;
            this.vco_PictureBox.Location = new System.Drawing.Point(0, 12);
            this.vco_PictureBox.Name = "vco_PictureBox";
            this.vco_PictureBox.Size = new System.Drawing.Size(88, 64);
            this.vco_PictureBox.TabIndex = 0;
            this.vco_PictureBox.TabStop = false;
            this.vco_PictureBox.Click += new System.EventHandler(this.vco_PictureBox_Click);
            this.vco_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vco_PictureBox_MouseDown);
            this.vco_PictureBox.MouseEnter += new System.EventHandler(this.vco_PictureBox_MouseEnter);
            this.vco_PictureBox.MouseLeave += new System.EventHandler(this.vco_PictureBox_MouseLeave);
            this.vco_PictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.vco_PictureBox_MouseUp);
            // 
            // outputLabel
            // 
            this.outputLabel.AutoSize = true;
            this.outputLabel.Font = new System.Drawing.Font("Consolas", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outputLabel.Location = new System.Drawing.Point(19, 1);
            this.outputLabel.Name = "outputLabel";
            this.outputLabel.Size = new System.Drawing.Size(50, 10);
            this.outputLabel.TabIndex = 6;
            this.outputLabel.Text = "0.000 MHz";
            this.outputLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // VCO_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.outputLabel);
            this.Controls.Add(this.vco_PictureBox);
            this.Name = "VCO_Control";
            this.Size = new System.Drawing.Size(113, 78);
            ((System.ComponentModel.ISupportInitialize)(this.vco_PictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox vco_PictureBox;
        private System.Windows.Forms.Label outputLabel;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
