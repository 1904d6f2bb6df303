/*
 * Holds everything known about one call as public fields: alarm, en-route, arrival, in-service and
 * in-quarters times, incident type and actions, location and street address, mutual aid counts,
 * preparer and officer, the attendee list and an export flag. A record is built either empty, with
 * every field at its default, or all at once through the long constructor, and neither path checks
 * the fields against each other. GetDisplayName turns the call type, incident number, alarm time,
 * date and box zone into one line of text.
 */
using System;
using System.Collections.Generic;

namespace FentaRen
{
    public class CallRecord
    {
        /// <summary>
        /// Left at default(DateTime), which is DateTime.MinValue, when the parameterless
        /// constructor is used.
        /// </summary>
        public DateTime m_dtAlarmDate;
        public int m_iCallRecordID = -1;
        /// <summary>
        /// Time of day held as a plain int; GetDisplayName pads it to four digits, so 930 shows as
        /// 0930.
        /// </summary>
        public int m_iAlarmTime = -1;
        public int m_iCallTypeID = -1;
        public string m_sCallType = string.Empty;
        public int m_iLOSAPType = -1;
        /// <summary>
        /// Stored separately from m_listAttendees; neither constructor keeps it equal to the list's
        /// Count.
        /// </summary>
        public int m_iNumAttendees = 0;
        /// <summary>
        /// The long constructor replaces this list with the caller's reference, so edits made
        /// through either side show in both.
        /// </summary>
        public List<CallAttendee> m_listAttendees = new List<CallAttendee>();
        public int m_iIncidentNumber = -1;
        public int m_iIncidentTypeID = -1;
        public string m_sDescription = string.Empty;
        public int m_iLocationID = -1;
        /// <summary>
        /// Distinct from m_dLocationLatitude and m_dLocationLongitude below; each pair is set from
        /// its own constructor argument.
        /// </summary>
        public double m_dLatitude;
        public double m_dLongitude;
        public string m_sLocationName = string.Empty;
        public string m_sIncidentType = string.Empty;
        public string m_sCounty = string.Empty;
        public int m_iInServiceTime = -1;
        public int m_iPrimaryAction = -1;
        public int m_iSecondaryAction = -1;
        public int m_iOtherAction1 = -1;
        public int m_iOtherAction2 = -1;
        public int m_iArrivalTime = -1;
        public int m_iMutualAid = -1;
        public DateTime m_dtPreparedate;
        public int m_iPreparedBy = -1;
        public int m_iEnRouteTime = -1;
        public int m_iOfficerInChargeID = -1;
        public int m_iBillingPartyID = -1;
        public double m_dLocationLatitude;
        public double m_dLocationLongitude;
        public string m_sAlarmBoxZone = string.Empty;
        public int m_iStationAssignmentID = -1;
        public string m_sStreetNumber = string.Empty;
        public string m_sStreetPrefix = string.Empty;
        public string m_sStreetName = string.Empty;
        public string m_sStreetType = string.Empty;
        public string m_sStreetSuffix = string.Empty;
        public string m_sApt = string.Empty;
        public string m_sCity = string.Empty;
        public string m_sState = string.Empty;
        public string m_sZip = string.Empty;
        /// <summary>
        /// Set from the constructor's iNumMutualAid arguments, separately from the m_iMutualAid
        /// value above.
        /// </summary>
        public int m_iMutualAidDepartments = 0;
        public int m_iMutualAidApparatus = 0;
        public int m_iMutualAidPersonnel = 0;
        public DateTime m_dtEnRouteDate;
        public DateTime m_dtArrivalDate;
        public DateTime m_dtInServiceDate;
        public DateTime m_dtInQuartersDate;
        public int m_iInQuartersTime = -1;
        public string m_sLegalDescription = string.Empty;
        public int m_iAlarmSeconds = -1;
        public int m_iEnRouteSeconds = -1;
        public int m_iArrivalSeconds = -1;
        public bool m_bExportedToNFIRS;

        /// <summary>
        /// A call not yet saved: no ID, every field at its default.
        /// </summary>
        public CallRecord()
        {
        }

