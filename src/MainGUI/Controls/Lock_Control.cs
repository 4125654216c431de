using System;
using System.ComponentModel;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Windows;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainGUI.Controls
{
    public partial class Lock_Control : UserControl
    {
        private Lock_Form form;

        /// <summary>
        /// Without a device, the LED is forced off and no register is read.
        /// </summary>
        public void updateControl(bool deviceDetected)
        {

            if (deviceDetected)
            {
                // Bit 6 of register 2 drives the LED. While it reads false, writeBitPort(6, 0, true,
                // true) is called on every update, not only when lock is first lost.
                if (CDCE62002_Globals.Instance.memory.readBitRegister(6, 2, true))
                {
                    lock_led.Status = true;
                }
                else
                {
                    lock_led.Status = false;
                    CDCE62002_Globals.Instance.memory.writeBitPort(6, 0, true, true);
                }
            }
            else
                lock_led.Status = false;
        }

        public Lock_Control()
        {
            InitializeComponent();
        }

        public Lock_Control(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        private void lock_Button_Click(object sender, EventArgs e)
        {
            form = new Lock_Form();
            form.ShowDialog(this);
            form.Dispose();
        }
    }
}
