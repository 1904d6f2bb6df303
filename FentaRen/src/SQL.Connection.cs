using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace FentaRen
{
    /// <summary>
    /// Wraps exactly one database connection, and the constructor used decides which one, as the
    /// plug-ins' SQL classes do. With neither flag set, every method takes the OleDb (Access)
    /// branch.
    /// </summary>
    partial class SQL
    {
        //
        //  ***** CLASS VARIABLES
        //
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private Security mySecurity = new Security();

        //
        //  ***** CLASS CONSTRUCTORS
        //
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

        #region Connection and plain statements
        /// <summary>
        /// Opens the MySQL connection when it is not open; the other two kinds are used as handed
        /// over.
        /// </summary>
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
        /// Runs a statement that returns no rows. Errors are shown, not thrown.
        /// </summary>
        public void ExecuteSQL(string sSQL)
        {
            try
            {
                ExecuteNonQuery(sSQL);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Makes a command on the open connection with the values bound as @p0, @p1, … (SQL Server
        /// and MySQL) or by position to "?" (OleDb, which takes the same text with its markers
        /// replaced).
        /// </summary>
        private IDbCommand NewCommand(string sSQL, params object[] values)
        {
            CheckConnection();
            IDbCommand command;
            if (bIsSQLServer)
            {
                command = new SqlCommand(sSQL, m_dbSQLconn);
            }
            else if (bIsMySQL)
            {
                command = new MySqlCommand(sSQL, m_MySQLconn);
            }
            else
            {
                command = new OleDbCommand(Regex.Replace(sSQL, @"@p\d+", "?"), m_dbconn);
            }
            for (int i = 0; i < values.Length; i++)
            {
                IDbDataParameter param = command.CreateParameter();
                param.ParameterName = "@p" + i;
                param.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(param);
            }
            return command;
        }

        private int ExecuteNonQuery(string sSQL, params object[] values)
        {
            using (IDbCommand command = NewCommand(sSQL, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Fills a data set with the rows of a query, in the three-branch way of this class.
        /// </summary>
        private DataSet GetDataSet(string sSQL, string sTable, params object[] values)
        {
            DataSet dataset = new DataSet(sTable);
            using (IDbCommand command = NewCommand(sSQL, values))
            {
                if (bIsSQLServer)
                {
                    using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter((SqlCommand)command))
                        sqlDataAdapter.Fill(dataset, sTable);
                }
                else if (bIsMySQL)
                {
                    using (MySqlDataAdapter MySQLDataAdapter = new MySqlDataAdapter((MySqlCommand)command))
                        MySQLDataAdapter.Fill(dataset, sTable);
                }
                else
                {
                    using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter((OleDbCommand)command))
                        dataAdapter.Fill(dataset, sTable);
                }
            }
            return dataset;
        }

        /// <summary>
        /// The first column of the first row, or null when there is no row or it is NULL.
        /// </summary>
        private object GetScalar(string sSQL, params object[] values)
        {
            using (IDbCommand command = NewCommand(sSQL, values))
            {
                object oValue = command.ExecuteScalar();
                return oValue == DBNull.Value ? null : oValue;
            }
        }
        #endregion

        #region Database version
        /// <summary>
        /// Brings the database up to the shipped schema: on MySQL every Schema/*.sql of the
        /// program's folder is run (each creates only the tables that are missing). The Version
        /// table then holds this program's version, which sVersion reports. SQL Server and Access
        /// databases are kept up by their own tools; their stored version is reported.
        /// </summary>
        public bool UpateDatabase(ref string sVersion)
        {
            string sProgramVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            if (bIsSQLServer)
            {
                sVersion = Convert.ToString(GetScalar("SELECT Version FROM Version"));
            }
            else if (bIsMySQL)
            {
                string sSchemaDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema");
                if (Directory.Exists(sSchemaDir))
                {
                    // The main program's tables first, then the plug-ins' in name order.
                    string sMainSchema = Path.Combine(sSchemaDir, "FentaRen.sql");
                    List<string> sSchemaFiles = new List<string>(Directory.GetFiles(sSchemaDir, "*.sql"));
                    sSchemaFiles.Sort((a, b) => a == sMainSchema ? -1 : b == sMainSchema ? 1 : string.CompareOrdinal(a, b));
                    foreach (string sFile in sSchemaFiles)
                    {
                        new MySqlScript(m_MySQLconn, File.ReadAllText(sFile)).Execute();
                    }
                }
                if (Convert.ToInt32(GetScalar("SELECT COUNT(*) FROM Version")) == 0)
                {
                    ExecuteNonQuery("INSERT INTO Version (Version) VALUES (@p0)", sProgramVersion);
                }
                else
                {
                    ExecuteNonQuery("UPDATE Version SET Version = @p0", sProgramVersion);
                }
                sVersion = sProgramVersion;
            }
            else
            {
                sVersion = Convert.ToString(GetScalar("SELECT Version FROM Version"));
            }
            return true;
        }

        /// <summary>
        /// The version stored in the Version table, empty when none is stored.
        /// </summary>
        public string GetDatabaseVersion()
        {
            string sVersion = string.Empty;
            try
            {
                sVersion = Convert.ToString(GetScalar("SELECT Version FROM Version"));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, string.Empty);
            }
            return sVersion;
        }

        /// <summary>
        /// Records when the database was last backed up (read back by GetLastBackup).
        /// </summary>
        public void SetLastBackup(DateTime dtBackup)
        {
            if (Convert.ToInt32(GetScalar("SELECT COUNT(*) FROM Version")) == 0)
            {
                ExecuteNonQuery("INSERT INTO Version (LastBackup) VALUES (@p0)", dtBackup);
            }
            else
            {
                ExecuteNonQuery("UPDATE Version SET LastBackup = @p0", dtBackup);
            }
        }

        /// <summary>
        /// Backs the database up to sBackupFile: SQL Server writes its own backup there, an Access
        /// database file is copied, and a MySQL database is written out as a script of its tables
        /// and rows that MySqlScript can run again.
        /// </summary>
        public bool BackupDatabase(string sBackupFile)
        {
            bool bResult = true;
            try
            {
                if (bIsSQLServer)
                {
                    ExecuteNonQuery("BACKUP DATABASE [" + m_dbSQLconn.Database + "] TO DISK = @p0", sBackupFile);
                }
                else if (bIsMySQL)
                {
                    using (StreamWriter writer = new StreamWriter(sBackupFile, false, Encoding.UTF8))
                    {
                        DataSet tables = GetDataSet("SHOW TABLES", "Tables");
                        foreach (DataRow table in tables.Tables[0].Rows)
                        {
                            string sTable = table[0].ToString();
                            DataSet create = GetDataSet("SHOW CREATE TABLE `" + sTable + "`", sTable);
                            writer.WriteLine("DROP TABLE IF EXISTS `{0}`;", sTable);
                            writer.WriteLine("{0};", create.Tables[0].Rows[0][1]);
                            DataSet rows = GetDataSet("SELECT * FROM `" + sTable + "`", sTable);
                            foreach (DataRow row in rows.Tables[0].Rows)
                            {
                                List<string> values = new List<string>();
                                foreach (object oValue in row.ItemArray)
                                    values.Add(MySQLLiteral(oValue));
                                writer.WriteLine("INSERT INTO `{0}` VALUES ({1});", sTable, string.Join(", ", values.ToArray()));
                            }
                        }
                    }
                }
                else
                {
                    File.Copy(m_dbconn.DataSource, sBackupFile, true);
                }
                SetLastBackup(DateTime.Now);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Backup Failed");
                bResult = false;
            }
            return bResult;
        }

        private static string MySQLLiteral(object oValue)
        {
            if (oValue == null || oValue == DBNull.Value)
                return "NULL";
            if (oValue is DateTime)
                return "'" + ((DateTime)oValue).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            if (oValue is bool)
                return (bool)oValue ? "1" : "0";
            if (oValue is byte[])
                return "0x" + BitConverter.ToString((byte[])oValue).Replace("-", "");
            if (oValue is IFormattable)
                return ((IFormattable)oValue).ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            return "'" + MySqlHelper.EscapeString(oValue.ToString()) + "'";
        }
        #endregion

        #region Start-up dashboard
        /// <summary>
        /// The latest value of a date column, DateTime.MinValue when the table has none. The table
        /// and column names are the program's own, never user text.
        /// </summary>
        public DateTime GetLastDate(string sTable, string sColumn)
        {
            DateTime dtResult = DateTime.MinValue;
            try
            {
                object oValue = GetScalar("SELECT MAX(" + sColumn + ") FROM " + sTable);
                if (oValue != null)
                    dtResult = Convert.ToDateTime(oValue);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, string.Empty);
            }
            return dtResult;
        }

        /// <summary>
        /// Counts the rows of a query that returns COUNT(*); -1 when it fails.
        /// </summary>
        private int GetCount(string sSQL, params object[] values)
        {
            int iCount = -1;
            try
            {
                iCount = Convert.ToInt32(GetScalar(sSQL, values));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, string.Empty);
            }
            return iCount;
        }

        public int GetNumberOfActiveFFs()
        {
            return GetCount("SELECT COUNT(*) FROM Firefighters WHERE IsActive = @p0", true);
        }

        /// <summary>
        /// Items count as expired once their notice window opens, as ExpItem counts them.
        /// </summary>
        public int GetNumberOfExpiredItems()
        {
            int iExpired = -1;
            try
            {
                DataSet dataset = GetDataSet("SELECT ExpirationDate, DaysNotice FROM Products", "Products");
                iExpired = 0;
                foreach (DataRow row in dataset.Tables[0].Rows)
                {
                    if (row["ExpirationDate"].Equals(DBNull.Value))
                        continue;
                    int iDaysNotice = row["DaysNotice"].Equals(DBNull.Value) ? 0 : Convert.ToInt32(row["DaysNotice"]);
                    if (Convert.ToDateTime(row["ExpirationDate"]).AddDays(-iDaysNotice) <= DateTime.Now)
                        iExpired++;
                }
                dataset.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, string.Empty);
            }
            return iExpired;
        }

        /// <summary>
        /// The date, incident number and call type of the latest call; the values stay as passed
        /// when no call is entered.
        /// </summary>
        public void GetLastCallInformation(ref DateTime dtLastCallDate, ref int iLastIncidentNumber, ref string sLastCallType)
        {
            try
            {
                string sSQL;
                if (bIsMySQL)
                    sSQL = "SELECT Calls.CallDate, Calls.CallIncidentNumber, CallTypes.Type FROM Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID ORDER BY Calls.CallDate DESC, Calls.CallTime DESC LIMIT 1";
                else
                    sSQL = "SELECT TOP 1 Calls.CallDate, Calls.CallIncidentNumber, CallTypes.Type FROM Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID ORDER BY Calls.CallDate DESC, Calls.CallTime DESC";
                DataSet dataset = GetDataSet(sSQL, "Calls");
                foreach (DataRow row in dataset.Tables[0].Rows)
                {
                    dtLastCallDate = Convert.ToDateTime(row["CallDate"]);
                    int iNumber;
                    iLastIncidentNumber = int.TryParse(row["CallIncidentNumber"].ToString(), out iNumber) ? iNumber : 0;
                    sLastCallType = row["Type"].ToString().Trim();
                }
                dataset.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, string.Empty);
            }
        }

        public int GetNumCallsThisYear()
        {
            return GetCount("SELECT COUNT(*) FROM Calls WHERE CallDate >= @p0", new DateTime(DateTime.Now.Year, 1, 1));
        }

        public int GetTotalNumberOfInventoryItems()
        {
            return GetCount("SELECT COUNT(*) FROM Inventory");
        }

        public int GetTotalNumberOfLocations()
        {
            return GetCount("SELECT COUNT(*) FROM Locations");
        }

        /// <summary>
        /// Adds the apparatus, in station and name order. With bOnlyTruckChecks only those that
        /// take apparatus checks are added.
        /// </summary>
        public bool GetApparatusData(ref List<Apparatus> listApparatus, bool bOnlyTruckChecks)
        {
            bool bResult = true;
            try
            {
                DataSet dataset = GetDataSet("SELECT * FROM Apparatus ORDER BY StationAssignment, Apparatus_Name", "Apparatus");
                foreach (DataRow row in dataset.Tables[0].Rows)
                {
                    Apparatus a = new Apparatus(Convert.ToInt32(row["Apparatus_id"]), row["Apparatus_Name"].ToString(), row["Description"].ToString(),
                        Flag(row, "IsTruckCheck"), Flag(row, "FuelLevel"), Flag(row, "Mileage"), Flag(row, "PumpHours"), Flag(row, "EngineHours"),
                        Flag(row, "ServiceDue"), Flag(row, "O2Level"),
                        row["InService"].Equals(DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(row["InService"]),
                        row["ApparatusCheckTitle"].ToString(), row["NFIRSID"].ToString(),
                        row["StationAssignment"].Equals(DBNull.Value) ? -1 : Convert.ToInt32(row["StationAssignment"]),
                        row["ReplacementYear"].Equals(DBNull.Value) ? -1 : Convert.ToInt32(row["ReplacementYear"]),
                        row["ApparatusUse"].Equals(DBNull.Value) ? -1 : Convert.ToInt32(row["ApparatusUse"]),
                        Flag(row, "DoesNotGoOnCalls"), Flag(row, "OutOfService"));
                    if (!bOnlyTruckChecks || a.IsTruckCheck)
                        listApparatus.Add(a);
                }
                dataset.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, string.Empty);
                bResult = false;
            }
            return bResult;
        }

        private static bool Flag(DataRow row, string sColumn)
        {
            return !row[sColumn].Equals(DBNull.Value) && Convert.ToBoolean(row[sColumn]);
        }

        /// <summary>
        /// The PersonnelSortBy setting (0 = by name, otherwise by department ID), as the settings
        /// screen stores it.
        /// </summary>
        public int GetPersonnelSortBy()
        {
            int iSortBy = 0;
            try
            {
                object oValue = GetScalar("SELECT SettingValue FROM AppSettings WHERE SettingName = @p0", "PersonnelSortBy");
                if (oValue != null)
                    int.TryParse(oValue.ToString(), out iSortBy);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, string.Empty);
            }
            return iSortBy;
        }
        #endregion

        #region Daily message
        /// <summary>
        /// The posted daily message, empty when none is posted.
        /// </summary>
        public string GetDailyMessage()
        {
            string sMessage = string.Empty;
            try
            {
                sMessage = Convert.ToString(GetScalar("SELECT Message FROM DailyMessage")).Trim();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, string.Empty);
            }
            return sMessage;
        }

        /// <summary>
        /// Replaces the daily message; an empty text removes it.
        /// </summary>
        public bool SetDailyMessage(string sMessage)
        {
            bool bResult = true;
            try
            {
                ExecuteNonQuery("DELETE FROM DailyMessage");
                if (sMessage.Trim().Length > 0)
                    ExecuteNonQuery("INSERT INTO DailyMessage (Message, PostedDate) VALUES (@p0, @p1)", sMessage, DateTime.Now);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, string.Empty);
                bResult = false;
            }
            return bResult;
        }
        #endregion

        #region Permissions
        /// <summary>
        /// Each flag of Permissions is a column of the Permissions table, named without its "b".
        /// </summary>
        private static IEnumerable<FieldInfo> PermissionFlags()
        {
            foreach (FieldInfo field in typeof(Permissions).GetFields())
            {
                if (field.FieldType == typeof(bool))
                    yield return field;
            }
        }

        private static Permissions ReadPermissions(DataRow row)
        {
            Permissions permissions = new Permissions();
            permissions.iPermissionID = Convert.ToInt32(row["PermissionID"]);
            permissions.iFFID = row["FirefighterID"].Equals(DBNull.Value) ? -1 : Convert.ToInt32(row["FirefighterID"]);
            permissions.sGroupName = row["GroupName"].ToString();
            foreach (FieldInfo field in PermissionFlags())
                field.SetValue(permissions, Flag(row, field.Name.Substring(1)));
            return permissions;
        }

        /// <summary>
        /// The permissions of a group (sGroupName given) or of a firefighter (sGroupName empty).
        /// Nobody and nothing stored gets no permission.
        /// </summary>
        public Permissions GetPermissions(string sGroupName, int iFFID)
        {
            Permissions permissions = new Permissions();
            try
            {
                DataSet dataset;
                if (sGroupName.Length > 0)
                    dataset = GetDataSet("SELECT * FROM Permissions WHERE GroupName = @p0 AND FirefighterID = -1", "Permissions", sGroupName);
                else
                    dataset = GetDataSet("SELECT * FROM Permissions WHERE FirefighterID = @p0", "Permissions", iFFID);
                foreach (DataRow row in dataset.Tables[0].Rows)
                    permissions = ReadPermissions(row);
                dataset.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, string.Empty);
            }
            if (permissions.iPermissionID == -1)
            {
                permissions.iFFID = sGroupName.Length > 0 ? -1 : iFFID;
                permissions.sGroupName = sGroupName;
            }
            return permissions;
        }

        /// <summary>
        /// Adds the permission groups, by name.
        /// </summary>
        public bool GetPermissionGroups(ref List<Permissions> listGroups)
        {
            bool bResult = true;
            try
            {
                DataSet dataset = GetDataSet("SELECT * FROM Permissions WHERE FirefighterID = -1 ORDER BY GroupName", "Permissions");
                foreach (DataRow row in dataset.Tables[0].Rows)
                    listGroups.Add(ReadPermissions(row));
                dataset.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, string.Empty);
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Stores a firefighter's or a group's permissions: a new record (iPermissionID -1) is
        /// added and gets its ID, a stored one is updated.
        /// </summary>
        public bool SavePermissions(Permissions permissions)
        {
            bool bResult = true;
            try
            {
                List<object> values = new List<object> { permissions.iFFID, permissions.sGroupName };
                StringBuilder sbColumns = new StringBuilder("FirefighterID, GroupName");
                StringBuilder sbValues = new StringBuilder("@p0, @p1");
                StringBuilder sbSet = new StringBuilder("FirefighterID = @p0, GroupName = @p1");
                foreach (FieldInfo field in PermissionFlags())
                {
                    string sColumn = field.Name.Substring(1);
                    string sMarker = "@p" + values.Count;
                    values.Add((bool)field.GetValue(permissions));
                    sbColumns.Append(", " + sColumn);
                    sbValues.Append(", " + sMarker);
                    sbSet.AppendFormat(", {0} = {1}", sColumn, sMarker);
                }
                if (permissions.iPermissionID == -1)
                {
                    ExecuteNonQuery("INSERT INTO Permissions (" + sbColumns + ") VALUES (" + sbValues + ")", values.ToArray());
                    permissions.iPermissionID = Convert.ToInt32(GetScalar("SELECT MAX(PermissionID) FROM Permissions"));
                }
                else
                {
                    values.Add(permissions.iPermissionID);
                    ExecuteNonQuery("UPDATE Permissions SET " + sbSet + " WHERE PermissionID = @p" + (values.Count - 1), values.ToArray());
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, string.Empty);
                bResult = false;
            }
            return bResult;
        }

        public bool DeletePermissions(int iPermissionID)
        {
            bool bResult = true;
            try
            {
                ExecuteNonQuery("DELETE FROM Permissions WHERE PermissionID = @p0", iPermissionID);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, string.Empty);
                bResult = false;
            }
            return bResult;
        }
        #endregion
    }
}
