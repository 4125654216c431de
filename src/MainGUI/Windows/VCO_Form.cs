/*
 * Chooses between automatic VCO selection and forcing VCO1 or VCO2. The constructor pauses the
 * shared refresh timer and checks the radio button for the current state. The autoVCO flag takes
 * precedence there, so the SELVCO bit is shown only when the flag is false. OK stores the choice
 * in autoVCO and, for a fixed VCO, also in register 1. Closing the form turns the timer back on.
 */
using System;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainGUI.Windows
{
    public partial class VCO_Form : Form
    {
        public VCO_Form()
        {
            InitializeComponent();
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;
            // SELVCO is bit name 0 of register 1: clear picks VCO1, set picks VCO2.
            if (CDCE62002_Globals.Instance.autoVCO)
            {
                auto_RadioButton.Checked = true;
            }
            else if (CDCE62002_Globals.Instance.memory.readBitRegister(0, 1))
            {
                vco2_RadioButton.Checked = true;
            }
            else
            {
                vco1_RadioButton.Checked = true;
            }
        }

        private void ok_Button_Click(object sender, EventArgs e)
        {
            // Auto leaves the SELVCO bit in memory unchanged and only sets the flag.
            if (auto_RadioButton.Checked)
            {
                // VCO_Control.updateControl picks SELVCO from the VCO frequency from now on.
                CDCE62002_Globals.Instance.autoVCO = true;
            }
            else if (vco1_RadioButton.Checked)
            {
                CDCE62002_Globals.Instance.autoVCO = false;
                CDCE62002_Globals.Instance.memory.writeBitRegister(0, 1, false);
            }
            else
            {
                CDCE62002_Globals.Instance.autoVCO = false;
                CDCE62002_Globals.Instance.memory.writeBitRegister(0, 1, true);
            }
            this.Close();
        }

        private void cancel_Button_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void VCO_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on OK, Cancel or the close box, so every exit resumes the timer that the
            // constructor paused.
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }
    }
}
