using HidSharp;
using System;
using System.Linq;
using System.Threading;

namespace TermoLogger
{
    /// <summary>
    /// Worker thread that finds the HID device named "Logger" and runs Modbus RTU over HID as a
    /// step-per-call state machine (iLevel).
    /// </summary>
    public class KomunikacjaModbus
    {
        private Thread oThread;

        private bool bRunning;
        private HidDeviceLoader oHidLoader;
        private HidDevice oHidDevice;
        private HidStream oHidStream;

        private bool bIsHidOpen;
        private int iLevel;

        private cModbusFrame oRamka;
        /// <summary>
        /// Two-byte HID report: index 0 is the report id and index 1 carries one Modbus byte.
        /// </summary>
        byte[] oRecBufor = new byte[2];
        private int iCount;

        /// <summary>
        /// TickCount of the last poll or of the last time the queue was seen non-empty; it drives
        /// the 2 s poll interval.
        /// </summary>
        private int iCzasOdpytywania;

        public KomunikacjaModbus()
        {
            oHidLoader = new HidDeviceLoader();

            oThread = new Thread(Execute);
            oThread.Name = "Komunikacja Modbus";
        }

        /// <summary>
        /// Loops while bRunning is true; Start sets it and Close clears it.
        /// </summary>
        private void Execute()
        {
            // główna metoda wątku który realizuje komunikację

            while (bRunning)
            {
                try
                {
                    OpenHidDevice();	// zapewnia otwarcie portu komunikacyjnego
                    Odpytuj();		// odpytuj() reaguje gdy buforze wychodzącym nie ma zapytań
                    Modbus_Protocol();	// Modbus_Protocol() realizuje protokóle transmisyjny ModBus-RTU over HID
                }
                catch
                {
                    // An exception in the middle of a frame is reported as an error so listeners
                    // treat the logger as disconnected.
                    if (oRamka != null) iLevel = 200; // Error if exception during modbus frame
                    PortClose();
                }
            }

            PortClose();
        }

        private void Modbus_Protocol()
        {
            byte cByte;

            switch (iLevel)
            {
                // Initial state; it moves to taking commands from the queue on the next pass.
                case 0:
                    iLevel = 1;
                    break;

                case 1: // remove modbus frame request from cue (queue)
                    oRamka = cModbusSender.Get_New_Command();

                    if (oRamka == null) // it means that port is not running
                    {
                        // When idle, TryOpen is used as a device presence probe; failing to open
                        // means the device is gone and the port is closed. The probe's own stream
                        // is closed again, so the open port keeps its stream.
                        HidStream oProbeStream = null;
                        if (IsPortOpen() && !oHidDevice.TryOpen(out oProbeStream)) PortClose();
                        if (oProbeStream != null) oProbeStream.Close();
                        Thread.Sleep(5);
                        break;
                    }

                    if (IsPortOpen() == false) // it also means that port is not running
                    {
                        oRamka.sStatus += " Port is not open";
                        iLevel = 200;
                        break;
                    }

                    // Status text is rebuilt for the history view from slave, function, start
                    // address and count.
                    oRamka.sStatus = oRamka.cSlaveAddress.ToString() + " " + oRamka.cFunction.ToString() + "  " + oRamka.wStartingAddress.ToString() + " " + oRamka.wNumberOfWords.ToString();

                    iLevel = 10;
                    break;

                case 10:  // send modbus frame from cue
                    PortPurge();
                    // The first response byte may take up to 900 ms; a timeout goes to retry (20).
                    PortSetReadTimeOut(900);
                    PortWrite(oRamka.oTxBuffor);
                    iLevel = 30;
                    break;

                case 20:  // error in communication repeat operation if iRepeat < iMaxRepeat
                    // Post-increment: with iMaxRepeat = 2 the frame is sent 3 times in all before
                    // the timeout is reported.
                    if (oRamka.iRepeat++ < oRamka.iMaxRepeat) // error repeat if max
                    {
                        oRamka.sStatus += " R";
                        iLevel = 10;
                    }
                    else
                    {
                        oRamka.sStatus += " TimeOut";
                        iLevel = 200;
                    }
                    break;

                case 30:  // fist byte of received frame
                    try
                    {
                        cReceiver.Clear();

                        cByte = PortReadByte();
                    }
                    catch (TimeoutException)
                    {
                        iLevel = 20;
                        break;
                    }

                    cReceiver.AddByte(cByte);

                    PortSetReadTimeOut(900);
                    iLevel = 40;
                    break;

                // Bytes are collected until a read timeout; the timeout marks the end of the
                // frame, the same way as the RTU inter-frame silence.
                case 40:  // consequent bytes of modbus frame
                    try
                    {
                        cByte = PortReadByte();
                    }
                    catch (TimeoutException)
                    {
                        iLevel = 50;
                        break;
                    }

                    // The break flag is checked only after a byte arrives, so a break request
                    // takes effect during reception.
                    if (oRamka.bBreak)
                    {
                        iLevel = 210;
                        break;
                    }

                    cReceiver.AddByte(cByte);

                    break;

                case 50:  // the received frame is send to receiver to check if is correct

                    if (!cReceiver.CheckFrame(oRamka))  // wrong frame, repeat
                    {
                        iLevel = 20;
                        break;
                    }

                    iLevel = 100;
                    break;

                case 100:  // input notification of received frame

                    oRamka.bResponse_Ok = true;
                    oRamka.sStatus += " Ok";

                    GM.ModbusResponseOk(oRamka);

                    // Per-frame callbacks run after the global GM notification.
                    if (oRamka.delResponseOk != null) oRamka.delResponseOk(oRamka);

                    iLevel = 1;
                    break;

                case 200:  // output notification of error com operation 
                    oRamka.bResponse_Error = true;
                    oRamka.sStatus += " Error";

                    GM.ModbusResponseError(oRamka);

                    if (oRamka.delResponseError != null) oRamka.delResponseError(oRamka);

                    iLevel = 1;
                    break;

                // A break notifies no listener; the frame is only marked as failed.
                case 210:  // output notification of break in communication after 
                    oRamka.bResponse_Error = true;
                    oRamka.sStatus += " Break";
                    iLevel = 1;
                    break;
            }
        }

