/*
 * Models device registers that are read and written over Modbus as parameter objects, each
 * decoding raw 16-bit words into a typed value and a display string. Each object is handed to
 * CParManager when it is constructed, and owns a start address plus a word buffer sized to the
 * registers it covers. DataRead copies the object's slice out of an incoming block, sets bReadPLC
 * and calls Refresh, which subclasses override to decode the buffer, set sValue and bValueOk, and
 * fire delRefresh for the bound control. Edits run through ChangeParameter: a dialog, a write
 * through cModbusSender, ResetValue to blank the shown value, then ReadFromPLC, so that the reply
 * refreshes it.
 */
using System;
using System.Windows.Forms;

namespace TermoLogger
{
    /// <summary>
    /// Holds the shared read, refresh and write flow; subclasses supply the buffer size, the start
    /// address and the decoding in their Refresh or RefreshOk overrides.
    /// </summary>
    public class CModbusBasePar
    {
        /// <summary>
        /// First register covered by this parameter; DataRead compares it with the start address of
        /// each incoming block.
        /// </summary>
        protected int iAddress;

		/// <summary>
		/// Label set by each constructor; the date and duration dialogs receive it as their title
		/// argument.
		/// </summary>
		protected String sName;

        /// <summary>
        /// Decoded text; ToString hides it unless bValueOk and bReadPLC are also true, so stale or
        /// half-built text never reaches the control.
        /// </summary>
        protected String sValue;

        // Stan parametru (odblokowany/zablokowany) 
        public bool bDisable = false;

        // Sygnalizuje czy parametr został odczytany 
        public bool bReadPLC = false;

        /// <summary>
        /// Set only by a successful decode in a Refresh override, and reset by every ClearValue, so
        /// it marks sValue as usable.
        /// </summary>
        public bool bValueOk = false;

        // Blokada edycji parametru
        public bool bEditionLock = false;

        // Gdy true to opuszczamy odczyt nadchodzący, a niedawno wysłany
        protected bool bIgnoreQuery = false;

        /// <summary>
        /// Callback type for the bound control; RefreshControl invokes it after every Refresh.
        /// </summary>
        public delegate void delegateRefresh();

        /// <summary>
        /// Null when no control is bound; RefreshControl checks for that before calling it.
        /// </summary>
        public delegateRefresh delRefresh;


        public delegate void delegateResponseOk(cModbusFrame oModbusFrame);
        public delegate void delegateResponseError(cModbusFrame oModbusFrame);

        /// <summary>
        /// Handed to cModbusSender.ReadRegisters as the success callback of the dedicated read in
        /// ReadFromPLC.
        /// </summary>
        public delegateResponse delReadOk;

        /// <summary>
        /// Handed to cModbusSender.ReadRegisters as the error callback of the same read.
        /// </summary>
        public delegateResponse delReadError;

        // Bufor danych do odczytu
        protected ushort[] oBuforWord;


        /// <summary>
        /// Runs before any derived constructor body, so iAddress is still zero and oBuforWord still
        /// null here; ResetValue then calls the virtual Refresh, whose overrides take their
        /// bReadPLC-false branch and only clear.
        /// </summary>
        public CModbusBasePar()
        {
            // Every instance, subclasses included, is passed to CParManager before its own
            // constructor has set the address or the buffer.
            CParManager.Add(this);
            //Początkowa nazwa dedykowana typowi parametru (do użytku prywatnego)
            sName = "Base Parameter";
            ResetValue();
            bDisable = false;
            bEditionLock = false;
        }

        // Odczyt danych przez manager'a
        public void DataRead(int iDataReadAddr, ushort[] wDataReadBuf)
        {
            // Accepts a block only if it fully covers this parameter. Example: a parameter at
            // address 15 with 2 words and a block at 0 of 30 words passes (15 >= 0 and 17 <= 30),
            // giving offset 15 and copying block words 15 and 16; a block starting at 16 is
            // ignored.
            try
            {
                // A parameter without a buffer cannot take data, and a null block has nothing to
                // copy.
                if (oBuforWord == null || wDataReadBuf == null )
                    return;

                // Wychodzimy gdy odczyt jest poza zakresem aktualnego parametru
                if ((iAddress < iDataReadAddr)
                    ||
                    ((iAddress + oBuforWord.Length) > (iDataReadAddr + wDataReadBuf.Length))
                    )
                    return;

                // Jeżeli odczytujemy wszystkie dane jednym zapytaniem to odpowiedź nie wymaga opuszczenia
                if ((iDataReadAddr == iAddress) && (wDataReadBuf.Length == oBuforWord.Length))
                    bIgnoreQuery = false;

                // While a dedicated read is pending, the first covering block that does not match
                // exactly is dropped once; an exact match got through because the flag was cleared
                // just above.
                if (bIgnoreQuery)
                {
                    bIgnoreQuery = false; // Opuszczenie pierwszego odczytu
                    return;
                }
                // Clears the flag for the remaining path, so only one block is ever skipped per
                // ReadFromPLC.
                bIgnoreQuery = false;

                // pozycja początkowa w wszystkich odczytanych bufora danych
                int iPozycja = (iAddress - iDataReadAddr);

                // The range check above keeps iPozycja + i inside wDataReadBuf for every i.
                for (int i = 0; i < oBuforWord.Length; i++)
                    oBuforWord[i] = wDataReadBuf[iPozycja + i];

                bReadPLC = true;

                // Clears the old decode first, so a failure in Refresh leaves bValueOk false; the
                // overrides set it again only on success.
                ClearValue();

                Refresh();
            }
            catch (Exception ex)
            {
                // Any failure marks the value as unread, so ToString returns empty until the next
                // good block.
                bReadPLC = false;
                GM.Exception(ex);
            }
        }

