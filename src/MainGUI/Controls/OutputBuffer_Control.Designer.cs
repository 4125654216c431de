namespace CDCE62002_GUI.MainGUI.Controls
{
    partial class OutputBuffer_Control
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
            this.bufferType_Label = new System.Windows.Forms.Label();
            this.output_TextBox = new System.Windows.Forms.TextBox();
            this.mHz_label = new System.Windows.Forms.Label();
            this.button_PictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.button_PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // bufferType_Label
            // 
            this.bufferType_Label.AutoSize = true;
            this.bufferType_Label.Location = new System.Drawing.Point(95, 10);
            this.bufferType_Label.Name = "bufferType_Label";
            this.bufferType_Label.Size = new System.Drawing.Size(35, 13);
            this.bufferType_Label.TabIndex = 9;
            this.bufferType_Label.Text = "Buffer";
            // 
            // output_TextBox
            // 
            this.output_TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.output_TextBox.Location = new System.Drawing.Point(95, 26);
            this.output_TextBox.Name = "output_TextBox";
            this.output_TextBox.ReadOnly = true;
            this.output_TextBox.Size = new System.Drawing.Size(75, 20);
            this.output_TextBox.TabIndex = 8;
            // 
            // mHz_label
            // 
            this.mHz_label.AutoSize = true;
            this.mHz_label.Location = new System.Drawing.Point(169, 29);
            this.mHz_label.Name = "mHz_label";
            this.mHz_label.Size = new System.Drawing.Size(29, 13);
            this.mHz_label.TabIndex = 7;
            this.mHz_label.Text = "MHz";
            // 
            // button_PictureBox
            // 
            this.button_PictureBox.Image = global::CDCE62002_GUI.Properties.Resources.OutputBuffer0Unpressed;
            this.button_PictureBox.Location = new System.Drawing.Point(0, 5);
            this.button_PictureBox.Name = "button_PictureBox";
            this.button_PictureBox.Size = new System.Drawing.Size(52, 60);
            this.button_PictureBox.TabIndex = 10;
            this.button_PictureBox.TabStop = false;
            this.button_PictureBox.Click += new System.EventHandler(this.button_PictureBox_Click);
            this.button_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_PictureBox_MouseDown);
            this.button_PictureBox.MouseEnter += new System.EventHandler(this.button_PictureBox_MouseEnter);
            this.button_PictureBox.MouseLeave += new System.EventHandler(this.button_PictureBox_MouseLeave);
            this.button_PictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_PictureBox_MouseUp);
            // 
            // OutputBuffer_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.button_PictureBox);
            this.Controls.Add(this.bufferType_Label);
            this.Controls.Add(this.output_TextBox);
            this.Controls.Add(this.mHz_label);
            this.Name = "OutputBuffer_Control";
            this.Size = new System.Drawing.Size(193, 71);
            ((System.ComponentModel.ISupportInitialize)(this.button_PictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label bufferType_Label;
        private System.Windows.Forms.TextBox output_TextBox;
        private System.Windows.Forms.Label mHz_label;
        private System.Windows.Forms.PictureBox button_PictureBox;
    }
}
