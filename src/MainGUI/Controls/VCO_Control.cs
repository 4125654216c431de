/*
 * Computes and shows the VCO frequency from the divider fields in register 1 and flags values
 * outside 1750-2356 MHz. updateControl multiplies the incoming frequency by the feedback-path
 * ratio and then by the prescaler ratio, and assigns the result to outputFrequency. It may then
 * switch the VCO select bit, and it picks the matching image set. The mouse handlers swap between
 * those images and record hover and press state, so the next refresh draws the same look. Clicking
 * the picture opens a modal VCO_Form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LoopFilterTool.Classes;
using CDCE62002_GUI.MainGUI.Windows;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainGUI.Controls
{
    public partial class VCO_Control : UserControl
    {
        private double _outputFrequency;
        /// <summary>
        /// Created in each constructor after InitializeComponent. The outputFrequency setter
        /// dereferences it, so it must exist before that property is assigned.
        /// </summary>
        public NoticeButton warning;
        private VCO_Form form;
        /// <summary>
        /// These three images stay null until the first updateControl call fills them from the VCO1
        /// or VCO2 resource set.
        /// </summary>
        private Image unpressed;
        private Image pressed;
        private Image scrolled;
        /// <summary>
        /// Kept so that updateControl can reapply the pressed or hover image after it swaps the
        /// image set.
        /// </summary>
        private bool isMouseHover = false;
        private bool isMouseDown = false;
    
        public double outputFrequency
        {
            get { return _outputFrequency; }
            // Outside 1750-2356 MHz, the label shows the broken bound in red, vcoFrequency is
            // clamped to that bound, error is set and the warning shows the actual value. Inside
            // the range, vcoFrequency follows the value and the warning is hidden. Example: 2400
            // shows "> 2356.00 MHz" and clamps vcoFrequency to 2356.
            set
            {
                _outputFrequency = value;

                if (_outputFrequency < 1750)
                {
                    outputLabel.ForeColor = Color.Red;
                    outputLabel.Text = "< 1750.00 MHz";
                    vcoFrequency = 1750;
                    this.error = true;
                    warning.errorMessage = "The output frequency (" + _outputFrequency.ToString("F3") + " MHz) cannot match with the VCO and dividers settings.";
                    warning.Visible = true;
                }
                else if (_outputFrequency > 2356)
                {
                    outputLabel.ForeColor = Color.Red;
                    outputLabel.Text = "> 2356.00 MHz";
                    vcoFrequency = 2356;
                    this.error = true;
                    warning.errorMessage = "The output frequency (" + _outputFrequency.ToString("F3") + " MHz) cannot match with the VCO and dividers settings.";
                    warning.Visible = true;
                }
                else
                {
                    outputLabel.ForeColor = Color.Black;
                    outputLabel.Text = _outputFrequency.ToString("F3") + " MHz";
                    vcoFrequency = value;
                    this.error = false;
                    warning.Visible = false;
                }
            }
        }
        /// <summary>
        /// Assigned only by the outputFrequency setter, so it always holds that value clamped to
        /// 1750-2356.
        /// </summary>
        public double vcoFrequency;
        /// <summary>
        /// True while the last outputFrequency lay outside that range.
        /// </summary>
        public bool error;

        public VCO_Control()
        {
            InitializeComponent();

            // The warning button is added to this control's children at the lower right and shares
            // the designer tooltip.
            warning = new NoticeButton("", "", toolTip);
            this.Controls.Add(warning);
            warning.Location = new Point(90, 56);
            warning.isWarning = false;
        }

        public VCO_Control(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
            warning = new NoticeButton("", "", toolTip);
            this.Controls.Add(warning);
            warning.Location = new Point(90, 56);
            warning.isWarning = false;
        }
        /// <summary>
        /// Multiplies the input by the feedback-chain ratio read from register 1. Bits 15-22 are
        /// matched against fbDividerRegisterValues, and the divider string at the same index in
        /// fbDividerValues is parsed. Bits 23-25 add a factor of 2, 5, 8, 10, 16 or 20, or no
        /// factor when they read 7. With no table match, or code 6, the result stays 0. Example: 25
        /// MHz with divider "20" and code 0 gives 25 × 20 × 2 = 1000 MHz.
        /// </summary>
        private double getPrescalerDivFrequency(double inputFrequency)
        {
            double returnValue = 0;

            //If using fractional feedback
            if (((CDCE62002_Globals.Instance.memory.readRegister(1) & 0x3800000) >> 23) == 7)
            {
                //Find the corresponding feedback divider value
                for (int i = 0; i < CDCE62002_Globals.fbDividerRegisterValues.Length; i++)
                {
                    if (CDCE62002_Globals.fbDividerRegisterValues[i] == (CDCE62002_Globals.Instance.memory.readRegister(1) & 0x7F8000) >> 15)
                    {
                        returnValue = inputFrequency * double.Parse(CDCE62002_Globals.fbDividerValues[i]);
                        break;
                    }
                }
            }
            else
            {
                //Find the corresponding feedback divider value
                for (int i = 0; i < CDCE62002_Globals.fbDividerRegisterValues.Length; i++)
                {
                    if (CDCE62002_Globals.fbDividerRegisterValues[i] == (CDCE62002_Globals.Instance.memory.readRegister(1) & 0x7F8000) >> 15)
                    {
                        switch ((CDCE62002_Globals.Instance.memory.readRegister(1) & 0x3800000) >> 23)
                        {
                            case 0:
                                returnValue = inputFrequency * (double.Parse(CDCE62002_Globals.fbDividerValues[i]) * 2);
                                break;
                            case 1:
                                returnValue = inputFrequency * (double.Parse(CDCE62002_Globals.fbDividerValues[i]) * 5);
                                break;
                            case 2:
                                returnValue = inputFrequency * (double.Parse(CDCE62002_Globals.fbDividerValues[i]) * 8);
                                break;
                            case 3:
                                returnValue = inputFrequency * (double.Parse(CDCE62002_Globals.fbDividerValues[i]) * 10);
                                break;
                            case 4:
                                returnValue = inputFrequency * (double.Parse(CDCE62002_Globals.fbDividerValues[i]) * 16);
                                break;
                            case 5:
                                returnValue = inputFrequency * (double.Parse(CDCE62002_Globals.fbDividerValues[i]) * 20);
                                break;
                        }
                        // Leaves the search after the first matching entry, even when the switch
                        // assigned nothing.
                        break;
                    }
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Same lookup as getPrescalerDivFrequency, but it divides, so the same register contents
        /// yield input / (divider × factor). The result is 0 when no entry matches or the code is
        /// 6.
        /// </summary>
        private double getFeedbackDivFrequency(double inputFrequency)
        {
            double returnValue = 0;

            //If using fractional feedback
            if (((CDCE62002_Globals.Instance.memory.readRegister(1) & 0x3800000) >> 23) == 7)
            {
                //Find the corresponding feedback divider value
                for (int i = 0; i < CDCE62002_Globals.fbDividerRegisterValues.Length; i++)
                {
                    if (CDCE62002_Globals.fbDividerRegisterValues[i] == (CDCE62002_Globals.Instance.memory.readRegister(1) & 0x7F8000) >> 15)
                    {
                        returnValue = inputFrequency / double.Parse(CDCE62002_Globals.fbDividerValues[i]);
                        break;
                    }
                }
            }
            else
            {
                //Find the corresponding feedback divider value
                for (int i = 0; i < CDCE62002_Globals.fbDividerRegisterValues.Length; i++)
                {
                    if (CDCE62002_Globals.fbDividerRegisterValues[i] == (CDCE62002_Globals.Instance.memory.readRegister(1) & 0x7F8000) >> 15)
                    {
                        switch ((CDCE62002_Globals.Instance.memory.readRegister(1) & 0x3800000) >> 23)
                        {
                            case 0:
                                returnValue = inputFrequency / (double.Parse(CDCE62002_Globals.fbDividerValues[i]) * 2);
                                break;
                            case 1:
                                returnValue = inputFrequency / (double.Parse(CDCE62002_Globals.fbDividerValues[i]) * 5);
                                break;
                            case 2:
                                returnValue = inputFrequency / (double.Parse(CDCE62002_Globals.fbDividerValues[i]) * 8);
                                break;
                            case 3:
                                returnValue = inputFrequency / (double.Parse(CDCE62002_Globals.fbDividerValues[i]) * 10);
                                break;
                            case 4:
                                returnValue = inputFrequency / (double.Parse(CDCE62002_Globals.fbDividerValues[i]) * 16);
                                break;
                            case 5:
                                returnValue = inputFrequency / (double.Parse(CDCE62002_Globals.fbDividerValues[i]) * 20);
                                break;
                        }
                        break;
                    }
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Order matters here. outputFrequency must be set before the auto-VCO test reads it, and
        /// the select bit must be written before it is read back to choose the images.
        /// </summary>
        public void updateControl(double inputDivFrequency)
        {
            double prescalerDivFrequency = this.getPrescalerDivFrequency(inputDivFrequency);
            double feedbackDivFrequency = this.getFeedbackDivFrequency(prescalerDivFrequency);

            // Uses the same bits 13-14 prescaler field and code mapping as
            // PrescalerDivider_Control: code 3 gives ×2, 1 gives ×3, 2 gives ×4 and 0 gives ×5.
            // Continuing the example, 1000 MHz with code 3 gives 2000 MHz.
            switch ((CDCE62002_Globals.Instance.memory.readRegister(1) & 0x6000) >> 13)
            {
                case 3:
                    this.outputFrequency = prescalerDivFrequency * 2;
                    break;
                case 1:
                    this.outputFrequency = prescalerDivFrequency * 3;
                    break;
                case 2:
                    this.outputFrequency = prescalerDivFrequency * 4;
                    break;
                case 0:
                    this.outputFrequency = prescalerDivFrequency * 5;
                    break;
            }

            // With autoVCO on, the bit addressed as (0, 1) is cleared below 2005 MHz and set at or
            // above it. The 2000 MHz example clears it. The test uses the unclamped
            // outputFrequency.
            if (CDCE62002_Globals.Instance.autoVCO)
            {
                if (this.outputFrequency < 2005)
                {
                    CDCE62002_Globals.Instance.memory.writeBitRegister(0, 1, false);
                }
                else
                {
                    CDCE62002_Globals.Instance.memory.writeBitRegister(0, 1, true);
                }
            }

            // This bit, whether it was written just above or elsewhere, chooses between the VCO2
            // and VCO1 image sets.
            if (CDCE62002_Globals.Instance.memory.readBitRegister(0, 1))
            {
                this.unpressed = global::CDCE62002_GUI.Properties.Resources.VCO2Unpressed;
                this.pressed = global::CDCE62002_GUI.Properties.Resources.VCO2Pressed;
                this.scrolled = global::CDCE62002_GUI.Properties.Resources.VCO2Scrolled;
            }
            else
            {
                this.unpressed = global::CDCE62002_GUI.Properties.Resources.VCO1Unpressed;
                this.pressed = global::CDCE62002_GUI.Properties.Resources.VCO1Pressed;
                this.scrolled = global::CDCE62002_GUI.Properties.Resources.VCO1Scrolled;
            }

            // Reapplies the image for the current mouse state so that a periodic refresh does not
            // undo a press or hover look. A press takes precedence over hover.
            if (isMouseDown)
            {
                vco_PictureBox.Image = pressed;
            }
            else if (isMouseHover)
            {
                vco_PictureBox.Image = scrolled;
            }
            else
            {
                vco_PictureBox.Image = unpressed;
            }
        }

        private void vco_PictureBox_Click(object sender, EventArgs e)
        {
            // Opens VCO_Form modally, owned by this control, and disposes it once the dialog
            // closes.
            form = new VCO_Form();
            form.ShowDialog(this);
            form.Dispose();
        }
        private void vco_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            vco_PictureBox.Image = scrolled;
            isMouseHover = true;
        }
        private void vco_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            vco_PictureBox.Image = unpressed;
            isMouseHover = false;
        }

        private void vco_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            vco_PictureBox.Image = pressed;
            isMouseDown = true;
        }

        private void vco_PictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button shows the unpressed image even while the pointer is still over
            // the picture. The next updateControl shows the hover image again, because
            // isMouseHover is still true.
            vco_PictureBox.Image = unpressed;
            isMouseDown = false;
        }


    }
}
