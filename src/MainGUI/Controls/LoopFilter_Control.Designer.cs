namespace CDCE62002_GUI.MainGUI.Controls
{
    partial class LoopFilter_Control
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
            this.loopFilter_Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // loopFilter_Label
            // 
            this.loopFilter_Label.Location = new System.Drawing.Point(0, 0);
            this.loopFilter_Label.Name = "loopFilter_Label";
            this.loopFilter_Label.Size = new System.Drawing.Size(75, 80);
            this.loopFilter_Label.TabIndex = 0;
            this.loopFilter_Label.Text = "Loop Filter";
            this.loopFilter_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LoopFilter_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.loopFilter_Label);
            this.Name = "LoopFilter_Control";
            this.Size = new System.Drawing.Size(75, 80);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label loopFilter_Label;
    }
}
