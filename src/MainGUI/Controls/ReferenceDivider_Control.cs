using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainGUI.Controls
{
    public partial class ReferenceDivider_Control : UserControl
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

        public ReferenceDivider_Control()
        {
            InitializeComponent();
        }

        public ReferenceDivider_Control(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }
        /// <summary>
        /// Divides the primary input by (register 0 bit 13 + 1) * (register 0 bits 12-10 + 1), the
        /// reference part of the R divider in EvmStatus_Control. For example, bit 13 set and bits
        /// 12-10 at 2 give /6.
        /// </summary>
        public void updateControl(double inputFrequency)
        {
            uint register = CDCE62002_Globals.Instance.memory.readRegister(0);
            uint divider = (((register & 0x2000) >> 13) + 1) * (((register & 0x1C00) >> 10) + 1);

            dividerLabel.Text = "/" + divider.ToString();
            outputFrequency = inputFrequency / divider;
        }
    }
}
