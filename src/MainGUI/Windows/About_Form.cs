/*
 * Opens a dialog that shows the program version, read from the shared globals instance, and closes
 * itself when OK is pressed.
 */
using System;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainGUI.Windows
{
    public partial class About_Form : Form
    {
        public About_Form()
        {
            InitializeComponent();
            version_Label.Text = "Version " + CDCE62002_Globals.Instance.version;
        }

        private void ok_Button_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
