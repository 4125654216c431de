/*
 * Shows and drives a device's VCO calibration settings held in CDCE62002_Globals.Instance.memory:
 * a two-digit calibration word read from register 2, two flag checkboxes, and two buttons that
 * pulse a flag high, low, high. updateControl pulls the flags from memory and gates the controls
 * on whether a device was found, while the handlers write changes back, with refreshTimerEnabled
 * switched off around most writes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainGUI.Controls
{
    public partial class Calibration_Control : UserControl
    {
        public Calibration_Control()
        {
            InitializeComponent();
        }

        public Calibration_Control(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            // Bits 4–9 of register 2 form a word from 0 to 63; e.g. 0x2A5 & 0x3F0 = 0x2A0, shifted
            // right by 4 gives 42, shown as "42". Only this constructor sets the label before a
            // calibration is run.
            calibrationWord_Label.Text = (((CDCE62002_Globals.Instance.memory.readRegister(2, true)) & 0x3F0) >> 4).ToString("00");
        }

        public void updateControl(bool deviceFound)
        {
            // Assigning Checked raises CheckedChanged when the value differs, so these lines make
            // the handlers below write that same value back to memory.
            calsel_CheckBox.Checked = CDCE62002_Globals.Instance.memory.readBitRegister(13, 2, true);
            pd_CheckBox.Checked = CDCE62002_Globals.Instance.memory.readBitRegister(7, 2, true);

            calibrationWord_Label.Enabled = deviceFound;
            calsel_CheckBox.Enabled = deviceFound;
            pd_CheckBox.Enabled = deviceFound;
            sync_Button.Enabled = deviceFound;
            // Calibration is allowed when CALSELECT is off, or when it is on together with /PD;
            // e.g. CALSELECT on with /PD off disables the button.
            calibrate_Button.Enabled = deviceFound && (!calsel_CheckBox.Checked || (calsel_CheckBox.Checked && pd_CheckBox.Checked));
        }

        private void calibrate_Button_Click(object sender, EventArgs e)
        {
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;
            // The CALSELECT flag picks which flag gets pulsed: with it set, flag (20, 2);
            // otherwise flag (7, 2), the one pd_CheckBox also drives. After the pulse the word is
            // reread so the label shows the new result.
            if (CDCE62002_Globals.Instance.memory.readBitRegister(13, 2, true))
            {
                CDCE62002_Globals.Instance.memory.writeBitRegister(20, 2, true, true);
                CDCE62002_Globals.Instance.memory.writeBitRegister(20, 2, false, true);
                CDCE62002_Globals.Instance.memory.writeBitRegister(20, 2, true, true);
            }
            else
            {
                CDCE62002_Globals.Instance.memory.writeBitRegister(7, 2, true, true);
                CDCE62002_Globals.Instance.memory.writeBitRegister(7, 2, false, true);
                CDCE62002_Globals.Instance.memory.writeBitRegister(7, 2, true, true);
            }
            calibrationWord_Label.Text = (((CDCE62002_Globals.Instance.memory.readRegister(2, true)) & 0x3F0) >> 4).ToString("00");
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        private void calsel_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;
            CDCE62002_Globals.Instance.memory.writeBitRegister(13, 2, calsel_CheckBox.Checked, true);
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
            if (calsel_CheckBox.Checked)
            {
                // The button text follows which flag calibrate_Button_Click will pulse.
                calibrate_Button.Text = "PLLRESET Calibration";
            }
            else
            {
                calibrate_Button.Text = "/PD Calibration";
            }
        }

        private void pd_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;
            CDCE62002_Globals.Instance.memory.writeBitRegister(7, 2, pd_CheckBox.Checked, true);
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        private void sync_Button_Click(object sender, EventArgs e)
        {
            // Pulses flag (8, 2) high, low, high; this handler leaves refreshTimerEnabled as it
            // is.
            CDCE62002_Globals.Instance.memory.writeBitRegister(8, 2, true, true);
            CDCE62002_Globals.Instance.memory.writeBitRegister(8, 2, false, true);
            CDCE62002_Globals.Instance.memory.writeBitRegister(8, 2, true, true);
        }



    }
}
