/*
 * Shows the input-select field (bits 6–7) of device register 0 as a clickable picture that cycles
 * through three states, with arrows marking the active inputs and a label showing the resulting
 * frequency. updateControl decodes the field into the label, the arrows and stateNumber. A click
 * advances stateNumber and writes the field as stateNumber + 1 back through
 * CDCE62002_Globals.Instance.memory. The mouse handlers track hover and press so that
 * updateControl can restore the matching image after stateNumber resets it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainGUI.Controls
{
    public partial class SmartMux_Control : UserControl
    {
        public SmartMux_Control()
        {
            this.InitializeComponent();
        }

        public SmartMux_Control(IContainer container)
        {
            container.Add(this);

            this.InitializeComponent();
        }
        #region Properties

        private byte _stateNumber;
        /// <summary>
        /// States 0–2 correspond to register field values 1–3. Each state picks a set of three
        /// images, and any other value keeps the previous set.
        /// </summary>
        public byte stateNumber
        {
            set
            {
                switch (value)
                {
                    case 0: unpressed = Properties.Resources.SmartMux1_Unpressed;
                        pressed = Properties.Resources.SmartMux1_Pressed;
                        scrolled = Properties.Resources.SmartMux1_Scrolled;
                            break;
                    case 1: unpressed = Properties.Resources.SmartMux0_Unpressed;
                        pressed = Properties.Resources.SmartMux0_Pressed;
                        scrolled = Properties.Resources.SmartMux0_Scrolled;
                        break;
                    case 2: unpressed = Properties.Resources.SmartMux2_Unpressed;
                        pressed = Properties.Resources.SmartMux2_Pressed;
                        scrolled = Properties.Resources.SmartMux2_Scrolled;
                        break;
                }

                // Setting the state always shows the unpressed image; updateControl then replaces
                // it with the hover or press image when needed.
                mux_PictureBox.Image = unpressed;
                _stateNumber = value;
            }
            get
            {
                return this._stateNumber;
            }
        }

        private double _outputFrequency;
        public double outputFrequency
        {
            set
            {
                this._outputFrequency = value;
                this.outputLabel.Text = this._outputFrequency.ToString("F3") + " MHz";
            }
            get
            {
                return this._outputFrequency;
            }
        }

        #endregion

        #region Variables

        private bool isMouseHover;
        private bool isMouseDown;
        private Image unpressed;
        private Image pressed;
        private Image scrolled;

        #endregion

        /// <summary>
        /// Updates the SmartMux_Control control.
        /// </summary>
        /// <param name="priFrequency">Primary Input Frequency</param>
        /// <param name="auxFrequency">Auxiliary Input Frequency</param>
        public void updateControl(double priFrequency, double auxFrequency, bool deviceDetected)
        {
            // Field 1 selects the primary frequency, field 2 the auxiliary one, and field 3 shows
            // the primary frequency with both arrows; field 0 leaves the label and arrows as they
            // were.
            switch ((CDCE62002_Globals.Instance.memory.readRegister(0x00) & 0xC0) >> 6)
            {
                case 1:
                    this.outputFrequency = priFrequency;

                    this.arrowPri_PictureBox.Visible = true;
                    this.arrowAux_PictureBox.Visible = false;
                    break;
                case 2:
                    this.outputFrequency = auxFrequency;

                    this.arrowPri_PictureBox.Visible = false;
                    this.arrowAux_PictureBox.Visible = true;
                    break;
                case 3:
                    this.outputFrequency = priFrequency;

                    this.arrowPri_PictureBox.Visible = true;
                    this.arrowAux_PictureBox.Visible = true;
                    break;
            }

            // The state is the field minus one, e.g. field 2 gives state 1.
            this.stateNumber
                = (byte)(((CDCE62002_Globals.Instance.memory.readRegister(0x00) & 0xC0) >> 6) - 1);

            // Reapplies the image for the current mouse state, because the stateNumber setter just
            // switched to the unpressed one.
            if (this.isMouseDown)
                mux_PictureBox.Image = pressed;
            else if (this.isMouseHover)
                mux_PictureBox.Image = scrolled;
            else
                mux_PictureBox.Image = unpressed;
        }

        private void mux_PictureBox_Click(object sender, EventArgs e)
        {
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;

            // Cycles the state 0 → 1 → 2 → 0.
            if (this._stateNumber != 2)
                this.stateNumber++;
            else
                this.stateNumber = 0;

            // & binds tighter than |, so this clears bits 6–7 and then sets them to state + 1;
            // e.g. moving from state 2 to state 0 writes field 1 (0x40).
            int valueToWrite
                  = (int)CDCE62002_Globals.Instance.memory.readRegister(0x00)
                  & ~(0x003 << 6)
                  | ((this._stateNumber + 1) << 6);

            CDCE62002_Globals.Instance.memory.writeRegister(0x00, (uint)valueToWrite);

            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        /// <summary>
        /// The hover and press flags are read by updateControl, so a refresh during mouse
        /// interaction keeps the matching image.
        /// </summary>
        private void mux_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.mux_PictureBox.Image = scrolled;

            this.isMouseHover = true;
        }

        private void mux_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.mux_PictureBox.Image = unpressed;

            this.isMouseHover = false;
        }

        private void mux_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.mux_PictureBox.Image = pressed;

            this.isMouseDown = true;
        }

        /// <summary>
        /// Releasing shows the unpressed image even if the pointer is still over the picture, while
        /// the hover flag stays set.
        /// </summary>
        private void mux_PictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            this.mux_PictureBox.Image = unpressed;

            this.isMouseDown = false;
        }
        
    }
}
