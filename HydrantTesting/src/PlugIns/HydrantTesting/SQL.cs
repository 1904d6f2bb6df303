/*
 * Reads and writes hydrant, inspection, water supply, file caption and settings data through
 * whichever one of three connections was passed in: OleDb, SQL Server or MySQL. Each read builds
 * its query, fills a DataSet through that provider's adapter, turns the rows into application
 * objects and appends them to a list the caller passes by ref; errors are shown in a message box
 * and returned as false. Writes go through the ExecuteSQL overload with named placeholders, which
 * binds values the way each provider expects. The MySQL connection is opened by its constructor
 * and checked again by CheckConnection before each write. GetHydrants calls GetHydrantInspections
 * to attach each hydrant's inspections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

#region Added

using System.Data;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

#endregion

namespace FentaRen.PlugIns.HydrantTesting
{
    /// <summary>
    /// Every method picks its provider from the two flags: SQL Server first, then MySQL, and OleDb
    /// when neither is set.
    /// </summary>
    class SQL
    {
        /// <summary>
        /// Only one of the three connections is set, by whichever constructor ran; the other two
        /// stay null, and the flags keep every branch away from them.
        /// </summary>
        OleDbConnection m_dbconn;
        SqlConnection m_dbSQLconn;
        MySqlConnection m_MySQLconn;
        /// <summary>
        /// Both flags false means OleDb; each constructor sets at most one of them to true.
        /// </summary>
        bool bIsSQLServer;
        bool bIsMySQL;

        /// <summary>
        /// Leaves both flags false. The connection is not opened here: adapter Fill opens and
        /// closes a closed connection by itself, but ExecuteNonQuery in ExecuteSQL needs it open
        /// beforehand.
        /// </summary>
        public SQL(OleDbConnection dbconn)
        {
            this.m_dbconn = dbconn;
        }

        /// <summary>
        /// As with OleDb, only the MySQL constructor opens its connection, so a SQL Server
        /// connection must already be open before any ExecuteSQL call.
        /// </summary>
        public SQL(SqlConnection dbSQLconn)
        {
            this.m_dbSQLconn = dbSQLconn;
            this.bIsSQLServer = true;
        }

        public SQL(MySqlConnection mySQLconn)
        {
            this.m_MySQLconn = mySQLconn;
            this.bIsMySQL = true;
            // Opens the MySQL connection straight away. A failure is shown in a message box rather
            // than thrown, so construction still completes, leaving the connection closed.
            CheckConnection();
        }

        /// <summary>
        /// Adds the NFIRSSettings rows, sorted by Type then Setting, to the table of that name in
        /// the caller's DataSet, and creates that table on the first fill. The DataSet belongs to
        /// the caller, so it is not disposed here; on error the method returns false after the
        /// message.
        /// </summary>
        public bool GetNFIRSSettings(ref DataSet dsSettings)
        {
            bool bResult = true;
            try
            {
                StringBuilder sbSql = new StringBuilder();

                sbSql.Append("SELECT * FROM NFIRSSettings ORDER BY Type, Setting");

                if (bIsSQLServer)
                {
                    SqlDataAdapter adapter = new SqlDataAdapter(sbSql.ToString(), m_dbSQLconn);
                    // Fill adds its rows to any NFIRSSettings table the DataSet already holds, so
                    // reusing a filled DataSet repeats the rows.
                    adapter.Fill(dsSettings, "NFIRSSettings");
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    MySqlDataAdapter adapter = new MySqlDataAdapter(sbSql.ToString(), m_MySQLconn);
                    adapter.Fill(dsSettings, "NFIRSSettings");
                    adapter.Dispose();
                }
                else
                {
                    OleDbDataAdapter adapter = new OleDbDataAdapter(sbSql.ToString(), m_dbconn);
                    adapter.Fill(dsSettings, "NFIRSSettings");
                    adapter.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and turned into a false result, never rethrown;
                // most read methods below end the same way.
                MessageBox.Show(ex.Message);
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Builds the list from the settings rows whose Type is exactly "Assignments", using each
        /// row's ID and Setting, and appends to the list without clearing it. The bool from
        /// GetNFIRSSettings is not checked; the table and row checks below mean a read that
        /// produced nothing adds nothing.
        /// </summary>
        public void GetStationAssignments(ref List<StationAssignment> listStationAssignments)
        {
            DataSet dsSettings = new DataSet("NFIRSSettings");
            this.GetNFIRSSettings(ref dsSettings);

            if (dsSettings.Tables.Count > 0)
            {
                DataTable dtSettings = dsSettings.Tables[0];

                if (dtSettings.Rows.Count > 0)
                {
                    foreach (DataRow row in dtSettings.Rows)
                    {
                        string sType = row["Type"].ToString();

                        // The comparison is ordinal and case-sensitive, so a Type of "assignments"
                        // would not match.
                        if (sType == "Assignments")
                        {
                            StationAssignment objStationAssignment = new StationAssignment();
                            // ID must be non-null and numeric or Convert throws; this method has
                            // no try block, so that exception reaches the caller.
                            objStationAssignment.iID = Convert.ToInt32(row["ID"]);
                            objStationAssignment.sAssignment = row["Setting"].ToString();

                            listStationAssignments.Add(objStationAssignment);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when at least one hydrant has the given water supply type. The result is
        /// also false when the query fails, after the message box, so a caller cannot tell "none"
        /// from "error".
        /// </summary>
        public bool CheckForHydrantWithWaterSupply(string sWaterSupplyType)
        {
            bool bResult = false;
            try
            {
                StringBuilder sbSql = new StringBuilder();

                // MySQL gets LIMIT 1 because it has no TOP; SQL Server and Access both accept
                // SELECT TOP 1.
                if (this.bIsMySQL)
                {
                    sbSql.Append("SELECT ID FROM Hydrants WHERE WaterSupplyType = @WaterSupplyType LIMIT 1");
                }
                else
                {
                    sbSql.Append("SELECT TOP 1 ID FROM Hydrants WHERE WaterSupplyType = @WaterSupplyType");
                }

                DataSet ds = new DataSet("Hydrants");

                // The adapters are declared outside the branches so that the one that was created
                // can be disposed after the rows are read; the other two stay null.
                SqlDataAdapter Sqladapter = null;
                OleDbDataAdapter adapter = null;
                MySqlDataAdapter mySQLadapter = null;

                if (bIsSQLServer)
                {
                    Sqladapter = new SqlDataAdapter(sbSql.ToString(), m_dbSQLconn);
                    // A null type is sent as the empty string, so the parameter always has a
                    // value.
                    Sqladapter.SelectCommand.Parameters.AddWithValue("@WaterSupplyType", sWaterSupplyType ?? string.Empty);
                    Sqladapter.Fill(ds, "Hydrants");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(sbSql.ToString(), m_MySQLconn);
                    mySQLadapter.SelectCommand.Parameters.AddWithValue("@WaterSupplyType", sWaterSupplyType ?? string.Empty);
                    mySQLadapter.Fill(ds, "Hydrants");
                }
                else
                {
                    adapter = new OleDbDataAdapter(sbSql.ToString(), m_dbconn);
                    // OleDb binds by position, not name; with a single parameter the name here is
                    // only a label.
                    adapter.SelectCommand.Parameters.AddWithValue("@WaterSupplyType", sWaterSupplyType ?? string.Empty);
                    adapter.Fill(ds, "Hydrants");
                }

                // The body runs only when a row came back, so one or more rows make the result
                // true; TOP or LIMIT 1 keeps it to at most one row.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    bResult = true;
                }

                if (bIsSQLServer)
                {
                    Sqladapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    adapter.Dispose();
                }

                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return bResult;
        }

        /// <summary>
        /// Appends one WaterSupply per WaterSupplyTypes row, sorted by Description, and returns
        /// false after showing any error; rows added before a failure stay in the list.
        /// </summary>
        public bool GetWaterSupplyTypes(ref List<WaterSupply> listWaterSupplyTypes)
        {
            bool bResult = true;

            try
            {
                StringBuilder sbSql = new StringBuilder();

                // AppendFormat with no arguments acts like Append only while the text has no
                // braces; a literal { or } added here would make it throw a FormatException.
                sbSql.AppendFormat("SELECT ID, Description FROM WaterSupplyTypes ORDER BY Description");

                DataSet ds = new DataSet("WaterSupplyTypes");

                SqlDataAdapter Sqladapter = null;
                OleDbDataAdapter adapter = null;
                MySqlDataAdapter mySQLadapter = null;

                if (bIsSQLServer)
                {
                    Sqladapter = new SqlDataAdapter(sbSql.ToString(), m_dbSQLconn);
                    Sqladapter.Fill(ds, "WaterSupplyTypes");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(sbSql.ToString(), m_MySQLconn);
                    mySQLadapter.Fill(ds, "WaterSupplyTypes");
                }
                else
                {
                    adapter = new OleDbDataAdapter(sbSql.ToString(), m_dbconn);
                    adapter.Fill(ds, "WaterSupplyTypes");
                }

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    WaterSupply objWaterSupply = new WaterSupply();
                    // The ID is parsed from its string form, so a NULL ID becomes an empty string,
                    // throws a FormatException and ends the read with false.
                    objWaterSupply.m_iID = Convert.ToInt32(row["ID"].ToString());
                    objWaterSupply.m_sDescription = row["Description"].ToString();
                    
                    listWaterSupplyTypes.Add(objWaterSupply);
                }

                if (bIsSQLServer)
                {
                    Sqladapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    adapter.Dispose();
                }

                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Runs the caller's query sSQL as given, maps each row to a Hydrant, and then attaches the
        /// inspections from the last iNumInspectionDays days. The query must return ID,
        /// Description, BodyColor, CapsColor, NumOutlets, Latitude, Longitude, OutOfService,
        /// MonitorHydrant, WaterFlow, WaterSupplyType, Address, HydrantMake, HydrantYear and
        /// StationAssignmentID; a missing column throws, and the method returns false.
        /// </summary>
        public bool GetHydrants(ref List<Hydrant> listHydrants, string sSQL, int iNumInspectionDays)
        {
            bool bResult = true;

            try
            {
                DataSet ds = new DataSet("Hydrants");

                SqlDataAdapter Sqladapter = null;
                OleDbDataAdapter adapter = null;
                MySqlDataAdapter mySQLadapter = null;

                if (bIsSQLServer)
                {
                    Sqladapter = new SqlDataAdapter(sSQL, m_dbSQLconn);
                    Sqladapter.Fill(ds, "Hydrants");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(sSQL, m_MySQLconn);
                    // Only MySQL gets a longer timeout here; the SQL Server and OleDb adapters
                    // keep their commands' default.
                    mySQLadapter.SelectCommand.CommandTimeout = 600;    // 10 minute timeout
                    mySQLadapter.Fill(ds, "Hydrants");
                }
                else
                {
                    adapter = new OleDbDataAdapter(sSQL, m_dbconn);
                    adapter.Fill(ds, "Hydrants");
                }

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // NULL columns get placeholder values: 0 for coordinates, false for the two
                    // flags, -1 for flow, year and station assignment, and empty for make.
                    // SaveHydrant turns 0 and -1 back into NULL, so reading and writing agree.
                    double dLat = 0;
                    if (row["Latitude"] != System.DBNull.Value)
                    {
                        dLat = Convert.ToDouble(row["Latitude"]);
                    }

                    double dLon = 0;
                    if (row["Longitude"] != System.DBNull.Value)
                    {
                        dLon = Convert.ToDouble(row["Longitude"]);
                    }

                    bool bOutOfService = false;
                    if (row["OutOfService"] != System.DBNull.Value)
                    {
                        bOutOfService = Convert.ToBoolean(row["OutOfService"]);
                    }

                    bool bMonitorHydrant = false;
                    if (row["MonitorHydrant"] != System.DBNull.Value)
                    {
                        bMonitorHydrant = Convert.ToBoolean(row["MonitorHydrant"]);
                    }

                    int iFlow = -1;
                    if (row["WaterFlow"] != System.DBNull.Value)
                    {
                        iFlow = Convert.ToInt32(row["WaterFlow"]);
                    }

                    string sMake = string.Empty;
                    if (row["HydrantMake"] != System.DBNull.Value)
                    {
                        sMake = row["HydrantMake"].ToString();
                    }

                    int iYear = -1;
                    if (row["HydrantYear"] != System.DBNull.Value)
                    {
                        iYear = Convert.ToInt32(row["HydrantYear"]);
                    }

                    int iStationAssignmentID = -1;
                    if (row["StationAssignmentID"] != System.DBNull.Value)
                    {
                        iStationAssignmentID = Convert.ToInt32(row["StationAssignmentID"]);
                    }

                    // ID must be non-null. The other text columns go through ToString, which gives
                    // an empty string for a NULL.
                    Hydrant objHydrant = new Hydrant(Convert.ToInt32(row["ID"]), row["Description"].ToString(),
                                                     row["BodyColor"].ToString(), row["CapsColor"].ToString(),
                                                     row["NumOutlets"].ToString(), dLat, dLon, bOutOfService,
                                                     bMonitorHydrant, iFlow, row["WaterSupplyType"].ToString(),
                                                     row["Address"].ToString(), sMake, iYear, iStationAssignmentID);

                    listHydrants.Add(objHydrant);
                }

                if (bIsSQLServer)
                {
                    Sqladapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    adapter.Dispose();
                }

                // The hydrant DataSet is released before the second query, so from here on only
                // the Hydrant objects carry its data.
                ds.Dispose();

                // Get the hydrant inspections and assign them to their hydrants.
                List<HydrantInspection> listHydrantInspections = new List<HydrantInspection>();
                // Its bool is not checked. If the inspection read fails, its own message box
                // appears and the hydrants are returned without inspections, still with true.
                GetHydrantInspections(ref listHydrantInspections, iNumInspectionDays);

                // Every hydrant is compared with every inspection, so the cost is hydrants times
                // inspections; for example, 2,000 hydrants and 10,000 inspections make 20 million
                // comparisons. Inspections arrive sorted by HydrantID and then newest first, so
                // each hydrant's listInspections ends up newest first.
                foreach (Hydrant objHydrant in listHydrants)
                {
                    foreach (HydrantInspection objHydrantInspection in listHydrantInspections)
                    {
                        if (objHydrant.HydrantID == objHydrantInspection.HydrantID)
                        {
                            objHydrant.listInspections.Add(objHydrantInspection);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Appends one HydrantFileCaption per row, ordered by FileID; ID and FileID must be
        /// non-null integers or Convert throws.
        /// </summary>
        public bool GetHydrantFileCaptions(ref List<HydrantFileCaption> listHydrantFileCaptions)
        {
            bool bResult = true;

            try
            {
                StringBuilder sbSql = new StringBuilder();

                sbSql.Append("SELECT * FROM HydrantFileCaptions ORDER BY FileID");

                DataSet ds = new DataSet("HydrantFileCaptions");

                SqlDataAdapter Sqladapter = null;
                OleDbDataAdapter adapter = null;
                MySqlDataAdapter mySQLadapter = null;

                if (bIsSQLServer)
                {
                    Sqladapter = new SqlDataAdapter(sbSql.ToString(), m_dbSQLconn);
                    Sqladapter.Fill(ds, "HydrantFileCaptions");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(sbSql.ToString(), m_MySQLconn);
                    mySQLadapter.Fill(ds, "HydrantFileCaptions");
                }
                else
                {
                    adapter = new OleDbDataAdapter(sbSql.ToString(), m_dbconn);
                    adapter.Fill(ds, "HydrantFileCaptions");
                }

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    HydrantFileCaption objHydrantFileCaption = new HydrantFileCaption(Convert.ToInt32(row["ID"]),
                                                     Convert.ToInt32(row["FileID"]), row["Caption"].ToString());

                    listHydrantFileCaptions.Add(objHydrantFileCaption);
                }

                if (bIsSQLServer)
                {
                    Sqladapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    adapter.Dispose();
                }

                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Reads each inspection joined with its hydrant's current details and appends one
        /// HydrantInspection per row, ordered by hydrant and newest first. A positive
        /// iNumInspectionDays keeps inspections from midnight that many days ago through 23:59:59
        /// today; with 30, the window spans 31 calendar days. Zero or a negative value reads every
        /// inspection.
        /// </summary>
        public bool GetHydrantInspections(ref List<HydrantInspection> listHydrantInspections, int iNumInspectionDays)
        {
            bool bResult = true;

            try
            {
                StringBuilder sbSql = new StringBuilder();

                // Each provider needs its own date literal form, so one query is written out four
                // times; a change to the column list must be made in all four strings.
                if (iNumInspectionDays > 0)
                {
                    if (bIsSQLServer)
                    {
                        // SQL Server gets the unseparated yyyyMMdd date, which it reads the same
                        // way under any language setting.
                        sbSql.AppendFormat("SELECT Hydrants.ID AS HydrantID, Hydrants.Description, Hydrants.BodyColor, Hydrants.CapsColor, Hydrants.NumOutlets, Hydrants.Latitude, Hydrants.Longitude, Hydrants.OutOfService, Hydrants.MonitorHydrant, Hydrants.WaterFlow, Hydrants.WaterSupplytype, Hydrants.Address, Hydrants.HydrantMake, Hydrants.HydrantYear, Hydrants.StationAssignmentID, HydrantInspections.* FROM Hydrants INNER JOIN HydrantInspections ON Hydrants.ID = HydrantInspections.HydrantID WHERE HydrantInspections.InspectionDateTime BETWEEN '{0} 00:00:00' AND '{1} 23:59:59' ORDER BY HydrantInspections.HydrantID, InspectionDateTime DESC", DateTime.Now.AddDays(-iNumInspectionDays).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), DateTime.Now.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                    }
                    else if (bIsMySQL)
                    {
                        // MySQL takes quoted yyyy-MM-dd literals.
                        sbSql.AppendFormat("SELECT Hydrants.ID AS HydrantID, Hydrants.Description, Hydrants.BodyColor, Hydrants.CapsColor, Hydrants.NumOutlets, Hydrants.Latitude, Hydrants.Longitude, Hydrants.OutOfService, Hydrants.MonitorHydrant, Hydrants.WaterFlow, Hydrants.WaterSupplytype, Hydrants.Address, Hydrants.HydrantMake, Hydrants.HydrantYear, Hydrants.StationAssignmentID, HydrantInspections.* FROM Hydrants INNER JOIN HydrantInspections ON Hydrants.ID = HydrantInspections.HydrantID WHERE HydrantInspections.InspectionDateTime BETWEEN '{0} 00:00:00' AND '{1} 23:59:59' ORDER BY HydrantInspections.HydrantID, InspectionDateTime DESC", DateTime.Now.AddDays(-iNumInspectionDays).ToString("yyyy-MM-dd"), DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        // Access wraps date literals in #. It is given MM/dd/yyyy dates,
                        // because Access treats #..# dates as month-first, US style.
                        sbSql.AppendFormat("SELECT Hydrants.ID AS HydrantID, Hydrants.Description, Hydrants.BodyColor, Hydrants.CapsColor, Hydrants.NumOutlets, Hydrants.Latitude, Hydrants.Longitude, Hydrants.OutOfService, Hydrants.MonitorHydrant, Hydrants.WaterFlow, Hydrants.WaterSupplytype, Hydrants.Address, Hydrants.HydrantMake, Hydrants.HydrantYear, Hydrants.StationAssignmentID, HydrantInspections.* FROM Hydrants INNER JOIN HydrantInspections ON Hydrants.ID = HydrantInspections.HydrantID WHERE HydrantInspections.InspectionDateTime BETWEEN #{0} 00:00:00# AND #{1} 23:59:59# ORDER BY HydrantInspections.HydrantID, InspectionDateTime DESC", DateTime.Now.AddDays(-iNumInspectionDays).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), DateTime.Now.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                else
                {
                    sbSql.Append("SELECT Hydrants.ID AS HydrantID, Hydrants.Description, Hydrants.BodyColor, Hydrants.CapsColor, Hydrants.NumOutlets, Hydrants.Latitude, Hydrants.Longitude, Hydrants.OutOfService, Hydrants.MonitorHydrant, Hydrants.WaterFlow, Hydrants.WaterSupplytype, Hydrants.Address, Hydrants.HydrantMake, Hydrants.HydrantYear, Hydrants.StationAssignmentID, HydrantInspections.* FROM Hydrants INNER JOIN HydrantInspections ON Hydrants.ID = HydrantInspections.HydrantID ORDER BY HydrantInspections.HydrantID, InspectionDateTime DESC");
                }

                DataSet ds = new DataSet("HydrantInspections");

                SqlDataAdapter Sqladapter = null;
                OleDbDataAdapter adapter = null;
                MySqlDataAdapter mySQLadapter = null;

                if (bIsSQLServer)
                {
                    Sqladapter = new SqlDataAdapter(sbSql.ToString(), m_dbSQLconn);
                    Sqladapter.Fill(ds, "HydrantInspections");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(sbSql.ToString(), m_MySQLconn);
                    mySQLadapter.Fill(ds, "HydrantInspections");
                }
                else
                {
                    adapter = new OleDbDataAdapter(sbSql.ToString(), m_dbconn);
                    adapter.Fill(ds, "HydrantInspections");
                }

                // Hydrant fields get the same NULL defaults as in GetHydrants. Because Hydrants.ID
                // is aliased to HydrantID, the ID column read below comes from
                // HydrantInspections.* and is the inspection's own key.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    double dLat = 0;
                    if (row["Latitude"] != System.DBNull.Value)
                    {
                        dLat = Convert.ToDouble(row["Latitude"]);
                    }

                    double dLon = 0;
                    if (row["Longitude"] != System.DBNull.Value)
                    {
                        dLon = Convert.ToDouble(row["Longitude"]);
                    }

                    bool bOutOfService = false;
                    if (row["OutOfService"] != System.DBNull.Value)
                    {
                        bOutOfService = Convert.ToBoolean(row["OutOfService"]);
                    }

                    bool bMonitorHydrant = false;
                    if (row["MonitorHydrant"] != System.DBNull.Value)
                    {
                        bMonitorHydrant = Convert.ToBoolean(row["MonitorHydrant"]);
                    }

                    int iFlow = -1;
                    if (row["WaterFlow"] != System.DBNull.Value)
                    {
                        iFlow = Convert.ToInt32(row["WaterFlow"]);
                    }

                    string sMake = string.Empty;
                    if (row["HydrantMake"] != System.DBNull.Value)
                    {
                        sMake = row["HydrantMake"].ToString();
                    }

                    int iYear = -1;
                    if (row["HydrantYear"] != System.DBNull.Value)
                    {
                        iYear = Convert.ToInt32(row["HydrantYear"]);
                    }

                    int iStationAssignmentID = -1;
                    if (row["StationAssignmentID"] != System.DBNull.Value)
                    {
                        iStationAssignmentID = Convert.ToInt32(row["StationAssignmentID"]);
                    }

                    string sProblemStatement = string.Empty;
                    if (row["ProblemStatement"] != System.DBNull.Value)
                    {
                        sProblemStatement = row["ProblemStatement"].ToString();
                    }

                    // InspectionDateTime must be non-null or Convert throws, and each check flag
                    // reads NULL as false. Static, Residual, Pitot, Size, InspectedBy and Comments
                    // stay as text, with NULL read as empty.
                    HydrantInspection objHydrantInspection = new HydrantInspection(Convert.ToInt32(row["ID"]), Convert.ToInt32(row["HydrantID"]),
                                                     row["Description"].ToString(),
                                                     row["BodyColor"].ToString(), row["CapsColor"].ToString(),
                                                     row["NumOutlets"].ToString(), dLat, dLon, bOutOfService,
                                                     bMonitorHydrant, iFlow, row["Address"].ToString(), sMake,
                                                     iYear, iStationAssignmentID, Convert.ToDateTime(row["InspectionDateTime"]),
                                                     (row["Flushed"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["Flushed"])),
                                                     (row["Problems"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["Problems"])),
                                                     (row["IsolationValve"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["IsolationValve"])),
                                                     (row["Obstructed"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["Obstructed"])),
                                                     (row["Damage"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["Damage"])),
                                                     (row["Rust"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["Rust"])),
                                                     (row["Clearance"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["Clearance"])),
                                                     (row["StemOperation"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["StemOperation"])),
                                                     (row["CapsInPlace"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["CapsInPlace"])),
                                                     (row["CapsWear"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["CapsWear"])),
                                                     (row["CapsRust"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["CapsRust"])),
                                                     (row["CapsRemoved"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["CapsRemoved"])),
                                                     (row["CapsTight"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["CapsTight"])),
                                                     (row["CapThreadsLubricated"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["CapThreadsLubricated"])),
                                                     (row["MonitorFullRangeOfMotion"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["MonitorFullRangeOfMotion"])),
                                                     (row["MonitorLubricated"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["MonitorLubricated"])),
                                                     (row["MonitorNozzleFlow"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["MonitorNozzleFlow"])),
                                                     (row["MonitorNozzlePattern"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["MonitorNozzlePattern"])),
                                                     (row["MonitorOperatingValve"].Equals(DBNull.Value) ? false : Convert.ToBoolean(row["MonitorOperatingValve"])),
                                                     row["Static"].ToString(), row["Residual"].ToString(), row["Pitot"].ToString(),
                                                     row["Size"].ToString(), row["InspectedBy"].ToString(), row["Comments"].ToString(),
                                                     sProblemStatement);

                    // The list is appended to, so inspections added before a failing row remain in
                    // it when false is returned.
                    listHydrantInspections.Add(objHydrantInspection);
                }

                if (bIsSQLServer)
                {
                    Sqladapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    adapter.Dispose();
                }

                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Adds one string per row of column sColumn from the caller's query. With a non-empty
        /// sFormat, the value is read as a DateTime and formatted in the current culture, and NULL
        /// rows are skipped; for example, "yyyy" turns each date into its year. With an empty
        /// sFormat every row is added through ToString, so a NULL gives an empty string. A null
        /// sFormat throws inside the try and returns false.
        /// </summary>
        public bool GetHydrantStringList(ref List<string> ls, string sSQL, string sColumn, string sFormat)
        {
            bool bResult = true;
            try
            {
                DataSet ds = new DataSet("List");

                SqlDataAdapter Sqladapter = null;
                OleDbDataAdapter adapter = null;
                MySqlDataAdapter mySQLadapter = null;

                if (bIsSQLServer)
                {
                    Sqladapter = new SqlDataAdapter(sSQL, m_dbSQLconn);
                    Sqladapter.Fill(ds, "List");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(sSQL, m_MySQLconn);
                    mySQLadapter.Fill(ds, "List");
                }
                else
                {
                    adapter = new OleDbDataAdapter(sSQL, m_dbconn);
                    adapter.Fill(ds, "List");
                }

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (sFormat.Length > 0)
                    {
                        if (!(row[sColumn].Equals(DBNull.Value)))
                        {
                            // A value that is not a date throws here; the loop ends with false,
                            // but the strings already added stay in ls.
                            ls.Add(Convert.ToDateTime(row[sColumn]).ToString(sFormat));
                        }
                    }
                    else
                    {
                        ls.Add(row[sColumn].ToString());
                    }
                }

                if (bIsSQLServer)
                {
                    Sqladapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    adapter.Dispose();
                }
                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bResult = false;
            }
            return bResult;
        }

        public bool InsertHydrant(Hydrant h)
        {
            return SaveHydrant("INSERT INTO Hydrants (Description, BodyColor, CapsColor, NumOutlets, Latitude, Longitude, OutOfService, MonitorHydrant, " +
                "WaterFlow, WaterSupplyType, Address, HydrantMake, HydrantYear, StationAssignmentID) VALUES (@Description, @BodyColor, @CapsColor, " +
                "@NumOutlets, @Latitude, @Longitude, @OutOfService, @MonitorHydrant, @WaterFlow, @WaterSupplyType, @Address, @HydrantMake, " +
                "@HydrantYear, @StationAssignmentID)", h);
        }

        /// <summary>
        /// Overwrites every column of the row whose ID equals h.HydrantID. If no row matches,
        /// nothing changes and the method still returns true.
        /// </summary>
        public bool UpdateHydrant(Hydrant h)
        {
            return SaveHydrant("UPDATE Hydrants SET Description = @Description, BodyColor = @BodyColor, CapsColor = @CapsColor, NumOutlets = @NumOutlets, " +
                "Latitude = @Latitude, Longitude = @Longitude, OutOfService = @OutOfService, MonitorHydrant = @MonitorHydrant, WaterFlow = @WaterFlow, " +
                "WaterSupplyType = @WaterSupplyType, Address = @Address, HydrantMake = @HydrantMake, HydrantYear = @HydrantYear, " +
                "StationAssignmentID = @StationAssignmentID WHERE ID = @ID", h);
        }

        /// <summary>
        /// The "not set" values that GetHydrants reads back from NULL (0 coordinates, -1 flow, year
        /// and station assignment) are written as NULL.
        /// </summary>
        private bool SaveHydrant(string sSQL, Hydrant h)
        {
            bool bResult = true;

            try
            {
                // Names and values are paired by index, so both arrays must keep the same order;
                // for example, index 4 pairs @Latitude with h.Latitude, which becomes NULL when it
                // is 0. Only exactly 0 or -1 is mapped, so a real latitude of 0 is also stored as
                // NULL.
                this.ExecuteSQL(sSQL, new string[] { "@Description", "@BodyColor", "@CapsColor", "@NumOutlets", "@Latitude", "@Longitude",
                    "@OutOfService", "@MonitorHydrant", "@WaterFlow", "@WaterSupplyType", "@Address", "@HydrantMake", "@HydrantYear",
                    "@StationAssignmentID", "@ID" },
                    new object[] { h.Description, h.BodyColor, h.CapsColor, h.NumOutlets, h.Latitude == 0 ? (object)DBNull.Value : h.Latitude,
                    h.Longitude == 0 ? (object)DBNull.Value : h.Longitude, h.OutOfService, h.Monitor, h.Flow == -1 ? (object)DBNull.Value : h.Flow,
                    h.WaterSupplyType, h.Address, h.HydrantMake, h.HydrantYear == -1 ? (object)DBNull.Value : h.HydrantYear,
                    h.StationAssignmentID == -1 ? (object)DBNull.Value : h.StationAssignmentID, h.HydrantID });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Stores the inspection's own columns; the hydrant's details that it carries come from
        /// Hydrants when it is read back.
        /// </summary>
        public bool InsertHydrantInspection(HydrantInspection hi)
        {
            bool bResult = true;

            try
            {
                // The 28 names and 28 values line up by index. A field added to the column list
                // needs its placeholder, name and value in matching places. Unlike SaveHydrant, no
                // value is mapped to NULL here.
                this.ExecuteSQL("INSERT INTO HydrantInspections (HydrantID, InspectionDateTime, Flushed, Problems, IsolationValve, Obstructed, Damage, Rust, " +
                    "Clearance, StemOperation, CapsInPlace, CapsWear, CapsRust, CapsRemoved, CapsTight, CapThreadsLubricated, MonitorFullRangeOfMotion, " +
                    "MonitorLubricated, MonitorNozzleFlow, MonitorNozzlePattern, MonitorOperatingValve, Static, Residual, Pitot, Size, InspectedBy, Comments, " +
                    "ProblemStatement) VALUES (@HydrantID, @InspectionDateTime, @Flushed, @Problems, @IsolationValve, @Obstructed, @Damage, @Rust, " +
                    "@Clearance, @StemOperation, @CapsInPlace, @CapsWear, @CapsRust, @CapsRemoved, @CapsTight, @CapThreadsLubricated, " +
                    "@MonitorFullRangeOfMotion, @MonitorLubricated, @MonitorNozzleFlow, @MonitorNozzlePattern, @MonitorOperatingValve, @Static, " +
                    "@Residual, @Pitot, @Size, @InspectedBy, @Comments, @ProblemStatement)",
                    new string[] { "@HydrantID", "@InspectionDateTime", "@Flushed", "@Problems", "@IsolationValve", "@Obstructed", "@Damage", "@Rust",
                    "@Clearance", "@StemOperation", "@CapsInPlace", "@CapsWear", "@CapsRust", "@CapsRemoved", "@CapsTight", "@CapThreadsLubricated",
                    "@MonitorFullRangeOfMotion", "@MonitorLubricated", "@MonitorNozzleFlow", "@MonitorNozzlePattern", "@MonitorOperatingValve",
                    "@Static", "@Residual", "@Pitot", "@Size", "@InspectedBy", "@Comments", "@ProblemStatement" },
                    new object[] { hi.HydrantID, hi.DateTime, hi.Flushed, hi.Problems, hi.IsolationValve, hi.Obstructed, hi.Damage, hi.Rust,
                    hi.Clearance, hi.StemOperation, hi.CapsInPlace, hi.CapsWear, hi.CapsRust, hi.CapsRemoved, hi.CapsTight, hi.CapThreadsLubricated,
                    hi.MonitorFullRangeOfMotion, hi.MonitorLubricated, hi.MonitorNozzleFlow, hi.MonitorNozzlePattern, hi.MonitorOperatingValve,
                    hi.Static, hi.Residual, hi.Pitot, hi.Size, hi.InspectedBy, hi.Comments, hi.ProblemStatement });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Updates the caption of file iFileID where it has one (bHasCaption), else inserts it.
        /// </summary>
        public bool SaveHydrantFileCaption(int iFileID, string sCaption, bool bHasCaption)
        {
            bool bResult = true;

            try
            {
                // For OleDb, the UPDATE binds Caption then FileID and the INSERT binds FileID then
                // Caption, because ExecuteSQL orders values by where each placeholder appears in
                // the text, not by the name array. If bHasCaption is true but no row exists,
                // nothing is saved and the result is still true.
                this.ExecuteSQL(bHasCaption ? "UPDATE HydrantFileCaptions SET Caption = @Caption WHERE FileID = @FileID" :
                    "INSERT INTO HydrantFileCaptions (FileID, Caption) VALUES (@FileID, @Caption)",
                    new string[] { "@FileID", "@Caption" }, new object[] { iFileID, sCaption });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bResult = false;
            }

            return bResult;
        }

        public bool InsertWaterSupplyType(string sDescription)
        {
            bool bResult = true;

            try
            {
                // Adds one row. If the database rejects the insert, the exception is shown and
                // false is returned.
                this.ExecuteSQL("INSERT INTO WaterSupplyTypes (Description) VALUES (@Description)",
                    new string[] { "@Description" }, new object[] { sDescription });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Hydrants name their water source by its description, so the hydrants of the old
        /// description are given the new one.
        /// </summary>
        public bool UpdateWaterSupplyType(int iID, string sOldDescription, string sDescription)
        {
            bool bResult = true;

            try
            {
                // The two statements run separately, with no shared transaction. If the second
                // throws, the type is already renamed while the hydrants keep the old text, and
                // false is returned. For example, renaming "Lake" to "Pond" also moves every
                // hydrant typed "Lake" to "Pond".
                this.ExecuteSQL("UPDATE WaterSupplyTypes SET Description = @Description WHERE ID = @ID",
                    new string[] { "@Description", "@ID" }, new object[] { sDescription, iID });
                this.ExecuteSQL("UPDATE Hydrants SET WaterSupplyType = @Description WHERE WaterSupplyType = @OldDescription",
                    new string[] { "@Description", "@OldDescription" }, new object[] { sDescription, sOldDescription });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Only the MySQL connection is checked; for SQL Server and OleDb this does nothing. Errors
        /// are shown, not thrown, so the caller's next command runs against the still-closed
        /// connection and fails there.
        /// </summary>
        public void CheckConnection()
        {
            if (this.bIsMySQL && m_MySQLconn.State != ConnectionState.Open)
            {
                // Failsafe: try opening up to three times
                try
                {
                    // Open either returns with the connection open, which ends the loop, or
                    // throws, which jumps to the catch. A further attempt happens only if Open
                    // returns without opening; iCheck allows attempts 1 to 3.
                    for (int iCheck = 1; m_MySQLconn.State != ConnectionState.Open && iCheck < 4; iCheck++)
                    {
                        this.m_MySQLconn.Open();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Could not open database, error: " + ex.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs a complete SQL text with no parameters, so any values must already be inside sSQL.
        /// Unlike the read methods, every error is rethrown to the caller and no message box is
        /// shown.
        /// </summary>
        public void ExecuteSQL(string sSQL)
        {
            try
            {
                CheckConnection();

                if (bIsSQLServer)
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlCommand.CommandType = CommandType.Text;
                        // SQL Server and OleDb get 30 seconds; MySQL gets 600 below.
                        sqlCommand.CommandTimeout = 30;
                        sqlCommand.CommandText = sSQL;
                        sqlCommand.Connection = m_dbSQLconn;
                        sqlCommand.ExecuteNonQuery();
                    }
                }
                else if (bIsMySQL)
                {
                    try
                    {
                        using (MySqlCommand sqlCommand = new MySqlCommand())
                        {
                            sqlCommand.CommandTimeout = 600;    // 10 minute timeout
                            sqlCommand.CommandText = sSQL;
                            sqlCommand.Connection = m_MySQLconn;
                            sqlCommand.ExecuteNonQuery();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A syntax error would fail again on any connection, so it is rethrown at
                        // once without the reopen-and-retry path. The test is on message text, so
                        // only an error whose message contains this phrase skips the retry.
                        if (ex.Message.Contains("You have an error in your SQL syntax"))
                        {
                            throw ex;
                        }
                        else
                        {
                            try
                            {
                                // Retries only when the connection is closed or the ping fails.
                                // Any other failure on a live connection is rethrown to the
                                // caller. The retry can run a
                                // statement twice if the first attempt had reached the server.
                                if (m_MySQLconn.State != ConnectionState.Open || !m_MySQLconn.Ping())
                                {
                                    // Try to re-open the connection and re-execute the query
                                    this.m_MySQLconn.Open();

                                    using (MySqlCommand sqlCommand = new MySqlCommand())
                                    {
                                        // The retry gets 90 seconds, not the first attempt's 600.
                                        sqlCommand.CommandTimeout = 90;
                                        sqlCommand.CommandText = sSQL;
                                        sqlCommand.Connection = m_MySQLconn;
                                        sqlCommand.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    throw ex;
                                }
                            }
                            catch (Exception ex2)
                            {
                                // Errors from the reopen or the retry, and the rethrown original,
                                // all pass through here to the outer catch and on to the caller.
                                throw ex2;
                            }
                        }
                    }
                }
                else
                {
                    using (OleDbCommand oleDbCommand = new OleDbCommand())
                    {
                        oleDbCommand.CommandType = CommandType.Text;
                        oleDbCommand.CommandTimeout = 30;
                        oleDbCommand.CommandText = sSQL;
                        oleDbCommand.Connection = m_dbconn;
                        oleDbCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs sSQL with its @Name placeholders bound to the values of the same names; a name
        /// that sSQL does not hold is left out. OleDb binds by position, so there each placeholder
        /// becomes ? and the values are bound in the order the placeholders stand in sSQL.
        /// </summary>
        public void ExecuteSQL(string sSQL, string[] asNames, object[] aoValues)
        {
            // Opens a closed MySQL connection first. SQL Server and OleDb connections must already
            // be open, or ExecuteNonQuery throws.
            CheckConnection();

            System.Data.Common.DbCommand cmd;
            // For OleDb every @word becomes ?; for example, "UPDATE T SET A = @A WHERE ID = @ID"
            // is sent as "UPDATE T SET A = ? WHERE ID = ?".
            if (bIsSQLServer)
                cmd = new SqlCommand(sSQL, m_dbSQLconn);
            else if (bIsMySQL)
                cmd = new MySqlCommand(sSQL, m_MySQLconn);
            else
                cmd = new OleDbCommand(System.Text.RegularExpressions.Regex.Replace(sSQL, @"@\w+", "?"), m_dbconn);

            using (cmd)
            {
                // 600 seconds for MySQL and 30 otherwise. Unlike the other overload, there is no
                // reopen-and-retry.
                cmd.CommandTimeout = bIsMySQL ? 600 : 30;
                // Matches come from the original sSQL in order of position, and that order becomes
                // OleDb's ? order. For OleDb every occurrence adds a parameter, so a name used
                // twice is bound twice, once per ?. SQL Server and MySQL bind by name, so a
                // repeated name is added only once.
                foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(sSQL, @"@\w+"))
                {
                    if ((!bIsSQLServer && !bIsMySQL) || !cmd.Parameters.Contains(m.Value))
                    {
                        System.Data.Common.DbParameter param = cmd.CreateParameter();
                        param.ParameterName = m.Value;
                        // A placeholder missing from asNames makes IndexOf return -1, and the
                        // indexing throws IndexOutOfRangeException. Names in asNames that the text
                        // lacks are never looked up, which is how SaveHydrant's @ID is skipped for
                        // the INSERT.
                        param.Value = aoValues[Array.IndexOf(asNames, m.Value)];
                        cmd.Parameters.Add(param);
                    }
                }
                // Failures are not caught here; every caller in this class catches them, shows the
                // message and returns false.
                cmd.ExecuteNonQuery();
            }
        }

    }
}