        /// <summary>
        /// Assigns each argument to its matching field; the street-address arguments arrive in
        /// number, prefix, name, type, suffix order but are assigned in a different order, which
        /// has no effect because each goes to its own field. Strings are stored as given, null
        /// included.
        /// </summary>
        public CallRecord(int iCallRecordID, DateTime dtAlarmDate, int iAlarmTime, int iCallTypeID, string sCallType, int iLOSAPType, int iNumAttendees, List<CallAttendee> listAttendees,
            int iIncidentNumber, int iIncidentTypeID, string sDescription, int iLocationID, double dLatitude, double dLongitude, string sLocationName, string sIncidentType,
            string sCounty, int iInServiceTime, int iPrimaryAction, int iSecondaryAction, int iOtherAction1, int iOtherAction2,
            int iArrivalTime, int iMutualAid, DateTime dtPreparedDate, int iPreparedBy, int iEnRouteTime, int iOfficerInChargeID, int iBillingPartyID,
            double dLocationLatitude, double dLocationLongitude, string sAlarmBoxZone, int iStationAssignmentID,
            string sStreetNumber, string sStreetPrefix, string sStreetName, string sStreetType, string sStreetSuffix, string sApt, string sCity, string sState, string sZip,
            int iNumMutualAidDepartments, int iNumMutualAidApparatus, int iNumMutualAidPersonnel, DateTime dtEnRouteDate, DateTime dtArrivalDate, DateTime dtInServiceDate, DateTime dtInQuartersDate,
            int iInQuartersTime, string sLegalDesc, int iAlarmSeconds, int iEnRouteSeconds, int iArrivalSeconds, bool bExportedToNFIRS)
        {
            m_iCallRecordID = iCallRecordID;
            m_dtAlarmDate = dtAlarmDate;
            m_iAlarmTime = iAlarmTime;
            m_iCallTypeID = iCallTypeID;
            m_sCallType = sCallType;
            m_iLOSAPType = iLOSAPType;
            m_iNumAttendees = iNumAttendees;
            m_listAttendees = listAttendees;
            m_iIncidentNumber = iIncidentNumber;
            m_iIncidentTypeID = iIncidentTypeID;
            m_sDescription = sDescription;
            m_iLocationID = iLocationID;
            m_dLatitude = dLatitude;
            m_dLongitude = dLongitude;
            m_sLocationName = sLocationName;
            m_sIncidentType = sIncidentType;
            m_sCounty = sCounty;
            m_iInServiceTime = iInServiceTime;
            m_iPrimaryAction = iPrimaryAction;
            m_iSecondaryAction = iSecondaryAction;
            m_iOtherAction1 = iOtherAction1;
            m_iOtherAction2 = iOtherAction2;
            m_iArrivalTime = iArrivalTime;
            m_iMutualAid = iMutualAid;
            m_dtPreparedate = dtPreparedDate;
            m_iPreparedBy = iPreparedBy;
            m_iEnRouteTime = iEnRouteTime;
            m_iOfficerInChargeID = iOfficerInChargeID;
            m_iBillingPartyID = iBillingPartyID;
            m_dLocationLatitude = dLocationLatitude;
            m_dLocationLongitude = dLocationLongitude;
            m_sAlarmBoxZone = sAlarmBoxZone;
            m_iStationAssignmentID = iStationAssignmentID;
            m_sStreetName = sStreetName;
            m_sStreetNumber = sStreetNumber;
            m_sStreetPrefix = sStreetPrefix;
            m_sStreetSuffix = sStreetSuffix;
            m_sStreetType = sStreetType;
            m_sApt = sApt;
            m_sCity = sCity;
            m_sState = sState;
            m_sZip = sZip;
            m_iMutualAidDepartments = iNumMutualAidDepartments;
            m_iMutualAidApparatus = iNumMutualAidApparatus;
            m_iMutualAidPersonnel = iNumMutualAidPersonnel;
            m_dtEnRouteDate = dtEnRouteDate;
            m_dtArrivalDate = dtArrivalDate;
            m_dtInServiceDate = dtInServiceDate;
            m_dtInQuartersDate = dtInQuartersDate;
            m_iInQuartersTime = iInQuartersTime;
            m_sLegalDescription = sLegalDesc;
            m_iAlarmSeconds = iAlarmSeconds;
            m_iEnRouteSeconds = iEnRouteSeconds;
            m_iArrivalSeconds = iArrivalSeconds;
            m_bExportedToNFIRS = bExportedToNFIRS;
        }

        /// <summary>
        /// Builds a line of the form call type, #incident, four-digit alarm time and date; for
        /// example type Fire, incident 12 and alarm time 930 give "Fire #12 - 0930 " followed by
        /// the date, with " (Z4)" appended only when the zone is non-empty.
        /// </summary>
        public string GetDisplayName()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // PadLeft never truncates, so the default -1 becomes 00-1 and values over four digits
            // pass through whole. The slash in the date format is replaced by the current
            // culture's date separator. A null m_sAlarmBoxZone throws on Length, while a null call
            // type formats as empty.
            sb.AppendFormat("{0} #{1} - {2} {3}{4}", m_sCallType, m_iIncidentNumber, m_iAlarmTime.ToString().PadLeft(4, '0'), m_dtAlarmDate.ToString("MM/dd/yyyy"),
                m_sAlarmBoxZone.Length > 0 ? " (" + m_sAlarmBoxZone + ")" : "");

            return sb.ToString();
        }
    }
}
