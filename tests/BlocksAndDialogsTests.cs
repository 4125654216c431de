/*
 * Drives the main window and its dialogs end to end, then checks the register words, computed
 * frequencies and settings files that result. Each test opens the form with Ui.Start and presets
 * register memory through Ui.Memory, often with loadDefault. Each modal dialog is answered by a
 * callback passed to Ui.Answer, which also returns what the shown dialogs displayed.
 * CDCE62002_Globals.Instance is one object that every test uses, so a test that changes fields
 * such as autoVCO, fileName or the external loop filter parts sets them back before it ends.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI;
using CDCE62002_GUI.MainGUI.Classes;
using CDCE62002_GUI.MainGUI.Controls;
using CDCE62002_GUI.MainSPI.Controls;
using Xunit;

namespace CDCE62002_GUI.Tests
{
    public class BlocksAndDialogsTests
    {
        /// <summary>
        /// Shorthand for the shared settings instance; anything a test changes through it is still
        /// there for the tests that run after it.
        /// </summary>
        static CDCE62002_Globals Globals { get { return CDCE62002_Globals.Instance; } }

        /// <summary>A copy of the shipped savedData.ini with one line replaced.</summary>
        static string SettingsFile(string line, string replacement)
        {
            string text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "savedData.ini"));
            string file = Path.Combine(Ui.NewFolder(), "settings.ini");
            // The "\n" on both sides means only a whole line matches, so "C4\t0" cannot hit a
            // longer line that merely starts with it. If no line matches, the copy is identical to
            // the shipped file. The shipped file must end its lines with a bare \n for the swap to
            // happen.
            File.WriteAllText(file, text.Replace(line + "\n", replacement + "\n"));
            return file;
        }

        [Fact]
        public void LoopFilterToolPutsSettingInRegisterOneAndPartsInSettingsFile()
        {
            MainGUIForm form = Ui.Start();
            Ui.Memory.writeRegister(1, 0x3F83E001);
            Ui.Answer(() => Ui.Menu(form, "loopFilterTool").PerformClick(), f =>
            {
                Ui.Find<ComboBox>(f, "lft_ComboBox").SelectedIndex = 5;
                Ui.Find<TextBox>(f, "c1_TextBox").Text = "4.7n";
                Ui.Find<TextBox>(f, "c2_TextBox").Text = "10p";
                Ui.Find<TextBox>(f, "r2_TextBox").Text = "2k";
                Ui.Find<Button>(f, "ok_Button").PerformClick();
            });
            string file = Path.Combine(Ui.NewFolder(), "saved.ini");
            Assert.True(FileHandling.saveIni(file));
            // The file already holds the parts, so the shared external C1, C2 and R2 are zeroed
            // here to keep the dialog's values out of later tests.
            Globals.c1_extern = Globals.c2_extern = Globals.r2_extern = 0;
            Ui.Stop(form);
            // The expected word is the start word with bits 26 to 29 changed from 15 to 5.
            // Clearing them from 0x3F83E001 leaves 0x0383E001, and adding 5 << 26 = 0x14000000
            // gives 0x1783E001, so the loop filter setting lands in register 1 and no other bit
            // changes.
            Assert.Equal(0x1783E001u, Ui.Memory.readRegister(1));
            string[] lines = File.ReadAllLines(file);
            // Entries 16 to 18 (zero-based) of the saved file pair the dialog's C2 with C4, R2
            // with R4 and C1 with C5. Each is written in the same metric text that was typed into
            // the dialog.
            Assert.Equal(new[] { "C4\t10p", "R4\t2k", "C5\t4.7n" }, new[] { lines[16], lines[17], lines[18] });
        }

        [Fact]
        public void SettingsFileWithC4NotAMetricNumberIsRefused()
        {
            MainGUIForm form = Ui.Start();
            // The only change is the C4 value "4.7x", which ends in a letter that is not a metric
            // suffix.
            string file = SettingsFile("C4\t0", "C4\t4.7x");
            Ui.Memory.writeRegister(0, 0x12345670);
            bool opened = true;
            var seen = Ui.Answer(() => opened = FileHandling.openIni(file));
            Ui.Stop(form);
            Assert.False(opened);
            // Exactly one message box appears, naming the file after the error text, and openIni
            // returns false.
            Assert.Equal("Error|Error opening file: \n\n" + file + "|OK", Assert.Single(seen));
            // Register 0 still holds the value written before the open, so a refused file leaves
            // register memory as it was.
            Assert.Equal(0x12345670u, Ui.Memory.readRegister(0));
        }

        [Fact]
        public void PrimaryInputDrivesEveryBlockOfTheSignalPath()
        {
            MainGUIForm form = Ui.Start();
            Ui.Memory.loadDefault();
            TextBox pri = Ui.Get<TextBox>(form, "inputPRI_TextBox");
            int changes = 0;
            pri.TextChanged += delegate { changes++; };
            pri.Text = "25";
            form.refresh();
            // Traced through the default dividers: a 25 MHz input gives a VCO of 2000, 80 times
            // the input. The prescaler halves that to 1000, the feedback divider brings 1000 back
            // to 25 (a ratio of 40), and each output divider gives 1000 / 10 = 100.
            Assert.Equal(25.0, Ui.Get<ReferenceDivider_Control>(form, "referenceDivider_Control").outputFrequency);
            Assert.Equal(25.0, Ui.Get<InputDivider_Control>(form, "inputDivider_Control").outputFrequency);
            Assert.Equal(2000.0, Ui.Get<VCO_Control>(form, "vco_Control").outputFrequency);
            Assert.Equal(1000.0, Ui.Get<PrescalerDivider_Control>(form, "prescalerDivider_Control").outputFrequency);
            Assert.Equal(25.0, Ui.Get<FeedbackDivider_Control>(form, "feedbackDivider_Control").outputFrequency);
            Assert.Equal(100.0, Ui.Get<OutputDivider_Control>(form, "outputDivider0_Control").outputFrequency);
            Assert.Equal(100.0, Ui.Get<OutputDivider_Control>(form, "outputDivider1_Control").outputFrequency);
            pri.Text = "22";
            form.refresh();
            // At 22 MHz the same ratios give a VCO of 1760, then 880 after the prescaler and 88 at
            // both outputs.
            Assert.Equal(88.0, Ui.Get<OutputDivider_Control>(form, "outputDivider0_Control").outputFrequency);
            Assert.Equal(88.0, Ui.Get<OutputDivider_Control>(form, "outputDivider1_Control").outputFrequency);
            Ui.Stop(form);
            Assert.True(changes > 0); // the box raises TextChanged for its subscribers
        }

        [Fact]
        public void FeedbackDividerChosenInItsDialogMovesTheVco()
        {
            MainGUIForm form = Ui.Start();
            Ui.Memory.loadDefault();
            FeedbackDivider_Control feedback = Ui.Get<FeedbackDivider_Control>(form, "feedbackDivider_Control");
            Ui.Answer(() => Ui.Click(feedback, "feedbackDivider_Click"), f =>
            {
                Ui.Find<ComboBox>(f, "fbDivider_ComboBox").SelectedItem = "36";
                Ui.Find<Button>(f, "ok_Button").PerformClick();
            });
            // Choosing 36 changes register 1 from its default 0x0383E001 to 0x0384E001. Bit 4 is
            // masked out of the comparison.
            Assert.Equal(0x0384E001u, Ui.Memory.readRegister(1) & ~0x10u);
            form.refresh();
            // The input is still 25 and the prescaler still 2, so a feedback ratio of 36 puts the
            // VCO at 25 × 2 × 36 = 1800, while the feedback output stays at 25.
            Assert.Equal(1800.0, Ui.Get<VCO_Control>(form, "vco_Control").outputFrequency);
            Assert.Equal(25.0, feedback.outputFrequency);
            Ui.Stop(form);
        }

        [Fact]
        public void VcoOutOfRangeTurnsRedAndShowsItsWarning()
        {
            MainGUIForm form = Ui.Start();
            Ui.Memory.loadDefault();
            TextBox pri = Ui.Get<TextBox>(form, "inputPRI_TextBox");
            VCO_Control vco = Ui.Get<VCO_Control>(form, "vco_Control");
            Label label = Ui.Get<Label>(vco, "outputLabel");
            // An input of 30 makes the VCO 30 × 80 = 2400, above the 2356 bound shown in the
            // label. The label turns red and the visible warning button's message carries the
            // computed frequency.
            pri.Text = "30";
            form.refresh();
            Assert.Equal("> 2356.00 MHz", label.Text);
            Assert.Equal(Color.Red, label.ForeColor);
            Assert.True(vco.warning.Visible);
            Assert.Contains("2400.000 MHz", vco.warning.errorMessage);
            // An input of 20 gives 1600, under the lower bound of 1750, so the label switches to
            // that bound and the message to the new frequency.
            pri.Text = "20";
            form.refresh();
            Assert.Equal("< 1750.00 MHz", label.Text);
            Assert.Contains("1600.000 MHz", vco.warning.errorMessage);
            // Back at 25 the VCO is 2000, inside both bounds, so the red text and the warning go
            // away.
            pri.Text = "25";
            form.refresh();
            Assert.Equal(Color.Black, label.ForeColor);
            Assert.False(vco.warning.Visible);
            Ui.Stop(form);
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            MainGUIForm form = Ui.Start();
            // The About item shows a single message box whose text must contain the version held
            // in the shared globals.
            var seen = Ui.Answer(() => Ui.Menu(form, "about").PerformClick());
            Ui.Stop(form);
            Assert.Contains("Version " + Globals.version, Assert.Single(seen));
        }

        [Fact]
        public void Vco2ChosenInItsDialogStaysSetOverTheAutomaticChoice()
        {
            MainGUIForm form = Ui.Start();
            Ui.Memory.loadDefault();
            // Picking VCO 2 by hand clears autoVCO in the shared globals. The finally block turns
            // it back on even when an assertion fails.
            try
            {
                Ui.Answer(() => Ui.Click(Ui.Get<VCO_Control>(form, "vco_Control"), "vco_PictureBox_Click"), f =>
                {
                    Ui.Find<RadioButton>(f, "vco2_RadioButton").Checked = true;
                    Ui.Find<Button>(f, "ok_Button").PerformClick();
                });
                form.refresh();
                Assert.Equal(2000.0, Ui.Get<VCO_Control>(form, "vco_Control").outputFrequency);
                // After the refresh the VCO output is still 2000, and bit 1 of register 0 reads as
                // set.
                Assert.True(Ui.Memory.readBitRegister(0, 1));
                Assert.False(Globals.autoVCO);
            }
            finally
            {
                Globals.autoVCO = true;
                Ui.Stop(form);
            }
        }

        [Fact]
        public void LockDialogWritesTheLockWindowCode()
        {
            MainGUIForm form = Ui.Start();
            Ui.Memory.loadDefault();
            // The start word 0x55520040 and the expected 0x55540040 differ only by 0x20000 versus
            // 0x40000. The combo box must therefore open on index 1, and index 2 is written as
            // twice that amount.
            Ui.Memory.writeRegister(0, 0x55520040);
            int shown = -1;
            Ui.Answer(() => Ui.Click(Ui.Get<Lock_Control>(form, "lock_Control"), "lock_Button_Click"), f =>
            {
                ComboBox code = Ui.Find<ComboBox>(f, "lockw_ComboBox");
                shown = code.SelectedIndex;
                code.SelectedIndex = 2;
                Ui.Find<Button>(f, "ok_Button").PerformClick();
            });
            Ui.Stop(form);
            Assert.Equal(1, shown);
            Assert.Equal(0x55540040u, Ui.Memory.readRegister(0));
        }

        [Fact]
        public void BitToggledInBitsDialogShowsInTheSpiDebugWindow()
        {
            MainGUIForm form = Ui.Start();
            Ui.Memory.loadDefault();
            // Opening SPI Debug creates the register window. The Bits button of register 1 opens a
            // dialog of named bit check boxes.
            Ui.Menu(form, "sPIDebug").PerformClick();
            Form spi = Ui.Get<Form>(form, "mainSPI_Form");
            Register_Control register1 = Ui.Find<Register_Control>(spi, "register1_Control");
            string name = null;
            Ui.Answer(() => Ui.Find<Button>(register1, "bits_Button").PerformClick(), f =>
            {
                CheckBox bit = Ui.Find<CheckBox>(f, "bit22_CheckBox");
                name = bit.Text;
                bit.Checked = true;
                Ui.Find<Button>(f, "ok_Button").PerformClick();
            });
            Assert.Equal("LFRCSEL0", name);
            // Checking the box named LFRCSEL0 adds 0x04000000 to the default 0x0383E001. The SPI
            // window's hex box and register memory both show the new word without a refresh.
            Assert.Equal("0783E001", Ui.Get<TextBox>(register1, "hexa_TextBox").Text);
            Assert.Equal(0x0783E001u, Ui.Memory.readRegister(1));
            spi.Hide();
            Ui.Stop(form);
        }

        [Fact]
        public void SettingsFileWithBadRegisterAddressOpensTheRegisterView()
        {
            MainGUIForm form = Ui.Start();
            // Register 1's word now ends in 0 instead of 1, which the test name treats as a bad
            // register address. Opening still succeeds, but it brings up the register view.
            string file = SettingsFile("1\t0383E001", "1\t0383E000");
            bool opened = false;
            Color color = Color.Empty;
            var seen = Ui.Answer(() => opened = FileHandling.openIni(file),
                f => color = Ui.Find<TextBox>(f, "register1_TextBox").ForeColor);
            Ui.Stop(form);
            Assert.True(opened);
            Assert.StartsWith("Registers - " + file + "|", Assert.Single(seen));
            // The register view colours register 1's text red. The word is still loaded into
            // memory as written, again leaving bit 4 out of the check.
            Assert.Equal(Color.Red, color);
            Assert.Equal(0x0383E000u, Ui.Memory.readRegister(1) & ~0x10u);
        }
    }
}
