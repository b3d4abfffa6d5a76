/*
 * Holds one logged record: its sequence number, timestamp, and optional temperature and humidity.
 * It exposes them as display strings for data binding. Date and Time format the stored timestamp
 * with the current culture. Temp and Hum pass the value to Gl and append a unit, or give an empty
 * string when the value is null.
 */
using System;

namespace TermoLogger
{
    public class Log
    {
        public int Lp
        {
            get
            {
                return iCount;
            }
        }
        public string Date
        {
            get
            {
                return oDateTime.ToShortDateString();
            }
        }
        public string Time
        {
            get
            {
                return oDateTime.ToLongTimeString();
            }
        }
        public string Temp
        {
            get
            {
                if (fTemp.HasValue)
                {
                    return Gl.GetTemperature(fTemp) + "°C";
                }
                else
                {
                    return "";
                }
            }
        }
        public string Hum
        {
            get
            {
                if (fHum.HasValue)
                {
                    return Gl.GetHumidity(fHum) + "%";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Raw values, set only by the constructor; the string properties above read them.
        /// </summary>
        public int iCount { get; }
        public DateTime oDateTime { get; }
        public float? fTemp { get; }
        public float? fHum { get; }

        public Log(int iCount, DateTime oDateTime, float? fTemp, float? fHum)
        {
            this.iCount = iCount;
            this.oDateTime = oDateTime;
            this.fTemp = fTemp;
            this.fHum = fHum;
        }
    }
}
