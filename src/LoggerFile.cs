/*
 * Collects one download from a logger: fixed session details (name, type, serial number, start
 * time, interval, alarm limits, humidity flag) and the growing list of Log records. The
 * constructor points oBindingSource at oLogs, so a grid bound to that source shows the list after
 * ResetBindings. Add_Temp_Hum derives each new record's number and timestamp from the last record.
 * GetInfo renders the session details as three translated lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace TermoLogger
{
    public class LoggerFile
    {
        public BindingSource oBindingSource = new BindingSource();

        /// <summary>
        /// Target record count, set and raised by the caller; nothing in this class reads it.
        /// </summary>
        public int iLogsToRead = 0;

        public string sLoggerName { get; }
        public string sLoggerType { get; }
        public string sSerialNumber { get; }
        public DateTime oStartDateTime { get; }
        /// <summary>
        /// The time of the last record held.
        /// </summary>
        public DateTime oStopDateTime { get { return oLogs.Count > 0 ? oLogs[oLogs.Count - 1].oDateTime : default(DateTime); } }
        public TimeSpan oTimeSpan { get; }
        public bool bHum { get; }
        public float? fAlarmMaxTemp { get; }
        public float? fAlarmMinTemp { get; }
        public float? fAlarmMaxHum { get; }
        public float? fAlarmMinHum { get; }

        /// <summary>
        /// Returns 0 if oLogs has been set to null.
        /// </summary>
        public int iLogsCount
        {
            get
            {
                if (oLogs == null)
                    return 0;

                return oLogs.Count;
            }
        }

        /// <summary>
        /// Reassigning this field would leave oBindingSource bound to the old list.
        /// </summary>
        public List<Log> oLogs = new List<Log>();

        public LoggerFile(String sLoggerName,
            String sLoggerType,
            String sSerialNumber,
            DateTime oStartDateTime,
            TimeSpan oTimeSpan,
            float fAlarmMaxTemp,
            float fAlarmMinTemp,
            bool bHum, float fAlarmMaxHum, float fAlarmMinHum
            )
        {
            this.sLoggerName = sLoggerName;
            this.sLoggerType = sLoggerType;
            this.sSerialNumber = sSerialNumber;
            this.oStartDateTime = oStartDateTime;
            this.oTimeSpan = oTimeSpan;
            this.fAlarmMaxTemp = fAlarmMaxTemp;
            this.fAlarmMinTemp = fAlarmMinTemp;
            this.bHum = bHum;
            this.fAlarmMaxHum = fAlarmMaxHum;
            this.fAlarmMinHum = fAlarmMinHum;

            oBindingSource.DataSource = oLogs;
        }

        /// <summary>
        /// The first record gets number 1 at oStartDateTime, and each later one adds 1 and
        /// oTimeSpan to the last record. For example, start 12:00:00 with a 10 s interval gives
        /// 12:00:00, 12:00:10, 12:00:20.
        /// </summary>
        public void Add_Temp_Hum(float fTemp, float fHum)
        {
            if (oLogs.Count == 0)
            {
                Add(new Log(1, oStartDateTime, fTemp, fHum));
            }
            else
            {
                Log oLog = oLogs[oLogs.Count - 1];
                Add(new Log(oLog.iCount + 1, oLog.oDateTime + oTimeSpan, fTemp, fHum));
            }
        }


        public void Add(Log oLog)
        {
            oLogs.Add(oLog);
        }

        /// <summary>
        /// Example: an interval of 1 h 30 min gives "0d:1h:30m:0s".
        /// </summary>
        public string GetTimeSpan()
        {
            return
           oTimeSpan.Days + "d:" +
           oTimeSpan.Hours + "h:" +
           oTimeSpan.Minutes + "m:" +
           oTimeSpan.Seconds + "s";
        }

        public string GetInfo()
        {
            // The start time uses the current culture's default format.
            string sDate = oStartDateTime.ToString();
            string sTimeSpan = GetTimeSpan();

             string s = Tr("Nazwa Loggera: ") + sLoggerName;
             string s1 = Tr("Typ: ") + sLoggerType + "       " + Tr("Numer seryjny: ") + sSerialNumber;
             string s2 = Tr("Start: ") + sDate + "  " + Tr("Okres: ") + sTimeSpan;
             string sInfo = s + Environment.NewLine + s1 + Environment.NewLine + s2;
             return sInfo;
        }

        string Tr(String sTekst)
        {
            return Translate.Tr(sTekst);
        }
    }
}
