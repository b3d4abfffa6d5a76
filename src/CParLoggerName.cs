/*
 * Keeps the logger name as 22 words, 44 bytes, starting at address 0x0100. Refresh unpacks each
 * word high byte first, decodes the bytes as UTF-8 and sets the text. ChangeParameter packs a
 * dialog string back into the same byte order with zero padding, writes the words in blocks and
 * then reads them again.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;

namespace TermoLogger
{
    /// <summary>
    /// Parametr 'Nazwa Loggera'
    /// </summary>
    public class CParLoggerName : CModbusBasePar
    {
        public CParLoggerName()
        {
            iAddress = 0x0100;
            sName = "Nazwa Loggera";
            // The 22-word buffer fixes the name at most 44 bytes; the dialog limit below is
            // derived from its length.
            oBuforWord = new UInt16[22];
        }

        public override void Refresh()
        {
            try
            {
                // Without read data the value is cleared rather than decoded from a stale buffer.
                if (!bReadPLC)
                {
                    ClearValue();
                    return;
                }

                List<byte> tab = new List<byte>();

                // High byte before low byte matches the order MakeWord receives when the name is
                // packed.
                foreach (UInt16 value in oBuforWord)
                {
                    tab.Add(Gl.HiByte(value));
                    tab.Add(Gl.LoByte(value));
                }

                // The name ends at the zero padding from the write.
                sValue = Encoding.UTF8.GetString(tab.ToArray()).Split('\0')[0];
                // Any exception in decoding clears the value instead, and the control is refreshed
                // in every case through finally.
                bValueOk = true;
            }
            catch (Exception ex)
            {
                ClearValue();
                GM.Exception(ex);
            }
            finally
            {
                RefreshControl();
            }
        }

        public override void ChangeParameter()
        {
            FormString oFormString = new FormString("Nazwa Loggera", oBuforWord.Length * 2, sValue);
            if (oFormString.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            if (oFormString.sValue == sValue)
                return;

            // Only the first 44 bytes are copied and the remaining words are filled with zeros,
            // e.g. "AB" makes word 0 from 0x41 and 0x42 and words 1 to 21 zero.
            byte[] tabValues = Encoding.UTF8.GetBytes(oFormString.sValue);

            byte value1, value2;
            int currValue = 0;
            for (int iIndex = 0; iIndex < oBuforWord.Length; iIndex++)
            {
                value1 = 0x00;
                value2 = 0x00;

                if (currValue < tabValues.Length)
                    value1 = tabValues[currValue++];

                if (currValue < tabValues.Length)
                    value2 = tabValues[currValue++];

                oBuforWord[iIndex] = Gl.MakeWord(value1, value2);                
            }

            // The value is reset and the control redrawn before the write, so the old name is not
            // shown while the new one is read back.
            ResetValue();
            RefreshControl();
            WriteToPLC();
            bIgnoreQuery = true;
            ReadFromPLC();
        }

        /// <summary>
        /// Sends five blocks of four words at offsets 0, 4, 8, 12 and 16 and one block of two at
        /// offset 20, covering all 22 words from iAddress to iAddress + 21.
        /// </summary>
        public override void WriteToPLC()
        {
            UInt16[] wData = { oBuforWord[0], oBuforWord[1], oBuforWord[2], oBuforWord[3] };
            WriteToPLC((UInt16)iAddress, wData);

            wData = new UInt16[] { oBuforWord[4], oBuforWord[5], oBuforWord[6], oBuforWord[7] };
            WriteToPLC((UInt16)(iAddress + 4), wData);

            wData = new UInt16[] { oBuforWord[8], oBuforWord[9], oBuforWord[10], oBuforWord[11] };
            WriteToPLC((UInt16)(iAddress + 8), wData);

            wData = new UInt16[] { oBuforWord[12], oBuforWord[13], oBuforWord[14], oBuforWord[15] };
            WriteToPLC((UInt16)(iAddress + 12), wData);

            wData = new UInt16[] { oBuforWord[16], oBuforWord[17], oBuforWord[18], oBuforWord[19] };
            WriteToPLC((UInt16)(iAddress + 16), wData);

            wData = new UInt16[] { oBuforWord[20], oBuforWord[21] };
            WriteToPLC((UInt16)(iAddress + 20), wData);
        }
    }
}
