/*
 * Shows one of two output buffers as a clickable image with its type and frequency, and lets a
 * click cycle the buffer through four modes stored as a two-bit field in register 0. updateControl
 * reads that field, sets stateNumber, which swaps the image set, and outputFrequency, which
 * formats the text, then restores the image for the current mouse state. The mouse handlers keep
 * isMouseHover and isMouseDown current for that restore, and the click handler writes the next
 * mode back to register 0 with the refresh timer paused. bufferNumber must be set before
 * stateNumber is used, since the image choice depends on it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainGUI.Controls
{
    public partial class OutputBuffer_Control : UserControl
    {

        /// <summary>
        /// Selects which register 0 field this control reads and writes: 0 uses bits 28–29 and 1
        /// uses bits 30–31; only these two values are handled.
        /// </summary>
        public byte bufferNumber
        {
            get
            {
                return _bufferNumber;
            }
            set
            {
                _bufferNumber = value;
            }
        }

        public byte stateNumber
        {
            get
            {
                return _stateNumber;
            }
            set
            {
                // Each state picks three images; states 1 and 3 share one set, and state 0 uses
                // the disabled image for all three so hover and press show no change. A value
                // outside 0–3 keeps the previous images but is still stored.
                switch (value)
                {
                    case 0x0:
                        if (bufferNumber == 0)
                        {
                            unpressed = Properties.Resources.OutputBuffer0Disabled;
                            pressed = Properties.Resources.OutputBuffer0Disabled;
                            scrolled = Properties.Resources.OutputBuffer0Disabled;
                        }
                        else if (bufferNumber == 1)
                        {
                            unpressed = Properties.Resources.OutputBuffer1Disabled;
                            pressed = Properties.Resources.OutputBuffer1Disabled;
                            scrolled = Properties.Resources.OutputBuffer1Disabled;
                        }
                        break;
                    case 0x1:
                    case 0x3:
                        if (bufferNumber == 0)
                        {
                            unpressed = Properties.Resources.OutputBuffer0Unpressed;
                            pressed = Properties.Resources.OutputBuffer0Pressed;
                            scrolled = Properties.Resources.OutputBuffer0Scrolled;
                        }
                        else if (bufferNumber == 1)
                        {
                            unpressed = Properties.Resources.OutputBuffer1Unpressed;
                            pressed = Properties.Resources.OutputBuffer1Pressed;
                            scrolled = Properties.Resources.OutputBuffer1Scrolled;
                        }
                        break;
                    case 0x2:
                        if (bufferNumber == 0)
                        {
                            unpressed = Properties.Resources.OutputLVCMOS0Unpressed;
                            pressed = Properties.Resources.OutputLVCMOS0Pressed;
                            scrolled = Properties.Resources.OutputLVCMOS0Scrolled;
                        }
                        else if (bufferNumber == 1)
                        {
                            unpressed = Properties.Resources.OutputLVCMOS1Unpressed;
                            pressed = Properties.Resources.OutputLVCMOS1Pressed;
                            scrolled = Properties.Resources.OutputLVCMOS1Scrolled;
                        }
                        break;
                }
                // Always shows the unpressed image; updateControl then swaps in the pressed or
                // hover image when the mouse state calls for it.
                button_PictureBox.Image = unpressed;
                _stateNumber = value;
            }
        }

        public double outputFrequency
        {
            get
            {
                return _outputFrequency;
            }

            set
            {
                // -1 marks a disabled buffer and shows "Disabled" in black; any other value is
                // shown with three decimals, e.g. 156.25 becomes "156.250", in red when the error
                // field is set. error must be assigned before this setter runs, as updateControl
                // does.
                if (value != -1)
                {
                    _outputFrequency = value;
                    if (error)
                    {
                        output_TextBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        output_TextBox.ForeColor = Color.Black;
                    }
                    output_TextBox.Text = _outputFrequency.ToString("F3");
                }
                else
                {
                    _outputFrequency = value;
                    output_TextBox.ForeColor = Color.Black;
                    output_TextBox.Text = "Disabled";
                }

            }
        }

        /// <summary>
        /// Holds -1 while the buffer is disabled.
        /// </summary>
        private double _outputFrequency;
        private byte _bufferNumber;
        private byte _stateNumber;
        private Image unpressed;
        private Image pressed;
        private Image scrolled;
        /// <summary>
        /// These flags let updateControl redraw the right image after stateNumber has reset it.
        /// </summary>
        private bool isMouseHover;
        private bool isMouseDown;
        private bool error;

        public OutputBuffer_Control()
        {
            InitializeComponent();
        }

        public OutputBuffer_Control(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public void updateControl(double inputFrequency, bool error)
        {
            this.error = error;
            UInt32 bufferType = 0;
            if (_bufferNumber == 0)
            {
                // Extracts the buffer's two-bit mode; e.g. register 0 = 0x90000000 gives 1 (LVDS)
                // for buffer 0 and 2 (LVCMOS) for buffer 1.
                bufferType = (CDCE62002_Globals.Instance.memory.readRegister(0, false) & 0x30000000) >> 28;
            }
            else if (_bufferNumber == 1)
            {
                bufferType = (CDCE62002_Globals.Instance.memory.readRegister(0, false) & 0xC0000000) >> 30;
            }
            switch (bufferType)
            {
                case 0x0:
                    outputFrequency = -1;
                    stateNumber = 0x0;
                    bufferType_Label.Text = "";
                    break;
                case 0x1:
                    outputFrequency = inputFrequency;
                    stateNumber = 0x1;
                    bufferType_Label.Text = "LVDS";
                    break;
                case 0x2:
                    outputFrequency = inputFrequency;
                    stateNumber = 0x2;
                    bufferType_Label.Text = "LVCMOS";
                    break;
                case 0x3:
                    outputFrequency = inputFrequency;
                    stateNumber = 0x3;
                    // Mode 3 gets one of two labels depending on flag (23, 0).
                    if (CDCE62002_Globals.Instance.memory.readBitRegister(23, 0, false))
                    {
                        bufferType_Label.Text = "LVPECL HS";
                    }
                    else
                    {
                        bufferType_Label.Text = "LVPECL";
                    }
                    break;
            }

            // Runs after stateNumber has set the unpressed image, so a refresh during a hover or
            // press keeps the matching image.
            if (isMouseDown)
            {
                button_PictureBox.Image = pressed;
            }
            else if (isMouseHover)
            {
                button_PictureBox.Image = scrolled;
            }
            else
            {
                button_PictureBox.Image = unpressed;
            }
        }

        private void button_PictureBox_Click(object sender, EventArgs e)
        {
            UInt32 register = 0;
            int positionNumber = 0;
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;
            // Cycles the mode 0 → 1 → 2 → 3 → 0; the setter updates the images at once, while this
            // handler leaves the label and frequency text unchanged.
            if (_stateNumber != 0x3)
            {
                stateNumber++;
            }
            else
            {
                stateNumber = 0x0;
            }
            if (_bufferNumber == 0)
            {
                // The mask clears only this buffer's two bits, so the rest of register 0,
                // including the other buffer's mode, is kept.
                register = (CDCE62002_Globals.Instance.memory.readRegister(0, false) & 0xCFFFFFFF);
                positionNumber = 0x1C;
            }
            else if (_bufferNumber == 1)
            {
                register = CDCE62002_Globals.Instance.memory.readRegister(0, false) & 0x3FFFFFFF;
                positionNumber = 0x1E;
            }
            switch (_stateNumber)
            {
                case 0x0:
                    break;
                case 0x1:
                    // Each case ORs the new mode into the cleared field; for buffer 1 in mode 3,
                    // 0x3 << 30 is negative as an int and the uint cast turns it into 0xC0000000.
                    register = register | (uint)(0x1 << positionNumber);
                    break;
                case 0x2:
                    register = register | (uint)(0x2 << positionNumber);
                    break;
                case 0x3:
                    register = register | (uint)(0x3 << positionNumber);
                    break;
            }
            CDCE62002_Globals.Instance.memory.writeRegister(0, register, false);
            // Turned back on only after the write, so no refresh runs between the read and the
            // write of register 0.
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }

        private void button_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.button_PictureBox.Image = this.scrolled;
            // Tracked so updateControl can show the hover image again after a refresh.
            this.isMouseHover = true;
        }

        private void button_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.button_PictureBox.Image = this.unpressed;
            this.isMouseHover = false;
        }

        private void button_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.button_PictureBox.Image = this.pressed;
            this.isMouseDown = true;
        }

        private void button_PictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Shows the unpressed image even while the pointer still hovers; the hover image
            // returns on the next MouseEnter or updateControl.
            this.button_PictureBox.Image = this.unpressed;
            this.isMouseDown = false;
        }


    }
}
