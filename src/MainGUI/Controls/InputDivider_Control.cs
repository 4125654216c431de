using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainGUI.Controls
{
    public partial class InputDivider_Control : UserControl
    {
        private double _outputFrequency;

        public double outputFrequency
        {
            get { return _outputFrequency; }
            set
            {
                _outputFrequency = value;
                outputLabel.Text = _outputFrequency.ToString("F3") + " MHz";
            }
        }

        public InputDivider_Control()
        {
            InitializeComponent();
        }

        public InputDivider_Control(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }
        /// <summary>
        /// Divides the smart mux output by register 1 bits 12-5 (SELINDIV0-7, mask 0x1FE0) + 1, so
        /// the field 0 to 255 gives /1 to /256.
        /// </summary>
        public void updateControl(double inputFrequency)
        {
            uint divider = ((CDCE62002_Globals.Instance.memory.readRegister(1) & 0x1FE0) >> 5) + 1;

            dividerLabel.Text = "/" + divider.ToString();
            outputFrequency = inputFrequency / divider;
        }
    }
}
