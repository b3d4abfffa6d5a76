/*
 * Static helpers that split and join the bytes and words of register values, decode BCD-packed
 * readings and format optional temperature and humidity values.
 */
using System;

namespace TermoLogger
{
    /// <summary>
    /// Pomocnicze operacje na bajtach i słowach rejestrów oraz formatowanie odczytów.
    /// </summary>
    public static class Gl
    {
        public static byte LoByte(UInt16 wValue)
        {
            return (byte)(wValue & 0xFF);
        }

        public static byte HiByte(UInt16 wValue)
        {
            return (byte)(wValue >> 8);
        }

        public static UInt16 MakeWord(byte bHi, byte bLo)
        {
            // For example, MakeWord(0x12, 0x34) gives 0x1234, and MakeLong(0x0001, 0x0002) gives
            // 0x00010002, which HiWord and LoWord split back.
            return (UInt16)((bHi << 8) | bLo);
        }

        public static UInt32 MakeLong(UInt16 wHi, UInt16 wLo)
        {
            return ((UInt32)wHi << 16) | wLo;
        }

        public static UInt16 HiWord(UInt32 iValue)
        {
            return (UInt16)(iValue >> 16);
        }

        public static UInt16 LoWord(UInt32 iValue)
        {
            return (UInt16)(iValue & 0xFFFF);
        }

        // Cyfry BCD na wartość, np. 0x2024 daje 2024
        public static UInt16 BCDToWord(UInt16 wBCD)
        {
            int iValue = 0;
            int iMultiplier = 1;

            // Nibbles are read from the low end, each worth ten times the one before. The loop
            // stops once no digits remain, so 0 gives 0.
            while (wBCD != 0)
            {
                iValue += (wBCD & 0x0F) * iMultiplier;
                iMultiplier *= 10;
                wBCD >>= 4;
            }

            return (UInt16)iValue;
        }

        // Odwrotność CParTempHumBase.SP_DecimalToBCD: dziesiąte w bitach 0-3, jedności 4-7,
        // dziesiątki 8-11, setki 12-13, znak w bicie 14
        public static float Decode_TempHum(int iValue)
        {
            float fValue = (iValue & 0x0F) / 10f
                + ((iValue >> 4) & 0x0F)
                + ((iValue >> 8) & 0x0F) * 10
                + ((iValue >> 12) & 0x03) * 100;

            // For example, 0x4253 gives 0.3 + 5 + 20 = 25.3, and with bit 14 set it becomes -25.3.
            // Bit 15 is ignored.
            if ((iValue & 0x4000) != 0)
                fValue = -fValue;

            return fValue;
        }

        public static string GetTemperature(float? fValue, bool bUnit = false)
        {
            return Format(fValue, bUnit ? "°C" : "");
        }

        public static string GetHumidity(float? fValue, bool bUnit = false)
        {
            return Format(fValue, bUnit ? "%" : "");
        }

        static string Format(float? fValue, string sUnit)
        {
            if (!fValue.HasValue)
                return "";

            // The format follows the current culture, so 21.46 shows as "21.5" or "21,5" before
            // the unit. A null value gives an empty string with no unit.
            return String.Format("{0:0.0}", fValue.Value) + sUnit;
        }
    }
}
