namespace CDCE62002_GUI.MainGUI.Controls
{
    partial class InputAuxBuffer_Control
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox inputAuxBuffer_PictureBox;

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
            this.inputAuxBuffer_PictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.inputAuxBuffer_PictureBox)).BeginInit();
            this.SuspendLayout();

            #region PictureBoxes

            // 
            // inputAuxBuffer_PictureBox
            // 
            this.inputAuxBuffer_PictureBox.Image = global::CDCE62002_GUI.Properties.Resources.InputAUX_Unpressed;
            this.inputAuxBuffer_PictureBox.Location = new System.Drawing.Point(0, 0);
            this.inputAuxBuffer_PictureBox.Name = "inputAuxBuffer_PictureBox";
            this.inputAuxBuffer_PictureBox.Size = new System.Drawing.Size(30, 35);
            this.inputAuxBuffer_PictureBox.TabIndex = 0;
            this.inputAuxBuffer_PictureBox.TabStop = false;
            this.inputAuxBuffer_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.inputAuxBuffer_PictureBox_MouseDown);
            this.inputAuxBuffer_PictureBox.MouseEnter += new System.EventHandler(this.inputAuxBuffer_PictureBox_MouseEnter);
            this.inputAuxBuffer_PictureBox.MouseLeave += new System.EventHandler(this.inputAuxBuffer_PictureBox_MouseLeave);
            this.inputAuxBuffer_PictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.inputAuxBuffer_PictureBox_MouseUp);

            #endregion

            // 
            // InputAuxBuffer_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;

            this.Controls.Add(this.inputAuxBuffer_PictureBox);
            this.Name = "InputAuxBuffer_Control";
            this.Size = new System.Drawing.Size(30, 35);
            ((System.ComponentModel.ISupportInitialize)(this.inputAuxBuffer_PictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Drawing.Image unpressed;
        private System.Drawing.Image pressed;
        private System.Drawing.Image scrolled;

        public InputAuxBuffer_Control()
        {
            this.unpressed = Properties.Resources.InputAUX_Unpressed;
            this.pressed = Properties.Resources.InputAUX_Pressed;
            this.scrolled = Properties.Resources.InputAUX_Scrolled;

            InitializeComponent();
        }

        public InputAuxBuffer_Control(System.ComponentModel.IContainer container)
        {
            this.unpressed = Properties.Resources.InputAUX_Unpressed;
            this.pressed = Properties.Resources.InputAUX_Pressed;
            this.scrolled = Properties.Resources.InputAUX_Scrolled;

            container.Add(this);

            InitializeComponent();
        }
    }
}
