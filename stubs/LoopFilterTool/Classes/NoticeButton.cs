// Stand-in for the separate loop filter tool: only the members this program calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LoopFilterTool.Classes
{
    /// <summary>
    /// A small "!" (warning) or "i" (notice) button. Its tooltip shows errorMessage and a click
    /// shows it in a message box.
    /// </summary>
    public class NoticeButton : Button
    {
        private string _errorMessage;
        private bool _isWarning;
        private string caption;
        private ToolTip toolTip;

        public NoticeButton(string errorMessage, string caption, ToolTip toolTip)
        {
            this.caption = caption;
            this.toolTip = toolTip;
            this.Size = new Size(20, 20);
            this.Padding = Padding.Empty;
            // At 20x20, Mono clips the default 8.25 pt text away; 7 pt fits.
            this.Font = new Font(this.Font.FontFamily, 7f, FontStyle.Bold);
            this.UseVisualStyleBackColor = false;
            this.errorMessage = errorMessage;
            this.isWarning = true;
        }

        /// <summary>
        /// The text of the tooltip and of the message box.
        /// </summary>
        public string errorMessage
        {
            get { return this._errorMessage; }
            set
            {
                this._errorMessage = value;
                this.toolTip.SetToolTip(this, value);
            }
        }

        /// <summary>
        /// True shows a warning ("!" on orange), false a notice ("i" on light blue).
        /// </summary>
        public bool isWarning
        {
            get { return this._isWarning; }
            set
            {
                this._isWarning = value;
                this.Text = value ? "!" : "i";
                this.BackColor = value ? Color.Orange : Color.LightSkyBlue;
            }
        }

        /// <summary>
        /// Shows errorMessage with the caption.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            MessageBox.Show(this._errorMessage, this.caption, MessageBoxButtons.OK,
                this._isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }
    }
}
