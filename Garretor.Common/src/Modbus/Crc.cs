/*
 * Computes the Modbus RTU CRC-16. It starts at 0xFFFF and XORs in each byte. It then shifts right
 * eight times, XORing 0xA001 whenever a 1 bit drops out.
 */
using System.Runtime.CompilerServices;

namespace Garretor.Common.Modbus;

static class Crc
{
    public static ushort Calculate(byte[] message)
    {
        var crc = (ushort)0xFFFF;
        // Length - 2 skips the trailing CRC slot, so a frame under 2 bytes yields 0xFFFF.
        for(var pos = 0; pos < message.Length - 2; pos++)
        {
            crc ^= (ushort)message[pos];
            for(var i = 8; i != 0; i--)
            {
                char last = (char)(crc & 1);
                crc >>= 1;
                crc &= 0x7fff;
                if(last == 1)
                {
                    crc ^= 0xA001;
                }
            }
        }
        return crc;
    }

    public static void GetCRC(byte[] message, ref byte[] CRC)
    {
        var crc = Calculate(message);

        CRC[1] = (byte)((crc >> 8) & 0xFF);
        CRC[0] = (byte)(crc & 0xFF);
    }

}
