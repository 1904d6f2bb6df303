using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// The SQL class's connections and constructors, and the methods that its other files and the
    /// screens call but no file of the part holds.
    /// </summary>
    public partial class SQL
    {
        //
        //  ***** CLASS VARIABLES
        //
        private System.Data.OleDb.OleDbConnection m_dbconn;
        private System.Data.SqlClient.SqlConnection m_dbSQLconn = null;
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn = null;
        /// <summary>
        /// The flags pick the provider: SQL Server, MySQL or, when neither is set, OleDb. Each
        /// constructor sets at most one flag and leaves the other connections null.
        /// </summary>
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        //
        //  ***** CLASS CONSTRUCTORS
        //
        public SQL(System.Data.OleDb.OleDbConnection dbconn)
        {
            m_dbconn = dbconn;
        }
        public SQL(System.Data.SqlClient.SqlConnection dbSQLconn)
        {
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
        }
        public SQL(MySql.Data.MySqlClient.MySqlConnection mySQLconn)
        {
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            CheckConnection();
        }

        /// <summary>
        /// Runs one SELECT on whichever connection this SQL was made with. The values are bound as
        /// @p0, @p1 … on SQL Server and MySQL and, by position as ?, on OleDb.
        /// </summary>
        private DataTable GetTable(string sSQL, string sTable, params object[] values)
        {
            DataSet ds = new DataSet(sTable);
            if (bIsSQLServer)
            {
                // Fill opens a closed connection for the query and closes it again, so reads work
                // on a closed connection. The using block disposes the adapter.
                using (SqlDataAdapter da = new SqlDataAdapter(sSQL, m_dbSQLconn))
                {
                    for (int i = 0; i < values.Length; i++)
                        da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                    da.Fill(ds, sTable);
                }
            }
            else if (bIsMySQL)
            {
                using (MySqlDataAdapter da = new MySqlDataAdapter(sSQL, m_MySQLconn))
                {
                    for (int i = 0; i < values.Length; i++)
                        da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                    da.Fill(ds, sTable);
                }
            }
            else
            {
                // OleDb binds by position through ? markers, so the @pN names are dropped and the
                // values bind in array order. Each @pN must appear once in sSQL, in ascending
                // order.
                using (OleDbDataAdapter da = new OleDbDataAdapter(System.Text.RegularExpressions.Regex.Replace(sSQL, "@p[0-9]+", "?"), m_dbconn))
                {
                    for (int i = 0; i < values.Length; i++)
                        da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                    da.Fill(ds, sTable);
                }
            }
            // The DataSet started empty, so the table that Fill added under sTable is Tables[0]. A
            // query with no matches still gives a table, with no rows.
            return ds.Tables[0];
        }

        /// <summary>
        /// Splits a stored multi-value column ("1;3;7;") into its entries, appending to list.
        /// </summary>
        private void GetStringList(ref List<string> list, string sValues)
        {
            // Entries are trimmed and empty ones dropped, so "1; 3;;7;" gives "1", "3" and "7".
            // Duplicates are kept, and a null sValues throws.
            foreach (string s in sValues.Split(';'))
            {
                if (s.Trim().Length > 0)
                    list.Add(s.Trim());
            }
        }

        /// <summary>
        /// Appends a CallAttendee for every CallHistory row of the call.
        /// </summary>
        public void GetAttendeesForCall(ref List<CallAttendee> listAttendees, int iCallID)
        {
            try
            {
                // NULL columns read back as -1 for IDs, 0 for hours and bottles, and false for
                // SCBA. FFID has no such check, so a NULL there throws.
                foreach (DataRow dr in GetTable("SELECT * FROM CallHistory WHERE CallID = @p0 ORDER BY CallHistoryID", "CallHistory", iCallID).Rows)
                {
                    listAttendees.Add(new CallAttendee(Convert.ToInt32(dr["FFID"]),
                        dr["ApparatusID"] == DBNull.Value ? -1 : Convert.ToInt32(dr["ApparatusID"]),
                        dr["Hours"] == DBNull.Value ? 0.0 : Convert.ToDouble(dr["Hours"]),
                        dr["RoleID"] == DBNull.Value ? -1 : Convert.ToInt32(dr["RoleID"]),
                        dr["ApparatusHours"] == DBNull.Value ? 0.0 : Convert.ToDouble(dr["ApparatusHours"]),
                        dr["SCBA"] != DBNull.Value && Convert.ToBoolean(dr["SCBA"]),
                        dr["Bottles"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Bottles"])));
                }
            }
            catch (Exception objException)
            {
                // Errors only show a message. The list keeps the attendees appended before the
                // failing row.
                MessageBox.Show(objException.Message);
            }
        }

        /// <summary>
        /// The number of CallHistory rows of the call, or 0 when it cannot be read.
        /// </summary>
        public int GetNumAttendees(int iCallID)
        {
            int iNum = 0;
            try
            {
                // COUNT(*) always returns one row, even when nothing matches, so Rows[0] exists.
                // Convert.ToInt32 accepts the Int32 of SQL Server and the Int64 of MySQL alike.
                iNum = Convert.ToInt32(GetTable("SELECT COUNT(*) AS NumAttendees FROM CallHistory WHERE CallID = @p0", "CallHistory", iCallID).Rows[0]["NumAttendees"]);
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
            return iNum;
        }

        /// <summary>
        /// Appends the firefighter ID of every TrainingRecords row of the training event.
        /// </summary>
        public void GetFFIDsForTrainingEvent(ref List<int> listFFIDs, int iTrainingEventID)
        {
            try
            {
                foreach (DataRow dr in GetTable("SELECT TrainingRecordFFID FROM TrainingRecords WHERE TrainingRecordEventID = @p0", "TrainingRecords", iTrainingEventID).Rows)
                {
                    listFFIDs.Add(Convert.ToInt32(dr["TrainingRecordFFID"]));
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }

        /// <summary>
        /// Appends every incentive, by level and then name, to listIncentives.
        /// </summary>
        public bool GetIncentives(ref List<Incentive> listIncentives)
        {
            // Unlike the other readers, this one reports a failure through its return value as
            // well as the message.
            bool bReturnValue = true;
            try
            {
                foreach (DataRow dr in GetTable("SELECT ID, IncentiveName, IncentiveLevel FROM Incentives ORDER BY IncentiveLevel, IncentiveName", "Incentives").Rows)
                {
                    listIncentives.Add(new Incentive(Convert.ToInt32(dr["ID"]), dr["IncentiveName"].ToString(), Convert.ToInt32(dr["IncentiveLevel"])));
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bReturnValue = false;
            }
            return bReturnValue;
        }

        /// <summary>
        /// 1 when some call is billed the invoice line item, 0 when none is, -1 on an error.
        /// </summary>
        public int CheckForCallInvoices(int iInvoiceLineItemID)
        {
            return CheckForRows("SELECT ID FROM CallInvoiceLineItems WHERE InvoiceLineItemID = @p0", "CallInvoiceLineItems", iInvoiceLineItemID);
        }
    
        /// <summary>
        /// Only failures write this and nothing clears it, so it may hold an older message. Read it
        /// right after a false return or a -1 from GetNextCallID.
        /// </summary>
        private string m_sError = string.Empty;

        /// <summary>
        /// The message of the last failed insert of this SQL, for the screen to show and log.
        /// </summary>
        public string GetError()
        {
            return m_sError;
        }

        /// <summary>
        /// Runs one INSERT, UPDATE or DELETE with its values bound as @p0, @p1 … (by position as ?
        /// on OleDb). False, with the message kept for GetError, when it fails.
        /// </summary>
        private bool ExecuteWithValues(string sSQL, params object[] values)
        {
            bool bRetVal = true;
            try
            {
                IDbCommand dbCommand;
                if (bIsSQLServer)
                    dbCommand = new SqlCommand(sSQL, m_dbSQLconn);
                else if (bIsMySQL)
                    dbCommand = new MySqlCommand(sSQL, m_MySQLconn);
                else
                    dbCommand = new OleDbCommand(System.Text.RegularExpressions.Regex.Replace(sSQL, "@p[0-9]+", "?"), m_dbconn);
                // The using block disposes the command on every path, failure included.
                using (dbCommand)
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        IDbDataParameter dbParameter = dbCommand.CreateParameter();
                        dbParameter.ParameterName = "@p" + i;
                        // A parameter whose Value is null counts as not supplied, so null becomes
                        // DBNull.Value and is written as SQL NULL.
                        dbParameter.Value = values[i] ?? DBNull.Value;
                        dbCommand.Parameters.Add(dbParameter);
                    }
                    // ExecuteNonQuery does not open the connection as Fill does, so the connection
                    // must already be open.
                    dbCommand.ExecuteNonQuery();
                }
            }
            catch (Exception objException)
            {
                m_sError = objException.Message;
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// DateTime.MinValue, the classes' mark of a date not known, is stored as NULL, which the
        /// readers turn back into DateTime.MinValue.
        /// </summary>
        private object DateOrNull(DateTime dt)
        {
            // DateTime.MinValue.Date is still MinValue, so callers that pass .Date still store an
            // unknown date as NULL.
            return dt == DateTime.MinValue ? (object)DBNull.Value : dt;
        }

        /// <summary>
        /// The ID the next call gets: one more than the highest CallID, 1 for the first call, -1
        /// (with GetError set) when it cannot be read.
        /// </summary>
        public int GetNextCallID()
        {
            int iNextID = -1;
            try
            {
                // MAX over an empty table returns one row holding NULL, hence 1 for the first
                // call. A highest CallID of 41 gives 42.
                object oMax = GetTable("SELECT MAX(CallID) AS MaxID FROM Calls", "Calls").Rows[0]["MaxID"];
                iNextID = oMax == DBNull.Value ? 1 : Convert.ToInt32(oMax) + 1;
            }
            catch (Exception objException)
            {
                m_sError = objException.Message;
            }
            return iNextID;
        }

        /// <summary>
        /// One more than the highest incident number entered, "1" for the first.
        /// </summary>
        public string GetNextIncidentNumber()
        {
            string sNext = "1";
            try
            {
                object oMax = GetTable("SELECT MAX(CallIncidentNumber) AS MaxNumber FROM Calls", "Calls").Rows[0]["MaxNumber"];
                // A missing, zero or negative maximum leaves "1", and a highest incident number of
                // 157 gives "158". Errors show a message and also return "1".
                if (oMax != DBNull.Value && Convert.ToInt64(oMax) > 0)
                    sNext = (Convert.ToInt64(oMax) + 1).ToString();
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
            return sNext;
        }

        /// <summary>
        /// Writes the call under its own iCallID. In Australia the state is stored by its 2-letter
        /// code, as SaveNewBillingParty stores it.
        /// </summary>
        public bool InsertNewCall(NonNFIRSCall call, bool bAustralia)
        {
            // The 44 values bind @p0 to @p43 in the order of the column list. OleDb matches only
            // by position, so a column added or moved must move its value too. sStreetName fills
            // Address, and ExportedToNFIRS always starts false. PreparedDate is passed without
            // .Date, so its time of day is kept.
            return ExecuteWithValues("INSERT INTO Calls (CallID, CallDate, CallTime, EnRouteDate, EnRouteTime, ArrivalDate, ArrivalTime, InServiceDate, InServiceTime, " +
                "InQuartersDate, InQuartersTime, CallTypeID, CallIncidentNumber, IncidentTypeID, Description, LocationID, StationAssignmentID, StreetNumber, StreetPrefix, " +
                "Address, StreetType, StreetSuffix, Apt, City, State, Zip, County, Latitude, Longitude, PrimaryAction, SecondaryAction, OtherAction1, OtherAction2, MutualAid, " +
                "PreparedDate, PreparedBy, OfficerInChargeID, BillingPartyID, BoxOrAlarm, LegalDescription, NumMutualAidDepartments, NumMutualAidApparatus, NumMutualAidPersonnel, ExportedToNFIRS) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, " +
                "@p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43)",
                call.iCallID, DateOrNull(call.dtAlarmDate.Date), call.iAlarmTime, DateOrNull(call.dtEnRouteDate.Date), call.iEnRouteTime, DateOrNull(call.dtArrivalDate.Date),
                call.iArrivalTime, DateOrNull(call.dtInServiceDate.Date), call.iInServiceTime, DateOrNull(call.dtInQuartersDate.Date), call.iInQuartersTime, call.iCallTypeID, call.iCallIncidentNumber,
                call.iIncidentTypeID, call.sDescription, call.iLocationID, call.iStationAssignmentID, call.sStreetNumber, call.sStreetPrefix, call.sStreetName,
                call.sStreetType, call.sStreetSuffix, call.sApt, call.sCity, bAustralia ? LimitText(Convert3LetterTo2LetterAustralianState(call.sState), 2) : call.sState,
                call.sZip, call.sCounty, call.dLatitude, call.dLongitude, call.iPrimaryAction, call.iSecondaryAction, call.iOtherAction1, call.iOtherAction2,
                call.iMutualAid, DateOrNull(call.dtPreparedDate), call.iPreparedBy, call.iOfficerInChargeID, call.iBillingPartyID, call.sAlarmBoxZone, call.sLegalDescription,
                call.iMutualAidDepartments, call.iMutualAidApparatus, call.iMutualAidPersonnel, false);
        }

        /// <summary>
        /// One attendee of a call: apparatus -1 for personnel not on an apparatus.
        /// </summary>
        public bool InsertCallHistoryRecord(int iCallID, int iFFID, int iApparatusID, double dHours, int iRoleID, double dApparatusHours, bool bSCBA, int iBottles)
        {
            // ApparatusID -1 is written as -1, not NULL. GetAttendeesForCall reads both back as
            // -1.
            return ExecuteWithValues("INSERT INTO CallHistory (CallID, FFID, ApparatusID, Hours, RoleID, ApparatusHours, SCBA, Bottles) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                iCallID, iFFID, iApparatusID, dHours, iRoleID, dApparatusHours, bSCBA, iBottles);
        }

        public bool InsertOtherCallRecord(CallRecordOtherInfo info)
        {
            // The 32 values bind @p0 to @p31 one for one with the column list, so keep both lists
            // in step.
            return ExecuteWithValues("INSERT INTO OtherCallInfo (CallID, OwnerName, OwnerAddress, OwnerCity, OwnerZip, OwnerPhone, OccName, OccAddress, OccCity, OccZip, OccPhone, OccFireNum, " +
                "OccupancyType, WhoCalled, EstimatedLoss, InsuranceCo, Agent, NumHoseLines, SmokeDetectorPresent, SmokeDetectorSounded, CODetectorPresent, CODetectorSounded, " +
                "WoodsAcres, FieldAcres, LotAcres, SwampAcres, OtherAcres, TotalAcres, GallonsUsed, EMSResponded, UtilitiesResponded, FoamUsed) VALUES (@p0, @p1, @p2, @p3, @p4, " +
                "@p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31)",
                info.iCallID, info.sOwnerName, info.sOwnerAddress, info.sOwnerCity, info.sOwnerZip, info.sOwnerPhone, info.sOccName, info.sOccAddress, info.sOccCity,
                info.sOccZip, info.sOccPhone, info.sOccFireNum, info.iOccupancyType, info.sWhoCalled, info.sEstimatedLoss, info.sInsuranceCo, info.sAgent, info.sNumHoseLines,
                info.bSmokeDetectorPresent, info.bSmokeDetectorSounded, info.bCODetectorPresent, info.bCODetectorSounded, info.iWoodsAcres, info.iFieldAcres, info.iLotAcres,
                info.iSwampAcres, info.iOtherAcres, info.iTotalAcres, info.iGallonsUsed, info.bEMSResponded, info.bUtilitiesResponded, info.iFoamUsed);
        }

        public bool InsertVehicleCallRecord(VehicleCallInfo info)
        {
            // The 23 values bind @p0 to @p22 one for one with the column list, so keep both lists
            // in step.
            return ExecuteWithValues("INSERT INTO VehicleCallInfo (CallID, MobilePropertyType, MobilePropertyMake, MobilePropertyModel, MobilePropertyYear, LicensePlateNumber, IssuedByState, " +
                "VIN, InsuranceCompany, InsurancePolicyHolderName, InsurancePolicyNumber, DOTNumber, TruckingCompany, TruckingCompanyAddress, DriversName, OwnersName, " +
                "DriversLicenseNumber, DriversLicenseState, DriversAddress, SuppliesUsed, ServicesProvided, AssessedOrTreated, Transported) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, " +
                "@p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22)",
                info.iCallID, info.sMobilePropertyType, info.sMobilePropertyMake, info.sMobilePropertyModel, info.iMobilePropertyYear, info.sMobilePropertyLicensePlateNumber,
                info.sMobilePropertyIssuedByState, info.sMobilePropertyMobileVIN, info.sInsuranceCompany, info.sInsurancePolicyHolderName, info.sInsurancePolicyNumber,
                info.sDOTNumber, info.sTruckingCompany, info.sTruckingCompanyAddress, info.sDriversName, info.sOwnersName, info.sDriversLicenseNumber, info.sDriversLicenseState,
                info.sDriversAddress, info.sSuppliesUsed, info.sServicesProvided, info.bAssessedOrTreated, info.bTransported);
        }

        public bool InsertLawEnforcementCallRecord(LawEnforcementInfo info, int iCallID)
        {
            // CallID comes from the iCallID argument, not from info.
            return ExecuteWithValues("INSERT INTO LawEnforcementCallInfo (CallID, Agency, IncidentNumber, OIC) VALUES (@p0, @p1, @p2, @p3)",
                iCallID, info.sAgency, info.sIncidentNumber, info.sOIC);
        }

        /// <summary>
        /// One patient of the call, then each of the patient's vital signs.
        /// </summary>
        public bool InsertEMSCallInfoRecord(EMSCallInfo info, int iCallID)
        {
            // The 26 values bind @p0 to @p25 in column order. DOB and the hospital times go
            // through DateOrNull, so MinValue is stored as NULL.
            bool bRetVal = ExecuteWithValues("INSERT INTO EMSCallInfo (CallID, PatientNumber, PatientName, PatientAddress, PatientCity, PatientState, PatientZip, PatientPhone, Sex, DOB, " +
                "Transported, Destination, Treatment, Allergies, Medications, History, Equipment, Comments, HealthCareNumber, NextOfKin, NOKRelationship, NOKAddressPhone, " +
                "PrimaryInsurance, SecondaryInsurance, EnRouteHospital, ArriveHospital) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, " +
                "@p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25)",
                iCallID, info.PatientNumber, info.PatientName, info.PatientAddress, info.PatientCity, info.PatientState, info.PatientZip, info.PatientPhone, info.Sex,
                DateOrNull(info.DOB), info.Transported, info.Destination, info.Treatment, info.Allergies, info.Medications,
                info.History, info.Equipment, info.Comments, info.HealthCareNumber, info.NextOfKin, info.NOKRelationship, info.NOKAddressPhone, info.PrimaryInsurance,
                info.SecondaryInsurance, DateOrNull(info.EnRouteHospital), DateOrNull(info.ArriveHospital));
            // Each vital sign is written even when an earlier insert failed. The &= makes the
            // result false on any failure, and rows already written stay. CallID with
            // PatientNumber ties each row to its patient. An empty list leaves the patient
            // insert's result as the answer.
            foreach (VitalSign vs in info.listVitalSigns)
            {
                bRetVal &= ExecuteWithValues("INSERT INTO VitalSigns (CallID, PatientNumber, VSHour, VSMinute, Pulse, BP, Respiratory, AVPU, Skin, Pupils, SpO2, Glucose) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                    iCallID, info.PatientNumber, vs.VSHour, vs.VSMinute, vs.Pulse, vs.BP, vs.Repiratory, vs.AVPU, vs.Skin, vs.Pupils, vs.SpO2, vs.Glucose);
            }
            return bRetVal;
        }

        /// <summary>
        /// Adds the call to the daily log as an activity from its alarm to its in-quarters time.
        /// </summary>
        public bool InsertCallInDailyLog(int iDailyLogsID, DateTime dtStart, string sDescription, DateTime dtEnd)
        {
            // The arguments arrive as start, description, end, but they bind in column order:
            // start, end, description.
            return ExecuteWithValues("INSERT INTO DailyLogActivities (DailyLogsID, ActivityTimeStart, ActivityTimeEnd, Description) VALUES (@p0, @p1, @p2, @p3)",
                iDailyLogsID, dtStart, dtEnd, sDescription);
        }

        public void InsertCallPersonnelInDailyLogActivitiesPersonnel(int iDailyLogsID, int iActivityID, List<int> listFFIDs)
        {
            // Each result is ignored, so a failed row only leaves its message in GetError and the
            // loop goes on. An empty list writes nothing.
            foreach (int iFFID in listFFIDs)
            {
                ExecuteWithValues("INSERT INTO DailyLogActivitiesPersonnel (DailyLogsID, DailyLogActivitiesID, FFID) VALUES (@p0, @p1, @p2)", iDailyLogsID, iActivityID, iFFID);
            }
        }

        /// <summary>
        /// Station assignments are the NFIRSSettings rows of Type "Assignments".
        /// </summary>
        public void GetStationAssignments(ref List<StationAssignment> listStationAssignments)
        {
            try
            {
                foreach (DataRow dr in GetTable("SELECT * FROM NFIRSSettings WHERE Type = @p0 ORDER BY Setting", "NFIRSSettings", "Assignments").Rows)
                {
                    StationAssignment assignment = new StationAssignment();
                    assignment.iID = Convert.ToInt32(dr["ID"]);
                    assignment.sType = dr["Type"].ToString();
                    assignment.sAssignment = dr["Setting"].ToString();
                    listStationAssignments.Add(assignment);
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }

        /// <summary>
        /// The incident types, by code, from Canadian_Codes or NFIRS_Codes.
        /// </summary>
        public void GetIncidentTypes(ref List<IncidentType> listIncidentTypes, bool bCanadian)
        {
            try
            {
                // Only the table name varies, and it is one of two fixed strings.
                foreach (DataRow dr in GetTable(bCanadian ? "SELECT ID, Code, Description FROM Canadian_Codes ORDER BY Code" : "SELECT ID, Code, Description FROM NFIRS_Codes ORDER BY Code", "Codes").Rows)
                {
                    listIncidentTypes.Add(new IncidentType(Convert.ToInt32(dr["ID"]), dr["Code"].ToString(), dr["Description"].ToString()));
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }

        /// <summary>
        /// The NFIRS actions taken, by action number.
        /// </summary>
        public void GetActions(ref List<Action> listActions)
        {
            try
            {
                foreach (DataRow dr in GetTable("SELECT ID, ActionNumber, ActionDescription FROM Actions ORDER BY ActionNumber", "Actions").Rows)
                {
                    // Action here is the plug-in's own type with these fields, not the
                    // System.Action delegate.
                    Action action = new Action();
                    action.m_iActionID = Convert.ToInt32(dr["ID"]);
                    action.m_iActionNumber = Convert.ToInt32(dr["ActionNumber"]);
                    action.m_sActionDescription = dr["ActionDescription"].ToString();
                    listActions.Add(action);
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }

        /// <summary>
        /// The Alarm/Box/Zone values entered on calls so far.
        /// </summary>
        public void GetAlarmBoxZones(ref List<string> listAlarmBoxZones)
        {
            try
            {
                // The <> '' test drops empty values, and NULLs too, since NULL <> '' is never
                // true. DISTINCT lists each value once.
                foreach (DataRow dr in GetTable("SELECT DISTINCT BoxOrAlarm FROM Calls WHERE BoxOrAlarm <> '' ORDER BY BoxOrAlarm", "Calls").Rows)
                {
                    listAlarmBoxZones.Add(dr["BoxOrAlarm"].ToString());
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }

        /// <summary>
        /// The department's NFIRS record: the first NFIRSStationInfo row, if there is one.
        /// </summary>
        public void GetNFIRSStationInfo(ref NFIRSDepartmentRecord deptRec)
        {
            try
            {
                DataTable dt = GetTable("SELECT * FROM NFIRSStationInfo", "NFIRSStationInfo");
                // With no row, deptRec is left as it was. NULL columns become empty strings
                // through ToString.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    deptRec.FDID = dr["FDID"].ToString();
                    deptRec.FDState = dr["FDState"].ToString();
                    deptRec.sFDName = dr["FDName"].ToString();
                    deptRec.sStreetNumber = dr["StreetNumber"].ToString();
                    deptRec.sStreetPrefix = dr["StreetPrefix"].ToString();
                    deptRec.sStreetName = dr["StreetName"].ToString();
                    deptRec.sStreetType = dr["StreetType"].ToString();
                    deptRec.sStreetSuffix = dr["StreetSuffix"].ToString();
                    deptRec.sCity = dr["City"].ToString();
                    deptRec.sZip = dr["Zip"].ToString();
                    deptRec.sPhone = dr["Phone"].ToString();
                    deptRec.sFax = dr["Fax"].ToString();
                    deptRec.sEmail = dr["Email"].ToString();
                    deptRec.sCountyCode = dr["CountyCode"].ToString();
                    deptRec.sCounty = dr["County"].ToString();
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }
        /// <summary>
        /// 1 when some query row is found, 0 when none is, -1 (with the message shown) on an error.
        /// </summary>
        private int CheckForRows(string sSQL, string sTable, params object[] values)
        {
            int iReturnValue = -1;
            try
            {
                // Any row counts; the rows themselves are not used.
                iReturnValue = GetTable(sSQL, sTable, values).Rows.Count > 0 ? 1 : 0;
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
            return iReturnValue;
        }

        /// <summary>
        /// Inserts the role when iRoleID is -1, otherwise renames it.
        /// </summary>
        public bool SaveRole(int iRoleID, string sRole)
        {
            // A -1 marks a role not yet stored. The new ID is not returned.
            return iRoleID == -1 ? ExecuteWithValues("INSERT INTO Roles (Role) VALUES (@p0)", sRole)
                : ExecuteWithValues("UPDATE Roles SET Role = @p0 WHERE ID = @p1", sRole, iRoleID);
        }

        public bool DeleteRole(int iRoleID)
        {
            return ExecuteWithValues("DELETE FROM Roles WHERE ID = @p0", iRoleID);
        }

        /// <summary>
        /// 1 when some attendee of a call had the role, 0 when none had, -1 on an error.
        /// </summary>
        public int CheckForCallsWithThisRole(int iRoleID)
        {
            return CheckForRows("SELECT CallHistoryID FROM CallHistory WHERE RoleID = @p0", "CallHistory", iRoleID);
        }

        /// <summary>
        /// Inserts the call type when its m_iCallTypeID is -1, otherwise updates it.
        /// </summary>
        public bool SaveCallType(CallType ct)
        {
            // One array serves both statements. The ID is last, so @p0 to @p12 name the same
            // columns in each, and only the UPDATE uses @p13.
            object[] values = { ct.m_sType, ct.m_iPoints, ct.m_bIncludeInManHoursReport, ct.m_iLOSAPType, ct.m_iMaxPoints, ct.m_iIncidentRateType,
                ct.m_dIncidentFlatRate, ct.m_dIncidentPerHourRate, ct.m_bIncidentRoundQuarter, ct.m_bIncidentRoundHour, ct.m_bIncidentRoundHalf,
                ct.m_bNonEmergency, ct.m_bPreferredOverPersonnel, ct.m_iCallTypeID };
            // Since values is an object[], it is passed as the params array itself, not wrapped as
            // a single element.
            return ct.m_iCallTypeID == -1
                ? ExecuteWithValues("INSERT INTO CallTypes (Type, Points, IncludeInManHoursReport, LOSAPType, MaxPoints, IncidentRateType, IncidentFlatRate, IncidentPerHourRate, " +
                    "IncidentRoundQuarter, IncidentRoundHour, IncidentRoundHalf, NonEmergency, PreferredOverPersonnel) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)", values)
                : ExecuteWithValues("UPDATE CallTypes SET Type = @p0, Points = @p1, IncludeInManHoursReport = @p2, LOSAPType = @p3, MaxPoints = @p4, IncidentRateType = @p5, " +
                    "IncidentFlatRate = @p6, IncidentPerHourRate = @p7, IncidentRoundQuarter = @p8, IncidentRoundHour = @p9, IncidentRoundHalf = @p10, NonEmergency = @p11, " +
                    "PreferredOverPersonnel = @p12 WHERE CallTypeID = @p13", values);
        }

        public bool DeleteCallType(int iCallTypeID)
        {
            return ExecuteWithValues("DELETE FROM CallTypes WHERE CallTypeID = @p0", iCallTypeID);
        }

        /// <summary>
        /// 1 when some call has the type, 0 when none has, -1 on an error.
        /// </summary>
        public int CheckForCallsWithThisCallType(int iCallTypeID)
        {
            return CheckForRows("SELECT CallID FROM Calls WHERE CallTypeID = @p0", "Calls", iCallTypeID);
        }
    }
}
