/*
 * Dialog that edits the feedback and bypass divider fields of register 1, loading the current
 * values into two lists when built and writing both back on OK. The refresh timer is paused in the
 * constructor and resumed only in FormClosed, so it stays off for the whole time the dialog is
 * open, whichever button closes it.
 */
using System;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainGUI.Windows
{
    public partial class FeedbackDivider_Form : Form
    {
        public FeedbackDivider_Form()
        {
            InitializeComponent();
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;
            fbDivider_ComboBox.DataSource = CDCE62002_Globals.fbDividerValues;
            UInt32 register = CDCE62002_Globals.Instance.memory.readRegister(1, false);
            for (int index = 0; index < CDCE62002_Globals.fbDividerRegisterValues.Length; index++)
            {
                // Bits 15–22 hold the feedback divider code, matched against
                // fbDividerRegisterValues to find the list position; with no match, no index is
                // set here.
                if (CDCE62002_Globals.fbDividerRegisterValues[index] == ((register & 0x7F8000) >> 15))
                {
                    fbDivider_ComboBox.SelectedIndex = index;
                    break;
                }
            }
            // Bits 23–25 index the bypass list directly, e.g. 3 selects "10"; both 6 and 7 land on
            // "Disabled" at index 6.
            if (((register & 0x3800000) >> 23) == 0x7)
            {
                bypassDivider_ComboBox.SelectedIndex = 0x6;
            }
            else
            {
                bypassDivider_ComboBox.SelectedIndex = (int)((register & 0x3800000) >> 23);
            }
        }

        private void ok_Button_Click(object sender, EventArgs e)
        {
            UInt32 register = CDCE62002_Globals.Instance.memory.readRegister(1, false);
            // 0xFC007FFF clears bits 15–25, both fields, before the new feedback code is shifted
            // into bits 15–22.
            register = register & 0xFC007FFF | (uint)(CDCE62002_Globals.fbDividerRegisterValues[fbDivider_ComboBox.SelectedIndex] << 15);
            if (bypassDivider_ComboBox.SelectedIndex == 6)
            {
                // "Disabled" is written as 7 (0x03800000), other entries as their index, e.g. "8"
                // at index 2 becomes 0x01000000.
                register = register | 0x03800000;
            }
            else
            {
                register = register | (uint)(bypassDivider_ComboBox.SelectedIndex << 23);
            }
            CDCE62002_Globals.Instance.memory.writeRegister(1, register, false);
            this.Close();
        }

        private void cancel_Button_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FeedbackDivider_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }
    }
}