        // Blokowanie / blokada odblokowania obiektu
        public void Disable(bool bDisable)
        {
            // Refreshes only when the state actually changes, so repeated calls with the same
            // value do not redraw the control.
            if (this.bDisable != bDisable)
            {
                this.bDisable = bDisable;
                Refresh();
            }
        }

        /// <summary>
        /// Same change-only rule as Disable, applied to the edit lock.
        /// </summary>
        public void EditionLock(bool bEditionLock)
        {
            if (this.bEditionLock != bEditionLock)
            {
                this.bEditionLock = bEditionLock;
                Refresh();
            }
        }

        // Odświerzenie kontrolki
        protected void RefreshControl()
        {
            if (delRefresh != null)
                delRefresh();
        }

        /// <summary>
        /// Base version for parameters without a decoder: it blanks sValue and notifies the
        /// control; every decoding subclass replaces it.
        /// </summary>
        public virtual void Refresh()
        {
            sValue = "";
            RefreshControl();
        }

        /// <summary>
        /// Used after each write, so the control shows empty text until the confirming read
        /// arrives; ClearValue runs before Refresh to drop the typed value too.
        /// </summary>
        public virtual void ResetValue()
        {
            bReadPLC = false;
            ClearValue();
            Refresh();
        }

        /// <summary>
        /// Overrides clear their own typed fields and call this to drop the shared text and flag.
        /// </summary>
        protected virtual void ClearValue()
        {
            bValueOk = false;
            sValue = null;
        }

        /// <summary>
        /// Example: sValue "21.5" with bValueOk false, or bReadPLC false, yields "" instead of the
        /// stale text.
        /// </summary>
        public override string ToString()
        {
            if (sValue == null || !bValueOk || !bReadPLC)
                return "";
            return sValue;
        }

        /// <summary>
        /// Empty by default, so parameters that do not override it ignore edit requests.
        /// </summary>
        public virtual void ChangeParameter()
        {

        }

        /// <summary>
        /// Sends the whole buffer starting at iAddress; callers fill oBuforWord before calling it.
        /// </summary>
        public virtual void WriteToPLC()
        {
            cModbusSender.WriteRegisters((ushort)iAddress, oBuforWord);
        }

        /// <summary>
        /// Sends a caller-supplied address and buffer instead of this object's own.
        /// </summary>
        virtual public void WriteToPLC(UInt16 iAddress, UInt16[] oBuforWord)
        {
            cModbusSender.WriteRegisters(iAddress, oBuforWord);
        }

        // Odczyt zmiennej, na czas czkania na odpowiedź ignoruj inne odczyty
        public void ReadFromPLC()
        {
            // The flag is raised before the request goes out, so a covering block read that
            // arrives before the reply is skipped once by DataRead.
            bIgnoreQuery = true;
            // The register count is the buffer length, so the reply covers this parameter exactly.
            cModbusSender.ReadRegisters((UInt16)iAddress, (UInt16)oBuforWord.Length, 2, "",  // Odczyt danych rejestrowych
                delReadOk,
                delReadError); //  Dla odpowiedzi zostaje wywołana próba odczytu danych
        }
    }
}

namespace TermoLogger
{
    /// <summary>
    /// Parameter covering one register; the raw word is kept in uInt16Value and shown in decimal
    /// unless RefreshOk replaces the text.
    /// </summary>
    public class CModbusWordParametr: CModbusBasePar
    {
        protected UInt16? uInt16Value;

        public CModbusWordParametr(int iAddress)
        {
            // Sets the base address after the base constructor has already registered and cleared
            // the object.
            this.iAddress = iAddress;					//Przypisanie adresu do zmiennej globalnej
            sName = "Word Parametr";					//Początkowa nazwa dedykowana typowi parametru (do użytku prywatnego)
            oBuforWord = new UInt16[1];
        }

        /// <summary>
        /// Decodes only after data has arrived; the finally block notifies the control whether
        /// decoding succeeded, failed or was skipped.
        /// </summary>
        public override void Refresh()
        {
            try
            {
                if (bReadPLC)
                {
                    uInt16Value = oBuforWord[0];

                    sValue = Convert.ToString(uInt16Value);
                    bValueOk = true;

                    // Runs after bValueOk is set, so an exception in a subclass hook goes to the
                    // catch and clears the whole value.
                    RefreshOk();
                }
                else
                {
                    ClearValue();
                }
            }
            catch (Exception ex)
            {
                // Reports the failure through GM.Exception after clearing, so the control is
                // redrawn empty.
                ClearValue();
                GM.Exception(ex);
            }
            finally
            {
                RefreshControl();
            }
        }

