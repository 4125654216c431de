/*
 * Holds one shared, eagerly created object with the GUI's application-wide state: connection and
 * refresh flags, loop-filter values, two numeric input boxes, the memory object and the
 * frequency-planner inputs. It also holds static lookup tables of divider settings and register
 * bit names. Other code reads and writes these members through Instance, so every change is seen
 * by all callers.
 */
using System;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI.Controls;

namespace CDCE62002_GUI.MainGUI.Classes
{
    class CDCE62002_Globals
    {
        #region Singleton
        /// <summary>
        /// Created by the static field initializer before first use, so Instance never returns null
        /// and needs no locking.
        /// </summary>
        static CDCE62002_Globals _Instance = new CDCE62002_Globals();
        public static CDCE62002_Globals Instance
        {
            get
            {
                return _Instance;
            }
        }
        /// <summary>
        /// Private, so Instance is the only way to reach the object; it fills in defaults that
        /// callers can rely on before anything else is set.
        /// </summary>
        private CDCE62002_Globals()
        {
            autoVCO = true;
            boardCommunicating = false;
            refreshTimerEnabled = true;

            // Both text boxes are built here rather than by the form, so they exist even before
            // any window is shown.
            input_textBox =  new Numeric_TextBox();
            inputAUX_textBox = new Numeric_TextBox();
            memory = new Memory();

            // Frequency planner
            frequencyPlanner_checkBox = new bool[2] { false, false };
            // These planner arrays and the checkbox array each hold two slots, and slot i of each
            // belongs together; input strings start as "1" and the PPM strings as "0" so they
            // parse as numbers.
            frequencyPlanner_inputFreq = new string[2] { "1", "1" };
            frequencyPlanner_inputNegPPM = new string[2] { "0", "0" };
            frequencyPlanner_inputPosPPM = new string[2] { "0", "0" };
        }
        #endregion
        public string appDataFolder;
        public string version = "1.2.1";
        public string password = "ti62002";
        public string fileName = "No file loaded.";
        public bool boardCommunicating { get; set; }
        public bool refreshTimerEnabled { get; set; }
        public bool autoVCO { get; set; }
        /// <summary>
        /// These three values are never set in the constructor, so they stay 0.0 until someone
        /// assigns them.
        /// </summary>
        public double c1_extern { get; set; }
        public double c2_extern { get; set; }
        public double r2_extern { get; set; }
        public Memory memory { get; set; }

        public Numeric_TextBox input_textBox { get; set; }
        public Numeric_TextBox inputAUX_textBox { get; set; }

