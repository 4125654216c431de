/*
 * Shows and sets the prescaler division held in bits 13-14 of register 1 of the shared device
 * memory image. updateControl reads that field, selects the matching combo entry and shows the
 * input frequency divided by the matching ratio. A user selection rewrites only that field. The
 * drop-down events pause the global refresh timer while the list is open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainGUI.Controls
{
    public partial class PrescalerDivider_Control : UserControl
    {
        private double _outputFrequency;
        /// <summary>
        /// Flag from the caller that only sets the label colour; it has to be stored before
        /// outputFrequency is assigned.
        /// </summary>
        private bool error;

        public double outputFrequency
        {
            get { return _outputFrequency; }
            set
            {
                _outputFrequency = value;

                if (error)
                {
                    outputLabel.ForeColor = Color.Red;
                }
                else
                {
                    outputLabel.ForeColor = Color.Black;
                }

                outputLabel.Text = _outputFrequency.ToString("F3") + " MHz";
            }
        }

        public PrescalerDivider_Control()
        {
            InitializeComponent();
        }

        public PrescalerDivider_Control(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }
        /// <summary>
        /// error is stored first so the setter below uses the right colour. Field codes map to
        /// indices 0→3, 1→1, 2→2 and 3→0. Example: an input of 2000 MHz with field value 2 selects
        /// "/ 4" and shows 500.000 MHz.
        /// </summary>
        public void updateControl(double inputFrequency, bool error)
        {
            this.error = error;

            switch ((CDCE62002_Globals.Instance.memory.readRegister(1) & 0x6000) >> 13)
            {
                case 0:
                    prescalerDivider_ComboBox.SelectedIndex = 3;
                    outputFrequency = inputFrequency / 5;
                    break;
                case 1:
                    prescalerDivider_ComboBox.SelectedIndex = 1;
                    outputFrequency = inputFrequency / 3;
                    break;
                case 2:
                    prescalerDivider_ComboBox.SelectedIndex = 2;
                    outputFrequency = inputFrequency / 4;
                    break;
                case 3:
                    prescalerDivider_ComboBox.SelectedIndex = 0;
                    outputFrequency = inputFrequency / 2;
                    break;
            }
        }

        private void prescalerDivider_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing bits 13 and 14 keeps every other bit of register 1. The switch then sets
            // the inverse of the mapping in updateControl, so a selection made there writes back
            // the same field value it just read.
            uint bitMask = CDCE62002_Globals.Instance.memory.readRegister(1) & 0xffff9fff;

            switch (prescalerDivider_ComboBox.SelectedIndex)
            {
                case 0: bitMask |= 0x6000; break;
                case 1: bitMask |= 0x2000; break;
                case 2: bitMask |= 0x4000; break;
                case 3: bitMask |= 0x000; break;
            }

            CDCE62002_Globals.Instance.memory.writeRegister(1, bitMask);
        }

        private void prescalerDivider_ComboBox_DropDown(object sender, EventArgs e)
        {
            // Stops periodic refreshes from running updateControl and resetting the selection
            // while the user is choosing. The DropDownClosed handler turns the timer back on.
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;
        }

        private void prescalerDivider_ComboBox_DropDownClosed(object sender, EventArgs e)
        {
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }
    }
}
