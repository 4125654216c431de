using System;
using System.ComponentModel;
using System.Windows.Forms;

using CDCE62002_GUI.MainGUI.Classes;
using LoopFilterTool;

namespace CDCE62002_GUI.MainSPI.Controls
{
    /// <summary>
    /// Class used to represent the SPI status control and its value which 
    /// specifies whether the EVM is 'Found', 'PLL Locked', 'EVM Powered'.
    /// It can also control the power to the EVM via te 'Enable EVM Power'
    /// checkbox. Also dictates whether the SPI bus is enabled.
    /// </summary>
    public partial class SPIstatus_Control : UserControl
    {
        #region Declarations

        /// <summary>Boolean value representing whether the EVM power has been changed</summary>
        private bool evmPowerChanged = false;

        /// <summary>Boolean value set while updateControl shows the read back power state</summary>
        private bool showingPower = false;

        #endregion

        #region Public Control Methods

        public SPIstatus_Control()
        {
            InitializeComponent();
        }

        public SPIstatus_Control(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        public void updateControl(bool deviceFound)
        {
            this.usb_Led.Status = deviceFound;
            this.pe_CheckBox.Enabled = deviceFound;

            // After a power toggle, this waits 200 ms before reading the board back, and it blocks
            // the calling thread meanwhile.
            if (evmPowerChanged)
            {
                System.Threading.Thread.Sleep(200);
                evmPowerChanged = false;
            }

            showingPower = true;
            if (deviceFound)
            {
                // The power LED and checkbox follow bit 0 of port 0 as read back, not the last
                // click.
                if (CDCE62002_Globals.Instance.memory.readBitPort(0, 0, true))
                {
                    this.power_Led.Status = true;
                    // Changing Checked here raises pe_CheckBox_CheckedChanged, which leaves the
                    // power ports as they are while showingPower is set.
                    this.pe_CheckBox.Checked = true;
                }
                else
                {
                    this.power_Led.Status = false;
                    this.pe_CheckBox.Checked = false;
                }

                this.pll_Led.Status = CDCE62002_Globals.Instance.memory.readBitRegister(6, 2, true);
                // The SPI LED is inverted: it lights when bit 5 of port 0 reads 0.
                this.spi_Led.Status = !CDCE62002_Globals.Instance.memory.readBitPort(5, 0, true);
            }
            else
            {
                this.power_Led.Status = false;
                this.spi_Led.Status = false;
                this.pll_Led.Status = false;
                this.pe_CheckBox.Checked = false;
            }
            showingPower = false;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Causes the EVM power to be enabled if checked
        /// </summary>
        private void pe_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only a change by the user writes the power ports.
            if (showingPower)
            {
                return;
            }

            CDCE62002_Globals.Instance.refreshTimerEnabled = false;

            // This is set before the writes so the next updateControl waits before reading the
            // power state.
            evmPowerChanged = true;
            if (this.pe_CheckBox.Checked)
            {
                // Power-on sets bits 6 and 7 of port 3 before driving bit 1 of port 0 low.
                // Power-off only drives that bit high.
                CDCE62002_Globals.Instance.memory.writeBitPort(6, 3, true, true);
                CDCE62002_Globals.Instance.memory.writeBitPort(7, 3, true, true);
                CDCE62002_Globals.Instance.memory.writeBitPort(1, 0, false, true);
            }
            else
            {
                CDCE62002_Globals.Instance.memory.writeBitPort(1, 0, true, true);
            }

            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        #endregion
    }
}
