/*
 * Builds the caret-delimited arson line, record type 1900. It has the same seven leading fields as
 * the other incident records (FDID, FDState, AlarmDate, IncidentNumber, ExposureNumber,
 * RecordType, TransactionType), followed by thirteen arson fields in fixed order. Callers fill the
 * string fields and TransactionType, call BuildArson, then read Output.
 */
namespace FentaRen.PlugIns.Incentives
{
    public class NFIRSArsonRecord : NFIRSRecord
    {
        private string sRecordType = string.Empty;
        private string sTransactionType = string.Empty;
        public string sCaseStatus = string.Empty;
        public string sAvailabilityOfMaterialFirstIgnited = string.Empty;
        /// <summary>
        /// Each of these is one string inserted unchanged, so several codes have to arrive already
        /// combined in it; BuildArson adds no separators inside a field.
        /// </summary>
        public string sSuspectedMotivationFactors = string.Empty;
        public string sApparentGroupInvolvement = string.Empty;
        public string sEntryMethod = string.Empty;
        public string sExtentOfFire = string.Empty;
        public string sContainer = string.Empty;
        public string sIgnition = string.Empty;
        public string sFuel = string.Empty;
        public string sOtherInfo = string.Empty;
        public string sOwnership = string.Empty;
        public string sInitialObservations = string.Empty;
        public string sLaboratoryUsed = string.Empty;
        private string sOutput = string.Empty;

        public NFIRSArsonRecord()
        {
        }

        ~NFIRSArsonRecord()
        {
        }

        /// <summary>
        /// Twenty fields, each ending in '^'. An empty string yields an empty field, so unset
        /// values need no sentinel handling here.
        /// </summary>
        public void BuildArson()
        {
            RecordType = "1900";
            Output = FDID + "^" + FDState + "^" + AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^" + RecordType + "^" + TransactionType + "^" +
                sCaseStatus + "^" + sAvailabilityOfMaterialFirstIgnited + "^" + sSuspectedMotivationFactors + "^" + sApparentGroupInvolvement + "^" +
                sEntryMethod + "^" + sExtentOfFire + "^" + sContainer + "^" + sIgnition + "^" + sFuel + "^" + sOtherInfo + "^" +
                sOwnership + "^" + sInitialObservations + "^" + sLaboratoryUsed + "^";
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
