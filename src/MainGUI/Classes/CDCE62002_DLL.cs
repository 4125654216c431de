/*
 * Declares the native TIHera.dll entry points for platform invoke so callers can use them as
 * static methods. FileHandling.downloadFw uses the I2C address, write and read calls. Each import
 * names its export explicitly and uses cdecl, which must match the native library's calling
 * convention.
 */
using System;
using System.Runtime.InteropServices;

namespace CDCE62002_GUI.MainGUI.Classes
{
    class CDCE62002_DLL
    {
        [DllImport("TIHera.dll", EntryPoint="Hera_OpenUsbDevice", CallingConvention= CallingConvention.Cdecl)]
        public static extern UInt32 Hera_OpenUsbDevice();
        [DllImport("TIHera.dll", EntryPoint = "Hera_WritePort", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Hera_WritePort(int port, int data);
        [DllImport("TIHera.dll", EntryPoint = "Hera_ReadPort", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Hera_ReadPort(int port);
        [DllImport("TIHera.dll", EntryPoint = "Hera_Write_SPI_DWORD", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Hera_Write_SPI_DWORD(int word);
        [DllImport("TIHera.dll", EntryPoint = "Hera_Read_SPI_DWORD", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Hera_Read_SPI_DWORD(int address);
        [DllImport("TIHera.dll", EntryPoint = "Hera_SetI2DeviceAddres", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Hera_SetI2DeviceAddres(int deviceAddress, int deviceType);
        /// <summary>
        /// Every argument crosses as a 32-bit int. downloadFw passes the value of one file
        /// character as pWriteDataBuffer, with lenght 1.
        /// </summary>
        [DllImport("TIHera.dll", EntryPoint = "Hera_WriteI2C", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Hera_WriteI2C(int dataAddress, int lenght, int pWriteDataBuffer);
        /// <summary>
        /// downloadFw passes 0 as pReadDataBuffer and compares the int result directly with the
        /// expected character, treating -1 as a read error.
        /// </summary>
        [DllImport("TIHera.dll", EntryPoint = "Hera_ReadI2C", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Hera_ReadI2C(int dataAddress, int lenght, int pReadDataBuffer);
    }
}
