using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// The look-ups of IncentiveReportFrm that its report code calls: the chosen filters turned
    /// into IDs, names and codes from the lists loaded at start, the times and hours of a call, the
    /// pay rates and the SCBA counts.
    /// </summary>
    public partial class IncentiveReportFrm
    {
        /// <summary>
        /// The incentive report lists the incentives each member's count reaches: they are edited
        /// in EditIncentivesFrm and read again for the report.
        /// </summary>
        private void btnEditIncentives_Click(object sender, EventArgs e)
        {
            EditIncentivesFrm frm = m_MySQLconn != null ? new EditIncentivesFrm(m_MySQLconn, m_sCWD)
                : m_dbSQLconn != null ? new EditIncentivesFrm(m_dbSQLconn, m_sCWD) : new EditIncentivesFrm(m_dbconn, m_sCWD);
            frm.ShowDialog(this);
            listIncentives.Clear();
            myDB.GetIncentives(ref listIncentives);
        }

        #region Filters
        /// <summary>
        /// The IDs of the checked call types; the list box holds listCallTypes in order.
        /// </summary>
        private List<int> GetCallTypeIDList()
        {
            List<int> listCallTypeIDs = new List<int>();
            foreach (int iIndex in clbCallTypes.CheckedIndices)
            {
                listCallTypeIDs.Add(listCallTypes[iIndex].m_iCallTypeID);
            }
            return listCallTypeIDs;
        }

        /// <summary>
        /// Every call type, whatever is checked: LOSAP counts all calls.
        /// </summary>
        private List<int> GetCallTypesLOSAP()
        {
            List<int> listCallTypesLOSAP = new List<int>();
            foreach (CallType ct in listCallTypes)
            {
                listCallTypesLOSAP.Add(ct.m_iCallTypeID);
            }
            return listCallTypesLOSAP;
        }

        private int GetCallTypeID(string sCallType, List<CallType> listTypes)
        {
            int iCallTypeID = -1;
            foreach (CallType ct in listTypes)
            {
                if (ct.m_sType == sCallType)
                {
                    iCallTypeID = ct.m_iCallTypeID;
                    break;
                }
            }
            return iCallTypeID;
        }

        /// <summary>
        /// An unmatched name, including an empty one, returns -1 (no station filter).
        /// </summary>
        private int GetStationAssignmentID(string sStationAssignment)
        {
            int iStationAssignmentID = -1;
            foreach (StationAssignment sa in listStationAssignments)
            {
                if (sa.sAssignment == sStationAssignment)
                {
                    iStationAssignmentID = sa.iID;
                    break;
                }
            }
            return iStationAssignmentID;
        }

        private string GetStationAssignment(int iStationAssignmentID)
        {
            string sStationAssignment = string.Empty;
            foreach (StationAssignment sa in listStationAssignments)
            {
                if (sa.iID == iStationAssignmentID)
                {
                    sStationAssignment = sa.sAssignment;
                    break;
                }
            }
            return sStationAssignment;
        }

        /// <summary>
        /// An unmatched name, including an empty one, returns -1 (no apparatus filter).
        /// </summary>
        private int GetApparatusID(string sApparatusName)
        {
            int iApparatusID = -1;
            foreach (Apparatus a in listApparatus)
            {
                if (a.ApparatusName == sApparatusName)
                {
                    iApparatusID = a.ID;
                    break;
                }
            }
            return iApparatusID;
        }

        /// <summary>
        /// The incident type combo shows "number - description"; an unmatched or empty text
        /// returns -1 (no incident type filter).
        /// </summary>
        private int GetIncidentTypeID(string sIncidentType)
        {
            int iIncidentTypeID = -1;
            foreach (IncidentType it in listIncidentTypes)
            {
                if (it.m_sIncidentTypeNumber + " - " + it.m_sIncidentTypeDescription == sIncidentType)
                {
                    iIncidentTypeID = it.m_iIncidentTypeID;
                    break;
                }
            }
            return iIncidentTypeID;
        }
        #endregion

        #region Names and codes
        private string GetFFName(int iFFID)
        {
            string sName = string.Empty;
            foreach (Firefighter f in listAllFFs)
            {
                if (f.FFID == iFFID)
                {
                    sName = f.FFName;
                    break;
                }
            }
            return sName;
        }

        private string GetDeptID(int iFFID)
        {
            string sDeptID = string.Empty;
            foreach (Firefighter f in listAllFFs)
            {
                if (f.FFID == iFFID)
                {
                    sDeptID = f.DeptID;
                    break;
                }
            }
            return sDeptID;
        }

        private string GetFFDeptID(int iFFID)
        {
            return GetDeptID(iFFID);
        }

        /// <summary>
        /// The role after a member's name, " (Driver)"; no role gives "".
        /// </summary>
        private string GetRole(int iRoleID)
        {
            string sRole = GetRoleNoParen(iRoleID);
            return sRole.Length > 0 ? " (" + sRole + ")" : "";
        }

        private string GetRoleNoParen(int iRoleID)
        {
            string sRole = string.Empty;
            foreach (Role r in listRoles)
            {
                if (r.m_iRoleID == iRoleID)
                {
                    sRole = r.m_sRole;
                    break;
                }
            }
            return sRole;
        }

        private string GetActionString(int iActionID)
        {
            string sActionString = string.Empty;
            foreach (Action action in listActions)
            {
                if (action.m_iActionID == iActionID)
                {
                    sActionString = ((action.m_iActionNumber.ToString() == "0") ? "00" : action.m_iActionNumber.ToString()) + " " + action.m_sActionDescription;
                    break;
                }
            }
            return sActionString;
        }

        private string GetApparatusName(int iApparatusID)
        {
            string sApparatusName = string.Empty;
            foreach (Apparatus a in listApparatus)
            {
                if (a.ID == iApparatusID)
                {
                    sApparatusName = a.ApparatusName;
                    break;
                }
            }
            return sApparatusName;
        }

        private string GetApparatusNFIRSID(int iApparatusID)
        {
            string sNFIRSID = string.Empty;
            foreach (Apparatus a in listApparatus)
            {
                if (a.ID == iApparatusID)
                {
                    sNFIRSID = a.NFIRSID;
                    break;
                }
            }
            return sNFIRSID;
        }

        private string GetApparatusNFIRSType(int iApparatusID)
        {
            string sNFIRSType = string.Empty;
            foreach (Apparatus a in listApparatus)
            {
                if (a.ID == iApparatusID)
                {
                    sNFIRSType = a.sApparatusNFIRSType;
                    break;
                }
            }
            return sNFIRSType;
        }

        /// <summary>
        /// The apparatus the member rode on the call, or "" (every attendee's when iFFID is -1).
        /// </summary>
        private string GetApparatus(List<CallAttendee> listAttendees, int iFFID)
        {
            string sApparatus = string.Empty;
            foreach (CallAttendee ca in listAttendees)
            {
                if (iFFID == -1 || ca.FFID == iFFID)
                {
                    sApparatus += GetApparatusName(ca.ApparatusID);
                    if (iFFID != -1)
                        break;
                }
            }
            return sApparatus;
        }

        private bool IsNonEmergencyCallType(int iCallTypeID)
        {
            bool bNonEmergency = false;
            foreach (CallType ct in listCallTypes)
            {
                if (ct.m_iCallTypeID == iCallTypeID)
                {
                    bNonEmergency = ct.m_bNonEmergency;
                    break;
                }
            }
            return bNonEmergency;
        }

        private string GetNonEmergencyCallTypeDescription(int iCallTypeID)
        {
            return GetCallTypeName(iCallTypeID);
        }

        /// <summary>
        /// True when every checked call type is a non-emergency one.
        /// </summary>
        private bool GetAllNonEmergency()
        {
            foreach (int iCallTypeID in GetCallTypeIDList())
            {
                if (!IsNonEmergencyCallType(iCallTypeID))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// True when every checked call type is an emergency one.
        /// </summary>
        private bool GetAllEmergency()
        {
            foreach (int iCallTypeID in GetCallTypeIDList())
            {
                if (IsNonEmergencyCallType(iCallTypeID))
                    return false;
            }
            return true;
        }

        private string GetIncidentTypeNumber(int iIncidentTypeID)
        {
            string sNumber = string.Empty;
            foreach (IncidentType it in listIncidentTypes)
            {
                if (it.m_iIncidentTypeID == iIncidentTypeID)
                {
                    sNumber = it.m_sIncidentTypeNumber;
                    break;
                }
            }
            return sNumber;
        }

        private int GetIncidentTypeIDFromNumber(string sIncidentTypeNumber)
        {
            int iIncidentTypeID = -1;
            foreach (IncidentType it in listIncidentTypes)
            {
                if (it.m_sIncidentTypeNumber == sIncidentTypeNumber)
                {
                    iIncidentTypeID = it.m_iIncidentTypeID;
                    break;
                }
            }
            return iIncidentTypeID;
        }

        private string GetIncidentTypeDescription(string sIncidentCode)
        {
            string sReturn = string.Empty;
            foreach (IncidentType myItem in listIncidentTypes)
            {
                if (myItem.m_sIncidentTypeNumber == sIncidentCode)
                {
                    sReturn = myItem.m_sIncidentTypeDescription;
                    break;
                }
            }
            return sReturn;
        }

        private string GetIncidentTypeString(int iIncidentTypeID)
        {
            string sIncidentType = string.Empty;
            foreach (IncidentType i in listIncidentTypes)
            {
                if (i.m_iIncidentTypeID == iIncidentTypeID)
                {
                    sIncidentType = i.m_sIncidentTypeNumber + " " + i.m_sIncidentTypeDescription;
                    break;
                }
            }
            return sIncidentType;
        }

        /// <summary>
        /// The incident type numbers of the calls, each once.
        /// </summary>
        private void GetIncidentTypes(ref List<string> listTypeNumbers, List<CallRecord> listCalls)
        {
            foreach (CallRecord call in listCalls)
            {
                string sNumber = GetIncidentTypeNumber(call.m_iIncidentTypeID);
                if (!listTypeNumbers.Contains(sNumber))
                    listTypeNumbers.Add(sNumber);
            }
        }

        private int GetNumberOfCallsForThisIncidentTypeNumber(int iIncidentTypeID, List<CallRecord> listCalls, string sIncidentTypeNumber)
        {
            int iCount = 0;
            foreach (CallRecord call in listCalls)
            {
                if (call.m_iIncidentTypeID == iIncidentTypeID || GetIncidentTypeNumber(call.m_iIncidentTypeID) == sIncidentTypeNumber)
                    iCount++;
            }
            return iCount;
        }

        private string GetLocationName(int iLocationID)
        {
            string sName = string.Empty;
            foreach (FentaRen.PlugIns.PrePlanning.Location l in listLocations)
            {
                if (l.ID == iLocationID)
                {
                    sName = l.LocationName;
                    break;
                }
            }
            return sName;
        }

        private string GetCity(int iLocationID)
        {
            string sCity = string.Empty;
            foreach (FentaRen.PlugIns.PrePlanning.Location l in listLocations)
            {
                if (l.ID == iLocationID)
                {
                    sCity = l.City;
                    break;
                }
            }
            return sCity;
        }

        /// <summary>
        /// The call's own street address, "12 N Main St Apt 4".
        /// </summary>
        private string GetAddress(CallRecord myCall)
        {
            StringBuilder sbAddress = new StringBuilder();
            sbAddress.AppendFormat("{0}{1}{2}{3}{4}{5}",
                myCall.m_sStreetNumber.Length > 0 ? myCall.m_sStreetNumber + " " : "",
                myCall.m_sStreetPrefix.Length > 0 ? myCall.m_sStreetPrefix + " " : "",
                myCall.m_sStreetName.Length > 0 ? myCall.m_sStreetName + " " : "",
                myCall.m_sStreetType.Length > 0 ? myCall.m_sStreetType + " " : "",
                myCall.m_sStreetSuffix.Length > 0 ? myCall.m_sStreetSuffix + " " : "",
                myCall.m_sApt.Length > 0 ? "Apt " + myCall.m_sApt : "");
            return sbAddress.ToString().Trim();
        }

        /// <summary>
        /// The address, with the exposure's cross street when "Other" was chosen as location; a
        /// stored location gives its name.
        /// </summary>
        private string GetAddressString(CallRecord myCall)
        {
            if (myCall.m_iLocationID != -1)
                return myCall.m_sLocationName;

            GetCrossStreet(myCall, out int iLocationType, out string sXStreetDirections);
            string sAddress = GetAddress(myCall);
            if (sXStreetDirections.Length > 0)
                sAddress = (sAddress + " " + (iLocationType == 2 ? "and " + sXStreetDirections : sXStreetDirections)).Trim();
            return sAddress;
        }

        /// <summary>
        /// The exposure's location type and cross street text (only types 2, 6 and 7 carry one).
        /// </summary>
        private void GetCrossStreet(CallRecord myCall, out int iLocationType, out string sXStreetDirections)
        {
            iLocationType = -1;
            sXStreetDirections = string.Empty;
            System.Data.DataSet ds = new System.Data.DataSet();
            myDB.GetDataSet("NFIRSBasic", myCall.m_iCallRecordID, "Exposure", ref ds);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow dr = ds.Tables[0].Rows[0];
                iLocationType = GetIntRowValue(dr, "LocationType");
                if (iLocationType == 6 || iLocationType == 7 || iLocationType == 2)
                    sXStreetDirections = GetStringRowValue(dr, "CrossStreetDirections");
            }
        }

        /// <summary>
        /// The digits of a phone number, "(555) 123-4567" gives "5551234567".
        /// </summary>
        private string GetCleanPhone(string sPhone)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in sPhone)
            {
                if (char.IsDigit(c))
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The text cut to iLength characters.
        /// </summary>
        private string GetText(string sText, int iLength)
        {
            return sText.Length > iLength ? sText.Substring(0, iLength) : sText;
        }

        /// <summary>
        /// An HHMM time as "HH:MM"; a time not entered (-1) gives "".
        /// </summary>
        private string GetFormattedTime(int iTime)
        {
            if (iTime < 0)
                return "";
            string sTime = iTime.ToString().PadLeft(4, '0');
            return sTime.Substring(0, 2) + ":" + sTime.Substring(2, 2);
        }

        private bool InList(List<ApparatusWithHours> list, string sFindMe)
        {
            bool blnReturn = false;
            foreach (ApparatusWithHours ah in list)
            {
                if (ah.sApparatusName == sFindMe)
                {
                    blnReturn = true;
                    break;
                }
            }
            return blnReturn;
        }

        /// <summary>
        /// The points of the call type with this name (1 when there is none).
        /// </summary>
        private int GetCallTypePoints(string sCallType)
        {
            return GetCallTypePoints(GetCallTypeID(sCallType, listCallTypes));
        }

        /// <summary>
        /// The text of a stored NFIRS code, as the incident entry screen shows it.
        /// </summary>
        private string GetItem(string sControlName, string sControlType, string sValue)
        {
            return NFIRSEnterFrm.GetItem(sControlName, sControlType, sValue);
        }

        /// <summary>
        /// Whether the call has the NFIRS basic module; only those calls are exported.
        /// </summary>
        private bool CallHasNFIRSBasicInfo(int iCallID)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            myDB.GetDataSet("NFIRSBasic", iCallID, "Exposure", ref ds);
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }
        #endregion

        #region Incident files
        /// <summary>
        /// The captions of the incidents' files, for the pictures of the incident report.
        /// </summary>
        private void GetIncidentFileData()
        {
            listIncidentFileCaptions.Clear();
            myDB.GetIncidentFileCaptions(ref listIncidentFileCaptions, -1);
        }

        private string GetCaption(int iIncidentID, int iFileID)
        {
            string sCaption = string.Empty;
            foreach (IncidentFileCaption ifc in listIncidentFileCaptions)
            {
                if ((ifc.IncidentID == iIncidentID) && (ifc.FileID == iFileID))
                {
                    sCaption = ifc.Caption;
                    break;
                }
            }
            return sCaption;
        }

        /// <summary>
        /// The file number of "IncidentFile_{call}_{n}.ext", or -1.
        /// </summary>
        private int GetPhotoIndex(string sFileName)
        {
            int iPhotoIndex = -1;
            string[] sPhotoParts = Path.GetFileNameWithoutExtension(sFileName).Split(new char[] { '_' });
            if (sPhotoParts.Length == 3)
                int.TryParse(sPhotoParts[2], out iPhotoIndex);
            return iPhotoIndex;
        }

        private bool IsImageFileExtension(string sFileExtension)
        {
            return (sFileExtension == "BMP") || (sFileExtension == "GIF") || (sFileExtension == "JPG") || (sFileExtension == "JPEG") ||
                (sFileExtension == "TIFF") || (sFileExtension == "TIF") || (sFileExtension == "PNG");
        }
        #endregion

        #region Times and hours
        /// <summary>
        /// Seconds from the first date, HHMM time and seconds to the second. A time not entered
        /// (-1) counts as midnight.
        /// </summary>
        private int GetTimeDifference(DateTime dtStart, int iStartTime, int iStartSeconds, DateTime dtEnd, int iEndTime, int iEndSeconds)
        {
            DateTime dtFrom = dtStart.Date.AddHours(Math.Max(0, iStartTime) / 100).AddMinutes(Math.Max(0, iStartTime) % 100).AddSeconds(Math.Max(0, iStartSeconds));
            DateTime dtTo = dtEnd.Date.AddHours(Math.Max(0, iEndTime) / 100).AddMinutes(Math.Max(0, iEndTime) % 100).AddSeconds(Math.Max(0, iEndSeconds));
            return (int)(dtTo - dtFrom).TotalSeconds;
        }

        /// <summary>
        /// Whether the call's alarm falls in the report's hour/minute window.
        /// </summary>
        private bool AlarmInTimeWindow(CallRecord call)
        {
            int iStart = Convert.ToInt32(mtbStartTimeHour.Text) * 100 + Convert.ToInt32(mtbStartTimeMinute.Text);
            int iEnd = Convert.ToInt32(mtbEndTimeHour.Text) * 100 + Convert.ToInt32(mtbEndTimeMinute.Text);
            return call.m_iAlarmTime >= iStart && call.m_iAlarmTime <= iEnd;
        }

        /// <summary>
        /// Alarm to en route, in seconds. A call outside the time window, without both times, or
        /// with both times the same when identical times are ignored, is not counted.
        /// </summary>
        private bool GetResponseSeconds(CallRecord call, ref int iSeconds, bool bIgnoreIdenticalTimes)
        {
            if (!AlarmInTimeWindow(call) || call.m_iAlarmTime < 0 || call.m_iEnRouteTime < 0)
                return false;
            if (bIgnoreIdenticalTimes && call.m_iAlarmTime == call.m_iEnRouteTime)
                return false;
            iSeconds = GetTimeDifference(call.m_dtAlarmDate, call.m_iAlarmTime, call.m_iAlarmSeconds, call.m_dtEnRouteDate, call.m_iEnRouteTime, call.m_iEnRouteSeconds);
            return true;
        }

        /// <summary>
        /// En route to arrival, in seconds, counted as GetResponseSeconds counts.
        /// </summary>
        private bool GetArrivalSeconds(CallRecord call, ref int iSeconds, bool bIgnoreIdenticalTimes)
        {
            if (!AlarmInTimeWindow(call) || call.m_iEnRouteTime < 0 || call.m_iArrivalTime < 0)
                return false;
            if (bIgnoreIdenticalTimes && call.m_iEnRouteTime == call.m_iArrivalTime)
                return false;
            iSeconds = GetTimeDifference(call.m_dtEnRouteDate, call.m_iEnRouteTime, call.m_iEnRouteSeconds, call.m_dtArrivalDate, call.m_iArrivalTime, call.m_iArrivalSeconds);
            return true;
        }

        /// <summary>
        /// Alarm to in service, in minutes, counted as GetResponseSeconds counts.
        /// </summary>
        private bool GetLengthMinutes(CallRecord call, ref int iSeconds, bool bIgnoreIdenticalTimes)
        {
            if (!AlarmInTimeWindow(call) || call.m_iAlarmTime < 0 || call.m_iInServiceTime < 0)
                return false;
            if (bIgnoreIdenticalTimes && call.m_iAlarmTime == call.m_iInServiceTime)
                return false;
            iSeconds = GetTimeDifference(call.m_dtAlarmDate, call.m_iAlarmTime, call.m_iAlarmSeconds, call.m_dtInServiceDate, call.m_iInServiceTime, 0) / 60;
            return true;
        }

        /// <summary>
        /// The call's length, alarm to in quarters, in minutes; 0 when the times are not entered.
        /// </summary>
        private int GetCallMinutes(CallRecord call)
        {
            if (call.m_iAlarmTime < 0 || call.m_iInQuartersTime < 0)
                return 0;
            return GetTimeDifference(call.m_dtAlarmDate, call.m_iAlarmTime, 0, call.m_dtInQuartersDate, call.m_iInQuartersTime, 0) / 60;
        }

        private string GetCallHours(CallRecord call)
        {
            return ConvertMinutesToHoursFormat(GetCallMinutes(call));
        }

        /// <summary>
        /// Minutes as hours and minutes, 135 gives "2:15".
        /// </summary>
        private string ConvertMinutesToHoursFormat(int iMinutes)
        {
            return string.Format("{0}:{1:00}", iMinutes / 60, iMinutes % 60);
        }

        /// <summary>
        /// Minutes as decimal hours, 135 gives "2.25".
        /// </summary>
        private string ConvertMinutesToDecimalHoursFormat(int iMinutes)
        {
            return (iMinutes / 60.0).ToString("F2");
        }

        /// <summary>
        /// The hours of the member's trainings, in minutes; each training is rounded to the
        /// nearest hour when asked.
        /// </summary>
        private int GetTotalTrainingMinutes(List<TrainingEvent> listEvents, bool bRoundToNearestHour)
        {
            double dMinutes = 0;
            foreach (TrainingEvent te in listEvents)
            {
                double dHours = 0;
                double.TryParse(te.sHours, out dHours);
                if (bRoundToNearestHour)
                    dHours = Math.Round(dHours, MidpointRounding.AwayFromZero);
                dMinutes += dHours * 60;
            }
            return (int)Math.Round(dMinutes);
        }

        private double RoundUpHoursFull(double dHours)
        {
            int iTemp = (int)Math.Floor(dHours);
            if ((dHours - iTemp) > 0)
                iTemp++;
            return (double)iTemp;
        }

        private double RoundUpHoursHalf(double dHours)
        {
            int iTemp = (int)Math.Floor(dHours);
            double dRemainder = dHours - iTemp;
            if (dRemainder > 0 && dRemainder < 0.51)
            {
                dRemainder = 0.5;
            }
            else if (dRemainder > 0.5)
            {
                iTemp++;
                dRemainder = 0;
            }
            return (double)(iTemp + dRemainder);
        }

        private double RoundUpHoursQuarter(double dHours)
        {
            int iTemp = (int)Math.Floor(dHours);
            double dRemainder = dHours - iTemp;
            if (dRemainder > 0 && dRemainder < 0.26)
            {
                dRemainder = 0.25;
            }
            else if (dRemainder > 0.26 && dRemainder < 0.51)
            {
                dRemainder = 0.5;
            }
            else if (dRemainder > 0.5 && dRemainder < 0.76)
            {
                dRemainder = 0.75;
            }
            else if (dRemainder > 0.75)
            {
                iTemp++;
                dRemainder = 0;
            }
            return (double)(iTemp + dRemainder);
        }
        #endregion

        #region Pay
        private CallType FindCallType(int iCallTypeID)
        {
            foreach (CallType ct in listCallTypes)
            {
                if (ct.m_iCallTypeID == iCallTypeID)
                    return ct;
            }
            return null;
        }

        private Firefighter FindFF(int iFFID)
        {
            foreach (Firefighter f in listAllFFs)
            {
                if (f.FFID == iFFID)
                    return f;
            }
            return null;
        }

        /// <summary>
        /// The call type's rate: 0 none, 1 flat rate per call, otherwise by the hour.
        /// </summary>
        private int GetCallIncidentRateType(int iCallTypeID)
        {
            CallType ct = FindCallType(iCallTypeID);
            return ct != null ? ct.m_iIncidentRateType : 0;
        }

        private double GetCallIncidentFlatRate(int iCallTypeID)
        {
            CallType ct = FindCallType(iCallTypeID);
            return ct != null ? ct.m_dIncidentFlatRate : 0;
        }

        private double GetCallIncidentHourlyRate(int iCallTypeID)
        {
            CallType ct = FindCallType(iCallTypeID);
            return ct != null ? ct.m_dIncidentPerHourRate : 0;
        }

        private bool GetPreferredOverPersonnel(int iCallTypeID)
        {
            CallType ct = FindCallType(iCallTypeID);
            return ct != null && ct.m_bPreferredOverPersonnel;
        }

        /// <summary>
        /// The hours paid for a call of this type: rounded up to the full, half or quarter hour as
        /// the call type says (in that order), or as recorded.
        /// </summary>
        private double GetHoursForCallType(int iCallTypeID, double dHours)
        {
            CallType ct = FindCallType(iCallTypeID);
            if (ct == null)
                return dHours;
            if (ct.m_bIncidentRoundHour)
                return RoundUpHoursFull(dHours);
            if (ct.m_bIncidentRoundHalf)
                return RoundUpHoursHalf(dHours);
            if (ct.m_bIncidentRoundQuarter)
                return RoundUpHoursQuarter(dHours);
            return dHours;
        }

        /// <summary>
        /// The member's rate type: 0 none, 1 flat rate per call, otherwise by the hour.
        /// </summary>
        private int GetFFIncidentRateType(int iFFID)
        {
            Firefighter f = FindFF(iFFID);
            return f != null ? f.RateType : 0;
        }

        private double GetFFIncidentRate(int iFFID)
        {
            Firefighter f = FindFF(iFFID);
            return f != null ? f.HourlyRate : 0;
        }

        private int GetFFCallRateRound(int iFFID)
        {
            Firefighter f = FindFF(iFFID);
            return f != null ? f.CallRateRound : -1;
        }

        /// <summary>
        /// One total per member: each call adds one call and its hours and pay.
        /// </summary>
        private void AddToTotal(int iFFID, double dHours, double dPay, ref List<FFPayTotal> listFFPayTotals)
        {
            foreach (FFPayTotal ffpt in listFFPayTotals)
            {
                if (ffpt.FFID == iFFID)
                {
                    ffpt.Calls++;
                    ffpt.Hours += dHours;
                    ffpt.Total += dPay;
                    return;
                }
            }
            FFPayTotal ffptNew = new FFPayTotal(iFFID);
            ffptNew.Calls++;
            ffptNew.Hours += dHours;
            ffptNew.Total += dPay;
            listFFPayTotals.Add(ffptNew);
        }
        #endregion

        #region Totals
        /// <summary>
        /// The emergency calls (call types not marked non-emergency).
        /// </summary>
        private int GetTotalAlarmCalls(List<CallRecord> listCalls)
        {
            int iCount = 0;
            foreach (CallRecord call in listCalls)
            {
                if (!IsNonEmergencyCallType(call.m_iCallTypeID))
                    iCount++;
            }
            return iCount;
        }

        /// <summary>
        /// The calls, each counted with its call type's points.
        /// </summary>
        private int GetTotalWeightedCalls(List<CallRecord> listCalls)
        {
            int iTotal = 0;
            foreach (CallRecord call in listCalls)
            {
                iTotal += GetCallTypePoints(call.m_iCallTypeID);
            }
            return iTotal;
        }

        /// <summary>
        /// The roles the member had on the calls, each once; returns how many.
        /// </summary>
        private int GetRolesInCallList(List<CallRecord> listCalls, int iFFID, ref List<int> listRoleIDs)
        {
            foreach (CallRecord call in listCalls)
            {
                foreach (CallAttendee ca in call.m_listAttendees)
                {
                    if (ca.FFID == iFFID && ca.RoleID != -1 && !listRoleIDs.Contains(ca.RoleID))
                        listRoleIDs.Add(ca.RoleID);
                }
            }
            return listRoleIDs.Count;
        }

        /// <summary>
        /// The calls on which the member had the role.
        /// </summary>
        private int GetTotalForRole(List<CallRecord> listCalls, int iFFID, int iRoleID)
        {
            int iCount = 0;
            foreach (CallRecord call in listCalls)
            {
                foreach (CallAttendee ca in call.m_listAttendees)
                {
                    if (ca.FFID == iFFID && ca.RoleID == iRoleID)
                    {
                        iCount++;
                        break;
                    }
                }
            }
            return iCount;
        }
        #endregion

        #region SCBA
        private bool FFUsedSCBAOnCall(CallRecord call, int iFFID)
        {
            foreach (CallAttendee ca in call.m_listAttendees)
            {
                if (ca.FFID == iFFID && ca.SCBA)
                    return true;
            }
            return false;
        }

        private int NumBottlesForThisFFForThisCall(CallRecord call, int iFFID)
        {
            int iBottles = 0;
            foreach (CallAttendee ca in call.m_listAttendees)
            {
                if (ca.FFID == iFFID && ca.SCBA)
                    iBottles += ca.Bottles;
            }
            return iBottles;
        }

        private int NumBottlesForThisFFForAllCalls(List<CallRecord> listCalls, int iFFID)
        {
            int iBottles = 0;
            foreach (CallRecord call in listCalls)
            {
                iBottles += NumBottlesForThisFFForThisCall(call, iFFID);
            }
            return iBottles;
        }

        private int NumCallsWithSCBAForFFForAllCalls(List<CallRecord> listCalls, int iFFID)
        {
            int iCalls = 0;
            foreach (CallRecord call in listCalls)
            {
                if (FFUsedSCBAOnCall(call, iFFID))
                    iCalls++;
            }
            return iCalls;
        }
        #endregion
    }
}
