namespace CDCE62002_GUI.MainGUI.Controls
{
    partial class Calibration_Control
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
            this.calibration_GroupBox = new System.Windows.Forms.GroupBox();
            this.sync_Button = new System.Windows.Forms.Button();
            this.pd_CheckBox = new System.Windows.Forms.CheckBox();
            this.calsel_CheckBox = new System.Windows.Forms.CheckBox();
            this.calibrationWord_Label = new System.Windows.Forms.Label();
            this.calibrate_Button = new System.Windows.Forms.Button();
            this.calibration_GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // calibration_GroupBox
            // 
            this.calibration_GroupBox.BackColor = System.Drawing.Color.Transparent;
            this.calibration_GroupBox.Controls.Add(this.sync_Button);
            this.calibration_GroupBox.Controls.Add(this.pd_CheckBox);
            this.calibration_GroupBox.Controls.Add(this.calsel_CheckBox);
            this.calibration_GroupBox.Controls.Add(this.calibrationWord_Label);
            this.calibration_GroupBox.Controls.Add(this.calibrate_Button);
            this.calibration_GroupBox.Location = new System.Drawing.Point(0, 0);
            this.calibration_GroupBox.Name = "calibration_GroupBox";
            this.calibration_GroupBox.Size = new System.Drawing.Size(137, 172);
            this.calibration_GroupBox.TabIndex = 1;
            this.calibration_GroupBox.TabStop = false;
            this.calibration_GroupBox.Text = "VCO Calibration Word";
            // 
            // sync_Button
            // 
            this.sync_Button.Location = new System.Drawing.Point(6, 142);
            this.sync_Button.Name = "sync_Button";
            this.sync_Button.Size = new System.Drawing.Size(125, 23);
            this.sync_Button.TabIndex = 3;
            this.sync_Button.Text = "/SYNC";
            this.sync_Button.UseVisualStyleBackColor = true;
            this.sync_Button.Click += new System.EventHandler(this.sync_Button_Click);
            // 
            // pd_CheckBox
            // 
            this.pd_CheckBox.AutoSize = true;
            this.pd_CheckBox.Location = new System.Drawing.Point(25, 90);
            this.pd_CheckBox.Name = "pd_CheckBox";
            this.pd_CheckBox.Size = new System.Drawing.Size(46, 17);
            this.pd_CheckBox.TabIndex = 2;
            this.pd_CheckBox.Text = "/PD";
            this.pd_CheckBox.UseVisualStyleBackColor = true;
            this.pd_CheckBox.CheckedChanged += new System.EventHandler(this.pd_CheckBox_CheckedChanged);
            // 
            // calsel_CheckBox
            // 
            this.calsel_CheckBox.AutoSize = true;
            this.calsel_CheckBox.Location = new System.Drawing.Point(25, 69);
            this.calsel_CheckBox.Name = "calsel_CheckBox";
            this.calsel_CheckBox.Size = new System.Drawing.Size(87, 17);
            this.calsel_CheckBox.TabIndex = 2;
            this.calsel_CheckBox.Text = "CALSELECT";
            this.calsel_CheckBox.UseVisualStyleBackColor = true;
            this.calsel_CheckBox.CheckedChanged += new System.EventHandler(this.calsel_CheckBox_CheckedChanged);
            // 
            // calibrationWord_Label
            // 
            this.calibrationWord_Label.AutoSize = true;
            this.calibrationWord_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calibrationWord_Label.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.calibrationWord_Label.Location = new System.Drawing.Point(28, 12);
            this.calibrationWord_Label.Name = "calibrationWord_Label";
            this.calibrationWord_Label.Size = new System.Drawing.Size(80, 55);
            this.calibrationWord_Label.TabIndex = 1;
            this.calibrationWord_Label.Text = "00";
            this.calibrationWord_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // calibrate_Button
            // 
            this.calibrate_Button.Location = new System.Drawing.Point(6, 113);
            this.calibrate_Button.Name = "calibrate_Button";
            this.calibrate_Button.Size = new System.Drawing.Size(125, 23);
            this.calibrate_Button.TabIndex = 0;
            this.calibrate_Button.Text = "/PD Calibration";
            this.calibrate_Button.UseVisualStyleBackColor = true;
            this.calibrate_Button.Click += new System.EventHandler(this.calibrate_Button_Click);
            // 
            // Calibration_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.calibration_GroupBox);
            this.Name = "Calibration_Control";
            this.Size = new System.Drawing.Size(138, 176);
            this.calibration_GroupBox.ResumeLayout(false);
            this.calibration_GroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox calibration_GroupBox;
        private System.Windows.Forms.CheckBox calsel_CheckBox;
        private System.Windows.Forms.Label calibrationWord_Label;
        private System.Windows.Forms.Button calibrate_Button;
        private System.Windows.Forms.Button sync_Button;
        private System.Windows.Forms.CheckBox pd_CheckBox;
    }
}
