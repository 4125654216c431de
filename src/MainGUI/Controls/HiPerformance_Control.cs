/*
 * Shows the chip's high-performance bit as a checkbox and keeps bit 23 of register 0 in step with
 * it. updateControl enables the box only when the two-bit field at bits 28–29 or at bits 30–31 of
 * register 0 equals 3. Otherwise it clears both the box and the bit. The CheckedChanged handler
 * writes every change of the box to that bit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using CDCE62002_GUI.MainGUI.Classes;
using LoopFilterTool;

namespace CDCE62002_GUI.MainGUI.Controls
{
    /// <summary>
    /// Class that represents and allows control of the CDCE62002's High Performance
    /// (HPERF) bit located at the highest memory location within the IC.
    /// </summary>
    public partial class HiPerformance_Control : UserControl
    {
        #region Public Control Methods

        public HiPerformance_Control()
        {
            InitializeComponent();
        }

        public HiPerformance_Control(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        #endregion

        #region Private Control Methods

        public void updateControl()
        {
            // Example: a register 0 value of 0x30000000 gives (0x30000000 & 0x30000000) >> 28 = 3,
            // so the box is enabled.
            if (((CDCE62002_Globals.Instance.memory.readRegister(0, false) & (0x3 << 28)) >> 28) == 3 || ((CDCE62002_Globals.Instance.memory.readRegister(0, false) & (0x3 << 30)) >> 30) == 3)
            {
                this.hiPerformance_CheckBox.Enabled = true;
                this.hiPerformance_CheckBox.Checked = CDCE62002_Globals.Instance.memory.readBitRegister(23, 0, false);
            }
            else
            {
                this.hiPerformance_CheckBox.Enabled = false;
                this.hiPerformance_CheckBox.Checked = false;
                CDCE62002_Globals.Instance.memory.writeBitRegister(23, 0, false, false);
            }
            // Runs on both branches, so bit 23 always ends equal to the box state.
            CDCE62002_Globals.Instance.memory.writeBitRegister(23, 0, this.hiPerformance_CheckBox.Checked, false);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Writes the High Performance bit according to the checkbox state
        /// </summary>
        private void hiPerformance_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Refresh polling is switched off around the write.
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;

            CDCE62002_Globals.Instance.memory.writeBitRegister(23, 0, this.hiPerformance_CheckBox.Checked, false);

            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        #endregion
    }
}
