/*
 * Builds the caret-delimited basic incident line, record type 1005, with 38 fields in all. After
 * the seven common leading fields come incident type, wildland and aid flags, four timestamps,
 * shift, alarms, district, actions and resource form. Then come six resource counts, the mutual
 * aid flag, four loss and value amounts, four casualty counts and four property fields. Callers
 * fill the fields and TransactionType, call BuildBasic, then read Output.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
    class NFIRSBasicRecord : NFIRSRecord
    {
        private string sRecordType = string.Empty;
        private string sTransactionType = string.Empty;
        public string sIncidentType = string.Empty;
        public string sAddressOnWildLand = string.Empty;
        public string sAidGivenOrReceived = string.Empty;
        public DateTime dtAlarmDateTime = DateTime.MinValue;
        public DateTime dtArrivalDateTime = DateTime.MinValue;
        public DateTime dtControlledDateTime = DateTime.MinValue;
        public DateTime dtLastUnitClearedDateTime = DateTime.MinValue;
        public string sShift = string.Empty;
        public string sAlarms = string.Empty;
        public string sDistrict = string.Empty;
        public string sActionsTaken = string.Empty;
        public string sResourceFormUsed = string.Empty;
        /// <summary>
        /// Counts and amounts are written with ToString and no sentinel check, so one left at -1
        /// appears as -1 in the output.
        /// </summary>
        public int iSuppressionApparatus = -1;
        public int iEMSApparatus = -1;
        public int iOtherApparatus = -1;
        public int iSuppressionPersonnel = -1;
        public int iEMSPersonnel = -1;
        public int iOtherPersonnel = -1;
        public string sResourcesIncludeMutualAid = string.Empty;
        public int iPropertyLoss = -1;
        public int iContentsLoss = -1;
        public int iPropertyValue = -1;
        public int iContentsValue = -1;
        public int iFireServiceDeaths = -1;
        public int iOtherDeaths = -1;
        public int iFireServiceInjuries = -1;
        public int iOtherInjuries = -1;
        /// <summary>
        /// From here on the strings are inserted unchanged, with an empty string yielding an empty
        /// field.
        /// </summary>
        public string sDetectorAlertedOccupants = string.Empty;
        public string sHazMatReleased = string.Empty;
        public string sMixedUse = string.Empty;
        public string sPropertyUse = string.Empty;

        /// <summary>
        /// Seconds for the matching timestamp; -1 leaves that timestamp at minute precision.
        /// </summary>
        public int iAlarmSeconds = -1;
        public int iEnRouteSeconds = -1;
        public int iArrivalSeconds = -1;
        public int iControlledSeconds = -1;
        public int iLastUnitClearedSeconds = -1;
        public int iInServiceSeconds = -1;
        private string sOutput = string.Empty;

        public NFIRSBasicRecord()
        {
        }

        ~NFIRSBasicRecord()
        {
        }

        /// <summary>
        /// Each timestamp is yyyyMMddHHmm plus, when its seconds field is not -1, the seconds
        /// left-padded to two digits. An alarm at 14:05 with iAlarmSeconds 7 ends in 140507, and
        /// with -1 it ends in 1405. Arrival, controlled and last-unit-cleared give an empty field
        /// when their DateTime is MinValue; the alarm timestamp has no such check and is always
        /// formatted. PadLeft only pads, so a seconds value of 100 would print three digits.
        /// </summary>
        public void BuildBasic()
        {
            RecordType = "1005";
            Output = FDID + "^" + FDState + "^" + AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^" + RecordType + "^" + TransactionType + "^" +
                sIncidentType + "^" + sAddressOnWildLand + "^" + sAidGivenOrReceived + "^" +
                dtAlarmDateTime.ToString("yyyyMMddHHmm") + (iAlarmSeconds == -1 ? "" : iAlarmSeconds.ToString().PadLeft(2, '0')) + "^" +
                (dtArrivalDateTime == DateTime.MinValue ? "" : dtArrivalDateTime.ToString("yyyyMMddHHmm") + (iArrivalSeconds == -1 ? "" : iArrivalSeconds.ToString().PadLeft(2, '0'))) + "^" +
                (dtControlledDateTime == DateTime.MinValue ? "" : dtControlledDateTime.ToString("yyyyMMddHHmm") + (iControlledSeconds == -1 ? "" : iControlledSeconds.ToString().PadLeft(2, '0'))) + "^" +
                (dtLastUnitClearedDateTime == DateTime.MinValue ? "" : dtLastUnitClearedDateTime.ToString("yyyyMMddHHmm") + (iLastUnitClearedSeconds == -1 ? "" : iLastUnitClearedSeconds.ToString().PadLeft(2, '0'))) + "^" +
                sShift + "^" + sAlarms + "^" + sDistrict + "^" + sActionsTaken + "^" + sResourceFormUsed + "^" +
                iSuppressionApparatus.ToString() + "^" + iEMSApparatus.ToString() + "^" + iOtherApparatus.ToString() + "^" +
                iSuppressionPersonnel.ToString() + "^" + iEMSPersonnel.ToString() + "^" + iOtherPersonnel.ToString() + "^" + sResourcesIncludeMutualAid + "^" +
                iPropertyLoss.ToString() + "^" + iContentsLoss.ToString() + "^" + iPropertyValue.ToString() + "^" + iContentsValue.ToString() + "^" +
                iFireServiceDeaths.ToString() + "^" + iOtherDeaths.ToString() + "^" + iFireServiceInjuries.ToString() + "^" + iOtherInjuries.ToString() + "^" +
                sDetectorAlertedOccupants + "^" + sHazMatReleased + "^" + sMixedUse + "^" + sPropertyUse + "^";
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
