/*
 * Computes LOSAP point figures for the incentive report from call records and training events,
 * using lookup lists of call types, training types, apparatus and firefighters that the form
 * holds. Alarm points come from three steps: GetTotalAlarms counts a station's LOSAP type 1 calls,
 * GetAlarms counts one firefighter's type 1 attendances, and GetAlarmPoints awards the configured
 * points when that count reaches a threshold derived from the total. Category totals add up
 * per-type points for one firefighter across calls or training events and clamp the sum to a
 * maximum. The lookup helpers scan their lists linearly and return -1 on no match, except the
 * training points lookup, which falls back to 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Text;

using FentaRen.AppSettings;

namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : System.Windows.Forms.Form
    {
		/*--------------------------------------------------------------------*/
        private int GetNumberOfCallsForThisType(int iCallTypeID, List<CallRecord> listCalls, int iStationAssignmentID, string sAlarmBoxZone)
		{
			// Counts calls of the given type that pass both filters, where a station ID of -1 or
			// an empty zone string means no filtering on that field; sAlarmBoxZone must be
			// non-null because its Length is read.
			int iSum = 0;
            foreach (CallRecord cr in listCalls)
			{
				if (iStationAssignmentID == -1 || cr.m_iStationAssignmentID == iStationAssignmentID)
				{
					if (sAlarmBoxZone.Length <= 0 || (cr.m_sAlarmBoxZone == sAlarmBoxZone))
					{
						if (cr.m_iCallTypeID == iCallTypeID)
						{
							iSum++;
						}
					}
				}
			}

			return(iSum);
		}

        /*--------------------------------------------------------------------*/
        private string BuildActionList(int iPrimaryActionTaken, int iSecondaryActionTaken, int iOtherActionTaken)
        {
            StringBuilder sb = new StringBuilder();

            // Each action other than -1 adds a zero-padded two-digit code and a semicolon, so (3,
            // -1, 12) yields "03;12;" and all -1 yields an empty string; codes of 100 or more keep
            // every digit.
            sb.AppendFormat("{0}{1}{2}",
            (iPrimaryActionTaken != -1 ? iPrimaryActionTaken.ToString().PadLeft(2, '0') + ";" : ""),
            (iSecondaryActionTaken != -1 ? iSecondaryActionTaken.ToString().PadLeft(2, '0') + ";" : ""),
            (iOtherActionTaken != -1 ? iOtherActionTaken.ToString().PadLeft(2, '0') + ";" : ""));

            return(sb.ToString());
        }


        /*------------------------------------------------------------------------------*/
        private void GetDepartmentalCallTypes(ref List<CallType> listDepartmentalCallTypes)
        {
            // Departmental call types are those with LOSAP type 2 through 6; matches are appended
            // to the caller's list, which is not cleared first.
            foreach (CallType ect in listCallTypes)
            {
                if (ect.m_iLOSAPType == 2 || ect.m_iLOSAPType == 3 || ect.m_iLOSAPType == 4 || ect.m_iLOSAPType == 5 || ect.m_iLOSAPType == 6)
                {
                    listDepartmentalCallTypes.Add(ect);
                }
            }
        }

        /*------------------------------------------------------------------------------*/
        private void GetDepartmentalTrainingTypes(ref List<TrainingType> listDepartmentalTrainingTypes)
        {
            // For training types the departmental range is LOSAP type 1 through 5, not the 2
            // through 6 used for call types.
            foreach (TrainingType ety in listTrainingTypes)
            {
                if (ety.LOSAPType == 1 || ety.LOSAPType == 2 || ety.LOSAPType == 3 || ety.LOSAPType == 4 || ety.LOSAPType == 5)
                {
                    listDepartmentalTrainingTypes.Add(ety);
                }
            }
        }

        /*------------------------------------------------------------------------------*/
        private void GetMiscCallTypes(ref List<CallType> listMiscCallTypes)
        {
            foreach (CallType ect in listCallTypes)
            {
                // LOSAP type 7 marks miscellaneous call types.
                if (ect.m_iLOSAPType == 7)
                {
                    listMiscCallTypes.Add(ect);
                }
            }
        }

        /*------------------------------------------------------------------------------*/
        private void GetMiscTrainingTypes(ref List<TrainingType> listMiscTrainingTypes)
        {
            foreach (TrainingType ety in listTrainingTypes)
            {
                // LOSAP type 6 marks miscellaneous training types.
                if (ety.LOSAPType == 6)
                {
                    listMiscTrainingTypes.Add(ety);
                }
            }
        }

        /*------------------------------------------------------------------------------*/
        private int GetTotalAlarms(List<CallRecord> listCalls, int iStationAssignmentID)
        {
            // Each type 1 call counts at most once, when at least one attendee's apparatus belongs
            // to the given station.
            int iTotalAlarms = 0;
            foreach (CallRecord cr in listCalls)
            {
                if (cr.m_iLOSAPType == 1)
                {
                    if (CallHasApparatusFromCompany(iStationAssignmentID, cr))
                    {
                        iTotalAlarms++;
                    }
                }
            }

            return (iTotalAlarms);
        }

        /*------------------------------------------------------------------------------*/
        private bool CallHasApparatusFromCompany(int iStationAssignment, CallRecord cr)
        {
            bool bCompanyHasApp = false;
            // Stops at the first attendee whose apparatus maps to the station; an apparatus
            // missing from listApparatus maps to -1, so a station argument of -1 matches such
            // attendees.
            foreach (CallAttendee ca in cr.m_listAttendees)
            {
                if (GetStationAssignmentForApparatus(ca.ApparatusID) == iStationAssignment)
                {
                    bCompanyHasApp = true;
                    break;
                }
            }

            return (bCompanyHasApp);
        }

        /// <summary>
        /// Returns the station of the first apparatus with this ID, or -1 when none matches.
        /// </summary>
        private int GetStationAssignmentForApparatus(int iApparatusID)
        {
            int iStationAssignment = -1;
            foreach (Apparatus app in listApparatus)
            {
                if (app.ID == iApparatusID)
                {
                    iStationAssignment = app.StationAssignment;
                    break;
                }
            }
            return (iStationAssignment);
        }

        /*------------------------------------------------------------------------------*/
        private int GetStationAssignmentIDForFF(int iFFID)
        {
            // Returns the station of the first firefighter with this ID, or -1 when none matches.
            int iStationAssignmentID = -1;

            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFID == iFFID)
                {
                    iStationAssignmentID = ff.StationAssignment;
                    break;
                }
            }
            return (iStationAssignmentID);
        }

        /*------------------------------------------------------------------------------*/
        /// <summary>
        /// Gets the Percentage for Points Per Calls
        /// </summary>
        private float GetPercentageRequiredForPoints(int iTotalAlarms)
        {
            float fPercentageRequiredForPoints = 0;
            // A setting of 0 picks a tier from the alarm total, e.g. 400 gives 0.10, 1200 gives
            // 0.05 and 1600 gives 0.025; any other setting is read as a whole percent, so 15 gives
            // 0.15.
            if (myAppSettings.LOSAPPercent == 0) //off
                if (iTotalAlarms < 501)
                    fPercentageRequiredForPoints = 0.10f;
                else if (iTotalAlarms < 1001)
                    fPercentageRequiredForPoints = 0.075f;
                else if (iTotalAlarms < 1501)
                    fPercentageRequiredForPoints = 0.05f;
                else
                    fPercentageRequiredForPoints = 0.025f;
            else
                fPercentageRequiredForPoints = myAppSettings.LOSAPPercent / 100f; //fixed number

            return fPercentageRequiredForPoints;
        }

        /*------------------------------------------------------------------------------*/
        //Gets the number of calls required for points
        //number of total alarms times the percent required for points (rounded up)
        private int GetCallsRequiredForPoints(int iTotalAlarms, float fPercentageRequiredForPoints)
        {
            // The product is rounded up, so 750 alarms at 0.075 gives 56.25 and a requirement of
            // 57 calls; 0 alarms gives 0.
            return (int)(Math.Ceiling((decimal)iTotalAlarms * (decimal)fPercentageRequiredForPoints));
        }

        /*------------------------------------------------------------------------------*/
        private int GetAlarms(int iFFID, List<CallRecord> listCalls)
        {
            // Counts attendee entries, not calls, so a firefighter listed twice on one type 1 call
            // adds two.
            int iAlarms = 0;

            foreach (CallRecord cr in listCalls)
            {
                foreach (CallAttendee ca in cr.m_listAttendees)
                {
                    if (ca.FFID == iFFID && cr.m_iLOSAPType == 1)
                        iAlarms++;
                }
            }
            return iAlarms;
        }

        /*------------------------------------------------------------------------------*/
        private int GetAlarmPoints(int iAlarms, int iTotalAlarms)
        {
            int iPoints = 0;

            // Points are all or nothing: meeting the threshold awards the full configured
            // LOSAPPoints, otherwise 0; with zero total alarms the threshold is 0 and every
            // firefighter qualifies.
            if (iAlarms >= GetCallsRequiredForPoints(iTotalAlarms, GetPercentageRequiredForPoints(iTotalAlarms)))
            {
                iPoints = myAppSettings.LOSAPPoints;
            }

            return iPoints;
        }

        /*------------------------------------------------------------------------------*/
        private int GetCallTypeTotal(int iFFID, int iLOSAPType, int iMaxPoints, List<CallRecord> listCalls)
        {
            // Adds the points of each matching call's type for every attendee entry of this
            // firefighter on calls of the given LOSAP type.
            int iTotal = 0;

            foreach (CallRecord cr in listCalls)
            {
                if (cr.m_iLOSAPType == iLOSAPType)
                {
                    foreach (CallAttendee ca in cr.m_listAttendees)
                    {
                        if (ca.FFID == iFFID)
                        {
                            iTotal += GetCallTypePoints(cr.m_iCallTypeID);
                        }
                    }
                }
            }

            // The cap is always applied here, so three calls worth 5 with a maximum of 10 total
            // 10; a negative maximum would force the result down to it.
            if (iTotal > iMaxPoints)
            {
                iTotal = iMaxPoints;
            }

            return (iTotal);
        }

        /*------------------------------------------------------------------------------*/
        private int GetLOSAPTypeForEvent(int iEventTypeID)
        {
            // Returns the LOSAP type of the first training type with this ID, or -1 when none
            // matches.
            int iType = -1;

            foreach (TrainingType ety in listTrainingTypes)
            {
                if (ety.ID == iEventTypeID)
                {
                    iType = ety.LOSAPType;
                    break;
                }
            }

            return (iType);
        }

        /*------------------------------------------------------------------------------*/
        private int GetTrainingTypeTotal(int iFFID, int iLOSAPType, int iMaxPoints, List<TrainingEvent> listTrainingEvents)
        {
            int iTotal = 0;

            foreach (TrainingEvent te in listTrainingEvents)
            {
                // Events whose type is not in listTrainingTypes get -1 and add nothing.
                int iEventLOSAPType = GetLOSAPTypeForEvent(te.iEventTypeID);
                
                if (iEventLOSAPType != -1)
                {
                    if (iEventLOSAPType == iLOSAPType)
                    {
                        foreach(int iFFIDForEvent in te.listFFIDs)
                        {
                            if (iFFIDForEvent == iFFID)
                            {
                                // Each attendance adds the event type's configured points, which
                                // default to 1 when the type is not found.
                                iTotal += GetTrainingTypePoints(te.iEventTypeID);
                            }
                        }
                    }
                }
            }

            // The cap is unconditional, as in the call-type version taking a LOSAP type.
            if (iTotal > iMaxPoints)
            {
                iTotal = iMaxPoints;
            }

            return (iTotal);
        }

        /*------------------------------------------------------------------------------*/
        private int GetTrainingTypePoints(int iTrainingTypeID)
        {
            // The default of 1 is returned when no training type has this ID.
            int iPoints = 1;

            foreach(TrainingType ety in listTrainingTypes)
            {
                if (ety.ID == iTrainingTypeID)
                {
                    iPoints = ety.Points;
                    break;
                }
            }

            return (iPoints);
        }

        /*--------------------------------------------------------------------*/
        private int GetCallTypeTotal(int iFFID, int iCallTypeID, int iLOSAPType, int iCallValue, int iMaxPoints, List<CallRecord> listCalls)
        {
            // This overload matches on a specific call type and adds the fixed iCallValue for each
            // attendee entry of the firefighter, instead of looking up points per type.
            int iTotal = 0;

            foreach (CallRecord cr in listCalls)
            {
                foreach (CallAttendee ca in cr.m_listAttendees)
                {
                    if (ca.FFID == iFFID && cr.m_iCallTypeID == iCallTypeID)
                    {
                        iTotal += iCallValue;
                    }
                }
            }

            // A maximum of -1 disables the cap, e.g. four attendances at value 3 give 12 uncapped,
            // or 10 with a maximum of 10.
            if (iMaxPoints != -1 && iTotal > iMaxPoints)
            {
                iTotal = iMaxPoints;
            }
            return iTotal;
        }

        /*-----------------------------------------------------*/
        private int GetTrainingTypeTotal(int iFFID, int iTrainingTypeID, int iLOSAPType, int iCallValue, int iMaxPoints, List<TrainingEvent> listTrainingEvents)
        {
            // Adds iCallValue for each listing of the firefighter on events of the given training
            // type.
            int iTotal = 0;

            foreach (TrainingEvent te in listTrainingEvents)
            {
                foreach (int iEventFFID in te.listFFIDs)
                {
                    if (iEventFFID == iFFID && te.iEventTypeID == iTrainingTypeID)
                    {
                        iTotal += iCallValue;
                    }
                }
            }

            // As with calls, -1 means no cap.
            if (iMaxPoints != -1 && iTotal > iMaxPoints)
            {
                iTotal = iMaxPoints;
            }
            return iTotal;
        }
    }
}
