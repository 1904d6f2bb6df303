namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// The agency an arson was referred to (block B of the arson module); bAgency is false when
    /// it was referred to none. For the NFIRS file it carries the incident key of NFIRSRecord and
    /// builds its line as the other arson records do.
    /// </summary>
    public class ArsonAgencyReferralRecord : NFIRSRecord
    {
        public bool bAgency;
        public string sAgencyName = string.Empty;
        public string sAgencyStreetNumber = string.Empty;
        public string sAgencyStreetPrefix = string.Empty;
        public string sAgencyStreet = string.Empty;
        public string sAgencyStreetType = string.Empty;
        public string sAgencyStreetSuffix = string.Empty;
        public string sAgencyAptNumber = string.Empty;
        public string sAgencyCity = string.Empty;
        public string sAgencyState = string.Empty;
        public string sAgencyZip = string.Empty;
        public string sAgencyPhoneNumber = string.Empty;
        public string sAgencyCaseNumber = string.Empty;
        public string sAgencyORI = string.Empty;
        public string sAgencyFID = string.Empty;
        public string sAgencyFDID = string.Empty;
        public string TransactionType = string.Empty;
        public string Output = string.Empty;

        /// <summary>
        /// Builds the arson agency referral record (1910) that follows the arson record.
        /// </summary>
        public void BuildArsonAgencyReferral()
        {
            Output = FDID + "^" + FDState + "^" + AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^1910^" + TransactionType + "^" +
                sAgencyName + "^" + sAgencyStreetNumber + "^" + sAgencyStreetPrefix + "^" + sAgencyStreet + "^" + sAgencyStreetType + "^" +
                sAgencyStreetSuffix + "^" + sAgencyAptNumber + "^" + sAgencyCity + "^" + sAgencyState + "^" + sAgencyZip + "^" + sAgencyPhoneNumber + "^" +
                sAgencyCaseNumber + "^" + sAgencyORI + "^" + sAgencyFID + "^" + sAgencyFDID + "^";
        }
    }
}
