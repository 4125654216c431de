/*
 * Shows EVM power, USB and SPI status, reads and writes registers 0 to 2 through
 * CDCE62002_Globals.Instance.memory, and opens the loop filter and frequency planner dialogs.
 * Outside code calls updateControl with whether the device was found; it sets buttons, LEDs and
 * the power checkbox from port bits, using showingPower so the checkbox handler does not write
 * them back. Each hardware action or dialog clears refreshTimerEnabled first and sets it again
 * afterwards. openLoopFilterTool gathers divider values from cached registers 0 and 1 through
 * getLoopFilterValues, passes them to the dialog, then writes the returned index into register 1
 * and the extern values into the globals.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using LoopFilterTool.Forms;
using CDCE62002_GUI.MainGUI.Classes;
using CDCE62002_GUI.MainGUI.Windows;

namespace CDCE62002_GUI.MainGUI.Controls
{
    public partial class EvmStatus_Control : UserControl
    {
        #region LoopFilter Variables

        /// <summary>
        /// These fields only carry values from getLoopFilterValues into the loop filter dialog and
        /// back out within one openLoopFilterTool call; lft_Index is the 4-bit field at bits 26 to
        /// 29 of register 1.
        /// </summary>
        private int lft_Index;
        private int r_divider;
        private int n_divider;
        private int p_divider;
        private int m_divider;
        private string primaryInput;
        private double c1_extern;
        private double c2_extern;
        private double r2_extern;

        #endregion

        #region LoopFilter Tool

        /// <summary>
        /// Created anew on each open and disposed once its dialog closes, so the field is not
        /// reused between calls.
        /// </summary>
        LoopFilter_MainForm lft_main;

        #endregion

        #region Frequency Planner Tool

        FrequencyPlanner_Form frequencyPlanner_Form;
        
        #endregion

        public EvmStatus_Control()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding itself to the container lets the container dispose this control along with its
        /// other components.
        /// </summary>
        public EvmStatus_Control(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Set by the power checkbox handler and cleared by the next updateControl, which first
        /// waits 200 ms so the power and SPI bits are read after the change.
        /// </summary>
        private bool evmPowerChanged;

        // Set while updateControl shows the read back power state in evmPower_CheckBox.
        private bool showingPower;

        /// <summary>
        /// Reads the checkbox directly; the handler below copies the same value into
        /// memory.isAutoUpdate.
        /// </summary>
        public bool isAutoUpdate { get { return autoUpdate_CheckBox.Checked; } }

        /// <summary>
        /// While auto-update is checked, Read and Write stay disabled even with a device found;
        /// otherwise they follow deviceFound.
        /// </summary>
        public void updateControl(bool deviceFound)
        {
            /// Setting the Read/Write disable/enablement and USB Led
            read_Button.Enabled = (autoUpdate_CheckBox.Checked == true) ? false : deviceFound;
            write_Button.Enabled = (autoUpdate_CheckBox.Checked == true) ? false : deviceFound;   
            usb_Led.Status = deviceFound;

            /// Enable/Disable Auto-Update Checkbox and EVM Power Checkbox
            autoUpdate_CheckBox.Enabled = deviceFound;
            evmPower_CheckBox.Enabled = deviceFound;

            // The sleep blocks whichever thread calls updateControl, and it happens once per power
            // change.
            if (evmPowerChanged)
            {
                /// Set Thread Sleep before Reading Power and SPI Status
                Thread.Sleep(200);
                evmPowerChanged = false;
            }

            // Must be set before any assignment to evmPower_CheckBox.Checked below and cleared
            // only after the last one.
            showingPower = true;
            if (deviceFound)
            {
                // Setting evmPower_CheckBox.Checked here raises evmPower_CheckBox_CheckedChanged
                // whenever the value differs, which leaves the power port bits as they are while
                // showingPower is set.
                if (CDCE62002_Globals.Instance.memory.readBitPort(0, 0, true))
                {
                    // The LED and the checkbox both follow bit 0 of port 0, so they always agree
                    // after this call.
                    power_Led.Status = true;
                    evmPower_CheckBox.Checked = true;
                }
                else
                {
                    power_Led.Status = false;
                    evmPower_CheckBox.Checked = false;
                }

                // The SPI LED shows the inverse of bit 5 on port 0.
                spi_Led.Status = !CDCE62002_Globals.Instance.memory.readBitPort(5, 0, true);
            }
            else
            {
                // With no device both LEDs are shown off regardless of the last values read.
                power_Led.Status = false;
                spi_Led.Status = false;

                // If the box was checked, unchecking it raises CheckedChanged, which writes
                // nothing while no device is found.
                evmPower_CheckBox.Checked = false;
            }
            showingPower = false;
        }

        /// <summary>
        /// Any write here also sets evmPowerChanged, so the next updateControl pauses before
        /// reading status back.
        /// </summary>
        private void evmPower_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only a change by the user writes the power ports.
            if (showingPower)
            {
                return;
            }

            /// Disable TimerEnabled
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;

            /// Set Sleep on Thread during Clock Change
            evmPowerChanged = true;

            // The new Checked value decides the direction: checked powers up, unchecked powers
            // down.
            if (evmPower_CheckBox.Checked)
            {
                // On power-up, bits 6 and 7 of port 3 are set before bit 1 of port 0 is cleared.
                // Power-down only sets bit 1 of port 0.
                CDCE62002_Globals.Instance.memory.writeBitPort(6, 3, true, true);

                CDCE62002_Globals.Instance.memory.writeBitPort(7, 3, true, true);

                CDCE62002_Globals.Instance.memory.writeBitPort(1, 0, false, true);
            }
            else
            {
                CDCE62002_Globals.Instance.memory.writeBitPort(1, 0, true, true);
            }

            /// Enable TimerEnabled
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        /// <summary>
        /// Reads registers 0, 1 and 2 with the second argument true, while the timer is held off so
        /// the refresh does not run during the reads.
        /// </summary>
        private void read_Button_Click(object sender, EventArgs e)
        {
            /// Disable TimerEnabled
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;
            
            for (byte k = 0; k < 3; k++)
            {
                CDCE62002_Globals.Instance.memory.readRegister(k, true);
            }

            /// Enable TimerEnabled
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        private void write_Button_Click(object sender, EventArgs e)
        {
            /// Disable TimerEnabled
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;

            // Each of registers 0 to 2 is read with false and that value written back with true,
            // for k = 0, 1 and 2 in that order.
            for (byte k = 0; k < 3; k++)
            {
                CDCE62002_Globals.Instance.memory.writeRegister(k, CDCE62002_Globals.Instance.memory.readRegister(k, false), true);
            }

            /// Enable TimerEnabled
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        /// <summary>
        /// Only updates the memory flag; the Read and Write buttons change state on the next
        /// updateControl call.
        /// </summary>
        private void autoUpdate_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            /// Change Auto-Update Boolean Value to same as autoUpdate_CheckBox Checked Value
            CDCE62002_Globals.Instance.memory.isAutoUpdate = autoUpdate_CheckBox.Checked;
        }

        private void loopFilter_Button_Click(object sender, EventArgs e)
        {
            openLoopFilterTool();
        }

        private void frequencyPlanner_Button_Click(object sender, EventArgs e)
        {
            /// Disable TimerEnabled
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;

            /// Create a new FrequencyPlanner_Form
            frequencyPlanner_Form = new FrequencyPlanner_Form();

            // ShowDialog blocks until the planner closes, so the refresh timer stays off for as
            // long as the dialog is open.
            frequencyPlanner_Form.ShowDialog(this);
            frequencyPlanner_Form.Dispose();

            /// Enable TimerEnabled
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        /// <summary>
        /// Public, so callers outside this control can open the same dialog; the index write uses
        /// the cached register 1 value with the last argument false.
        /// </summary>
        public void openLoopFilterTool()
        {
            /// Disable TimerEnabled
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;

            /// Get Loop Filter Values from Memory
            getLoopFilterValues();

            /// Create a new LoopFilter_MainForm
            lft_main = new LoopFilter_MainForm();

            /// Input Values to New LoopFilter_MainForm
            lft_main.inputParams(lft_Index, r_divider, n_divider, p_divider, m_divider,
                                   c1_extern, c2_extern, r2_extern, primaryInput);

            /// Show LoopFilter_MainForm as Dialog Box
            lft_main.ShowDialog(this);

            /// Export Values from LoopFilter_MainForm
            lft_main.exportParams(ref lft_Index, ref r_divider, ref n_divider, ref p_divider, ref m_divider,
                                   ref c1_extern, ref c2_extern, ref r2_extern, ref primaryInput);
            // The following write clears bits 26 to 29 of register 1 with ~(0x0F << 26) and ORs in
            // lft_Index << 26; for index 5 those bits become 0x14000000.
            lft_main.Dispose();

            /// Write Loop Filter Index
            CDCE62002_Globals.Instance.memory.writeRegister(1,
                ((CDCE62002_Globals.Instance.memory.readRegister(1, false) & ~(0x0Fu << 26)) | (uint)(lft_Index << 26)), false);

            /// Write C1_Extern, C2_Extern and R2_Extern
            CDCE62002_Globals.Instance.c1_extern = c1_extern;
            // The dialog's extern values replace the shared globals, so the next
            // getLoopFilterValues call hands them back to the dialog.
            CDCE62002_Globals.Instance.c2_extern = c2_extern;
            CDCE62002_Globals.Instance.r2_extern = r2_extern;

            /// Reset TimerEnabled
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        /// <summary>
        /// Reads every register with false, so all values come from the cached register contents.
        /// </summary>
        private void getLoopFilterValues()
        {
            // Masks bits 26 to 29 of register 1 and shifts them down, giving 0 to 15.
            lft_Index = (int)((CDCE62002_Globals.Instance.memory.readRegister(1, false) & ((0x0F << 26))) >> 26);
            c1_extern = CDCE62002_Globals.Instance.c1_extern;
            c2_extern = CDCE62002_Globals.Instance.c2_extern;
            r2_extern = CDCE62002_Globals.Instance.r2_extern;
            // Appends "M" to the input text, so "25" becomes "25M". The R divider computed next is
            // (bit 13 of register 0 + 1) times (bits 10 to 12 of register 0 + 1) times (bits 5 to
            // 12 of register 1 + 1); fields 1, 2 and 3 give 2 × 3 × 4 = 24.
            primaryInput = CDCE62002_Globals.Instance.input_textBox.Text + "M";

            /// R_Divider Calculation
            r_divider = ((int)((CDCE62002_Globals.Instance.memory.readRegister(0, false) & 0x2000) >> 13) + 1) * ((int)((CDCE62002_Globals.Instance.memory.readRegister(0, false) & 0x1C00) >> 10) + 1) * ((int)((CDCE62002_Globals.Instance.memory.readRegister(1, false) & 0x1FE0) >> 5) + 1);

            /// N_Divider Calculation
            int n_value = 0;
            // Looks up bits 15 to 22 of register 1 in fbDividerRegisterValues and parses the
            // string at the same index of fbDividerValues; if nothing matches, n_value stays 0 and
            // so does n_divider.
            for (int i = 0; i < CDCE62002_Globals.fbDividerRegisterValues.Length; i++)
            {
                if (CDCE62002_Globals.fbDividerRegisterValues[i] == ((CDCE62002_Globals.Instance.memory.readRegister(1, false) & (0xFFu << 15)) >> 15))
                {
                    n_value = int.Parse(CDCE62002_Globals.fbDividerValues[i]);
                    break;
                }
            }
            // A value of 7 in bits 23 to 25 leaves N as the feedback value; any other value
            // multiplies it by the parsed bypassDividerValues entry at that index, e.g. field 1
            // times feedback 20 gives 20 × bypassDividerValues[1].
            if ((CDCE62002_Globals.Instance.memory.readRegister(1, false) & (0x07u << 23)) >> 23 != 0x07)
            {
                n_value *= int.Parse(CDCE62002_Globals.bypassDividerValues[(CDCE62002_Globals.Instance.memory.readRegister(1, false) & (0x07u << 23)) >> 23]);
            }
            n_divider = n_value;

            /// P_Divider Calculation
            int p_value = (int)((CDCE62002_Globals.Instance.memory.readRegister(1, false) & (0x03 << 13)) >> 13);
            // Bits 13 and 14 of register 1 give one of four codes, and each has a case, so
            // p_divider is always set: 0 gives 5, 1 gives 3, 2 gives 4, 3 gives 2.
            switch (p_value)
            {
                case 0:
                    p_divider = 5;
                    break;
                case 1:
                    p_divider = 3;
                    break;
                case 2:
                    p_divider = 4;
                    break;
                case 3:
                    p_divider = 2;
                    break;
            }
            
            /// M_Divider Calculation
            int m_value = (int)((CDCE62002_Globals.Instance.memory.readRegister(0, false) & (0xF << 19)) >> 19);
            // Bits 19 to 22 of register 0 select the entry: codes 1 to 6 map to indexes 0 to 5,
            // code 8 to 6, codes 10 to 15 to 7 to 12; codes 0, 7 and 9 have no case, so m_divider
            // keeps its earlier value.
            switch (m_value)
            {
                case 1:
                    m_divider = int.Parse(CDCE62002_Globals.outputDividerValues[0]);
                    break;
                case 2:
                    m_divider = int.Parse(CDCE62002_Globals.outputDividerValues[1]);
                    break;
                case 3:
                    m_divider = int.Parse(CDCE62002_Globals.outputDividerValues[2]);
                    break;
                case 4:
                    m_divider = int.Parse(CDCE62002_Globals.outputDividerValues[3]);
                    break;
                case 5:
                    m_divider = int.Parse(CDCE62002_Globals.outputDividerValues[4]);
                    break;
                case 6:
                    m_divider = int.Parse(CDCE62002_Globals.outputDividerValues[5]);
                    break;
                case 8:
                    m_divider = int.Parse(CDCE62002_Globals.outputDividerValues[6]);
                    break;
                case 10:
                    m_divider = int.Parse(CDCE62002_Globals.outputDividerValues[7]);
                    break;
                case 11:
                    m_divider = int.Parse(CDCE62002_Globals.outputDividerValues[8]);
                    break;
                case 12:
                    m_divider = int.Parse(CDCE62002_Globals.outputDividerValues[9]);
                    break;
                case 13:
                    m_divider = int.Parse(CDCE62002_Globals.outputDividerValues[10]);
                    break;
                case 14:
                    m_divider = int.Parse(CDCE62002_Globals.outputDividerValues[11]);
                    break;
                case 15:
                    m_divider = int.Parse(CDCE62002_Globals.outputDividerValues[12]);
                    break;
            }
        }
  
    }
}
