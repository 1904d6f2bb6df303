namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// A juvenile firesetter of an arson as read back from the database: the editor's
    /// NFIRSJuvenileFiresetter. For the NFIRS file it carries the incident key (as NFIRSRecord does)
    /// and builds its line as the other arson records do.
    /// </summary>
    public class ArsonJuvenileRecord : NFIRSJuvenileFiresetter
    {
        public string FDID = string.Empty;
        public string FDState = string.Empty;
        public string AlarmDate = string.Empty;
        public string IncidentNumber = string.Empty;
        public string ExposureNumber = string.Empty;
        public string TransactionType = string.Empty;
        public string Output = string.Empty;

        /// <summary>
        /// Builds the arson juvenile firesetter record (1920); the risk factors are joined as they
        /// are stored ("1;3;").
        /// </summary>
        public void BuildArsonJuvenile()
        {
            Output = FDID + "^" + FDState + "^" + AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^1920^" + TransactionType + "^" +
                (iSequenceNumber == -1 ? "" : iSequenceNumber.ToString()) + "^" + (iAgeInYears == -1 ? "" : iAgeInYears.ToString()) + "^" +
                (dtDOB == System.DateTime.MinValue ? "" : dtDOB.ToString("yyyyMMdd")) + "^" + sGender + "^" + sRace + "^" + sEthnicity + "^" + sFamilyType + "^" +
                sMotivationFactor + "^" + string.Join("", listRiskFactors.ConvertAll(s => s + ";")) + "^" + sDisposition + "^";
        }
    }
}