        /// <summary>
        /// Queues a Read_Config_1 (registers 0..28) every 2000 ms, and only when the queue is
        /// empty; pending traffic postpones the poll.
        /// </summary>
        private void Odpytuj()// funkcja generuje automatyczne zapytania co 2 sekundy
        {
            if (!IsPortOpen()) return; // port nie jest otwarty czekamy na otwarcie

            if (!cModbusSender.IsEmpty()) // jeżeli w cue (queue) są znjadują się ramki to nie generujemy nowego zapytania
            {
                iCzasOdpytywania = Environment.TickCount;
                return;
            }

            // Subtraction on int TickCount stays correct across its wraparound.
            if (Environment.TickCount - iCzasOdpytywania < 2000) return; // cykl 2000 ms

            iCzasOdpytywania = Environment.TickCount;

            // czytamy rejestry konfiguracyjne sterownika

            cModbusSender.ReadRegisters(0, 29, 1, "Read_Config_1");
        }

        private void PortSetReadTimeOut(int iRead)
        {
            oHidStream.ReadTimeout = iRead;
        }

        /// <summary>
        /// Pending frames are dropped because they target a device that is no longer reachable.
        /// </summary>
        private void PortClose()
        {
            cModbusSender.Delete_List();
            bIsHidOpen = false;
            if (oHidStream != null) oHidStream.Close();
            GM.PortHIDClose(); 
        }
        
        private bool IsPortOpen()
        {
            return bIsHidOpen;                
        }

        private int PortReadBytes(byte[] Bufor) // Read and command byte to beging
        {
            // Reads at offset 1, so a buffer of length n needs room for n+1 bytes.
            return oHidStream.Read(Bufor, 1, Bufor.Length);
        }

        private byte PortReadByte() // Read and command byte to beging
        {
            // Each HID report carries one payload byte after the report id.
            oHidStream.Read(oRecBufor, 0, 2);
            
            return oRecBufor[1];
        }

        private void PortPurge() // clear port buffor
        {
            oHidStream.Flush();
        }

        private void PortWrite(byte[] oBufor)// Write and command byte to end 
        {
            byte[] StreamOutputReport = new byte[2];

            foreach (Byte Bajt in oBufor)
            {
                StreamOutputReport[1] = Bajt;
                oHidStream.Write(StreamOutputReport);
            }
        }

        private void OpenHidDevice()
        {
            if (bIsHidOpen) return;
            // The device is found only by its product name "Logger"; the first match is used.
            oHidDevice = oHidLoader.GetDevices().FirstOrDefault(d => d.ProductName == "Logger");
            if (oHidDevice == null){ bIsHidOpen = false; GM.PortHIDClose(); return; }
            bIsHidOpen = oHidDevice.TryOpen(out oHidStream);
            if (bIsHidOpen) { GM.Log("Urządzenie HID otwarte"); GM.PortHIDOpen(); }
            else GM.PortHIDClose();
            // Slows the search while no device is present, since Execute calls this on every pass.
            Thread.Sleep(40); 
        }

        public void Start()
        {
            bRunning = true;
            oThread.Start();
        }

        public void Close()
        {
            bRunning = false;
            // Blocks until the worker leaves its loop; that can take one read timeout (900 ms) or
            // more.
            oThread.Join();
        }

    }
}
