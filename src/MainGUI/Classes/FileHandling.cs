/*
 * Saves and restores the device settings as a tab-separated text file, exports two registers as an
 * Intel HEX record, and copies a file into an EEPROM through the Hera I2C calls before reading it
 * back for comparison. openIni reads every line and passes them to checkIni, which validates a
 * fixed line layout. Only if that passes does loadIni push the values into the shared
 * CDCE62002_Globals singleton (register memory, input text boxes, external component values).
 * saveIni writes that same layout from the same shared state, so a saved file passes checkIni
 * again. Failures are reported by message boxes and a false return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using LoopFilterTool.Classes;

namespace CDCE62002_GUI.MainGUI.Classes
{
    class FileHandling
    {
        #region openIni
        /// <summary>
        /// Returns true whenever the layout check passes, even when the register dialog is shown.
        /// Exceptions from opening or reading the file are not caught here and reach the caller.
        /// </summary>
        public static bool openIni(string fileName)
        {
            FileStream fp = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            // The reader detects the encoding from a byte order mark, so the UTF-8 files written
            // by saveIni read back correctly.
            StreamReader sr = new StreamReader(fp, true);
            List<string> fileValues = new List<string>();
            while (sr.Peek() >= 0)
            {
                fileValues.Add(sr.ReadLine());
            }
            sr.Close();
            fp.Close();
            sr = null;

            //Check if file is a .ini File
            if(checkIni(fileValues.ToArray()))
            {
                loadIni(fileValues.ToArray());
                // When the loaded registers fail checkAllRegisters, a register dialog for this
                // file opens modally and openIni waits until it closes.
                if(CDCE62002_Globals.Instance.memory.checkAllRegisters() == false)
                {
                    MainREG.MainREGForm regForm = new MainREG.MainREGForm(fileName);
                    regForm.updateControl();
                    regForm.ShowDialog();
                }
                return true;
            }
            else
            {
                MessageBox.Show("Error opening file: " + "\n\n" + fileName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion openIni

        #region checkIni
        /// <summary>
        /// Checks the layout by line position: 0 REGISTERS, 1-3 registers, 4 empty, 5 PORTS, 6-9
        /// ports, 10 empty, 11 INPUTS, 12 PRI, 13 AUX, 14 empty, 15 EXTERNAL COMPONENTS, 16-18 C4,
        /// R4, C5. Lines after 18 are ignored. An input or component line without a tab makes
        /// splitted[1] throw, and the catch turns that into false.
        /// </summary>
        private static bool checkIni(string[] fileValues)
        {
            try
            {
                //Check File length
                if (fileValues.Length < 19)
                {
                    return false;
                }
                //Check Header
                if (fileValues[0] != "REGISTERS")
                {
                    return false;
                }

                //Check Registers
                uint index;
                string[] splitted;
                for (int i = 1; i < (4); i++)
                {
                    splitted = fileValues[i].Split('\t');
                    if (splitted == null)
                    {
                        return false;
                    }
                    if (splitted.Length != 2)
                    {
                        return false;
                    }
                    // The value must be hex digits only, with no prefix, sign or spaces, and the
                    // index must be a plain unsigned number. For example, "1\tAB12" passes, while
                    // "1\t0xAB12" fails on the x.
                    if (!(Regex.IsMatch(splitted[1], @"\A\b[0-9a-fA-F]+\b\Z")) || !uint.TryParse(splitted[0], out index))
                    {
                        return false;
                    }
                    // Indexes must appear in order, so fileValues[1] must carry 0, fileValues[2]
                    // must carry 1, and fileValues[3] must carry 2.
                    if (index != (i - 1))
                    {
                        return false;
                    }
                }

                //Check empty line
                if (fileValues[4] != "")
                {
                    return false;
                }
                //Check PORTS header
                if (fileValues[5] != "PORTS")
                {
                    return false;
                }
                //Check Ports
                for (int i = 6; i < 10; i++)
                {
                    splitted = fileValues[i].Split('\t');
                    if (splitted == null)
                    {
                        return false;
                    }
                    if (splitted.Length != 2)
                    {
                        return false;
                    }
                    if (!(Regex.IsMatch(splitted[1], @"\A\b[0-9a-fA-F]+\b\Z")) || !uint.TryParse(splitted[0], out index))
                    {
                        return false;
                    }
                    // Port lines carry indexes 0 to 3, so fileValues[6] must hold port 0.
                    if (index != (i - 6))
                    {
                        return false;
                    }
                }
                //Check empty line
                if (fileValues[10] != "")
                {
                    return false;
                }
                //Check INPUTS header
                if (fileValues[11] != "INPUTS")
                {
                    return false;
                }
                //Check Input PRI
                double inputFrequency;
                splitted = fileValues[12].Split('\t');
                // The frequencies only have to parse as doubles in the current culture. loadIni
                // keeps them as their original text.
                if ((splitted[0] != "PRI") || (!(double.TryParse(splitted[1], out inputFrequency))))
                {
                    return false;
                }

                //Check Input AUX
                splitted = fileValues[13].Split('\t');
                if ((splitted[0] != "AUX") || (!(double.TryParse(splitted[1], out inputFrequency))))
                {
                    return false;
                }

                //Check empty line
                if (fileValues[14] != "")
                {
                    return false;
                }
                //Check External COMPONENTS header
                if (fileValues[15] != "EXTERNAL COMPONENTS")
                {
                    return false;
                }
                //Check C4
                splitted = fileValues[16].Split('\t');
                // A GetNumericValue result of -1 is treated as an unparsable component value.
                if ((splitted[0] != "C4") || (LoopFilterTool.Classes.MetricDouble.GetNumericValue(splitted[1]) == -1))
                {
                    return false;
                }
                //Check R4
                splitted = fileValues[17].Split('\t');
                if ((splitted[0] != "R4") || (LoopFilterTool.Classes.MetricDouble.GetNumericValue(splitted[1]) == -1))
                {
                    return false;
                }
                //Check C5
                splitted = fileValues[18].Split('\t');
                if ((splitted[0] != "C5") || (LoopFilterTool.Classes.MetricDouble.GetNumericValue(splitted[1]) == -1))
                {
                    return false;
                }

                return true;
            }

            catch
            {
                return false;
            }
        }

        #endregion checkIni

        #region loadIni
        /// <summary>
        /// Assumes checkIni has already passed: it reads the same line positions and does no
        /// checking of its own.
        /// </summary>
        private static void loadIni(string[] fileValues)
        {
            string[] splitted;
            for (int i = 1; i < (4); i++)
            {
                splitted = fileValues[i].Split('\t');
                // Register i-1 gets its text parsed in base 16, so "0000ABCD" becomes 0xABCD.
                CDCE62002_Globals.Instance.memory.writeRegister((byte)(i - 1), Convert.ToUInt32(splitted[1], 16), false);
            }
            //Read Ports
            for (int i = 6; i < 10; i++)
            {
                splitted = fileValues[i].Split('\t');
                // The byte cast keeps only the low 8 bits of a port value, so "1FF" would load as
                // 0xFF.
                CDCE62002_Globals.Instance.memory.writePort((byte)(i - 6), (byte)Convert.ToUInt32(splitted[1], 16), false);
            }

            //Read Input Frequencies
            splitted = fileValues[12].Split('\t');
            // Input frequencies go into the text boxes as text, not as parsed numbers.
            CDCE62002_Globals.Instance.input_textBox.Text = splitted[1];
            splitted = fileValues[13].Split('\t');
            CDCE62002_Globals.Instance.inputAUX_textBox.Text = splitted[1];

            //Read External Components
            splitted = fileValues[16].Split('\t');
            // C4 maps to c2_extern, R4 to r2_extern and C5 to c1_extern. saveIni uses the same
            // mapping, so the two methods must change together.
            CDCE62002_Globals.Instance.c2_extern = MetricDouble.GetNumericValue(splitted[1]);
            splitted = fileValues[17].Split('\t');
            CDCE62002_Globals.Instance.r2_extern = MetricDouble.GetNumericValue(splitted[1]);
            splitted = fileValues[18].Split('\t');
            CDCE62002_Globals.Instance.c1_extern = MetricDouble.GetNumericValue(splitted[1]);
        }

        #endregion loadIni

        #region saveIni
        /// <summary>
        /// Writes the layout checkIni expects, with registers as 8 hex digits, ports as 2 and blank
        /// lines between sections, so openIni can reopen the file.
        /// </summary>
        public static bool saveIni(string fileName)
        {
            FileStream fp;
            StreamWriter sw;

            try
            {
                //Delete Old File if existent
                if (File.Exists(fileName))
                {
                    // An existing file is removed first because the stream below uses CreateNew,
                    // which fails if the file exists.
                    File.Delete(fileName);
                }

                //Create new File
                fp = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
                // Encoding.UTF8 writes a byte order mark, which the reader in openIni detects.
                sw = new StreamWriter(fp, Encoding.UTF8);
                
                //Print Registers Header
                sw.WriteLine("REGISTERS");
                for (byte i = 0; i < 3; i++)
                {
                    sw.WriteLine(i.ToString() + "\t" + CDCE62002_Globals.Instance.memory.readRegister(i, false).ToString("X8"));
                }

                //Print Ports Header
                sw.WriteLine("");
                sw.WriteLine("PORTS");
                for (byte i = 0; i < 4; i++)
                {
                    sw.WriteLine(i.ToString() + "\t" + CDCE62002_Globals.Instance.memory.readPort(i, false).ToString("X2"));
                }

                //Print Input Frequency
                sw.WriteLine("");
                sw.WriteLine("INPUTS");
                sw.WriteLine("PRI" + "\t" + CDCE62002_Globals.Instance.input_textBox.Text);
                sw.WriteLine("AUX" + "\t" + CDCE62002_Globals.Instance.inputAUX_textBox.Text);

                //Print External Components
                sw.WriteLine("");
                sw.WriteLine("EXTERNAL COMPONENTS");
                // Values are formatted with MetricDouble.GetStringValue so that checkIni and
                // loadIni can parse them back with GetNumericValue.
                sw.WriteLine("C4" + "\t" + MetricDouble.GetStringValue(CDCE62002_Globals.Instance.c2_extern));
                sw.WriteLine("R4" + "\t" + MetricDouble.GetStringValue(CDCE62002_Globals.Instance.r2_extern));
                sw.WriteLine("C5" + "\t" + MetricDouble.GetStringValue(CDCE62002_Globals.Instance.c1_extern));

                sw.Close();
                fp.Close();
                sw = null;

                return true;
            }
            catch
            {
                MessageBox.Show("Error saving file: " + "\n\n" + fileName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion saveIni

        #region saveHex
        /// <summary>
        /// Writes one Intel HEX data record holding registers 0 and 1 as 8 bytes at address 0,
        /// followed by the end-of-file record. Register 2 and the ports are not written.
        /// </summary>
        public static bool saveHex(string fileName)
        {
            FileStream fp;
            StreamWriter sw;
            string print;

            try
            {
                //Delete existing file
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }

                fp = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
                sw = new StreamWriter(fp);

                long hexSum = 0;

                // Byte count 08, address 0000 and record type 00 (data) open the record.
                sw.Write(":08000000");

                for (byte i = 0; i < 2; i++)
                {
                    print = string.Format("{0:X}", CDCE62002_Globals.Instance.memory.readRegister(i, false));
                    // Left-pads to 8 digits so each register fills exactly 4 data bytes; for
                    // example, 0xABC becomes 00000ABC.
                    for (int j = print.Length; j < 8; j++)
                    {
                        print = "0" + print;
                    }
                    sw.Write(print);

                    hexSum += ((CDCE62002_Globals.Instance.memory.readRegister(i, false) & 0xFF000000) >> 24)
                            + ((CDCE62002_Globals.Instance.memory.readRegister(i, false) & 0x00FF0000) >> 16)
                            + ((CDCE62002_Globals.Instance.memory.readRegister(i, false) & 0x0000FF00) >> 8)
                            + (CDCE62002_Globals.Instance.memory.readRegister(i, false) & 0x000000FF);
                }

                // The checksum is the two's complement of the low byte of the sum of all record
                // bytes: the data sum plus the count 8, since the address and type are zero. For
                // example, a data sum of 0x1F0 gives 0x1F8, whose negation masked to 0xFF is 0x08.
                print = string.Format("{0:X}", (-(hexSum + 8) & 0xFF));
                // A checksum below 0x10 formats as one digit, so a leading zero keeps it two
                // characters wide.
                if (print.Length < 2)
                {
                    sw.Write("0");
                }
                sw.Write(print + "\n");

                sw.WriteLine(":00000001FF");

                sw.Close();
                fp.Close();

                sw = null;
                fp = null;

                return true;

            }
            catch
            {
                MessageBox.Show("Error saving file: " + "\n\n" + fileName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion saveHex

        #region downloadFw
        /// <summary>
        /// Writes the file one character at a time to consecutive I2C addresses from 0, then
        /// rereads the file and compares each character with the value read back from the same
        /// address. Returns true only when every character matches.
        /// </summary>
        public static bool downloadFw(string fileName)
        {
            FileStream fp = null;
            StreamReader sr;

            try
            {
                // Initialize USB-I2C on Hera module
                CDCE62002_DLL.Hera_SetI2DeviceAddres(0xA0, 3);

                fp = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(fp, true);

                long buffer = 0;
                int firmwarePacket = 0;
                int start2 = 0;
                int counter = 0;

                //Write firmware to EEPROM
                do
                {
                    // StreamReader.Read returns decoded characters, not raw file bytes, so a byte
                    // order mark is skipped and multi-byte text is written as character values.
                    buffer = sr.Read();
                    // The end of the file is not written to the EEPROM.
                    if (buffer == -1)
                    {
                        break;
                    }
                    firmwarePacket = (int)buffer;
                    // A return value of 1 is treated as a write failure, which ends the download
                    // without the read-back.
                    if (CDCE62002_DLL.Hera_WriteI2C(counter, 1, firmwarePacket) == 1)
                    {
                        MessageBox.Show("Error while writing firmware to EEPROM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    {
                        // counter is the address of the next character; after the loop it equals
                        // the number of characters written.
                        counter++;
                    }

                } while (buffer != -1);

                //Read firmware from EEPROM and compare it to the file, read again from its start
                fp.Position = 0;
                // A new reader is created because the first one has already buffered and consumed
                // data. The first reader is not closed, because that would also close fp.
                sr = new StreamReader(fp, true);
                while (true)
                {
                    buffer = sr.Read();
                    // This read happens on every pass, including the pass that reaches the end of
                    // the file, and only its -1 result is checked here.
                    if (CDCE62002_DLL.Hera_ReadI2C(start2, 1, 0) == -1)
                    {
                        MessageBox.Show("Error while verifying firmware from EEPROM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    if (buffer == -1) 
                    {
                        MessageBox.Show("Succesfully finished processing", "Firmware", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    // A second read of the same address supplies the value to compare. For
                    // example, file text "AB" must read back 65 at address 0 and 66 at address 1.
                    if (CDCE62002_DLL.Hera_ReadI2C(start2, 1, 0) != buffer)
                    {
                        MessageBox.Show("Error in Firmware", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    start2++;
                }

                return true;

            }
            catch
            {
                // Exceptions, such as a missing file or a DLL that fails to load, end the download
                // with false and no message box.
                return false;
            }
            finally
            {
                // Closing the file stream also ends the readers on it.
                if (fp != null)
                {
                    fp.Close();
                }
            }
        }
        #endregion downloadFw
    }
}
