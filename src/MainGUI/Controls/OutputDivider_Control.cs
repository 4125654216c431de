/*
 * Shows and edits one of two output-divider fields in device register 0, with labels for the input
 * and output frequencies around a list of divider choices. updateControl pulls the 4-bit field for
 * this divider out of the register, maps it to a list index and derives the output frequency from
 * that index. Choosing an item runs the reverse mapping and writes the register back through the
 * shared CDCE62002_Globals.Instance.memory. dividerNumber picks the field: 0 uses bits 19–22 and 1
 * uses bits 23–26. The refreshTimerEnabled flag is cleared while a write is in progress and while
 * the list is open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainGUI.Controls
{
    public partial class OutputDivider_Control : UserControl
    {
        public OutputDivider_Control()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Adds the control to the given container first, so the container disposes it along with
        /// its other components.
        /// </summary>
        public OutputDivider_Control(IContainer container)
        {
            container.Add(this);

            this.InitializeComponent();
        }

        #region Properties
        private double _outputFrequency;
        private double _inputFrequency;
        private byte _dividerNumber;

        /// <summary>
        /// Chooses which register field this control reads and writes; updateControl and the
        /// selection handler act only on 0 and 1.
        /// </summary>
        public byte dividerNumber
        {
            set
            {
                this._dividerNumber = value;
            }
            get
            {
                return this._dividerNumber;
            }
        }

        public double inputFrequency
        {
            set
            {
                this._inputFrequency = value;

                // Reads the error field, so error has to be set before this property is assigned;
                // updateControl does it in that order.
                if (this.error)
                    this.inputLabel.ForeColor = System.Drawing.Color.Red;
                else
                    this.inputLabel.ForeColor = System.Drawing.Color.Black;

                // F3 gives three decimals, e.g. 122.88 becomes "122.880 MHz".
                this.inputLabel.Text = this._inputFrequency.ToString("F3") + " MHz";
            }
            get
            {
                return this._inputFrequency;
            }
        }

        public double outputFrequency
        {
            set
            {
                this._outputFrequency = value;

                // Same colouring as the input label, using the flag that updateControl stored.
                if (this.error)
                    this.outputLabel.ForeColor = System.Drawing.Color.Red;
                else
                    this.outputLabel.ForeColor = System.Drawing.Color.Black;

                this.outputLabel.Text = this._outputFrequency.ToString("F3") + " MHz";
            }
            get
            {
                return this._outputFrequency;
            }
        }

        #endregion

        /// <summary>
        /// Set only by updateControl and read by both frequency setters to choose the label colour.
        /// </summary>
        private bool error;

        /// <summary>
        /// Updates the OutputDivider_Control control.
        /// </summary>
        /// <param name="inputFrequency">Divider's primary Input Frequency</param>
        /// <param name="error">Boolean value that defines if divider has an error, for example if its too high</param>
        public void updateControl(double inputFrequency, bool error)
        {
            // Stored before the frequency assignments below because their setters read it.
            this.error = error;
            this.inputFrequency = inputFrequency;

            // Register 0 holds the divider fields for both outputs; the bits that belong to the
            // other divider are masked off below.
            UInt32 dividerValue = CDCE62002_Globals.Instance.memory.readRegister(0x00);

            if (this._dividerNumber == 0)
            {
                // Mask 0x780000 keeps bits 19–22, so after the shift the field is 0–15.
                dividerValue = (dividerValue & 0x780000) >> 19;
            }
            else if (this._dividerNumber == 1)
            {
                dividerValue = (dividerValue & 0x7800000) >> 23;
            }

            // Field codes are not list positions: codes 0, 7 and 9 all show Disabled, and codes
            // 11, 13 and 15 sit after 14. For example, code 14 selects index 10, "/16". If the
            // index changes, SelectedIndexChanged fires and its handler writes the code for that
            // index back to register 0.
            switch (dividerValue)
            {
                case 0: this.outDiv_ComboBox.SelectedIndex = 0; break;
                case 1: this.outDiv_ComboBox.SelectedIndex = 1; break;
                case 2: this.outDiv_ComboBox.SelectedIndex = 2; break;
                case 3: this.outDiv_ComboBox.SelectedIndex = 3; break;
                case 4: this.outDiv_ComboBox.SelectedIndex = 4; break;
                case 5: this.outDiv_ComboBox.SelectedIndex = 5; break;
                case 6: this.outDiv_ComboBox.SelectedIndex = 6; break;
                case 7: this.outDiv_ComboBox.SelectedIndex = 0; break;
                case 8: this.outDiv_ComboBox.SelectedIndex = 7; break;
                case 9: this.outDiv_ComboBox.SelectedIndex = 0; break;
                case 10: this.outDiv_ComboBox.SelectedIndex = 8; break;
                case 12: this.outDiv_ComboBox.SelectedIndex = 9; break;
                case 14: this.outDiv_ComboBox.SelectedIndex = 10; break;
                case 11: this.outDiv_ComboBox.SelectedIndex = 11; break;
                case 13: this.outDiv_ComboBox.SelectedIndex = 12; break;
                case 15: this.outDiv_ComboBox.SelectedIndex = 13; break;
            }

            // For codes 0, 7 and 9 the output equals the input. Any other code divides by the
            // number after the slash in the selected item, e.g. code 14 with 100 MHz in gives 100
            // / 16 = 6.250 MHz.
            if (dividerValue == 0 || dividerValue == 9 || dividerValue == 7)
                this.outputFrequency = this.inputFrequency;
            else
                this.outputFrequency = (this.inputFrequency / Double.Parse(this.outDiv_ComboBox.SelectedItem.ToString().Substring(1)));
        }

        /// <summary>
        /// Reverse of the decode table in updateControl: clears this divider's field in register 0,
        /// ORs in the code for the chosen index, then writes the register back.
        /// </summary>
        private void outDiv_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared for the read-modify-write and set again once the register has been written.
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;

            UInt32 rawRegisterValue = CDCE62002_Globals.Instance.memory.readRegister(0x00);

            if (this._dividerNumber == 0)
            {
                // 0xFF87FFFF zeros bits 19–22 so the OR below sets the field exactly; index 0
                // leaves it zero.
                rawRegisterValue &= 0xFF87FFFF;

                switch (this.outDiv_ComboBox.SelectedIndex)
                {
                    case 0: break;
                    case 1: rawRegisterValue |= 0x80000; break;
                    case 2: rawRegisterValue |= 0x100000; break;
                    case 3: rawRegisterValue |= 0x180000; break;
                    case 4: rawRegisterValue |= 0x200000; break;
                    case 5: rawRegisterValue |= 0x280000; break;
                    case 6: rawRegisterValue |= 0x300000; break;
                    // Index 7 ("/8") writes code 8 (0x400000 = 8 << 19), which updateControl
                    // decodes back to index 7.
                    case 7: rawRegisterValue |= 0x400000; break;
                    case 8: rawRegisterValue |= 0x500000; break;
                    case 9: rawRegisterValue |= 0x600000; break;
                    case 10: rawRegisterValue |= 0x700000; break;
                    // Indexes 11–13 write codes 11, 13 and 15, so the constants are out of order
                    // here.
                    case 11: rawRegisterValue |= 0x580000; break;
                    case 12: rawRegisterValue |= 0x680000; break;
                    case 13: rawRegisterValue |= 0x780000; break;
                }
            }
            else if (this._dividerNumber == 1)
            {
                // Same codes as the block above, shifted by 23 instead of 19; 0xF87FFFFF zeros
                // bits 23–26.
                rawRegisterValue &= 0xF87FFFFF;

                switch (this.outDiv_ComboBox.SelectedIndex)
                {
                    case 0: break;
                    case 1: rawRegisterValue |= 0x800000; break;
                    case 2: rawRegisterValue |= 0x1000000; break;
                    case 3: rawRegisterValue |= 0x1800000; break;
                    case 4: rawRegisterValue |= 0x2000000; break;
                    case 5: rawRegisterValue |= 0x2800000; break;
                    case 6: rawRegisterValue |= 0x3000000; break;
                    case 7: rawRegisterValue |= 0x4000000; break;
                    case 8: rawRegisterValue |= 0x5000000; break;
                    case 9: rawRegisterValue |= 0x6000000; break;
                    case 10: rawRegisterValue |= 0x7000000; break;
                    case 11: rawRegisterValue |= 0x5800000; break;
                    case 12: rawRegisterValue |= 0x6800000; break;
                    case 13: rawRegisterValue |= 0x7800000; break;
                }
            }
            
            CDCE62002_Globals.Instance.memory.writeRegister(0x00, rawRegisterValue);

            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        /// <summary>
        /// The flag stays off while the list is open and is set again in DropDownClosed.
        /// </summary>
        private void outDiv_ComboBox_DropDown(object sender, EventArgs e)
        {
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;
        }

        private void outDiv_ComboBox_DropDownClosed(object sender, EventArgs e)
        {
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }
    }
}