        protected override void ClearValue()
        {
            base.ClearValue();
            uInt16Value = null;
        }

        /// <summary>
        /// Hook for subclasses that derive a different value or text from uInt16Value.
        /// </summary>
        protected virtual void RefreshOk() { }
       
    }

    /// <summary>
    /// Parameter covering two registers: word 0 goes to uInt16HiValue and word 1 to uInt16LoValue,
    /// and both are passed, in that order, to Gl.MakeLong.
    /// </summary>
    public class CModbusDoubleWordParametr : CModbusBasePar
    {
        // Wartosć już odkodowana na typ uint
        protected uint? uInt32Value = null;

        protected UInt16? uInt16HiValue = null;
        protected UInt16? uInt16LoValue = null;

        public CModbusDoubleWordParametr(int iAddress)
        {
            this.iAddress = iAddress;
            sName = "Double Word Parametr";
            oBuforWord = new UInt16[2];
        }
        
        public override void Refresh()
        {
            try
            {
                if (bReadPLC)
                {
                    uInt16HiValue = oBuforWord[0];
                    uInt16LoValue = oBuforWord[1];
                    // The argument order (word 0, then word 1) must match the order the device
                    // uses for the two registers.
                    uInt32Value = Gl.MakeLong(uInt16HiValue.Value, uInt16LoValue.Value);

                    sValue = Convert.ToString(uInt32Value);
                    bValueOk = true;

                    RefreshOk();
                }
                else
                {
                    ClearValue();
                }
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

        protected override void ClearValue()
        {
            base.ClearValue();

            uInt32Value = null;
            uInt16HiValue = null;
            uInt16LoValue = null;
        }

        /// <summary>
        /// Hook for subclasses that reinterpret the two registers; it runs only after uInt32Value
        /// and sValue are set.
        /// </summary>
        protected virtual void RefreshOk() { }

    }

    /// <summary>
    /// Start-of-logging mode kept in register 0, in the two lowest bits of the Gl.LoByte result.
    /// </summary>
    public class CParStartLog : CModbusWordParametr
    {
        public int? iStartLog;

        public CParStartLog() : base(0)
        {
            sName = "Tryb startu logowania";
        }

        protected override void RefreshOk()
        {
            // uInt16Value always has a value here, since Refresh assigns it just before calling
            // this hook.
            iStartLog = Gl.LoByte(uInt16Value.Value);

            // Keeps bits 0 and 1 only. Example: a low byte of 0x0E gives 0x0E & 0x03 = 2.
            iStartLog &= 0x03;

            sValue = iStartLog.ToString();
        }

        protected override void ClearValue()
        {
            iStartLog = null;
            base.ClearValue();
        }

        /// <summary>
        /// Writes only when the dialog returns OK with a non-null value that differs from the
        /// current mode; ResetValue then blanks the display until the re-read lands.
        /// </summary>
        public override void ChangeParameter()
        {
            FormStartRegistration oForm = new FormStartRegistration(iStartLog);

            if (oForm.ShowDialog() == DialogResult.OK && oForm.iValue != null
                && oForm.iValue != iStartLog)
            {
                WriteToPLC(oForm.iValue);
                ResetValue();

                bIgnoreQuery = true; // Problem z FW. Nie zmienia sie odczytany parametr natychmiastowo po zapisaniu
                ReadFromPLC();
            }

        }

        /// <summary>
        /// Splits the mode into two single-register writes at 80 and 81. Example: mode 3 writes 1
        /// to 80 and 2 to 81, since b2 is masked but not shifted.
        /// </summary>
        public void WriteToPLC(int? iStartLog)
        {
            if (iStartLog != null)
            {
                // Bit rejestracji
                Int32 iZapisBit = 80;
                var b1 = iStartLog & 0x01;
                var b2 = iStartLog & 0x02;

                cModbusSender.WriteRegister((UInt16)iZapisBit, (UInt16)b1);
                cModbusSender.WriteRegister((UInt16)(iZapisBit + 1), (UInt16)b2);
            }
        }        
    }

    /// <summary>
    /// Logging on/off flag read from bit 2 of the Gl.LoByte result of register 0.
    /// </summary>
    public class CParLogging : CModbusWordParametr 
    {
       int? iValue;

       public bool? bLogging;       

        public CParLogging() : base(0)
        {
            sName = "Logowanie";
        }

        protected override void RefreshOk()
        {
            // Example: a low byte of 0x0E gives 0x0E & 0x04 = 4, shifted right by 2 to 1, so
            // bLogging is true.
            iValue = Gl.LoByte(uInt16Value.Value);

            iValue &= 0x04;
            iValue >>= 2;

            bLogging = Convert.ToBoolean(iValue);

            sValue = bLogging.ToString();
        }

        protected override void ClearValue()
        {
            iValue = null;
            bLogging = null;
            base.ClearValue();
        }

        /// <summary>
        /// Writes 0 or 1 to register 82; it does not reset or re-read the value afterwards.
        /// </summary>
        public void WriteToPLC(bool bLogging)
        {
            Int32 iZapisBit = 82;
            cModbusSender.WriteRegister((UInt16)iZapisBit, Convert.ToUInt16(bLogging));
        }
    }

    /// <summary>
    /// Overwrite flag read from bit 3 of the Gl.LoByte result of register 0, the same register as
    /// CParStartLog and CParLogging.
    /// </summary>
    public class CParWrapArround : CModbusWordParametr 
    {
        public bool? bValue;
        

        public CParWrapArround() : base(0)
        {
            sName = "Nadpisywanie";
        }

        protected override void RefreshOk()
        {
            // Example: a low byte of 0x0E gives 0x0E & 8 = 8, shifted right by 3 to 1, so bValue
            // is true.
            int iValue = Gl.LoByte(uInt16Value.Value);

            iValue &= 8;
            iValue >>= 3;

            bValue = Convert.ToBoolean(iValue);

            sValue = bValue.ToString();
        }

        protected override void ClearValue()
        {
            bValue = null;
            base.ClearValue();
        }

        public override void ChangeParameter()
        {
            // An unread flag is passed to the dialog as null; otherwise true and false become 1
            // and 0.
            int? iValue = null;
            if (bValue != null)
                iValue = Convert.ToInt32(bValue);

            FormWrapArround oForm = new FormWrapArround(iValue);

            if (oForm.ShowDialog() == DialogResult.OK && bValue != Convert.ToBoolean(oForm.iValue))
            {
                // bValue is set before the write, because WriteToPLC takes its value from the
                // field.
                bValue = Convert.ToBoolean(oForm.iValue);
                WriteToPLC();
                ResetValue();

                bIgnoreQuery = true; // Problem z FW. Nie zmienia sie odczytany parametr natychmiastowo po zapisaniu
                ReadFromPLC();
            }
        }

        /// <summary>
        /// Writes 0 or 1 to register 83; nothing is sent while bValue is still null.
        /// </summary>
        public override void WriteToPLC()
        {
            if (bValue == null)
                return;

            Int32 iZapisBit = 83;
            cModbusSender.WriteRegister((UInt16)iZapisBit, Convert.ToUInt16(bValue));
        }
    }

    /// <summary>
    /// Logger state shown as the raw decimal value of register 0.
    /// </summary>
    public class CParLoggerState : CModbusWordParametr
    {
        UInt16? wValue;

        public CParLoggerState()
            : base(0)
        {
            sName = "Stan loggera";
        }

        protected override void RefreshOk()
        {
            wValue = uInt16Value;
            sValue = wValue.ToString();
        }

        protected override void ClearValue()
        {
            wValue = null;
            base.ClearValue();
        }
    }

    /// <summary>
    /// Device clock in four registers starting at 1: word 0 is the year, Gl.HiByte and Gl.LoByte of
    /// word 1 give month and day, those of word 2 give hour and minute, and Gl.HiByte of word 3
    /// gives the seconds.
    /// </summary>
    public class CParClockDateTime : CModbusBasePar
    {
        public DateTime? oDateTime;

        public CParClockDateTime()
        {
            iAddress = 1;
            sName = "Zegar";
            oBuforWord = new UInt16[4];
        }

        public override void Refresh()
        {
            try
            {
                if (bReadPLC)
                {
                    UInt16 ui16Year = oBuforWord[0];
                    byte ui8Month = Gl.HiByte(oBuforWord[1]);
                    byte ui8Day = Gl.LoByte(oBuforWord[1]);
                    byte ui8Hour = Gl.HiByte(oBuforWord[2]);
                    byte ui8Minute = Gl.LoByte(oBuforWord[2]);
                    byte ui8Second = Gl.HiByte(oBuforWord[3]);

                    // An out-of-range field, such as month 0 or day 32, makes the DateTime
                    // constructor throw; the catch then clears the value.
                    oDateTime = new DateTime(ui16Year, ui8Month, ui8Day, ui8Hour, ui8Minute, ui8Second);

                    sValue = oDateTime.Value.ToShortDateString() + "  " + oDateTime.Value.ToLongTimeString();
                    bValueOk = true;
                }
                else
                {
                    ClearValue();
                }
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

        protected override void ClearValue()
        {
            base.ClearValue();
            oDateTime = null;
        }

        /// <summary>
        /// The dialog starts at the current time when nothing has been read yet, but nothing is
        /// written until a clock value has been read and the new time differs from it.
        /// </summary>
        public override void ChangeParameter()
        {
            FormDateTime oForm = new FormDateTime(this.sName, oDateTime.GetValueOrDefault(DateTime.Now));
            if (oForm.ShowDialog() != DialogResult.OK || oDateTime == null || oDateTime.Value.CompareTo(oForm.oDateTime) == 0)
                return;

            oDateTime = oForm.oDateTime;
            WriteToPLC();
            ResetValue();
            ReadFromPLC();
        }


        /// <summary>
        /// Needs a non-null oDateTime. Word 3 keeps its existing Gl.LoByte part, so only the
        /// seconds part of that word is replaced.
        /// </summary>
        public override void WriteToPLC()
        {
            oBuforWord[0] = (UInt16)(oDateTime.Value.Year);
            oBuforWord[1] = Gl.MakeWord((byte)(oDateTime.Value.Month), (byte)(oDateTime.Value.Day));
            oBuforWord[2] = Gl.MakeWord((byte)(oDateTime.Value.Hour), (byte)(oDateTime.Value.Minute));
            oBuforWord[3] = Gl.MakeWord((byte)(oDateTime.Value.Second), Gl.LoByte(oBuforWord[3]));

            base.WriteToPLC();
        }

    }

    /// <summary>
    /// Same four-word layout, decoding and editing as the clock, starting at register 5.
    /// </summary>
    public class CParStartLogDateTime : CParClockDateTime
    {
        public CParStartLogDateTime()
        {
            iAddress = 5;
            sName = "Rozpoczęcie rejestracji";
        }
    }

    /// <summary>
    /// Log interval in two registers starting at 9, holding the number of seconds shifted left by 8
    /// bits.
    /// </summary>
    public class CWriteFrequency : CModbusDoubleWordParametr 
    {
        public TimeSpan? oTimeSpan;
        

        public CWriteFrequency() : base(9)
        {
            sName = "Częstość zapisu";
        }

        /// <summary>
        /// Example: a raw value of 15360 shifted right by 8 gives 60 seconds, shown as "0d : 0h :
        /// 1m : 0s ".
        /// </summary>
        protected override void RefreshOk()
        {
            // Wartość w sekundach przesunięta o 8 bitów
            long iTicks = (int)uInt32Value >> 8;
            iTicks *= TimeSpan.TicksPerSecond;
            oTimeSpan = new TimeSpan(iTicks);

            // Wyswietlenie co ile sekund
            sValue = oTimeSpan.Value.Days + "d : " + oTimeSpan.Value.Hours + "h : "
                + oTimeSpan.Value.Minutes + "m : " + oTimeSpan.Value.Seconds + "s ";
        }

        protected override void ClearValue()
        {
            base.ClearValue();
            oTimeSpan = null;
        }

        /// <summary>
        /// Writes only after a value has been read and the dialog returns a different duration.
        /// Example: 90 s shifted left by 8 gives 23040, which is split into words 0 and 1.
        /// </summary>
        public override void ChangeParameter()
        {
            var oForm = new FormTimeDuration(sName, oTimeSpan.GetValueOrDefault());
            if (oForm.ShowDialog() != DialogResult.OK || oTimeSpan == null || oTimeSpan.Value.CompareTo(oForm.oTimeSpan) == 0)
                return;

            oTimeSpan = oForm.oTimeSpan;
            // The cast drops fractional seconds, so 90.7 s is sent as 90.
            UInt32 iSeconds = (UInt32)oTimeSpan.Value.TotalSeconds;
            iSeconds <<= 8; // Przesunięcie sekund o 8 bitów

            oBuforWord[0] = Gl.HiWord(iSeconds);
            oBuforWord[1] = Gl.LoWord(iSeconds);

            WriteToPLC();
            ResetValue();
            ReadFromPLC();
        }
    }

    /// <summary>
    /// Next record number to write, in two registers starting at 11; it is built from three bytes
    /// that span both words.
    /// </summary>
    public class CWriteIndex : CModbusDoubleWordParametr
    {
        public UInt32? iIndex;

        public CWriteIndex()
            : base(11)
        {
            sName = "Nr rekordu do zapisu";
        }

        protected override void RefreshOk()
        {
            // iHi takes Gl.HiByte of word 0 alongside a zero, and iLo joins Gl.LoByte of word 0
            // with Gl.HiByte of word 1; Gl.LoByte of word 1 does not enter the value.
            UInt16 iHi = Gl.MakeWord(0, Gl.HiByte(oBuforWord[0]));
            UInt16 iLo = Gl.MakeWord(Gl.LoByte(oBuforWord[0]), Gl.HiByte(oBuforWord[1]));
            iIndex = Gl.MakeLong(iHi, iLo);

            sValue = iIndex.ToString();
        }

        protected override void ClearValue()
        {
            base.ClearValue();
            iIndex = null;
        }
    }

    /// <summary>
    /// Next record number to read, in two registers starting at 13, decoded with the same
    /// three-byte layout as CWriteIndex.
    /// </summary>
    public class CReadIndex : CModbusDoubleWordParametr
    {
        public UInt32? iIndex;

        public CReadIndex()
            : base(13)
        {
            sName = "Nr rekordu do odczytu";
        }

        protected override void RefreshOk()
        {
            UInt16 iHi = Gl.MakeWord(0, Gl.HiByte(oBuforWord[0]));
            UInt16 iLo = Gl.MakeWord(Gl.LoByte(oBuforWord[0]), Gl.HiByte(oBuforWord[1]));
            iIndex = Gl.MakeLong(iHi, iLo);

            sValue = iIndex.ToString();
        }

        protected override void ClearValue()
        {
            iIndex = null;
            base.ClearValue();
        }

        /// <summary>
        /// Packs the index into the same byte layout the decoder reads, keeping word 1's existing
        /// Gl.LoByte part, then writes, blanks the value and re-reads.
        /// </summary>
        public void WriteToPLC(UInt32 iIndex)
        {
            UInt16 HiDWord = Gl.HiWord(iIndex); // Slowo bardziej znaczce grupującego
            UInt16 LoDWord = Gl.LoWord(iIndex); // Slowo mniej znaczce grupującego
            //W komunikacji są zamienione LSB z MSB
            oBuforWord[0] = Gl.MakeWord(Gl.LoByte(HiDWord), Gl.HiByte(LoDWord));
            oBuforWord[1] = Gl.MakeWord(Gl.LoByte(LoDWord), Gl.LoByte(oBuforWord[1]));
            base.WriteToPLC();
            ResetValue();
            ReadFromPLC();
        }
    }

    /// <summary>
    /// Two registers holding a temperature and a humidity together; every subclass decodes both and
    /// shows only one.
    /// </summary>
    public class CParTempHumBase : CModbusDoubleWordParametr
    {
        protected float? fDecodedTemp;

        protected float? fDecodedHum;

        protected string sTemp = "";
        protected string sHum = "";

        public CParTempHumBase(int iAddress)
            : base(iAddress)
        {
            sName = "Temperatura, wilgotność";
        }

        protected override void RefreshOk()
        {
            // Temperature comes from word 0 alone, shifted right one bit before Gl.Decode_TempHum.
            uint uiVal = oBuforWord[0]; // Temperatura

            uiVal >>= 1;
            fDecodedTemp = Gl.Decode_TempHum((Int32)uiVal);

            sTemp = String.Format("{0:0.0}", fDecodedTemp);

            // Humidity comes from both words joined by Gl.MakeLong, shifted right 4 bits and
            // masked to 13 bits (8191 = 0x1FFF).
            uiVal = Gl.MakeLong(oBuforWord[0], oBuforWord[1]);  // Wilgotność
            uiVal >>= 4;
            uiVal &= 8191;
            fDecodedHum = Gl.Decode_TempHum((Int32)uiVal);

            sHum = String.Format("{0:0.0}", fDecodedHum);
        }

        protected override void ClearValue()
        {
            fDecodedTemp = null;
            fDecodedHum = null;
            sTemp = "";
            sHum = "";
            base.ClearValue();
        }

        /// <summary>
        /// Mirrors the decoder: temperature BCD shifted left 17 bits, humidity BCD masked to 13
        /// bits and shifted left 4, both merged into one 32-bit value across the two words.
        /// </summary>
        public void WriteToPLC(float fNewTemp, float fNewHum)
        {
            UInt16 bNewTemp;
            UInt32 bNewHum;

            bNewTemp = SP_DecimalToBCD((decimal)fNewTemp);
            // Math.Abs means the humidity is always encoded without a sign.
            bNewHum = (UInt32)SP_DecimalToBCD((decimal)Math.Abs(fNewHum));

            UInt32 iVal = (UInt32)bNewTemp << 17;
            iVal |= (bNewHum & 0x1FFF) << 4;

            oBuforWord[0] = Gl.HiWord(iVal);
            oBuforWord[1] = Gl.LoWord(iVal);

            base.WriteToPLC();
            ResetValue();
            ReadFromPLC();
        }

        // Konwersja wartości dziesiętnej (z jednym miejscem po przecinku) na format BCD
        public UInt16 SP_DecimalToBCD(decimal dValue)
        {
            // Konwersja Input to BCD format
            bool bNeg = false;

            if (dValue < 0)
            {
                bNeg = true;
            }

            // Precision beyond tenths is truncated: 23.57 becomes 235.
            int iTemp = (int)(Math.Abs(dValue) * 10);
            byte bDigit = (byte)(iTemp % 10);

            iTemp = iTemp / 10;
            byte bFirst = (byte)(iTemp % 10);
            iTemp = iTemp / 10;
            byte bSecond = (byte)(iTemp % 10);
            iTemp = iTemp / 10;
            byte bThird = (byte)(iTemp % 10);

            int iRet = 0;

            if (bNeg)
            {
                iRet |= 1;          // Czy wartość jest ujemna
                iRet <<= 2;         // Miejsce dla czwartej cyfry, zawsze 0
            }

            // Only values 0 to 3 fit in the hundreds field, so 412.0 keeps its tens, units and
            // tenths but stores 0 there.
            iRet |= bThird & 3;     // Restrykcja wyświetlacza na XX:XX
            iRet <<= 4;
            iRet |= bSecond;        // Druga cyfra
            iRet <<= 4;
            iRet |= bFirst;
            iRet <<= 4;
            iRet |= bDigit;

            return (UInt16)iRet;
        }

        // Konwersja BCD -> decimal
        public decimal SP_BCDToDecimal(int iValue)
        {
            int iCnt = iValue;
            int bSpecial = iCnt & 0x0f;
            iCnt >>= 4;
            int bFirst = iCnt & 0x0f;
            iCnt >>= 4;
            int bSecond = iCnt & 0x0f;
            iCnt >>= 4;
            int bThird = iCnt & 3;
            iCnt >>= 2;

            // Bit 14 of the input holds the sign after the two-bit hundreds field has been shifted
            // out.
            int bNeg_Digit = iCnt & 1;
            decimal iRet = (decimal)(bSpecial / 10d + bFirst + bSecond * 10d + bThird * 100d);
            if (bNeg_Digit > 0)
                iRet = iRet * -1;

            return iRet;
        }
    }

    /// <summary>
    /// Current temperature from registers 15 and 16; it starts edit-locked.
    /// </summary>
    public class CParCurrentTemp : CParTempHumBase
    {
        public float? fTemp;

        public CParCurrentTemp() : base(15)
        {
            sName = "Aktualna temperatura";
            bEditionLock = true;
        }

        protected override void RefreshOk()
        {
            base.RefreshOk();
            fTemp = fDecodedTemp;
            sValue = sTemp;
        }

        protected override void ClearValue()
        {
            fTemp = null;
            base.ClearValue();
        }
    }

    /// <summary>
    /// Current humidity from the same registers 15 and 16 as CParCurrentTemp; it starts
    /// edit-locked.
    /// </summary>
    public class CParCurrentHum : CParTempHumBase
    {
        public float? fHum;

        public CParCurrentHum()
            : base(15)
        {
            sName = "Aktualna wilgotność";
            bEditionLock = true;
        }

        protected override void RefreshOk()
        {
            base.RefreshOk();
            fHum = fDecodedHum;
            sValue = sHum;
        }

        protected override void ClearValue()
        {
            fHum = null;
            base.ClearValue();
        }
    }

    /// <summary>
    /// Device type shown as four hex digits. Example: 4660 becomes "1234".
    /// </summary>
    public class CParDeviceType : CModbusWordParametr
    {
        public CParDeviceType()
            : base(17)
        {
            sName = "Typ urządzenia";
        }

        protected override void RefreshOk()
        {
            sValue = uInt16Value.GetValueOrDefault(0).ToString("X4");
        }
    }

    /// <summary>
    /// Lower temperature threshold at registers 18 and 19; the dialog receives the bounds -99 and
    /// 200.
    /// </summary>
    public class CParMinTemp : CParTempHumBase
    {
        public float? fTemp;

        public CParMinTemp()
            : base(18)
        {
            sName = "Temperatura. Dolny próg";
        }

        protected override void RefreshOk()
        {
            base.RefreshOk();
            fTemp = fDecodedTemp;
            sValue = sTemp;
        }

        protected override void ClearValue()
        {
            fTemp = null;
            base.ClearValue();
        }

        public override void ChangeParameter()
        {
            FormConvertable oForm = new FormConvertable("Temperatura. Dolny próg", -99, 200, fTemp);

            if (oForm.ShowDialog() == DialogResult.OK && oForm.fValue != fTemp && fDecodedHum != null)
            {
                // Temperature and humidity thresholds share one register pair, so the humidity
                // value from the last read is resent unchanged; nothing is written until fDecodedHum
                // has been read.
                WriteToPLC(oForm.fValue, fDecodedHum.Value);
            }
        }
    }

    /// <summary>
    /// Lower humidity threshold sharing registers 18 and 19; a change resends the last-read
    /// temperature with it, so nothing is written until fDecodedTemp has been read.
    /// </summary>
    public class CParMinHum : CParTempHumBase
    {
        public float? fHum;

        public CParMinHum()
            : base(18)
        {
            sName = "Wilgotność. Dolny próg";
        }

        protected override void RefreshOk()
        {
            base.RefreshOk();
            fHum = fDecodedHum;
            sValue = sHum;
        }

        protected override void ClearValue()
        {
            fHum = null;
            base.ClearValue();
        }

        public override void ChangeParameter()
        {
            FormConvertable oForm = new FormConvertable("Wilgotność. Dolny próg", 0, 100, fHum);
            if (oForm.ShowDialog() == DialogResult.OK && oForm.fValue != fHum && fDecodedTemp != null)
            {
                WriteToPLC(fDecodedTemp.Value, oForm.fValue);
            }
        }
    }

    /// <summary>
    /// Upper temperature threshold at registers 20 and 21; it follows the same edit rule as
    /// CParMinTemp.
    /// </summary>
    public class CParMaxTemp : CParTempHumBase
    {
        public float? fTemp;
        
        public CParMaxTemp() : base(20)
        {
            sName = "Temperatura. Górny próg";
        }

        protected override void RefreshOk()
        {
            base.RefreshOk();
            fTemp = fDecodedTemp;
            sValue = sTemp;
        }

        protected override void ClearValue()
        {
            fTemp = null;
            base.ClearValue();
        }

        public override void ChangeParameter()
        {
            FormConvertable oForm = new FormConvertable("Temperatura. Górny próg", -99, 200, fTemp);

            if (oForm.ShowDialog() == DialogResult.OK && oForm.fValue != fTemp && fDecodedHum != null)
            {
                WriteToPLC(oForm.fValue, fDecodedHum.Value);
            }
        }
    }

    /// <summary>
    /// Upper humidity threshold sharing registers 20 and 21 with CParMaxTemp, resending its
    /// last-read temperature.
    /// </summary>
    public class CParMaxHum : CParTempHumBase
    {
        public float? fHum;
        
        public CParMaxHum() : base(20)
        {
            sName = "Wilgotność. Górny próg";
        }

        protected override void RefreshOk()
        {
            base.RefreshOk();
            fHum = fDecodedHum;
            sValue = sHum;
        }

        protected override void ClearValue()
        {
            fHum = null;
            base.ClearValue();
        }

        public override void ChangeParameter()
        {
            FormConvertable oForm = new FormConvertable("Wilgotność. Górny próg", 0, 100, fHum);
            if (oForm.ShowDialog() == DialogResult.OK && oForm.fValue != fHum && fDecodedTemp != null)
            {
                WriteToPLC(fDecodedTemp.Value, oForm.fValue);
            }
        }
    }

    /// <summary>
    /// Program version shown as the Gl.HiByte and Gl.LoByte results of register 22, joined by a
    /// colon.
    /// </summary>
    public class CParVersionFirmware : CModbusWordParametr
    {
        public CParVersionFirmware()
            : base(22)
        {
            sName = "Wersja programu";
        }

        protected override void RefreshOk()
        {
            sValue = Gl.HiByte(uInt16Value.GetValueOrDefault(0)).ToString() + ":" + Gl.LoByte(uInt16Value.GetValueOrDefault(0)).ToString();
        }
    }

    /// <summary>
    /// Battery level shown as the Gl.HiByte result of register 23 with a percent sign.
    /// </summary>
    public class CParBatteryStatus :CModbusWordParametr
    {
        public CParBatteryStatus()
            : base(23)
        {
            sName = "Stan baterii";
        }

        protected override void RefreshOk()
        {
            sValue = Gl.HiByte(uInt16Value.GetValueOrDefault(0)).ToString() + "%";
        }
    }

    /// <summary>
    /// Counter read from three registers starting at 23, decoded with the same three-byte layout as
    /// the record indexes but into four bytes across all three words.
    /// </summary>
    public class CParLogCounter : CModbusBasePar
    {
        public CParLogCounter()
        {
            iAddress = 23;
            sName = "Licznik logowań poczatku";
            oBuforWord = new UInt16[3];
        }

        public override void Refresh()
        {
            try
            {
                if (bReadPLC)
                {
                    // The two halves span words 0 to 2, leaving Gl.HiByte of word 0 and Gl.LoByte
                    // of word 2 unused.
                    UInt16 HiDWord = Gl.MakeWord(Gl.LoByte(oBuforWord[0]), Gl.HiByte(oBuforWord[1]));
                    UInt16 LoDWord = Gl.MakeWord(Gl.LoByte(oBuforWord[1]), Gl.HiByte(oBuforWord[2]));
                    UInt32 Count = Gl.MakeLong(HiDWord, LoDWord);

                    sValue = Convert.ToString(Count);
                    bValueOk = true;
                }
                else
                {
                    ClearValue();
                }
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

    }

    /// <summary>
    /// Production date read from three registers starting at 25, with year, month and day stored as
    /// BCD.
    /// </summary>
    public class CParProductionDate : CModbusBasePar
    {
        public DateTime? oDate;

        public CParProductionDate()
        {
            iAddress = 25;
            sName = "Data produkcji";
            oBuforWord = new UInt16[3];
        }

        public override void Refresh()
        {
            try
            {
                if (bReadPLC)
                {
                    // The year straddles words 0 and 1, the month comes from Gl.LoByte of word 1,
                    // and the day from Gl.HiByte of word 2.
                    UInt16 ui16Year = Gl.MakeWord(Gl.LoByte(oBuforWord[0]), Gl.HiByte(oBuforWord[1]));
                    byte ui8Month = Gl.LoByte(oBuforWord[1]);
                    byte ui8Day = Gl.HiByte(oBuforWord[2]);

                    // Each field goes through Gl.BCDToWord before the DateTime is built; an
                    // impossible date throws and the catch clears the value.
                    DateTime oTemp = new DateTime(Gl.BCDToWord(ui16Year), Gl.BCDToWord(ui8Month), Gl.BCDToWord(ui8Day));
                    sValue = oTemp.ToShortDateString();
                    oDate = oTemp;
                    bValueOk = true;
                }
                else
                {
                    ClearValue();
                }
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


        protected override void ClearValue()
        {
            oDate = null;
            base.ClearValue();
        }
    }
}
