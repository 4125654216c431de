/*
 * xUnit tests that drive the main window through the Ui helpers and check settings persistence,
 * Save As and Open round trips, Intel Hex output, the frequency planner and the EEPROM unlock
 * dialog. Every test shares the CDCE62002_Globals singleton, so each one opens with Ui.Start, puts
 * back any values it changed and closes with Ui.Stop. The asserts come after Stop, so a failing
 * check still closes the window. Settings() turns the state into one pipe-joined string, which
 * lets a single assert compare everything a settings file holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI;
using CDCE62002_GUI.MainGUI.Classes;
using CDCE62002_GUI.MainGUI.Controls;
using CDCE62002_GUI.MainGUI.Windows;
using Xunit;

namespace CDCE62002_GUI.Tests
{
    public class FileAndPlannerTests
    {
        /// <summary>
        /// Written back into G.fileName after a save or open, so the path one test set does not
        /// carry over into later tests that share the singleton.
        /// </summary>
        const string NoFile = "No file loaded.";
        /// <summary>
        /// In Settings() order: three registers in hex, four ports, PRI and AUX at 25, and C4, R4
        /// and C5 at zero.
        /// </summary>
        const string DefaultSettings = "55500040|0383E001|00001802|0|0|0|0|25|25|0|0|0";
        static CDCE62002_Globals G { get { return CDCE62002_Globals.Instance; } }

        [Fact]
        public void FirstStartLoadsShippedSettingsAndClosingSavesThemForTheNextStart()
        {
            // One folder serves both starts, so the second start finds the file the first close
            // saved.
            string user = Ui.NewFolder();
            // Values that differ from the defaults are set before starting, so matching
            // DefaultSettings shows that startup replaced them with the shipped settings.
            SetOthers("30", 1, 1, 1);
            MainGUIForm form = Ui.Start(userFolder: user);
            string loaded = Settings();
            // The PRI is changed after loading; closing the form in Stop saves it.
            Ui.Get<Numeric_TextBox>(form, "inputPRI_TextBox").Text = "30";
            Ui.Stop(form);
            form = Ui.Start(userFolder: user);
            string pri = Ui.Get<Numeric_TextBox>(form, "inputPRI_TextBox").Text;
            Ui.Stop(form);
            Assert.Equal(DefaultSettings, loaded);
            Assert.Equal("30", pri);
        }

        [Fact]
        public void UserSettingsThatAreNotASettingsFileFallBackToDefaults()
        {
            string user = Ui.NewFolder();
            // Ui.Start points XDG_DATA_HOME at this folder, so the program reads this
            // savedData.ini as the user settings.
            Directory.CreateDirectory(Path.Combine(user, "CDCE62002GUI"));
            File.WriteAllText(Path.Combine(user, "CDCE62002GUI", "savedData.ini"), "not settings\n");
            // Non-default values, so the prefix check shows the fallback overwrote them.
            SetOthers("30", 0, 0, 0);
            MainGUIForm form = Ui.Start(userFolder: user); // closes the "Error opening file" box
            string settings = Settings();
            Ui.Stop(form);
            // Only the registers and ports are compared.
            Assert.StartsWith("55500040|0383E001|00001802|0|0|0|0|", settings);
        }

        [Fact]
        public void SaveAsThenOpenRestoresEverySetting()
        {
            MainGUIForm form = Ui.Start();
            string path = Path.Combine(Ui.NewFolder(), "settings.ini");
            // Non-zero C4, R4 and C5 check that each part survives the file round trip.
            SetOthers("30", 4.7e-9, 1.5e3, 22e-12);
            string chosen = Settings();
            // The File menu's opening handler is what sets Save's Enabled, so it runs before that
            // property is read.
            Ui.Click(form, "fileToolStripMenuItem_Click");
            bool saveOff = Ui.Menu(form, "save").Enabled;
            FileMenu(form, "saveAs", path);
            string saved = G.fileName;
            Ui.Click(form, "fileToolStripMenuItem_Click");
            bool saveOn = Ui.Menu(form, "save").Enabled;
            // The settings and file name are cleared, so Open alone has to bring them back.
            SetDefaults();
            G.fileName = NoFile;
            FileMenu(form, "open", path);
            string opened = G.fileName + "|" + Settings();
            // Defaults are restored for the tests that follow.
            SetDefaults();
            G.fileName = NoFile;
            Ui.Stop(form);
            Assert.False(saveOff); // Save waits for a file name
            Assert.True(saveOn);
            Assert.Equal(path, saved);
            Assert.Equal(path + "|" + chosen, opened);
        }

        [Fact]
        public void OpenRefusesAFileThatIsNotASettingsFileAndLoadsNothing()
        {
            MainGUIForm form = Ui.Start();
            string path = Path.Combine(Ui.NewFolder(), "broken.ini");
            SetOthers("30", 0, 0, 0);
            // saveIni writes a valid file, which then gets one field corrupted.
            FileHandling.saveIni(path);
            // Registers and ports that would load, then a PRI that is not a number.
            File.WriteAllText(path, File.ReadAllText(path).Replace("PRI\t30", "PRI\tabc"));
            // Loading starts from the defaults, so a partial load would show up as a change.
            SetDefaults();
            // Starts as true, so a false afterwards proves openIni returned false.
            bool opened = true;
            List<string> seen = Ui.Answer(() => opened = FileHandling.openIni(path));
            string settings = Settings();
            Ui.Stop(form);
            Assert.False(opened);
            // Each entry is a title and a message joined by "|" through Ui.Text.
            Assert.StartsWith("Error|Error opening file: \n\n" + path + "|", Assert.Single(seen));
            Assert.Equal(DefaultSettings, settings);
        }

        [Fact]
        public void SaveAsIntelHexWritesTheRecordAndTheFileMenuShowsTheChecksum()
        {
            MainGUIForm form = Ui.Start();
            string path = Path.Combine(Ui.NewFolder(), "registers.hex");
            // Default registers make the record's bytes match the ones checked below.
            Ui.Memory.loadDefault();
            FileMenu(form, "saveIntelHex", path);
            // Reopening the File menu rebuilds the Intel Hex label from the current registers.
            Ui.Click(form, "fileToolStripMenuItem_Click");
            string label = Ui.Menu(form, "saveIntelHex").Text;
            // The file is deleted so that finding it again proves Save wrote it; G.fileName still
            // holds the hex path.
            File.Delete(path);
            Ui.Menu(form, "save").PerformClick(); // saves that file as Intel Hex again
            G.fileName = NoFile;
            Ui.Stop(form);
            // Bytes 55+50+00+40 + 03+83+E0+01 = 0xE5 + 0x167 = 0x24C; with the count byte 08 it
            // is 0x254, whose two's complement ends in 0x100 - 0x54 = 0xAC.
            Assert.Equal(new[] { ":08000000555000400383E001AC", ":00000001FF" }, File.ReadAllLines(path));
            // The menu sums the data bytes alone, 0x24C: 0x100 - 0x4C = 0xB4.
            Assert.Equal("Save as Intel Hex (Checksum = 0xB4)", label);
        }

        [Fact]
        public void FrequencyPlannerApplyWritesTheChosenSolution()
        {
            MainGUIForm form = Ui.Start();
            Ui.Memory.loadDefault();
            Ui.Memory.writeRegister(0, 0x52A80040); // both output dividers /5: 200 MHz
            int picked = -1;
            // First planner run: a 25 MHz input and output 1 asked for at 100 MHz, then Apply.
            Ui.Answer(Ui.Menu(form, "frequencyPlanner").PerformClick, planner =>
            {
                Ui.Find<TextBox>(planner, "inputFrequency_TextBox").Text = "25";
                Ui.Find<CheckBox>(planner, "inputOutput1_checkBox").Checked = true;
                Ui.Find<TextBox>(planner, "inputOutput1_TextBox").Text = "100";
                Ui.Find<Button>(planner, "calculate_Button").PerformClick();
                // The index is read before OK closes the planner.
                picked = Ui.Find<ComboBox>(planner, "outputPfd_comboBox").SelectedIndex;
                Ui.Find<Button>(planner, "ok_Button").PerformClick();
            });
            // Refresh recomputes the controls from the registers the planner wrote.
            form.refresh();
            double output0 = Ui.Get<OutputDivider_Control>(form, "outputDivider0_Control").outputFrequency;
            // From 100 MHz, R = 2304 = 9 * 256 goes to the board as /12 (double mode 2 * 6) and M = 192.
            Ui.Answer(Ui.Menu(form, "frequencyPlanner").PerformClick, planner =>
            {
                // Second run at 100 MHz chooses the solution whose R is 2304; Array.IndexOf gives
                // -1 if it is not listed.
                Ui.Find<TextBox>(planner, "inputFrequency_TextBox").Text = "100";
                Ui.Find<Button>(planner, "calculate_Button").PerformClick();
                long[] r = ((FrequencyPlanner_Form)planner).RSolutions;
                Ui.Find<ComboBox>(planner, "outputPfd_comboBox").SelectedIndex = Array.IndexOf(r, 2304L);
                Ui.Find<Button>(planner, "ok_Button").PerformClick();
            });
            // The planner keeps its inputs in the singleton, and these are put back for later
            // tests.
            G.frequencyPlanner_checkBox[0] = false; // as its FormClosed stored them
            G.frequencyPlanner_inputFreq[0] = "1";
            form.refresh();
            double pfd = Ui.Get<InputDivider_Control>(form, "inputDivider_Control").outputFrequency;
            double output2304 = Ui.Get<OutputDivider_Control>(form, "outputDivider0_Control").outputFrequency;
            Ui.Stop(form);
            Assert.Equal(0, picked);
            Assert.Equal(100.0, output0);
            // The PFD is 100 / 2304, about 0.0434 MHz, checked to 12 decimal places.
            Assert.Equal(100.0 / 2304, pfd, 12);
            // With R = 2304 the output still comes out at 100 MHz, checked to 9 places.
            Assert.Equal(100.0, output2304, 9);
        }

        [Fact]
        public void FrequencyPlannerWithNoOutputReportsErrorOneAndKeepsApplyOff()
        {
            MainGUIForm form = Ui.Start();
            ToolStripStatusLabel label = null;
            bool apply = true;
            Ui.Answer(Ui.Menu(form, "frequencyPlanner").PerformClick, planner =>
            {
                // Calculates with no output asked for, which the planner reports as error one.
                Ui.Find<Button>(planner, "calculate_Button").PerformClick();
                label = Ui.Get<ToolStripStatusLabel>(planner, "messageResultLabel");
                apply = Ui.Find<Button>(planner, "ok_Button").Enabled;
            });
            Ui.Stop(form);
            Assert.Equal("Error >>    At least one Output must be Enabled and one Output PPM must be zero.", label.Text);
            Assert.Equal(System.Drawing.Color.Red, label.ForeColor);
            Assert.False(apply);
        }

        [Fact]
        public void UnlockWithThePasswordSendsTheUnlockWordToTheBoard()
        {
            MainGUIForm form = Ui.Start();
            // Per Idle's rule, the board poll must finish before Board changes the environment.
            Ui.Idle(form);
            // Start leaves the board off, so it is plugged in here.
            Ui.Board(true);
            CDCE62002_DLL.Hera_Write_SPI_DWORD(0x1F);
            List<string> seen = null;
            bool closed = false;
            // Ctrl+T reaches the KeyUp handler, which opens the unlock dialog.
            Ui.Answer(() => Ui.Call(form, "MainGUIForm_KeyUp", form, new KeyEventArgs(Keys.Control | Keys.T)), unlock =>
            {
                seen = TryPassword(unlock, G.password);
                // The dialog hides itself after a successful unlock.
                closed = !unlock.Visible;
            });
            int word = CDCE62002_DLL.Hera_Read_SPI_DWORD(0xF);
            Ui.Stop(form);
            Assert.StartsWith("Unlock EEPROM|EEPROM succesfully Unlocked.|", Assert.Single(seen));
            Assert.True(closed);
            Assert.Equal(0x04607F, word);
        }

        [Fact]
        public void UnlockKeepsTheDialogForAWrongPasswordAndReportsAMissingBoard()
        {
            // Started without a board, so the correct password fails at the write step.
            MainGUIForm form = Ui.Start();
            List<string> wrong = null, noBoard = null;
            bool keptOpen = false;
            Ui.Answer(() => Ui.Call(form, "MainGUIForm_KeyUp", form, new KeyEventArgs(Keys.Control | Keys.T)), unlock =>
            {
                wrong = TryPassword(unlock, "wrong");
                keptOpen = unlock.Visible;
                // The same dialog is still open after the wrong password, so it can be tried
                // again.
                noBoard = TryPassword(unlock, G.password);
            });
            Ui.Stop(form);
            Assert.StartsWith("Error|Wrong Password!|", Assert.Single(wrong));
            Assert.True(keptOpen);
            Assert.StartsWith("Error|Error while unlocking EEPROM|", Assert.Single(noBoard));
        }

        // Mono does not tick a timer while its tick runs: a nested Ui.Answer closes the message box.
        static List<string> TryPassword(Form unlock, string password)
        {
            Ui.Find<TextBox>(unlock, "password_TextBox").Text = password;
            // Returns the message boxes shown while the click ran.
            return Ui.Answer(Ui.Find<Button>(unlock, "unlock_Button").PerformClick);
        }

        // Registers 0-2 and ports 0-3 unlike the defaults, AUX 12.5, and the PRI and parts given.
        static void SetOthers(string pri, double c4, double r4, double c5)
        {
            // Three register values that differ from the defaults.
            uint[] registers = { 0x52A80040, 0x0383E021, 0x00021802 };
            // Four passes cover ports 0-3; i % 3 writes register 0 twice, both times with the same
            // value.
            for (byte i = 0; i < 4; i++)
            {
                Ui.Memory.writeRegister(i % 3u, registers[i % 3]);
                // Ports get 0x11, 0x22, 0x33 and 0x44.
                Ui.Memory.writePort(i, (byte)(0x11 * (i + 1)), false);
            }
            G.input_textBox.Text = pri;
            G.inputAUX_textBox.Text = "12.5";
            // The parameter c4 goes to c2_extern, r4 to r2_extern and c5 to c1_extern.
            G.c2_extern = c4;
            G.r2_extern = r4;
            G.c1_extern = c5;
        }

        static void SetDefaults()
        {
            // These match DefaultSettings.
            Ui.Memory.loadDefault();
            G.input_textBox.Text = G.inputAUX_textBox.Text = "25";
            G.c2_extern = G.r2_extern = G.c1_extern = 0;
        }

        // Registers 0-2, ports 0-3, PRI, AUX, C4, R4, C5: what a settings file holds.
        static string Settings()
        {
            string text = "";
            for (byte i = 0; i < 7; i++)
            {
                // i of 0-2 gives registers as eight hex digits; i of 3-6 gives ports 0-3 in
                // decimal.
                text += (i < 3 ? Ui.Memory.readRegister(i).ToString("X8") : Ui.Memory.readPort((byte)(i - 3), false).ToString()) + "|";
            }
            // The "R" format round-trips the doubles, so 4.7e-9 compares exactly after a file
            // load.
            return text + G.input_textBox.Text + "|" + G.inputAUX_textBox.Text + "|" + G.c2_extern.ToString("R") + "|" + G.r2_extern.ToString("R") + "|" + G.c1_extern.ToString("R");
        }

        // Clicks File > item and answers its file dialog with the path.
        static void FileMenu(MainGUIForm form, string item, string path)
        {
            // "open" uses the open dialog and every other item uses the save dialog.
            FileDialog dialog = Ui.Get<FileDialog>(form, item == "open" ? "mainForm_OpenDialog" : "mainForm_SaveDialog");
            Ui.Answer(Ui.Menu(form, item).PerformClick, Ui.Pick(dialog, path));
        }
    }
}
