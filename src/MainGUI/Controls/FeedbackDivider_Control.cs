using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Windows;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainGUI.Controls
{
    public partial class FeedbackDivider_Control : UserControl
    {
        private double _outputFrequency;
        /// <summary>
        /// Set by updateControl before outputFrequency, because the setter reads it to pick the
        /// label color.
        /// </summary>
        private bool error;
        private FeedbackDivider_Form form;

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

        public FeedbackDivider_Control()
        {
            InitializeComponent();
        }

        public FeedbackDivider_Control(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }
        /// <summary>
        /// Divides the prescaler output by N, the same lookups as VCO_Control.getFeedbackDivFrequency:
        /// the fbDividerValues entry whose fbDividerRegisterValues matches register 1 bits 22-15,
        /// times the bypassDividerValues entry at register 1 bits 25-23 unless they hold 7
        /// ("Disabled"). With no match, or bits 25-23 at 6, N is 0 and the output is 0. For
        /// example, 1000 MHz with code 7 (40) and bypass 7 gives 25 MHz.
        /// </summary>
        public void updateControl(double inputFrequency, bool error)
        {
            this.error = error;

            uint register = CDCE62002_Globals.Instance.memory.readRegister(1);
            double divider = 0;

            for (int i = 0; i < CDCE62002_Globals.fbDividerRegisterValues.Length; i++)
            {
                if (CDCE62002_Globals.fbDividerRegisterValues[i] == (register & 0x7F8000) >> 15)
                {
                    divider = double.Parse(CDCE62002_Globals.fbDividerValues[i]);
                    break;
                }
            }

            uint bypass = (register & 0x3800000) >> 23;
            if (bypass < 6)
            {
                divider *= double.Parse(CDCE62002_Globals.bypassDividerValues[bypass]);
            }
            else if (bypass == 6)
            {
                divider = 0;
            }

            dividerLabel.Text = "N = " + divider.ToString();

            if (divider == 0)
            {
                outputFrequency = 0;
            }
            else
            {
                outputFrequency = inputFrequency / divider;
            }
        }

        private void feedbackDivider_Click(object sender, EventArgs e)
        {
            // A new modal form is created on each click. ShowDialog blocks until it closes.
            form = new FeedbackDivider_Form();
            form.ShowDialog(this);
        }
    }
}
