/*
 * Builds Modbus RTU request frames and holds the queue that the communication thread drains. Each
 * Read or Write method fills a cModbusFrame with slave address 255, encodes oTxBuffor with a CRC,
 * enqueues it and records it in the history. All of this happens under oLock, because UI code and
 * the communication thread use the queue at the same time. Get_New_Command hands frames out in
 * FIFO order, and Delete_List drops pending ones when the port closes.
 */
using System.Collections;
using System.Collections.Generic;

namespace TermoLogger
{
    static class cModbusSender
    {
        /// <summary>
        /// FIFO of frames waiting to be sent; frames leave only through Get_New_Command or
        /// Delete_List.
        /// </summary>
        static private Queue<cModbusFrame> oCommandList = new Queue<cModbusFrame>();  // kolejka zapytań Modbus
        /// <summary>
        /// Every queued frame is also kept here so its status can be shown; GetList returns a copy
        /// taken under oLock.
        /// </summary>
        static public List<cModbusFrame> oHistoryList = new List<cModbusFrame>();     // historia zapytań i odpowiedzi Modbus
        static private object oLock = new object();

        /// <summary>
        /// Function 1 read. The bit count travels in wNumberOfWords, so PrepareReadFrame encodes it
        /// the same way as a register count; unlike ReadRegisters, this method does not return the
        /// frame.
        /// </summary>
        public static void ReadBit(ushort wStartingAddress, ushort wNumberOfBits, int iMaxRepeat = 2)
        {
            lock (oLock) // zapewniamy ochronę kolejki bo do pracy z nią dostęp mają dwa watki
            {
                cModbusFrame oRamka = new cModbusFrame();

                oRamka.cSlaveAddress = 255;
                oRamka.cFunction = 0x01;
                oRamka.wStartingAddress = wStartingAddress;
                oRamka.wNumberOfWords = wNumberOfBits;
                oRamka.iMaxRepeat = iMaxRepeat;
                oRamka.oTxBuffor = PrepareReadFrame(oRamka);

                oCommandList.Enqueue(oRamka);
                AddToHistoryList(oRamka);
            }
        }

        /// <summary>
        /// Returns the queued frame so callers can watch its flags; sNazwa becomes sName, which
        /// GM.ModbusResponseOk routes on. With the default iMaxRepeat of 2, the frame is sent up to
        /// three times before an error.
        /// </summary>
        public static cModbusFrame ReadRegisters(ushort wStartingAddress, ushort wNumberOfWords, int iMaxRepeat = 2, string sNazwa = "", delegateResponse delResponseOk = null, delegateResponse delResponseError = null)
        {
            lock (oLock) // zapewniamy ochronę kolejki bo do pracy z nią dostęp mają dwa watki
            {
                cModbusFrame oRamka = new cModbusFrame();

                oRamka.sName = sNazwa;
                oRamka.cSlaveAddress = 255;
                oRamka.cFunction = 0x03;

                oRamka.wStartingAddress = wStartingAddress;
                oRamka.wNumberOfWords = wNumberOfWords;
                oRamka.iMaxRepeat = iMaxRepeat;
                oRamka.oTxBuffor = PrepareReadFrame(oRamka);
                oRamka.delResponseOk = delResponseOk;
                oRamka.delResponseError = delResponseError;

                oCommandList.Enqueue(oRamka);
                AddToHistoryList(oRamka);

                return oRamka;
            }
        }

        /// <summary>
        /// Function 6 with iMaxRepeat 1, so a failed reply leads to one resend.
        /// </summary>
        public static void WriteRegister(ushort wStartingAddress, ushort wData)
        {
            lock (oLock) // zapewniamy ochronę kolejki bo do pracy z nią dostęp mają dwa watki
            {
                cModbusFrame oRamka = new cModbusFrame();

                oRamka.cSlaveAddress = 255;
                oRamka.cFunction = 0x06;
                oRamka.wStartingAddress = wStartingAddress;
                oRamka.wNumberOfWords = 1;
                oRamka.iMaxRepeat = 1;
                oRamka.wData = wData;
                oRamka.oTxBuffor = PrepareWriteSingleRegisterFrame(oRamka);

                oCommandList.Enqueue(oRamka);
                AddToHistoryList(oRamka);
            }
        }

        /// <summary>
        /// Function 0x10; the register count is taken from the array length.
        /// </summary>
        public static void WriteRegisters(ushort wStartingAddress, ushort[] wBufor)
        {
            lock (oLock) // zapewniamy ochronę kolejki bo do pracy z nią dostęp mają dwa watki
            {
                cModbusFrame oRamka = new cModbusFrame();

                oRamka.cSlaveAddress = 255;
                oRamka.cFunction = 0x10;
                oRamka.wStartingAddress = wStartingAddress;
                oRamka.wNumberOfWords = (ushort)wBufor.Length;
                oRamka.iMaxRepeat = 1;
                oRamka.wBufor = wBufor;
                oRamka.oTxBuffor = PrepareWriteRegistersFrame(oRamka);

                oCommandList.Enqueue(oRamka);
                AddToHistoryList(oRamka);
            }
        }

        public static void WriteBit(ushort wStartingAddress, bool bData)
        {
            lock (oLock) // zapewniamy ochronę kolejki bo do pracy z nią dostęp mają dwa watki
            {
                cModbusFrame oRamka = new cModbusFrame();

                oRamka.cSlaveAddress = 255;
                oRamka.cFunction = 0x05;
                oRamka.wStartingAddress = wStartingAddress;
                // In a function 5 request 0xFF00 means on and 0x0000 off; the layout matches a
                // single-register write, so the same builder is reused.
                if (bData == true) oRamka.wData = 0xFF00; else oRamka.wData = 0x0000;
                oRamka.iMaxRepeat = 1;

                oRamka.oTxBuffor = PrepareWriteSingleRegisterFrame(oRamka);

                oCommandList.Enqueue(oRamka);
                AddToHistoryList(oRamka);
            }
        }

