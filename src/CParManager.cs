/*
 * Holds one shared static instance of every parameter type together with a list of parameters
 * registered through Add. DataRead passes a block of read words with its start address to each
 * registered parameter in the order they were added, and Reset resets each of them the same way.
 * Only parameters in the list take part; the named fields are not included automatically.
 */
using System;
using System.Collections.Generic;

namespace TermoLogger
{   
    /// <summary>
    /// All members are static, so the list and parameter instances are shared by the whole program.
    /// </summary>
    public static class CParManager
    {
        #region === Pola ===
        /// <summary>
        /// Lista wszystkich parametrów
        /// </summary>
        public static List<CModbusBasePar> oParamsList = new List<CModbusBasePar>();

        /// <summary>
        /// Each instance is created once, when CParManager is first used.
        /// </summary>
        public static CParStartLog oParStartLog = new CParStartLog();
        public static CParLogging oParLogging = new CParLogging();
        public static CParWrapArround oParWrapArround = new CParWrapArround();
        public static CParLoggerState oParLoggerState = new CParLoggerState();
        public static CParClockDateTime oParClockDateTime = new CParClockDateTime();
        public static CParStartLogDateTime oParStartLogDateTime = new CParStartLogDateTime();
        public static CWriteFrequency oParWriteFrequency = new CWriteFrequency();
        public static CWriteIndex oParWriteIndex = new CWriteIndex();
        public static CReadIndex oParReadIndex = new CReadIndex();
        public static CParCurrentTemp oParCurrentTemp = new CParCurrentTemp();
        public static CParCurrentHum oParCurrentHum = new CParCurrentHum();
        public static CParDeviceType oParDeviceType = new CParDeviceType();
        public static CParMinTemp oParMinTemp = new CParMinTemp();
        public static CParMinHum oParMinHum = new CParMinHum();
        public static CParMaxTemp oParMaxTemp = new CParMaxTemp();
        public static CParMaxHum oParMaxHum = new CParMaxHum();
        public static CParVersionFirmware oParVersionFirmware = new CParVersionFirmware();
        public static CParBatteryStatus oParBatteryStatus = new CParBatteryStatus();
        public static CParLogCounter oParLogCounter = new CParLogCounter();
        public static CParProductionDate oParProductionDate = new CParProductionDate();
        public static CParActivation oParActivation = new CParActivation();
        public static CParLoggerName oParLoggerName = new CParLoggerName();
        public static CParSerialNumber oParSerialNumber = new CParSerialNumber();
        public static CParActivationDate oParActivationDate = new CParActivationDate();
        public static CParCorrectionTemp oParCorrectionTemp = new CParCorrectionTemp();
        public static CParCorrectionHum oParCorrectionHum = new CParCorrectionHum();
        #endregion
                
        #region === Metody ===
        /// <summary>
        /// Aktualizacja danych wszystkich parametrow
        /// </summary>
        /// <param name="iAddress">Ardes poczatkowy danych danych</param>
        /// <param name="wData">ushort[] dane do aktualizacji</param>
        public static void DataRead(Int32 iAddress, UInt16[] wData)
        {
            // Every parameter gets the same start address and the same array reference; an empty
            // list does nothing. Adding to the list during this loop makes foreach throw
            // InvalidOperationException.
            foreach (CModbusBasePar pParametr in oParamsList)
                pParametr.DataRead(iAddress, wData);
        }

        /// <summary>
        /// Reset wszystkich parametrow
        /// </summary>
        public static void Reset()
        {
            // Order follows registration order; nothing happens for an empty list.
            foreach (CModbusBasePar pParametr in oParamsList)
                pParametr.ResetValue();
        }

        /// <summary>
        /// Dodanie parametru d olisty parametrów
        /// </summary>
        /// <param name="oParameter">Dodawany parametr</param>
        public static void Add(CModbusBasePar oParameter)
        {
            // Duplicates are not checked, so a parameter added twice is updated and reset twice.
            oParamsList.Add(oParameter);
        }
        #endregion

    }
}
