/*
 * Runs the GUI against the board reached through CDCE62002_DLL and checks what each action leaves
 * there: SPI words at each register address, EEPROM bytes read over I2C, and I/O port bits. Put
 * seeds the board's registers with raw words, Words reads them back by address, and Port reads an
 * I/O port. A test can therefore set the board up, fire a menu item or a handler through Ui.Click,
 * and compare board and memory. Tests that need the board detected start with StartWithBoard; the
 * rest use Ui.Start(board: true) or no board at all.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CDCE62002_GUI.MainGUI;
using CDCE62002_GUI.MainGUI.Classes;
using CDCE62002_GUI.MainGUI.Controls;
using CDCE62002_GUI.MainSPI;
using CDCE62002_GUI.MainSPI.Controls;
using Xunit;

namespace CDCE62002_GUI.Tests
{
    public class BoardTests
    {
        // The board powered (port 0 bit 1 low) and polled once, so deviceDetected is true.
        static MainGUIForm StartWithBoard()
        {
            MainGUIForm form = Ui.Start(board: true);
            CDCE62002_DLL.Hera_WritePort(0, 0);
            // refresh runs both before and after Ui.Idle, so the panels show the board once
            // detection has happened.
            form.refresh();
            Ui.Idle(form);
            form.refresh();
            return form;
        }

        static void Put(params uint[] words)
        {
            // Each word is written as it stands; the int cast keeps all 32 bits, so words above
            // 0x7FFFFFFF pass as negative ints. The low hex digit of a word picks the address it
            // lands at: 0x22222221 is read back from address 1.
            Array.ForEach(words, w => CDCE62002_DLL.Hera_Write_SPI_DWORD((int)w));
        }

        static uint[] Words(params int[] addresses)
        {
            // One word is read per address and cast back to uint, so results compare directly with
            // uint literals.
            return addresses.Select(a => (uint)CDCE62002_DLL.Hera_Read_SPI_DWORD(a)).ToArray();
        }

        static int Port(int port)
        {
            return CDCE62002_DLL.Hera_ReadPort(port);
        }

        static TextBox Box(MainSPIForm spi, int register)
        {
            // Finds the hex text box inside the Register_Control named "register" + n + "_Control"
            // of the SPI window.
            return Ui.Get<TextBox>(Ui.Get<Register_Control>(spi, "register" + register + "_Control"), "hexa_TextBox");
        }

        [Fact]
        public void EepromWriteAndWriteLockSendTheirCommandWords()
        {
            MainGUIForm form = Ui.Start(board: true);
            // Address 15 first holds only its own address. After each EEPROM action it holds that
            // action's command word: 0x1F after a write and 0xA01F after a write lock, both from
            // the main menu and from the SPI window's buttons.
            Put(0xF);
            Ui.Menu(form, "eEPROMWrite").PerformClick();
            Assert.Equal(0x1Fu, Words(0xF)[0]);
            Ui.Menu(form, "eEPROMWriteLock").PerformClick();
            Assert.Equal(0xA01Fu, Words(0xF)[0]);
            MainSPIForm spi = Ui.Get<MainSPIForm>(form, "mainSPI_Form");
            Ui.Click(spi, "ewrite_Button_Click");
            Assert.Equal(0x1Fu, Words(0xF)[0]);
            Ui.Click(spi, "eWriteLock_Button_Click");
            Assert.Equal(0xA01Fu, Words(0xF)[0]);
            Ui.Stop(form);
        }

        [Fact]
        public void DownloadFirmwareWritesTheFileIntoTheEeprom()
        {
            MainGUIForm form = Ui.Start(board: true);
            string path = Path.Combine(Ui.NewFolder(), "fw.bin");
            // A GUID in N format is 32 hex digits. Reading byte i back over I2C and casting it to
            // char must rebuild the same text.
            string firmware = Guid.NewGuid().ToString("N");
            File.WriteAllText(path, firmware);
            List<string> seen = Ui.Answer(delegate { Ui.Menu(form, "downloadFirmwareToEVM").PerformClick(); }, Ui.Pick(Ui.Get<FileDialog>(form, "mainForm_OpenDialog"), path));
            Assert.Equal(firmware, new string(firmware.Select((c, i) => (char)CDCE62002_DLL.Hera_ReadI2C(i, 1, 0)).ToArray()));
            // seen[0] belongs to the open-file dialog that Ui.Pick fills in, so the result message
            // is seen[1].
            Assert.Equal("Firmware|Succesfully finished processing|OK", seen[1]);
            // A character that no EEPROM byte holds fails the read-back check.
            path = Path.Combine(Ui.NewFolder(), "fw.bin");
            File.WriteAllText(path, "fw\u20AC");
            seen = Ui.Answer(delegate { Ui.Menu(form, "downloadFirmwareToEVM").PerformClick(); }, Ui.Pick(Ui.Get<FileDialog>(form, "mainForm_OpenDialog"), path));
            Assert.Equal("Error|Error in Firmware|OK", seen[1]);
            Ui.Stop(form);
        }

        [Fact]
        public void EepromWritesAndFirmwareDownloadWithoutBoardReportTheirErrors()
        {
            MainGUIForm form = Ui.Start();
            string path = Path.Combine(Ui.NewFolder(), "fw.bin");
            File.WriteAllText(path, "CDCE62002");
            // The first two empty handlers answer the error boxes of the two EEPROM items. The
            // third entry, seen[2], is the file dialog answered by Ui.Pick and goes unchecked. The
            // fourth is the firmware error.
            List<string> seen = Ui.Answer(delegate
            {
                Ui.Menu(form, "eEPROMWrite").PerformClick();
                Ui.Menu(form, "eEPROMWriteLock").PerformClick();
                Ui.Menu(form, "downloadFirmwareToEVM").PerformClick();
            }, delegate { }, delegate { }, Ui.Pick(Ui.Get<FileDialog>(form, "mainForm_OpenDialog"), path));
            string eeprom = "Error|Error while writing EEPROM|OK";
            Assert.Equal(new[] { eeprom, eeprom, "Error|Error while writing firmware to EEPROM|OK" }, new[] { seen[0], seen[1], seen[3] });
            Ui.Stop(form);
        }

        [Fact]
        public void SpiDebugWritesAndReadsOneOrAllRegistersOnTheBoard()
        {
            MainGUIForm form = StartWithBoard();
            Ui.Menu(form, "sPIDebug").PerformClick();
            MainSPIForm spi = Ui.Get<MainSPIForm>(form, "mainSPI_Form");
            Register_Control register1 = Ui.Get<Register_Control>(spi, "register1_Control");
            // Register 1's own Write button sends only that word to address 1, and its Read button
            // fills only its own box.
            Box(spi, 1).Text = "12345671";
            Ui.Click(register1, "write_Button_Click");
            Assert.Equal(0x12345671u, Words(1)[0]);
            Put(0x0ABCDEF1);
            Ui.Click(register1, "read_Button_Click");
            Assert.Equal("0ABCDEF1", Box(spi, 1).Text);
            uint[] words = { 0x11111110, 0x22222221, 0x33333332 };
            Put(words);
            Ui.Click(spi, "read_Button_Click");
            Assert.Equal(words, new uint[] { 0, 1, 2 }.Select(r => Ui.Memory.readRegister(r)));
            Assert.Equal(new[] { "11111110", "22222221", "33333332" }, new[] { 0, 1, 2 }.Select(r => Box(spi, r).Text));
            // The board's first three addresses are overwritten with bare address words. Finding
            // the three words there again proves that the SPI window's write-all sent memory's
            // copy back.
            Put(0x0, 0x1, 0x2);
            Ui.Click(spi, "write_Button_Click");
            Assert.Equal(words, Words(0, 1, 2));
            Ui.Stop(form);
        }

        [Fact]
        public void SpiDebugSaveThenLoadRestoresTheRegisters()
        {
            MainGUIForm form = Ui.Start();
            Ui.Menu(form, "sPIDebug").PerformClick();
            MainSPIForm spi = Ui.Get<MainSPIForm>(form, "mainSPI_Form");
            string path = Path.Combine(Ui.NewFolder(), "spi.ini");
            Ui.Memory.loadDefault();
            Ui.Memory.writeRegister(0, 0x55580040);
            Ui.Answer(delegate { Ui.Click(spi, "save_Button_Click"); }, Ui.Pick(Ui.Get<FileDialog>(spi, "saveFileDialog"), path));
            Ui.Memory.loadDefault();
            Ui.Answer(delegate { Ui.Click(spi, "load_Button_Click"); }, Ui.Pick(Ui.Get<FileDialog>(spi, "openFileDialog"), path));
            Assert.Equal(0x55580040u, Ui.Memory.readRegister(0));
            Assert.Equal("55580040", Box(spi, 0).Text);
            // Loading a file also records its path as the current file name in the shared globals.
            // The default text is restored so later tests don't see the path.
            Assert.Equal(path, CDCE62002_Globals.Instance.fileName);
            CDCE62002_Globals.Instance.fileName = "No file loaded.";
            Ui.Stop(form);
        }

        [Fact]
        public void EvmStatusReadWriteAndAutoUpdateMoveRegistersZeroToTwo()
        {
            MainGUIForm form = StartWithBoard();
            EvmStatus_Control evm = Ui.Get<EvmStatus_Control>(form, "evmStatus_Control");
            uint[] defaults = { 0x55500040, 0x0383E001, 0x00001802 };
            Put(0x11111110, 0x22222221, 0x33333332);
            Ui.Click(evm, "read_Button_Click");
            // Read copies the board's registers 0 to 2 into memory unchanged.
            Assert.Equal(Words(0, 1, 2), new uint[] { 0, 1, 2 }.Select(r => Ui.Memory.readRegister(r)));
            Ui.Memory.loadDefault();
            Ui.Click(evm, "write_Button_Click");
            Assert.Equal(defaults, Words(0, 1, 2));
            // Addresses 0 and 1 are cleared on the board. With auto update on, a single refresh
            // must write memory's defaults back, and the manual Read and Write buttons are
            // disabled meanwhile.
            Put(0x0, 0x1);
            Ui.Get<CheckBox>(evm, "autoUpdate_CheckBox").Checked = true;
            Assert.True(Ui.Memory.isAutoUpdate);
            form.refresh();
            Assert.Equal(defaults, Words(0, 1, 2));
            Assert.False(Ui.Get<Button>(evm, "read_Button").Enabled || Ui.Get<Button>(evm, "write_Button").Enabled);
            Ui.Get<CheckBox>(evm, "autoUpdate_CheckBox").Checked = false;
            Ui.Stop(form);
        }

        [Fact]
        public void EvmPowerSwitchesTheBoardPowerAndBothPowerIndicators()
        {
            MainGUIForm form = StartWithBoard();
            Ui.Menu(form, "sPIDebug").PerformClick();
            MainSPIForm spi = Ui.Get<MainSPIForm>(form, "mainSPI_Form");
            CheckBox spiPower = Ui.Get<CheckBox>(Ui.Get<SPIstatus_Control>(spi, "spIstatus_Control"), "pe_CheckBox");
            EvmStatus_Control evm = Ui.Get<EvmStatus_Control>(form, "evmStatus_Control");
            CheckBox power = Ui.Get<CheckBox>(evm, "evmPower_CheckBox");
            // Unchecking power leaves 2 in the low two bits of port 0, that is bit 1 high, the
            // opposite of the powered state StartWithBoard sets.
            power.Checked = false;
            Assert.Equal(2, Port(0) & 3);
            form.refresh();
            // The main form and the SPI window each need a refresh before their power indicators
            // follow the port.
            spi.refresh(false);
            Assert.False(Ui.Get<Green_LED>(evm, "power_Led").Status || spiPower.Checked);
            // Port 3 is cleared first, so the 0xC0 found after power-on can only come from the
            // check box. Power-on also leaves 1 in port 0's low two bits.
            CDCE62002_DLL.Hera_WritePort(3, 0);
            power.Checked = true;
            Assert.Equal(new[] { 0xC0, 1 }, new[] { Port(3), Port(0) & 3 });
            form.refresh();
            spi.refresh(false);
            Assert.True(Ui.Get<Green_LED>(evm, "power_Led").Status && spiPower.Checked);
            // What a settings file saved now holds for ports 3 and 0.
            Assert.Equal(new[] { 0xC0, 1 }, new[] { Ui.Memory.readPort(3, false), Ui.Memory.readPort(0, false) & 3 });
            Ui.Stop(form);
        }

        [Fact]
        public void UnpluggingTheBoardDisablesThePanelsAndPutsTheLedsOut()
        {
            MainGUIForm form = StartWithBoard();
            EvmStatus_Control evm = Ui.Get<EvmStatus_Control>(form, "evmStatus_Control");
            Calibration_Control cal = Ui.Get<Calibration_Control>(form, "calibration_Control");
            Put(0x402);
            // check refreshes and then expects the listed controls of the status and calibration
            // panels to be enabled and the USB, power and lock LEDs lit when on is true, and all
            // of them the other way when it is false.
            Action<bool> check = delegate (bool on)
            {
                form.refresh();
                Assert.All(new[] { "read_Button", "write_Button", "autoUpdate_CheckBox", "evmPower_CheckBox" }, n => Assert.Equal(on, Ui.Get<Control>(evm, n).Enabled));
                Assert.All(new[] { "calibrate_Button", "sync_Button", "calsel_CheckBox", "pd_CheckBox" }, n => Assert.Equal(on, Ui.Get<Control>(cal, n).Enabled));
                Assert.All(new[] { "usb_Led", "power_Led" }, n => Assert.Equal(on, Ui.Get<Green_LED>(evm, n).Status));
                Assert.Equal(on, Ui.Get<Green_LED>(Ui.Get<Lock_Control>(form, "lock_Control"), "lock_led").Status);
            };
            check(true);
            Ui.Idle(form);
            // Ui.Board(false) unplugs the board. The refresh and idle pass that follow let the
            // form notice before the second check.
            Ui.Board(false);
            form.refresh();
            Ui.Idle(form);
            check(false);
            Ui.Stop(form);
        }

        [Fact]
        public void CalibratePulsesPdOrPllresetAndSyncPulsesSync()
        {
            MainGUIForm form = StartWithBoard();
            Calibration_Control cal = Ui.Get<Calibration_Control>(form, "calibration_Control");
            // With CALSELECT clear, calibrate leaves bit 11 set in register 2 on top of the seeded
            // word. The shown word 42 sits in the seed as 42 << 4 = 0x2A0.
            Put(0x2A2); // CALSELECT, /PD and PLLRESET low, calibration word 42
            Ui.Click(cal, "calibrate_Button_Click");
            Assert.Equal(0x2A2u | 1u << 11, Words(2)[0]);
            Assert.Equal("42", Ui.Get<Label>(cal, "calibrationWord_Label").Text);
            // CALSELECT is bit 17 (0x20000), so calibrate now leaves bit 24 set instead, and Sync
            // then adds bit 12. The shown word 21 appears in the seed as 21 << 4 = 0x150.
            Put(0x20152); // CALSELECT set, calibration word 21
            Ui.Click(cal, "calibrate_Button_Click");
            Assert.Equal(0x20152u | 1u << 24, Words(2)[0]);
            Assert.Equal("21", Ui.Get<Label>(cal, "calibrationWord_Label").Text);
            Ui.Click(cal, "sync_Button_Click");
            Assert.Equal(0x20152u | 1u << 24 | 1u << 12, Words(2)[0]);
            Ui.Stop(form);
        }

        [Fact]
        public void CalselectAndPdBoxesSetTheirBitsAndGateCalibrate()
        {
            MainGUIForm form = StartWithBoard();
            Calibration_Control cal = Ui.Get<Calibration_Control>(form, "calibration_Control");
            Button calibrate = Ui.Get<Button>(cal, "calibrate_Button");
            // Register 2 seeded with only its address digit, and calibrate starts enabled.
            Put(0x2);
            form.refresh();
            Assert.True(calibrate.Enabled);
            // Checking CALSELECT writes bit 17 to the board at once and renames the button. After
            // a refresh calibrate stays disabled until the pd box sets bit 11.
            Ui.Get<CheckBox>(cal, "calsel_CheckBox").Checked = true;
            Assert.Equal(0x2u | 1u << 17, Words(2)[0]);
            Assert.Equal("PLLRESET Calibration", calibrate.Text);
            form.refresh();
            Assert.False(calibrate.Enabled);
            Ui.Get<CheckBox>(cal, "pd_CheckBox").Checked = true;
            Assert.Equal(0x2u | 1u << 17 | 1u << 11, Words(2)[0]);
            form.refresh();
            Assert.True(calibrate.Enabled);
            Ui.Stop(form);
        }

        [Fact]
        public void LockLedFollowsPllLockPinAndLossSetsBitSixOfPortZero()
        {
            MainGUIForm form = StartWithBoard();
            Green_LED led = Ui.Get<Green_LED>(Ui.Get<Lock_Control>(form, "lock_Control"), "lock_led");
            // 0x402 lights the lock LED. Port 0 is then cleared and 0x2 is seeded without bit 10,
            // so the LED goes out and the bit 6 found in port 0 can only come from the lost lock.
            Put(0x402);
            form.refresh();
            Assert.True(led.Status);
            CDCE62002_DLL.Hera_WritePort(0, 0);
            Put(0x2);
            form.refresh();
            Assert.False(led.Status);
            Assert.Equal(0x40, Port(0) & 0x40);
            Ui.Stop(form);
        }
    }
}
