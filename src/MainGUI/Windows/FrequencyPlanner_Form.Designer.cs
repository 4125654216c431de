namespace CDCE62002_GUI.MainGUI.Windows {
    partial class FrequencyPlanner_Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrequencyPlanner_Form));
            this.output_GroupBox = new System.Windows.Forms.GroupBox();
            this.outputVCO_TextBox = new System.Windows.Forms.TextBox();
            this.output_label01 = new System.Windows.Forms.Label();
            this.outputPfd_comboBox = new System.Windows.Forms.ComboBox();
            this.output2_TextBox = new System.Windows.Forms.TextBox();
            this.outputPpm2_TextBox = new System.Windows.Forms.TextBox();
            this.outputPpm1_TextBox = new System.Windows.Forms.TextBox();
            this.output1_TextBox = new System.Windows.Forms.TextBox();
            this.output_label09 = new System.Windows.Forms.Label();
            this.cancel_Button = new System.Windows.Forms.Button();
            this.mHz_label2 = new System.Windows.Forms.Label();
            this.ok_Button = new System.Windows.Forms.Button();
            this.output_label05 = new System.Windows.Forms.Label();
            this.output_label02 = new System.Windows.Forms.Label();
            this.output_label04 = new System.Windows.Forms.Label();
            this.output_label03 = new System.Windows.Forms.Label();
            this.input_GroupBox = new System.Windows.Forms.GroupBox();
            this.ppmPos2_TextBox = new CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox(this.components);
            this.ppmPos1_TextBox = new CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox(this.components);
            this.ppmNeg2_TextBox = new CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox(this.components);
            this.ppmNeg1_TextBox = new CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox(this.components);
            this.inputOutput2_TextBox = new CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox(this.components);
            this.inputOutput1_TextBox = new CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox(this.components);
            this.inputFrequency_TextBox = new CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox(this.components);
            this.calculate_Button = new System.Windows.Forms.Button();
            this.input_label01 = new System.Windows.Forms.Label();
            this.clear_Button = new System.Windows.Forms.Button();
            this.mHz_label1 = new System.Windows.Forms.Label();
            this.input_label02 = new System.Windows.Forms.Label();
            this.input_label03 = new System.Windows.Forms.Label();
            this.input_label04 = new System.Windows.Forms.Label();
            this.input_label08 = new System.Windows.Forms.Label();
            this.input_label09 = new System.Windows.Forms.Label();
            this.inputOutput1_checkBox = new System.Windows.Forms.CheckBox();
            this.inputOutput2_checkBox = new System.Windows.Forms.CheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.messageResultLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.output_GroupBox.SuspendLayout();
            this.input_GroupBox.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // output_GroupBox
            // 
            this.output_GroupBox.Controls.Add(this.outputVCO_TextBox);
            this.output_GroupBox.Controls.Add(this.output_label01);
            this.output_GroupBox.Controls.Add(this.outputPfd_comboBox);
            this.output_GroupBox.Controls.Add(this.output2_TextBox);
            this.output_GroupBox.Controls.Add(this.outputPpm2_TextBox);
            this.output_GroupBox.Controls.Add(this.outputPpm1_TextBox);
            this.output_GroupBox.Controls.Add(this.output1_TextBox);
            this.output_GroupBox.Controls.Add(this.output_label09);
            this.output_GroupBox.Controls.Add(this.cancel_Button);
            this.output_GroupBox.Controls.Add(this.mHz_label2);
            this.output_GroupBox.Controls.Add(this.ok_Button);
            this.output_GroupBox.Controls.Add(this.output_label05);
            this.output_GroupBox.Controls.Add(this.output_label02);
            this.output_GroupBox.Controls.Add(this.output_label04);
            this.output_GroupBox.Controls.Add(this.output_label03);
            this.output_GroupBox.Location = new System.Drawing.Point(333, 6);
            this.output_GroupBox.Name = "output_GroupBox";
            this.output_GroupBox.Size = new System.Drawing.Size(252, 180);
            this.output_GroupBox.TabIndex = 61;
            this.output_GroupBox.TabStop = false;
            this.output_GroupBox.Text = "Result Frequencies";
            // 
            // outputVCO_TextBox
            // 
            this.outputVCO_TextBox.Enabled = false;
            this.outputVCO_TextBox.Location = new System.Drawing.Point(135, 38);
            this.outputVCO_TextBox.Name = "outputVCO_TextBox";
            this.outputVCO_TextBox.Size = new System.Drawing.Size(82, 20);
            this.outputVCO_TextBox.TabIndex = 37;
            // 
            // output_label01
            // 
            this.output_label01.AutoSize = true;
            this.output_label01.Location = new System.Drawing.Point(6, 22);
            this.output_label01.Name = "output_label01";
            this.output_label01.Size = new System.Drawing.Size(31, 13);
            this.output_label01.TabIndex = 34;
            this.output_label01.Text = "PFD:";
            // 
            // outputPfd_comboBox
            // 
            this.outputPfd_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.outputPfd_comboBox.Enabled = false;
            this.outputPfd_comboBox.FormattingEnabled = true;
            this.outputPfd_comboBox.Location = new System.Drawing.Point(9, 38);
            this.outputPfd_comboBox.Name = "outputPfd_comboBox";
            this.outputPfd_comboBox.Size = new System.Drawing.Size(109, 21);
            this.outputPfd_comboBox.TabIndex = 35;
            this.outputPfd_comboBox.SelectedIndexChanged += new System.EventHandler(this.outputPfd_comboBox_SelectedIndexChanged);
            // 
            // output2_TextBox
            // 
            this.output2_TextBox.Enabled = false;
            this.output2_TextBox.Location = new System.Drawing.Point(29, 124);
            this.output2_TextBox.Name = "output2_TextBox";
            this.output2_TextBox.Size = new System.Drawing.Size(89, 20);
            this.output2_TextBox.TabIndex = 46;
            // 
            // outputPpm2_TextBox
            // 
            this.outputPpm2_TextBox.Enabled = false;
            this.outputPpm2_TextBox.Location = new System.Drawing.Point(138, 124);
            this.outputPpm2_TextBox.Name = "outputPpm2_TextBox";
            this.outputPpm2_TextBox.Size = new System.Drawing.Size(100, 20);
            this.outputPpm2_TextBox.TabIndex = 47;
            // 
            // outputPpm1_TextBox
            // 
            this.outputPpm1_TextBox.Enabled = false;
            this.outputPpm1_TextBox.Location = new System.Drawing.Point(138, 99);
            this.outputPpm1_TextBox.Name = "outputPpm1_TextBox";
            this.outputPpm1_TextBox.Size = new System.Drawing.Size(100, 20);
            this.outputPpm1_TextBox.TabIndex = 44;
            // 
            // output1_TextBox
            // 
            this.output1_TextBox.Enabled = false;
            this.output1_TextBox.Location = new System.Drawing.Point(29, 99);
            this.output1_TextBox.Name = "output1_TextBox";
            this.output1_TextBox.Size = new System.Drawing.Size(89, 20);
            this.output1_TextBox.TabIndex = 43;
            // 
            // output_label09
            // 
            this.output_label09.AutoSize = true;
            this.output_label09.Location = new System.Drawing.Point(135, 75);
            this.output_label09.Name = "output_label09";
            this.output_label09.Size = new System.Drawing.Size(30, 13);
            this.output_label09.TabIndex = 40;
            this.output_label09.Text = "PPM";
            // 
            // cancel_Button
            // 
            this.cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_Button.Location = new System.Drawing.Point(170, 150);
            this.cancel_Button.Name = "cancel_Button";
            this.cancel_Button.Size = new System.Drawing.Size(75, 23);
            this.cancel_Button.TabIndex = 58;
            this.cancel_Button.Text = "Cancel";
            this.cancel_Button.UseVisualStyleBackColor = true;
            this.cancel_Button.Click += new System.EventHandler(this.cancel_Button_Click);
            // 
            // mHz_label2
            // 
            this.mHz_label2.AutoSize = true;
            this.mHz_label2.Location = new System.Drawing.Point(216, 41);
            this.mHz_label2.Name = "mHz_label2";
            this.mHz_label2.Size = new System.Drawing.Size(29, 13);
            this.mHz_label2.TabIndex = 38;
            this.mHz_label2.Text = "MHz";
            // 
            // ok_Button
            // 
            this.ok_Button.Location = new System.Drawing.Point(89, 150);
            this.ok_Button.Name = "ok_Button";
            this.ok_Button.Size = new System.Drawing.Size(75, 23);
            this.ok_Button.TabIndex = 57;
            this.ok_Button.Text = "Apply";
            this.ok_Button.UseVisualStyleBackColor = true;
            this.ok_Button.Click += new System.EventHandler(this.ok_Button_Click);
            // 
            // output_label05
            // 
            this.output_label05.AutoSize = true;
            this.output_label05.Location = new System.Drawing.Point(6, 126);
            this.output_label05.Name = "output_label05";
            this.output_label05.Size = new System.Drawing.Size(16, 13);
            this.output_label05.TabIndex = 45;
            this.output_label05.Text = "2.";
            // 
            // output_label02
            // 
            this.output_label02.AutoSize = true;
            this.output_label02.Location = new System.Drawing.Point(132, 22);
            this.output_label02.Name = "output_label02";
            this.output_label02.Size = new System.Drawing.Size(85, 13);
            this.output_label02.TabIndex = 36;
            this.output_label02.Text = "VCO Frequency:";
            // 
            // output_label04
            // 
            this.output_label04.AutoSize = true;
            this.output_label04.Location = new System.Drawing.Point(6, 101);
            this.output_label04.Name = "output_label04";
            this.output_label04.Size = new System.Drawing.Size(16, 13);
            this.output_label04.TabIndex = 42;
            this.output_label04.Text = "1.";
            // 
            // output_label03
            // 
            this.output_label03.AutoSize = true;
            this.output_label03.Location = new System.Drawing.Point(6, 75);
            this.output_label03.Name = "output_label03";
            this.output_label03.Size = new System.Drawing.Size(123, 13);
            this.output_label03.TabIndex = 39;
            this.output_label03.Text = "Output Frequency (MHz)";
            // 
            // input_GroupBox
            // 
            this.input_GroupBox.Controls.Add(this.ppmPos2_TextBox);
            this.input_GroupBox.Controls.Add(this.ppmPos1_TextBox);
            this.input_GroupBox.Controls.Add(this.ppmNeg2_TextBox);
            this.input_GroupBox.Controls.Add(this.ppmNeg1_TextBox);
            this.input_GroupBox.Controls.Add(this.inputOutput2_TextBox);
            this.input_GroupBox.Controls.Add(this.inputOutput1_TextBox);
            this.input_GroupBox.Controls.Add(this.inputFrequency_TextBox);
            this.input_GroupBox.Controls.Add(this.calculate_Button);
            this.input_GroupBox.Controls.Add(this.input_label01);
            this.input_GroupBox.Controls.Add(this.clear_Button);
            this.input_GroupBox.Controls.Add(this.mHz_label1);
            this.input_GroupBox.Controls.Add(this.input_label02);
            this.input_GroupBox.Controls.Add(this.input_label03);
            this.input_GroupBox.Controls.Add(this.input_label04);
            this.input_GroupBox.Controls.Add(this.input_label08);
            this.input_GroupBox.Controls.Add(this.input_label09);
            this.input_GroupBox.Controls.Add(this.inputOutput1_checkBox);
            this.input_GroupBox.Controls.Add(this.inputOutput2_checkBox);
            this.input_GroupBox.Location = new System.Drawing.Point(12, 6);
            this.input_GroupBox.Name = "input_GroupBox";
            this.input_GroupBox.Size = new System.Drawing.Size(315, 180);
            this.input_GroupBox.TabIndex = 60;
            this.input_GroupBox.TabStop = false;
            this.input_GroupBox.Text = "Input Frequencies Settings";
            // 
            // ppmPos2_TextBox
            // 
            this.ppmPos2_TextBox.Enabled = false;
            this.ppmPos2_TextBox.isDecimal = true;
            this.ppmPos2_TextBox.isHexa = false;
            this.ppmPos2_TextBox.Location = new System.Drawing.Point(230, 122);
            this.ppmPos2_TextBox.MaxLength = 10;
            this.ppmPos2_TextBox.maxValue = 500000;
            this.ppmPos2_TextBox.minValue = 0;
            this.ppmPos2_TextBox.Name = "ppmPos2_TextBox";
            this.ppmPos2_TextBox.Size = new System.Drawing.Size(70, 20);
            this.ppmPos2_TextBox.TabIndex = 34;
            this.ppmPos2_TextBox.Text = "0";
            this.ppmPos2_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ppmPos1_TextBox
            // 
            this.ppmPos1_TextBox.Enabled = false;
            this.ppmPos1_TextBox.isDecimal = true;
            this.ppmPos1_TextBox.isHexa = false;
            this.ppmPos1_TextBox.Location = new System.Drawing.Point(230, 98);
            this.ppmPos1_TextBox.MaxLength = 10;
            this.ppmPos1_TextBox.maxValue = 500000;
            this.ppmPos1_TextBox.minValue = 0;
            this.ppmPos1_TextBox.Name = "ppmPos1_TextBox";
            this.ppmPos1_TextBox.Size = new System.Drawing.Size(70, 20);
            this.ppmPos1_TextBox.TabIndex = 34;
            this.ppmPos1_TextBox.Text = "0";
            this.ppmPos1_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ppmNeg2_TextBox
            // 
            this.ppmNeg2_TextBox.Enabled = false;
            this.ppmNeg2_TextBox.isDecimal = true;
            this.ppmNeg2_TextBox.isHexa = false;
            this.ppmNeg2_TextBox.Location = new System.Drawing.Point(145, 122);
            this.ppmNeg2_TextBox.MaxLength = 10;
            this.ppmNeg2_TextBox.maxValue = 500000;
            this.ppmNeg2_TextBox.minValue = 0;
            this.ppmNeg2_TextBox.Name = "ppmNeg2_TextBox";
            this.ppmNeg2_TextBox.Size = new System.Drawing.Size(70, 20);
            this.ppmNeg2_TextBox.TabIndex = 34;
            this.ppmNeg2_TextBox.Text = "0";
            this.ppmNeg2_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ppmNeg1_TextBox
            // 
            this.ppmNeg1_TextBox.Enabled = false;
            this.ppmNeg1_TextBox.isDecimal = true;
            this.ppmNeg1_TextBox.isHexa = false;
            this.ppmNeg1_TextBox.Location = new System.Drawing.Point(145, 98);
            this.ppmNeg1_TextBox.MaxLength = 10;
            this.ppmNeg1_TextBox.maxValue = 500000;
            this.ppmNeg1_TextBox.minValue = 0;
            this.ppmNeg1_TextBox.Name = "ppmNeg1_TextBox";
            this.ppmNeg1_TextBox.Size = new System.Drawing.Size(70, 20);
            this.ppmNeg1_TextBox.TabIndex = 34;
            this.ppmNeg1_TextBox.Text = "0";
            this.ppmNeg1_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // inputOutput2_TextBox
            // 
            this.inputOutput2_TextBox.Enabled = false;
            this.inputOutput2_TextBox.isDecimal = true;
            this.inputOutput2_TextBox.isHexa = false;
            this.inputOutput2_TextBox.Location = new System.Drawing.Point(59, 123);
            this.inputOutput2_TextBox.MaxLength = 10;
            this.inputOutput2_TextBox.maxValue = 10000;
            this.inputOutput2_TextBox.minValue = 0;
            this.inputOutput2_TextBox.Name = "inputOutput2_TextBox";
            this.inputOutput2_TextBox.Size = new System.Drawing.Size(70, 20);
            this.inputOutput2_TextBox.TabIndex = 34;
            this.inputOutput2_TextBox.Text = "0";
            this.inputOutput2_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // inputOutput1_TextBox
            // 
            this.inputOutput1_TextBox.Enabled = false;
            this.inputOutput1_TextBox.isDecimal = true;
            this.inputOutput1_TextBox.isHexa = false;
            this.inputOutput1_TextBox.Location = new System.Drawing.Point(59, 98);
            this.inputOutput1_TextBox.MaxLength = 10;
            this.inputOutput1_TextBox.maxValue = 10000;
            this.inputOutput1_TextBox.minValue = 0;
            this.inputOutput1_TextBox.Name = "inputOutput1_TextBox";
            this.inputOutput1_TextBox.Size = new System.Drawing.Size(70, 20);
            this.inputOutput1_TextBox.TabIndex = 34;
            this.inputOutput1_TextBox.Text = "0";
            this.inputOutput1_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // inputFrequency_TextBox
            // 
            this.inputFrequency_TextBox.isDecimal = true;
            this.inputFrequency_TextBox.isHexa = false;
            this.inputFrequency_TextBox.Location = new System.Drawing.Point(9, 38);
            this.inputFrequency_TextBox.MaxLength = 10;
            this.inputFrequency_TextBox.maxValue = 10000;
            this.inputFrequency_TextBox.minValue = 0;
            this.inputFrequency_TextBox.Name = "inputFrequency_TextBox";
            this.inputFrequency_TextBox.Size = new System.Drawing.Size(100, 20);
            this.inputFrequency_TextBox.TabIndex = 33;
            this.inputFrequency_TextBox.Text = "0";
            this.inputFrequency_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // calculate_Button
            // 
            this.calculate_Button.Location = new System.Drawing.Point(234, 150);
            this.calculate_Button.Name = "calculate_Button";
            this.calculate_Button.Size = new System.Drawing.Size(75, 23);
            this.calculate_Button.TabIndex = 32;
            this.calculate_Button.Text = "Calculate";
            this.calculate_Button.UseVisualStyleBackColor = true;
            this.calculate_Button.Click += new System.EventHandler(this.calculate_Button_Click);
            // 
            // input_label01
            // 
            this.input_label01.AutoSize = true;
            this.input_label01.Location = new System.Drawing.Point(6, 22);
            this.input_label01.Name = "input_label01";
            this.input_label01.Size = new System.Drawing.Size(113, 13);
            this.input_label01.TabIndex = 1;
            this.input_label01.Text = "Reference Frequency:";
            // 
            // clear_Button
            // 
            this.clear_Button.Location = new System.Drawing.Point(153, 150);
            this.clear_Button.Name = "clear_Button";
            this.clear_Button.Size = new System.Drawing.Size(75, 23);
            this.clear_Button.TabIndex = 31;
            this.clear_Button.Text = "Clear All";
            this.clear_Button.UseVisualStyleBackColor = true;
            this.clear_Button.Click += new System.EventHandler(this.clear_Button_Click);
            // 
            // mHz_label1
            // 
            this.mHz_label1.AutoSize = true;
            this.mHz_label1.Location = new System.Drawing.Point(109, 41);
            this.mHz_label1.Name = "mHz_label1";
            this.mHz_label1.Size = new System.Drawing.Size(29, 13);
            this.mHz_label1.TabIndex = 3;
            this.mHz_label1.Text = "MHz";
            // 
            // input_label02
            // 
            this.input_label02.AutoSize = true;
            this.input_label02.Location = new System.Drawing.Point(6, 75);
            this.input_label02.Name = "input_label02";
            this.input_label02.Size = new System.Drawing.Size(123, 13);
            this.input_label02.TabIndex = 4;
            this.input_label02.Text = "Output Frequency (MHz)";
            // 
            // input_label03
            // 
            this.input_label03.AutoSize = true;
            this.input_label03.Location = new System.Drawing.Point(6, 102);
            this.input_label03.Name = "input_label03";
            this.input_label03.Size = new System.Drawing.Size(16, 13);
            this.input_label03.TabIndex = 7;
            this.input_label03.Text = "1.";
            // 
            // input_label04
            // 
            this.input_label04.AutoSize = true;
            this.input_label04.Location = new System.Drawing.Point(6, 127);
            this.input_label04.Name = "input_label04";
            this.input_label04.Size = new System.Drawing.Size(16, 13);
            this.input_label04.TabIndex = 11;
            this.input_label04.Text = "2.";
            // 
            // input_label08
            // 
            this.input_label08.AutoSize = true;
            this.input_label08.Location = new System.Drawing.Point(227, 75);
            this.input_label08.Name = "input_label08";
            this.input_label08.Size = new System.Drawing.Size(51, 13);
            this.input_label08.TabIndex = 6;
            this.input_label08.Text = "PPM ( + )";
            // 
            // input_label09
            // 
            this.input_label09.AutoSize = true;
            this.input_label09.Location = new System.Drawing.Point(143, 75);
            this.input_label09.Name = "input_label09";
            this.input_label09.Size = new System.Drawing.Size(48, 13);
            this.input_label09.TabIndex = 5;
            this.input_label09.Text = "PPM ( - )";
            // 
            // inputOutput1_checkBox
            // 
            this.inputOutput1_checkBox.AutoSize = true;
            this.inputOutput1_checkBox.Location = new System.Drawing.Point(33, 101);
            this.inputOutput1_checkBox.Name = "inputOutput1_checkBox";
            this.inputOutput1_checkBox.Size = new System.Drawing.Size(15, 14);
            this.inputOutput1_checkBox.TabIndex = 8;
            this.inputOutput1_checkBox.UseVisualStyleBackColor = true;
            this.inputOutput1_checkBox.CheckedChanged += new System.EventHandler(this.inputOutput1_checkBox_CheckedChanged);
            // 
            // inputOutput2_checkBox
            // 
            this.inputOutput2_checkBox.AutoSize = true;
            this.inputOutput2_checkBox.Location = new System.Drawing.Point(33, 126);
            this.inputOutput2_checkBox.Name = "inputOutput2_checkBox";
            this.inputOutput2_checkBox.Size = new System.Drawing.Size(15, 14);
            this.inputOutput2_checkBox.TabIndex = 12;
            this.inputOutput2_checkBox.UseVisualStyleBackColor = true;
            this.inputOutput2_checkBox.CheckedChanged += new System.EventHandler(this.inputOutput2_checkBox_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.messageResultLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 197);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(595, 22);
            this.statusStrip1.TabIndex = 62;
            this.statusStrip1.Text = "statusStrip";
            // 
            // messageResultLabel
            // 
            this.messageResultLabel.Name = "messageResultLabel";
            this.messageResultLabel.Size = new System.Drawing.Size(53, 17);
            this.messageResultLabel.Text = "Message";
            // 
            // FrequencyPlanner_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_Button;
            this.ClientSize = new System.Drawing.Size(595, 219);
            this.Controls.Add(this.output_GroupBox);
            this.Controls.Add(this.input_GroupBox);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrequencyPlanner_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Frequency Planner";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrequencyPlanner_Form_FormClosed);
            this.output_GroupBox.ResumeLayout(false);
            this.output_GroupBox.PerformLayout();
            this.input_GroupBox.ResumeLayout(false);
            this.input_GroupBox.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox output_GroupBox;
        private System.Windows.Forms.TextBox outputVCO_TextBox;
        private System.Windows.Forms.Label output_label01;
        private System.Windows.Forms.ComboBox outputPfd_comboBox;
        private System.Windows.Forms.TextBox output2_TextBox;
        private System.Windows.Forms.TextBox outputPpm2_TextBox;
        private System.Windows.Forms.TextBox outputPpm1_TextBox;
        private System.Windows.Forms.TextBox output1_TextBox;
        private System.Windows.Forms.Label output_label09;
        private System.Windows.Forms.Button cancel_Button;
        private System.Windows.Forms.Label mHz_label2;
        private System.Windows.Forms.Button ok_Button;
        private System.Windows.Forms.Label output_label05;
        private System.Windows.Forms.Label output_label02;
        private System.Windows.Forms.Label output_label04;
        private System.Windows.Forms.Label output_label03;
        private System.Windows.Forms.GroupBox input_GroupBox;
        private Controls.Numeric_TextBox ppmPos2_TextBox;
        private Controls.Numeric_TextBox ppmPos1_TextBox;
        private Controls.Numeric_TextBox ppmNeg2_TextBox;
        private Controls.Numeric_TextBox ppmNeg1_TextBox;
        private Controls.Numeric_TextBox inputOutput2_TextBox;
        private Controls.Numeric_TextBox inputOutput1_TextBox;
        private Controls.Numeric_TextBox inputFrequency_TextBox;
        private System.Windows.Forms.Button calculate_Button;
        private System.Windows.Forms.Label input_label01;
        private System.Windows.Forms.Button clear_Button;
        private System.Windows.Forms.Label mHz_label1;
        private System.Windows.Forms.Label input_label02;
        private System.Windows.Forms.Label input_label03;
        private System.Windows.Forms.Label input_label04;
        private System.Windows.Forms.Label input_label08;
        private System.Windows.Forms.Label input_label09;
        private System.Windows.Forms.CheckBox inputOutput1_checkBox;
        private System.Windows.Forms.CheckBox inputOutput2_checkBox;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel messageResultLabel;
    }
}
