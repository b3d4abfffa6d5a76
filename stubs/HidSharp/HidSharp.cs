// Stand-in for the USB logger and for the HidSharp library that reaches it: one HID device with
// the product name "Logger", plugged in while the file named by the environment variable
// THERMOLOGGER_DEVICE exists. That file is the plain-text image of the logger's registers and
// stored records (see logger.txt); every Modbus RTU request written to the HidStream is answered
// from it and every write is saved back into it, so the stand-in holds no logger data of its own.
// Only the members ThermoLogger.exe calls are here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace HidSharp
{
    public class HidDeviceLoader
    {
        public IEnumerable<HidDevice> GetDevices()
        {
            if (cLoggerImage.IsPresent())
                return new HidDevice[] { new HidDevice() };
            return new HidDevice[0];
        }
    }

    public class HidDevice
    {
        internal HidDevice()
        {
        }

        public string ProductName
        {
            get { return "Logger"; }
        }

        public bool TryOpen(out HidStream oStream)
        {
            oStream = cLoggerImage.IsPresent() ? new HidStream() : null;
            return oStream != null;
        }
    }

    /// <summary>
    /// Reports are 2 bytes: the report id, then one Modbus byte. A request is answered once all
    /// of it has come in with a good CRC; Read hands out the answer a byte at a time and throws
    /// TimeoutException after ReadTimeout when there is nothing left.
    /// </summary>
    public class HidStream : Stream
    {
        private List<byte> oRequest = new List<byte>();
        private Queue<byte> oAnswer = new Queue<byte>();
        private bool bClosed;

        internal HidStream()
        {
        }

        public override int ReadTimeout { get; set; } = 3000;

        public override bool CanTimeout { get { return true; } }
        public override bool CanRead { get { return true; } }
        public override bool CanWrite { get { return true; } }
        public override bool CanSeek { get { return false; } }
        public override long Length { get { throw new NotSupportedException(); } }
        public override long Position
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public void Write(byte[] oReport)
        {
            Write(oReport, 0, oReport.Length);
        }

        public override void Write(byte[] oBuffer, int iOffset, int iCount)
        {
            CheckOpen();

            // Bajt 0 raportu to jego numer
            for (int i = iOffset + 1; i < iOffset + iCount; i++)
            {
                oRequest.Add(oBuffer[i]);

                if (oRequest.Count == RequestLength())
                {
                    byte[] oFrame = oRequest.ToArray();
                    oRequest.Clear();

                    if (cLoggerImage.Crc(oFrame) == 0 && oFrame[0] == 255)
                    {
                        byte[] oReply = cLoggerImage.Answer(oFrame);
                        ushort wCrc = cLoggerImage.Crc(oReply);

                        foreach (byte cByte in oReply)
                            oAnswer.Enqueue(cByte);
                        oAnswer.Enqueue((byte)(wCrc & 0xFF));
                        oAnswer.Enqueue((byte)(wCrc >> 8));
                    }
                }
            }
        }

        public override int Read(byte[] oBuffer, int iOffset, int iCount)
        {
            CheckOpen();

            if (oAnswer.Count == 0)
            {
                Thread.Sleep(ReadTimeout);
                CheckOpen();
                throw new TimeoutException();
            }

            oBuffer[iOffset] = 0;
            oBuffer[iOffset + 1] = oAnswer.Dequeue();
            return 2;
        }

        public override void Flush()
        {
            oRequest.Clear();
            oAnswer.Clear();
        }

        protected override void Dispose(bool bDisposing)
        {
            bClosed = true;
            base.Dispose(bDisposing);
        }

        public override long Seek(long iOffset, SeekOrigin eOrigin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long iLength)
        {
            throw new NotSupportedException();
        }

        private void CheckOpen()
        {
            if (bClosed)
                throw new ObjectDisposedException("HidStream");
            if (!cLoggerImage.IsPresent())
                throw new IOException("Logger odłączony");
        }

        // Funkcje 3 i 6 mają 8 bajtów, 16 ma 9 bajtów i dane; -1 gdy długości jeszcze nie znamy
        private int RequestLength()
        {
            if (oRequest.Count < 2)
                return -1;
            if (oRequest[1] == 3 || oRequest[1] == 6)
                return 8;
            if (oRequest[1] == 16 && oRequest.Count >= 7)
                return 9 + oRequest[6];
            return -1;
        }
    }

    /// <summary>
    /// The image file: "key = value" settings in human units, "reg N = value" raw registers that
    /// win over the settings, and after the line "records:" one "temperature humidity" line per
    /// stored record.
    /// </summary>
    internal class cLoggerImage
    {
        private static readonly CultureInfo oInv = CultureInfo.InvariantCulture;
        private const string sDateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        private const string sDateFormat = "yyyy-MM-dd";

        private List<string> oLines;
        private bool bChanged;

        private static string sPath
        {
            get { return Environment.GetEnvironmentVariable("THERMOLOGGER_DEVICE"); }
        }

        public static bool IsPresent()
        {
            return !String.IsNullOrEmpty(sPath) && File.Exists(sPath);
        }

        private cLoggerImage()
        {
            oLines = File.ReadAllLines(sPath, Encoding.UTF8).ToList();
        }

        /// <summary>
        /// Answers one request (slave, function, data; without the CRC) and saves the image when
        /// the request changed it.
        /// </summary>
        public static byte[] Answer(byte[] oFrame)
        {
            cLoggerImage oImage = new cLoggerImage();
            ushort[] wReg = oImage.Registers();
            int iAddress = (oFrame[2] << 8) | oFrame[3];
            int iCount = (oFrame[4] << 8) | oFrame[5];
            List<byte> oReply = new List<byte> { oFrame[0], oFrame[1] };

            if (oFrame[1] == 3)
            {
                ushort[] wWords;

                if (iAddress == 144 && iCount == 0)
                    wWords = oImage.NextRecords();
                else
                    wWords = wReg.Skip(iAddress).Take(iCount).ToArray();

                oReply.Add((byte)(wWords.Length * 2));
                foreach (ushort wWord in wWords)
                {
                    oReply.Add((byte)(wWord >> 8));
                    oReply.Add((byte)(wWord & 0xFF));
                }
            }
            else if (oFrame[1] == 6)
            {
                oImage.Write(wReg, iAddress, new ushort[] { (ushort)iCount });
                oReply.AddRange(oFrame.Skip(2).Take(4));
            }
            else
            {
                ushort[] wWords = new ushort[iCount];
                for (int i = 0; i < iCount; i++)
                    wWords[i] = (ushort)((oFrame[7 + 2 * i] << 8) | oFrame[8 + 2 * i]);

                oImage.Write(wReg, iAddress, wWords);
                oReply.AddRange(oFrame.Skip(2).Take(4));
            }

            if (oImage.bChanged && IsPresent())
                File.WriteAllLines(sPath, oImage.oLines, new UTF8Encoding(false));

            return oReply.ToArray();
        }

        public static ushort Crc(byte[] oBuffer)
        {
            ushort wCrc = 0xFFFF;

            foreach (byte cByte in oBuffer)
            {
                wCrc ^= cByte;
                for (int i = 0; i < 8; i++)
                    wCrc = (wCrc & 1) != 0 ? (ushort)((wCrc >> 1) ^ 0xA001) : (ushort)(wCrc >> 1);
            }

            return wCrc;
        }

        private ushort[] Registers()
        {
            ushort[] wReg = new ushort[0x10000];

            wReg[0] = (ushort)(((int)Num("start mode") & 3) | (Yes("logging") ? 4 : 0) | (Yes("wrap") ? 8 : 0));
            PutDateTime(wReg, 1, DateTime.Now.AddSeconds((double)Num("clock offset")));
            if (Get("start") != null)
                PutDateTime(wReg, 5, DateTime.ParseExact(Get("start"), sDateTimeFormat, oInv));
            PutLong(wReg, 9, (uint)Num("period") << 8);
            PutIndex(wReg, 11, (uint)Records().Count);
            PutIndex(wReg, 13, (uint)Num("read index", "1"));
            PutPair(wReg, 15, Num("temperature"), Num("humidity"));
            wReg[17] = Convert.ToUInt16(Get("type") ?? "0201", 16);
            PutPair(wReg, 18, Num("temperature min"), Num("humidity min"));
            PutPair(wReg, 20, Num("temperature max"), Num("humidity max"));

            string[] oFirmware = (Get("firmware") ?? "0.0").Split('.');
            wReg[22] = (ushort)((Byte.Parse(oFirmware[0]) << 8) | Byte.Parse(oFirmware[1]));

            // Bateria, licznik logowań i data produkcji są upakowane bajtami w rejestrach 23-27
            uint iCounter = (uint)Num("log counter");
            List<byte> oBytes = new List<byte> { (byte)Num("battery"), (byte)(iCounter >> 24), (byte)(iCounter >> 16), (byte)(iCounter >> 8), (byte)iCounter };
            if (Get("production date") != null)
            {
                DateTime oDate = DateTime.ParseExact(Get("production date"), sDateFormat, oInv);
                int iYear = Bcd(oDate.Year);
                oBytes.AddRange(new byte[] { (byte)(iYear >> 8), (byte)iYear, (byte)Bcd(oDate.Month), (byte)Bcd(oDate.Day) });
            }
            PutBytes(wReg, 23, oBytes);

            wReg[28] = (ushort)(Yes("activated", "yes") ? 0 : 0x55AA);
            PutBytes(wReg, 256, Encoding.UTF8.GetBytes(Get("name") ?? "").Take(44));
            PutLong(wReg, 280, Convert.ToUInt32(Get("serial") ?? "0", 16));

            if (Get("activation date") != null)
            {
                DateTime oDate = DateTime.ParseExact(Get("activation date"), sDateFormat, oInv);
                wReg[283] = (ushort)Bcd(oDate.Year % 100);
                wReg[284] = (ushort)((Bcd(oDate.Month) << 8) | Bcd(oDate.Day));
            }

            wReg[300] = (ushort)(byte)(Math.Round(Num("correction temperature") * 10) + 128);
            wReg[301] = (ushort)(byte)(Math.Round(Num("correction humidity") * 10) + 128);

            for (int i = 0; i < RecordsLine(); i++)
            {
                string sKey = Key(i);
                if (sKey != null && sKey.StartsWith("reg "))
                    wReg[Int32.Parse(sKey.Substring(4))] = Word(Value(i));
            }

            return wReg;
        }

        /// <summary>
        /// Up to 63 records from the read index, two words each, and the read index moves past
        /// them.
        /// </summary>
        private ushort[] NextRecords()
        {
            List<decimal[]> oRecords = Records();
            int iIndex = Math.Max(1, (int)Num("read index", "1"));
            int iCount = Math.Max(0, Math.Min(63, oRecords.Count - iIndex + 1));
            ushort[] wWords = new ushort[iCount * 2];

            for (int i = 0; i < iCount; i++)
            {
                decimal[] oRecord = oRecords[iIndex - 1 + i];
                PutPair(wWords, 2 * i, oRecord[0], oRecord.Length > 1 ? oRecord[1] : 0);
            }

            if (iCount > 0)
                Set("read index", (iIndex + iCount).ToString());

            return wWords;
        }

        /// <summary>
        /// Writes go into the settings they belong to; a register no setting takes (or a value
        /// the setting cannot hold) is kept as a "reg N" line.
        /// </summary>
        private void Write(ushort[] wReg, int iAddress, ushort[] wWords)
        {
            HashSet<int> oWritten = new HashSet<int>();

            for (int i = 0; i < wWords.Length; i++)
            {
                int iReg = iAddress + i;
                bool bSet = wWords[i] != 0;
                int iMode = (int)Num("start mode") & 3;

                // Rejestry 80-83 ustawiają bity rejestru 0
                if (iReg == 80)
                    Set("start mode", ((iMode & 2) | (bSet ? 1 : 0)).ToString());
                else if (iReg == 81)
                    Set("start mode", ((iMode & 1) | (bSet ? 2 : 0)).ToString());
                else if (iReg == 82)
                    Set("logging", bSet ? "yes" : "no");
                else if (iReg == 83)
                    Set("wrap", bSet ? "yes" : "no");
                else
                {
                    wReg[iReg] = wWords[i];
                    oWritten.Add(iReg);
                }

                if (iReg >= 80 && iReg <= 83)
                    Remove("reg 0");
            }

            var oSettings = new (int iStart, int iLength, Action delDecode)[]
            {
                (0, 1, () => { Set("start mode", (wReg[0] & 3).ToString()); Set("logging", (wReg[0] & 4) != 0 ? "yes" : "no"); Set("wrap", (wReg[0] & 8) != 0 ? "yes" : "no"); }),
                (1, 4, () => Set("clock offset", ((long)Math.Round((GetDateTime(wReg, 1) - DateTime.Now).TotalSeconds)).ToString())),
                (5, 4, () => Set("start", GetDateTime(wReg, 5).ToString(sDateTimeFormat, oInv))),
                (9, 2, () => Set("period", ((((uint)wReg[9] << 16) | wReg[10]) >> 8).ToString())),
                (13, 2, () => Set("read index", (((uint)wReg[13] << 8) | (uint)(wReg[14] >> 8)).ToString())),
                (18, 2, () => SetPair(wReg, 18, "temperature min", "humidity min")),
                (20, 2, () => SetPair(wReg, 20, "temperature max", "humidity max")),
                (256, 22, () => Set("name", Name(wReg))),
                (300, 1, () => Set("correction temperature", (((wReg[300] & 0xFF) - 128) / 10m).ToString("0.0", oInv))),
                (301, 1, () => Set("correction humidity", (((wReg[301] & 0xFF) - 128) / 10m).ToString("0.0", oInv))),
            };

            // Niepoprawna data albo nazwa w połowie zapisu (idzie kilkoma zapisami) zostaje
            // w liniach "reg N"
            foreach (var oSetting in oSettings)
            {
                List<int> oRegs = Enumerable.Range(oSetting.iStart, oSetting.iLength).ToList();
                if (!oRegs.Any(oWritten.Contains))
                    continue;

                try
                {
                    oSetting.delDecode();
                    foreach (int iReg in oRegs)
                    {
                        Remove("reg " + iReg);
                        oWritten.Remove(iReg);
                    }
                }
                catch (ArgumentException)
                {
                }
            }

            foreach (int iReg in oWritten)
                Set("reg " + iReg, "0x" + wReg[iReg].ToString("X4"));
        }

        // Nazwa, która nie wróciłaby z pliku tymi samymi bajtami (urwany znak UTF-8, spacje na
        // brzegach, znaki sterujące), rzuca ArgumentException
        private static string Name(ushort[] wReg)
        {
            byte[] oBytes = wReg.Skip(256).Take(22).SelectMany(w => new byte[] { (byte)(w >> 8), (byte)w }).ToArray();
            string sName = new UTF8Encoding(false, true).GetString(oBytes).TrimEnd('\0');

            if (sName != sName.Trim() || sName.Any(Char.IsControl))
                throw new ArgumentException(sName);
            return sName;
        }

        private List<decimal[]> Records()
        {
            return oLines.Skip(RecordsLine() + 1)
                .Select(s => s.Trim())
                .Where(s => s != "" && !s.StartsWith("#"))
                .Select(s => s.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(sNum => Decimal.Parse(sNum, NumberStyles.Float, oInv)).ToArray())
                .ToList();
        }

        private int RecordsLine()
        {
            int iLine = oLines.FindIndex(s => s.Trim().ToLowerInvariant() == "records:");
            return iLine < 0 ? oLines.Count : iLine;
        }

        // Klucz linii "klucz = wartość" małymi literami z pojedynczymi spacjami
        private string Key(int iLine)
        {
            string sLine = oLines[iLine].Trim();
            int iEq = sLine.IndexOf('=');
            if (iEq < 0 || sLine.StartsWith("#"))
                return null;
            return String.Join(" ", sLine.Substring(0, iEq).ToLowerInvariant().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
        }

        private string Value(int iLine)
        {
            return oLines[iLine].Substring(oLines[iLine].IndexOf('=') + 1).Trim();
        }

        private int FindKey(string sKey)
        {
            for (int i = 0; i < RecordsLine(); i++)
                if (Key(i) == sKey)
                    return i;
            return -1;
        }

        private string Get(string sKey)
        {
            int iLine = FindKey(sKey);
            return iLine < 0 ? null : Value(iLine);
        }

        private void Set(string sKey, string sValue)
        {
            int iLine = FindKey(sKey);
            if (iLine >= 0)
                oLines[iLine] = sKey + " = " + sValue;
            else
                oLines.Insert(RecordsLine(), sKey + " = " + sValue);
            bChanged = true;
        }

        private void Remove(string sKey)
        {
            int iLine = FindKey(sKey);
            if (iLine >= 0)
            {
                oLines.RemoveAt(iLine);
                bChanged = true;
            }
        }

        private decimal Num(string sKey, string sDefault = "0")
        {
            return Decimal.Parse(Get(sKey) ?? sDefault, NumberStyles.Float, oInv);
        }

        private bool Yes(string sKey, string sDefault = "no")
        {
            return (Get(sKey) ?? sDefault).ToLowerInvariant() == "yes";
        }

        private static ushort Word(string sValue)
        {
            if (sValue.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return Convert.ToUInt16(sValue.Substring(2), 16);
            return UInt16.Parse(sValue);
        }

        private static int Bcd(int iValue)
        {
            int iBcd = 0;
            for (int iShift = 0; iValue > 0; iShift += 4, iValue /= 10)
                iBcd |= (iValue % 10) << iShift;
            return iBcd;
        }

        // Rok; miesiąc, dzień; godzina, minuta; sekunda w starszym bajcie
        private static void PutDateTime(ushort[] wReg, int iAddress, DateTime oDate)
        {
            wReg[iAddress] = (ushort)oDate.Year;
            wReg[iAddress + 1] = (ushort)((oDate.Month << 8) | oDate.Day);
            wReg[iAddress + 2] = (ushort)((oDate.Hour << 8) | oDate.Minute);
            wReg[iAddress + 3] = (ushort)(oDate.Second << 8);
        }

        private static DateTime GetDateTime(ushort[] wReg, int iAddress)
        {
            return new DateTime(wReg[iAddress], wReg[iAddress + 1] >> 8, wReg[iAddress + 1] & 0xFF,
                wReg[iAddress + 2] >> 8, wReg[iAddress + 2] & 0xFF, wReg[iAddress + 3] >> 8);
        }

        private static void PutLong(ushort[] wReg, int iAddress, uint iValue)
        {
            wReg[iAddress] = (ushort)(iValue >> 16);
            wReg[iAddress + 1] = (ushort)iValue;
        }

        // Numer rekordu 24-bitowy: bajty 2 i 1 w pierwszym słowie, bajt 0 w starszym bajcie drugiego
        private static void PutIndex(ushort[] wReg, int iAddress, uint iIndex)
        {
            wReg[iAddress] = (ushort)(iIndex >> 8);
            wReg[iAddress + 1] = (ushort)((iIndex & 0xFF) << 8);
        }

        private static void PutBytes(ushort[] wReg, int iAddress, IEnumerable<byte> oBytes)
        {
            int i = 0;
            foreach (byte cByte in oBytes)
            {
                if (i % 2 == 0)
                    wReg[iAddress + i / 2] = (ushort)(cByte << 8);
                else
                    wReg[iAddress + i / 2] |= cByte;
                i++;
            }
        }

        // Temperatura w bitach 17-31, wilgotność w bitach 4-16 pary słów, obie w BCD
        private static void PutPair(ushort[] wReg, int iAddress, decimal fTemp, decimal fHum)
        {
            PutLong(wReg, iAddress, ((uint)ToBcd(fTemp) << 17) | ((uint)(ToBcd(Math.Abs(fHum)) & 0x1FFF) << 4));
        }

        private void SetPair(ushort[] wReg, int iAddress, string sTempKey, string sHumKey)
        {
            uint iValue = ((uint)wReg[iAddress] << 16) | wReg[iAddress + 1];
            Set(sTempKey, FromBcd((int)(iValue >> 17)).ToString("0.0", oInv));
            Set(sHumKey, FromBcd((int)((iValue >> 4) & 0x1FFF)).ToString("0.0", oInv));
        }

        // Dziesiąte w bitach 0-3, jedności 4-7, dziesiątki 8-11, setki 12-13, znak w bicie 14
        private static int ToBcd(decimal fValue)
        {
            int iTenths = (int)Math.Round(Math.Abs(fValue) * 10);
            int iBcd = Bcd(iTenths % 1000) | ((iTenths / 1000 % 4) << 12);
            return fValue < 0 ? iBcd | 0x4000 : iBcd;
        }

        private static decimal FromBcd(int iBcd)
        {
            decimal fValue = (iBcd & 0x0F) / 10m + ((iBcd >> 4) & 0x0F) + ((iBcd >> 8) & 0x0F) * 10 + ((iBcd >> 12) & 0x03) * 100;
            return (iBcd & 0x4000) != 0 ? -fValue : fValue;
        }
    }
}
