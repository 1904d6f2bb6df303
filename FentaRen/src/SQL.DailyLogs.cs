using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace FentaRen
{
    /// <summary>
    /// The reads and writes of the personnel screens (daily log, ranks, personnel, custom
    /// questions, personnel reports). Every query goes through ExecSQLWithDataSet, which takes the
    /// SQL Server, MySQL or OleDb branch; values are bound as @p0, @p1 … (OleDb: "?").
    /// </summary>
    partial class SQL
    {
        #region Generic
        /// <summary>
        /// Runs a query and hands back its rows in ds (an empty DataSet on failure, after showing
        /// the error). The values are bound in order to @p0, @p1 …; for OleDb each marker becomes
        /// "?", which binds by position.
        /// </summary>
        public bool ExecSQLWithDataSet(string sSQL, out DataSet ds, params string[] sValues)
        {
            bool bRetVal = true;
            // ds is set before the try, so callers get a usable, empty DataSet even when the query
            // throws.
            ds = new DataSet("Results");

            try
            {
                if (bIsSQLServer)
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(sSQL, m_dbSQLconn))
                    {
                        AddTextParameters(da.SelectCommand, sValues);
                        da.Fill(ds, "Results");
                    }
                }
                else if (bIsMySQL)
                {
                    using (MySqlDataAdapter da = new MySqlDataAdapter(sSQL, m_MySQLconn))
                    {
                        // Only the MySQL branch raises the command timeout to 600 seconds; the
                        // other two branches keep their provider's default.
                        da.SelectCommand.CommandTimeout = 600;
                        AddTextParameters(da.SelectCommand, sValues);
                        da.Fill(ds, "Results");
                    }
                }
                else
                {
                    // OleDb binds by position, so each @pN becomes "?" and sValues must be given
                    // in the order the markers appear in the text. Reusing a marker, or writing
                    // @p1 before @p0, would bind the wrong values here while SQL Server and MySQL
                    // still bind by name. The pattern takes all the digits, so @p10 becomes one
                    // "?", not "?0".
                    using (OleDbDataAdapter da = new OleDbDataAdapter(Regex.Replace(sSQL, "@p[0-9]+", "?"), m_dbconn))
                    {
                        AddTextParameters(da.SelectCommand, sValues);
                        da.Fill(ds, "Results");
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and false is returned. GetRows ignores that
                // result, so a failed read looks the same to its callers as a read that found
                // nothing.
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>The rows of a query, or no rows when it failed.</summary>
        private DataRowCollection GetRows(string sSQL, params string[] sValues)
        {
            DataSet ds;
            ExecSQLWithDataSet(sSQL, out ds, sValues);
            // A failed query leaves ds without tables. Adding an empty one lets Tables[0] work, so
            // callers loop over zero rows instead of throwing.
            if (ds.Tables.Count == 0)
            {
                ds.Tables.Add("Results");
            }
            return ds.Tables[0].Rows;
        }

        private static int GetInt(DataRow row, string sColumn, int iDefault = -1)
        {
            // NULL and the default cannot be told apart afterwards. With the usual default, a
            // stored -1 and a NULL both come back as -1.
            return row[sColumn].Equals(DBNull.Value) ? iDefault : Convert.ToInt32(row[sColumn]);
        }

        private static DateTime GetDate(DataRow row, string sColumn)
        {
            // DateTime.MinValue marks a NULL date. GetDateLiteral turns it back into NULL, so a
            // missing date survives a read-and-save round trip.
            return row[sColumn].Equals(DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(row[sColumn]);
        }

        /// <summary>
        /// The audit trail that the personnel report's audit section lists (module "Personnel").
        /// </summary>
        public bool InsertAuditRecord(string sItem, string sDescription, int iUserID)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sSQL = new StringBuilder();
                // MySQL gets the column name without brackets and a yyyy-MM-dd HH:mm:ss timestamp.
                // The other backends get the bracketed name and DateTime.Now in the current
                // culture's default format.
                sSQL.AppendFormat("INSERT INTO Audit ({0}, Item, Description, FSSModule, UserID) VALUES ('{1}', '{2}', '{3}', '{4}', {5})",
                    bIsMySQL ? "TimeStamp" : "[TimeStamp]",
                    bIsMySQL ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : DateTime.Now.ToString(),
                    EscapeText(sItem), EscapeText(sDescription), "Personnel", iUserID);
                ExecuteSQL(sSQL.ToString());
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>Quotes doubled; for MySQL backslashes doubled too.</summary>
        private string EscapeText(string sText)
        {
            // A null text is stored as an empty string, never as NULL.
            string sRet = sText ?? string.Empty;
            if (bIsMySQL)
            {
                // MySQL treats a backslash in a string literal as an escape character by default,
                // so it is doubled as well. Quotes are doubled for every backend.
                sRet = sRet.Replace("\\", "\\\\");
            }
            return sRet.Replace("'", "''");
        }

        /// <summary>A date as a literal for the backend, or NULL for DateTime.MinValue.</summary>
        public string GetDateLiteral(DateTime dt)
        {
            // MinValue is the "no date" marker used by GetDate, so it is written as SQL NULL
            // rather than as a year-one date.
            if (dt == DateTime.MinValue)
            {
                return "NULL";
            }
            if (bIsMySQL)
            {
                return "'" + dt.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
            if (bIsSQLServer)
            {
                // The ISO form with a "T" is read the same way by SQL Server whatever its language
                // or date-format setting.
                return "'" + dt.ToString("yyyy-MM-ddTHH:mm:ss") + "'";
            }
            // The OleDb branch uses a #…# literal with the month before the day.
            return "#" + dt.ToString("MM/dd/yyyy HH:mm:ss") + "#";
        }
        #endregion

        #region Settings, ranks and custom questions
        public bool GetNFIRSSettings(ref DataSet dsSettings)
        {
            DataSet ds;
            // A failed query still returns an empty DataSet, so only a returned table is merged.
            // bRetVal tells the caller whether the read worked.
            bool bRetVal = ExecSQLWithDataSet("SELECT * FROM NFIRSSettings ORDER BY Type, Setting", out ds);
            if (ds.Tables.Count > 0)
            {
                dsSettings.Merge(ds.Tables[0]);
            }
            return bRetVal;
        }

        /// <summary>The station assignments: the NFIRSSettings rows of type "Assignments".</summary>
        public void GetStationAssignments(ref List<StationAssignment> listStationAssignments)
        {
            // Only rows of type "Assignments" are read, and the type is set from that same
            // constant.
            foreach (DataRow dr in GetRows("SELECT ID, Setting FROM NFIRSSettings WHERE Type = 'Assignments' ORDER BY Setting"))
            {
                StationAssignment sa = new StationAssignment();
                sa.iID = Convert.ToInt32(dr["ID"]);
                sa.sType = "Assignments";
                sa.sAssignment = dr["Setting"].ToString();
                listStationAssignments.Add(sa);
            }
        }

        public bool GetRanks(ref List<FFRank> listRanks)
        {
            foreach (DataRow dr in GetRows("SELECT * FROM Ranks ORDER BY DisplayOrder, RankName"))
            {
                // NULL rates become 0.0, a NULL IsOfficer becomes false and a NULL DisplayOrder
                // becomes 0, so ranks with no order come first.
                listRanks.Add(new FFRank(Convert.ToInt32(dr["ID"]), dr["RankName"].ToString(),
                    dr["FlatRate"].Equals(DBNull.Value) ? 0.0 : Convert.ToDouble(dr["FlatRate"]),
                    dr["PerHourRate"].Equals(DBNull.Value) ? 0.0 : Convert.ToDouble(dr["PerHourRate"]),
                    !dr["IsOfficer"].Equals(DBNull.Value) && Convert.ToBoolean(dr["IsOfficer"]),
                    GetInt(dr, "DisplayOrder", 0), dr["ISORank"].ToString()));
            }
            return true;
        }

        public bool GetCustomQuestions(ref List<CustomQuestion> listCustomQuestions)
        {
            foreach (DataRow dr in GetRows("SELECT ID, PersonnelQuestion FROM PersonnelQuestions ORDER BY ID"))
            {
                listCustomQuestions.Add(new CustomQuestion(Convert.ToInt32(dr["ID"]), dr["PersonnelQuestion"].ToString()));
            }
            return true;
        }

        /// <summary>A member's answer to a custom question, or "" when there is none.</summary>
        public string GetCustomQuestionAnswer(int iQuestionID, int iFFID)
        {
            string sAnswer = string.Empty;
            // If there is more than one answer for the pair, the last row read wins. With none,
            // the empty string stays.
            foreach (DataRow dr in GetRows(string.Format("SELECT Answer FROM PersonnelQuestionAnswers WHERE QuestionID = {0} AND FFID = {1}", iQuestionID, iFFID)))
            {
                sAnswer = dr["Answer"].ToString();
            }
            return sAnswer;
        }
        #endregion

        #region Apparatus
        /// <summary>The apparatus by name: ID and name (the rest keeps its defaults).</summary>
        public bool GetApparatus(ref List<Apparatus> listApparatus)
        {
            foreach (DataRow dr in GetRows("SELECT Apparatus_id, Apparatus_Name, Description FROM Apparatus ORDER BY Apparatus_Name"))
            {
                listApparatus.Add(new Apparatus(Convert.ToInt32(dr["Apparatus_id"]), dr["Apparatus_Name"].ToString(), dr["Description"].ToString(),
                    false, false, false, false, false, false, false, DateTime.MinValue, string.Empty, string.Empty, -1, -1, -1, false, false));
            }
            return true;
        }
        #endregion

        #region Daily logs
        /// <summary>
        /// The daily logs, newest first, with their assignments, activities and extra report
        /// information; iNumDays > 0 keeps only the logs of the last iNumDays days.
        /// </summary>
        public bool GetDailyLogs(ref List<DailyLog> listDailyLogs, int iNumDays)
        {
            string sWhere = string.Empty;
            string sFrom = string.Empty;
            if (iNumDays > 0)
            {
                sWhere = " WHERE LogDate >= @p0";
                // The cutoff date is sent as a text parameter: yyyy-MM-dd for MySQL, the current
                // culture's short date for the others. iNumDays = 7 keeps logs dated from seven
                // days before now onward.
                sFrom = bIsMySQL ? DateTime.Now.AddDays(-iNumDays).ToString("yyyy-MM-dd") : DateTime.Now.AddDays(-iNumDays).ToShortDateString();
            }
            // Newest date first; logs on the same date come with the higher ID first.
            DataRowCollection rows = iNumDays > 0 ? GetRows("SELECT * FROM DailyLogs" + sWhere + " ORDER BY LogDate DESC, ID DESC", sFrom)
                                                  : GetRows("SELECT * FROM DailyLogs ORDER BY LogDate DESC, ID DESC");
            foreach (DataRow dr in rows)
            {
                DailyLog log = new DailyLog();
                log.iID = Convert.ToInt32(dr["ID"]);
                log.dtLogDate = GetDate(dr, "LogDate");
                log.sShift = dr["Shift"].ToString();
                log.sStation = dr["Station"].ToString();
                log.iWeatherTempHigh = GetInt(dr, "WeatherTempHigh");
                log.iWeatherTempLow = GetInt(dr, "WeatherTempLow");
                log.iWeatherRHHigh = GetInt(dr, "WeatherRHHigh");
                log.iWeatherRHLow = GetInt(dr, "WeatherRHLow");
                log.iWeatherWind = GetInt(dr, "WeatherWind");
                log.iWeatherWindGust = GetInt(dr, "WeatherWindGust");
                log.iLAL = GetInt(dr, "LAL");
                log.sRain = dr["Rain"].ToString();
                log.bBurnDay = !dr["BurnDay"].Equals(DBNull.Value) && Convert.ToBoolean(dr["BurnDay"]);
                log.sMorningSkyCondition = dr["MorningSkyCondition"].ToString();
                log.sMorningAirTemp = dr["MorningAirTemp"].ToString();
                log.sMorningWindCondition = dr["MorningWindCondition"].ToString();
                log.sEveningSkyCondition = dr["EveningSkyCondition"].ToString();
                log.sEveningAirTemp = dr["EveningAirTemp"].ToString();
                log.sEveningWindCondition = dr["EveningWindCondition"].ToString();
                log.iWorkSchedule = GetInt(dr, "WorkSchedule");
                log.iDutyOfficerID = GetInt(dr, "DutyOfficerID");
                // Each log runs its own queries for assignments, activities, extra report
                // information, staffing, pass-on notes and holdovers. Loading many days means many
                // round trips.
                GetDailyLogAssignments(ref log.listAssignments, log.iID);
                GetDailyLogActivities(ref log.listActivities, log.iID);
                GetExtraDARInfo(log.extraDARInfo, log.iID);
                listDailyLogs.Add(log);
            }
            return true;
        }

        public bool GetDailyLogAssignments(ref List<DailyLogAssignment> listAssignments, int iDailyLogID)
        {
            foreach (DataRow dr in GetRows(string.Format("SELECT * FROM DailyLogAssignments WHERE DailyLogID = {0} ORDER BY ApparatusID, ID", iDailyLogID)))
            {
                DailyLogAssignment a = new DailyLogAssignment();
                a.iID = Convert.ToInt32(dr["ID"]);
                a.iDailyLogID = iDailyLogID;
                a.iFFID = GetInt(dr, "FFID");
                a.iApparatusID = GetInt(dr, "ApparatusID");
                listAssignments.Add(a);
            }
            return true;
        }

        private void GetDailyLogActivities(ref List<DailyLogActivity> listActivities, int iDailyLogID)
        {
            foreach (DataRow dr in GetRows(string.Format("SELECT * FROM DailyLogActivities WHERE DailyLogsID = {0} ORDER BY ActivityTimeStart, ID", iDailyLogID)))
            {
                listActivities.Add(GetActivity(dr));
            }
        }

        private DailyLogActivity GetActivity(DataRow dr)
        {
            DailyLogActivity act = new DailyLogActivity();
            act.iID = Convert.ToInt32(dr["ID"]);
            // DailyLogsID is read with Convert.ToInt32, so a NULL in this column throws instead of
            // defaulting.
            act.iDailyLogsID = Convert.ToInt32(dr["DailyLogsID"]);
            act.dtActivityTimeStart = GetDate(dr, "ActivityTimeStart");
            act.dtActivityTimeEnd = GetDate(dr, "ActivityTimeEnd");
            act.sDescription = dr["Description"].ToString();
            act.dAmount = dr["Amount"].Equals(DBNull.Value) ? 0.0 : Convert.ToDouble(dr["Amount"]);
            // Each activity runs one more query for its personnel, in insert order.
            foreach (DataRow drFF in GetRows(string.Format("SELECT FFID FROM DailyLogActivitiesPersonnel WHERE ActivityID = {0} ORDER BY ID", act.iID)))
            {
                act.listPersonnelIDs.Add(Convert.ToInt32(drFF["FFID"]));
            }
            return act;
        }

        /// <summary>
        /// The daily log activities a member took part in between two dates (the caller's date
        /// text: yyyy-MM-dd for MySQL, the short date otherwise).
        /// </summary>
        public bool GetDailyLogsActivities(ref List<DailyLogActivity> listActivities, int iFFID, string sStartDate, string sEndDate)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("SELECT DailyLogActivities.* FROM DailyLogActivities INNER JOIN DailyLogActivitiesPersonnel ON DailyLogActivities.ID = DailyLogActivitiesPersonnel.ActivityID " +
                "WHERE DailyLogActivitiesPersonnel.FFID = {0} AND DailyLogActivities.ActivityTimeStart BETWEEN @p0 AND @p1 ORDER BY DailyLogActivities.ActivityTimeStart", iFFID);
            // The start date gets 00:00:00 and the end date 23:59:59. BETWEEN includes both ends,
            // so activities on the whole of the end day are listed.
            foreach (DataRow dr in GetRows(sb.ToString(), sStartDate + " 00:00:00", sEndDate + " 23:59:59"))
            {
                listActivities.Add(GetActivity(dr));
            }
            return true;
        }

        private void GetExtraDARInfo(ExtraDARInfo info, int iDailyLogID)
        {
            // ExtraDARInfo is expected to hold one row per log. If there are several, the last one
            // read wins. If there are none, info keeps whatever values it already had.
            foreach (DataRow dr in GetRows(string.Format("SELECT * FROM ExtraDARInfo WHERE DailyLogID = {0}", iDailyLogID)))
            {
                info.iMedicalResponses = GetInt(dr, "MedicalResponses");
                info.iAircraftResponses = GetInt(dr, "AircraftResponses");
                info.iStructuralResponses = GetInt(dr, "StructuralResponses");
                info.iHazmatResponses = GetInt(dr, "HazmatResponses");
                info.iRescueResponses = GetInt(dr, "RescueResponses");
                info.iOtherResponses = GetInt(dr, "OtherResponses");
                info.iFirstFlightStandby = GetInt(dr, "FirstFlightStandby");
                info.iGreenEngineStandby = GetInt(dr, "GreenEngineStandby");
                info.iGreenAPUStandby = GetInt(dr, "GreenAPUStandby");
                info.iConcurrentFuelingStandby = GetInt(dr, "ConcurrentFuelingStandby");
                info.iOtherStandby = GetInt(dr, "OtherStandby");
                info.iNorthPermitsIssued = GetInt(dr, "NorthPermitsIssued");
                info.iNorthPermitsReturned = GetInt(dr, "NorthPermitsReturned");
                info.iSouthPermitsIssued = GetInt(dr, "SouthPermitsIssued");
                info.iSouthPermitsReturned = GetInt(dr, "SouthPermitsReturned");
                info.iNorthValvesReturned = GetInt(dr, "NorthValvesReturned");
                info.iNorthValvesTagged = GetInt(dr, "NorthValvesTagged");
                info.iSouthValvesReturned = GetInt(dr, "SouthValvesReturned");
                info.iSouthValvesTagged = GetInt(dr, "SouthValvesTagged");
                info.iAcademicTrainingClasses = GetInt(dr, "AcademicTrainingClasses");
                info.iAcademicTrainingManHours = GetInt(dr, "AcademicTrainingManHours");
                info.iPracticalTrainingClasses = GetInt(dr, "PracticalTrainingClasses");
                info.iPracticalTrainingManHours = GetInt(dr, "PracticalTrainingManHours");
            }
            foreach (DataRow dr in GetRows(string.Format("SELECT * FROM DARStaffing WHERE DailyLogID = {0} ORDER BY ID", iDailyLogID)))
            {
                DARStaffing s = new DARStaffing();
                s.iDailyLogID = iDailyLogID;
                s.sName = dr["Name"].ToString();
                s.sCode = dr["Code"].ToString();
                s.sComments = dr["Comments"].ToString();
                s.dtStaffingDate = GetDate(dr, "StaffingDate");
                info.listDARStaffing.Add(s);
            }
            foreach (DataRow dr in GetRows(string.Format("SELECT * FROM DARPassOnLog WHERE DailyLogID = {0} ORDER BY ID", iDailyLogID)))
            {
                DARPassOnLog p = new DARPassOnLog();
                p.iDailyLogID = iDailyLogID;
                p.sPassOnLogNote = dr["PassOnLogNote"].ToString();
                info.listDARPassOnLog.Add(p);
            }
            foreach (DataRow dr in GetRows(string.Format("SELECT * FROM DAROTHoldover WHERE DailyLogID = {0} ORDER BY ID", iDailyLogID)))
            {
                DAROTHoldover h = new DAROTHoldover();
                h.iDailyLogID = iDailyLogID;
                h.sType = dr["Type"].ToString();
                h.sName = dr["Name"].ToString();
                h.sNote = dr["Note"].ToString();
                info.listDAROTHoldover.Add(h);
            }
        }

        /// <summary>
        /// Inserts a daily log with its assignments, activities and extra report information and
        /// returns its new ID (-1 when the insert failed).
        /// </summary>
        public int InsertDailyLog(DailyLog log)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("INSERT INTO DailyLogs (LogDate, Shift, Station, WeatherTempHigh, WeatherTempLow, WeatherRHHigh, WeatherRHLow, WeatherWind, WeatherWindGust, LAL, Rain, BurnDay, " +
                "MorningSkyCondition, MorningAirTemp, MorningWindCondition, EveningSkyCondition, EveningAirTemp, EveningWindCondition, WorkSchedule, DutyOfficerID) VALUES " +
                "({0}, '{1}', '{2}', {3}, {4}, {5}, {6}, {7}, {8}, {9}, '{10}', {11}, '{12}', '{13}', '{14}', '{15}', '{16}', '{17}', {18}, {19})",
                GetDateLiteral(log.dtLogDate.Date), EscapeText(log.sShift), EscapeText(log.sStation), log.iWeatherTempHigh, log.iWeatherTempLow, log.iWeatherRHHigh, log.iWeatherRHLow,
                log.iWeatherWind, log.iWeatherWindGust, log.iLAL, EscapeText(log.sRain), log.bBurnDay ? "1" : "0",
                EscapeText(log.sMorningSkyCondition), EscapeText(log.sMorningAirTemp), EscapeText(log.sMorningWindCondition),
                EscapeText(log.sEveningSkyCondition), EscapeText(log.sEveningAirTemp), EscapeText(log.sEveningWindCondition), log.iWorkSchedule, log.iDutyOfficerID);
            ExecuteSQL(sb.ToString());

            int iID = -1;
            // The new log's ID is taken as the highest ID in DailyLogs. That holds only if no
            // other row is added to the table between the insert and this read. An empty table
            // gives NULL, which GetInt turns into -1.
            foreach (DataRow dr in GetRows("SELECT MAX(ID) AS NewID FROM DailyLogs"))
            {
                iID = GetInt(dr, "NewID");
            }
            if (iID != -1)
            {
                // log.iID must be set before the details are written, because every detail row
                // takes its DailyLogID from it.
                log.iID = iID;
                InsertDailyLogDetails(log);
            }
            // When no ID was found, the details are not written, -1 is returned and log.iID keeps
            // its old value.
            return iID;
        }

        /// <summary>Saves a daily log's fields and replaces its assignments, activities and extra information.</summary>
        public void UpdateDailyLog(DailyLog log)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("UPDATE DailyLogs SET LogDate = {0}, Shift = '{1}', Station = '{2}', WeatherTempHigh = {3}, WeatherTempLow = {4}, WeatherRHHigh = {5}, WeatherRHLow = {6}, " +
                "WeatherWind = {7}, WeatherWindGust = {8}, LAL = {9}, Rain = '{10}', BurnDay = {11}, MorningSkyCondition = '{12}', MorningAirTemp = '{13}', MorningWindCondition = '{14}', " +
                "EveningSkyCondition = '{15}', EveningAirTemp = '{16}', EveningWindCondition = '{17}', WorkSchedule = {18}, DutyOfficerID = {19} WHERE ID = {20}",
                GetDateLiteral(log.dtLogDate.Date), EscapeText(log.sShift), EscapeText(log.sStation), log.iWeatherTempHigh, log.iWeatherTempLow, log.iWeatherRHHigh, log.iWeatherRHLow,
                log.iWeatherWind, log.iWeatherWindGust, log.iLAL, EscapeText(log.sRain), log.bBurnDay ? "1" : "0",
                EscapeText(log.sMorningSkyCondition), EscapeText(log.sMorningAirTemp), EscapeText(log.sMorningWindCondition),
                EscapeText(log.sEveningSkyCondition), EscapeText(log.sEveningAirTemp), EscapeText(log.sEveningWindCondition), log.iWorkSchedule, log.iDutyOfficerID, log.iID);
            ExecuteSQL(sb.ToString());
            // Details are replaced rather than matched. All assignment, activity and staffing rows
            // get new IDs, and activity IDs held elsewhere from an earlier load no longer exist.
            DeleteDailyLogDetails(log.iID);
            InsertDailyLogDetails(log);
        }

        /// <summary>Deletes a daily log and everything recorded under it.</summary>
        public void DeleteDailyLog(int iDailyLogID)
        {
            // Detail rows are deleted before the log row itself, so nothing is left pointing at a
            // missing log.
            DeleteDailyLogDetails(iDailyLogID);
            ExecuteSQL(string.Format("DELETE FROM DailyLogs WHERE ID = {0}", iDailyLogID));
        }

        private void DeleteDailyLogDetails(int iDailyLogID)
        {
            ExecuteSQL(string.Format("DELETE FROM DailyLogAssignments WHERE DailyLogID = {0}", iDailyLogID));
            // Activity personnel go before the activities they hang on. They are found through
            // their own DailyLogsID column, so the activity IDs are not needed.
            ExecuteSQL(string.Format("DELETE FROM DailyLogActivitiesPersonnel WHERE DailyLogsID = {0}", iDailyLogID));
            ExecuteSQL(string.Format("DELETE FROM DailyLogActivities WHERE DailyLogsID = {0}", iDailyLogID));
            ExecuteSQL(string.Format("DELETE FROM ExtraDARInfo WHERE DailyLogID = {0}", iDailyLogID));
            ExecuteSQL(string.Format("DELETE FROM DARStaffing WHERE DailyLogID = {0}", iDailyLogID));
            ExecuteSQL(string.Format("DELETE FROM DARPassOnLog WHERE DailyLogID = {0}", iDailyLogID));
            ExecuteSQL(string.Format("DELETE FROM DAROTHoldover WHERE DailyLogID = {0}", iDailyLogID));
        }

        private void InsertDailyLogDetails(DailyLog log)
        {
            foreach (DailyLogAssignment a in log.listAssignments)
            {
                ExecuteSQL(string.Format("INSERT INTO DailyLogAssignments (DailyLogID, FFID, ApparatusID) VALUES ({0}, {1}, {2})", log.iID, a.iFFID, a.iApparatusID));
            }
            foreach (DailyLogActivity act in log.listActivities)
            {
                ExecuteSQL(string.Format("INSERT INTO DailyLogActivities (DailyLogsID, ActivityTimeStart, ActivityTimeEnd, Description, Amount) VALUES ({0}, {1}, {2}, '{3}', {4})",
                    log.iID, GetDateLiteral(act.dtActivityTimeStart), GetDateLiteral(act.dtActivityTimeEnd), EscapeText(act.sDescription),
                    act.dAmount.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                int iActivityID = -1;
                // The activity just inserted is taken as the highest activity ID under this log.
                // If none is found, iActivityID stays -1 and the personnel rows are written with
                // ActivityID -1.
                foreach (DataRow dr in GetRows(string.Format("SELECT MAX(ID) AS NewID FROM DailyLogActivities WHERE DailyLogsID = {0}", log.iID)))
                {
                    iActivityID = GetInt(dr, "NewID");
                }
                foreach (int iFFID in act.listPersonnelIDs)
                {
                    ExecuteSQL(string.Format("INSERT INTO DailyLogActivitiesPersonnel (DailyLogsID, ActivityID, FFID) VALUES ({0}, {1}, {2})", log.iID, iActivityID, iFFID));
                }
            }
            ExtraDARInfo x = log.extraDARInfo;
            // One ExtraDARInfo row is always written per log, even when every counter still holds
            // its default.
            ExecuteSQL(string.Format("INSERT INTO ExtraDARInfo (DailyLogID, MedicalResponses, AircraftResponses, StructuralResponses, HazmatResponses, RescueResponses, OtherResponses, " +
                "FirstFlightStandby, GreenEngineStandby, GreenAPUStandby, ConcurrentFuelingStandby, OtherStandby, NorthPermitsIssued, NorthPermitsReturned, SouthPermitsIssued, " +
                "SouthPermitsReturned, NorthValvesReturned, NorthValvesTagged, SouthValvesReturned, SouthValvesTagged, AcademicTrainingClasses, AcademicTrainingManHours, " +
                "PracticalTrainingClasses, PracticalTrainingManHours) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}, {16}, {17}, {18}, {19}, {20}, {21}, {22}, {23})",
                log.iID, x.iMedicalResponses, x.iAircraftResponses, x.iStructuralResponses, x.iHazmatResponses, x.iRescueResponses, x.iOtherResponses,
                x.iFirstFlightStandby, x.iGreenEngineStandby, x.iGreenAPUStandby, x.iConcurrentFuelingStandby, x.iOtherStandby, x.iNorthPermitsIssued, x.iNorthPermitsReturned,
                x.iSouthPermitsIssued, x.iSouthPermitsReturned, x.iNorthValvesReturned, x.iNorthValvesTagged, x.iSouthValvesReturned, x.iSouthValvesTagged,
                x.iAcademicTrainingClasses, x.iAcademicTrainingManHours, x.iPracticalTrainingClasses, x.iPracticalTrainingManHours));
            // Staffing, pass-on notes and holdovers are written in list order. The reads order
            // them by ID, so that order comes back on the next load.
            foreach (DARStaffing s in x.listDARStaffing)
            {
                ExecuteSQL(string.Format("INSERT INTO DARStaffing (DailyLogID, Name, Code, Comments, StaffingDate) VALUES ({0}, '{1}', '{2}', '{3}', {4})",
                    log.iID, EscapeText(s.sName), EscapeText(s.sCode), EscapeText(s.sComments), GetDateLiteral(s.dtStaffingDate)));
            }
            foreach (DARPassOnLog p in x.listDARPassOnLog)
            {
                ExecuteSQL(string.Format("INSERT INTO DARPassOnLog (DailyLogID, PassOnLogNote) VALUES ({0}, '{1}')", log.iID, EscapeText(p.sPassOnLogNote)));
            }
            foreach (DAROTHoldover h in x.listDAROTHoldover)
            {
                ExecuteSQL(string.Format("INSERT INTO DAROTHoldover (DailyLogID, Type, Name, Note) VALUES ({0}, '{1}', '{2}', '{3}')",
                    log.iID, EscapeText(h.sType), EscapeText(h.sName), EscapeText(h.sNote)));
            }
        }
        #endregion

        #region Personnel records
        public bool GetEmergencyContacts(ref List<EmergencyContacts> listEmergencyContacts)
        {
            foreach (DataRow dr in GetRows("SELECT * FROM EmergencyContacts ORDER BY FFID"))
            {
                EmergencyContacts ec = new EmergencyContacts();
                ec.iFirefighterID = Convert.ToInt32(dr["FFID"]);
                ec.sContactName1 = dr["ContactName1"].ToString();
                ec.sRelationship1 = dr["Relationship1"].ToString();
                ec.sHomePhone1 = dr["HomePhone1"].ToString();
                ec.sMobilePhone1 = dr["MobilePhone1"].ToString();
                ec.sWorkPhone1 = dr["WorkPhone1"].ToString();
                ec.sContactName2 = dr["ContactName2"].ToString();
                ec.sRelationship2 = dr["Relationship2"].ToString();
                ec.sHomePhone2 = dr["HomePhone2"].ToString();
                ec.sMobilePhone2 = dr["MobilePhone2"].ToString();
                ec.sWorkPhone2 = dr["WorkPhone2"].ToString();
                ec.sContactName3 = dr["ContactName3"].ToString();
                ec.sRelationship3 = dr["Relationship3"].ToString();
                ec.sHomePhone3 = dr["HomePhone3"].ToString();
                ec.sMobilePhone3 = dr["MobilePhone3"].ToString();
                ec.sWorkPhone3 = dr["WorkPhone3"].ToString();
                listEmergencyContacts.Add(ec);
            }
            return true;
        }

        public bool GetEmployerInfo(ref List<EmployerInfo> listEmployerInfo)
        {
            foreach (DataRow dr in GetRows("SELECT * FROM EmployerInfo ORDER BY FFID"))
            {
                EmployerInfo ei = new EmployerInfo();
                ei.iFirefighterID = Convert.ToInt32(dr["FFID"]);
                ei.sEmployerName = dr["EmployerName"].ToString();
                ei.sEmployerPhone = dr["EmployerPhone"].ToString();
                ei.sEmployerContact = dr["EmployerContact"].ToString();
                listEmployerInfo.Add(ei);
            }
            return true;
        }

        public bool GetInsuranceInfo(ref List<InsuranceInfo> listInsuranceInfo)
        {
            foreach (DataRow dr in GetRows("SELECT * FROM InsuranceInfo ORDER BY FFID"))
            {
                InsuranceInfo ii = new InsuranceInfo();
                ii.iFirefighterID = Convert.ToInt32(dr["FFID"]);
                ii.sCompany = dr["Company"].ToString();
                ii.sBeneficiary = dr["Beneficiary"].ToString();
                ii.sAmount = dr["Amount"].ToString();
                listInsuranceInfo.Add(ii);
            }
            return true;
        }

        public bool GetMedicalPreplans(ref List<MedicalPreplan> listMedicalPreplans)
        {
            foreach (DataRow dr in GetRows("SELECT * FROM MedicalPreplans ORDER BY FFID"))
            {
                MedicalPreplan mp = new MedicalPreplan();
                mp.iFirefighterID = Convert.ToInt32(dr["FFID"]);
                mp.sPastMedicalHistory = dr["PastMedicalHistory"].ToString();
                mp.sAllergies = dr["Allergies"].ToString();
                mp.sBloodType = dr["BloodType"].ToString();
                mp.sPreferredHospital = dr["PreferredHospital"].ToString();
                mp.sPrimaryPhysician = dr["PrimaryPhysician"].ToString();
                mp.sMedications = dr["Medications"].ToString();
                mp.sNotes = dr["Notes"].ToString();
                listMedicalPreplans.Add(mp);
            }
            return true;
        }

        public bool GetBackgroundChecks(ref List<BackgroundCheck> listBackgroundChecks)
        {
            foreach (DataRow dr in GetRows("SELECT * FROM BackgroundChecks ORDER BY FFID"))
            {
                BackgroundCheck bc = new BackgroundCheck();
                bc.iFirefighterID = Convert.ToInt32(dr["FFID"]);
                bc.dtLastCheckDate = GetDate(dr, "LastCheckDate");
                bc.sNotes = dr["Notes"].ToString();
                listBackgroundChecks.Add(bc);
            }
            return true;
        }

        public bool GetUniformSizes(ref List<UniformSizes> listUniformSizes)
        {
            foreach (DataRow dr in GetRows("SELECT * FROM UniformSizes ORDER BY FFID"))
            {
                UniformSizes us = new UniformSizes();
                us.iFirefighterID = Convert.ToInt32(dr["FFID"]);
                us.sCoatSize = dr["CoatSize"].ToString();
                us.sPantWaist = dr["PantWaist"].ToString();
                us.sPantInseam = dr["PantInseam"].ToString();
                us.sShoeSize = dr["ShoeSize"].ToString();
                us.sGloveSize = dr["GloveSize"].ToString();
                us.sShirtSize = dr["ShirtSize"].ToString();
                us.sHatSize = dr["HatSize"].ToString();
                listUniformSizes.Add(us);
            }
            return true;
        }

        /// <summary>The notes, one PersonnelNotes per member, numbered 1..n in ID order.</summary>
        public bool GetPersonnelNotes(ref List<PersonnelNotes> listPersonnelNotes)
        {
            // Unlike the leave and inventory readers, this method does not clear the list first,
            // so the groups are appended to whatever it already holds.
            PersonnelNotes current = null;
            // The grouping below needs the rows sorted by FFID. Without that, one member would be
            // split into several PersonnelNotes entries.
            foreach (DataRow dr in GetRows("SELECT * FROM PersonnelNotes ORDER BY FFID, ID"))
            {
                int iFFID = Convert.ToInt32(dr["FFID"]);
                if (current == null || current.iFirefighterID != iFFID)
                {
                    current = new PersonnelNotes();
                    current.iFirefighterID = iFFID;
                    listPersonnelNotes.Add(current);
                }
                PersonnelNote note = new PersonnelNote();
                note.iNoteID = Convert.ToInt32(dr["ID"]);
                note.sNote = dr["PersonnelNote"].ToString();
                current.listNotes.Add(note);
            }
            return true;
        }

        public bool GetFFFileCaptions(ref List<FFFileCaption> listFFFileCaptions)
        {
            foreach (DataRow dr in GetRows("SELECT * FROM FFFileCaptions ORDER BY FFID, FileID"))
            {
                listFFFileCaptions.Add(new FFFileCaption(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["FFID"]), Convert.ToInt32(dr["FileID"]), dr["Caption"].ToString()));
            }
            return true;
        }

        /// <summary>The leaves of absence, one LeaveOfAbsence per member.</summary>
        public bool GetLeaveOfAbsences(ref List<LeaveOfAbsence> listLeaveOfAbsences)
        {
            // The list is cleared first, so calling this twice does not duplicate members.
            listLeaveOfAbsences.Clear();
            LeaveOfAbsence current = null;
            foreach (DataRow dr in GetRows("SELECT * FROM LeaveOfAbsence ORDER BY FFID, StartDate"))
            {
                int iFFID = Convert.ToInt32(dr["FFID"]);
                if (current == null || current.iFirefighterID != iFFID)
                {
                    current = new LeaveOfAbsence();
                    current.iFirefighterID = iFFID;
                    listLeaveOfAbsences.Add(current);
                }
                LeaveOfAbsenceItem item = new LeaveOfAbsenceItem();
                item.iID = Convert.ToInt32(dr["ID"]);
                item.iFFID = iFFID;
                item.dtStartDate = GetDate(dr, "StartDate");
                item.dtEndDate = GetDate(dr, "EndDate");
                item.sReason = dr["Reason"].ToString();
                item.sDescription = dr["Description"].ToString();
                current.listLeaveOfAbsences.Add(item);
            }
            return true;
        }

        /// <summary>The personal inventory, one PersonalInventory per member.</summary>
        public bool GetPersonalInventories(ref List<PersonalInventory> listPersonalInventories)
        {
            listPersonalInventories.Clear();
            PersonalInventory current = null;
            // Rows are grouped by FirefighterID, which the ORDER BY keeps contiguous. This table
            // uses FirefighterID, not the FFID column the other personnel tables use.
            foreach (DataRow dr in GetRows("SELECT * FROM PersonalInventory ORDER BY FirefighterID, EquipmentID"))
            {
                int iFFID = Convert.ToInt32(dr["FirefighterID"]);
                if (current == null || current.iFirefighterID != iFFID)
                {
                    current = new PersonalInventory();
                    current.iFirefighterID = iFFID;
                    listPersonalInventories.Add(current);
                }
                PersonalInventoryItem item = new PersonalInventoryItem();
                item.iEquipmentID = GetInt(dr, "EquipmentID");
                item.sEquipment = dr["Equipment"].ToString();
                item.sSerialNumber = dr["SerialNumber"].ToString();
                item.sDescription = dr["Description"].ToString();
                item.sCode = dr["Code"].ToString();
                item.sLocation = dr["Location"].ToString();
                item.sItemSize = dr["ItemSize"].ToString();
                item.dtPurchaseDate = GetDate(dr, "PurchaseDate");
                item.dtIssuedDate = GetDate(dr, "IssuedDate");
                item.dCost = dr["Cost"].Equals(DBNull.Value) ? 0.0 : Convert.ToDouble(dr["Cost"]);
                current.listInventoryItems.Add(item);
            }
            return true;
        }

        /// <summary>
        /// The ID of the inventory row that holds this very item (same name, serial number,
        /// description, code, size and location), or -1 when there is none.
        /// </summary>
        public int GetInventoryCount(string sEquipment, string sSerialNumber, string sDescription, string sCode, string sSize, string sLocation)
        {
            int iID = -1;
            // The "=" comparisons never match a NULL column, so an item stored with a NULL field
            // is not found. If several rows match, the last ID read is returned.
            foreach (DataRow dr in GetRows("SELECT ID FROM Inventory WHERE Item = @p0 AND SerialNumber = @p1 AND Description = @p2 AND Code = @p3 AND ItemSize = @p4 AND Location = @p5",
                sEquipment, sSerialNumber, sDescription, sCode, sSize, sLocation))
            {
                iID = Convert.ToInt32(dr["ID"]);
            }
            return iID;
        }

        public bool GetImmunizations(ref List<Immunization> listImmunizations, int iFFID)
        {
            foreach (DataRow dr in GetRows(string.Format("SELECT * FROM Immunizations WHERE FFID = {0} ORDER BY ImmunizationDate", iFFID)))
            {
                listImmunizations.Add(new Immunization(Convert.ToInt32(dr["ID"]), iFFID, GetDate(dr, "ImmunizationDate"), GetDate(dr, "ExpirationDate"),
                    dr["Description"].ToString(), dr["Location"].ToString()));
            }
            return true;
        }

        /// <summary>A member's certifications with their numbers, issue and expiration dates.</summary>
        public bool GetUserCertifications(ref List<Certification> listCertifications, int iFFID)
        {
            foreach (DataRow dr in GetRows(string.Format("SELECT Certifications.CertificationID, Certifications.GroupID, Certifications.Description, UserCertifications.CertDate, UserCertifications.CertNumber, " +
                "UserCertifications.CertExpire FROM UserCertifications INNER JOIN Certifications ON UserCertifications.CertificationID = Certifications.CertificationID WHERE UserCertifications.FFID = {0} " +
                "ORDER BY Certifications.Description", iFFID)))
            {
                // The certification date, number and expiry are kept as the text form of the
                // column values, so dates come out in the current culture's format.
                listCertifications.Add(new Certification(Convert.ToInt32(dr["CertificationID"]), GetInt(dr, "GroupID"), dr["Description"].ToString(),
                    dr["CertDate"].ToString(), dr["CertNumber"].ToString(), dr["CertExpire"].ToString()));
            }
            return true;
        }
        #endregion

        #region Calls and training (activity report)
        /// <summary>
        /// One AttendanceRecord for the member: the calls he attended between the dates, per call
        /// type, split into emergency calls and non-emergency events (call types marked
        /// NonEmergency).
        /// </summary>
        public bool GetCallAttendanceRecords(ref List<AttendanceRecord> listAttendanceRecords, string sStartDate, string sEndDate, int iFFID)
        {
            List<CallTypeTotal> listTotals = new List<CallTypeTotal>();
            int iEmergency = 0, iEmergencyMinutes = 0, iNonEmergency = 0, iNonEmergencyMinutes = 0;
            StringBuilder sb = new StringBuilder();
            // sStartDate and sEndDate are bound as they are, with no time of day added, unlike
            // GetDailyLogsActivities. Any time part is up to the caller.
            sb.AppendFormat("SELECT CallTypes.Type, CallTypes.NonEmergency, COUNT(*) AS NumCalls, SUM(CallHistory.Hours) AS TotalHours FROM (CallHistory INNER JOIN Calls ON CallHistory.CallID = Calls.CallID) " +
                "INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID WHERE CallHistory.FFID = {0} AND Calls.CallDate BETWEEN @p0 AND @p1 GROUP BY CallTypes.Type, CallTypes.NonEmergency ORDER BY CallTypes.Type", iFFID);
            foreach (DataRow dr in GetRows(sb.ToString(), sStartDate, sEndDate))
            {
                int iCount = Convert.ToInt32(dr["NumCalls"]);
                // Hours are turned into whole minutes per call type, so 2.25 hours gives 135. A
                // NULL sum counts as 0 minutes while the calls still count.
                int iMinutes = dr["TotalHours"].Equals(DBNull.Value) ? 0 : (int)Math.Round(Convert.ToDouble(dr["TotalHours"]) * 60);
                listTotals.Add(new CallTypeTotal(dr["Type"].ToString(), iCount, iMinutes));
                // A NULL NonEmergency flag counts the calls as emergency calls.
                if (!dr["NonEmergency"].Equals(DBNull.Value) && Convert.ToBoolean(dr["NonEmergency"]))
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
            // A record is added only when the member had at least one call in the range. Its names
            // are left empty and the last value is -1.
            if (listTotals.Count > 0)
            {
                listAttendanceRecords.Add(new AttendanceRecord(iFFID, string.Empty, string.Empty, listTotals, iEmergency, iEmergencyMinutes, iNonEmergency, iNonEmergencyMinutes, -1));
            }
            return true;
        }

        /// <summary>The call types: ID, name and whether they are non-emergency events.</summary>
        public bool GetCallTypes(ref List<CallType> listCallTypes)
        {
            foreach (DataRow dr in GetRows("SELECT CallTypeID, Type, NonEmergency FROM CallTypes ORDER BY Type"))
            {
                // Only ID, name and the NonEmergency flag come from the table; every other
                // constructor argument is a fixed value.
                listCallTypes.Add(new CallType(Convert.ToInt32(dr["CallTypeID"]), dr["Type"].ToString(), 1, true, -1, -1, 0, 0.0, 0.0, false, false,
                    !dr["NonEmergency"].Equals(DBNull.Value) && Convert.ToBoolean(dr["NonEmergency"]), false, false));
            }
            return true;
        }

        /// <summary>"Calls.CallTypeID IN (…)" for the given call types, or "" for all of them.</summary>
        private string GetCallTypesClause(List<int> listCallTypeIDs)
        {
            if (listCallTypeIDs == null || listCallTypeIDs.Count == 0)
            {
                return string.Empty;
            }
            // The IDs are ints, so they are joined straight into the text. The clause has no WHERE
            // or AND, so the caller must add the joining keyword.
            return "Calls.CallTypeID IN (" + string.Join(", ", listCallTypeIDs) + ")";
        }

        private void GetAttendeesForCall(ref List<CallAttendee> listAttendees, int iCallID)
        {
            foreach (DataRow dr in GetRows(string.Format("SELECT * FROM CallHistory WHERE CallID = {0}", iCallID)))
            {
                // A NULL ApparatusID or RoleID becomes -1, a NULL number of hours becomes 0.0, a
                // NULL SCBA becomes false and a NULL number of bottles becomes 0.
                listAttendees.Add(new CallAttendee(Convert.ToInt32(dr["FFID"]), GetInt(dr, "ApparatusID"),
                    dr["Hours"].Equals(DBNull.Value) ? 0.0 : Convert.ToDouble(dr["Hours"]), GetInt(dr, "RoleID"),
                    dr["ApparatusHours"].Equals(DBNull.Value) ? 0.0 : Convert.ToDouble(dr["ApparatusHours"]),
                    !dr["SCBA"].Equals(DBNull.Value) && Convert.ToBoolean(dr["SCBA"]), GetInt(dr, "Bottles", 0)));
            }
        }

        private int GetNumAttendees(int iCallID)
        {
            int iCount = 0;
            // COUNT(*) returns one row even for a call with no attendees. The count stays 0 only
            // when the query fails.
            foreach (DataRow dr in GetRows(string.Format("SELECT COUNT(*) AS NumAttendees FROM CallHistory WHERE CallID = {0}", iCallID)))
            {
                iCount = Convert.ToInt32(dr["NumAttendees"]);
            }
            return iCount;
        }

        private void GetFFIDsForTrainingEvent(ref List<int> listFFIDs, int iTrainingEventID)
        {
            foreach (DataRow dr in GetRows(string.Format("SELECT TrainingRecordFFID FROM TrainingRecords WHERE TrainingRecordEventID = {0}", iTrainingEventID)))
            {
                listFFIDs.Add(Convert.ToInt32(dr["TrainingRecordFFID"]));
            }
        }
        #endregion
    }
}
