using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CDCE62002_GUI.MainSPI.Windows;
using CDCE62002_GUI.MainGUI.Controls;
using CDCE62002_GUI.MainGUI.Classes;


namespace CDCE62002_GUI.MainSPI.Controls
{
    public partial class Register_Control : UserControl
    {
        public Register_Control()
        {
            InitializeComponent();
        }
        public Register_Control(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        
        
        
        /// <summary>
        /// Getter/Setter for the register number, we also update the name of the control at the same time
        /// </summary>
        uint _registerNumber; 
        public uint registerNumber
        {
            get { return _registerNumber; }
            set { _registerNumber = value;register_Label.Text = "Register "+_registerNumber.ToString();}
        }
        
        /// <summary>
        /// Get the value inside the hexadecimal textbox of the control
        /// </summary>
        public uint registerValue()
        {
            return Convert.ToUInt32(hexa_TextBox.Text,16);
        }
        
        /// <summary>
        /// Update if SPI is connected and auto-update is active
        /// </summary>
        public void updateControl(bool isEVM, bool autoUpdate)
        {
            deviceDetected = isEVM;
            autoUpdateTimer = autoUpdate;
            read_Button.Enabled = deviceDetected && !autoUpdateTimer;
            write_Button.Enabled = deviceDetected && !autoUpdateTimer;
            updateRegister(autoUpdateTimer);
        }
        
        /// <summary>
        /// Update the hexadecimal textbox value with the register value
        /// </summary>
        public void updateRegister(bool autoUpdate)
        {
            // "X8" always gives eight upper-case hex digits. Only the low 8 bits of the register
            // number reach the memory call.
            hexa_TextBox.Text =CDCE62002_Globals.Instance.memory.readRegister((byte)_registerNumber,autoUpdate).ToString("X8");
        }
        
        
        bool deviceDetected,autoUpdateTimer;
        
        /// <summary>
        /// Update the hexadecimal textbox value with the register value on load
        /// </summary>
        private void Register_Control_Load(object sender, EventArgs e)
        {
            // Uses the flag from the last updateControl call, or false if none came before load.
            updateRegister(autoUpdateTimer);
        }

        /// <summary>
        /// Write the new register value to the EVM when leaving the register's hexadecimal textbox (LoseFocus)
        /// </summary>
        private void hexa_TextBox_Leave(object sender, EventArgs e)
        {
            // Padding is counted before the write and applied after it, so the device gets the
            // typed value and the field then shows all eight digits, e.g. "1F" gives a delta of 6
            // and becomes "0000001F". Longer text gives a negative delta and no padding.
            int delta = 8-hexa_TextBox.Text.Length;
            CDCE62002_Globals.Instance.memory.writeRegister((byte)_registerNumber, Convert.ToUInt32(hexa_TextBox.Text, 16),false);
            for (int i = 0; i < delta; i++)
            {
                hexa_TextBox.Text = "0" + hexa_TextBox.Text;
            }
        }
        
        
        /// <summary>
        /// This is the Bits_Form form, created and shown after click on bits_Button.
        /// </summary>
        private Bits_Form bits_form;

        /// <summary>
        /// Event that lauches the Bits_Form dialog (Button click event). 
        /// </summary>
        private void bits_Button_Click(object sender, EventArgs e)
        {
            // Flush the typed value first so the dialog starts from what the field shows.
            CDCE62002_Globals.Instance.memory.writeRegister((byte)_registerNumber, Convert.ToUInt32(hexa_TextBox.Text, 16),false);
            bits_form = new Bits_Form((byte)registerNumber, deviceDetected);
            bits_form.ShowDialog(this);
            bits_form.Dispose();
            // Read back afterwards so edits made in the dialog appear in the field.
            updateRegister(false);
        }
        
        /// <summary>
        /// Event that reads the register's value from the EVM. This function is called when clicking on the read button
        /// </summary>
        private void read_Button_Click(object sender, EventArgs e)
        {
            updateRegister(true);
        }
        
        /// <summary>
        /// Event that writes the register's value to the EVM. This function is called when clicking on the write button
        /// </summary>
        private void write_Button_Click(object sender, EventArgs e)
        {
            // Differs from the write on Leave only in the last argument.
            CDCE62002_Globals.Instance.memory.writeRegister((byte)_registerNumber, Convert.ToUInt32(hexa_TextBox.Text, 16),true);
        }

        private void hexa_TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Moving focus off the field raises Leave, so pressing Return writes the typed value.
            if (e.KeyCode == Keys.Return) bits_Button.Focus();
        }
        
        public bool onFocus
        {
            get { return hexa_TextBox.Focused; }
        }
    }
}
