using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// What the incentive and incident reports (IncentiveReportFrm) read: the calls of a date range
    /// with the report's filters, each member's attendance per call type, the calls' losses and
    /// water and foam use, the ISO fire alarms, the years that have calls.
    /// </summary>
    public partial class SQL
    {
        /// <summary>
        /// {0} is the incident code table, NFIRS_Codes or Canadian_Codes. The right joins keep
        /// every call that has a call type, even one with no location or incident type; those
        /// columns are then null. The location's coordinates are aliased LocLat and LocLong because
        /// Calls.* brings its own Latitude and Longitude. The trailing space lets WHERE follow
        /// directly.
        /// </summary>
        private const string sCallsSelect = "SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, " +
            "Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, {0}.Description AS NFIRSCode, {0}.Code FROM {0} RIGHT JOIN (Locations RIGHT JOIN " +
            "(Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON {0}.ID = Calls.IncidentTypeID ";

        /// <summary>
        /// Appends the calls between the dates, with their attendees, of the given call types (all
        /// when the list is empty). -1 and "" mean no filter: iFFID keeps the calls the member
        /// attended, iStationAssignment the station's calls, sAlarmBoxZone the zone's,
        /// iApparatusID the calls the apparatus went on, iIncidentTypeID one incident type.
        /// Returns false after showing the error.
        /// </summary>
        public bool GetCallRecords(ref List<CallRecord> listCallRecords, string sStartDate, string sEndDate, int iFFID, List<int> listCallTypeIDs, bool bSortByDate,
            bool bCanadian, int iStationAssignment, string sAlarmBoxZone, int iApparatusID, int iIncidentTypeID)
        {
            bool bSuccess = true;
            try
            {
                List<object> listValues = new List<object>();
                listValues.Add(sStartDate);
                listValues.Add(sEndDate);
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat(sCallsSelect, bCanadian ? "Canadian_Codes" : "NFIRS_Codes");
                // BETWEEN includes both end dates.
                sb.Append("WHERE Calls.CallDate BETWEEN @p0 AND @p1");
                string sCallTypesClause = GetCallTypesClause(listCallTypeIDs);
                // An empty clause means every call type is kept.
                if (sCallTypesClause.Length > 0)
                    sb.Append(" AND " + sCallTypesClause);
                if (iFFID != -1)
                {
                    // The parameter number is taken from listValues.Count before the value is
                    // added, so each @pN names the value at index N. Append each clause and add
                    // its value together, in this order. With both the member and station filters
                    // set, the member is @p2 and the station is @p3.
                    sb.AppendFormat(" AND Calls.CallID IN (SELECT CallID FROM CallHistory WHERE FFID = @p{0})", listValues.Count);
                    listValues.Add(iFFID);
                }
                if (iStationAssignment != -1)
                {
                    sb.AppendFormat(" AND Calls.StationAssignmentID = @p{0}", listValues.Count);
                    listValues.Add(iStationAssignment);
                }
                if (sAlarmBoxZone.Length > 0)
                {
                    sb.AppendFormat(" AND Calls.BoxOrAlarm = @p{0}", listValues.Count);
                    listValues.Add(sAlarmBoxZone);
                }
                if (iApparatusID != -1)
                {
                    sb.AppendFormat(" AND Calls.CallID IN (SELECT CallID FROM CallHistory WHERE ApparatusID = @p{0})", listValues.Count);
                    listValues.Add(iApparatusID);
                }
                if (iIncidentTypeID != -1)
                {
                    sb.AppendFormat(" AND Calls.IncidentTypeID = @p{0}", listValues.Count);
                    listValues.Add(iIncidentTypeID);
                }
                string sOrder = bSortByDate ? "ASC" : "DESC";
                // The call type always sorts ascending. It and the incident number order calls
                // that share a date and time.
                sb.AppendFormat(" ORDER BY Calls.CallDate {0}, Calls.CallTime {0}, Calls.CallTypeID, Calls.CallIncidentNumber {0}", sOrder);

                foreach (DataRow dr in GetTable(sb.ToString(), "Calls", listValues.ToArray()).Rows)
                {
                    listCallRecords.Add(GetCallRecordFromRow(dr));
                }
            }
            catch (Exception Ex)
            {
                // Records added before a failure stay in the list.
                MessageBox.Show(Ex.Message);
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// A call from a row of the calls query, read as GetMutualAidCalls reads it (the incident
        /// type is its description, which the reports print after its number): a missing time is
        /// -1, and a missing en route, arrival or in service date is the alarm date, or the next
        /// day when the time is earlier than the alarm time.
        /// </summary>
        private CallRecord GetCallRecordFromRow(DataRow dr)
        {
            int iCallID = Convert.ToInt32(dr["CallID"]);
            List<CallAttendee> listAttendees = new List<CallAttendee>();
            GetAttendeesForCall(ref listAttendees, iCallID);

            DateTime dtCallDate = Convert.ToDateTime(dr["CallDate"]);
            int iCallTime = RowNumber(dr, "CallTime", -1);
            int iEnRouteTime = RowNumber(dr, "EnRouteTime", -1);
            int iArrivalTime = RowNumber(dr, "ArrivalTime", -1);
            int iInServiceTime = RowNumber(dr, "InServiceTime", -1);
            // With no in-quarters time, the in-service time is used. The in-quarters date likewise
            // falls back to the in-service date.
            int iInQuartersTime = RowNumber(dr, "InQuartersTime", iInServiceTime);
            // A missing date is the alarm date, moved one day on when the time is earlier than the
            // alarm time. A call at 2330 with an arrival at 15 gets the next day's date. Times are
            // compared as the stored integers.
            DateTime dtEnRouteDate = RowDate(dr, "EnRouteDate", dtCallDate.AddDays(iEnRouteTime < iCallTime ? 1 : 0));
            DateTime dtArrivalDate = RowDate(dr, "ArrivalDate", dtCallDate.AddDays(iArrivalTime < iCallTime ? 1 : 0));
            DateTime dtInServiceDate = RowDate(dr, "InServiceDate", dtCallDate.AddDays(iInServiceTime < iCallTime ? 1 : 0));
            DateTime dtInQuartersDate = RowDate(dr, "InQuartersDate", dtInServiceDate);
            string sBoxOrAlarm = RowText(dr, "BoxOrAlarm");
            // A stored "-1" means no box or zone and is made empty, matching the empty string the
            // zone filter uses for none.
            if (sBoxOrAlarm == "-1")
                sBoxOrAlarm = string.Empty;

            // Latitude and Longitude are the call's own columns; LocLat and LocLong are its
            // location's.
            return new CallRecord(iCallID, dtCallDate, iCallTime, Convert.ToInt32(dr["CallTypeID"]), RowText(dr, "Type"), RowNumber(dr, "LOSAPType", -1),
                GetNumAttendees(iCallID), listAttendees, RowNumber(dr, "CallIncidentNumber", 0), RowNumber(dr, "IncidentTypeID", -1), RowText(dr, "CallDescription"),
                RowNumber(dr, "LocationID", -1), RowReal(dr, "Latitude", 0.0), RowReal(dr, "Longitude", 0.0), RowText(dr, "LocationName"),
                RowText(dr, "NFIRSCode"), RowText(dr, "County"), iInServiceTime, RowNumber(dr, "PrimaryAction", 0),
                RowNumber(dr, "SecondaryAction", 0), RowNumber(dr, "OtherAction1", 0), RowNumber(dr, "OtherAction2", 0), iArrivalTime, RowNumber(dr, "MutualAid", 0),
                RowDate(dr, "PreparedDate", DateTime.MinValue), RowNumber(dr, "PreparedBy", -1), iEnRouteTime, RowNumber(dr, "OfficerInChargeID", -1),
                RowNumber(dr, "BillingPartyID", -1), RowReal(dr, "LocLat", 0.0), RowReal(dr, "LocLong", 0.0), sBoxOrAlarm, RowNumber(dr, "StationAssignmentID", -1),
                RowText(dr, "StreetNumber"), RowText(dr, "StreetPrefix"), RowText(dr, "Address"), RowText(dr, "StreetType"), RowText(dr, "StreetSuffix"),
                RowText(dr, "Apt"), RowText(dr, "City"), RowText(dr, "State"), RowText(dr, "Zip"), RowNumber(dr, "NumMutualAidDepartments", 0),
                RowNumber(dr, "NumMutualAidApparatus", 0), RowNumber(dr, "NumMutualAidPersonnel", 0), dtEnRouteDate, dtArrivalDate, dtInServiceDate, dtInQuartersDate,
                iInQuartersTime, RowText(dr, "LegalDescription"), -1, -1, -1, RowFlag(dr, "ExportedToNFIRS"));
        }

        private static DateTime RowDate(DataRow dr, string sColumn, DateTime dtDefault)
        {
            // A null column gives the default instead of reaching Convert.ToDateTime, which throws
            // on DBNull.
            return dr[sColumn] != DBNull.Value ? Convert.ToDateTime(dr[sColumn]) : dtDefault;
        }

        /// <summary>
        /// One attendance record per member of listFFs (only iFFID's when it is not -1): for each
        /// of the call types, in their order, the calls he attended and their minutes, and his
        /// emergency calls and non-emergency events with their minutes. The calls are those of
        /// GetCallRecords with the station and zone filters. Each call's hours are rounded to the
        /// nearest hour when bRoundToNearestHour is set.
        /// </summary>
        public bool GetCallAttendanceRecords(ref List<AttendanceRecord> listAttendanceRecords, string sStartDate, string sEndDate, int iFFID, List<int> listCallTypeIDs,
            List<Firefighter> listFFs, int iPersonnelSortBy, int iStationAssignment, string sAlarmBoxZone, List<CallType> listCallTypes, bool bRoundToNearestHour)
        {
            List<CallRecord> listCalls = new List<CallRecord>();
            // One query serves every member: each member is matched through every call's attendees
            // below, not by the FFID filter. Calls are read ascending, with the NFIRS code table,
            // and with no apparatus or incident type filter.
            if (!GetCallRecords(ref listCalls, sStartDate, sEndDate, -1, listCallTypeIDs, true, false, iStationAssignment, sAlarmBoxZone, -1, -1))
                return false;

            foreach (Firefighter ff in listFFs)
            {
                if (iFFID != -1 && ff.FFID != iFFID)
                    continue;
                List<CallTypeTotal> listTotals = new List<CallTypeTotal>();
                int iEmergency = 0, iEmergencyMinutes = 0, iNonEmergency = 0, iNonEmergencyMinutes = 0;
                // Totals follow listCallTypeIDs only. With an empty list every member gets no
                // totals and zero counts, even though the query then returns every call type.
                foreach (int iCallTypeID in listCallTypeIDs)
                {
                    // A call type missing from listCallTypes gets an empty name and counts as
                    // emergency.
                    CallType type = listCallTypes.Find(ct => ct.m_iCallTypeID == iCallTypeID);
                    int iCount = 0, iMinutes = 0;
                    foreach (CallRecord call in listCalls)
                    {
                        if (call.m_iCallTypeID != iCallTypeID)
                            continue;
                        // Only the first matching attendee is taken, so a member listed twice on a
                        // call counts once.
                        CallAttendee attendee = call.m_listAttendees.Find(ca => ca.FFID == ff.FFID);
                        if (attendee != null)
                        {
                            iCount++;
                            // Each call's hours are rounded before they are added. With 1.5 hours
                            // on each of two calls, this gives 240 minutes, where the unrounded
                            // total is 180.
                            double dHours = bRoundToNearestHour ? Math.Round(attendee.Hours, MidpointRounding.AwayFromZero) : attendee.Hours;
                            iMinutes += (int)Math.Round(dHours * 60);
                        }
                    }
                    listTotals.Add(new CallTypeTotal(type != null ? type.m_sType : string.Empty, iCount, iMinutes));
                    if (type != null && type.m_bNonEmergency)
                    {
                        iNonEmergency += iCount;
                        iNonEmergencyMinutes += iMinutes;
                    }
                    else
                    {
                        iEmergency += iCount;
                        iEmergencyMinutes += iMinutes;
                    }
                }
                // Each member gets one record, even when he attended none of the calls.
                listAttendanceRecords.Add(new AttendanceRecord(ff.FFID, ff.SSN, ff.FFName, listTotals, iEmergency, iEmergencyMinutes, iNonEmergency, iNonEmergencyMinutes, ff.StationAssignment));
            }
            return true;
        }

        /// <summary>
        /// The calls of GetCallRecords with their NFIRS property and contents losses (0 when none
        /// is entered).
        /// </summary>
        public bool GetCallRecordsWithLoss(ref List<CallRecordWithLoss> listCallRecords, string sStartDate, string sEndDate, List<int> listCallTypeIDs, bool bSortByDate,
            bool bCanadian, int iStationAssignment, string sAlarmBoxZone)
        {
            List<CallRecord> listCalls = new List<CallRecord>();
            // When the calls query fails, the list stays empty, the error has already been shown,
            // and false is returned.
            bool bSuccess = GetCallRecords(ref listCalls, sStartDate, sEndDate, -1, listCallTypeIDs, bSortByDate, bCanadian, iStationAssignment, sAlarmBoxZone, -1, -1);
            try
            {
                foreach (CallRecord call in listCalls)
                {
                    int iPropertyLoss = 0, iContentsLoss = 0;
                    foreach (DataRow dr in GetTable("SELECT PropertyLoss, ContentsLoss FROM NFIRSBasic WHERE CallID = @p0", "NFIRSBasic", call.m_iCallRecordID).Rows)
                    {
                        // Negative losses count as 0. Several NFIRSBasic rows for one call are
                        // summed.
                        iPropertyLoss += Math.Max(0, RowNumber(dr, "PropertyLoss", 0));
                        iContentsLoss += Math.Max(0, RowNumber(dr, "ContentsLoss", 0));
                    }
                    listCallRecords.Add(new CallRecordWithLoss(call, iPropertyLoss, iContentsLoss));
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// The calls of GetCallRecords with the gallons of water and foam used (OtherCallInfo, 0
        /// when none is entered).
        /// </summary>
        public bool GetCallRecordsWithWaterFoamUse(ref List<CallRecordWithWaterFoamUse> listCallRecords, string sStartDate, string sEndDate, List<int> listCallTypeIDs,
            bool bSortByDate, bool bCanadian, int iStationAssignment, string sAlarmBoxZone)
        {
            List<CallRecord> listCalls = new List<CallRecord>();
            bool bSuccess = GetCallRecords(ref listCalls, sStartDate, sEndDate, -1, listCallTypeIDs, bSortByDate, bCanadian, iStationAssignment, sAlarmBoxZone, -1, -1);
            try
            {
                foreach (CallRecord call in listCalls)
                {
                    int iGallons = 0, iFoam = 0;
                    foreach (DataRow dr in GetTable("SELECT GallonsUsed, FoamUsed FROM OtherCallInfo WHERE CallID = @p0", "OtherCallInfo", call.m_iCallRecordID).Rows)
                    {
                        iGallons += RowNumber(dr, "GallonsUsed", 0);
                        iFoam += RowNumber(dr, "FoamUsed", 0);
                    }
                    listCallRecords.Add(new CallRecordWithWaterFoamUse(call, iGallons, iFoam));
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// The fire alarm calls (the ISO incident type) between the dates, of the station when it
        /// is not -1.
        /// </summary>
        public bool GetCallRecordsISOFireAlarms(ref List<CallRecord> listCallRecords, string sStartDate, string sEndDate, bool bSortByDate, int iStationAssignment)
        {
            bool bSuccess = true;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat(sCallsSelect, "NFIRS_Codes");
                // The ISO clause is appended right after "Calls.", so it has to start with a
                // column of Calls.
                sb.AppendFormat("WHERE Calls.CallDate BETWEEN @p0 AND @p1 AND Calls.{0}", GetISOIncidentTypeClause());
                List<object> listValues = new List<object>() { sStartDate, sEndDate };
                if (iStationAssignment != -1)
                {
                    // @p2 is fixed because exactly the two dates come before it.
                    sb.Append(" AND Calls.StationAssignmentID = @p2");
                    listValues.Add(iStationAssignment);
                }
                sb.AppendFormat(" ORDER BY Calls.CallDate {0}, Calls.CallTime {0}", bSortByDate ? "ASC" : "DESC");
                foreach (DataRow dr in GetTable(sb.ToString(), "Calls", listValues.ToArray()).Rows)
                {
                    listCallRecords.Add(GetCallRecordFromRow(dr));
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// The call's fire module as the NFIRS file's fire record (1100) and its equipment and
        /// mobile property; the coded lists are written as stored ("1;3;"). Returns false when the
        /// call has no fire module.
        /// </summary>
        public bool GetFireRecord(ref NFIRSFireRecord fire, int iCallID)
        {
            bool bRetVal = false;
            try
            {
                DataRow dr = GetFirstRow("NFIRSFire", iCallID);
                if (dr != null)
                {
                    bRetVal = true;
                    fire.bNotResidential = RowFlag(dr, "NotResidential");
                    fire.bLessThanOneAcre = RowFlag(dr, "LessThanOneAcre");
                    fire.bConfinedToOrigin = RowFlag(dr, "FireSpreadConfinedToObjectOfOrigin");
                    fire.bNoEquipmentInvolved = RowFlag(dr, "EquipmentInvolvedNone");
                    fire.bNoMobilePropertyInvolved = RowFlag(dr, "MobilePropertyInvolvedNone");
                    // -1 here and in the counts below means no value was entered.
                    fire.iNumResidentialUnits = RowNumber(dr, "NumResidentialLivingUnits", -1);
                    fire.iNumBldgsInvolved = RowNumber(dr, "NumBuildingsInvolved", -1);
                    // Acres are read as a real number and truncated, so 2.7 acres gives 2. A
                    // missing value gives -1.
                    fire.iAcresBurned = (int)RowReal(dr, "AcresBurned", -1);
                    fire.sOnSiteMaterials = JoinCodes(new List<string> { RowText(dr, "OnSiteMaterial1"), RowText(dr, "OnSiteMaterial2"), RowText(dr, "OnSiteMaterial3") });
                    fire.sMaterialStorageUse = JoinCodes(new List<string> { RowText(dr, "OnSiteStorateUse1"), RowText(dr, "OnSiteStorateUse2"), RowText(dr, "OnSiteStorateUse3") });
                    fire.sAreaOfOrigin = RowText(dr, "AreaOfFireOrigin");
                    fire.sHeatSource = RowText(dr, "HeatSource");
                    fire.sItemFirstIgnited = RowText(dr, "ItemFirstIgnited");
                    fire.sTypeOfMaterial = RowText(dr, "TypeOfMaterialFirstIgnited");
                    fire.sCauseOfIgnition = RowText(dr, "CauseOfIgnition");
                    fire.sContributedToIgnitionFactors = RowText(dr, "FactorsContributingToIgnition");
                    fire.sHumanFactors = RowText(dr, "HumanFactors");
                    fire.iAge = RowNumber(dr, "EstimatedAgeOfPersonInvolved", -1);
                    // NFIRS gender codes: 1 male, 2 female; none when no person is entered.
                    fire.sGender = RowFlag(dr, "IsMale") ? "1" : (fire.iAge != -1 ? "2" : "");
                    fire.sEquipmentInvolved = RowText(dr, "EquipmentInvolvedInIgnition");
                    fire.sMobilePropertyInvolved = RowText(dr, "MobilePropertyInvolved");
                    fire.sSuppressionFactors = RowText(dr, "FireSuppressionFactors");
                    int.TryParse(RowText(dr, "EquipmentInvolvedYear"), out fire.iEquipmentYear);
                    fire.sEquipmentBrand = RowText(dr, "EquipmentInvolvedBrand");
                    fire.sEquipmentModel = RowText(dr, "EquipmentInvolvedModel");
                    fire.sEquipmentSerialNumber = RowText(dr, "EquipmentInvolvedSerialNumber");
                    // Only a set portable flag writes 1; anything else writes 2.
                    fire.sEquipmentPortability = RowFlag(dr, "EquipmentInvolvedPortable") ? "1" : "2";
                    fire.sEquipmentPower = RowText(dr, "EquipmentInvolvedPowerSource");
                    int.TryParse(RowText(dr, "MobilePropertyYear"), out fire.iMobileYear);
                    fire.sMobileLicense = RowText(dr, "MobilePropertyLicensePlateNumber");
                    fire.sMobileMake = RowText(dr, "MobilePropertyMake");
                    fire.sMobileModel = RowText(dr, "MobilePropertyModel");
                    fire.sMobileState = RowText(dr, "MobilePropertyIssuedByState");
                    fire.sMobileType = RowText(dr, "MobilePropertyType");
                    fire.sMobileVIN = RowText(dr, "MobilePropertyMobileVIN");
                    // TryParse leaves 0 for a blank or unreadable year, so 0 and no entry both
                    // become -1.
                    if (fire.iEquipmentYear == 0)
                        fire.iEquipmentYear = -1;
                    if (fire.iMobileYear == 0)
                        fire.iMobileYear = -1;
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// The call's persons involved and owners as the NFIRS file's records (1050, 1055), owners
        /// first.
        /// </summary>
        public bool GetIncidentInvolvedPersonsRecords(ref List<NFIRSIncidentPersonInvolvedRecord> listPersons, int iCallID)
        {
            bool bRetVal = true;
            try
            {
                // Within each IsOwner group, ID keeps the order of entry.
                foreach (DataRow dr in GetTable("SELECT * FROM NFIRSPersonInvolved WHERE CallID = @p0 ORDER BY IsOwner DESC, ID", "NFIRSPersonInvolved", iCallID).Rows)
                {
                    NFIRSIncidentPersonInvolvedRecord person = new NFIRSIncidentPersonInvolvedRecord();
                    person.iPersonSequenceNumber = RowNumber(dr, "SequenceNumber", -1);
                    person.bIsOwner = RowFlag(dr, "IsOwner");
                    person.sNamePrefix = RowText(dr, "Title");
                    person.sFirstName = RowText(dr, "FirstName");
                    person.sMI = RowText(dr, "MI");
                    person.sLastName = RowText(dr, "LastName");
                    person.sNameSuffix = RowText(dr, "Suffix");
                    person.sBusinessName = RowText(dr, "BusinessName");
                    person.sPhone = RowText(dr, "Phone");
                    person.sStreetNumber = RowText(dr, "StreetNumber");
                    person.sStreetPrefix = RowText(dr, "StreetPrefix");
                    person.sStreetName = RowText(dr, "StreetName");
                    person.sStreetType = RowText(dr, "StreetType");
                    person.sStreetSuffix = RowText(dr, "StreetSuffix");
                    person.sPOBox = RowText(dr, "POBox");
                    person.sApt = RowText(dr, "Apt");
                    person.sCity = RowText(dr, "City");
                    person.sState = RowText(dr, "State");
                    // A zip that is not a plain integer, such as "12345-6789" or a blank, becomes
                    // -1.
                    if (!int.TryParse(RowText(dr, "Zip"), out person.iZip))
                        person.iZip = -1;
                    listPersons.Add(person);
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// The member's trainings between the dates.
        /// </summary>
        public bool GetTrainingEvents(ref List<TrainingEvent> listTrainingEvents, DateTime dtStartDate, DateTime dtEndDate, int iFFID)
        {
            List<TrainingEvent> listAll = new List<TrainingEvent>();
            // The date strings take the form the database reads: yyyy-MM-dd for MySQL, otherwise
            // the current culture's short date. The member's trainings are then picked out in
            // memory from all trainings of the range.
            bool bSuccess = GetTrainingEvents(ref listAll, bIsMySQL ? dtStartDate.ToString("yyyy-MM-dd") : dtStartDate.ToShortDateString(),
                bIsMySQL ? dtEndDate.ToString("yyyy-MM-dd") : dtEndDate.ToShortDateString());
            listTrainingEvents.AddRange(listAll.FindAll(te => te.listFFIDs.Contains(iFFID)));
            return bSuccess;
        }

        /// <summary>
        /// The years that have calls, the latest first.
        /// </summary>
        public bool GetYears(ref List<int> listYears)
        {
            bool bSuccess = true;
            try
            {
                // Rows without a date are left out so YEAR never gives a null, which
                // Convert.ToInt32 would reject.
                foreach (DataRow dr in GetTable("SELECT DISTINCT YEAR(CallDate) AS CallYear FROM Calls WHERE CallDate IS NOT NULL ORDER BY YEAR(CallDate) DESC", "Calls").Rows)
                {
                    listYears.Add(Convert.ToInt32(dr["CallYear"]));
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// Whether this is the department the hour points report was made for (its title bar
        /// names it).
        /// </summary>
        public bool IsCustomForSeltaRa()
        {
            bool bCustom = false;
            try
            {
                foreach (DataRow dr in GetTable("SELECT SettingValue FROM AppSettings WHERE SettingName = @p0", "AppSettings", "TitleBarText").Rows)
                {
                    // Matching ignores case. With several matching AppSettings rows, the last one
                    // decides.
                    bCustom = dr["SettingValue"].ToString().ToUpper().Contains("SELTA RA");
                }
            }
            catch (Exception)
            {
                // Any failure reads as false, and no message is shown.
                bCustom = false;
            }
            return bCustom;
        }
    }
}
