using CDCE62002_GUI.MainGUI.Classes;
namespace CDCE62002_GUI.MainSPI.Controls
{
    partial class SPIstatus_Control
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox evm_groupBox;

        private System.Windows.Forms.CheckBox pe_CheckBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        private Green_LED spi_Led;
        private Green_LED pll_Led;
        private Green_LED power_Led;
        private Green_LED usb_Led;
        private System.Windows.Forms.Label label4;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SPIstatus_Control));
            this.evm_groupBox = new System.Windows.Forms.GroupBox();
            this.spi_Led = new Green_LED(components);
            this.pll_Led = new Green_LED(components);
            this.power_Led = new Green_LED(components);
            this.pe_CheckBox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.usb_Led = new Green_LED(components);
            this.label4 = new System.Windows.Forms.Label();
            this.evm_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spi_Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pll_Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.power_Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usb_Led)).BeginInit();
            this.SuspendLayout();
            // 
            // evm_groupBox
            // 
            this.evm_groupBox.BackColor = System.Drawing.Color.Transparent;
            this.evm_groupBox.Controls.Add(this.usb_Led);
            this.evm_groupBox.Controls.Add(this.label4);
            this.evm_groupBox.Controls.Add(this.spi_Led);
            this.evm_groupBox.Controls.Add(this.pll_Led);
            this.evm_groupBox.Controls.Add(this.power_Led);
            this.evm_groupBox.Controls.Add(this.pe_CheckBox);
            this.evm_groupBox.Controls.Add(this.label3);
            this.evm_groupBox.Controls.Add(this.label2);
            this.evm_groupBox.Controls.Add(this.label1);
            this.evm_groupBox.Location = new System.Drawing.Point(0, 3);
            this.evm_groupBox.Name = "evm_groupBox";
            this.evm_groupBox.Size = new System.Drawing.Size(121, 127);
            this.evm_groupBox.TabIndex = 1;
            this.evm_groupBox.TabStop = false;
            this.evm_groupBox.Text = "EVM Status";
            // 
            // spi_Led
            // 
            this.spi_Led.BackColor = System.Drawing.Color.Transparent;
            this.spi_Led.Image = ((System.Drawing.Image)(resources.GetObject("spi_Led.Image")));
            this.spi_Led.Location = new System.Drawing.Point(6, 62);
            this.spi_Led.Name = "spi_Led";
            this.spi_Led.Size = new System.Drawing.Size(16, 16);
            this.spi_Led.Status = false;
            this.spi_Led.TabIndex = 15;
            this.spi_Led.TabStop = false;
            // 
            // pll_Led
            // 
            this.pll_Led.BackColor = System.Drawing.Color.Transparent;
            this.pll_Led.Image = ((System.Drawing.Image)(resources.GetObject("pll_Led.Image")));
            this.pll_Led.Location = new System.Drawing.Point(6, 84);
            this.pll_Led.Name = "pll_Led";
            this.pll_Led.Size = new System.Drawing.Size(16, 16);
            this.pll_Led.Status = false;
            this.pll_Led.TabIndex = 15;
            this.pll_Led.TabStop = false;
            // 
            // power_Led
            // 
            this.power_Led.BackColor = System.Drawing.Color.Transparent;
            this.power_Led.Image = ((System.Drawing.Image)(resources.GetObject("power_Led.Image")));
            this.power_Led.Location = new System.Drawing.Point(6, 18);
            this.power_Led.Name = "power_Led";
            this.power_Led.Size = new System.Drawing.Size(16, 16);
            this.power_Led.Status = false;
            this.power_Led.TabIndex = 15;
            this.power_Led.TabStop = false;
            // 
            // pe_CheckBox
            // 
            this.pe_CheckBox.AutoSize = true;
            this.pe_CheckBox.Location = new System.Drawing.Point(6, 104);
            this.pe_CheckBox.Name = "pe_CheckBox";
            this.pe_CheckBox.Size = new System.Drawing.Size(118, 17);
            this.pe_CheckBox.TabIndex = 11;
            this.pe_CheckBox.Text = "Enable EVM Power";
            this.pe_CheckBox.UseVisualStyleBackColor = true;
            this.pe_CheckBox.CheckedChanged += new System.EventHandler(this.pe_CheckBox_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "SPI Bus Status";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "PLL Lock";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "EVM Power";
            // 
            // usb_Led
            // 
            this.usb_Led.BackColor = System.Drawing.Color.Transparent;
            this.usb_Led.Image = ((System.Drawing.Image)(resources.GetObject("usb_Led.Image")));
            this.usb_Led.Location = new System.Drawing.Point(6, 40);
            this.usb_Led.Name = "usb_Led";
            this.usb_Led.Size = new System.Drawing.Size(16, 16);
            this.usb_Led.Status = false;
            this.usb_Led.TabIndex = 17;
            this.usb_Led.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "USB Status";
            // 
            // SPIstatus_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.evm_groupBox);
            this.Name = "SPIstatus_Control";
            this.Size = new System.Drawing.Size(127, 155);
            this.evm_groupBox.ResumeLayout(false);
            this.evm_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spi_Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pll_Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.power_Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usb_Led)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
