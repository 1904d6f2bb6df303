/*
 * Builds the caret-delimited civilian casualty line, record type 1400, with 31 fields in all.
 * After the seven common leading fields come sequence number, name parts, gender, age, race,
 * ethnicity, affiliation, injury time, severity, cause and factors, activity and location. The
 * line ends with the two story numbers, specific location, symptom, body part and disposition.
 * Callers fill the fields and TransactionType, call BuildCivCasualty, then read Output.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
    public class NFIRSCivCasualtyRecord : NFIRSRecord
    {
        private string sRecordType = string.Empty;
        private string sTransactionType = string.Empty;
        public int iSequenceNumber = -1;
        public string sFirstName = string.Empty;
        public string sMI = string.Empty;
        public string sLastName = string.Empty;
        public string sSuffix = string.Empty;
        public string sGender = string.Empty;
        /// <summary>
        /// Written with ToString and no check, so an age left unset appears as -1.
        /// </summary>
        public int iAge = -1;
        public string sRace = string.Empty;
        public string sEthnicity = string.Empty;
        public string sAffiliation = string.Empty;
        /// <summary>
        /// Formatted as yyyyMMddHHmm, with no seconds and no MinValue check, so it is always
        /// written as a full timestamp.
        /// </summary>
        public DateTime dtInjuryDateTime = DateTime.MinValue;
        public string sSeverity = string.Empty;
        public string sCauseOfInjury = string.Empty;
        public string sHumanFactors = string.Empty;
        public string sContributingFactors = string.Empty;
        public string sActivity = string.Empty;
        public string sLocation = string.Empty;
        public string sGeneralLocation = string.Empty;
        /// <summary>
        /// -99, not -1, marks a story number as unset, so -1 and other negative values still print
        /// as numbers. BuildCivCasualty writes an empty field for -99 and the plain number
        /// otherwise; for example, 3 gives "3".
        /// </summary>
        public int iStoryAtStart = -99;
        public int iStoryWhenInjuryOccured = -99;
        public bool bStoryStartBelowGrade;
        public bool bStoryInjuredBelowGrade;
        public string sSpecificLocation = string.Empty;
        public string sPrimarySymptom = string.Empty;
        public string sBodyPart = string.Empty;
        public string sDisposition = string.Empty;
        private string sOutput = string.Empty;

        public NFIRSCivCasualtyRecord()
        {
        }

        ~NFIRSCivCasualtyRecord()
        {
        }

        public void BuildCivCasualty()
        {
            RecordType = "1400";
            Output = FDID + "^" + FDState + "^" + AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^" +
                RecordType + "^" + TransactionType + "^" + iSequenceNumber.ToString() + "^" + sFirstName + "^" + sMI + "^" + sLastName + "^" + sSuffix + "^" +
                sGender + "^" + iAge.ToString() + "^" + sRace + "^" + sEthnicity + "^" + sAffiliation + "^" + dtInjuryDateTime.ToString("yyyyMMddHHmm") + "^" +
                sSeverity + "^" + sCauseOfInjury + "^" + sHumanFactors + "^" + sContributingFactors + "^" + sActivity + "^" + sLocation + "^" + sGeneralLocation + "^" +
                (iStoryAtStart == -99 ? "" : iStoryAtStart.ToString()) + "^" + (iStoryWhenInjuryOccured == -99 ? "" : iStoryWhenInjuryOccured.ToString()) + "^" + sSpecificLocation + "^" + sPrimarySymptom + "^" + sBodyPart + "^" + sDisposition + "^";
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
