/*
 * Main window of the CDCE62002 EVM software: it lays out one control per block of the device's
 * clock path and keeps them in step with the register data held by
 * CDCE62002_Globals.Instance.memory. At startup the constructor loads that data from a detected
 * board, the saved session ini or the defaults, then shows the panel and starts the timer. Each
 * timer tick calls refresh, which can write the registers back and passes frequencies from block
 * to block in signal order, while a BackgroundWorker checks whether a device is detected and keeps
 * the result for later ticks. Menu handlers open and save ini or hex files, send SPI words and
 * open tool dialogs, and closing the form saves the session ini.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Security.Cryptography;
using System.Drawing.Text;
using CDCE62002_GUI.MainGUI.Classes;
using CDCE62002_GUI.MainSPI;
using CDCE62002_GUI.MainREG;
using CDCE62002_GUI.MainGUI.Controls;
using CDCE62002_GUI.MainGUI.Windows;

namespace CDCE62002_GUI.MainGUI
{
    /// <summary>
    /// Most state lives in CDCE62002_Globals.Instance, not in this form, so the SPI debug form and
    /// the controls see the same register data.
    /// </summary>
    public class MainGUIForm : System.Windows.Forms.Form
    {
        private IContainer components;
        private MenuStrip mainForm_MenuStrip;
        private StatusStrip mainForm_StatusStrip;
        private Panel mainForm_Panel;
        private Numeric_TextBox inputPRI_TextBox;
        private Label mHz_label1;
        private Numeric_TextBox inputAUX_TextBox;
        private Label mHz_label2;
        private InputBuffer_Control inputBuffer_Control;
        private InputAuxBuffer_Control inputAuxBuffer_Control;
        private ReferenceDivider_Control referenceDivider_Control;
        private SmartMux_Control smartMux_Control;
        private InputDivider_Control inputDivider_Control;
        private FeedbackDivider_Control feedbackDivider_Control;
        private PfdChargePump_Control pfdChargePump_Control;
        private Lock_Control lock_Control;
        private LoopFilter_Control loopFilter_Control;
        private VCO_Control vco_Control;
        private PrescalerDivider_Control prescalerDivider_Control;
        private OutputDivider_Control outputDivider1_Control;
        private OutputDivider_Control outputDivider0_Control;
        private OutputBuffer_Control outputBuffer1_Control;
        private OutputBuffer_Control outputBuffer0_Control;
        private Calibration_Control calibration_Control;
        private PictureBox logo_PictureBox;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel;
        private EvmStatus_Control evmStatus_Control;
        private OpenFileDialog mainForm_OpenDialog;
        private SaveFileDialog mainForm_SaveDialog;
        private System.Windows.Forms.Timer autoUpdate_Timer;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem saveIntelHexToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem goDefaultToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem sPIDebugToolStripMenuItem;
        private ToolStripMenuItem frequencyPlannerToolStripMenuItem;
        private ToolStripMenuItem loopFilterToolToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem eEPROMWriteToolStripMenuItem;
        private ToolStripMenuItem eEPROMWriteLockToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem downloadFirmwareToEVMToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private HiPerformance_Control hiPerformance_Control;
        private Label synth_Label;
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Result of the most recent detection query run by backgroundWorker; false until the first
        /// run completes, so the first refreshes draw the controls as if no device were present.
        /// </summary>
        private bool deviceDetected;
        /// <summary>
        /// Set by the first FormClosing. Under Mono, Application.Exit raises FormClosing again on
        /// every open form, so the handler would otherwise call itself without end.
        /// </summary>
        private bool closing;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and wires every control and menu item. The panel starts hidden, and the
        /// constructor shows it only after data has loaded. The timer's Interval is not set, so it
        /// ticks at the WinForms default of 100 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainGUIForm));
            this.mainForm_MenuStrip = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.saveIntelHexToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.toolsToolStripMenuItem = new ToolStripMenuItem();
            this.goDefaultToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.sPIDebugToolStripMenuItem = new ToolStripMenuItem();
            this.frequencyPlannerToolStripMenuItem = new ToolStripMenuItem();
            this.loopFilterToolToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.eEPROMWriteToolStripMenuItem = new ToolStripMenuItem();
            this.eEPROMWriteLockToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.downloadFirmwareToEVMToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.mainForm_StatusStrip = new StatusStrip();
            this.toolStripStatusLabel = new ToolStripStatusLabel();
            this.mainForm_Panel = new Panel();
            this.synth_Label = new Label();
            this.hiPerformance_Control = new HiPerformance_Control(this.components);
            this.evmStatus_Control = new EvmStatus_Control(this.components);
            this.logo_PictureBox = new PictureBox();
            this.calibration_Control = new Calibration_Control(this.components);
            this.outputBuffer1_Control = new OutputBuffer_Control(this.components);
            this.outputBuffer0_Control = new OutputBuffer_Control(this.components);
            this.outputDivider1_Control = new OutputDivider_Control(this.components);
            this.outputDivider0_Control = new OutputDivider_Control(this.components);
            this.prescalerDivider_Control = new PrescalerDivider_Control(this.components);
            this.vco_Control = new VCO_Control(this.components);
            this.loopFilter_Control = new LoopFilter_Control(this.components);
            this.lock_Control = new Lock_Control(this.components);
            this.pfdChargePump_Control = new PfdChargePump_Control();
            this.feedbackDivider_Control = new FeedbackDivider_Control(this.components);
            this.inputDivider_Control = new InputDivider_Control(this.components);
            this.smartMux_Control = new SmartMux_Control(this.components);
            this.referenceDivider_Control = new ReferenceDivider_Control(this.components);
            this.inputAuxBuffer_Control = new InputAuxBuffer_Control(this.components);
            this.inputBuffer_Control = new InputBuffer_Control(this.components);
            this.inputAUX_TextBox = new Numeric_TextBox(this.components);
            this.mHz_label2 = new Label();
            this.inputPRI_TextBox = new Numeric_TextBox(this.components);
            this.mHz_label1 = new Label();
            this.mainForm_OpenDialog = new OpenFileDialog();
            this.mainForm_SaveDialog = new SaveFileDialog();
            this.autoUpdate_Timer = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker = new BackgroundWorker();
            this.mainForm_MenuStrip.SuspendLayout();
            this.mainForm_StatusStrip.SuspendLayout();
            this.mainForm_Panel.SuspendLayout();
            ((ISupportInitialize)(this.logo_PictureBox)).BeginInit();
            this.SuspendLayout();
            //
            // mainForm_MenuStrip
            //
            this.mainForm_MenuStrip.BackColor = Color.Transparent;
            this.mainForm_MenuStrip.Items.AddRange((new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem}));
            this.mainForm_MenuStrip.Location = new Point(0, 0);
            this.mainForm_MenuStrip.Name = "mainForm_MenuStrip";
            this.mainForm_MenuStrip.Size = new Size(980, 24);
            this.mainForm_MenuStrip.TabIndex = 0;
            this.mainForm_MenuStrip.Text = "menuStrip1";
            //
            // fileToolStripMenuItem
            //
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator6,
            this.saveIntelHexToolStripMenuItem,
            this.toolStripSeparator7,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            //
            // openToolStripMenuItem
            //
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new Size(147, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            //
            // saveToolStripMenuItem
            //
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new Size(147, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            //
            // saveAsToolStripMenuItem
            //
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new Size(147, 22);
            this.saveAsToolStripMenuItem.Text = "S&ave as";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            //
            // toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(144, 6);
            //
            // saveIntelHexToolStripMenuItem
            //
            this.saveIntelHexToolStripMenuItem.Name = "saveIntelHexToolStripMenuItem";
            this.saveIntelHexToolStripMenuItem.Size = new Size(147, 22);
            this.saveIntelHexToolStripMenuItem.Text = "Save Intel Hex";
            this.saveIntelHexToolStripMenuItem.Click += new System.EventHandler(this.saveIntelHexToolStripMenuItem_Click);
            //
            // toolStripSeparator7
            //
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(144, 6);
            //
            // exitToolStripMenuItem
            //
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new Size(147, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            //
            // toolsToolStripMenuItem
            //
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.goDefaultToolStripMenuItem,
            this.toolStripSeparator8,
            this.sPIDebugToolStripMenuItem,
            this.frequencyPlannerToolStripMenuItem,
            this.loopFilterToolToolStripMenuItem,
            this.toolStripSeparator9,
            this.eEPROMWriteToolStripMenuItem,
            this.eEPROMWriteLockToolStripMenuItem,
            this.toolStripSeparator10,
            this.downloadFirmwareToEVMToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new Size(48, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            //
            // goDefaultToolStripMenuItem
            //
            this.goDefaultToolStripMenuItem.Name = "goDefaultToolStripMenuItem";
            this.goDefaultToolStripMenuItem.Size = new Size(221, 22);
            this.goDefaultToolStripMenuItem.Text = "Go &Default";
            this.goDefaultToolStripMenuItem.Click += new System.EventHandler(this.goDefaultToolStripMenuItem_Click);
            //
            // toolStripSeparator8
            //
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(218, 6);
            //
            // sPIDebugToolStripMenuItem
            //
            this.sPIDebugToolStripMenuItem.Name = "sPIDebugToolStripMenuItem";
            this.sPIDebugToolStripMenuItem.Size = new Size(221, 22);
            this.sPIDebugToolStripMenuItem.Text = "SPI Debug";
            this.sPIDebugToolStripMenuItem.Click += new System.EventHandler(this.sPIDebugToolStripMenuItem_Click);
            //
            // frequencyPlannerToolStripMenuItem
            //
            this.frequencyPlannerToolStripMenuItem.Name = "frequencyPlannerToolStripMenuItem";
            this.frequencyPlannerToolStripMenuItem.Size = new Size(221, 22);
            this.frequencyPlannerToolStripMenuItem.Text = "Frequency Planner";
            this.frequencyPlannerToolStripMenuItem.Click += new System.EventHandler(this.frequencyPlannerToolStripMenuItem_Click);
            //
            // loopFilterToolToolStripMenuItem
            //
            this.loopFilterToolToolStripMenuItem.Name = "loopFilterToolToolStripMenuItem";
            this.loopFilterToolToolStripMenuItem.Size = new Size(221, 22);
            this.loopFilterToolToolStripMenuItem.Text = "Loop Filter Tool";
            this.loopFilterToolToolStripMenuItem.Click += new System.EventHandler(this.loopFilterToolToolStripMenuItem_Click);
            //
            // toolStripSeparator9
            //
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(218, 6);
            //
            // eEPROMWriteToolStripMenuItem
            //
            this.eEPROMWriteToolStripMenuItem.Name = "eEPROMWriteToolStripMenuItem";
            this.eEPROMWriteToolStripMenuItem.Size = new Size(221, 22);
            this.eEPROMWriteToolStripMenuItem.Text = "EEPROM Write";
            this.eEPROMWriteToolStripMenuItem.Click += new System.EventHandler(this.eEPROMWriteToolStripMenuItem_Click);
            //
            // eEPROMWriteLockToolStripMenuItem
            //
            this.eEPROMWriteLockToolStripMenuItem.Name = "eEPROMWriteLockToolStripMenuItem";
            this.eEPROMWriteLockToolStripMenuItem.Size = new Size(221, 22);
            this.eEPROMWriteLockToolStripMenuItem.Text = "EEPROM Write + Lock";
            this.eEPROMWriteLockToolStripMenuItem.Click += new System.EventHandler(this.eEPROMWriteLockToolStripMenuItem_Click);
            //
            // toolStripSeparator10
            //
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(218, 6);
            //
            // downloadFirmwareToEVMToolStripMenuItem
            //
            this.downloadFirmwareToEVMToolStripMenuItem.Name = "downloadFirmwareToEVMToolStripMenuItem";
            this.downloadFirmwareToEVMToolStripMenuItem.Size = new Size(221, 22);
            this.downloadFirmwareToEVMToolStripMenuItem.Text = "Download Firmware to EVM";
            this.downloadFirmwareToEVMToolStripMenuItem.Click += new System.EventHandler(this.downloadFirmwareToEVMToolStripMenuItem_Click);
            //
            // helpToolStripMenuItem
            //
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            //
            // aboutToolStripMenuItem
            //
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            //
            // mainForm_StatusStrip
            //
            this.mainForm_StatusStrip.BackColor = Color.Transparent;
            this.mainForm_StatusStrip.Items.AddRange((new ToolStripItem[] {
            this.toolStripStatusLabel}));
            this.mainForm_StatusStrip.Location = new Point(0, 512);
            this.mainForm_StatusStrip.Name = "mainForm_StatusStrip";
            this.mainForm_StatusStrip.Size = new Size(980, 22);
            this.mainForm_StatusStrip.TabIndex = 1;
            //
            // toolStripStatusLabel
            //
            this.toolStripStatusLabel.ForeColor = Color.SteelBlue;
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new Size(84, 17);
            this.toolStripStatusLabel.Text = "No file loaded.";
            //
            // mainForm_Panel
            //
            this.mainForm_Panel.BackgroundImage = ((Image)(resources.GetObject("mainForm_Panel.BackgroundImage")));
            this.mainForm_Panel.BackgroundImageLayout = ImageLayout.None;
            this.mainForm_Panel.Controls.Add(this.synth_Label);
            this.mainForm_Panel.Controls.Add(this.hiPerformance_Control);
            this.mainForm_Panel.Controls.Add(this.evmStatus_Control);
            this.mainForm_Panel.Controls.Add(this.logo_PictureBox);
            this.mainForm_Panel.Controls.Add(this.calibration_Control);
            this.mainForm_Panel.Controls.Add(this.outputBuffer1_Control);
            this.mainForm_Panel.Controls.Add(this.outputBuffer0_Control);
            this.mainForm_Panel.Controls.Add(this.outputDivider1_Control);
            this.mainForm_Panel.Controls.Add(this.outputDivider0_Control);
            this.mainForm_Panel.Controls.Add(this.prescalerDivider_Control);
            this.mainForm_Panel.Controls.Add(this.vco_Control);
            this.mainForm_Panel.Controls.Add(this.loopFilter_Control);
            this.mainForm_Panel.Controls.Add(this.lock_Control);
            this.mainForm_Panel.Controls.Add(this.pfdChargePump_Control);
            this.mainForm_Panel.Controls.Add(this.feedbackDivider_Control);
            this.mainForm_Panel.Controls.Add(this.inputDivider_Control);
            this.mainForm_Panel.Controls.Add(this.smartMux_Control);
            this.mainForm_Panel.Controls.Add(this.referenceDivider_Control);
            this.mainForm_Panel.Controls.Add(this.inputAuxBuffer_Control);
            this.mainForm_Panel.Controls.Add(this.inputBuffer_Control);
            this.mainForm_Panel.Controls.Add(this.inputAUX_TextBox);
            this.mainForm_Panel.Controls.Add(this.mHz_label2);
            this.mainForm_Panel.Controls.Add(this.inputPRI_TextBox);
            this.mainForm_Panel.Controls.Add(this.mHz_label1);
            this.mainForm_Panel.Location = new Point(11, 26);
            this.mainForm_Panel.Name = "mainForm_Panel";
            this.mainForm_Panel.Size = new Size(959, 483);
            this.mainForm_Panel.TabIndex = 2;
            this.mainForm_Panel.Visible = false;
            //
            // synth_Label
            //
            this.synth_Label.AutoSize = true;
            this.synth_Label.Location = new Point(537, 310);
            this.synth_Label.Name = "synth_Label";
            this.synth_Label.Size = new Size(44, 13);
            this.synth_Label.TabIndex = 24;
            this.synth_Label.Text = "SYNTH";
            //
            // hiPerformance_Control
            //
            this.hiPerformance_Control.BackColor = Color.Transparent;
            this.hiPerformance_Control.Location = new Point(755, 291);
            this.hiPerformance_Control.Name = "hiPerformance_Control";
            this.hiPerformance_Control.Size = new Size(122, 23);
            this.hiPerformance_Control.TabIndex = 23;
            //
            // evmStatus_Control
            //
            this.evmStatus_Control.BackColor = Color.Transparent;
            this.evmStatus_Control.Location = new Point(6, 345);
            this.evmStatus_Control.Name = "evmStatus_Control";
            this.evmStatus_Control.Size = new Size(297, 119);
            this.evmStatus_Control.TabIndex = 22;
            //
            // logo_PictureBox
            //
            this.logo_PictureBox.Image = Properties.Resources.CDCE62002;
            this.logo_PictureBox.Location = new Point(445, 391);
            this.logo_PictureBox.Name = "logo_PictureBox";
            this.logo_PictureBox.Size = new Size(507, 73);
            this.logo_PictureBox.TabIndex = 21;
            this.logo_PictureBox.TabStop = false;
            //
            // calibration_Control
            //
            this.calibration_Control.BackColor = Color.Transparent;
            this.calibration_Control.Location = new Point(6, 163);
            this.calibration_Control.Name = "calibration_Control";
            this.calibration_Control.Size = new Size(138, 176);
            this.calibration_Control.TabIndex = 20;
            //
            // outputBuffer1_Control
            //
            this.outputBuffer1_Control.BackColor = Color.Transparent;
            this.outputBuffer1_Control.bufferNumber = 1;
            this.outputBuffer1_Control.Location = new Point(755, 183);
            this.outputBuffer1_Control.Name = "outputBuffer1_Control";
            this.outputBuffer1_Control.outputFrequency = 0;
            this.outputBuffer1_Control.Size = new Size(197, 71);
            this.outputBuffer1_Control.stateNumber = 0;
            this.outputBuffer1_Control.TabIndex = 19;
            //
            // outputBuffer0_Control
            //
            this.outputBuffer0_Control.BackColor = Color.Transparent;
            this.outputBuffer0_Control.bufferNumber = 0;
            this.outputBuffer0_Control.Location = new Point(755, 57);
            this.outputBuffer0_Control.Name = "outputBuffer0_Control";
            this.outputBuffer0_Control.outputFrequency = 0;
            this.outputBuffer0_Control.Size = new Size(197, 71);
            this.outputBuffer0_Control.stateNumber = 0;
            this.outputBuffer0_Control.TabIndex = 18;
            //
            // outputDivider1_Control
            //
            this.outputDivider1_Control.BackColor = Color.Transparent;
            this.outputDivider1_Control.dividerNumber = 1;
            this.outputDivider1_Control.inputFrequency = 0;
            this.outputDivider1_Control.Location = new Point(601, 194);
            this.outputDivider1_Control.Name = "outputDivider1_Control";
            this.outputDivider1_Control.outputFrequency = 0;
            this.outputDivider1_Control.Size = new Size(103, 51);
            this.outputDivider1_Control.TabIndex = 17;
            //
            // outputDivider0_Control
            //
            this.outputDivider0_Control.BackColor = Color.Transparent;
            this.outputDivider0_Control.dividerNumber = 0;
            this.outputDivider0_Control.inputFrequency = 0;
            this.outputDivider0_Control.Location = new Point(601, 68);
            this.outputDivider0_Control.Name = "outputDivider0_Control";
            this.outputDivider0_Control.outputFrequency = 0;
            this.outputDivider0_Control.Size = new Size(103, 51);
            this.outputDivider0_Control.TabIndex = 16;
            //
            // prescalerDivider_Control
            //
            this.prescalerDivider_Control.BackColor = Color.Transparent;
            this.prescalerDivider_Control.Location = new Point(439, 277);
            this.prescalerDivider_Control.Name = "prescalerDivider_Control";
            this.prescalerDivider_Control.outputFrequency = 0;
            this.prescalerDivider_Control.Size = new Size(118, 66);
            this.prescalerDivider_Control.TabIndex = 15;
            //
            // vco_Control
            //
            this.vco_Control.BackColor = Color.Transparent;
            this.vco_Control.Location = new Point(454, 188);
            this.vco_Control.Name = "vco_Control";
            this.vco_Control.outputFrequency = 0;
            this.vco_Control.Size = new Size(113, 78);
            this.vco_Control.TabIndex = 14;
            //
            // loopFilter_Control
            //
            this.loopFilter_Control.BackColor = Color.Transparent;
            this.loopFilter_Control.Location = new Point(358, 193);
            this.loopFilter_Control.Name = "loopFilter_Control";
            this.loopFilter_Control.Size = new Size(75, 80);
            this.loopFilter_Control.TabIndex = 13;
            //
            // lock_Control
            //
            this.lock_Control.BackColor = Color.Transparent;
            this.lock_Control.Location = new Point(291, 291);
            this.lock_Control.Name = "lock_Control";
            this.lock_Control.Size = new Size(73, 23);
            this.lock_Control.TabIndex = 12;
            //
            // pfdChargePump_Control
            //
            this.pfdChargePump_Control.BackColor = Color.Transparent;
            this.pfdChargePump_Control.Location = new Point(272, 193);
            this.pfdChargePump_Control.Name = "pfdChargePump_Control";
            this.pfdChargePump_Control.Size = new Size(75, 80);
            this.pfdChargePump_Control.TabIndex = 11;
            //
            // feedbackDivider_Control
            //
            this.feedbackDivider_Control.BackColor = Color.Transparent;
            this.feedbackDivider_Control.Location = new Point(164, 238);
            this.feedbackDivider_Control.Name = "feedbackDivider_Control";
            this.feedbackDivider_Control.outputFrequency = 0;
            this.feedbackDivider_Control.Size = new Size(120, 55);
            this.feedbackDivider_Control.TabIndex = 10;
            //
            // inputDivider_Control
            //
            this.inputDivider_Control.BackColor = Color.Transparent;
            this.inputDivider_Control.Location = new Point(164, 175);
            this.inputDivider_Control.Name = "inputDivider_Control";
            this.inputDivider_Control.outputFrequency = 0;
            this.inputDivider_Control.Size = new Size(120, 56);
            this.inputDivider_Control.TabIndex = 9;
            //
            // smartMux_Control
            //
            this.smartMux_Control.BackColor = Color.Transparent;
            this.smartMux_Control.Location = new Point(350, 41);
            this.smartMux_Control.Name = "smartMux_Control";
            this.smartMux_Control.outputFrequency = 0;
            this.smartMux_Control.Size = new Size(180, 81);
            this.smartMux_Control.stateNumber = 0;
            this.smartMux_Control.TabIndex = 8;
            //
            // referenceDivider_Control
            //
            this.referenceDivider_Control.BackColor = Color.Transparent;
            this.referenceDivider_Control.Location = new Point(194, 48);
            this.referenceDivider_Control.Name = "referenceDivider_Control";
            this.referenceDivider_Control.outputFrequency = 0;
            this.referenceDivider_Control.Size = new Size(157, 21);
            this.referenceDivider_Control.TabIndex = 7;
            //
            // inputAuxBuffer_Control
            //
            this.inputAuxBuffer_Control.BackColor = Color.Transparent;
            this.inputAuxBuffer_Control.Location = new Point(162, 89);
            this.inputAuxBuffer_Control.Name = "inputAuxBuffer_Control";
            this.inputAuxBuffer_Control.Size = new Size(30, 35);
            this.inputAuxBuffer_Control.TabIndex = 6;
            //
            // inputBuffer_Control
            //
            this.inputBuffer_Control.BackColor = Color.Transparent;
            this.inputBuffer_Control.Location = new Point(145, 37);
            this.inputBuffer_Control.Name = "inputBuffer_Control";
            this.inputBuffer_Control.Size = new Size(36, 41);
            this.inputBuffer_Control.TabIndex = 5;
            //
            // inputAUX_TextBox
            //
            this.inputAUX_TextBox.isDecimal = true;
            this.inputAUX_TextBox.isHexa = false;
            this.inputAUX_TextBox.Location = new Point(12, 102);
            this.inputAUX_TextBox.MaxLength = 10;
            this.inputAUX_TextBox.maxValue = 9999999999;
            this.inputAUX_TextBox.minValue = 0;
            this.inputAUX_TextBox.Name = "inputAUX_TextBox";
            this.inputAUX_TextBox.Size = new Size(70, 20);
            this.inputAUX_TextBox.TabIndex = 4;
            this.inputAUX_TextBox.Text = "25";
            this.inputAUX_TextBox.TextAlign = HorizontalAlignment.Right;
            //
            // mHz_label2
            //
            this.mHz_label2.AutoSize = true;
            this.mHz_label2.BackColor = Color.Transparent;
            this.mHz_label2.Location = new Point(85, 105);
            this.mHz_label2.Name = "mHz_label2";
            this.mHz_label2.Size = new Size(29, 13);
            this.mHz_label2.TabIndex = 3;
            this.mHz_label2.Text = "MHz";
            //
            // inputPRI_TextBox
            //
            this.inputPRI_TextBox.isDecimal = true;
            this.inputPRI_TextBox.isHexa = false;
            this.inputPRI_TextBox.Location = new Point(12, 47);
            this.inputPRI_TextBox.MaxLength = 10;
            this.inputPRI_TextBox.maxValue = 9999999999;
            this.inputPRI_TextBox.minValue = 0;
            this.inputPRI_TextBox.Name = "inputPRI_TextBox";
            this.inputPRI_TextBox.Size = new Size(70, 20);
            this.inputPRI_TextBox.TabIndex = 2;
            this.inputPRI_TextBox.Text = "25";
            this.inputPRI_TextBox.TextAlign = HorizontalAlignment.Right;
            //
            // mHz_label1
            //
            this.mHz_label1.AutoSize = true;
            this.mHz_label1.BackColor = Color.Transparent;
            this.mHz_label1.Location = new Point(85, 50);
            this.mHz_label1.Name = "mHz_label1";
            this.mHz_label1.Size = new Size(29, 13);
            this.mHz_label1.TabIndex = 1;
            this.mHz_label1.Text = "MHz";
            //
            // autoUpdate_Timer
            //
            this.autoUpdate_Timer.Tick += new System.EventHandler(this.autoUpdate_Timer_Tick);
            //
            // backgroundWorker
            //
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            //
            // MainGUIForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new Size(980, 534);
            this.Controls.Add(this.mainForm_Panel);
            this.Controls.Add(this.mainForm_StatusStrip);
            this.Controls.Add(this.mainForm_MenuStrip);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.mainForm_MenuStrip;
            this.MaximizeBox = false;
            this.Name = "MainGUIForm";
            this.Text = "MainForm";
            this.FormClosing += new FormClosingEventHandler(this.MainGUIForm_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainGUIForm_KeyUp);
            this.mainForm_MenuStrip.ResumeLayout(false);
            this.mainForm_MenuStrip.PerformLayout();
            this.mainForm_StatusStrip.ResumeLayout(false);
            this.mainForm_StatusStrip.PerformLayout();
            this.mainForm_Panel.ResumeLayout(false);
            this.mainForm_Panel.PerformLayout();
            ((ISupportInitialize)(this.logo_PictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Created by a field initializer, so it exists before the constructor runs. The same
        /// instance is reused by every SPI Debug click, and refresh calls it on every tick even
        /// while it is not shown. It is disposed only when this form closes.
        /// </summary>
        private MainSPIForm mainSPI_Form = new MainSPIForm();
        private FrequencyPlanner_Form frequencyPlanner_Form;
        private About_Form about_Form;
        private Unlock_Form unlock_Form;
        public MainGUIForm()
        {
            this.InitializeComponent();
            // Per-user folder under LocalApplicationData holding savedData.ini, which is loaded at
            // start and written on close.
            CDCE62002_Globals.Instance.appDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CDCE62002GUI");
            // Lets the form receive KeyUp before the focused child control does, which the Ctrl+T
            // handler depends on.
            this.KeyPreview = true;
            // Both input boxes are published through the globals so other code can read the
            // reference frequencies.
            CDCE62002_Globals.Instance.input_textBox = this.inputPRI_TextBox;
            CDCE62002_Globals.Instance.inputAUX_textBox = this.inputAUX_TextBox;
            this.Text = "CDCE62002 EVM Software " + CDCE62002_Globals.Instance.version;
            if (!Directory.Exists(CDCE62002_Globals.Instance.appDataFolder))
            {
                Directory.CreateDirectory(CDCE62002_Globals.Instance.appDataFolder);
            }
            // On first run the ini shipped next to the executable is copied in as the starting
            // session; File.Copy throws if that source file is absent.
            if (!File.Exists(CDCE62002_Globals.Instance.appDataFolder + @"\" + "savedData.ini"))
            {
                File.Copy(Application.StartupPath + @"\" + "savedData.ini", CDCE62002_Globals.Instance.appDataFolder + @"\" + "savedData.ini");
            }
            // Detection is queried synchronously here, unlike in refresh, which queries it through
            // the BackgroundWorker.
            if (CDCE62002_Globals.Instance.memory.deviceDetected)
            {
                if (MessageBox.Show("CDCE62002 EVM detected, load register data from EVM? \n(If not the data will be loaded from the previos session)", "CDCE62002 GUI Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Each of the four ports is read with flag false and written with flag true,
                    // then each of registers 0 to 2 is read with flag true, so the memory object
                    // takes the EVM's data before the controls first draw it.
                    for (byte i = 0; i < 4; i++)
                    {
                        CDCE62002_Globals.Instance.memory.writePort(i, CDCE62002_Globals.Instance.memory.readPort(i, false), true);
                    }
                    for (byte i = 0; i < 3; i++)
                    {
                        CDCE62002_Globals.Instance.memory.readRegister(i, true);
                    }
                    // When checkAllRegisters returns false, a modal MainREGForm labelled "EVM" is
                    // shown for the loaded data and disposed once it closes.
                    if (!CDCE62002_Globals.Instance.memory.checkAllRegisters())
                    {
                        MainREGForm mainREG_Form = new MainREGForm("EVM");
                        mainREG_Form.updateControl();
                        mainREG_Form.ShowDialog();
                        mainREG_Form.Dispose();
                    }
                }
                else
                {
                    // load saved .ini
                    if (!FileHandling.openIni(CDCE62002_Globals.Instance.appDataFolder + @"\" + "savedData.ini"))
                    {
                        // A missing or unreadable saved ini falls back to the default register
                        // set.
                        CDCE62002_Globals.Instance.memory.loadDefault();
                    }
                }
            }
            else
            {
                // load saved .ini
                if (!FileHandling.openIni(CDCE62002_Globals.Instance.appDataFolder + @"\" + "savedData.ini"))
                {
                    CDCE62002_Globals.Instance.memory.loadDefault();
                }
            }
            // The timer starts only after the data is in place, so the first refresh already sees
            // the loaded registers.
            this.autoUpdate_Timer.Enabled = true;
            this.mainForm_Panel.Visible = true;
        }
        private void autoUpdate_Timer_Tick(object sender, EventArgs e)
        {
            // The global flag lets other code stop both this form and the SPI form from refreshing
            // without stopping the timer itself.
            if (CDCE62002_Globals.Instance.refreshTimerEnabled)
            {
                this.refresh();
                this.mainSPI_Form.refresh(this.evmStatus_Control.isAutoUpdate);
            }
        }
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread, so a slow detection query does not block the UI thread
            // on each tick.
            e.Result = CDCE62002_Globals.Instance.memory.deviceDetected;
        }
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Raised on the UI thread that started the worker, so both flags can be set here
            // without locking. The new value is first used by the next refresh.
            bool result = (bool)e.Result;
            this.deviceDetected = result;
            this.mainSPI_Form.deviceDetected = result;
        }
        public void refresh()
        {
            // While the SPI form pauses refresh, the controls and registers are left alone, but
            // the detection query below is still started.
            if (!this.mainSPI_Form.pauseRefresh)
            {
                if (CDCE62002_Globals.Instance.fileName != "No file loaded.")
                {
                    // The labels are rewritten only when a file is loaded and either label differs
                    // from the file name, so an unchanged name causes no relabel each tick.
                    if ((CDCE62002_Globals.Instance.fileName != this.toolStripStatusLabel.Text) || (CDCE62002_Globals.Instance.fileName != this.mainSPI_Form.toolStripStatusLabel.Text))
                    {
                        this.mainSPI_Form.toolStripStatusLabel.Text = CDCE62002_Globals.Instance.fileName;
                        this.toolStripStatusLabel.Text = CDCE62002_Globals.Instance.fileName;
                    }
                }
                this.evmStatus_Control.updateControl(this.deviceDetected);
                this.calibration_Control.updateControl(this.deviceDetected);
                this.lock_Control.updateControl(this.deviceDetected);
                // With auto-update on, registers 0 to 2 are written back from memory with flag
                // true on every tick, about ten times per second at the default interval.
                if (CDCE62002_Globals.Instance.memory.isAutoUpdate)
                {
                    for (byte i = 0; i < 3; i++)
                    {
                        CDCE62002_Globals.Instance.memory.writeRegister(i, CDCE62002_Globals.Instance.memory.readRegister(i, false), true);
                    }
                }
                // The call order matters: each control reads the outputFrequency that the control
                // before it has just computed, so a reordered call would use the value from the
                // previous tick. Both text boxes are parsed with Double.Parse under the current
                // culture, and text that does not parse, such as an empty box, raises
                // FormatException inside the timer handler.
                this.referenceDivider_Control.updateControl(Double.Parse(this.inputPRI_TextBox.Text));
                this.smartMux_Control.updateControl(this.referenceDivider_Control.outputFrequency, Double.Parse(this.inputAUX_TextBox.Text), this.deviceDetected);
                this.inputDivider_Control.updateControl(this.smartMux_Control.outputFrequency);
                this.vco_Control.updateControl(this.inputDivider_Control.outputFrequency);
                // The VCO error flag is passed to every stage after the VCO, so each of them
                // learns of an out-of-range VCO from the same source.
                this.prescalerDivider_Control.updateControl(this.vco_Control.vcoFrequency, this.vco_Control.error);
                this.feedbackDivider_Control.updateControl(this.prescalerDivider_Control.outputFrequency, this.vco_Control.error);
                this.outputDivider0_Control.updateControl(this.prescalerDivider_Control.outputFrequency, this.vco_Control.error);
                this.outputDivider1_Control.updateControl(this.prescalerDivider_Control.outputFrequency, this.vco_Control.error);
                this.hiPerformance_Control.updateControl();
                this.outputBuffer0_Control.updateControl(this.outputDivider0_Control.outputFrequency, this.vco_Control.error);
                this.outputBuffer1_Control.updateControl(this.outputDivider1_Control.outputFrequency, this.vco_Control.error);
            }
            // RunWorkerAsync throws InvalidOperationException while a run is in progress, so at
            // most one detection query is in flight and slow ticks just skip starting another.
            if (!this.backgroundWorker.IsBusy)
            {
                this.backgroundWorker.RunWorkerAsync();
            }
        }
        private void MainGUIForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.closing)
            {
                return;
            }
            this.closing = true;
            // The session is saved before anything is disposed, so it holds the register state as
            // it was when closing began.
            FileHandling.saveIni(CDCE62002_Globals.Instance.appDataFolder + @"\" + "savedData.ini");
            this.mainForm_Panel.Visible = false;
            this.mainSPI_Form.Dispose();
            this.backgroundWorker.Dispose();
            Application.Exit();
        }
        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uint checkSum = 0;
            for (byte i = 0; i < 2; i++)
            {
                // Adds the four bytes of each 32-bit word in registers 0 and 1. For example,
                // register 0 = 0x01020304 and register 1 = 0 give 1+2+3+4 = 0x0A.
                checkSum = checkSum + (((CDCE62002_Globals.Instance.memory.readRegister(i, false) & 0xFF000000) >> 24) & 0xFF) + (((CDCE62002_Globals.Instance.memory.readRegister(i, false) & 0xFF0000) >> 16) & 0xFF) + (((CDCE62002_Globals.Instance.memory.readRegister(i, false) & 0xFF00) >> 8) & 0xFF) + (CDCE62002_Globals.Instance.memory.readRegister(i, false) & 0xFF);
            }
            // The checksum is the two's complement of the low byte of the sum: for the sum 0x0A,
            // -10 & 0xFF = 0xF6. The label is recomputed each time the File menu is clicked, so it
            // follows the current registers.
            this.saveIntelHexToolStripMenuItem.Text = "Save as Intel Hex (Checksum = 0x" + (-(long)checkSum & 0xFF).ToString("X2") + ")";
            // Save stays disabled until a file has been opened or saved, because until then
            // fileName holds only the placeholder text.
            this.saveToolStripMenuItem.Enabled = CDCE62002_Globals.Instance.fileName != "No file loaded.";
        }
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mainForm_OpenDialog.Filter = "INI Files (*.ini)|*.INI";
            if (this.mainForm_OpenDialog.ShowDialog() == DialogResult.OK)
            {
                // fileName changes only when openIni reports success, so a failed or cancelled
                // open leaves the current file and labels as they were.
                if (FileHandling.openIni(this.mainForm_OpenDialog.FileName))
                {
                    CDCE62002_Globals.Instance.fileName = this.mainForm_OpenDialog.FileName;
                }
            }
        }
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A file saved as Intel Hex is saved again as Intel Hex.
            if (CDCE62002_Globals.Instance.fileName.EndsWith(".hex", StringComparison.OrdinalIgnoreCase))
            {
                FileHandling.saveHex(CDCE62002_Globals.Instance.fileName);
            }
            else
            {
                FileHandling.saveIni(CDCE62002_Globals.Instance.fileName);
            }
        }
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mainForm_SaveDialog.Filter = "INI Files (*.ini)|*.INI";
            this.mainForm_SaveDialog.FileName = "CDCE62002_" + DateTime.Now.ToString("yyyy_MM_dd") + ".ini";
            if (this.mainForm_SaveDialog.ShowDialog() == DialogResult.OK)
            {
                // After a successful Save as, the .ini name makes later Save clicks write ini
                // data.
                if (FileHandling.saveIni(this.mainForm_SaveDialog.FileName))
                {
                    CDCE62002_Globals.Instance.fileName = this.mainForm_SaveDialog.FileName;
                }
            }
        }
        private void saveIntelHexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mainForm_SaveDialog.Filter = "HEX Files (*.hex)|*.HEX";
            // The default file name carries the current date. After a successful save, the .hex
            // extension makes later Save clicks write Intel Hex too.
            this.mainForm_SaveDialog.FileName = "CDCE62002_" + DateTime.Now.ToString("yyyy_MM_dd") + ".hex";
            if (this.mainForm_SaveDialog.ShowDialog() == DialogResult.OK)
            {
                if (FileHandling.saveHex(this.mainForm_SaveDialog.FileName))
                {
                    CDCE62002_Globals.Instance.fileName = this.mainForm_SaveDialog.FileName;
                }
            }
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, so exiting from the menu also saves the session ini.
            this.Close();
        }
        private void goDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the memory object changes here; the controls show the defaults on the next
            // tick.
            CDCE62002_Globals.Instance.memory.loadDefault();
        }
        private void sPIDebugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modeless and owned by this form, so it stays above it and refreshes with each
            // tick.
            this.mainSPI_Form.Show(this);
        }
        private void frequencyPlannerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new planner is created for each use and disposed once its modal dialog closes.
            this.frequencyPlanner_Form = new FrequencyPlanner_Form();
            this.frequencyPlanner_Form.ShowDialog(this);
            this.frequencyPlanner_Form.Dispose();
        }
        private void loopFilterToolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.evmStatus_Control.openLoopFilterTool();
        }
        private void eEPROMWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One SPI word is sent, and any nonzero return is reported as a failed write; the
            // register data and controls are not touched.
            if (CDCE62002_DLL.Hera_Write_SPI_DWORD(0x1F) != 0)
            {
                MessageBox.Show("Error while writing EEPROM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void eEPROMWriteLockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CDCE62002_DLL.Hera_Write_SPI_DWORD(0xA01F) != 0)
            {
                MessageBox.Show("Error while writing EEPROM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void downloadFirmwareToEVMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mainForm_OpenDialog.Filter = "INI Files (*.bin)|*.BIN";
            if (this.mainForm_OpenDialog.ShowDialog() == DialogResult.OK)
            {
                // Cancelling the dialog skips the download; otherwise the chosen path is passed to
                // FileHandling.downloadFw as is.
                FileHandling.downloadFw(this.mainForm_OpenDialog.FileName);
            }
        }
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.about_Form = new About_Form();
            // A new About form is created for each click and shown modally, owned by this form.
            this.about_Form.ShowDialog(this);
        }
        private void MainGUIForm_KeyUp(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so Ctrl+Shift+T does not match. KeyCode is
            // compared rather than KeyValue, which under Mono also holds the modifier bits.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.T)
            {
                // A new Unlock form is shown modally for each matching key release.
                this.unlock_Form = new Unlock_Form();
                this.unlock_Form.ShowDialog(this);
            }
        }
    }
}
