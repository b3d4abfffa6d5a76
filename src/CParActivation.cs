/*
 * Turns the single word read through its base class into a nullable activation flag and its
 * display text.
 */
using System;

namespace TermoLogger
{
    /// <summary>
    /// Parametr 'Status aktywacji loggera'
    /// </summary>
    public class CParActivation : CModbusWordParametr
    {
        public Boolean? bActivation;

        public CParActivation() :
            base(28)
        { sName = "Status aktywacji loggera"; }

        protected override void RefreshOk()
        {
            // Only the exact word 0x55AA gives false; any other value, such as 0, gives true.
            this.bActivation = this.uInt16Value != 0x55AA;
            sValue = this.bActivation.ToString();
        }

        protected override void ClearValue()
        {            
            bActivation = null;
            base.ClearValue();
        }

    }
}
