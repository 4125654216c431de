using System;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;

namespace CDCE62002_GUI.MainGUI.Controls
{
    public class Numeric_TextBox : TextBox
    {
        //********************************************************************
        #region Variable declaration for Numeric_TextBox
        //Numeric_TextBox variable declaration

        //Is the numeric textbox a Hexadecimal ?
        private bool _isHexa;

        //Is the numeric textbox a Decimal ?
        private bool _isDecimal;

        //Declare min possible value
        private double _minValue;

        //Declare max possible value
        private double _maxValue;
        #endregion

        //********************************************************************
        #region Method definitions for Numeric_TextBox
        //Numeric_TextBox method definition

        public Numeric_TextBox()
        {
            InitializeComponent();
        }

        public Numeric_TextBox(IContainer container)
        {
            ///<summary>
            /// Required for Windows.Forms Class Composition Designer support
            ///</summary>
            container.Add(this);

            InitializeComponent();
        }

        //Is the numeric textbox a Decimal ?
        public bool isDecimal
        {
            get { return _isDecimal; }
            // Decimal and hex mode exclude each other, so the first one set to true wins. Setting
            // isHexa after isDecimal is already true leaves isHexa false.
            set { _isDecimal = value & !_isHexa ; }
        }

        //Is the numeric textbox a Hexadecimal ?
        public bool isHexa
        {
            get { return _isHexa; }
            // Mirrors isDecimal: hex mode stays off while decimal mode is on, so the order the
            // designer assigns these matters.
            set { _isHexa = value & !_isDecimal ; }
        }

        //Declare min possible value
        public double minValue
        {
            get { return _minValue; }
            set { _minValue = value; }
        }

        //Declare max possible value
        public double maxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        //Declare behaviour when text is changed
        protected override void OnTextChanged(EventArgs e)
        {
            if (_isHexa)
            {
                int sel = SelectionStart;
                // Assigning Text moves the caret to the start, so its position is saved and
                // restored. The assignment raises OnTextChanged again, but the second pass finds
                // the text already upper case.
                Text = Text.ToUpper();
                SelectionStart = sel;
            }
            if (Text == "")
            {
                // Backspace skips the range check and can empty the box. The box then refills with
                // the minimum, e.g. a minimum of 0 gives "0", written in hex in a hex box.
                Text = _isHexa ? ((UInt64)_minValue).ToString("X") : _minValue.ToString();
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            bool isNumChar;
            bool isSeperator;

            if (_isHexa)
            {
                // Only lower case a-f are accepted as hex letters. OnTextChanged then turns them
                // to upper case.
                isNumChar = ((char.IsDigit(e.KeyChar)) |
                              ((e.KeyChar >= 'a') &&
                               (e.KeyChar <= 'f')));
                isSeperator = false;
            }
            else
            {
                isNumChar = char.IsDigit(e.KeyChar);
                isSeperator = _isDecimal && (e.KeyChar == '.');
            }
            

            // A '.' is accepted only if the text has none yet, or if the current selection holds
            // the existing one, which the keystroke will replace.
            bool validInput =   (isNumChar) |                                               //Here if KeyChar is a numerical value
                                (isSeperator && ((this.Text.IndexOf('.') == -1) |           //or inf KeyChar is a '.' AND
                                                 (this.SelectedText.IndexOf('.') > -1)));   //THE INPUT CAN ONLY HAVE ONE "."

            //check max value and min value if the input is valid        
            if (validInput)
            {
                // This builds the text as it would look after the keystroke replaces the
                // selection. For example, "123" with the '2' selected and '5' typed gives "153".
                string newText = this.Text.Substring(0, this.SelectionStart) +
                                         e.KeyChar.ToString() +
                                         this.Text.Substring(this.SelectionStart + this.SelectionLength,
                                                             this.Text.Length -
                                                             (this.SelectionStart + this.SelectionLength));
                if (_isHexa)
                {
                    // The hex text is read as an unsigned number, e.g. "FF" gives 255, and is
                    // compared against the double bounds.
                    if ((_minValue > UInt64.Parse(newText, System.Globalization.NumberStyles.HexNumber)) |
                        (UInt64.Parse(newText, System.Globalization.NumberStyles.HexNumber) > _maxValue))
                    {
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    double newValue;
                    // Text that does not parse as a number is rejected along with out-of-range
                    // values.
                    if (!double.TryParse(newText, out newValue) ||
                        (_minValue > newValue) | (newValue > _maxValue))
                    {
                        e.Handled = true;
                    }
                }
            }

            //if input is invalid, Backspace is let through
            else if (e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        #endregion

        //********************************************************************
        #region Component Designer generated code
        //Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #endregion
    }
}
