using System;
using System.Drawing;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Classes;

namespace CDCE62002_GUI.MainREG
{
    public partial class MainREGForm : Form
    {
        /// <summary>
        /// source names where the registers came from: a settings file's path or "EVM".
        /// </summary>
        public MainREGForm(string source)
        {
            InitializeComponent();
            this.Text = "Registers - " + source;
        }

        /// <summary>
        /// Shows registers 0 to 2 from memory. A register whose low four bits are not its own
        /// number is shown in red with a note.
        /// </summary>
        public void updateControl()
        {
            TextBox[] textBoxes = { register0_TextBox, register1_TextBox, register2_TextBox };
            Label[] notes = { register0_NoteLabel, register1_NoteLabel, register2_NoteLabel };
            for (uint i = 0; i < 3; i++)
            {
                uint value = CDCE62002_Globals.Instance.memory.readRegister(i, false);
                textBoxes[i].Text = value.ToString("X8");
                if ((value & 0xF) != i)
                {
                    textBoxes[i].ForeColor = Color.Red;
                    notes[i].Text = "address bits do not match";
                }
                else
                {
                    textBoxes[i].ForeColor = SystemColors.WindowText;
                    notes[i].Text = "";
                }
            }
        }

        private void close_Button_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
