/*
 * Holds the basic incident module as entered: department and incident identification, location,
 * incident type and the mutual aid partner. It also covers the alarm-to-in-service milestones,
 * shift and district data, actions taken, resource counts, and property losses and values.
 * Integers start at -1 and dates at DateTime.MinValue to mean not entered. AddressIsBlank is the
 * only logic and judges whether a street location was given.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
    public class NFIRSBasic
    {
        public bool bWildlandLocation;
        public bool bApparatusOrPersonnelModuleUsed;
        public bool bResourceCountsIncludeMutualAid;
        public bool bPropertyLossesNone;
        public bool bPropertyContentsNone;
        public bool bPropertyPreIncidentValueNone;
        public bool bPropertyPreIncidentContentsNone;
        public string sFDID = string.Empty;
        public string sState = string.Empty;
        public DateTime dtIncidentDate = DateTime.MinValue;
        public string sPrimaryStation = string.Empty;
        public int iIncidentNumber = -1;
        public int iExposure = -1;
        public int iLocationID = -1;
        public int iLocationType = -1;
        public string sCensusTract = string.Empty;
        public string sStreetNumber = string.Empty;
        public string sStreetPrefix = string.Empty;
        public string sStreet = string.Empty;
        public string sStreetType = string.Empty;
        public string sStreetSuffix = string.Empty;
        public string sApt = string.Empty;
        public string sCrossStreet = string.Empty;
        public string sCity = string.Empty;
        public string sLocationState = string.Empty;
        public int iZip = -1;
        public string sNFIRSIncidentType = string.Empty;
        public int iIncidentType = -1;
        public string sMutualAid = string.Empty;
        /// <summary>
        /// The other department's FDID, state and incident number; the number stays -1 when not
        /// entered.
        /// </summary>
        public string sMATheirFDID = string.Empty;
        public string sMATheirState = string.Empty;
        public int iMATheirIncidentNumber = -1;
        /// <summary>
        /// Each milestone keeps its date apart from its hour and minute integers. Its seconds are
        /// kept further down in iAlarmSeconds and the like, where -1 means no seconds were
        /// recorded.
        /// </summary>
        public DateTime dtAlarmDate = DateTime.MinValue;
        public int iAlarmHour = -1;
        public int iAlarmMinute = -1;
        public DateTime dtEnRouteDate = DateTime.MinValue;
        public int iEnRouteHour = -1;
        public int iEnRouteMinute = -1;
        public DateTime dtArrivalDate = DateTime.MinValue;
        public int iArrivalHour = -1;
        public int iArrivalMinute = -1;
        public DateTime dtControlledDate = DateTime.MinValue;
        public int iControlledHour = -1;
        public int iControlledMinute = -1;
        public DateTime dtLastUnitClearedDate = DateTime.MinValue;
        public int iLastUnitClearedHour = -1;
        public int iLastUnitClearedMinute = -1;
        public DateTime dtInServiceDate = DateTime.MinValue;
        public int iInServiceHour = -1;
        public int iInServiceMinute = -1;
        public string sShift = string.Empty;
        public string sAlarms = string.Empty;
        public string sDistrict = string.Empty;
        public string sAlarmType = string.Empty;
        public int iPrimaryActionTaken = -1;
        public int iSecondaryActionTaken = -1;
        public int iOtherActionTaken = -1;
        public int iSuppressionApparatus = -1;
        public int iSuppressionPersonnel = -1;
        public int iEMSApparatus = -1;
        public int iEMSPersonnel = -1;
        public int iOtherApparatus = -1;
        public int iOtherPersonnel = -1;
        public int iPropertyLosses = -1;
        public int iPropertyContents = -1;
        public int iPropertyPreIncidentValue = -1;
        public int iPropertyPreIncidentContents = -1;

        /// <summary>
        /// These seconds fields share names with NFIRSBasicRecord, whose BuildBasic appends its own
        /// copies as two padded digits after yyyyMMddHHmm timestamps.
        /// </summary>
        public string sAlarmBoxZone = string.Empty;
        public int iAlarmSeconds = -1;
        public int iEnRouteSeconds = -1;
        public int iArrivalSeconds = -1;
        public int iControlledSeconds = -1;
        public int iLastUnitClearedSeconds = -1;
        public int iInServiceSeconds = -1;

        /// <summary>
        /// Returns true only when street number, street and cross street are all empty. Prefix,
        /// type, suffix, apartment, city, state and zip are not checked, so a location with just a
        /// city still counts as blank. The &amp;&amp; stops at the first non-empty value, and a
        /// null in a checked string throws when it is reached.
        /// </summary>
        public bool AddressIsBlank()
        {
            return (sStreetNumber.Length == 0 && sStreet.Length == 0 && sCrossStreet.Length == 0);
        }
    }
}
