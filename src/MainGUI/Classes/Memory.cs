using System;

namespace CDCE62002_GUI.MainGUI.Classes
{
    /// <summary>
    /// Holds registers 0 to 2 and the board's ports 0 to 3. A read or write with fromDevice or
    /// toDevice set goes to the board only while the last deviceDetected call found one;
    /// otherwise only this memory is used, and a device read leaves it as it was.
    /// </summary>
    class Memory
    {
        private uint[] registers = new uint[3];
        private byte[] ports = new byte[4];
        private bool boardFound;

        /// <summary>
        /// Asks the USB library whether a board answers and remembers the answer for the device
        /// reads and writes.
        /// </summary>
        public bool deviceDetected
        {
            get
            {
                boardFound = CDCE62002_DLL.Hera_OpenUsbDevice() != 0;
                return boardFound;
            }
        }

        public bool isAutoUpdate { get; set; }

        public uint readRegister(uint register, bool fromDevice = false)
        {
            if (fromDevice && boardFound)
            {
                registers[register] = (uint)CDCE62002_DLL.Hera_Read_SPI_DWORD((int)register);
            }
            return registers[register];
        }

        public void writeRegister(uint register, uint value, bool toDevice = false)
        {
            registers[register] = value;
            if (toDevice && boardFound)
            {
                CDCE62002_DLL.Hera_Write_SPI_DWORD((int)value);
            }
        }

        /// <summary>
        /// Bit n is the bit named CDCE62002_Globals.bitsNames[register, n], which sits at bit
        /// n + 4 of the word, above the four address bits.
        /// </summary>
        public bool readBitRegister(int bit, uint register, bool fromDevice = false)
        {
            return ((readRegister(register, fromDevice) >> (bit + 4)) & 1) == 1;
        }

        public void writeBitRegister(int bit, uint register, bool value, bool toDevice = false)
        {
            uint mask = 1u << (bit + 4);
            writeRegister(register, value ? registers[register] | mask : registers[register] & ~mask, toDevice);
        }

        public byte readPort(byte port, bool fromDevice)
        {
            if (fromDevice && boardFound)
            {
                ports[port] = (byte)CDCE62002_DLL.Hera_ReadPort(port);
            }
            return ports[port];
        }

        public void writePort(byte port, byte value, bool toDevice)
        {
            ports[port] = value;
            if (toDevice && boardFound)
            {
                CDCE62002_DLL.Hera_WritePort(port, value);
            }
        }

        public bool readBitPort(int bit, byte port, bool fromDevice)
        {
            return ((readPort(port, fromDevice) >> bit) & 1) == 1;
        }

        public void writeBitPort(int bit, byte port, bool value, bool toDevice)
        {
            byte mask = (byte)(1 << bit);
            writePort(port, (byte)(value ? ports[port] | mask : ports[port] & ~mask), toDevice);
        }

        /// <summary>
        /// True when every register word carries its own address in its low four bits.
        /// </summary>
        public bool checkAllRegisters()
        {
            for (uint i = 0; i < registers.Length; i++)
            {
                if ((registers[i] & 0xF) != i)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// With PRI at 25 MHz: primary input, dividers /1, feedback 40, prescaler /2, VCO 2000
        /// MHz, both outputs /10 = 100 MHz on LVDS, /PD and /SYNC high. savedData.ini holds the
        /// same values.
        /// </summary>
        public void loadDefault()
        {
            registers[0] = 0x55500040;
            registers[1] = 0x0383E001;
            registers[2] = 0x00001802;
            Array.Clear(ports, 0, ports.Length);
        }
    }
}
