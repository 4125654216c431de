using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainSPI
{
    public class MainSPIForm : Form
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainSPIForm));
            this.ok_Button = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.save_Button = new System.Windows.Forms.Button();
            this.load_Button = new System.Windows.Forms.Button();
            this.write_Button = new System.Windows.Forms.Button();
            this.ewrite_Button = new System.Windows.Forms.Button();
            this.read_Button = new System.Windows.Forms.Button();
            this.eWriteLock_Button = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.spIstatus_Control = new CDCE62002_GUI.MainSPI.Controls.SPIstatus_Control(this.components);
            this.register0_Control = new CDCE62002_GUI.MainSPI.Controls.Register_Control(this.components);
            this.register1_Control = new CDCE62002_GUI.MainSPI.Controls.Register_Control(this.components);
            this.numeric_TextBox1 = new CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox(this.components);
            this.hexa_TextBox = new CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox(this.components);
            this.register2_Control = new CDCE62002_GUI.MainSPI.Controls.Register_Control(this.components);
            this.numeric_TextBox4 = new CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox(this.components);
            this.numeric_TextBox2 = new CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox(this.components);
            this.numeric_TextBox3 = new CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox(this.components);
            this.statusStrip.SuspendLayout();
            this.register1_Control.SuspendLayout();
            this.register2_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // ok_Button
            // 
            this.ok_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ok_Button.Location = new System.Drawing.Point(255, 241);
            this.ok_Button.Name = "ok_Button";
            this.ok_Button.Size = new System.Drawing.Size(127, 23);
            this.ok_Button.TabIndex = 14;
            this.ok_Button.Text = "OK";
            this.ok_Button.UseVisualStyleBackColor = true;
            this.ok_Button.Click += new System.EventHandler(this.ok_Button_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 276);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(394, 22);
            this.statusStrip.TabIndex = 15;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(84, 17);
            this.toolStripStatusLabel.Text = "No file loaded.";
            // 
            // save_Button
            // 
            this.save_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.save_Button.Location = new System.Drawing.Point(201, 154);
            this.save_Button.Name = "save_Button";
            this.save_Button.Size = new System.Drawing.Size(181, 23);
            this.save_Button.TabIndex = 19;
            this.save_Button.Text = "Save Registers to file";
            this.save_Button.UseVisualStyleBackColor = true;
            this.save_Button.Click += new System.EventHandler(this.save_Button_Click);
            // 
            // load_Button
            // 
            this.load_Button.Location = new System.Drawing.Point(12, 154);
            this.load_Button.Name = "load_Button";
            this.load_Button.Size = new System.Drawing.Size(181, 23);
            this.load_Button.TabIndex = 17;
            this.load_Button.Text = "Load Registers from file";
            this.load_Button.UseVisualStyleBackColor = true;
            this.load_Button.Click += new System.EventHandler(this.load_Button_Click);
            // 
            // write_Button
            // 
            this.write_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.write_Button.Location = new System.Drawing.Point(201, 183);
            this.write_Button.Name = "write_Button";
            this.write_Button.Size = new System.Drawing.Size(181, 23);
            this.write_Button.TabIndex = 20;
            this.write_Button.Text = "Write all SPI Registers";
            this.write_Button.UseVisualStyleBackColor = true;
            this.write_Button.Click += new System.EventHandler(this.write_Button_Click);
            // 
            // ewrite_Button
            // 
            this.ewrite_Button.Location = new System.Drawing.Point(12, 212);
            this.ewrite_Button.Name = "ewrite_Button";
            this.ewrite_Button.Size = new System.Drawing.Size(181, 23);
            this.ewrite_Button.TabIndex = 21;
            this.ewrite_Button.Text = "EEPROM Write";
            this.ewrite_Button.UseVisualStyleBackColor = true;
            this.ewrite_Button.Click += new System.EventHandler(this.ewrite_Button_Click);
            // 
            // read_Button
            // 
            this.read_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.read_Button.Location = new System.Drawing.Point(12, 183);
            this.read_Button.Name = "read_Button";
            this.read_Button.Size = new System.Drawing.Size(181, 23);
            this.read_Button.TabIndex = 16;
            this.read_Button.Text = "Read all SPI Registers";
            this.read_Button.UseVisualStyleBackColor = true;
            this.read_Button.Click += new System.EventHandler(this.read_Button_Click);
            // 
            // eWriteLock_Button
            // 
            this.eWriteLock_Button.Location = new System.Drawing.Point(201, 212);
            this.eWriteLock_Button.Name = "eWriteLock_Button";
            this.eWriteLock_Button.Size = new System.Drawing.Size(181, 23);
            this.eWriteLock_Button.TabIndex = 18;
            this.eWriteLock_Button.Text = "EEPROM Write + Lock";
            this.eWriteLock_Button.UseVisualStyleBackColor = true;
            this.eWriteLock_Button.Click += new System.EventHandler(this.eWriteLock_Button_Click);
            // 
            // spIstatus_Control
            // 
            this.spIstatus_Control.BackColor = System.Drawing.Color.Transparent;
            this.spIstatus_Control.Location = new System.Drawing.Point(257, 12);
            this.spIstatus_Control.Name = "spIstatus_Control";
            this.spIstatus_Control.Size = new System.Drawing.Size(127, 136);
            this.spIstatus_Control.TabIndex = 23;
            // 
            // register0_Control
            // 
            this.register0_Control.BackColor = System.Drawing.Color.Transparent;
            this.register0_Control.Location = new System.Drawing.Point(12, 25);
            this.register0_Control.Name = "register0_Control";
            this.register0_Control.registerNumber = ((uint)(0u));
            this.register0_Control.Size = new System.Drawing.Size(239, 29);
            this.register0_Control.TabIndex = 22;
            // 
            // register1_Control
            // 
            this.register1_Control.BackColor = System.Drawing.Color.Transparent;
            this.register1_Control.Controls.Add(this.numeric_TextBox1);
            this.register1_Control.Controls.Add(this.hexa_TextBox);
            this.register1_Control.Location = new System.Drawing.Point(12, 65);
            this.register1_Control.Name = "register1_Control";
            this.register1_Control.registerNumber = ((uint)(1u));
            this.register1_Control.Size = new System.Drawing.Size(239, 29);
            this.register1_Control.TabIndex = 22;
            // 
            // numeric_TextBox1
            // 
            this.numeric_TextBox1.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_TextBox1.isDecimal = false;
            this.numeric_TextBox1.isHexa = true;
            this.numeric_TextBox1.Location = new System.Drawing.Point(64, 4);
            this.numeric_TextBox1.MaxLength = 8;
            this.numeric_TextBox1.maxValue = 4294967295;
            this.numeric_TextBox1.minValue = 0;
            this.numeric_TextBox1.Name = "numeric_TextBox1";
            this.numeric_TextBox1.Size = new System.Drawing.Size(54, 20);
            this.numeric_TextBox1.TabIndex = 7;
            this.numeric_TextBox1.Text = "72A000E0";
            this.numeric_TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // hexa_TextBox
            // 
            this.hexa_TextBox.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexa_TextBox.isDecimal = false;
            this.hexa_TextBox.isHexa = true;
            this.hexa_TextBox.Location = new System.Drawing.Point(64, 4);
            this.hexa_TextBox.MaxLength = 8;
            this.hexa_TextBox.maxValue = 4294967295;
            this.hexa_TextBox.minValue = 0;
            this.hexa_TextBox.Name = "hexa_TextBox";
            this.hexa_TextBox.Size = new System.Drawing.Size(54, 20);
            this.hexa_TextBox.TabIndex = 7;
            this.hexa_TextBox.Text = "72A000E0";
            this.hexa_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // register2_Control
            // 
            this.register2_Control.BackColor = System.Drawing.Color.Transparent;
            this.register2_Control.Controls.Add(this.numeric_TextBox4);
            this.register2_Control.Controls.Add(this.numeric_TextBox2);
            this.register2_Control.Controls.Add(this.numeric_TextBox3);
            this.register2_Control.Location = new System.Drawing.Point(12, 105);
            this.register2_Control.Name = "register2_Control";
            this.register2_Control.registerNumber = ((uint)(2u));
            this.register2_Control.Size = new System.Drawing.Size(239, 29);
            this.register2_Control.TabIndex = 22;
            // 
            // numeric_TextBox4
            // 
            this.numeric_TextBox4.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_TextBox4.isDecimal = false;
            this.numeric_TextBox4.isHexa = true;
            this.numeric_TextBox4.Location = new System.Drawing.Point(64, 4);
            this.numeric_TextBox4.MaxLength = 8;
            this.numeric_TextBox4.maxValue = 4294967295;
            this.numeric_TextBox4.minValue = 0;
            this.numeric_TextBox4.Name = "numeric_TextBox4";
            this.numeric_TextBox4.Size = new System.Drawing.Size(54, 20);
            this.numeric_TextBox4.TabIndex = 7;
            this.numeric_TextBox4.Text = "72A000E0";
            this.numeric_TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numeric_TextBox2
            // 
            this.numeric_TextBox2.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_TextBox2.isDecimal = false;
            this.numeric_TextBox2.isHexa = true;
            this.numeric_TextBox2.Location = new System.Drawing.Point(64, 4);
            this.numeric_TextBox2.MaxLength = 8;
            this.numeric_TextBox2.maxValue = 4294967295;
            this.numeric_TextBox2.minValue = 0;
            this.numeric_TextBox2.Name = "numeric_TextBox2";
            this.numeric_TextBox2.Size = new System.Drawing.Size(54, 20);
            this.numeric_TextBox2.TabIndex = 7;
            this.numeric_TextBox2.Text = "72A000E0";
            this.numeric_TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numeric_TextBox3
            // 
            this.numeric_TextBox3.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_TextBox3.isDecimal = false;
            this.numeric_TextBox3.isHexa = true;
            this.numeric_TextBox3.Location = new System.Drawing.Point(64, 4);
            this.numeric_TextBox3.MaxLength = 8;
            this.numeric_TextBox3.maxValue = 4294967295;
            this.numeric_TextBox3.minValue = 0;
            this.numeric_TextBox3.Name = "numeric_TextBox3";
            this.numeric_TextBox3.Size = new System.Drawing.Size(54, 20);
            this.numeric_TextBox3.TabIndex = 7;
            this.numeric_TextBox3.Text = "72A000E0";
            this.numeric_TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // MainSPIForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 298);
            this.Controls.Add(this.spIstatus_Control);
            this.Controls.Add(this.register2_Control);
            this.Controls.Add(this.register1_Control);
            this.Controls.Add(this.register0_Control);
            this.Controls.Add(this.save_Button);
            this.Controls.Add(this.load_Button);
            this.Controls.Add(this.write_Button);
            this.Controls.Add(this.ewrite_Button);
            this.Controls.Add(this.read_Button);
            this.Controls.Add(this.eWriteLock_Button);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.ok_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainSPIForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SPI Debug Interface";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainSPIForm_FormClosing);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.register1_Control.ResumeLayout(false);
            this.register1_Control.PerformLayout();
            this.register2_Control.ResumeLayout(false);
            this.register2_Control.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button ok_Button;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.Button save_Button;
        private System.Windows.Forms.Button load_Button;
        private System.Windows.Forms.Button write_Button;
        private System.Windows.Forms.Button ewrite_Button;
        private System.Windows.Forms.Button read_Button;
        private System.Windows.Forms.Button eWriteLock_Button;
        private CDCE62002_GUI.MainSPI.Controls.Register_Control register0_Control;
        private CDCE62002_GUI.MainSPI.Controls.Register_Control register1_Control;
        private CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox numeric_TextBox1;
        private CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox hexa_TextBox;
        private CDCE62002_GUI.MainSPI.Controls.Register_Control register2_Control;
        private CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox numeric_TextBox4;
        private CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox numeric_TextBox2;
        private CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox numeric_TextBox3;
        private CDCE62002_GUI.MainSPI.Controls.SPIstatus_Control spIstatus_Control;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;

        public Boolean deviceDetected;

        public Boolean pauseRefresh
        {
            get
            {
                return  register0_Control.onFocus ||
                        register1_Control.onFocus ||
                        register2_Control.onFocus;
            }
        }

        public MainSPIForm()
        {
            InitializeComponent();
        }

        public void refresh(Boolean autoUpdate)
        {
            if (!this.pauseRefresh)
            {
                this.spIstatus_Control.updateControl(deviceDetected);

                this.register0_Control.updateControl(deviceDetected, autoUpdate);
                this.register1_Control.updateControl(deviceDetected, autoUpdate);
                this.register2_Control.updateControl(deviceDetected, autoUpdate);

                this.read_Button.Enabled = deviceDetected && !autoUpdate;
                this.write_Button.Enabled = deviceDetected && !autoUpdate;
                this.ewrite_Button.Enabled = deviceDetected;
                this.eWriteLock_Button.Enabled = deviceDetected;
            }
        }

        private void load_Button_Click(object sender, EventArgs e)
        {
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;
            openFileDialog.Filter = "INI Files (*.ini)|*.INI";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (FileHandling.openIni(openFileDialog.FileName))
                {
                    CDCE62002_Globals.Instance.fileName = openFileDialog.FileName;
                    this.register0_Control.updateRegister(false);
                    this.register1_Control.updateRegister(false);
                    this.register2_Control.updateRegister(false);
                }
            }
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        private void save_Button_Click(object sender, EventArgs e)
        {
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;
            saveFileDialog.Filter = "INI Files (*.ini)|*.INI";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (FileHandling.saveIni(saveFileDialog.FileName))
                {
                    CDCE62002_Globals.Instance.fileName = saveFileDialog.FileName;
                }
            }
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        private void read_Button_Click(object sender, EventArgs e)
        {
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;
            for (byte p = 0; p < 3; p++)
            {
                CDCE62002_Globals.Instance.memory.readRegister(p, true);
            }

            this.register0_Control.updateRegister(false);
            this.register1_Control.updateRegister(false);
            this.register2_Control.updateRegister(false);
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        private void write_Button_Click(object sender, EventArgs e)
        {
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;

            CDCE62002_Globals.Instance.memory.writeRegister(0, this.register0_Control.registerValue(), true);
            CDCE62002_Globals.Instance.memory.writeRegister(1, this.register1_Control.registerValue(), true);
            CDCE62002_Globals.Instance.memory.writeRegister(2, this.register2_Control.registerValue(), true);

            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        private void ewrite_Button_Click(object sender, EventArgs e)
        {
            if (CDCE62002_DLL.Hera_Write_SPI_DWORD(0x1F) != 0)
            {
                MessageBox.Show("Error while writing EEPROM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void eWriteLock_Button_Click(object sender, EventArgs e)
        {
            if (CDCE62002_DLL.Hera_Write_SPI_DWORD(0xA01F) != 0)
            {
                MessageBox.Show("Error while writing EEPROM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ok_Button_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void MainSPIForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
