/*
 * Holds a temperature correction kept in the low byte of one word as tenths offset by 128, shows
 * it with two decimals, and edits it through a dialog that writes the new byte and then reads the
 * word back.
 */
using System;

namespace TermoLogger
{
    /// <summary>
    /// Parametr 'Korekta temperatury'
    /// </summary>
    public class CParCorrectionTemp : CModbusWordParametr
    {
        private float? fTemp = null;

        public CParCorrectionTemp() :
            base(300)
        { sName = "Korekta temperatury"; }

        protected override void RefreshOk()
        {
            // Stored byte 100 gives (100 - 128) / 10 = -2.8.
            fTemp = Gl.LoByte(oBuforWord[0]);
            fTemp -= 128;
            fTemp /= 10;
            sValue = String.Format("{0:0.00}", fTemp);
        }

        protected override void ClearValue()
        {
            fTemp = null;
            base.ClearValue();
        }

        public override void ChangeParameter()
        {
            FormConvertable oForm = new FormConvertable(sName, -10, 10, fTemp);

            if (oForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            // If the dialog returns the current value, nothing is written or re-read.
            if (oForm.fValue == fTemp)
                return;

            WriteToPLC(oForm.fValue);
            ResetValue();
            bIgnoreQuery = true;
            ReadFromPLC();
        }

        public void WriteToPLC(float? fTemp)
        {
            if (!fTemp.HasValue)
                return;
            fTemp *= 10;
            fTemp += 128;
            // The upper byte of the buffered word is preserved. The float-to-byte cast cuts the
            // fraction, e.g. -0.35 gives -3.5 + 128 = 124.5, stored as 124, read back as -0.4.
            oBuforWord[0] = Gl.MakeWord(Gl.HiByte(oBuforWord[0]), (Byte)fTemp);
            WriteToPLC();
        }

    }
}
