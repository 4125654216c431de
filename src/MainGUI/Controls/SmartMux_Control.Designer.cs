namespace CDCE62002_GUI.MainGUI.Controls
{
    partial class SmartMux_Control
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
            this.outputLabel = new System.Windows.Forms.Label();
            this.mux_PictureBox = new System.Windows.Forms.PictureBox();
            this.arrowPri_PictureBox = new System.Windows.Forms.PictureBox();
            this.arrowAux_PictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.mux_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrowPri_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrowAux_PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // outputLabel
            // 
            this.outputLabel.AutoSize = true;
            this.outputLabel.Font = new System.Drawing.Font("Consolas", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outputLabel.Location = new System.Drawing.Point(79, 30);
            this.outputLabel.Name = "outputLabel";
            this.outputLabel.Size = new System.Drawing.Size(50, 10);
            this.outputLabel.TabIndex = 3;
            this.outputLabel.Text = "0.000 MHz";
            // 
            // mux_PictureBox
            // 
            this.mux_PictureBox.Image = global::CDCE62002_GUI.Properties.Resources.SmartMux2_Unpressed;
            this.mux_PictureBox.Location = new System.Drawing.Point(26, 0);
            this.mux_PictureBox.Name = "mux_PictureBox";
            this.mux_PictureBox.Size = new System.Drawing.Size(51, 81);
            this.mux_PictureBox.TabIndex = 4;
            this.mux_PictureBox.TabStop = false;
            this.mux_PictureBox.Click += new System.EventHandler(this.mux_PictureBox_Click);
            this.mux_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mux_PictureBox_MouseDown);
            this.mux_PictureBox.MouseEnter += new System.EventHandler(this.mux_PictureBox_MouseEnter);
            this.mux_PictureBox.MouseLeave += new System.EventHandler(this.mux_PictureBox_MouseLeave);
            this.mux_PictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mux_PictureBox_MouseUp);
            // 
            // arrowPri_PictureBox
            // 
            this.arrowPri_PictureBox.Image = global::CDCE62002_GUI.Properties.Resources.SmartMux_Arrow;
            this.arrowPri_PictureBox.Location = new System.Drawing.Point(0, 11);
            this.arrowPri_PictureBox.Name = "arrowPri_PictureBox";
            this.arrowPri_PictureBox.Size = new System.Drawing.Size(26, 12);
            this.arrowPri_PictureBox.TabIndex = 5;
            this.arrowPri_PictureBox.TabStop = false;
            // 
            // arrowAux_PictureBox
            // 
            this.arrowAux_PictureBox.Image = global::CDCE62002_GUI.Properties.Resources.SmartMux_Arrow;
            this.arrowAux_PictureBox.Location = new System.Drawing.Point(0, 59);
            this.arrowAux_PictureBox.Name = "arrowAux_PictureBox";
            this.arrowAux_PictureBox.Size = new System.Drawing.Size(26, 12);
            this.arrowAux_PictureBox.TabIndex = 6;
            this.arrowAux_PictureBox.TabStop = false;
            // 
            // SmartMux_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.arrowAux_PictureBox);
            this.Controls.Add(this.arrowPri_PictureBox);
            this.Controls.Add(this.mux_PictureBox);
            this.Controls.Add(this.outputLabel);
            this.Name = "SmartMux_Control";
            this.Size = new System.Drawing.Size(180, 81);
            ((System.ComponentModel.ISupportInitialize)(this.mux_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrowPri_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrowAux_PictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label outputLabel;
        private System.Windows.Forms.PictureBox mux_PictureBox;
        private System.Windows.Forms.PictureBox arrowPri_PictureBox;
        private System.Windows.Forms.PictureBox arrowAux_PictureBox;
    }
}
