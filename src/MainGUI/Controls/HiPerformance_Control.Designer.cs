namespace CDCE62002_GUI.MainGUI.Controls
{
    partial class HiPerformance_Control
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox hiPerformance_CheckBox;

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
            this.hiPerformance_CheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();

            #region CheckBoxes
            // 
            // hiPerformance_CheckBox
            // 
            this.hiPerformance_CheckBox.AutoSize = true;
            this.hiPerformance_CheckBox.Location = new System.Drawing.Point(0, 3);
            this.hiPerformance_CheckBox.Name = "hiPerformance_CheckBox";
            this.hiPerformance_CheckBox.Size = new System.Drawing.Size(122, 17);
            this.hiPerformance_CheckBox.TabIndex = 24;
            this.hiPerformance_CheckBox.Text = "HI PERFORMANCE";
            this.hiPerformance_CheckBox.UseVisualStyleBackColor = true;
            this.hiPerformance_CheckBox.CheckedChanged += new System.EventHandler(this.hiPerformance_CheckBox_CheckedChanged);
            #endregion


            #region Control Properties
            ///////////////////////////////////////////////////////////////
            // 
            // HiPerformance_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.hiPerformance_CheckBox);
            this.Name = "HiPerformance_Control";
            this.Size = new System.Drawing.Size(122, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
            #endregion
        }

        #endregion

        
    }
}
