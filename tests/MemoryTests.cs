/*
 * Checks that device-flagged register and port accesses still keep their values in memory when no
 * board is present, and that Go Default brings both output buffers back to 100 MHz.
 */
using CDCE62002_GUI.MainGUI;
using CDCE62002_GUI.MainGUI.Controls;
using Xunit;

namespace CDCE62002_GUI.Tests
{
    public class MemoryTests
    {
        [Fact]
        public void DeviceReadWithoutBoardLeavesMemory()
        {
            // With no board, the device flag has nothing to talk to.
            Ui.Board(false);
            Ui.Memory.writeRegister(2, 0x00001802, true);
            Assert.Equal(0x00001802u, Ui.Memory.readRegister(2, true));
            Ui.Memory.writePort(2, 0x81, true);
            Assert.Equal(0x81, Ui.Memory.readPort(2, true));
        }

        [Fact]
        public void GoDefaultGivesHundredMegahertzOnBothOutputs()
        {
            MainGUIForm form = Ui.Start();
            // Register 0 is set away from the default, so Go Default has something to put back.
            Ui.Memory.writeRegister(0, 0x55580040);
            Ui.Menu(form, "goDefault").PerformClick();
            form.refresh();
            Assert.Equal(100.0, Ui.Get<OutputBuffer_Control>(form, "outputBuffer0_Control").outputFrequency);
            Assert.Equal(100.0, Ui.Get<OutputBuffer_Control>(form, "outputBuffer1_Control").outputFrequency);
            Ui.Stop(form);
        }
    }
}
