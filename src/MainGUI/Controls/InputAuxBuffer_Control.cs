using System;
using System.Windows.Forms;
using LoopFilterTool;
using CDCE62002_GUI.Properties;

namespace CDCE62002_GUI.MainGUI.Controls
{
    /// <summary>
    /// Class used to represent the Input AUX Buffer control and its value which 
    /// specifies its enable status and state.
    /// </summary>
    public partial class InputAuxBuffer_Control : UserControl
    {
        #region Event Handlers

        private void inputAuxBuffer_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.inputAuxBuffer_PictureBox.Image = scrolled;
        }

        private void inputAuxBuffer_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.inputAuxBuffer_PictureBox.Image = unpressed;
        }

        private void inputAuxBuffer_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.inputAuxBuffer_PictureBox.Image = pressed;
        }

        /// <summary>
        /// Releasing the button shows the unpressed image even while the pointer is still over the
        /// control. The hover image returns only on the next MouseEnter.
        /// </summary>
        private void inputAuxBuffer_PictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            this.inputAuxBuffer_PictureBox.Image = unpressed;
        }

        #endregion
    }
}
