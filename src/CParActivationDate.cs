/*
 * Decodes a BCD-packed date from the two buffered words into a nullable DateTime and its short
 * date text, and clears both with the base value.
 */
using System;

namespace TermoLogger
{
    /// <summary>
    /// Parametr 'Data aktywacji'
    /// </summary>
    public class CParActivationDate : CModbusDoubleWordParametr
    {
        private DateTime? oDate;

        public CParActivationDate() :
            base(283)
        { sName = "Data aktywacji"; }

        protected override void RefreshOk()
        {
            UInt16 uiYear, uiMonth, uiDay;

            // Adding 0x2000 puts the digits 20 before the BCD year byte, e.g. 0x24 becomes 0x2024;
            // word 1 carries month in its high byte and day in its low byte.
            uiYear = (UInt16)(Gl.LoByte(oBuforWord[0]) + 0x2000);
            uiMonth = Gl.HiByte(oBuforWord[1]);
            uiDay = Gl.LoByte(oBuforWord[1]);

            // An impossible month or day makes the DateTime constructor throw before the field is
            // set.
            DateTime oDate = new DateTime(Gl.BCDToWord(uiYear), Gl.BCDToWord(uiMonth), Gl.BCDToWord(uiDay));

            this.oDate = oDate;
            sValue = oDate.ToShortDateString();
        }

        protected override void ClearValue()
        {
            oDate = null;
            base.ClearValue();
        }
    }
}
