/*
 * Dialog that compares the entered text with the stored password and, on a match, sends a fixed
 * SPI word to the device and reports the result.
 */
using System;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainGUI.Windows
{
    public partial class Unlock_Form : Form
    {
        public Unlock_Form()
        {
            InitializeComponent();
        }

        private void unlock_Button_Click(object sender, EventArgs e)
        {
            if (password_TextBox.Text == CDCE62002_Globals.Instance.password)
            {
                // A nonzero return is treated as failure. The dialog closes after either message,
                // but a wrong password leaves it open for another try.
                if (CDCE62002_DLL.Hera_Write_SPI_DWORD(0x04607F) != 0)
                    MessageBox.Show("Error while unlocking EEPROM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("EEPROM succesfully Unlocked.",
                        "Unlock EEPROM", MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.Close();
            }
            else
                MessageBox.Show("Wrong Password!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
