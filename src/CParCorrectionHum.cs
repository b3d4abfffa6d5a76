/*
 * Holds a humidity correction stored in the low byte of one word as tenths offset by 128, converts
 * it to a float for display, and lets the user edit it in a dialog, write it back and read it
 * again.
 */
using System;

namespace TermoLogger
{
    /// <summary>
    /// Parametr 'Korekta wilgotności'
    /// </summary>
    public class CParCorrectionHum : CModbusWordParametr
    {
        private float? fHum = null;

        public CParCorrectionHum() :
            base(301)
        { sName = "Korekta wilgotności"; }

        protected override void RefreshOk()
        {
            // Stored byte 150 gives (150 - 128) / 10 = 2.2; bytes 28 to 228 cover the dialog's -10
            // to 10 range.
            fHum = Gl.LoByte(uInt16Value.Value);
            fHum -= 128;
            fHum /= 10;
            sValue = String.Format("{0:0.00}", fHum);
        }

        protected override void ClearValue()
        {
            fHum = null;
            base.ClearValue();
        }

        public override void ChangeParameter()
        {
            FormConvertable oForm = new FormConvertable(sName, -10, 10, fHum);

            if (oForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            // An unchanged value skips the write and the read-back.
            if (oForm.fValue == fHum)
                return;

            WriteToPLC(oForm.fValue);
            ResetValue();
            bIgnoreQuery = true;
            ReadFromPLC();
        }

        public void WriteToPLC(float? fHum)
        {
            if (!fHum.HasValue)
                return;
            fHum *= 10;
            fHum += 128;
            // The high byte of the buffered word is kept; only the low byte is replaced. The cast
            // drops the fraction, e.g. 2.55 becomes 25.5 + 128 = 153.5, stored as 153, read back
            // as 2.5.
            oBuforWord[0] = Gl.MakeWord(Gl.HiByte(oBuforWord[0]), (Byte)fHum);
            WriteToPLC();
        }

    }
}
