/*
 * Shows the double-word value as the logger's serial number in hexadecimal.
 */
namespace TermoLogger
{
    /// <summary>
    /// Parametr 'Serial number'
    /// </summary>
    public class CParSerialNumber : CModbusDoubleWordParametr
    {
        public CParSerialNumber() :
            base(280)
        { sName = "Numer seryjny"; }

        protected override void RefreshOk()
        {
            // X8 gives eight uppercase hex digits with leading zeros, e.g. 0x1A2B becomes
            // 00001A2B.
            sValue = uInt32Value.Value.ToString("X8");
        }
    }
}