        #region Relative to Frequency Planner Window
        /// <summary>
        /// Has the same length as fbDividerValues, 67 entries each, so one index addresses both
        /// lists.
        /// </summary>
        static public int[] fbDividerRegisterValues = {
            0b000,0b001, 0b010, 0b011, 0b101, 0b110, 0b1001, 0b111, 0b1010, 0b011000,
            0b1011, 0b1110, 0b10101, 0b1111, 0b011001, 0b010110, 0b010011, 0b1001001,
            0b011010, 0b010111, 0b011110, 0b011011, 0b0110101, 0b011111, 0b111001,
            0b1001011, 0b110110, 0b110011, 0b1010101, 0b111010, 0b110111, 0b1011001,
            0b111110, 0b111011, 0b1010110, 0b1010011, 0b111111, 0b1011010, 0b1010111,
            0b1011110, 0b11011000,  0b1110011, 0b1011011, 0b10110101,  0b1111010, 0b1011111,
            0b10010011,  0b10111001,  0b1111110, 0b1111011, 0b10110110, 0b11011001, 0b10010111,
            0b1111111, 0b10111010, 0b10011011, 0b10110111, 0b10111110, 0b11011010, 0b10011111,
            0b10111011, 0b11011110, 0b10111111, 0b11011011, 0b11111110, 0b11011111, 0b11111111
        };
        /// <summary>
        /// Divider values are kept as strings, as text ready for display, in ascending order from
        /// "8" to "1280".
        /// </summary>
        public static string[] fbDividerValues = {
            "8", "12", "16", "20", "24", "32", "36", "40", "48", "56", "60",
            "64", "72", "80", "84", "96", "100", "108", "112", "120", "128",
            "140", "144", "160", "168", "180", "192", "200", "216", "224",
            "240", "252", "256", "280", "288", "300", "320", "336", "360",
            "384", "392", "400", "420", "432", "448", "480", "500", "504",
            "512", "560", "576", "588", "600", "640", "672", "700", "720",
            "768", "784", "800", "840", "896", "960", "980", "1024", "1120",
            "1280"};
        /// <summary>
        /// The last entry, "Disabled", is not a number, so code that parses these strings has to
        /// handle it separately.
        /// </summary>
        public static string[] bypassDividerValues = { "2", "5", "8", "10", "16", "20", "Disabled"};
        /// <summary>
        /// The values are not in ascending order ("20" comes before "12"), so an entry's position
        /// cannot be taken as its numeric rank.
        /// </summary>
        public static string[] outputDividerValues = { "1", "2", "3", "4", "5", "6", "8", "10", "20", "12", "24", "16", "32" };
        public bool[] frequencyPlanner_checkBox { get; set; }
        public string[] frequencyPlanner_inputFreq { get; set; }
        public string[] frequencyPlanner_inputNegPPM { get; set; }
        public string[] frequencyPlanner_inputPosPPM { get; set; }
        #endregion

        #region Bits Names
        /// <summary>
        /// There are three rows of 28 bit names, indexed as [row, bit]; C# rejects the initializer
        /// if a row has a different count, so adding a name means changing the declared size.
        /// </summary>
        public static string[,] bitsNames = new string[3,28] {
            {"INBUFSELX", "INBUFSELY", "REFSEL", "AUXSEL", "ACDCSEL", "TERMSEL", "REFDIVIDE0", "REFDIVIDE1",
            "REFDIVIDE2", "REFDIVIDE3", "RESERVED", "I70TEST", "ATETEST", "LOCKW0", "LOCKW1", "OUT0DIVRSEL0",
            "OUT0DIVRSEL1", "OUT0DIVRSEL2", "OUT0DIVRSEL3", "OUT1DIVRSEL0", "OUT1DIVRSEL1", "OUT1DIVRSEL2",
            "OUT1DIVRSEL3", "HIPERORMANCE", "OUTBUFSEL0X", "OUTBUFSEL0Y", "OUTBUFSEL1X", "OUTBUFSEL1Y" },
            {"SELVCO", "SELINDIV0", "SELINDIV1", "SELINDIV2", "SELINDIV3", "SELINDIV4", "SELINDIV5", "SELINDIV6", "SELINDIV7", "SELPRESCA", "SELPRESCB", "SELFBDIV0", "SELFBDIV1",
            "SELFBDIV2", "SELFBDIV3", "SELFBDIV4", "SELFBDIV5", "SELFBDIV6", "SELFBDIV7", "SELBPDIV0", "SELBPDIV1", "SELBPDIV2", "LFRCSEL0", "LFRCSEL1", "LFRCSEL2", "LFRCSEL3",
            "RESERVED", "RESERVED"},
            {"RESERVED", "RESERVED", "RESERVED", "RESERVED", "RESERVED", "RESERVED", "PLLLOCKPIN", "/PD", "/SYNC", "RESERVED", "VERSION0", "VERSION1", "VERSION2",
            "CALSELECT", "RESERVED", "RESERVED", "RESERVED", "RESERVED", "RESERVED", "RESERVED", "PLLRESET", "TITSTCFG0", "TITSTCFG1", "TITSTCFG2", "TITSTCFG3", "RESERVED", "RESERVED", "RESERVED"}
        };
        #endregion
    }
}
