/*
 * Collects the bytes of one Modbus reply and checks them against the request frame. The
 * communication thread clears the buffer at the first byte of each reply, appends every byte read,
 * and calls CheckFrame once a read times out. CheckFrame consumes the buffer while parsing and
 * writes the decoded data into the request frame.
 */
using System.Collections;
using System.Collections.Generic;

namespace TermoLogger
{
    static class cReceiver
    {
        private static Queue<byte> oRecBuffer = new Queue<byte>(); // kolejka na bajty odebrane

        public static void AddBytes(byte[] oBufor)
        {
            foreach (byte cBajt in oBufor)
                oRecBuffer.Enqueue(cBajt); // buforowanie bajtów odebranych
        }

        public static void AddByte(byte cBajt)
        {
            oRecBuffer.Enqueue(cBajt); // buforowanie bajtów odebranych
        }

        public static void Clear()
        {
            oRecBuffer.Clear();
        }

        public static bool CheckFrame(cModbusFrame oModbusFrame)
        {
            // Fewer than 5 bytes cannot hold an address, a function code, one data byte and a
            // 2-byte CRC.
            if (oRecBuffer.Count < 5) return (false);

            // Running the CRC over the whole reply, its CRC bytes included, gives 0 for an intact
            // frame.
            if (cModbusCrc16.CalcCRC(oRecBuffer.ToArray()) != 0) return false; // jeżeli crc się nie zgadza

            oRecBuffer.Dequeue(); // zdejmujemy adres

            // A Modbus exception reply carries the function code with its top bit set, so it fails
            // here.
            if (oRecBuffer.Dequeue() != oModbusFrame.cFunction) return false; // jeżeli funkcja nie zgadza się

            if (oModbusFrame.cFunction == 0x03)  // jeżeli zapytanie do odczyru rejestrów
            {
                int iREC_liczba_bajtow = oRecBuffer.Dequeue();

                // The byte count must equal what remains minus the 2 CRC bytes; for example, 29
                // registers give 58, with 60 bytes left.
                if (iREC_liczba_bajtow != oRecBuffer.Count - 2) return false;

                Queue<ushort> usREC_Rejestry = new Queue<ushort>();

                for (int i = 0; i < (iREC_liczba_bajtow / 2); i++)
                {
                    ushort usRejestr = PrepareWord(oRecBuffer.Dequeue(), oRecBuffer.Dequeue());
                    usREC_Rejestry.Enqueue(usRejestr);
                }

                // The CRC bytes stay queued after parsing; Clear removes them before the next
                // reply.
                oModbusFrame.oWordResponse = usREC_Rejestry.ToArray();

                return true;
            }
            else
            if (oModbusFrame.cFunction == 0x01)  // jeżeli zapytanie do odczytu bitów
            {
                int iREC_liczba_bajtow = oRecBuffer.Dequeue();

                if (iREC_liczba_bajtow != oRecBuffer.Count - 2) return false;

                Queue<byte> cRejestry = new Queue<byte>();

                for (int i = 0; i < iREC_liczba_bajtow; i++)
                {
                    byte usRejestr = oRecBuffer.Dequeue();
                    cRejestry.Enqueue(usRejestr);
                }

                // BitArray takes the lowest bit of each byte first, so index 0 is the first
                // requested bit.
                oModbusFrame.oBitResponse = new BitArray(cRejestry.ToArray());

                return true;
            }
            else
            if (oModbusFrame.cFunction == 0x06)  // jeżeli zapytanie do zapisu rejestru
            {
                ushort wStartingAdress = PrepareWord(oRecBuffer.Dequeue(), oRecBuffer.Dequeue());

                if (wStartingAdress != oModbusFrame.wStartingAddress) return false;

                ushort wData = PrepareWord(oRecBuffer.Dequeue(), oRecBuffer.Dequeue());

                oModbusFrame.oWordResponse = new ushort[] { wData };

                return true;
            }
            else
            if (oModbusFrame.cFunction == 0x10)  // jeżeli zapytanie do zapisu bloku rejestrów
            {
                ushort wStartingAdress = PrepareWord(oRecBuffer.Dequeue(), oRecBuffer.Dequeue());

                if (wStartingAdress != oModbusFrame.wStartingAddress) return false;

                // For function 0x10 this second word is the echoed register count, stored as the
                // only response word.
                ushort wData = PrepareWord(oRecBuffer.Dequeue(), oRecBuffer.Dequeue());

                oModbusFrame.oWordResponse = new ushort[] { wData };

                return true;
            }
            else
            if (oModbusFrame.cFunction == 0x05)  // jeżeli zapytanie do zapisu bitu
            {
                ushort wStartingAdress = PrepareWord(oRecBuffer.Dequeue(), oRecBuffer.Dequeue());

                if (wStartingAdress != oModbusFrame.wStartingAddress) return false;

                return true;
            }

            // Any other function code is rejected.
            return false;
        }

        private static ushort PrepareWord(byte Hi, byte Lo)
        {
            return ((ushort)((Hi << 8) | Lo));
        }
    }
}
