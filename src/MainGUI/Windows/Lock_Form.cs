/*
 * Edits the two-bit lock-detect window code held in register 0 through a drop-down list. The
 * constructor pauses the shared refresh timer and selects the entry that matches the stored bits.
 * OK splits the selected index back into the two bits. Closing the form by any route turns the
 * timer back on.
 */
using System;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainGUI.Windows
{
    public partial class Lock_Form : Form
    {
        public Lock_Form()
        {
            InitializeComponent();
            // The timer stays off until Lock_Form_FormClosed runs.
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;
            // The lock-detect window code is LOCKW1:LOCKW0, bit names 14 and 13 of register 0.
            // The list index is the code.
            int code = 0;
            if (CDCE62002_Globals.Instance.memory.readBitRegister(13, 0))
            {
                code |= 1;
            }
            if (CDCE62002_Globals.Instance.memory.readBitRegister(14, 0))
            {
                code |= 2;
            }
            // Example: bit 13 set and bit 14 clear give code 1, which selects "1 (LOCKW1:0 = 01)".
            lockw_ComboBox.SelectedIndex = code;
        }

        private void ok_Button_Click(object sender, EventArgs e)
        {
            int code = lockw_ComboBox.SelectedIndex;
            // Example: index 2 writes bit 13 clear and bit 14 set.
            CDCE62002_Globals.Instance.memory.writeBitRegister(13, 0, (code & 1) != 0);
            CDCE62002_Globals.Instance.memory.writeBitRegister(14, 0, (code & 2) != 0);
            this.Close();
        }

        private void cancel_Button_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Lock_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }
    }
}
