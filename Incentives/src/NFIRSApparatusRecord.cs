/*
 * Builds the caret-delimited apparatus line, record type 2020, from the inherited FDID and FDState
 * plus RecordType, TransactionType, sequence number, ID, type, name and in-service date. Unlike
 * the incident records, it carries no alarm date, incident number or exposure. Set the fields and
 * TransactionType, call BuildApparatusRecord, then read Output.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
    class NFIRSApparatusRecord : NFIRSRecord
    {
        private string sRecordType = string.Empty;
        private string sTransactionType = string.Empty;
        /// <summary>
        /// Written with ToString and no check, so a sequence number left at -1 appears in the
        /// output as -1.
        /// </summary>
        public int iSequenceNumber = -1;
        public string sID = string.Empty;
        public string sType = string.Empty;
        public string sName = string.Empty;
        /// <summary>
        /// Written as a date only (yyyyMMdd); left at DateTime.MinValue it becomes an empty field.
        /// </summary>
        public DateTime dtInService = DateTime.MinValue;
        private string sOutput = string.Empty;

        public NFIRSApparatusRecord()
        {
        }

        ~NFIRSApparatusRecord()
        {
        }

        public void BuildApparatusRecord()
        {
            RecordType = "2020";
            Output = FDID + "^" + FDState + "^" + RecordType + "^" + TransactionType + "^" +
                iSequenceNumber.ToString() + "^" + sID + "^" + sType + "^" + sName + "^" + (dtInService == DateTime.MinValue ? "" : dtInService.ToString("yyyyMMdd")) + "^";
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
