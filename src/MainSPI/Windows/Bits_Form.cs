/*
 * Builds a dialog of 28 check boxes, one per named bit of the register passed in, and writes their
 * states back on OK. The constructor pauses the shared refresh timer, places the boxes in a grid,
 * labels them from the bitsNames table and ticks them from memory. OK writes every bit through
 * writeBitRegister and passes whether a device was detected. Closing the form resumes the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainSPI.Windows
{
    public partial class Bits_Form : Form
    {
        /// <summary>
        /// 28 bits at 7 rows per column give 4 columns. The form's ClientSize and the button
        /// positions do not follow these constants.
        /// </summary>
        private const int bitCount = 28;
        private const int rowsPerColumn = 7;

        private byte register;
        private bool deviceDetected;
        /// <summary>
        /// Entry n holds the box for bit n, so OK can read each bit by its index.
        /// </summary>
        private CheckBox[] bit_CheckBoxes = new CheckBox[bitCount];

        public Bits_Form(byte register, bool deviceDetected)
        {
            InitializeComponent();
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;
            this.register = register;
            this.deviceDetected = deviceDetected;
            this.Text = "Register " + register + " Bits";

            // One check box per bit name, in four columns of seven, read from memory only.
            this.SuspendLayout();
            for (int n = 0; n < bitCount; n++)
            {
                CheckBox checkBox = new CheckBox();
                checkBox.AutoSize = true;
                // The column is n / 7 and the row is n % 7. Example: bit 9 is in column 1, row 2,
                // at point (137, 58).
                checkBox.Location = new Point(12 + (n / rowsPerColumn) * 125, 12 + (n % rowsPerColumn) * 23);
                checkBox.Name = "bit" + n + "_CheckBox";
                checkBox.TabIndex = n;
                checkBox.Text = CDCE62002_Globals.bitsNames[register, n];
                checkBox.UseVisualStyleBackColor = true;
                checkBox.Checked = CDCE62002_Globals.Instance.memory.readBitRegister(n, register);
                bit_CheckBoxes[n] = checkBox;
                this.Controls.Add(checkBox);
            }
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void ok_Button_Click(object sender, EventArgs e)
        {
            // Each bit goes to the board as well when one was found.
            for (int n = 0; n < bitCount; n++)
            {
                CDCE62002_Globals.Instance.memory.writeBitRegister(n, register, bit_CheckBoxes[n].Checked, deviceDetected);
            }
            this.Close();
        }

        private void cancel_Button_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Bits_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }
    }
}
