/*
 * Plain data record for one Modbus request and its outcome. cModbusSender fills the request fields
 * and oTxBuffor, the communication thread updates sStatus, iRepeat and the result flags, and
 * cReceiver.CheckFrame stores reply data in oWordResponse or oBitResponse.
 */
using System.Collections;

namespace TermoLogger
{
    public class cModbusFrame
    {
        public string sName = "";
        public string sStatus = "";
        public byte cSlaveAddress;
        public byte cFunction;
        public ushort wStartingAddress;
        public ushort wNumberOfWords;
        public ushort wData;
        public ushort[] wBufor;
        public byte[] oTxBuffor;
        public ushort[] oWordResponse;
        public BitArray oBitResponse;
        public int iMaxRepeat;
        public int iRepeat;
        public bool bResponse_Ok;
        public bool bResponse_Error;
        public bool bBreak;
        public delegateResponse delResponseOk;
        public delegateResponse delResponseError;
        public delegateResponse delResponseBreak;
    }
}
