using System.Windows.Forms;
using CDCE62002_GUI.MainGUI;
using CDCE62002_GUI.MainGUI.Classes;
using CDCE62002_GUI.MainGUI.Controls;
using Xunit;

namespace CDCE62002_GUI.Tests
{
    public class MemoryTests
    {
        [Fact]
        public void BitNamesSitAboveTheAddressWhereTheBlocksMasksRead()
        {
            Ui.Board(false);
            Ui.Memory.writeRegister(0, 0x00000000);
            // The Frequency Planner's primary input choice is what SmartMux_Control reads as 1.
            Ui.Memory.writeBitRegister(2, 0, true);
            Ui.Memory.writeBitRegister(3, 0, false);
            Assert.Equal(1u, (Ui.Memory.readRegister(0) & 0xC0) >> 6);
            Ui.Memory.writeRegister(0, 0x08000000);
            Assert.True(Ui.Memory.readBitRegister(23, 0));
            Ui.Memory.writeBitRegister(23, 0, false);
            Assert.Equal(0u, Ui.Memory.readRegister(0));
        }

        [Fact]
        public void RegisterWrittenToTheBoardReadsBackFromIt()
        {
            Ui.Board(true);
            Ui.Memory.writeRegister(1, 0x12345671, true);
            Assert.Equal(0x12345671, CDCE62002_DLL.Hera_Read_SPI_DWORD(1));
            Ui.Memory.writeRegister(1, 0x0383E001);
            Assert.Equal(0x12345671u, Ui.Memory.readRegister(1, true));
            Ui.Memory.writePort(3, 0x5A, true);
            Ui.Memory.writePort(3, 0, false);
            Assert.True(Ui.Memory.readBitPort(3, 1, true));
            Assert.Equal(0x5A, Ui.Memory.readPort(3, false));
            Ui.Board(false);
        }

        [Fact]
        public void DeviceReadWithoutBoardLeavesMemory()
        {
            Ui.Board(false);
            Ui.Memory.writeRegister(2, 0x00001802, true);
            Assert.Equal(0x00001802u, Ui.Memory.readRegister(2, true));
            Ui.Memory.writePort(2, 0x81, true);
            Assert.Equal(0x81, Ui.Memory.readPort(2, true));
        }

        [Fact]
        public void CheckAllRegistersWantsEachAddressInTheLowBits()
        {
            Ui.Memory.loadDefault();
            Assert.True(Ui.Memory.checkAllRegisters());
            Ui.Memory.writeRegister(1, 0x0383E000);
            Assert.False(Ui.Memory.checkAllRegisters());
        }

        [Fact]
        public void GoDefaultGivesHundredMegahertzOnBothOutputs()
        {
            MainGUIForm form = Ui.Start();
            Ui.Memory.writeRegister(0, 0x55580040);
            Ui.Menu(form, "goDefault").PerformClick();
            form.refresh();
            Assert.Equal(100.0, Ui.Get<OutputBuffer_Control>(form, "outputBuffer0_Control").outputFrequency);
            Assert.Equal(100.0, Ui.Get<OutputBuffer_Control>(form, "outputBuffer1_Control").outputFrequency);
            Ui.Stop(form);
        }
    }
}
