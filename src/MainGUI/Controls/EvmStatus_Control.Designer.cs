namespace CDCE62002_GUI.MainGUI.Controls
{
    partial class EvmStatus_Control
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvmStatus_Control));
            this.evmStatus_GroupBox = new System.Windows.Forms.GroupBox();
            this.usb_Led = new CDCE62002_GUI.MainGUI.Classes.Green_LED(this.components);
            this.spi_Led = new CDCE62002_GUI.MainGUI.Classes.Green_LED(this.components);
            this.power_Led = new CDCE62002_GUI.MainGUI.Classes.Green_LED(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.autoUpdate_CheckBox = new System.Windows.Forms.CheckBox();
            this.evmPower_CheckBox = new System.Windows.Forms.CheckBox();
            this.write_Button = new System.Windows.Forms.Button();
            this.read_Button = new System.Windows.Forms.Button();
            this.frequencyPlanner_Button = new System.Windows.Forms.Button();
            this.loopFilter_Button = new System.Windows.Forms.Button();
            this.evmStatus_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usb_Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spi_Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.power_Led)).BeginInit();
            this.SuspendLayout();
            // 
            // evmStatus_GroupBox
            // 
            this.evmStatus_GroupBox.Controls.Add(this.usb_Led);
            this.evmStatus_GroupBox.Controls.Add(this.spi_Led);
            this.evmStatus_GroupBox.Controls.Add(this.power_Led);
            this.evmStatus_GroupBox.Controls.Add(this.label3);
            this.evmStatus_GroupBox.Controls.Add(this.label2);
            this.evmStatus_GroupBox.Controls.Add(this.label1);
            this.evmStatus_GroupBox.Controls.Add(this.autoUpdate_CheckBox);
            this.evmStatus_GroupBox.Controls.Add(this.evmPower_CheckBox);
            this.evmStatus_GroupBox.Controls.Add(this.write_Button);
            this.evmStatus_GroupBox.Controls.Add(this.read_Button);
            this.evmStatus_GroupBox.Location = new System.Drawing.Point(1, 0);
            this.evmStatus_GroupBox.Name = "evmStatus_GroupBox";
            this.evmStatus_GroupBox.Size = new System.Drawing.Size(293, 90);
            this.evmStatus_GroupBox.TabIndex = 4;
            this.evmStatus_GroupBox.TabStop = false;
            this.evmStatus_GroupBox.Text = "EVM Status";
            // 
            // usb_Led
            // 
            this.usb_Led.BackColor = System.Drawing.Color.Transparent;
            this.usb_Led.Image = ((System.Drawing.Image)(resources.GetObject("usb_Led.Image")));
            this.usb_Led.Location = new System.Drawing.Point(186, 40);
            this.usb_Led.Name = "usb_Led";
            this.usb_Led.Size = new System.Drawing.Size(16, 16);
            this.usb_Led.Status = false;
            this.usb_Led.TabIndex = 5;
            this.usb_Led.TabStop = false;
            // 
            // spi_Led
            // 
            this.spi_Led.BackColor = System.Drawing.Color.Transparent;
            this.spi_Led.Image = ((System.Drawing.Image)(resources.GetObject("spi_Led.Image")));
            this.spi_Led.Location = new System.Drawing.Point(186, 64);
            this.spi_Led.Name = "spi_Led";
            this.spi_Led.Size = new System.Drawing.Size(16, 16);
            this.spi_Led.Status = false;
            this.spi_Led.TabIndex = 5;
            this.spi_Led.TabStop = false;
            // 
            // power_Led
            // 
            this.power_Led.BackColor = System.Drawing.Color.Transparent;
            this.power_Led.Image = ((System.Drawing.Image)(resources.GetObject("power_Led.Image")));
            this.power_Led.Location = new System.Drawing.Point(186, 15);
            this.power_Led.Name = "power_Led";
            this.power_Led.Size = new System.Drawing.Size(16, 16);
            this.power_Led.Status = false;
            this.power_Led.TabIndex = 5;
            this.power_Led.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(204, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "SPI Bus Status";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(204, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "USB Status";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(204, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "EVM Power";
            // 
            // autoUpdate_CheckBox
            // 
            this.autoUpdate_CheckBox.AutoSize = true;
            this.autoUpdate_CheckBox.Location = new System.Drawing.Point(7, 38);
            this.autoUpdate_CheckBox.Name = "autoUpdate_CheckBox";
            this.autoUpdate_CheckBox.Size = new System.Drawing.Size(151, 17);
            this.autoUpdate_CheckBox.TabIndex = 2;
            this.autoUpdate_CheckBox.Text = "Enable Auto-Update Timer";
            this.autoUpdate_CheckBox.UseVisualStyleBackColor = true;
            this.autoUpdate_CheckBox.CheckedChanged += new System.EventHandler(this.autoUpdate_CheckBox_CheckedChanged);
            // 
            // evmPower_CheckBox
            // 
            this.evmPower_CheckBox.AutoSize = true;
            this.evmPower_CheckBox.Location = new System.Drawing.Point(7, 17);
            this.evmPower_CheckBox.Name = "evmPower_CheckBox";
            this.evmPower_CheckBox.Size = new System.Drawing.Size(118, 17);
            this.evmPower_CheckBox.TabIndex = 1;
            this.evmPower_CheckBox.Text = "Enable EVM Power";
            this.evmPower_CheckBox.UseVisualStyleBackColor = true;
            this.evmPower_CheckBox.CheckedChanged += new System.EventHandler(this.evmPower_CheckBox_CheckedChanged);
            // 
            // write_Button
            // 
            this.write_Button.Location = new System.Drawing.Point(88, 59);
            this.write_Button.Name = "write_Button";
            this.write_Button.Size = new System.Drawing.Size(75, 23);
            this.write_Button.TabIndex = 0;
            this.write_Button.Text = "Write";
            this.write_Button.UseVisualStyleBackColor = true;
            this.write_Button.Click += new System.EventHandler(this.write_Button_Click);
            // 
            // read_Button
            // 
            this.read_Button.Location = new System.Drawing.Point(7, 59);
            this.read_Button.Name = "read_Button";
            this.read_Button.Size = new System.Drawing.Size(75, 23);
            this.read_Button.TabIndex = 0;
            this.read_Button.Text = "Read";
            this.read_Button.UseVisualStyleBackColor = true;
            this.read_Button.Click += new System.EventHandler(this.read_Button_Click);
            // 
            // frequencyPlanner_Button
            // 
            this.frequencyPlanner_Button.Location = new System.Drawing.Point(1, 96);
            this.frequencyPlanner_Button.Name = "frequencyPlanner_Button";
            this.frequencyPlanner_Button.Size = new System.Drawing.Size(144, 23);
            this.frequencyPlanner_Button.TabIndex = 3;
            this.frequencyPlanner_Button.Text = "Frequency Planner";
            this.frequencyPlanner_Button.UseVisualStyleBackColor = true;
            this.frequencyPlanner_Button.Click += new System.EventHandler(this.frequencyPlanner_Button_Click);
            // 
            // loopFilter_Button
            // 
            this.loopFilter_Button.Location = new System.Drawing.Point(151, 96);
            this.loopFilter_Button.Name = "loopFilter_Button";
            this.loopFilter_Button.Size = new System.Drawing.Size(144, 23);
            this.loopFilter_Button.TabIndex = 2;
            this.loopFilter_Button.Text = "Loop Filter Tool";
            this.loopFilter_Button.UseVisualStyleBackColor = true;
            this.loopFilter_Button.Click += new System.EventHandler(this.loopFilter_Button_Click);
            // 
            // EvmStatus_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.evmStatus_GroupBox);
            this.Controls.Add(this.frequencyPlanner_Button);
            this.Controls.Add(this.loopFilter_Button);
            this.Name = "EvmStatus_Control";
            this.Size = new System.Drawing.Size(297, 119);
            this.evmStatus_GroupBox.ResumeLayout(false);
            this.evmStatus_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usb_Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spi_Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.power_Led)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox evmStatus_GroupBox;
        private System.Windows.Forms.Button loopFilter_Button;
        private System.Windows.Forms.CheckBox evmPower_CheckBox;
        private System.Windows.Forms.Button write_Button;
        private System.Windows.Forms.Button read_Button;
        private System.Windows.Forms.CheckBox autoUpdate_CheckBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Classes.Green_LED power_Led;
        private Classes.Green_LED spi_Led;
        private Classes.Green_LED usb_Led;
        private System.Windows.Forms.Button frequencyPlanner_Button;
    }
}
