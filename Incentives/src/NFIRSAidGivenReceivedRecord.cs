/*
 * Assembles one caret-delimited aid given or received line of record type 1020. It holds the
 * inherited incident key fields (FDID, FDState, AlarmDate, IncidentNumber, ExposureNumber), then
 * RecordType, TransactionType and the receiving department's FDID, state and incident number.
 * Callers fill the public fields and TransactionType, call BuildAidGivenReceived, then read
 * Output.
 */
namespace FentaRen.PlugIns.Incentives
{
    class NFIRSAidGivenReceivedRecord : NFIRSRecord
    {
        private string sRecordType = string.Empty;
        private string sTransactionType = string.Empty;
        public string sFDIDReceivingAid = string.Empty;
        public string sFDIDStateReceivingAid = string.Empty;
        /// <summary>
        /// -1 means no incident number was entered; BuildAidGivenReceived then writes an empty
        /// field instead of the number.
        /// </summary>
        public int iIncidentNumberOfFDIDReceivingAid = -1;
        private string sOutput = string.Empty;

        public NFIRSAidGivenReceivedRecord()
        {
        }

        ~NFIRSAidGivenReceivedRecord()
        {
        }

        /// <summary>
        /// Each call overwrites RecordType and Output. Each of the ten fields is followed by '^',
        /// the last one included.
        /// </summary>
        public void BuildAidGivenReceived()
        {
            RecordType = "1020";
            Output = FDID + "^" + FDState + "^" + AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^" +
                RecordType + "^" + TransactionType + "^" + sFDIDReceivingAid + "^" + sFDIDStateReceivingAid + "^" +
                (iIncidentNumberOfFDIDReceivingAid == -1 ? "" : iIncidentNumberOfFDIDReceivingAid.ToString()) + "^";
        }

        public string RecordType
        {
            set { sRecordType = value; }
            get { return sRecordType; }
        }

        public string TransactionType
        {
            set { sTransactionType = value; }
            get { return sTransactionType; }
        }

        public string Output
        {
            set { sOutput = value; }
            get { return sOutput; }
        }
    }
}
