// Stand-in for the separate loop filter tool: only the members this program calls.
using System;
using System.Drawing;
using System.Windows.Forms;
using LoopFilterTool.Classes;

namespace LoopFilterTool.Forms
{
    /// <summary>
    /// A modal dialog that shows the dividers and the primary input, and edits the loop filter
    /// setting (0 to 15) and the external C1, C2 and R2. Only OK keeps the edits.
    /// </summary>
    public class LoopFilter_MainForm : Form
    {
        private int lft_Index;
        private int r_divider;
        private int n_divider;
        private int p_divider;
        private int m_divider;
        private double c1_extern;
        private double c2_extern;
        private double r2_extern;
        private string primaryInput;

        private Label primaryInput_Label;
        private Label r_Label;
        private Label n_Label;
        private Label p_Label;
        private Label m_Label;
        private ComboBox lft_ComboBox;
        private TextBox c1_TextBox;
        private TextBox c2_TextBox;
        private TextBox r2_TextBox;
        private Button ok_Button;
        private Button cancel_Button;

        public LoopFilter_MainForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the controls: a caption and a value on each row, OK and Cancel at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.primaryInput_Label = this.addRow("Primary input:", new Label(), "primaryInput_Label", 0);
            this.r_Label = this.addRow("R divider:", new Label(), "r_Label", 1);
            this.n_Label = this.addRow("N divider:", new Label(), "n_Label", 2);
            this.p_Label = this.addRow("P divider:", new Label(), "p_Label", 3);
            this.m_Label = this.addRow("M divider:", new Label(), "m_Label", 4);
            this.lft_ComboBox = this.addRow("Loop filter (LFRCSEL):", new ComboBox(), "lft_ComboBox", 5);
            this.c1_TextBox = this.addRow("C1 (F):", new TextBox(), "c1_TextBox", 6);
            this.c2_TextBox = this.addRow("C2 (F):", new TextBox(), "c2_TextBox", 7);
            this.r2_TextBox = this.addRow("R2 (Ohm):", new TextBox(), "r2_TextBox", 8);

            this.lft_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = 0; i < 16; i++)
            {
                this.lft_ComboBox.Items.Add(i.ToString());
            }

            // 
            // ok_Button
            // 
            this.ok_Button = new Button();
            this.ok_Button.Location = new Point(96, 250);
            this.ok_Button.Name = "ok_Button";
            this.ok_Button.Size = new Size(75, 23);
            this.ok_Button.Text = "OK";
            this.ok_Button.UseVisualStyleBackColor = true;
            this.ok_Button.Click += new EventHandler(this.ok_Button_Click);
            // 
            // cancel_Button
            // 
            this.cancel_Button = new Button();
            this.cancel_Button.DialogResult = DialogResult.Cancel;
            this.cancel_Button.Location = new Point(177, 250);
            this.cancel_Button.Name = "cancel_Button";
            this.cancel_Button.Size = new Size(75, 23);
            this.cancel_Button.Text = "Cancel";
            this.cancel_Button.UseVisualStyleBackColor = true;
            // 
            // LoopFilter_MainForm
            // 
            this.AcceptButton = this.ok_Button;
            this.CancelButton = this.cancel_Button;
            this.ClientSize = new Size(264, 285);
            this.Controls.Add(this.ok_Button);
            this.Controls.Add(this.cancel_Button);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoopFilter_MainForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Loop Filter Tool";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Adds a caption label and the given control on row 0, 1, 2 ... and returns the control.
        /// </summary>
        private T addRow<T>(string caption, T control, string name, int row) where T : Control
        {
            Label captionLabel = new Label();
            captionLabel.AutoSize = true;
            captionLabel.Location = new Point(12, 15 + (row * 26));
            captionLabel.Text = caption;
            this.Controls.Add(captionLabel);

            control.Location = new Point(152, 12 + (row * 26));
            control.Name = name;
            control.Size = new Size(100, 20);
            this.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Stores the values and shows them. C1, C2 and R2 are shown as metric text.
        /// </summary>
        public void inputParams(int lft_Index, int r_divider, int n_divider, int p_divider, int m_divider,
                                double c1_extern, double c2_extern, double r2_extern, string primaryInput)
        {
            this.lft_Index = lft_Index;
            this.r_divider = r_divider;
            this.n_divider = n_divider;
            this.p_divider = p_divider;
            this.m_divider = m_divider;
            this.c1_extern = c1_extern;
            this.c2_extern = c2_extern;
            this.r2_extern = r2_extern;
            this.primaryInput = primaryInput;

            this.primaryInput_Label.Text = primaryInput;
            this.r_Label.Text = r_divider.ToString();
            this.n_Label.Text = n_divider.ToString();
            this.p_Label.Text = p_divider.ToString();
            this.m_Label.Text = m_divider.ToString();
            this.lft_ComboBox.SelectedIndex = lft_Index;
            this.c1_TextBox.Text = MetricDouble.GetStringValue(c1_extern);
            this.c2_TextBox.Text = MetricDouble.GetStringValue(c2_extern);
            this.r2_TextBox.Text = MetricDouble.GetStringValue(r2_extern);
        }

        /// <summary>
        /// Hands back the values given to inputParams, with the edits applied if OK was pressed.
        /// </summary>
        public void exportParams(ref int lft_Index, ref int r_divider, ref int n_divider, ref int p_divider, ref int m_divider,
                                 ref double c1_extern, ref double c2_extern, ref double r2_extern, ref string primaryInput)
        {
            lft_Index = this.lft_Index;
            r_divider = this.r_divider;
            n_divider = this.n_divider;
            p_divider = this.p_divider;
            m_divider = this.m_divider;
            c1_extern = this.c1_extern;
            c2_extern = this.c2_extern;
            r2_extern = this.r2_extern;
            primaryInput = this.primaryInput;
        }

        /// <summary>
        /// Keeps the edits; a text GetNumericValue rejects (-1) keeps the old value.
        /// </summary>
        private void ok_Button_Click(object sender, EventArgs e)
        {
            if (this.lft_ComboBox.SelectedIndex >= 0)
            {
                this.lft_Index = this.lft_ComboBox.SelectedIndex;
            }
            this.c1_extern = this.readValue(this.c1_TextBox, this.c1_extern);
            this.c2_extern = this.readValue(this.c2_TextBox, this.c2_extern);
            this.r2_extern = this.readValue(this.r2_TextBox, this.r2_extern);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The value of the text box, or oldValue when the text is not a metric number.
        /// </summary>
        private double readValue(TextBox textBox, double oldValue)
        {
            double value = MetricDouble.GetNumericValue(textBox.Text);
            return (value == -1) ? oldValue : value;
        }
    }
}
