using System;
using System.Windows.Forms;
using CDCE62002_GUI.Properties;

namespace CDCE62002_GUI.MainGUI.Controls
{
    /// <summary>
    /// Class used to represent the primary Input Buffer control. It only shows the buffer's
    /// picture, which follows the mouse like InputAuxBuffer_Control.
    /// </summary>
    public partial class InputBuffer_Control : UserControl
    {
        #region Event Handlers

        private void inputBuffer_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.inputBuffer_PictureBox.Image = scrolled;
        }

        private void inputBuffer_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.inputBuffer_PictureBox.Image = unpressed;
        }

        private void inputBuffer_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.inputBuffer_PictureBox.Image = pressed;
        }

        /// <summary>
        /// Releasing the button shows the unpressed image even while the pointer is still over the
        /// control. The hover image returns only on the next MouseEnter.
        /// </summary>
        private void inputBuffer_PictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            this.inputBuffer_PictureBox.Image = unpressed;
        }

        #endregion
    }
}
