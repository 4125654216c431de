/*
 * Stand-in for the evaluation board's USB library (TIHera.dll). It is not the board: it keeps
 * the board's SPI words, ports and EEPROM bytes in this process so that the program's code can
 * run. The board counts as plugged in unless the environment variable TIHERA_NO_DEVICE is set
 * when a call is made; unplugged, every call fails.
 * Built by src/CDCE62002_GUI.csproj into libTIHera.so beside the exe.
 */
#include <stdlib.h>

static unsigned int spiWords[16] = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };
static unsigned char ports[256];
static unsigned char eeprom[65536];

static int pluggedIn(void)
{
    return getenv("TIHERA_NO_DEVICE") == NULL;
}

unsigned int Hera_OpenUsbDevice(void)
{
    return pluggedIn() ? 1 : 0;
}

/* Stores the word under its address, the low four bits; address 0xF words are EEPROM commands. */
int Hera_Write_SPI_DWORD(int word)
{
    if (!pluggedIn())
        return -1;
    spiWords[word & 0xF] = (unsigned int)word;
    return 0;
}

int Hera_Read_SPI_DWORD(int address)
{
    if (!pluggedIn())
        return -1;
    return (int)spiWords[address & 0xF];
}

int Hera_WritePort(int port, int data)
{
    if (!pluggedIn())
        return -1;
    ports[port & 0xFF] = (unsigned char)data;
    return 0;
}

/* Port 0 bit 0 (power good) reads 1 while port 0 bit 1 (power enable, active low) is 0. */
int Hera_ReadPort(int port)
{
    if (!pluggedIn())
        return -1;
    if ((port & 0xFF) == 0)
        return (ports[0] & ~1) | ((ports[0] & 2) ? 0 : 1);
    return ports[port & 0xFF];
}

int Hera_SetI2DeviceAddres(int deviceAddress, int deviceType)
{
    (void)deviceAddress;
    (void)deviceType;
    return pluggedIn() ? 0 : -1;
}

int Hera_WriteI2C(int dataAddress, int lenght, int pWriteDataBuffer)
{
    (void)lenght;
    if (!pluggedIn())
        return 1;
    eeprom[dataAddress & 0xFFFF] = (unsigned char)pWriteDataBuffer;
    return 0;
}

int Hera_ReadI2C(int dataAddress, int lenght, int pReadDataBuffer)
{
    (void)lenght;
    (void)pReadDataBuffer;
    if (!pluggedIn())
        return -1;
    return eeprom[dataAddress & 0xFFFF];
}
