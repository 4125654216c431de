namespace CDCE62002_GUI.MainGUI.Controls
{
    partial class InputBuffer_Control
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox inputBuffer_PictureBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.inputBuffer_PictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.inputBuffer_PictureBox)).BeginInit();
            this.SuspendLayout();

            #region PictureBoxes

            // 
            // inputBuffer_PictureBox
            // 
            this.inputBuffer_PictureBox.Image = global::CDCE62002_GUI.Properties.Resources.InputBuffer_Unpressed;
            this.inputBuffer_PictureBox.Location = new System.Drawing.Point(0, 0);
            this.inputBuffer_PictureBox.Name = "inputBuffer_PictureBox";
            this.inputBuffer_PictureBox.Size = new System.Drawing.Size(36, 41);
            this.inputBuffer_PictureBox.TabIndex = 0;
            this.inputBuffer_PictureBox.TabStop = false;
            this.inputBuffer_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.inputBuffer_PictureBox_MouseDown);
            this.inputBuffer_PictureBox.MouseEnter += new System.EventHandler(this.inputBuffer_PictureBox_MouseEnter);
            this.inputBuffer_PictureBox.MouseLeave += new System.EventHandler(this.inputBuffer_PictureBox_MouseLeave);
            this.inputBuffer_PictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.inputBuffer_PictureBox_MouseUp);

            #endregion

            // 
            // InputBuffer_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;

            this.Controls.Add(this.inputBuffer_PictureBox);
            this.Name = "InputBuffer_Control";
            this.Size = new System.Drawing.Size(36, 41);
            ((System.ComponentModel.ISupportInitialize)(this.inputBuffer_PictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Drawing.Image unpressed;
        private System.Drawing.Image pressed;
        private System.Drawing.Image scrolled;

        public InputBuffer_Control()
        {
            this.unpressed = Properties.Resources.InputBuffer_Unpressed;
            this.pressed = Properties.Resources.InputBuffer_Pressed;
            this.scrolled = Properties.Resources.InputBuffer_Scrolled;

            InitializeComponent();
        }

        public InputBuffer_Control(System.ComponentModel.IContainer container)
        {
            this.unpressed = Properties.Resources.InputBuffer_Unpressed;
            this.pressed = Properties.Resources.InputBuffer_Pressed;
            this.scrolled = Properties.Resources.InputBuffer_Scrolled;

            container.Add(this);

            InitializeComponent();
        }
    }
}