        /// <summary>
        /// The history is capped by clearing rather than trimming. When it already holds 81 frames
        /// it is emptied and a message is logged, then the new frame is added, so it never holds
        /// more than 81.
        /// </summary>
        public static void AddToHistoryList(cModbusFrame oRamka)
        {
            // premiujemy ramki wysłane przy ograniczonym rozmiarze ogólnej listy, listę czyścimy gdy jest za długa
            if (oHistoryList.Count > 80) { oHistoryList.Clear(); GM.Log("Lista zapytań Modbus przepełniona"); };
            oHistoryList.Add(oRamka);
        }

        public static cModbusFrame Get_New_Command()
        {
            lock (oLock) // zapewniamy ochronę kolejki bo do pracy z nią dostęp mają dwa watki
            {
                // null tells the communication thread the queue is empty, and it then probes the
                // device instead of sending.
                if (oCommandList.Count != 0) return (oCommandList.Dequeue());
                return (null);
            }
        }

        public static void Delete_List()
        {
            lock (oLock) // zapewniamy ochronę kolejki bo do pracy z nią dostęp mają dwa watki
            {
                oCommandList.Clear(); // w przypadku utraty połączenia z loggerem usuwamy zalegle ramki w kolejce Modbus
            }
        }

        public static cModbusFrame[] GetList()
        {
            lock (oLock) // znacznik elementu w historii powinien być dostępny z wątku GUI, dlatego ochrona kolejki
            {
                return oHistoryList.ToArray();
            }
        }

        public static bool IsEmpty()
        {
            lock (oLock) // zapewniamy ochronę kolejki bo do pracy z nią dostęp mają dwa watki
            {
                if (oCommandList.Count == 0) return (true); else return (false);
            }
        }

        /// <summary>
        /// Eight-byte request: address, function, then start and count with the high byte first,
        /// followed by the CRC with the low byte first. Example: ReadRegisters(0, 29) gives FF 03
        /// 00 00 00 1D followed by the two CRC bytes.
        /// </summary>
        public static byte[] PrepareReadFrame(cModbusFrame oModbusFrame)
        {
            Queue<byte> oQueue = new Queue<byte>();

            oQueue.Enqueue(oModbusFrame.cSlaveAddress);
            oQueue.Enqueue(oModbusFrame.cFunction);
            oQueue.Enqueue((byte)(oModbusFrame.wStartingAddress >> 8));
            oQueue.Enqueue((byte)(oModbusFrame.wStartingAddress & 0xFF));
            oQueue.Enqueue((byte)(oModbusFrame.wNumberOfWords >> 8));
            oQueue.Enqueue((byte)(oModbusFrame.wNumberOfWords & 0xFF));

            ushort wCRC = cModbusCrc16.CalcCRC(oQueue.ToArray());

            oQueue.Enqueue((byte)(wCRC & 0xFF));
            oQueue.Enqueue((byte)(wCRC >> 8));

            return oQueue.ToArray();
        }

        public static byte[] PrepareWriteSingleRegisterFrame(cModbusFrame oModbusFrame)
        {
            Queue<byte> oQueue = new Queue<byte>();

            oQueue.Enqueue(oModbusFrame.cSlaveAddress);
            oQueue.Enqueue(oModbusFrame.cFunction);
            oQueue.Enqueue((byte)(oModbusFrame.wStartingAddress >> 8));
            oQueue.Enqueue((byte)(oModbusFrame.wStartingAddress & 0xFF));
            oQueue.Enqueue((byte)(oModbusFrame.wData >> 8));
            oQueue.Enqueue((byte)(oModbusFrame.wData & 0xFF));

            ushort wCRC = cModbusCrc16.CalcCRC(oQueue.ToArray());

            oQueue.Enqueue((byte)(wCRC & 0xFF));
            oQueue.Enqueue((byte)(wCRC >> 8));

            return oQueue.ToArray();
        }

        public static byte[] PrepareWriteRegistersFrame(cModbusFrame oModbusFrame)
        {
            Queue<byte> oQueue = new Queue<byte>();

            oQueue.Enqueue(oModbusFrame.cSlaveAddress);
            // The function byte is written as 0x10 here whatever cFunction holds.
            oQueue.Enqueue(0x10);
            oQueue.Enqueue((byte)(oModbusFrame.wStartingAddress >> 8));
            oQueue.Enqueue((byte)(oModbusFrame.wStartingAddress & 0xFF));
            ushort usNumberOfRegisters = (ushort)oModbusFrame.wBufor.Length;
            oQueue.Enqueue((byte)(usNumberOfRegisters >> 8));
            oQueue.Enqueue((byte)(usNumberOfRegisters & 0xFF));
            // The byte count is the register count times two, cast to a byte. For example, 3
            // registers give count bytes 00 03, byte count 06 and a 15-byte frame (9 plus 2 per
            // register).
            oQueue.Enqueue((byte)(usNumberOfRegisters * 2));

            foreach (ushort wWord in oModbusFrame.wBufor)
            {
                oQueue.Enqueue((byte)(wWord >> 8));
                oQueue.Enqueue((byte)(wWord & 0xFF));
            }

            ushort wCRC = cModbusCrc16.CalcCRC(oQueue.ToArray());

            oQueue.Enqueue((byte)(wCRC & 0xFF));
            oQueue.Enqueue((byte)(wCRC >> 8));

            return oQueue.ToArray();
        }
    }
}
