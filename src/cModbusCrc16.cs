/*
 * Processes the buffer a byte at a time and each byte bit by bit, with no lookup table. An empty
 * buffer returns 0xFFFF unchanged, and a null buffer throws.
 */
namespace TermoLogger
{
    /// <summary>
    /// CRC-16 Modbus RTU: start 0xFFFF, odwrócony wielomian 0xA001.
    /// </summary>
    static class cModbusCrc16
    {
        public static ushort CalcCRC(byte[] oBufor)
        {
            ushort wCRC = 0xFFFF;

            foreach (byte cBajt in oBufor)
            {
                wCRC ^= cBajt;

                for (int i = 0; i < 8; i++)
                {
                    if ((wCRC & 0x0001) != 0)
                        wCRC = (ushort)((wCRC >> 1) ^ 0xA001);
                    else
                        wCRC >>= 1;
                }
            }

            return wCRC;
        }
    }
}
