using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// The apparatus checks plug-in's database calls. It wraps exactly one connection, and the
    /// constructor used decides which: SQL Server and MySQL each set their own flag, and with
    /// neither set every method takes the OleDb (Access) branch. Values go in as parameters named
    /// @p0, @p1… (positional ? markers on OleDb). Readers append to the caller's lists and show a
    /// failure in a message box, returning false.
    /// </summary>
    class SQL
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;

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

        #region Helpers
        /// <summary>
        /// Fills a new dataset with one table from sSQL, binding values to @p0, @p1…. Errors go to
        /// the caller.
        /// </summary>
        private DataSet Fill(string sSQL, string sTable, params object[] values)
        {
            DataSet ds = new DataSet(sTable);
            if (bIsSQLServer)
            {
                using (SqlDataAdapter da = new SqlDataAdapter(sSQL, m_dbSQLconn))
                {
                    for (int i = 0; i < values.Length; i++)
                        da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                    da.Fill(ds, sTable);
                }
            }
            else if (bIsMySQL)
            {
                CheckConnection();
                using (MySqlDataAdapter da = new MySqlDataAdapter(sSQL, m_MySQLconn))
                {
                    for (int i = 0; i < values.Length; i++)
                        da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                    da.Fill(ds, sTable);
                }
            }
            else
            {
                // OleDb binds by position, so the names become ? markers in the same order.
                using (OleDbDataAdapter da = new OleDbDataAdapter(Regex.Replace(sSQL, @"@p\d+", "?"), m_dbconn))
                {
                    for (int i = 0; i < values.Length; i++)
                        da.SelectCommand.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                    da.Fill(ds, sTable);
                }
            }
            return ds;
        }

        /// <summary>
        /// Runs a statement with values bound to @p0, @p1…. Errors go to the caller.
        /// </summary>
        private void Execute(string sSQL, params object[] values)
        {
            CheckConnection();
            if (bIsSQLServer)
            {
                using (SqlCommand cmd = new SqlCommand(sSQL, m_dbSQLconn))
                {
                    for (int i = 0; i < values.Length; i++)
                        cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
            }
            else if (bIsMySQL)
            {
                using (MySqlCommand cmd = new MySqlCommand(sSQL, m_MySQLconn))
                {
                    for (int i = 0; i < values.Length; i++)
                        cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
            }
            else
            {
                using (OleDbCommand cmd = new OleDbCommand(Regex.Replace(sSQL, @"@p\d+", "?"), m_dbconn))
                {
                    for (int i = 0; i < values.Length; i++)
                        cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Runs a statement and shows any error; returns false when it failed.
        /// </summary>
        private bool TryExecute(string sSQL, params object[] values)
        {
            try
            {
                Execute(sSQL, values);
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
        }

        private static DateTime GetDate(DataRow dr, string sColumn)
        {
            return dr[sColumn].Equals(DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(dr[sColumn]);
        }

        private static int GetInt(DataRow dr, string sColumn, int iDefault)
        {
            return dr[sColumn].Equals(DBNull.Value) ? iDefault : Convert.ToInt32(dr[sColumn]);
        }

        private static bool GetBool(DataRow dr, string sColumn)
        {
            return !dr[sColumn].Equals(DBNull.Value) && Convert.ToBoolean(dr[sColumn]);
        }

        private static double GetDouble(DataRow dr, string sColumn)
        {
            return dr[sColumn].Equals(DBNull.Value) ? 0.0 : Convert.ToDouble(dr[sColumn]);
        }
        #endregion

        #region Apparatus, compartments and equipment
        /// <summary>
        /// Loads every apparatus ordered by station and name. When bForCalls is set, units flagged
        /// DoesNotGoOnCalls are left out.
        /// </summary>
        public bool GetApparatusData(ref List<Apparatus> listApparatus, bool bForCalls)
        {
            try
            {
                DataSet ds = Fill("SELECT * FROM Apparatus ORDER BY StationAssignment, Apparatus_Name", "Apparatus");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    bool bDoesNotGoOnCalls = GetBool(row, "DoesNotGoOnCalls");
                    if (bForCalls && bDoesNotGoOnCalls)
                        continue;

                    Apparatus a = new Apparatus(Convert.ToInt32(row["Apparatus_id"]), row["Apparatus_Name"].ToString(), row["Description"].ToString(),
                                                GetBool(row, "IsTruckCheck"), GetBool(row, "FuelLevel"), GetBool(row, "Mileage"), GetBool(row, "PumpHours"),
                                                GetBool(row, "EngineHours"), GetBool(row, "ServiceDue"), GetBool(row, "O2Level"), GetDate(row, "InService"),
                                                row["ApparatusCheckTitle"].ToString(), row["NFIRSID"].ToString(), GetInt(row, "StationAssignment", -1),
                                                GetInt(row, "ReplacementYear", -1), GetInt(row, "ApparatusUse", 0), bDoesNotGoOnCalls, GetBool(row, "OutOfService"));
                    a.iApparatusYear = GetInt(row, "ApparatusYear", -1);
                    a.sApparatusManufacturer = row["ApparatusManufacturer"].ToString();
                    a.sApparatusModel = row["ApparatusModel"].ToString();
                    a.sApparatusVIN = row["ApparatusVIN"].ToString();
                    a.sApparatusNFIRSType = row["ApparatusNFIRSType"].ToString();
                    a.dInvoiceFlatRate = GetDouble(row, "FlatRate");
                    a.dInvoicePerHourRate = GetDouble(row, "PerHourRate");
                    listApparatus.Add(a);
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the fields of the inventory screen's apparatus panel to its Apparatus row.
        /// </summary>
        public bool UpdateApparatus(Apparatus a)
        {
            return TryExecute("UPDATE Apparatus SET Apparatus_Name = @p0, Description = @p1, IsTruckCheck = @p2, FuelLevel = @p3, Mileage = @p4, " +
                              "PumpHours = @p5, EngineHours = @p6, ServiceDue = @p7, O2Level = @p8, InService = @p9, ApparatusCheckTitle = @p10, " +
                              "NFIRSID = @p11, StationAssignment = @p12, ReplacementYear = @p13, DoesNotGoOnCalls = @p14, OutOfService = @p15, " +
                              "ApparatusNFIRSType = @p16, FlatRate = @p17, PerHourRate = @p18 WHERE Apparatus_id = @p19",
                              a.ApparatusName, a.Description, a.IsTruckCheck, a.FuelLevel, a.Mileage, a.PumpHours, a.EngineHours, a.ServiceDue, a.O2Level,
                              a.InService == DateTime.MinValue ? (object)null : a.InService, a.ApparatusCheckTitle, a.NFIRSID,
                              a.StationAssignment, a.ReplacementYear == -1 ? (object)null : a.ReplacementYear, a.bDoesNotGoOnCalls, a.bOutOfService,
                              a.sApparatusNFIRSType, a.dInvoiceFlatRate, a.dInvoicePerHourRate, a.ID);
        }

        public bool GetCompartments(ref List<Compartment> listCompartments)
        {
            try
            {
                DataSet ds = Fill("SELECT * FROM Apparatus_Compartments ORDER BY Apparatus_id, Apparatus_Compartments_Name", "Apparatus_Compartments");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    listCompartments.Add(new Compartment(Convert.ToInt32(row["Apparatus_Compartments_id"]), Convert.ToInt32(row["Apparatus_id"]),
                                                         row["Apparatus_Compartments_Name"].ToString()));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
            return true;
        }

        public bool GetEquipment(ref List<Equipment> listEquipment)
        {
            try
            {
                DataSet ds = Fill("SELECT * FROM Equipment ORDER BY Equipment_Apparatus_id, Equipment_Apparatus_Compartment_id, Equipment_Name", "Equipment");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    listEquipment.Add(new Equipment(Convert.ToInt32(row["Equipment_id"]), GetInt(row, "Equipment_Apparatus_id", -1),
                                                    GetInt(row, "Equipment_Apparatus_Compartment_id", -1), row["Equipment_Name"].ToString(),
                                                    row["Code"].ToString(), row["SerialNumber"].ToString(), row["ItemSize"].ToString(),
                                                    row["Location"].ToString(), GetDouble(row, "Cost"), GetDate(row, "PurchaseDate"),
                                                    row["Description"].ToString()));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
            return true;
        }

        public bool UpdateEquipment(Equipment eq)
        {
            return TryExecute("UPDATE Equipment SET Equipment_Name = @p0, Code = @p1, SerialNumber = @p2, ItemSize = @p3, Location = @p4, Cost = @p5, " +
                              "PurchaseDate = @p6, Description = @p7 WHERE Equipment_id = @p8",
                              eq.Name, eq.Code, eq.SerialNumber, eq.ItemSize, eq.Location, eq.Cost,
                              eq.PurchaseDate == DateTime.MinValue ? (object)null : eq.PurchaseDate, eq.Description, eq.ID);
        }

        /// <summary>
        /// Returns the ID of the Inventory row with all six values, or -1 when there is none.
        /// </summary>
        public int GetInventoryCount(string sItem, string sSerialNumber, string sDescription, string sCode, string sItemSize, string sLocation)
        {
            int iID = -1;
            try
            {
                DataSet ds = Fill("SELECT ID FROM Inventory WHERE Item = @p0 AND SerialNumber = @p1 AND Description = @p2 AND Code = @p3 AND ItemSize = @p4 AND Location = @p5",
                                  "Inventory", sItem, sSerialNumber, sDescription, sCode, sItemSize, sLocation);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    iID = Convert.ToInt32(row["ID"]);
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            return iID;
        }

        /// <summary>
        /// The identity of the last row this connection inserted.
        /// </summary>
        public int GetLastIdentity()
        {
            int iID = -1;
            try
            {
                string sSQL = bIsSQLServer ? "SELECT @@IDENTITY AS ID" : (bIsMySQL ? "SELECT LAST_INSERT_ID() AS ID" : "SELECT @@IDENTITY AS ID");
                DataSet ds = Fill(sSQL, "Identity");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    iID = Convert.ToInt32(row["ID"]);
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            return iID;
        }
        #endregion

        #region Checklists and instructions
        public bool GetApparatusQuestions(int iApparatusID, ref List<ApparatusQuestion> listQuestions)
        {
            try
            {
                DataSet ds = Fill("SELECT * FROM ApparatusQuestions WHERE ApparatusID = @p0 ORDER BY OrderBy, ID", "ApparatusQuestions", iApparatusID);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    listQuestions.Add(new ApparatusQuestion(Convert.ToInt32(row["ID"]), GetInt(row, "ApparatusID", -1), row["ApparatusQuestion"].ToString(),
                                                            GetInt(row, "ApparatusQuestionType", 0), GetBool(row, "Required"), GetInt(row, "OrderBy", -1)));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads every instruction set; ApparatusID -1 is the default set for the schedule and for
        /// apparatus without their own.
        /// </summary>
        public bool GetApparatusInstructions(ref List<ApparatusInstructions> listInstructions)
        {
            try
            {
                DataSet ds = Fill("SELECT * FROM ApparatusInstructions ORDER BY ApparatusID", "ApparatusInstructions");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    listInstructions.Add(new ApparatusInstructions(Convert.ToInt32(row["ID"]), GetInt(row, "ApparatusID", -1), row["Instructions"].ToString()));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stores the instruction set of an apparatus (-1 for the default set), replacing the one
        /// it had.
        /// </summary>
        public bool SaveApparatusInstructions(int iApparatusID, string sInstructions)
        {
            return TryExecute("DELETE FROM ApparatusInstructions WHERE ApparatusID = @p0", iApparatusID)
                && TryExecute("INSERT INTO ApparatusInstructions (ApparatusID, Instructions) VALUES (@p0, @p1)", iApparatusID, sInstructions);
        }

        /// <summary>
        /// Stores a finished check. sParticipants holds the participants' FirefighterIDs separated
        /// by commas, sInventoryReport the answers as CompletedChecksFrm reads them back.
        /// </summary>
        public bool InsertCompletedCheck(DateTime dtTimeStamp, string sApparatus, bool bProblems, string sProblemsText, string sComments, string sParticipants,
                                         string sFuelLevel, string sMileage, string sServiceDue, string sPumpHours, string sEngineHours, string sO2Level,
                                         string sInventoryReport)
        {
            return TryExecute("INSERT INTO Completed_TruckChecks (TimeStamp, Apparatus, Problems, ProblemsText, Comments, Participants, FuelLevel, Mileage, " +
                              "ServiceDue, PumpHours, EngineHours, O2Level, Inventory_Report) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)",
                              dtTimeStamp, sApparatus, bProblems ? 1 : 0, sProblemsText, sComments, sParticipants, sFuelLevel, sMileage,
                              sServiceDue, sPumpHours, sEngineHours, sO2Level, sInventoryReport);
        }

        /// <summary>
        /// Marks the apparatus's latest scheduled check that is due by dtCompleted as complete.
        /// </summary>
        public bool CompleteScheduledCheck(int iApparatusID, DateTime dtCompleted)
        {
            try
            {
                DataSet ds = Fill("SELECT ID FROM Schedule WHERE TruckCheckID = @p0 AND TargetDate <= @p1 ORDER BY TargetDate DESC", "Schedule", iApparatusID, dtCompleted);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Execute("UPDATE Schedule SET IsComplete = 1, CompleteTime = @p0 WHERE ID = @p1", dtCompleted, Convert.ToInt32(ds.Tables[0].Rows[0]["ID"]));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
            return true;
        }
        #endregion

        #region Schedule and groups
        public int GetScheduleCount()
        {
            int iScheduleCount = 0;
            try
            {
                DataSet ds = Fill("SELECT Count(*) AS ScheduleCount FROM Schedule", "Schedule");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    iScheduleCount = Convert.ToInt32(row["ScheduleCount"]);
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            return iScheduleCount;
        }

        /// <summary>
        /// Has no try block, so a database error goes up to the caller (ScheduleFrm's load
        /// catches it).
        /// </summary>
        public int GetGroupCount()
        {
            int iGroupCount = 0;
            DataSet ds = Fill("SELECT Count(*) AS GroupCount FROM Groups", "Groups");
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                iGroupCount = Convert.ToInt32(row["GroupCount"]);
            }
            ds.Dispose();
            return iGroupCount;
        }

        /// <summary>
        /// Loads the groups in GroupID order, each with its members' names and e-mail addresses.
        /// </summary>
        public bool GetGroupInfo(ref List<TCGroup> listGroups)
        {
            try
            {
                DataSet ds = Fill("SELECT * FROM Groups ORDER BY GroupID", "Groups");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    listGroups.Add(new TCGroup(Convert.ToInt32(row["GroupID"]), row["GroupName"].ToString(), row["Color"].ToString()));
                }
                ds.Dispose();

                ds = Fill("SELECT GroupMembers.ID, GroupMembers.GroupID, GroupMembers.FirefighterID, Firefighters.FirstName, Firefighters.LastName, Firefighters.FFEmail " +
                          "FROM GroupMembers INNER JOIN Firefighters ON GroupMembers.FirefighterID = Firefighters.FireFighterID ORDER BY Firefighters.LastName, Firefighters.FirstName", "GroupMembers");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    int iGroupID = Convert.ToInt32(row["GroupID"]);
                    foreach (TCGroup g in listGroups)
                    {
                        if (g.iGroupID == iGroupID)
                        {
                            g.listGroupMembers.Add(new GroupMember(Convert.ToInt32(row["ID"]), iGroupID, Convert.ToInt32(row["FirefighterID"]),
                                                                   row["FirstName"].ToString().Trim() + " " + row["LastName"].ToString().Trim(),
                                                                   row["FFEmail"].ToString().Trim()));
                        }
                    }
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
            return true;
        }

        public bool InsertGroup(string sGroupName, string sColor)
        {
            return TryExecute("INSERT INTO Groups (GroupName, Color) VALUES (@p0, @p1)", sGroupName, sColor);
        }

        public bool UpdateGroup(int iGroupID, string sGroupName, string sColor)
        {
            return TryExecute("UPDATE Groups SET GroupName = @p0, Color = @p1 WHERE GroupID = @p2", sGroupName, sColor, iGroupID);
        }

        /// <summary>
        /// Deletes the group with its members.
        /// </summary>
        public bool DeleteGroup(int iGroupID)
        {
            return TryExecute("DELETE FROM GroupMembers WHERE GroupID = @p0", iGroupID)
                && TryExecute("DELETE FROM Groups WHERE GroupID = @p0", iGroupID);
        }

        public bool InsertGroupMember(int iGroupID, int iFirefighterID)
        {
            return TryExecute("INSERT INTO GroupMembers (GroupID, FirefighterID) VALUES (@p0, @p1)", iGroupID, iFirefighterID);
        }

        public bool DeleteGroupMember(int iGroupMemberID)
        {
            return TryExecute("DELETE FROM GroupMembers WHERE ID = @p0", iGroupMemberID);
        }
        #endregion

        #region Personnel
        /// <summary>
        /// Loads the roster with each member's rank name. iPersonnelOrderBy 0 sorts by last then
        /// first name, any other value by department FFID. The flags leave out the middle initial,
        /// the station and the suffix when false.
        /// </summary>
        public bool GetFirefighters(ref List<Firefighter> listFFs, bool bIncludeInactive, int iPersonnelOrderBy, bool bIncludeMI,
                                    bool bIncludeStationAssignment = true, bool bIncludeSuffix = true)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append("SELECT Firefighters.*, Ranks.RankName FROM Firefighters INNER JOIN Ranks ON Firefighters.FFRankID = Ranks.ID");
                if (!bIncludeInactive)
                    sbSQL.Append(" WHERE IsActive = @p0");
                sbSQL.Append(iPersonnelOrderBy == 0 ? " ORDER BY LastName, FirstName" : " ORDER BY FFID");

                DataSet ds = bIncludeInactive ? Fill(sbSQL.ToString(), "Firefighters") : Fill(sbSQL.ToString(), "Firefighters", true);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Firefighter ff = new Firefighter(Convert.ToInt32(row["FireFighterID"]), row["FFID"].ToString().Trim(), string.Empty,
                                                     row["FirstName"].ToString().Trim(), row["LastName"].ToString().Trim(),
                                                     bIncludeMI ? row["MI"].ToString().Trim() : string.Empty, row["FFEmail"].ToString().Trim(), string.Empty,
                                                     Convert.ToInt32(row["FFRankID"]), row["RankName"].ToString().Trim(), GetBool(row, "IsActive"),
                                                     string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                                                     DateTime.MinValue, DateTime.MinValue, string.Empty, string.Empty,
                                                     bIncludeStationAssignment ? GetInt(row, "StationAssignment", -1) : -1,
                                                     bIncludeSuffix ? row["Suffix"].ToString() : string.Empty, 0, string.Empty, string.Empty,
                                                     DateTime.MinValue, -1, 0, 0, 0, string.Empty, -1, string.Empty, -1, -1, DateTime.MinValue, string.Empty);
                    listFFs.Add(ff);
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
            return true;
        }

        public bool GetRanks(ref List<FFRank> listRanks)
        {
            try
            {
                DataSet ds = Fill("SELECT * FROM Ranks ORDER BY DisplayOrder, RankName", "Ranks");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    listRanks.Add(new FFRank(Convert.ToInt32(row["ID"]), row["RankName"].ToString(), 0.0, 0.0, false,
                                             GetInt(row, "DisplayOrder", 0), string.Empty));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the table "NFIRSSettings" inside the caller's dataset, sorted by Type, then
        /// Setting.
        /// </summary>
        public bool GetNFIRSSettings(ref DataSet dsSettings)
        {
            try
            {
                DataSet ds = Fill("SELECT * FROM NFIRSSettings ORDER BY Type, Setting", "NFIRSSettings");
                dsSettings.Merge(ds.Tables[0]);
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The NFIRSSettings rows of Type "Assignments", each settings row's ID as the station ID.
        /// </summary>
        public void GetStationAssignments(ref List<StationAssignment> listStationAssignments)
        {
            DataSet dsNFIRSSettings = new DataSet("NFIRSSettings");
            GetNFIRSSettings(ref dsNFIRSSettings);
            if (dsNFIRSSettings.Tables.Count > 0)
            {
                foreach (DataRow dr in dsNFIRSSettings.Tables[0].Rows)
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
        }
        #endregion

        #region Problems
        /// <summary>
        /// Loads the reported problems, newest first; open ones only unless bIncludeFixed.
        /// </summary>
        public bool GetApparatusProblems(ref List<ApparatusProblem> listProblems, bool bIncludeFixed)
        {
            try
            {
                DataSet ds = bIncludeFixed ? Fill("SELECT * FROM ApparatusProblems ORDER BY DateReported DESC, ID DESC", "ApparatusProblems")
                                           : Fill("SELECT * FROM ApparatusProblems WHERE Fixed = @p0 ORDER BY DateReported DESC, ID DESC", "ApparatusProblems", false);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    listProblems.Add(new ApparatusProblem(Convert.ToInt32(row["ID"]), GetInt(row, "ApparatusID", -1), row["Equipment"].ToString(),
                                                          GetDate(row, "DateReported"), row["Problem"].ToString(), GetInt(row, "AssignedToID", -1),
                                                          GetBool(row, "Fixed"), GetDate(row, "DateFixed"), row["Resolution"].ToString(),
                                                          GetInt(row, "ReportedByID", -1)));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
            return true;
        }

        public bool InsertApparatusProblem(ApparatusProblem p)
        {
            return TryExecute("INSERT INTO ApparatusProblems (ApparatusID, Equipment, DateReported, Problem, AssignedToID, Fixed, DateFixed, Resolution, ReportedByID) " +
                              "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                              p.ApparatusID, p.Equipment, p.DateReported, p.Problem, p.AssignedToID, p.Fixed,
                              p.DateFixed == DateTime.MinValue ? (object)null : p.DateFixed, p.Resolution, p.ReportedByID);
        }

        public bool UpdateApparatusProblem(ApparatusProblem p)
        {
            return TryExecute("UPDATE ApparatusProblems SET ApparatusID = @p0, Equipment = @p1, Problem = @p2, AssignedToID = @p3, Fixed = @p4, DateFixed = @p5, " +
                              "Resolution = @p6 WHERE ID = @p7",
                              p.ApparatusID, p.Equipment, p.Problem, p.AssignedToID, p.Fixed,
                              p.DateFixed == DateTime.MinValue ? (object)null : p.DateFixed, p.Resolution, p.ID);
        }

        public bool DeleteApparatusProblem(int iProblemID)
        {
            return TryExecute("DELETE FROM ApparatusProblems WHERE ID = @p0", iProblemID);
        }
        #endregion

        #region Maintenance and pump tests
        /// <summary>
        /// Loads the maintenance records of one item (an apparatus name), or of every item when
        /// sItem is empty, newest first.
        /// </summary>
        public bool GetMaintenanceRecords(ref List<MaintenanceRecord> listMaintenanceRecords, string sItem)
        {
            try
            {
                DataSet ds = sItem.Length == 0 ? Fill("SELECT * FROM MaintenanceRecords ORDER BY DateCompleted DESC", "MaintenanceRecords")
                                               : Fill("SELECT * FROM MaintenanceRecords WHERE Item = @p0 ORDER BY DateCompleted DESC", "MaintenanceRecords", sItem);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    MaintenanceRecord mr = new MaintenanceRecord();
                    mr.iID = Convert.ToInt32(row["ID"]);
                    mr.dtDate = GetDate(row, "DateCompleted");
                    mr.sItem = row["Item"].ToString();
                    mr.sDescription = row["Description"].ToString();
                    mr.dCost = GetDouble(row, "Cost");
                    mr.dHours = GetDouble(row, "Hours");
                    mr.dMileage = GetDouble(row, "Mileage");
                    mr.sPersonnel = row["Personnel"].ToString();
                    mr.sAmountUsed = row["AmountUsed"].ToString();
                    listMaintenanceRecords.Add(mr);
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
            return true;
        }

        public bool InsertMaintenanceRecord(MaintenanceRecord mr)
        {
            return TryExecute("INSERT INTO MaintenanceRecords (DateCompleted, Item, Description, Cost, Hours, Mileage, Personnel, AmountUsed) " +
                              "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                              mr.dtDate, mr.sItem, mr.sDescription, mr.dCost, mr.dHours, mr.dMileage, mr.sPersonnel, mr.sAmountUsed);
        }

        public bool UpdateMaintenanceRecord(MaintenanceRecord mr)
        {
            return TryExecute("UPDATE MaintenanceRecords SET DateCompleted = @p0, Item = @p1, Description = @p2, Cost = @p3, Hours = @p4, Mileage = @p5, " +
                              "Personnel = @p6, AmountUsed = @p7 WHERE ID = @p8",
                              mr.dtDate, mr.sItem, mr.sDescription, mr.dCost, mr.dHours, mr.dMileage, mr.sPersonnel, mr.sAmountUsed, mr.iID);
        }

        public bool DeleteMaintenanceRecord(int iID)
        {
            return TryExecute("DELETE FROM MaintenanceRecords WHERE ID = @p0", iID);
        }

        /// <summary>
        /// Fills the table "ApparatusServiceTesting" with the pump tests of one apparatus, newest
        /// first.
        /// </summary>
        public bool GetPumpTests(ref DataSet dsTests, int iApparatusID)
        {
            try
            {
                DataSet ds = Fill("SELECT * FROM ApparatusServiceTesting WHERE ApparatusID = @p0 ORDER BY TestDate DESC, ID DESC", "ApparatusServiceTesting", iApparatusID);
                dsTests.Merge(ds.Tables[0]);
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
            return true;
        }

        public bool InsertPumpTest(int iApparatusID, DateTime dtTestDate, string sTestedBy, double dGPM, double dPSI, double dRPM, bool bPassed, string sNotes)
        {
            return TryExecute("INSERT INTO ApparatusServiceTesting (ApparatusID, TestDate, TestedBy, GPM, PSI, RPM, Passed, Notes) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                              iApparatusID, dtTestDate, sTestedBy, dGPM, dPSI, dRPM, bPassed, sNotes);
        }

        public bool DeletePumpTest(int iID)
        {
            return TryExecute("DELETE FROM ApparatusServiceTesting WHERE ID = @p0", iID);
        }
        #endregion

        #region Files
        /// <summary>
        /// Fills the table "ApparatusFileCaptions" with the captions of one apparatus's files.
        /// </summary>
        public bool GetApparatusFileCaptions(ref DataSet dsCaptions, int iApparatusID)
        {
            try
            {
                DataSet ds = Fill("SELECT * FROM ApparatusFileCaptions WHERE ApparatusID = @p0 ORDER BY FileName", "ApparatusFileCaptions", iApparatusID);
                dsCaptions.Merge(ds.Tables[0]);
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stores the caption of a file, replacing the one it had.
        /// </summary>
        public bool SaveApparatusFileCaption(int iApparatusID, string sFileName, string sCaption)
        {
            return TryExecute("DELETE FROM ApparatusFileCaptions WHERE ApparatusID = @p0 AND FileName = @p1", iApparatusID, sFileName)
                && TryExecute("INSERT INTO ApparatusFileCaptions (ApparatusID, FileName, Caption) VALUES (@p0, @p1, @p2)", iApparatusID, sFileName, sCaption);
        }

        public bool DeleteApparatusFileCaption(int iApparatusID, string sFileName)
        {
            return TryExecute("DELETE FROM ApparatusFileCaptions WHERE ApparatusID = @p0 AND FileName = @p1", iApparatusID, sFileName);
        }
        #endregion

        #region Audit, connection and statements
        public bool InsertAuditRecord(string sItem, string sDescription, int iUserID)
        {
            return TryExecute("INSERT INTO Audit (" + (bIsMySQL ? "TimeStamp" : "[TimeStamp]") + ", Item, Description, FSSModule, UserID) VALUES (@p0, @p1, @p2, @p3, @p4)",
                              DateTime.Now, sItem, sDescription, "Apparatus", iUserID);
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
        /// Runs a statement the caller built; errors go to the caller.
        /// </summary>
        public void ExecuteSQL(string sSQL)
        {
            Execute(sSQL);
        }
        #endregion
    }
}
