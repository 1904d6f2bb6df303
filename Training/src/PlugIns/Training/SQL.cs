using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.Training
{
    /// <summary>
    /// The training plug-in's database class. It wraps exactly one connection, and the constructor
    /// used decides which one: SQL Server and MySQL each set their own flag, and with neither set
    /// every method takes the OleDb (Access) branch. Readers append to the caller's lists; failures
    /// are shown in a message box and reported by the return value.
    /// </summary>
    class SQL
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private Security mySecurity = new Security();

        public SQL(OleDbConnection dbconn)
        {
            m_dbconn = dbconn;
        }
        public SQL(SqlConnection dbSQLconn)
        {
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
        }
        public SQL(MySqlConnection mySQLconn)
        {
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            CheckConnection();
        }

        #region Subjects, types, instructors
        public bool GetTrainingSubjects(ref List<TrainingSubject> listSubjects)
        {
            bool bRetVal = true;
            try
            {
                foreach (DataRow dr in GetTable("SELECT TrainingSubjectID, Subject, Objective FROM TrainingSubjects ORDER BY Subject", "TrainingSubjects").Rows)
                {
                    listSubjects.Add(new TrainingSubject(Convert.ToInt32(dr["TrainingSubjectID"]), dr["Subject"].ToString().Trim(), dr["Objective"].ToString().Trim()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// ID and TypeID both hold TrainingTypeID. Null LOSAP type, points and max points read as -1,
        /// a null rate type as 0 (none), a null ISO type as -1 (none).
        /// </summary>
        public bool GetTrainingTypes(ref List<TrainingType> listTrainingTypes)
        {
            bool bRetVal = true;
            try
            {
                foreach (DataRow dr in GetTable("SELECT TrainingTypeID, TrainingTypeName, LOSAPType, Points, MaxPoints, TrainingRateType, TrainingFlatRate, TrainingPerHourRate, " +
                    "TrainingRoundQuarter, TrainingRoundHour, TrainingRoundHalf, ISOType, PreferredOverPersonnel FROM TrainingTypes ORDER BY TrainingTypeName", "TrainingTypes").Rows)
                {
                    int iID = Convert.ToInt32(dr["TrainingTypeID"]);
                    listTrainingTypes.Add(new TrainingType(iID, iID, dr["TrainingTypeName"].ToString().Trim(), GetInt(dr, "Points", -1), GetInt(dr, "LOSAPType", -1),
                        GetInt(dr, "MaxPoints", -1), GetInt(dr, "TrainingRateType", 0), GetDouble(dr, "TrainingFlatRate"), GetDouble(dr, "TrainingPerHourRate"),
                        GetBool(dr, "TrainingRoundQuarter"), GetBool(dr, "TrainingRoundHour"), GetBool(dr, "TrainingRoundHalf"), GetInt(dr, "ISOType", -1),
                        GetBool(dr, "PreferredOverPersonnel")));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Returns 1 when at least one training event has this type, 0 when none has, and -1 when the
        /// query fails.
        /// </summary>
        public int CheckForTrainingEventsWithThisType(int iTrainingTypeID)
        {
            int iRetVal = -1;
            try
            {
                DataTable dt = GetTable("SELECT COUNT(*) AS NumEvents FROM TrainingEvents WHERE TrainingEventTypeID = @TypeID", "TrainingEvents",
                    new string[] { "@TypeID" }, new object[] { iTrainingTypeID });
                iRetVal = Convert.ToInt32(dt.Rows[0]["NumEvents"]) > 0 ? 1 : 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return iRetVal;
        }

        public bool GetInstructors(ref List<Instructor> listInstructors)
        {
            bool bRetVal = true;
            try
            {
                foreach (DataRow dr in GetTable("SELECT InstructorID, InstructorName, Title, Contact FROM Instructors ORDER BY InstructorName", "Instructors").Rows)
                {
                    listInstructors.Add(new Instructor(Convert.ToInt32(dr["InstructorID"]), dr["InstructorName"].ToString().Trim(), dr["Title"].ToString().Trim(),
                        dr["Contact"].ToString().Trim()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Inserts the instructor when iID is -1, else updates that instructor.
        /// </summary>
        public bool SaveInstructor(int iID, string sName, string sTitle, string sContact)
        {
            bool bRetVal = true;
            try
            {
                ExecuteSQL(iID == -1 ? "INSERT INTO Instructors (InstructorName, Title, Contact) VALUES (@Name, @Title, @Contact)" :
                    "UPDATE Instructors SET InstructorName = @Name, Title = @Title, Contact = @Contact WHERE InstructorID = @ID",
                    new string[] { "@Name", "@Title", "@Contact", "@ID" }, new object[] { sName, sTitle, sContact, iID });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        public bool DeleteInstructor(int iID)
        {
            bool bRetVal = true;
            try
            {
                ExecuteSQL("DELETE FROM Instructors WHERE InstructorID = @ID", new string[] { "@ID" }, new object[] { iID });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }
        #endregion

        #region Certifications
        public bool GetCertifications(ref List<Certification> listCertifications)
        {
            return GetCertifications(ref listCertifications, -1);
        }

        /// <summary>
        /// A group ID of -1 gives every certification; any other gives only that group's.
        /// </summary>
        public bool GetCertifications(ref List<Certification> listCertifications, int iGroupID)
        {
            bool bRetVal = true;
            try
            {
                foreach (DataRow dr in GetTable("SELECT CertificationID, GroupID, Description FROM Certifications" + (iGroupID == -1 ? "" : " WHERE GroupID = @GroupID") +
                    " ORDER BY Description", "Certifications", new string[] { "@GroupID" }, new object[] { iGroupID }).Rows)
                {
                    listCertifications.Add(new Certification(Convert.ToInt32(dr["CertificationID"]), GetInt(dr, "GroupID", -1), dr["Description"].ToString().Trim(),
                        string.Empty, string.Empty, string.Empty));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        public bool GetCertificationGroups(ref List<CertificationGroup> listCertificationGroups)
        {
            bool bRetVal = true;
            try
            {
                foreach (DataRow dr in GetTable("SELECT ID, GroupName FROM CertificationGroups ORDER BY GroupName", "CertificationGroups").Rows)
                {
                    listCertificationGroups.Add(new CertificationGroup(Convert.ToInt32(dr["ID"]), dr["GroupName"].ToString().Trim()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// The certifications a member holds, with their dates and numbers; a group ID of -1 gives
        /// every group.
        /// </summary>
        public bool GetUserCertifications(ref List<Certification> listCertifications, int iFFID, int iGroupID)
        {
            bool bRetVal = true;
            try
            {
                foreach (DataRow dr in GetTable("SELECT Certifications.CertificationID, Certifications.GroupID, Certifications.Description, UserCertifications.CertDate, " +
                    "UserCertifications.CertNumber, UserCertifications.CertExpire FROM UserCertifications INNER JOIN Certifications ON UserCertifications.CertificationID = " +
                    "Certifications.CertificationID WHERE UserCertifications.FFID = @FFID" + (iGroupID == -1 ? "" : " AND Certifications.GroupID = @GroupID") +
                    " ORDER BY Certifications.Description", "UserCertifications", new string[] { "@FFID", "@GroupID" }, new object[] { iFFID, iGroupID }).Rows)
                {
                    listCertifications.Add(new Certification(Convert.ToInt32(dr["CertificationID"]), GetInt(dr, "GroupID", -1), dr["Description"].ToString().Trim(),
                        GetDateText(dr, "CertDate"), dr["CertNumber"].ToString().Trim(), GetDateText(dr, "CertExpire")));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }
        #endregion

        #region Personnel, ranks, stations, apparatus
        /// <summary>
        /// Appends to listFFs. The INNER JOIN on Ranks drops anyone whose rank has no Ranks row. A
        /// sort value of 0 sorts by name, any other by department ID.
        /// </summary>
        public bool GetFirefighters(ref List<Firefighter> listFFs, bool bIncludeInactive, int iPersonnelOrderBy, bool bIncludeMI, bool bIncludeStationAssignment = true, bool bIncludeSuffix = true)
        {
            bool bRetVal = true;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("SELECT Firefighters.*, Ranks.RankName, Ranks.ID AS RankID, Passwords.Password FROM (Firefighters INNER JOIN Ranks ON Firefighters.FFRankID = Ranks.ID) " +
                    "LEFT JOIN Passwords ON Firefighters.FirefighterID = Passwords.FirefighterID {0}", bIncludeInactive ? "" : (bIsSQLServer || bIsMySQL ? " WHERE IsActive = 1 " : " WHERE IsActive = YES "));
                sb.Append(iPersonnelOrderBy == 0 ? " ORDER BY LastName, FirstName" : " ORDER BY FFID");
                foreach (DataRow dr in GetTable(sb.ToString(), "Firefighters").Rows)
                {
                    listFFs.Add(ReadFirefighter(dr, bIncludeMI, bIncludeStationAssignment, bIncludeSuffix));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// The active members (with bIncludeInactive, all) of one station (or of all, with -1) for
        /// the LOSAP report, sorted by department ID when sSortBy is exactly "Department ID", else by last name.
        /// </summary>
        public bool GetCompany(ref List<Firefighter> listCompany, int iStationAssignmentID, string sSortBy, bool bIncludeInactive)
        {
            bool bRetVal = true;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("SELECT Firefighters.*, Ranks.RankName, Ranks.ID AS RankID, Passwords.Password FROM (Firefighters INNER JOIN Ranks ON Firefighters.FFRankID = Ranks.ID) " +
                    "LEFT JOIN Passwords ON Firefighters.FirefighterID = Passwords.FirefighterID WHERE {0}{1} ORDER BY {2}", bIncludeInactive ? "1 = 1" : (bIsSQLServer || bIsMySQL ? "IsActive = 1" : "IsActive = YES"),
                    iStationAssignmentID == -1 ? "" : " AND StationAssignment = @StationAssignment", sSortBy == "Department ID" ? "FFID" : "LastName");
                foreach (DataRow dr in GetTable(sb.ToString(), "Firefighters", new string[] { "@StationAssignment" }, new object[] { iStationAssignmentID }).Rows)
                {
                    listCompany.Add(ReadFirefighter(dr, true, true, true));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// A null date becomes DateTime.MinValue; the pay and rate columns default when null. The
        /// SSN is stored encrypted and decrypted here.
        /// </summary>
        private Firefighter ReadFirefighter(DataRow dr, bool bIncludeMI, bool bIncludeStationAssignment, bool bIncludeSuffix)
        {
            return new Firefighter(Convert.ToInt32(dr["FireFighterID"]), dr["FFID"].ToString().Trim(), GetText(dr, "RadioID"), dr["FirstName"].ToString().Trim(),
                dr["LastName"].ToString().Trim(), bIncludeMI ? GetText(dr, "MI") : string.Empty, GetText(dr, "FFEmail"), GetText(dr, "Email2"),
                Convert.ToInt32(dr["RankID"]), dr["RankName"].ToString().Trim(), Convert.ToBoolean(dr["IsActive"]), GetText(dr, "Password"),
                GetText(dr, "Address"), GetText(dr, "City"), GetText(dr, "State"), GetText(dr, "Zip"), mySecurity.DecryptString(GetText(dr, "SSN")),
                GetDate(dr, "DOB"), GetDate(dr, "InService"), GetText(dr, "Phone1"), GetText(dr, "Phone2"),
                bIncludeStationAssignment ? GetInt(dr, "StationAssignment", -1) : -1, bIncludeSuffix ? GetText(dr, "Suffix") : string.Empty,
                GetDouble(dr, "HourlyRate"), GetText(dr, "DLNumber"), GetText(dr, "FEMAStudentID"), GetDate(dr, "DLExpDate"), GetInt(dr, "FFTag", -1),
                GetInt(dr, "RateType", 0), GetDouble(dr, "TrainingHourlyRate"), GetInt(dr, "TrainingRateType", 0), GetText(dr, "Address2"), GetInt(dr, "MaritalStatus", -1),
                GetText(dr, "Pager"), GetInt(dr, "CallRateRound", -1), GetInt(dr, "TrainingRateRound", -1), GetDate(dr, "InActiveDate"), GetText(dr, "Carrier"));
        }

        public bool GetRanks(ref List<FFRank> listRanks)
        {
            bool bRetVal = true;
            try
            {
                foreach (DataRow dr in GetTable("SELECT * FROM Ranks ORDER BY DisplayOrder, RankName", "Ranks").Rows)
                {
                    listRanks.Add(new FFRank(Convert.ToInt32(dr["ID"]), dr["RankName"].ToString().Trim(), GetDouble(dr, "FlatRate"), GetDouble(dr, "PerHourRate"),
                        GetBool(dr, "IsOfficer"), GetInt(dr, "DisplayOrder", 0), GetText(dr, "ISORank")));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Station assignments are the NFIRSSettings rows of Type "Assignments"; the row's ID is the
        /// assignment ID.
        /// </summary>
        public void GetStationAssignments(ref List<StationAssignment> listStationAssignments)
        {
            try
            {
                foreach (DataRow dr in GetTable("SELECT * FROM NFIRSSettings ORDER BY Type, Setting", "NFIRSSettings").Rows)
                {
                    if (dr["Type"].ToString() == "Assignments")
                    {
                        StationAssignment s = new StationAssignment();
                        s.iID = Convert.ToInt32(dr["ID"]);
                        s.sAssignment = dr["Setting"].ToString();
                        listStationAssignments.Add(s);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public bool GetApparatusData(ref List<Apparatus> listApparatus)
        {
            bool bRetVal = true;
            try
            {
                foreach (DataRow dr in GetTable("SELECT * FROM Apparatus ORDER BY StationAssignment, Apparatus_Name", "Apparatus").Rows)
                {
                    listApparatus.Add(new Apparatus(Convert.ToInt32(dr["Apparatus_id"]), dr["Apparatus_Name"].ToString(), dr["Description"].ToString(),
                        GetBool(dr, "IsTruckCheck"), GetBool(dr, "FuelLevel"), GetBool(dr, "Mileage"), GetBool(dr, "PumpHours"), GetBool(dr, "EngineHours"),
                        GetBool(dr, "ServiceDue"), GetBool(dr, "O2Level"), GetDate(dr, "InService"), dr["ApparatusCheckTitle"].ToString(), dr["NFIRSID"].ToString(),
                        GetInt(dr, "StationAssignment", -1), GetInt(dr, "ReplacementYear", -1), GetInt(dr, "ApparatusUse", -1), GetBool(dr, "DoesNotGoOnCalls"),
                        GetBool(dr, "OutOfService")));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }
        #endregion

        #region Calls (LOSAP report)
        public bool GetCallTypes(ref List<CallType> listCallTypes)
        {
            bool bRetVal = true;
            try
            {
                foreach (DataRow dr in GetTable("SELECT CallTypeID, Type, Points, IncludeInManHoursReport, LOSAPType, MaxPoints, IncidentRateType, IncidentFlatRate, " +
                    "IncidentPerHourRate, IncidentRoundQuarter, IncidentRoundHour, NonEmergency, IncidentRoundHalf, PreferredOverPersonnel FROM CallTypes ORDER BY Type", "CallTypes").Rows)
                {
                    listCallTypes.Add(new CallType(Convert.ToInt32(dr["CallTypeID"]), dr["Type"].ToString(), Convert.ToInt32(dr["Points"]),
                        Convert.ToBoolean(dr["IncludeInManHoursReport"]), GetInt(dr, "LOSAPType", -1), GetInt(dr, "MaxPoints", -1), GetInt(dr, "IncidentRateType", 0),
                        GetDouble(dr, "IncidentFlatRate"), GetDouble(dr, "IncidentPerHourRate"), GetBool(dr, "IncidentRoundQuarter"), GetBool(dr, "IncidentRoundHour"),
                        GetBool(dr, "NonEmergency"), GetBool(dr, "IncidentRoundHalf"), GetBool(dr, "PreferredOverPersonnel")));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// The calls between the dates of the given call types (all with an empty list), each with
        /// its type's LOSAP type and its attendees (member and apparatus), which is what the LOSAP
        /// report counts. The other call details are left at their defaults.
        /// </summary>
        public bool GetCallRecordsLOSAP(ref List<CallRecord> listCallRecords, string sStartDate, string sEndDate, List<int> listCallTypeIDs)
        {
            bool bRetVal = true;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT Calls.CallID, Calls.CallDate, Calls.CallTime, Calls.CallTypeID, Calls.StationAssignmentID, CallTypes.Type, CallTypes.LOSAPType " +
                    "FROM Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID WHERE ");
                if (listCallTypeIDs != null && listCallTypeIDs.Count > 0)
                {
                    sb.AppendFormat("Calls.CallTypeID IN ({0}) AND ", string.Join(",", listCallTypeIDs));
                }
                sb.Append("Calls.CallDate BETWEEN @StartDate AND @EndDate ORDER BY Calls.CallDate, Calls.CallTime");
                foreach (DataRow dr in GetTable(sb.ToString(), "Calls", new string[] { "@StartDate", "@EndDate" }, new object[] { sStartDate, sEndDate }).Rows)
                {
                    int iCallID = Convert.ToInt32(dr["CallID"]);
                    List<CallAttendee> listAttendees = new List<CallAttendee>();
                    foreach (DataRow drAttendee in GetTable("SELECT FFID, ApparatusID, Hours FROM CallHistory WHERE CallID = @CallID", "CallHistory",
                        new string[] { "@CallID" }, new object[] { iCallID }).Rows)
                    {
                        listAttendees.Add(new CallAttendee(Convert.ToInt32(drAttendee["FFID"]), GetInt(drAttendee, "ApparatusID", -1), GetDouble(drAttendee, "Hours"),
                            -1, 0.0, false, 0));
                    }
                    DateTime dtCallDate = Convert.ToDateTime(dr["CallDate"]);
                    listCallRecords.Add(new CallRecord(iCallID, dtCallDate, GetInt(dr, "CallTime", -1), Convert.ToInt32(dr["CallTypeID"]), dr["Type"].ToString(),
                        GetInt(dr, "LOSAPType", -1), listAttendees.Count, listAttendees, 0, -1, string.Empty, -1, 0.0, 0.0, string.Empty, string.Empty,
                        string.Empty, -1, 0, 0, 0, 0, -1, -1, DateTime.MinValue, -1, -1, -1, -1, 0.0, 0.0, string.Empty, GetInt(dr, "StationAssignmentID", -1),
                        string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, 0, 0,
                        dtCallDate, dtCallDate, dtCallDate, dtCallDate, -1, string.Empty, -1, -1, -1, false));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }
        #endregion

        #region Training events and records
        /// <summary>
        /// The events of the last iNumDays days (today included), for editing.
        /// </summary>
        public bool GetTrainingEvents(ref List<TrainingEvent> listTrainingEvents, int iNumDays)
        {
            return LoadTrainingEvents(ref listTrainingEvents, "TrainingEvents.TrainingEventDate >= @StartDate", new string[] { "@StartDate" },
                new object[] { DateTime.Now.Date.AddDays(-iNumDays) });
        }

        public bool GetTrainingEvents(ref List<TrainingEvent> listTrainingEvents, string sStartDate, string sEndDate)
        {
            return GetTrainingEvents(ref listTrainingEvents, sStartDate, sEndDate, -1, null);
        }

        public bool GetTrainingEvents(ref List<TrainingEvent> listTrainingEvents, string sStartDate, string sEndDate, List<int> listTrainingTypeIDs)
        {
            return GetTrainingEvents(ref listTrainingEvents, sStartDate, sEndDate, -1, listTrainingTypeIDs);
        }

        /// <summary>
        /// The events between the dates; with an FFID other than -1 only those the member attended,
        /// with a non-empty type list only events of those types.
        /// </summary>
        public bool GetTrainingEvents(ref List<TrainingEvent> listTrainingEvents, string sStartDate, string sEndDate, int iFFID, List<int> listTrainingTypeIDs)
        {
            StringBuilder sbWhere = new StringBuilder("TrainingEvents.TrainingEventDate BETWEEN @StartDate AND @EndDate");
            if (iFFID != -1)
            {
                sbWhere.Append(" AND TrainingEvents.TrainingEventID IN (SELECT TrainingRecordEventID FROM TrainingRecords WHERE TrainingRecordFFID = @FFID)");
            }
            sbWhere.Append(GetTypeClause(listTrainingTypeIDs));
            return LoadTrainingEvents(ref listTrainingEvents, sbWhere.ToString(), new string[] { "@StartDate", "@EndDate", "@FFID" },
                new object[] { sStartDate, sEndDate, iFFID });
        }

        /// <summary>
        /// The events between the dates for the overview report; -1 for the station or the
        /// instructor takes all.
        /// </summary>
        public bool GetTrainingEventsOverview(ref List<TrainingEvent> listTrainingEvents, DateTime dtStartDate, DateTime dtEndDate, int iStationAssignmentID,
            int iInstructorID, List<int> listTrainingTypeIDs)
        {
            StringBuilder sbWhere = new StringBuilder("TrainingEvents.TrainingEventDate BETWEEN @StartDate AND @EndDate");
            if (iStationAssignmentID != -1)
            {
                sbWhere.Append(" AND TrainingEvents.StationAssignmentID = @StationAssignmentID");
            }
            if (iInstructorID != -1)
            {
                sbWhere.Append(" AND TrainingEvents.TrainingEventInstructorID = @InstructorID");
            }
            sbWhere.Append(GetTypeClause(listTrainingTypeIDs));
            return LoadTrainingEvents(ref listTrainingEvents, sbWhere.ToString(), new string[] { "@StartDate", "@EndDate", "@StationAssignmentID", "@InstructorID" },
                new object[] { dtStartDate.Date, dtEndDate.Date, iStationAssignmentID, iInstructorID });
        }

        /// <summary>
        /// The events of each instructor between the dates and their hours, summed and then rounded
        /// to whole hours.
        /// </summary>
        public bool GetInstructorHours(ref List<InstructorHours> listInstructorHours, DateTime dtStartDate, DateTime dtEndDate)
        {
            bool bRetVal = true;
            try
            {
                List<int> listIDs = new List<int>();
                List<int> listEvents = new List<int>();
                List<double> listHours = new List<double>();
                foreach (DataRow dr in GetTable("SELECT TrainingEventInstructorID, TrainingEventHours FROM TrainingEvents WHERE TrainingEventDate BETWEEN @StartDate AND @EndDate " +
                    "ORDER BY TrainingEventInstructorID", "TrainingEvents", new string[] { "@StartDate", "@EndDate" }, new object[] { dtStartDate.Date, dtEndDate.Date }).Rows)
                {
                    int iInstructorID = GetInt(dr, "TrainingEventInstructorID", -1);
                    double dHours = 0.0;
                    double.TryParse(dr["TrainingEventHours"].ToString(), out dHours);
                    int iIndex = listIDs.IndexOf(iInstructorID);
                    if (iIndex == -1)
                    {
                        listIDs.Add(iInstructorID);
                        listEvents.Add(0);
                        listHours.Add(0.0);
                        iIndex = listIDs.Count - 1;
                    }
                    listEvents[iIndex]++;
                    listHours[iIndex] += dHours;
                }
                for (int i = 0; i < listIDs.Count; i++)
                {
                    listInstructorHours.Add(new InstructorHours(listIDs[i], listEvents[i], Convert.ToInt32(listHours[i])));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// One record per attendee of each event between the dates, ordered by date and event so an
        /// event's attendees come together. -1, an empty subject or an empty type list turn the
        /// instructor, member, subject and type filters off; inactive members are left out unless
        /// bIncludeInactive.
        /// </summary>
        public bool GetTrainingRecords(ref List<TrainingRecord> listTrainingRecords, string sStartDate, string sEndDate, int iInstructorID, int iFFID, string sSubject,
            bool bIncludeInactive, List<int> listTrainingTypeIDs)
        {
            bool bRetVal = true;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT TrainingRecords.TrainingRecordFFID, TrainingEvents.*, TrainingSubjects.Subject, TrainingTypes.TrainingTypeName, Instructors.InstructorName " +
                    "FROM ((((TrainingRecords INNER JOIN TrainingEvents ON TrainingRecords.TrainingRecordEventID = TrainingEvents.TrainingEventID) " +
                    "INNER JOIN Firefighters ON TrainingRecords.TrainingRecordFFID = Firefighters.FirefighterID) " +
                    "LEFT JOIN TrainingSubjects ON TrainingEvents.TrainingEventSubjectID = TrainingSubjects.TrainingSubjectID) " +
                    "LEFT JOIN TrainingTypes ON TrainingEvents.TrainingEventTypeID = TrainingTypes.TrainingTypeID) " +
                    "LEFT JOIN Instructors ON TrainingEvents.TrainingEventInstructorID = Instructors.InstructorID " +
                    "WHERE TrainingEvents.TrainingEventDate BETWEEN @StartDate AND @EndDate");
                if (iInstructorID != -1)
                {
                    sb.Append(" AND TrainingEvents.TrainingEventInstructorID = @InstructorID");
                }
                if (iFFID != -1)
                {
                    sb.Append(" AND TrainingRecords.TrainingRecordFFID = @FFID");
                }
                if (!string.IsNullOrEmpty(sSubject))
                {
                    sb.Append(" AND TrainingSubjects.Subject = @Subject");
                }
                if (!bIncludeInactive)
                {
                    sb.AppendFormat(" AND Firefighters.IsActive = {0}", bIsSQLServer || bIsMySQL ? "1" : "YES");
                }
                sb.Append(GetTypeClause(listTrainingTypeIDs));
                sb.Append(" ORDER BY TrainingEvents.TrainingEventDate, TrainingEvents.TrainingEventID");
                foreach (DataRow dr in GetTable(sb.ToString(), "TrainingRecords", new string[] { "@StartDate", "@EndDate", "@InstructorID", "@FFID", "@Subject" },
                    new object[] { sStartDate, sEndDate, iInstructorID, iFFID, sSubject }).Rows)
                {
                    listTrainingRecords.Add(new TrainingRecord(Convert.ToInt32(dr["TrainingEventID"]), Convert.ToInt32(dr["TrainingRecordFFID"]),
                        GetInt(dr, "TrainingEventTypeID", -1), Convert.ToDateTime(dr["TrainingEventDate"]).ToShortDateString(), dr["TrainingEventTimeStarted"].ToString().Trim(),
                        dr["TrainingEventTimeFinished"].ToString().Trim(), dr["TrainingEventHours"].ToString().Trim(), dr["Subject"].ToString().Trim(),
                        dr["TrainingTypeName"].ToString().Trim(), dr["InstructorName"].ToString().Trim(), dr["TrainingEventDescription"].ToString().Trim(),
                        Convert.ToInt32(GetDouble(dr, "HoursPaid")), GetInt(dr, "StationAssignmentID", -1), GetDouble(dr, "CMEHours"), dr["CourseName"].ToString().Trim(),
                        GetInt(dr, "NFPACategory", -1)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Reads the events that sWhere selects, oldest first, with their subject, type and
        /// instructor names, attendees, OSHA hours and driver/operator hours.
        /// </summary>
        private bool LoadTrainingEvents(ref List<TrainingEvent> listTrainingEvents, string sWhere, string[] asNames, object[] aoValues)
        {
            bool bRetVal = true;
            try
            {
                string sSQL = "SELECT TrainingEvents.*, TrainingSubjects.Subject, TrainingSubjects.Objective, TrainingTypes.TrainingTypeName, Instructors.InstructorName " +
                    "FROM ((TrainingEvents LEFT JOIN TrainingSubjects ON TrainingEvents.TrainingEventSubjectID = TrainingSubjects.TrainingSubjectID) " +
                    "LEFT JOIN TrainingTypes ON TrainingEvents.TrainingEventTypeID = TrainingTypes.TrainingTypeID) " +
                    "LEFT JOIN Instructors ON TrainingEvents.TrainingEventInstructorID = Instructors.InstructorID WHERE " + sWhere +
                    " ORDER BY TrainingEvents.TrainingEventDate, TrainingEvents.TrainingEventID";
                foreach (DataRow dr in GetTable(sSQL, "TrainingEvents", asNames, aoValues).Rows)
                {
                    int iTrainingEventID = Convert.ToInt32(dr["TrainingEventID"]);
                    List<int> listFFIDs = new List<int>();
                    foreach (DataRow drFF in GetTable("SELECT TrainingRecordFFID FROM TrainingRecords WHERE TrainingRecordEventID = @ID ORDER BY TrainingRecordID", "TrainingRecords",
                        new string[] { "@ID" }, new object[] { iTrainingEventID }).Rows)
                    {
                        listFFIDs.Add(Convert.ToInt32(drFF["TrainingRecordFFID"]));
                    }
                    TrainingEvent te = new TrainingEvent(iTrainingEventID, Convert.ToDateTime(dr["TrainingEventDate"]), dr["TrainingEventTimeStarted"].ToString().Trim(),
                        dr["TrainingEventTimeFinished"].ToString().Trim(), dr["TrainingEventHours"].ToString().Trim(), GetInt(dr, "TrainingEventSubjectID", -1),
                        dr["Subject"].ToString().Trim(), dr["Objective"].ToString().Trim(), GetInt(dr, "TrainingEventTypeID", -1), dr["TrainingTypeName"].ToString().Trim(),
                        GetInt(dr, "TrainingEventInstructorID", -1), dr["InstructorName"].ToString().Trim(), dr["TrainingEventDescription"].ToString().Trim(), listFFIDs,
                        GetDouble(dr, "HoursPaid"), GetInt(dr, "StationAssignmentID", -1), GetDate(dr, "EndDate"), GetDouble(dr, "CMEHours"), dr["CourseName"].ToString().Trim(),
                        GetInt(dr, "NFPACategory", -1));
                    for (int i = 0; i < asOSHAColumns.Length; i++)
                    {
                        SetOSHAHours(te.ohHours, i, GetDouble(dr, asOSHAColumns[i]));
                    }
                    foreach (DataRow drDOH in GetTable("SELECT * FROM DriverOperatorHours WHERE TrainingEventID = @ID ORDER BY ID", "DriverOperatorHours",
                        new string[] { "@ID" }, new object[] { iTrainingEventID }).Rows)
                    {
                        DriverOperatorHours doh = new DriverOperatorHours();
                        doh.iTrainingEventID = iTrainingEventID;
                        doh.iApparatusID = GetInt(drDOH, "ApparatusID", -1);
                        doh.iFFID = GetInt(drDOH, "FFID", -1);
                        doh.sActivity = drDOH["Activity"].ToString();
                        doh.dHours = GetDouble(drDOH, "Hours");
                        te.listDriverOperatorHours.Add(doh);
                    }
                    listTrainingEvents.Add(te);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// The TrainingEvents columns of the OSHA hours, in the order of the OSHAHours fields.
        /// </summary>
        private static readonly string[] asOSHAColumns = { "OHGeneralHazardRecognition", "OHFentaRenSafety", "OHResponseSafety", "OHFireSceneSafety",
            "OHProtectiveClothing", "OHSCBA", "OHToolEquipSafety", "OHRecentDevelopmentsInSafety", "OHSelfRescueRope", "OHFASTOperations", "OHWorkplaceViolence",
            "OHBloodAirebornePathogens", "OHHazmatAwareness", "OHRightToKnow", "OHAccountability", "OHSexualHarassment", "OHEMSTopics" };

        private static double[] GetOSHAHours(OSHAHours oh)
        {
            return new double[] { oh.dOHGeneralHazardRecognition, oh.dOHFentaRenSafety, oh.dOHResponseSafety, oh.dOHFireSceneSafety, oh.dOHProtectiveClothing,
                oh.dOHSCBA, oh.dOHToolEquipSafety, oh.dOHRecentDevelopmentsInSafety, oh.dOHSelfRescueRope, oh.dOHFASTOperations, oh.dOHWorkplaceViolence,
                oh.dOHBloodAirebornePathogens, oh.dOHHazmatAwareness, oh.dOHRightToKnow, oh.dOHAccountability, oh.dOHSexualHarassment, oh.dOHEMSTopics };
        }

        private static void SetOSHAHours(OSHAHours oh, int iIndex, double dHours)
        {
            switch (iIndex)
            {
                case 0: oh.dOHGeneralHazardRecognition = dHours; break;
                case 1: oh.dOHFentaRenSafety = dHours; break;
                case 2: oh.dOHResponseSafety = dHours; break;
                case 3: oh.dOHFireSceneSafety = dHours; break;
                case 4: oh.dOHProtectiveClothing = dHours; break;
                case 5: oh.dOHSCBA = dHours; break;
                case 6: oh.dOHToolEquipSafety = dHours; break;
                case 7: oh.dOHRecentDevelopmentsInSafety = dHours; break;
                case 8: oh.dOHSelfRescueRope = dHours; break;
                case 9: oh.dOHFASTOperations = dHours; break;
                case 10: oh.dOHWorkplaceViolence = dHours; break;
                case 11: oh.dOHBloodAirebornePathogens = dHours; break;
                case 12: oh.dOHHazmatAwareness = dHours; break;
                case 13: oh.dOHRightToKnow = dHours; break;
                case 14: oh.dOHAccountability = dHours; break;
                case 15: oh.dOHSexualHarassment = dHours; break;
                case 16: oh.dOHEMSTopics = dHours; break;
            }
        }

        /// <summary>
        /// Inserts the event with its attendees and driver/operator hours, and sets its new ID on it.
        /// </summary>
        public bool InsertTrainingEvent(TrainingEvent te)
        {
            bool bRetVal = true;
            try
            {
                StringBuilder sbColumns = new StringBuilder("TrainingEventDate, TrainingEventTimeStarted, TrainingEventTimeFinished, TrainingEventHours, TrainingEventSubjectID, " +
                    "TrainingEventTypeID, TrainingEventInstructorID, TrainingEventDescription, HoursPaid, StationAssignmentID, EndDate, CMEHours, CourseName, NFPACategory");
                StringBuilder sbValues = new StringBuilder("@EventDate, @TimeStarted, @TimeFinished, @EventHours, @SubjectID, @TypeID, @InstructorID, @Description, @HoursPaid, " +
                    "@StationAssignmentID, @EndDate, @CMEHours, @CourseName, @NFPACategory");
                foreach (string sColumn in asOSHAColumns)
                {
                    sbColumns.AppendFormat(", {0}", sColumn);
                    sbValues.AppendFormat(", @{0}", sColumn);
                }
                string[] asNames;
                object[] aoValues;
                GetEventValues(te, out asNames, out aoValues);
                ExecuteSQL("INSERT INTO TrainingEvents (" + sbColumns.ToString() + ") VALUES (" + sbValues.ToString() + ")", asNames, aoValues);
                te.iTrainingEventID = Convert.ToInt32(GetTable("SELECT MAX(TrainingEventID) AS NewID FROM TrainingEvents", "TrainingEvents").Rows[0]["NewID"]);
                SaveAttendeesAndHours(te);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Updates the event and replaces its attendees and driver/operator hours with the ones it
        /// holds now.
        /// </summary>
        public bool UpdateTrainingEvent(TrainingEvent te)
        {
            bool bRetVal = true;
            try
            {
                StringBuilder sb = new StringBuilder("UPDATE TrainingEvents SET TrainingEventDate = @EventDate, TrainingEventTimeStarted = @TimeStarted, " +
                    "TrainingEventTimeFinished = @TimeFinished, TrainingEventHours = @EventHours, TrainingEventSubjectID = @SubjectID, TrainingEventTypeID = @TypeID, " +
                    "TrainingEventInstructorID = @InstructorID, TrainingEventDescription = @Description, HoursPaid = @HoursPaid, StationAssignmentID = @StationAssignmentID, " +
                    "EndDate = @EndDate, CMEHours = @CMEHours, CourseName = @CourseName, NFPACategory = @NFPACategory");
                foreach (string sColumn in asOSHAColumns)
                {
                    sb.AppendFormat(", {0} = @{0}", sColumn);
                }
                sb.Append(" WHERE TrainingEventID = @ID");
                string[] asNames;
                object[] aoValues;
                GetEventValues(te, out asNames, out aoValues);
                ExecuteSQL(sb.ToString(), asNames, aoValues);
                ExecuteSQL("DELETE FROM TrainingRecords WHERE TrainingRecordEventID = @ID", new string[] { "@ID" }, new object[] { te.iTrainingEventID });
                ExecuteSQL("DELETE FROM DriverOperatorHours WHERE TrainingEventID = @ID", new string[] { "@ID" }, new object[] { te.iTrainingEventID });
                SaveAttendeesAndHours(te);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Deletes the event with its attendees, driver/operator hours and file captions.
        /// </summary>
        public bool DeleteTrainingEvent(int iTrainingEventID)
        {
            bool bRetVal = true;
            try
            {
                string[] asNames = new string[] { "@ID" };
                object[] aoValues = new object[] { iTrainingEventID };
                ExecuteSQL("DELETE FROM TrainingRecords WHERE TrainingRecordEventID = @ID", asNames, aoValues);
                ExecuteSQL("DELETE FROM DriverOperatorHours WHERE TrainingEventID = @ID", asNames, aoValues);
                ExecuteSQL("DELETE FROM TrainingFileCaptions WHERE TrainingEventID = @ID", asNames, aoValues);
                ExecuteSQL("DELETE FROM TrainingEvents WHERE TrainingEventID = @ID", asNames, aoValues);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// The placeholder names are in the order they stand in the INSERT and UPDATE texts, @ID last.
        /// The date is written without its time, so the reports' date ranges take the whole day.
        /// </summary>
        private void GetEventValues(TrainingEvent te, out string[] asNames, out object[] aoValues)
        {
            List<string> listNames = new List<string> { "@EventDate", "@TimeStarted", "@TimeFinished", "@EventHours", "@SubjectID", "@TypeID", "@InstructorID",
                "@Description", "@HoursPaid", "@StationAssignmentID", "@EndDate", "@CMEHours", "@CourseName", "@NFPACategory" };
            List<object> listValues = new List<object> { te.dtEventDate.Date, te.sTimeStarted, te.sTimeFinished, te.sHours, te.iSubjectID, te.iEventTypeID,
                te.iInstructorID, te.sDescription, te.dHoursPaid, te.iStationAssignmentID, te.dtEndDate == DateTime.MinValue ? te.dtEndDate : te.dtEndDate.Date,
                te.dCMEHours, te.sCourseName, te.iNFPACategory };
            double[] adOSHA = GetOSHAHours(te.ohHours);
            for (int i = 0; i < asOSHAColumns.Length; i++)
            {
                listNames.Add("@" + asOSHAColumns[i]);
                listValues.Add(adOSHA[i]);
            }
            listNames.Add("@ID");
            listValues.Add(te.iTrainingEventID);
            asNames = listNames.ToArray();
            aoValues = listValues.ToArray();
        }

        private void SaveAttendeesAndHours(TrainingEvent te)
        {
            foreach (int iFFID in te.listFFIDs)
            {
                ExecuteSQL("INSERT INTO TrainingRecords (TrainingRecordEventID, TrainingRecordFFID) VALUES (@ID, @FFID)", new string[] { "@ID", "@FFID" },
                    new object[] { te.iTrainingEventID, iFFID });
            }
            foreach (DriverOperatorHours doh in te.listDriverOperatorHours)
            {
                ExecuteSQL("INSERT INTO DriverOperatorHours (TrainingEventID, ApparatusID, FFID, Activity, Hours) VALUES (@ID, @ApparatusID, @FFID, @Activity, @Hours)",
                    new string[] { "@ID", "@ApparatusID", "@FFID", "@Activity", "@Hours" }, new object[] { te.iTrainingEventID, doh.iApparatusID, doh.iFFID, doh.sActivity, doh.dHours });
            }
        }

        /// <summary>
        /// The course names entered on training events, each once.
        /// </summary>
        public bool GetCourseNames(ref List<string> listCourseNames)
        {
            bool bRetVal = true;
            try
            {
                foreach (DataRow dr in GetTable("SELECT DISTINCT CourseName FROM TrainingEvents WHERE CourseName <> '' ORDER BY CourseName", "TrainingEvents").Rows)
                {
                    listCourseNames.Add(dr["CourseName"].ToString().Trim());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        public bool GetTrainingFileCaptions(ref List<TrainingFileCaption> listTrainingFileCaptions, int iTrainingEventID)
        {
            bool bRetVal = true;
            try
            {
                foreach (DataRow dr in GetTable("SELECT ID, TrainingEventID, FileID, Caption FROM TrainingFileCaptions WHERE TrainingEventID = @ID ORDER BY FileID",
                    "TrainingFileCaptions", new string[] { "@ID" }, new object[] { iTrainingEventID }).Rows)
                {
                    listTrainingFileCaptions.Add(new TrainingFileCaption(Convert.ToInt32(dr["ID"]), iTrainingEventID, Convert.ToInt32(dr["FileID"]), dr["Caption"].ToString()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// " AND TrainingEvents.TrainingEventTypeID IN (…)" for a non-empty list, else nothing.
        /// </summary>
        private static string GetTypeClause(List<int> listTrainingTypeIDs)
        {
            if (listTrainingTypeIDs == null || listTrainingTypeIDs.Count == 0)
            {
                return string.Empty;
            }
            return " AND TrainingEvents.TrainingEventTypeID IN (" + string.Join(",", listTrainingTypeIDs) + ")";
        }
        #endregion

        #region Audit and plumbing
        public bool InsertAuditRecord(string sItem, string sDescription, int iUserID)
        {
            bool bRetVal = true;
            try
            {
                ExecuteSQL(string.Format("INSERT INTO Audit ({0}, Item, Description, FSSModule, UserID) VALUES (@TimeStamp, @Item, @Description, @FSSModule, @UserID)",
                    bIsMySQL ? "TimeStamp" : "[TimeStamp]"), new string[] { "@TimeStamp", "@Item", "@Description", "@FSSModule", "@UserID" },
                    new object[] { DateTime.Now, sItem, sDescription, "Training", iUserID });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        public void CheckConnection()
        {
            if (bIsMySQL && m_MySQLconn.State != ConnectionState.Open)
            {
                try
                {
                    m_MySQLconn.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Could not open database, error: " + ex.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Runs a statement whose values are already in its text. Errors reach the caller.
        /// </summary>
        public void ExecuteSQL(string sSQL)
        {
            ExecuteSQL(sSQL, new string[0], new object[0]);
        }

        /// <summary>
        /// Runs sSQL with its @Name placeholders bound to aoValues. The names are given in the order
        /// they stand in sSQL, since OleDb binds by position (each placeholder becomes ?); a name that
        /// sSQL does not hold is left out. DateTime.MinValue is bound as NULL. Errors reach the
        /// caller.
        /// </summary>
        private void ExecuteSQL(string sSQL, string[] asNames, object[] aoValues)
        {
            CheckConnection();
            using (IDbCommand cmd = CreateCommand(sSQL, asNames, aoValues))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Fills a table from a query, binding its @Name placeholders as ExecuteSQL does.
        /// </summary>
        private DataTable GetTable(string sSQL, string sTable, string[] asNames = null, object[] aoValues = null)
        {
            CheckConnection();
            DataSet ds = new DataSet(sTable);
            using (IDbCommand cmd = CreateCommand(sSQL, asNames ?? new string[0], aoValues ?? new object[0]))
            {
                if (bIsSQLServer)
                {
                    using (SqlDataAdapter da = new SqlDataAdapter((SqlCommand)cmd))
                        da.Fill(ds, sTable);
                }
                else if (bIsMySQL)
                {
                    using (MySqlDataAdapter da = new MySqlDataAdapter((MySqlCommand)cmd))
                        da.Fill(ds, sTable);
                }
                else
                {
                    using (OleDbDataAdapter da = new OleDbDataAdapter((OleDbCommand)cmd))
                        da.Fill(ds, sTable);
                }
            }
            return ds.Tables[0];
        }

        private IDbCommand CreateCommand(string sSQL, string[] asNames, object[] aoValues)
        {
            IDbCommand cmd;
            if (bIsSQLServer)
            {
                cmd = new SqlCommand(sSQL, m_dbSQLconn);
            }
            else if (bIsMySQL)
            {
                cmd = new MySqlCommand(sSQL, m_MySQLconn);
            }
            else
            {
                string sOleDbSQL = sSQL;
                foreach (string sName in asNames)
                {
                    sOleDbSQL = sOleDbSQL.Replace(sName, "?");
                }
                cmd = new OleDbCommand(sOleDbSQL, m_dbconn);
            }
            cmd.CommandTimeout = bIsMySQL ? 600 : 30;
            for (int i = 0; i < asNames.Length; i++)
            {
                if (!sSQL.Contains(asNames[i]))
                {
                    continue;
                }
                IDbDataParameter param = cmd.CreateParameter();
                param.ParameterName = asNames[i];
                param.Value = (aoValues[i] == null || (aoValues[i] is DateTime && (DateTime)aoValues[i] == DateTime.MinValue)) ? DBNull.Value : aoValues[i];
                cmd.Parameters.Add(param);
            }
            return cmd;
        }

        // A column that is null, or that the table does not have, reads as the default: the
        // personnel, rank and call columns beyond the basic ones are not in every database.
        private static bool IsNull(DataRow dr, string sColumn)
        {
            return !dr.Table.Columns.Contains(sColumn) || dr[sColumn].Equals(DBNull.Value);
        }

        private static int GetInt(DataRow dr, string sColumn, int iDefault)
        {
            return IsNull(dr, sColumn) ? iDefault : Convert.ToInt32(dr[sColumn]);
        }

        private static double GetDouble(DataRow dr, string sColumn)
        {
            return IsNull(dr, sColumn) ? 0.0 : Convert.ToDouble(dr[sColumn]);
        }

        private static bool GetBool(DataRow dr, string sColumn)
        {
            return !IsNull(dr, sColumn) && Convert.ToBoolean(dr[sColumn]);
        }

        private static DateTime GetDate(DataRow dr, string sColumn)
        {
            return IsNull(dr, sColumn) ? DateTime.MinValue : Convert.ToDateTime(dr[sColumn]);
        }

        private static string GetText(DataRow dr, string sColumn)
        {
            return IsNull(dr, sColumn) ? string.Empty : dr[sColumn].ToString().Trim();
        }

        /// <summary>
        /// A date column as a short date, empty when null.
        /// </summary>
        private static string GetDateText(DataRow dr, string sColumn)
        {
            return dr[sColumn].Equals(DBNull.Value) ? string.Empty : Convert.ToDateTime(dr[sColumn]).ToShortDateString();
        }
        #endregion
    }
}
