/*
 * Gives the PPE plug-in its database reads and writes against one of three back ends: Access
 * through OleDb, SQL Server, or MySQL, chosen by which constructor is used. Most methods test the
 * same two flags to pick a connection and the matching adapter or command class, so a change to
 * one branch usually needs the same change in the other two. Reads fill a DataSet, turn each row
 * into a model object and append it to a list the caller passes in; they show a message box and
 * return false or a zero count on error. Writes go through ExecuteSQL, which rethrows, or through
 * ExecuteParameterSQL, which binds values as parameters and reports failure by its return value.
 * GetPPE chains three queries: it loads items, then attaches their inspections and actions by
 * PPEID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;

using FentaRen.Logging;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.PPE
{
    /// <summary>
    /// An instance holds one connection for its whole life. The two flags are set only in the
    /// constructors and never change, so an instance always talks to the same back end.
    /// </summary>
    class SQL
    {
        /// <summary>
        /// Each constructor fills exactly one of these three connection fields and leaves the other
        /// two null. The branch taken in every method must therefore agree with the flags below.
        /// </summary>
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        /// <summary>
        /// When both flags are false, every method falls to its final else branch and uses the
        /// OleDb connection. The constructors never set both flags, so at most one of them is true.
        /// </summary>
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        /// <summary>
        /// Used only to decrypt the SSN column while firefighters are loaded.
        /// </summary>
        private Security mySecurity = new Security();

        //  Constructor for Access Database
        public SQL(OleDbConnection dbconn)
        {
            // Leaves both flags false, which routes every method to the OleDb branch. The
            // connection is stored as given and not opened here.
            m_dbconn = dbconn;
        }

        //  Constructor for SQL Server
        public SQL(SqlConnection dbSQLconn)
        {
            // The connection is not opened here. The adapter-based reads open and close a closed
            // connection themselves. ExecuteSQL and ExecuteParameterSQL need it open already,
            // because CheckConnection leaves non-MySQL connections alone.
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
        }
        
        //  Constructor for MySQL
        public SQL(MySqlConnection mySQLconn)
        {
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            // Unlike the other constructors, this one tries to open the connection at once,
            // through the retry loop in CheckConnection.
            CheckConnection();
        }

        /// <summary>
        /// Prepares text for placement inside single quotes in a built SQL string. A null value
        /// becomes an empty string, so the query compares against ''. Example: O'Brien becomes
        /// O''Brien on every back end.
        /// </summary>
        private string EscapeSQLValue(string sValue)
        {
            if (sValue == null) { return string.Empty; }
            // MySQL treats a backslash inside a quoted literal as an escape character by default,
            // so backslashes are doubled there only. Example: a\b becomes a\\b before the quote
            // doubling.
            if (bIsMySQL) { sValue = sValue.Replace("\\", "\\\\"); }
            return sValue.Replace("'", "''");
        }
        
        /// <summary>
        /// Fills the caller's DataSet with a table named NFIRSSettings, sorted by Type and then
        /// Setting. On error it shows the message and returns false; the DataSet may then have no
        /// tables. GetStationAssignments relies on that case.
        /// </summary>
        public bool GetNFIRSSettings(ref DataSet dsSettings)
        {
            bool bRet = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT * FROM NFIRSSettings ORDER BY Type, Setting");

                if (bIsSQLServer)
                {
                    // DbDataAdapter.Fill opens a closed connection for the query and closes it
                    // again. An open connection is left open, so the same code works whatever
                    // state the caller left it in.
                    SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    da.Fill(dsSettings, "NFIRSSettings");
                    da.Dispose();
                }
                else if (bIsMySQL)
                {
                    MySqlDataAdapter da = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    da.Fill(dsSettings, "NFIRSSettings");
                    da.Dispose();
                }
                else
                {
                    OleDbDataAdapter da = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    da.Fill(dsSettings, "NFIRSSettings");
                    da.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Errors are not rethrown. The caller learns of them only through the false
                // return, after the user has seen the message.
                MessageBox.Show(ex.Message);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Reads every caption ordered by FileID and appends a PPEFileCaption built from ID, FileID
        /// and Caption. The list is not cleared first, so calling this twice with the same list
        /// duplicates every caption.
        /// </summary>
        public bool GetPPEFileCaptions(ref List<PPEFileCaption> listPPEFileCaptions)
        {
            bool bRet = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT * FROM PPEFileCaptions ORDER BY FileID");

                DataSet dsFiles = new DataSet("PPEFileCaptions");
                // Only one of the three adapters gets created; the other two stay null. The
                // disposal block after the loop picks the same adapter through the same flag
                // tests.
                SqlDataAdapter daSQL = null;
                OleDbDataAdapter daOleDb = null;
                MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    daSQL.Fill(dsFiles, "PPEFileCaptions");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    daMySQL.Fill(dsFiles, "PPEFileCaptions");
                }
                else
                {
                    daOleDb = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    daOleDb.Fill(dsFiles, "PPEFileCaptions");
                }

                // Tables[0] is the single table the fill created. A NULL ID or FileID makes
                // Convert.ToInt32 throw InvalidCastException. The catch then returns false, and
                // captions added before that row remain in the list.
                foreach (DataRow mRow in dsFiles.Tables[0].Rows)
                {
                    PPEFileCaption myItem = new PPEFileCaption(Convert.ToInt32(mRow["ID"]),
                        Convert.ToInt32(mRow["FileID"]), mRow["Caption"].ToString());
                    listPPEFileCaptions.Add(myItem);
                }


                if (bIsSQLServer)
                {
                    daSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daMySQL.Dispose();
                }
                else
                {
                    daOleDb.Dispose();
                }

                dsFiles.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRet = false;
            }

            return bRet;
        }
        
        /// <summary>
        /// Loads firefighters with their rank name and password into the caller's list, which is
        /// not cleared. Only Firefighters rows whose FFRankID matches a Ranks row appear, because
        /// of the inner join. bIncludeMI, bIncludeStationAssignment and bIncludeSuffix control
        /// whether the MI, StationAssignment and Suffix columns are read at all.
        /// </summary>
        public bool GetFirefighters(ref List<Firefighter> listFFs, bool bIncludeInactive, int iPersonnelOrderBy, bool bIncludeMI, bool bIncludeStationAssignment = true, bool bIncludeSuffix = true)
        {
            bool bRet = true;
            StringBuilder sb = new StringBuilder();
            OleDbDataAdapter daOleDb = null;
            SqlDataAdapter daSQL = null;
            MySqlDataAdapter daMySQL = null;
            DataSet dsFFs = null;


            try
            {
                string sActive = string.Empty;

                // SQL Server and MySQL store the active flag as a number and compare it with 1.
                // Access compares its Yes/No field with the YES keyword.
                if (bIsSQLServer || bIsMySQL) { sActive = " WHERE IsActive = 1 "; }
                else { sActive = " WHERE IsActive = YES "; }

                // Access needs a query with two joins to nest the first join in parentheses; the
                // other two back ends accept the same form. With bIncludeInactive true, no WHERE
                // clause is added and every firefighter is returned.
                sb.AppendFormat("SELECT Firefighters.*, Ranks.RankName, Ranks.ID AS RankID, Passwords.Password FROM (Firefighters INNER JOIN Ranks ON Firefighters.FFRankID = Ranks.ID) LEFT JOIN Passwords ON Firefighters.FirefighterID = Passwords.FirefighterID {0}", bIncludeInactive ? "" : sActive);

                // iPersonnelOrderBy of 0 sorts by LastName, then FirstName. Any other value sorts
                // by FFID. Example: inactive excluded, order 1 on MySQL gives "... WHERE IsActive
                // = 1  ORDER BY FFID".
                sb.AppendFormat("{0}", iPersonnelOrderBy == 0 ? " ORDER BY LastName, FirstName" : " ORDER BY FFID");

                dsFFs = new DataSet("Firefighters");

                if (bIsSQLServer)
                {
                    daSQL = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    daSQL.Fill(dsFFs, "Firefighters");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    daMySQL.Fill(dsFFs, "Firefighters");
                }
                else
                {
                    daOleDb = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    daOleDb.Fill(dsFFs, "Firefighters");
                }

                // Iterate ff data and add new Firefighter objects to the ref list passed in
                foreach (DataRow dr in dsFFs.Tables[0].Rows)
                {
                    // DateTime.MinValue marks a date that is NULL in the database. It is the same
                    // marker that DateOrNull turns back into NULL on writes.
                    DateTime dtDOB = DateTime.MinValue;
                    DateTime dtInService = DateTime.MinValue;
                    DateTime dtDLExp = DateTime.MinValue;
                    DateTime dtInActive = DateTime.MinValue;

                    int iFFID = Convert.ToInt32(dr["FireFighterID"]);
                    string sFFID = dr["FFID"].ToString().Trim();
                    string sFirst = dr["FirstName"].ToString().Trim();
                    string sLast = dr["LastName"].ToString().Trim();
                    string sMI = string.Empty;
                    // When bIncludeMI is false, the MI column is never touched, so the query may
                    // lack it, and sMI stays empty.
                    if (bIncludeMI) { sMI = dr["MI"].ToString().Trim(); }
                    int iFFRankID = Convert.ToInt32(dr["RankID"]);
                    string sRankName = dr["RankName"].ToString().Trim();
                    string sEmail = dr["FFEmail"].ToString().Trim();
                    // Convert.ToBoolean accepts both a numeric bit and Access's boolean. A NULL
                    // IsActive throws InvalidCastException, which ends the whole load in the outer
                    // catch.
                    bool bIsActive = Convert.ToBoolean(dr["IsActive"]);
                    // The LEFT JOIN gives DBNull for a firefighter without a Passwords row.
                    // ToString turns that into an empty string, so sPassword is "" rather than
                    // null.
                    string sPassword = dr["Password"].ToString().Trim();
                    string sAddress = dr["Address"].ToString().Trim();
                    string sCity = dr["City"].ToString().Trim();
                    string sState = dr["State"].ToString().Trim();
                    string sZip = dr["Zip"].ToString().Trim();
                    // The stored SSN text is trimmed and then passed through DecryptString. The
                    // Firefighter object receives only the decrypted result.
                    string sSSN = mySecurity.DecryptString(dr["SSN"].ToString().Trim());

                    // Each of the four dates keeps DateTime.MinValue when its column is NULL. A
                    // non-NULL value that cannot be converted throws and ends the load.
                    if (!dr["DOB"].Equals(DBNull.Value))
                    {
                        dtDOB = Convert.ToDateTime(dr["DOB"]);
                    }

                    if (!dr["InService"].Equals(DBNull.Value)) { dtInService = Convert.ToDateTime(dr["InService"]); }

                    if (!dr["DLExpDate"].Equals(DBNull.Value)) { dtDLExp = Convert.ToDateTime(dr["DLExpDate"]); }

                    if (!dr["InActiveDate"].Equals(DBNull.Value)) { dtInActive = Convert.ToDateTime(dr["InActiveDate"]); }

                    string sPhone1 = dr["Phone1"].ToString().Trim();
                    string sPhone2 = dr["Phone2"].ToString().Trim();
                    int iStationAssignment = -1;
                    // The value stays -1 when the flag is false or the column is NULL. With the
                    // flag false, the column is not read, so its absence raises nothing.
                    if (bIncludeStationAssignment && !dr["StationAssignment"].Equals(DBNull.Value)) { iStationAssignment = Convert.ToInt32(dr["StationAssignment"]); }
                    string sSuffix = string.Empty;
                    // Unlike most text columns here, the suffix is not trimmed.
                    if (bIncludeSuffix && !dr["Suffix"].Equals(DBNull.Value)) { sSuffix = dr["Suffix"].ToString(); }

                    // From here on, each optional column is read inside its own try with an empty
                    // catch. A missing column (ArgumentException) or a value that fails to convert
                    // leaves the default shown, and the row still loads. The 0.0f literal is a
                    // float widened to the double 0.
                    double dHourlyRate = 0.0f;
                    try
                    {
                        if (!dr["HourlyRate"].Equals(DBNull.Value)) { dHourlyRate = Convert.ToDouble(dr["HourlyRate"]); }
                    }
                    catch (Exception) { }

                    string sDLNumber = string.Empty;
                    try
                    {
                        if (!dr["DLNumber"].Equals(DBNull.Value)) { sDLNumber = dr["DLNumber"].ToString(); }
                    }
                    catch (Exception) { }

                    string sFEMAStudentID = string.Empty;
                    try
                    {
                        if (!dr["FEMAStudentID"].Equals(DBNull.Value)) { sFEMAStudentID = dr["FEMAStudentID"].ToString(); }
                    }
                    catch (Exception) { }

                    int iFFTag = -1;
                    try
                    {
                        if (!dr["FFTag"].Equals(DBNull.Value)) { iFFTag = Convert.ToInt32(dr["FFTag"]); }
                    }
                    catch (Exception) { }

                    int iRateType = 0;
                    try
                    {
                        if (!dr["RateType"].Equals(DBNull.Value)) { iRateType = Convert.ToInt32(dr["RateType"]); }
                    }
                    catch (Exception) { }

                    double dTrainHourlyRate = 0.0f;
                    try
                    {
                        if (!dr["TrainingHourlyRate"].Equals(DBNull.Value)) { dTrainHourlyRate = Convert.ToDouble(dr["TrainingHourlyRate"]); }
                    }
                    catch (Exception) { }

                    int iTrainRateType = 0;
                    try
                    {
                        if (!dr["TrainingRateType"].Equals(DBNull.Value)) { iTrainRateType = Convert.ToInt32(dr["TrainingRateType"]); }
                    }
                    catch (Exception) { }

                    string sAddress2 = string.Empty;
                    try
                    {
                        if (!dr["Address2"].Equals(DBNull.Value)) { sAddress2 = dr["Address2"].ToString(); }
                    }
                    catch (Exception) { }

                    // Defaults to -1 when the column is NULL, absent or not numeric. The variable
                    // name is used as it stands.
                    int iMartialStatus = -1;
                    try
                    {
                        if (!dr["MaritalStatus"].Equals(DBNull.Value)) { iMartialStatus = Convert.ToInt32(dr["MaritalStatus"]); }
                    }
                    catch (Exception) { }

                    string sPager = string.Empty;
                    try
                    {
                        if (!dr["Pager"].Equals(DBNull.Value)) { sPager = dr["Pager"].ToString(); }
                    }
                    catch (Exception) { }

                    // Both rounding settings default to -1 under the same missing-or-NULL rule as
                    // the other optional columns.
                    int iCallRateRound = -1;
                    try
                    {
                        if (!dr["CallRateRound"].Equals(DBNull.Value)) { iCallRateRound = Convert.ToInt32(dr["CallRateRound"]); }
                    }
                    catch (Exception) { }

                    int iTrainingRateRound = -1;
                    try
                    {
                        if (!dr["TrainingRateRound"].Equals(DBNull.Value)) { iTrainingRateRound = Convert.ToInt32(dr["TrainingRateRound"]); }
                    }
                    catch (Exception) { }

                    string sEmail2 = string.Empty;
                    try
                    {
                        if (!dr["Email2"].Equals(DBNull.Value)) { sEmail2 = dr["Email2"].ToString(); }
                    }
                    catch (Exception) { }

                    string sRadioID = string.Empty;
                    try
                    {
                        if (!dr["RadioID"].Equals(DBNull.Value)) { sRadioID = dr["RadioID"].ToString(); }
                    }
                    catch (Exception) { }

                    string sCarrier = string.Empty;
                    try
                    {
                        if (!dr["Carrier"].Equals(DBNull.Value)) { sCarrier = dr["Carrier"].ToString(); }
                    }
                    catch (Exception) { }


                    // The argument order must match the Firefighter constructor exactly, and it
                    // differs from the order the values were read. For example, sRadioID comes
                    // third and sEmail2 follows sEmail. Swapping two strings here would compile
                    // and silently mix up fields.
                    Firefighter myFF = new Firefighter(iFFID, sFFID, sRadioID, sFirst, sLast, sMI,
                        sEmail, sEmail2, iFFRankID, sRankName, bIsActive, sPassword, sAddress, sCity, sState, sZip, sSSN,
                        dtDOB, dtInService, sPhone1, sPhone2, iStationAssignment, sSuffix, dHourlyRate, sDLNumber, sFEMAStudentID, dtDLExp,
                        iFFTag, iRateType, dTrainHourlyRate, iTrainRateType, sAddress2, iMartialStatus, sPager, iCallRateRound, iTrainingRateRound, dtInActive, sCarrier);

                    // Firefighters added before a failing row stay in the caller's list even
                    // though the method then returns false.
                    listFFs.Add(myFF);

                } // End iteration
            } // End try
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRet = false;
            }
            finally
            {
                // Disposes the adapter chosen by the same flag tests that created it, then the
                // DataSet. It runs whether the loop finished or not.
                if (bIsSQLServer)
                {
                    daSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daMySQL.Dispose();
                }
                else
                {
                    daOleDb.Dispose();
                }

                dsFFs.Dispose();
            }

            return bRet;
        }

        /// <summary>
        /// Counts Products rows named either sPPEName alone or sType, a space and sPPEName.
        /// Example: type "Coat" and name "A12" match "A12" or "Coat A12". iID receives the ID of
        /// the last matching row read and is left untouched when nothing matches.
        /// </summary>
        public int GetCountOfExpirationDates(string sPPEName, string sType, ref int iID)
        {
            int iCount = 0;

            try
            {
                StringBuilder sb = new StringBuilder();
                // All three inputs pass through EscapeSQLValue because they are placed inside
                // quoted literals.
                sb.AppendFormat("SELECT ID FROM Products WHERE ItemName = '{0}' OR ItemName = '{1} {2}'", EscapeSQLValue(sPPEName), EscapeSQLValue(sType), EscapeSQLValue(sPPEName));

                DataSet dsItems = new DataSet("Products");
                SqlDataAdapter daSQL = null;
                OleDbDataAdapter daOleDb = null;
                MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    daSQL.Fill(dsItems, "Products");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    daMySQL.Fill(dsItems, "Products");
                }
                else
                {
                    daOleDb = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    daOleDb.Fill(dsItems, "Products");

                }

                foreach (DataRow dr in dsItems.Tables[0].Rows)
                {
                    // DataTable column lookup falls back to a case-insensitive match, so "id"
                    // finds the ID column. The query has no ORDER BY, so when several rows match,
                    // the ID left in iID follows whatever order the database returns.
                    iID = Convert.ToInt32(dr["id"]);
                    iCount++;
                }

                if (bIsSQLServer)
                {
                    daSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daMySQL.Dispose();
                }
                else
                {
                    daOleDb.Dispose();
                }
                dsItems.Dispose();
            }
            catch (Exception ex)
            {
                // Returns the count reached before the failure. That is 0 when the query itself
                // failed.
                MessageBox.Show(ex.Message);
            }

            return iCount;
        }

        /// <summary>
        /// Counts PersonalInventory rows whose Equipment equals sPPEName and sets iID to the last
        /// one read, with the same rules as GetCountOfExpirationDates.
        /// </summary>
        public int GetCountOfPersonalInventory(string sPPEName, ref int iID)
        {
            int iCount = 0;

            try
            {
                StringBuilder sb = new StringBuilder();
                // The match is exact equality on the escaped name. No type prefix is tried here.
                sb.AppendFormat("SELECT ID FROM PersonalInventory WHERE Equipment = '{0}'", EscapeSQLValue(sPPEName));
                
                DataSet dsItems = new DataSet("PersonalInventory");
                SqlDataAdapter daSQL = null;
                OleDbDataAdapter daOleDb = null;
                MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    daSQL.Fill(dsItems, "PersonalInventory");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    daMySQL.Fill(dsItems, "PersonalInventory");
                }
                else
                {
                    daOleDb = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    daOleDb.Fill(dsItems, "PersonalInventory");

                }

                foreach (DataRow dr in dsItems.Tables[0].Rows)
                {
                    iID = Convert.ToInt32(dr["ID"]);
                    iCount++;
                }

                if (bIsSQLServer)
                {
                    daSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daMySQL.Dispose();
                }
                else
                {
                    daOleDb.Dispose();
                }
                dsItems.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return iCount;
        }

        /// <summary>
        /// Appends each distinct manufacturer in sorted order to the caller's list. Empty values
        /// are dropped; a NULL arrives as DBNull, whose ToString is empty, so it is dropped as
        /// well.
        /// </summary>
        public bool GetManufacturers(ref List<string> listManufacturers)
        {
            bool bRet = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("SELECT DISTINCT Manufacturer FROM PPE Order by Manufacturer");
                DataSet dsPPE = new DataSet("PPE");
                SqlDataAdapter daSQL = null;
                OleDbDataAdapter daOleDb = null;
                MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    daSQL.Fill(dsPPE, "PPE");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    daMySQL.Fill(dsPPE, "PPE");
                }
                else
                {
                    daOleDb = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    daOleDb.Fill(dsPPE, "PPE");
                }

                foreach (DataRow dr in dsPPE.Tables[0].Rows)
                {
                    if (dr["Manufacturer"].ToString().Length > 0)
                    {
                        listManufacturers.Add(dr["Manufacturer"].ToString());
                    }
                }

                if (bIsSQLServer)
                {
                    daSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daMySQL.Dispose();
                }
                else
                {
                    daOleDb.Dispose();
                }
                dsPPE.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Appends the distinct PPE types except empty ones and the six listed in the condition
        /// below.
        /// </summary>
        public bool GetTypes(ref List<string> listTypes)
        {
            bool bRet = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("SELECT DISTINCT PPEType FROM PPE Order by PPEType");
                DataSet dsPPE = new DataSet("PPE");
                SqlDataAdapter daSQL = null;
                OleDbDataAdapter daOleDb = null;
                MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    daSQL.Fill(dsPPE, "PPE");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    daMySQL.Fill(dsPPE, "PPE");
                }
                else
                {
                    daOleDb = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    daOleDb.Fill(dsPPE, "PPE");
                }

                foreach (DataRow dr in dsPPE.Tables[0].Rows)
                {
                    string sType = dr["PPEType"].ToString();

                    // The comparison is exact and case-sensitive, so "coat" would still be listed
                    // while "Coat" is not.
                    if (sType.Length > 0 && sType != "Footwear" && sType != "Coat" && sType != "Gloves" && sType != "Helmet" && sType != "Hood" && sType != "Pants")
                    {
                        listTypes.Add(dr["PPEType"].ToString());
                    }
                }

                if (bIsSQLServer)
                {
                    daSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daMySQL.Dispose();
                }
                else
                {
                    daOleDb.Dispose();
                }
                dsPPE.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Same pattern as GetManufacturers for the Location column: distinct, sorted, and empty or
        /// NULL values dropped.
        /// </summary>
        public bool GetLocations(ref List<string> listLocations)
        {
            bool bRet = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("SELECT DISTINCT Location FROM PPE Order by Location");
                DataSet dsPPE = new DataSet("PPE");
                SqlDataAdapter daSQL = null;
                OleDbDataAdapter daOleDb = null;
                MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    daSQL.Fill(dsPPE, "PPE");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    daMySQL.Fill(dsPPE, "PPE");
                }
                else
                {
                    daOleDb = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    daOleDb.Fill(dsPPE, "PPE");
                }

                foreach (DataRow dr in dsPPE.Tables[0].Rows)
                {
                    if (dr["Location"].ToString().Length > 0)
                    {
                        listLocations.Add(dr["Location"].ToString());
                    }
                }

                if (bIsSQLServer)
                {
                    daSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daMySQL.Dispose();
                }
                else
                {
                    daOleDb.Dispose();
                }
                dsPPE.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Builds the station list from the settings table rather than a table of its own. The list
        /// keeps the settings order, which is by Setting within the Assignments type.
        /// </summary>
        public void GetStationAssignments(ref List<StationAssignment> listStationAssignments)
        {
            DataSet dsSettings = new DataSet("NFIRSSettings");

            // The bool result is ignored. After a failure the DataSet has no table, the
            // Tables.Count test fails, and nothing is added. Exceptions from the loop below, such
            // as a NULL ID, are not caught here and reach the caller.
            GetNFIRSSettings(ref dsSettings);

            if (dsSettings.Tables.Count > 0)
            {
                DataTable dtSettings = dsSettings.Tables[0];

                if (dtSettings.Rows.Count > 0)
                {
                    string sType = string.Empty;
                    string sSetting = string.Empty;
                    foreach (DataRow dr in dtSettings.Rows)
                    {
                        sType = dr["Type"].ToString();
                        sSetting = dr["Setting"].ToString();

                        // Only rows whose Type is exactly "Assignments" become assignments. The
                        // row ID becomes iID, and the Setting text becomes the assignment name.
                        if (sType == "Assignments")
                        {
                            StationAssignment myAssignment = new StationAssignment();
                            myAssignment.iID = Convert.ToInt32(dr["ID"]);
                            myAssignment.sAssignment = dr["Setting"].ToString();
                            listStationAssignments.Add(myAssignment);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Runs the caller's query text as given, so its result must supply every column read
        /// below. After loading the items, it fetches inspections (limited by iNumInspectionDays)
        /// and all actions, then attaches each one to the item with the same PPEID.
        /// </summary>
        public bool GetPPE(ref List<PPE> listPPE, string sSQL, int iNumInspectionDays)
        {
            bool bRet = true;

            try
            {
                DataSet dsPPE = new DataSet("PPE");
                SqlDataAdapter daSQL = null;
                OleDbDataAdapter daOleDb = null;
                MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new SqlDataAdapter(sSQL, m_dbSQLconn);
                    daSQL.Fill(dsPPE, "PPE");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySqlDataAdapter(sSQL, m_MySQLconn);
                    daMySQL.Fill(dsPPE, "PPE");
                }
                else
                {
                    daOleDb = new OleDbDataAdapter(sSQL, m_dbconn);
                    daOleDb.Fill(dsPPE, "PPE");
                }

                // Each date stays DateTime.MinValue when NULL. A NULL ID, or a NULL in a non-date
                // column passed to Convert, throws and ends the method with false.
                foreach (DataRow dr in dsPPE.Tables[0].Rows)
                {
                    DateTime dtIssue = DateTime.MinValue;
                    DateTime dtPurchase = DateTime.MinValue;
                    DateTime dtManufacture = DateTime.MinValue;
                    DateTime dtEndOfService = DateTime.MinValue;

                    if (!dr["IssueDate"].Equals(DBNull.Value)) { dtIssue = Convert.ToDateTime(dr["IssueDate"]); }

                    if (!dr["PurchaseDate"].Equals(DBNull.Value)) { dtPurchase = Convert.ToDateTime(dr["PurchaseDate"]); }

                    if (!dr["ManufactureDate"].Equals(DBNull.Value)) { dtManufacture = Convert.ToDateTime(dr["ManufactureDate"]); }

                    if (!dr["EndOfServiceDate"].Equals(DBNull.Value)) { dtEndOfService = Convert.ToDateTime(dr["EndOfServiceDate"]); }

                    int iStationAssignmentID = -1;
                    // DBNull.Value is a single shared instance, so the != test behaves like the
                    // Equals checks above. A NULL station or issued-to person becomes -1, the
                    // value PPEValues turns back into NULL.
                    if (dr["StationAssignmentID"] != DBNull.Value)
                    {
                        iStationAssignmentID = Convert.ToInt32(dr["StationAssignmentID"]);
                    }

                    int iFFIDIssuedTo = -1;
                    if (dr["FFIDIssuedTo"] != DBNull.Value)
                    {
                        iFFIDIssuedTo = Convert.ToInt32(dr["FFIDIssuedTo"]);
                    }

                    double dCost = 0.0;
                    if (!dr["Cost"].Equals(DBNull.Value)) { dCost = Convert.ToDouble(dr["Cost"]); }

                    // The PPE constructor order is ID, name, station, type, issued-to, issue date,
                    // manufacturer, purchase date, location, end of service, condition, model,
                    // size, serial, manufacture date, cost. PPEValues writes the same fields in
                    // the same order without the ID. A new field needs a matching place in both,
                    // and in the column lists of InsertPPE and UpdatePPE.
                    PPE myCurrentPPE = new PPE(Convert.ToInt32(dr["ID"]),
                        dr["PPEName"].ToString(),
                        iStationAssignmentID,
                        dr["PPEType"].ToString(),
                        iFFIDIssuedTo,
                        dtIssue,
                        dr["Manufacturer"].ToString(),
                        dtPurchase,
                        dr["Location"].ToString(),
                        dtEndOfService,
                        dr["IssueCondition"].ToString(),
                        dr["ModelOrDesign"].ToString(),
                        dr["PPESize"].ToString(),
                        dr["SerialNumber"].ToString(), 
                        dtManufacture,
                        dCost);

                    listPPE.Add(myCurrentPPE);
                }

                if (bIsSQLServer)
                {
                    daSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daMySQL.Dispose();
                }
                else
                {
                    daOleDb.Dispose();
                }
                // The item adapter and DataSet are released before the two follow-up queries run.
                dsPPE.Dispose();

                // Get Inspections for ppe created above
                List<PPEInspection> listInspections = new List<PPEInspection>();
                // A failure in GetPPEInspections shows its own message, but the result is not
                // checked. The items then carry empty or partial inspection lists, and GetPPE
                // still returns true.
                GetPPEInspections(ref listInspections, iNumInspectionDays);

                // Get actions performed on this ppe
                List<PPEAction> listActions = new List<PPEAction>();
                // All actions in the database are read, not just those for the loaded items.
                // Actions for other items are simply never matched.
                GetPPEActions(ref listActions);

                // Loop thru the ppe list and assign the matching inspections and actions to each item
                foreach (PPE p in listPPE)
                {
                    // The nested loops scan every inspection and every action once per item. Both
                    // lists arrive sorted by PPEID and then date descending, so each item's lists
                    // end up newest first.
                    foreach (PPEInspection i in listInspections)
                    {
                        if (p.PPEID == i.PPEID)
                        {
                            p.listInspections.Add(i);
                        }
                    }

                    foreach (PPEAction a in listActions)
                    {
                        if (p.PPEID == a.PPEID)
                        {
                            p.listActions.Add(a);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Reads every action, ordered by PPEID and then by date with the newest first, and appends
        /// them to the caller's list.
        /// </summary>
        public bool GetPPEActions(ref List<PPEAction> listActions)
        {
            bool bRet = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                // A NULL PPEActionDate becomes DateTime.MinValue. A NULL ID or PPEID throws in
                // Convert.ToInt32 and ends the method with false.
                sb.Append("SELECT * FROM PPEActions ORDER BY PPEID, PPEActionDate DESC");

                DataSet dsActions = new DataSet("PPEActions");
                SqlDataAdapter daSQL = null;
                OleDbDataAdapter daOleDb = null;
                MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    daSQL.Fill(dsActions, "PPEActions");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    daMySQL.Fill(dsActions, "PPEActions");
                }
                else
                {
                    daOleDb = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    daOleDb.Fill(dsActions, "PPEActions");
                }

                foreach (DataRow dr in dsActions.Tables[0].Rows)
                {
                    DateTime dtPPEActionDate = DateTime.MinValue;
                    if (!dr["PPEActionDate"].Equals(DBNull.Value)) { dtPPEActionDate = Convert.ToDateTime(dr["PPEActionDate"]); }

                    PPEAction a = new PPEAction(Convert.ToInt32(dr["ID"]),
                        Convert.ToInt32(dr["PPEID"]),
                        dtPPEActionDate,
                        dr["ActionPerformed"].ToString(),
                        dr["Reason"].ToString(),
                        dr["WhoPerformed"].ToString(),
                        dr["Description"].ToString());

                    listActions.Add(a);
                }

                if (bIsSQLServer)
                {
                    daSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daMySQL.Dispose();
                }
                else
                {
                    daOleDb.Dispose();
                }
                dsActions.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Same as the overload above, limited to one item, so the only ordering needed is by date,
        /// newest first.
        /// </summary>
        public bool GetPPEActions(ref List<PPEAction> listActions, int iPPEID)
        {
            bool bRet = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                // The ID is an int formatted directly into the text, so no quoting or escaping is
                // involved.
                sb.AppendFormat("SELECT * FROM PPEActions WHERE PPEID = {0} ORDER BY PPEActionDate DESC", iPPEID);

                DataSet dsActions = new DataSet("PPEActions");
                SqlDataAdapter daSQL = null;
                OleDbDataAdapter daOleDb = null;
                MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    daSQL.Fill(dsActions, "PPEActions");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    daMySQL.Fill(dsActions, "PPEActions");
                }
                else
                {
                    daOleDb = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    daOleDb.Fill(dsActions, "PPEActions");
                }

                foreach (DataRow dr in dsActions.Tables[0].Rows)
                {
                    DateTime dtPPEActionDate = DateTime.MinValue;
                    if (!dr["PPEActionDate"].Equals(DBNull.Value)) { dtPPEActionDate = Convert.ToDateTime(dr["PPEActionDate"]); }

                    PPEAction a = new PPEAction(Convert.ToInt32(dr["ID"]),
                        Convert.ToInt32(dr["PPEID"]),
                        dtPPEActionDate,
                        dr["ActionPerformed"].ToString(),
                        dr["Reason"].ToString(),
                        dr["WhoPerformed"].ToString(),
                        dr["Description"].ToString());

                    listActions.Add(a);
                }

                if (bIsSQLServer)
                {
                    daSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daMySQL.Dispose();
                }
                else
                {
                    daOleDb.Dispose();
                }
                dsActions.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Loads inspections into the caller's list, sorted by PPEID and then by date descending.
        /// With iNumInspectionDays above zero, it keeps only those from the start of the day that
        /// many days back through the end of today. Example: 7 covers eight calendar days, from
        /// 00:00:00 seven days ago to 23:59:59 today.
        /// </summary>
        public bool GetPPEInspections(ref List<PPEInspection> listPPEInspections, int iNumInspectionDays)
        {
            bool bRet = true;

            try
            {
                StringBuilder sb = new StringBuilder();

                // Zero or a negative count falls to the else branch and returns every inspection.
                if (iNumInspectionDays > 0)
                {
                    if (bIsSQLServer)
                    {
                        // SQL Server receives the unseparated yyyyMMdd date inside quotes, which
                        // it reads the same way under any language setting.
                        sb.AppendFormat(@"SELECT * FROM PPEInspections WHERE PPEInspections.InspectionDate BETWEEN '{0} 00:00:00' AND '{1} 23:59:59' ORDER BY PPEInspections.PPEID, InspectionDate DESC", DateTime.Now.AddDays(-iNumInspectionDays).ToString("yyyyMMdd", CultureInfo.InvariantCulture), DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
                    }
                    else if (bIsMySQL)
                    {
                        // MySQL receives the ISO 'yyyy-MM-dd HH:mm:ss' form, which it parses
                        // directly as a datetime literal.
                        sb.AppendFormat(@"SELECT * FROM PPEInspections WHERE PPEInspections.InspectionDate BETWEEN '{0} 00:00:00' AND '{1} 23:59:59' ORDER BY PPEInspections.PPEID, InspectionDate DESC", DateTime.Now.AddDays(-iNumInspectionDays).ToString("yyyy-MM-dd"), DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        // Access date literals go between # signs and are read as month/day/year
                        // whatever the locale. InvariantCulture keeps the "/" separator from being
                        // replaced by a local date separator.
                        sb.AppendFormat(@"SELECT * FROM PPEInspections WHERE PPEInspections.InspectionDate BETWEEN #{0} 00:00:00# AND #{1} 23:59:59# ORDER BY PPEInspections.PPEID, InspectionDate DESC", DateTime.Now.AddDays(-iNumInspectionDays).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
                    }
                }
                else
                {
                    // Same ordering as the filtered queries, so GetPPE's per-item lists are newest
                    // first either way.
                    sb.Append("SELECT * FROM PPEInspections ORDER BY PPEID, InspectionDate DESC");
                }

                DataSet dsInspections = new DataSet("PPEInspections");
                SqlDataAdapter daSQL = null;
                OleDbDataAdapter daOleDb = null;
                MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    daSQL.Fill(dsInspections, "PPEInspections");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    daMySQL.Fill(dsInspections, "PPEInspections");
                }
                else
                {
                    daOleDb = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    daOleDb.Fill(dsInspections, "PPEInspections");
                }

                foreach (DataRow dr in dsInspections.Tables[0].Rows)
                {
                    // A NULL InspectionDate becomes DateTime.MinValue. A NULL ID or PPEID throws
                    // and ends the load with false.
                    DateTime dtInspectionDate = DateTime.MinValue;
                    if (!dr["InspectionDate"].Equals(DBNull.Value)) { dtInspectionDate = Convert.ToDateTime(dr["InspectionDate"]); }

                    // Sixty-eight check flags follow in fixed groups: Coat (7 routine, 10
                    // advanced), Pant (7, 10), Helmet (7, 2), Gloves (7), Hood (5, 2) and Footwear
                    // (7, 4). Each flag is false when NULL. A missing column throws
                    // ArgumentException and stops the whole load. The constructor call below takes
                    // the flags in this same order.
                    bool bCoatRoutine1 = false;
                    if (!dr["CoatRoutine1"].Equals(DBNull.Value)) { bCoatRoutine1 = Convert.ToBoolean(dr["CoatRoutine1"]); }

                    bool bCoatRoutine2 = false;
                    if (!dr["CoatRoutine2"].Equals(DBNull.Value)) { bCoatRoutine2 = Convert.ToBoolean(dr["CoatRoutine2"]); }

                    bool bCoatRoutine3 = false;
                    if (!dr["CoatRoutine3"].Equals(DBNull.Value)) { bCoatRoutine3 = Convert.ToBoolean(dr["CoatRoutine3"]); }

                    bool bCoatRoutine4 = false;
                    if (!dr["CoatRoutine4"].Equals(DBNull.Value)) { bCoatRoutine4 = Convert.ToBoolean(dr["CoatRoutine4"]); }

                    bool bCoatRoutine5 = false;
                    if (!dr["CoatRoutine5"].Equals(DBNull.Value)) { bCoatRoutine5 = Convert.ToBoolean(dr["CoatRoutine5"]); }

                    bool bCoatRoutine6 = false;
                    if (!dr["CoatRoutine6"].Equals(DBNull.Value)) { bCoatRoutine6 = Convert.ToBoolean(dr["CoatRoutine6"]); }

                    bool bCoatRoutine7 = false;
                    if (!dr["CoatRoutine7"].Equals(DBNull.Value)) { bCoatRoutine7 = Convert.ToBoolean(dr["CoatRoutine7"]); }

                    bool bCoatAdvanced1 = false;
                    if (!dr["CoatAdvanced1"].Equals(DBNull.Value)) { bCoatAdvanced1 = Convert.ToBoolean(dr["CoatAdvanced1"]); }

                    bool bCoatAdvanced2 = false;
                    if (!dr["CoatAdvanced2"].Equals(DBNull.Value)) { bCoatAdvanced2 = Convert.ToBoolean(dr["CoatAdvanced2"]); }

                    bool bCoatAdvanced3 = false;
                    if (!dr["CoatAdvanced3"].Equals(DBNull.Value)) { bCoatAdvanced3 = Convert.ToBoolean(dr["CoatAdvanced3"]); }

                    bool bCoatAdvanced4 = false;
                    if (!dr["CoatAdvanced4"].Equals(DBNull.Value)) { bCoatAdvanced4 = Convert.ToBoolean(dr["CoatAdvanced4"]); }

                    bool bCoatAdvanced5 = false;
                    if (!dr["CoatAdvanced5"].Equals(DBNull.Value)) { bCoatAdvanced5 = Convert.ToBoolean(dr["CoatAdvanced5"]); }

                    bool bCoatAdvanced6 = false;
                    if (!dr["CoatAdvanced6"].Equals(DBNull.Value)) { bCoatAdvanced6 = Convert.ToBoolean(dr["CoatAdvanced6"]); }

                    bool bCoatAdvanced7 = false;
                    if (!dr["CoatAdvanced7"].Equals(DBNull.Value)) { bCoatAdvanced7 = Convert.ToBoolean(dr["CoatAdvanced7"]); }

                    bool bCoatAdvanced8 = false;
                    if (!dr["CoatAdvanced8"].Equals(DBNull.Value)) { bCoatAdvanced8 = Convert.ToBoolean(dr["CoatAdvanced8"]); }

                    bool bCoatAdvanced9 = false;
                    if (!dr["CoatAdvanced9"].Equals(DBNull.Value)) { bCoatAdvanced9 = Convert.ToBoolean(dr["CoatAdvanced9"]); }

                    bool bCoatAdvanced10 = false;
                    if (!dr["CoatAdvanced10"].Equals(DBNull.Value)) { bCoatAdvanced10 = Convert.ToBoolean(dr["CoatAdvanced10"]); }

                    bool bPantRoutine1 = false;
                    if (!dr["PantRoutine1"].Equals(DBNull.Value)) { bPantRoutine1 = Convert.ToBoolean(dr["PantRoutine1"]); }

                    bool bPantRoutine2 = false;
                    if (!dr["PantRoutine2"].Equals(DBNull.Value)) { bPantRoutine2 = Convert.ToBoolean(dr["PantRoutine2"]); }

                    bool bPantRoutine3 = false;
                    if (!dr["PantRoutine3"].Equals(DBNull.Value)) { bPantRoutine3 = Convert.ToBoolean(dr["PantRoutine3"]); }

                    bool bPantRoutine4 = false;
                    if (!dr["PantRoutine4"].Equals(DBNull.Value)) { bPantRoutine4 = Convert.ToBoolean(dr["PantRoutine4"]); }

                    bool bPantRoutine5 = false;
                    if (!dr["PantRoutine5"].Equals(DBNull.Value)) { bPantRoutine5 = Convert.ToBoolean(dr["PantRoutine5"]); }

                    bool bPantRoutine6 = false;
                    if (!dr["PantRoutine6"].Equals(DBNull.Value)) { bPantRoutine6 = Convert.ToBoolean(dr["PantRoutine6"]); }

                    bool bPantRoutine7 = false;
                    if (!dr["PantRoutine7"].Equals(DBNull.Value)) { bPantRoutine7 = Convert.ToBoolean(dr["PantRoutine7"]); }

                    bool bPantAdvanced1 = false;
                    if (!dr["PantAdvanced1"].Equals(DBNull.Value)) { bPantAdvanced1 = Convert.ToBoolean(dr["PantAdvanced1"]); }

                    bool bPantAdvanced2 = false;
                    if (!dr["PantAdvanced2"].Equals(DBNull.Value)) { bPantAdvanced2 = Convert.ToBoolean(dr["PantAdvanced2"]); }

                    bool bPantAdvanced3 = false;
                    if (!dr["PantAdvanced3"].Equals(DBNull.Value)) { bPantAdvanced3 = Convert.ToBoolean(dr["PantAdvanced3"]); }

                    bool bPantAdvanced4 = false;
                    if (!dr["PantAdvanced4"].Equals(DBNull.Value)) { bPantAdvanced4 = Convert.ToBoolean(dr["PantAdvanced4"]); }

                    bool bPantAdvanced5 = false;
                    if (!dr["PantAdvanced5"].Equals(DBNull.Value)) { bPantAdvanced5 = Convert.ToBoolean(dr["PantAdvanced5"]); }

                    bool bPantAdvanced6 = false;
                    if (!dr["PantAdvanced6"].Equals(DBNull.Value)) { bPantAdvanced6 = Convert.ToBoolean(dr["PantAdvanced6"]); }

                    bool bPantAdvanced7 = false;
                    if (!dr["PantAdvanced7"].Equals(DBNull.Value)) { bPantAdvanced7 = Convert.ToBoolean(dr["PantAdvanced7"]); }

                    bool bPantAdvanced8 = false;
                    if (!dr["PantAdvanced8"].Equals(DBNull.Value)) { bPantAdvanced8 = Convert.ToBoolean(dr["PantAdvanced8"]); }

                    bool bPantAdvanced9 = false;
                    if (!dr["PantAdvanced9"].Equals(DBNull.Value)) { bPantAdvanced9 = Convert.ToBoolean(dr["PantAdvanced9"]); }

                    bool bPantAdvanced10 = false;
                    if (!dr["PantAdvanced10"].Equals(DBNull.Value)) { bPantAdvanced10 = Convert.ToBoolean(dr["PantAdvanced10"]); }

                    bool bHelmetRoutine1 = false;
                    if (!dr["HelmetRoutine1"].Equals(DBNull.Value)) { bHelmetRoutine1 = Convert.ToBoolean(dr["HelmetRoutine1"]); }

                    bool bHelmetRoutine2 = false;
                    if (!dr["HelmetRoutine2"].Equals(DBNull.Value)) { bHelmetRoutine2 = Convert.ToBoolean(dr["HelmetRoutine2"]); }

                    bool bHelmetRoutine3 = false;
                    if (!dr["HelmetRoutine3"].Equals(DBNull.Value)) { bHelmetRoutine3 = Convert.ToBoolean(dr["HelmetRoutine3"]); }

                    bool bHelmetRoutine4 = false;
                    if (!dr["HelmetRoutine4"].Equals(DBNull.Value)) { bHelmetRoutine4 = Convert.ToBoolean(dr["HelmetRoutine4"]); }

                    bool bHelmetRoutine5 = false;
                    if (!dr["HelmetRoutine5"].Equals(DBNull.Value)) { bHelmetRoutine5 = Convert.ToBoolean(dr["HelmetRoutine5"]); }

                    bool bHelmetRoutine6 = false;
                    if (!dr["HelmetRoutine6"].Equals(DBNull.Value)) { bHelmetRoutine6 = Convert.ToBoolean(dr["HelmetRoutine6"]); }

                    bool bHelmetRoutine7 = false;
                    if (!dr["HelmetRoutine7"].Equals(DBNull.Value)) { bHelmetRoutine7 = Convert.ToBoolean(dr["HelmetRoutine7"]); }

                    bool bHelmetAdvanced1 = false;
                    if (!dr["HelmetAdvanced1"].Equals(DBNull.Value)) { bHelmetAdvanced1 = Convert.ToBoolean(dr["HelmetAdvanced1"]); }

                    bool bHelmetAdvanced2 = false;
                    if (!dr["HelmetAdvanced2"].Equals(DBNull.Value)) { bHelmetAdvanced2 = Convert.ToBoolean(dr["HelmetAdvanced2"]); }

                    bool bGlovesRoutine1 = false;
                    if (!dr["GlovesRoutine1"].Equals(DBNull.Value)) { bGlovesRoutine1 = Convert.ToBoolean(dr["GlovesRoutine1"]); }

                    bool bGlovesRoutine2 = false;
                    if (!dr["GlovesRoutine2"].Equals(DBNull.Value)) { bGlovesRoutine2 = Convert.ToBoolean(dr["GlovesRoutine2"]); }

                    bool bGlovesRoutine3 = false;
                    if (!dr["GlovesRoutine3"].Equals(DBNull.Value)) { bGlovesRoutine3 = Convert.ToBoolean(dr["GlovesRoutine3"]); }

                    bool bGlovesRoutine4 = false;
                    if (!dr["GlovesRoutine4"].Equals(DBNull.Value)) { bGlovesRoutine4 = Convert.ToBoolean(dr["GlovesRoutine4"]); }

                    bool bGlovesRoutine5 = false;
                    if (!dr["GlovesRoutine5"].Equals(DBNull.Value)) { bGlovesRoutine5 = Convert.ToBoolean(dr["GlovesRoutine5"]); }

                    bool bGlovesRoutine6 = false;
                    if (!dr["GlovesRoutine6"].Equals(DBNull.Value)) { bGlovesRoutine6 = Convert.ToBoolean(dr["GlovesRoutine6"]); }

                    bool bGlovesRoutine7 = false;
                    if (!dr["GlovesRoutine7"].Equals(DBNull.Value)) { bGlovesRoutine7 = Convert.ToBoolean(dr["GlovesRoutine7"]); }

                    bool bHoodRoutine1 = false;
                    if (!dr["HoodRoutine1"].Equals(DBNull.Value)) { bHoodRoutine1 = Convert.ToBoolean(dr["HoodRoutine1"]); }

                    bool bHoodRoutine2 = false;
                    if (!dr["HoodRoutine2"].Equals(DBNull.Value)) { bHoodRoutine2 = Convert.ToBoolean(dr["HoodRoutine2"]); }

                    bool bHoodRoutine3 = false;
                    if (!dr["HoodRoutine3"].Equals(DBNull.Value)) { bHoodRoutine3 = Convert.ToBoolean(dr["HoodRoutine3"]); }

                    bool bHoodRoutine4 = false;
                    if (!dr["HoodRoutine4"].Equals(DBNull.Value)) { bHoodRoutine4 = Convert.ToBoolean(dr["HoodRoutine4"]); }

                    bool bHoodRoutine5 = false;
                    if (!dr["HoodRoutine5"].Equals(DBNull.Value)) { bHoodRoutine5 = Convert.ToBoolean(dr["HoodRoutine5"]); }

                    bool bHoodAdvanced1 = false;
                    if (!dr["HoodAdvanced1"].Equals(DBNull.Value)) { bHoodAdvanced1 = Convert.ToBoolean(dr["HoodAdvanced1"]); }

                    bool bHoodAdvanced2 = false;
                    if (!dr["HoodAdvanced2"].Equals(DBNull.Value)) { bHoodAdvanced2 = Convert.ToBoolean(dr["HoodAdvanced2"]); }

                    bool bFootwearRoutine1 = false;
                    if (!dr["FootwearRoutine1"].Equals(DBNull.Value)) { bFootwearRoutine1 = Convert.ToBoolean(dr["FootwearRoutine1"]); }

                    bool bFootwearRoutine2 = false;
                    if (!dr["FootwearRoutine2"].Equals(DBNull.Value)) { bFootwearRoutine2 = Convert.ToBoolean(dr["FootwearRoutine2"]); }

                    bool bFootwearRoutine3 = false;
                    if (!dr["FootwearRoutine3"].Equals(DBNull.Value)) { bFootwearRoutine3 = Convert.ToBoolean(dr["FootwearRoutine3"]); }

                    bool bFootwearRoutine4 = false;
                    if (!dr["FootwearRoutine4"].Equals(DBNull.Value)) { bFootwearRoutine4 = Convert.ToBoolean(dr["FootwearRoutine4"]); }

                    bool bFootwearRoutine5 = false;
                    if (!dr["FootwearRoutine5"].Equals(DBNull.Value)) { bFootwearRoutine5 = Convert.ToBoolean(dr["FootwearRoutine5"]); }

                    bool bFootwearRoutine6 = false;
                    if (!dr["FootwearRoutine6"].Equals(DBNull.Value)) { bFootwearRoutine6 = Convert.ToBoolean(dr["FootwearRoutine6"]); }

                    bool bFootwearRoutine7 = false;
                    if (!dr["FootwearRoutine7"].Equals(DBNull.Value)) { bFootwearRoutine7 = Convert.ToBoolean(dr["FootwearRoutine7"]); }

                    bool bFootwearAdvanced1 = false;
                    if (!dr["FootwearAdvanced1"].Equals(DBNull.Value)) { bFootwearAdvanced1 = Convert.ToBoolean(dr["FootwearAdvanced1"]); }

                    bool bFootwearAdvanced2 = false;
                    if (!dr["FootwearAdvanced2"].Equals(DBNull.Value)) { bFootwearAdvanced2 = Convert.ToBoolean(dr["FootwearAdvanced2"]); }

                    bool bFootwearAdvanced3 = false;
                    if (!dr["FootwearAdvanced3"].Equals(DBNull.Value)) { bFootwearAdvanced3 = Convert.ToBoolean(dr["FootwearAdvanced3"]); }

                    bool bFootwearAdvanced4 = false;
                    if (!dr["FootwearAdvanced4"].Equals(DBNull.Value)) { bFootwearAdvanced4 = Convert.ToBoolean(dr["FootwearAdvanced4"]); }


                    // Create and init new PPE inspection object
                    PPEInspection myInspection = new PPEInspection(Convert.ToInt32(dr["ID"]),
                        Convert.ToInt32(dr["PPEID"]),
                        dtInspectionDate,
                        dr["InspectedBy"].ToString(),
                        dr["InspectionType"].ToString(),
                        dr["Comments"].ToString(),
                        bCoatRoutine1,
                        bCoatRoutine2,
                        bCoatRoutine3,
                        bCoatRoutine4,
                        bCoatRoutine5,
                        bCoatRoutine6,
                        bCoatRoutine7,
                        bCoatAdvanced1,
                        bCoatAdvanced2,
                        bCoatAdvanced3,
                        bCoatAdvanced4,
                        bCoatAdvanced5,
                        bCoatAdvanced6,
                        bCoatAdvanced7,
                        bCoatAdvanced8,
                        bCoatAdvanced9,
                        bCoatAdvanced10,
                        bPantRoutine1,
                        bPantRoutine2,
                        bPantRoutine3,
                        bPantRoutine4,
                        bPantRoutine5,
                        bPantRoutine6,
                        bPantRoutine7,
                        bPantAdvanced1,
                        bPantAdvanced2,
                        bPantAdvanced3,
                        bPantAdvanced4,
                        bPantAdvanced5,
                        bPantAdvanced6,
                        bPantAdvanced7,
                        bPantAdvanced8,
                        bPantAdvanced9,
                        bPantAdvanced10,
                        bHelmetRoutine1,
                        bHelmetRoutine2,
                        bHelmetRoutine3,
                        bHelmetRoutine4,
                        bHelmetRoutine5,
                        bHelmetRoutine6,
                        bHelmetRoutine7,
                        bHelmetAdvanced1,
                        bHelmetAdvanced2,
                        bGlovesRoutine1,
                        bGlovesRoutine2,
                        bGlovesRoutine3,
                        bGlovesRoutine4,
                        bGlovesRoutine5,
                        bGlovesRoutine6,
                        bGlovesRoutine7,
                        bHoodRoutine1,
                        bHoodRoutine2,
                        bHoodRoutine3,
                        bHoodRoutine4,
                        bHoodRoutine5,
                        bHoodAdvanced1,
                        bHoodAdvanced2,
                        bFootwearRoutine1,
                        bFootwearRoutine2,
                        bFootwearRoutine3,
                        bFootwearRoutine4,
                        bFootwearRoutine5,
                        bFootwearRoutine6,
                        bFootwearRoutine7,
                        bFootwearAdvanced1,
                        bFootwearAdvanced2,
                        bFootwearAdvanced3,
                        bFootwearAdvanced4);

                    // Add inspection to list
                    listPPEInspections.Add(myInspection);
                }

                // Disposes the adapter picked by the same flag tests used to create it, then the
                // DataSet.
                if (bIsSQLServer)
                {
                    daSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daMySQL.Dispose();
                }
                else
                {
                    daOleDb.Dispose();
                }
                dsInspections.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Returns one more than the EquipmentID on this firefighter's row with the highest ID.
        /// Example: that row holds EquipmentID 4, so the result is 5. With no rows, or when the
        /// query fails, the result is 1.
        /// </summary>
        public int GetNextEquipmentID(int iFFID)
        {
            int iEquipmentID = 0;
            
            try
            {
                StringBuilder sb = new StringBuilder();
                // MySQL limits rows with LIMIT; SQL Server and Access both accept TOP 1.
                if (bIsMySQL)
                {
                    sb.AppendFormat("SELECT EquipmentID FROM PersonalInventory WHERE FirefighterID = {0} ORDER BY ID DESC LIMIT 1", iFFID);
                }
                else
                {
                    sb.AppendFormat("SELECT TOP 1 EquipmentID FROM PersonalInventory WHERE FirefighterID = {0} ORDER BY ID DESC", iFFID);
                }

                DataSet dsItems = new DataSet("PersonalInventory");
                SqlDataAdapter daSQL = null;
                OleDbDataAdapter daOleDb = null;
                MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    daSQL.Fill(dsItems, "PersonalInventory");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    daMySQL.Fill(dsItems, "PersonalInventory");
                }
                else
                {
                    daOleDb = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    daOleDb.Fill(dsItems, "PersonalInventory");

                }

                // At most one row comes back, so the loop just copies its value. A NULL
                // EquipmentID throws InvalidCastException, shows a message, and the method returns
                // 1.
                foreach (DataRow dr in dsItems.Tables[0].Rows)
                {
                    iEquipmentID = Convert.ToInt32(dr["EquipmentID"]);
                }

                if (bIsSQLServer)
                {
                    daSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daMySQL.Dispose();
                }
                else
                {
                    daOleDb.Dispose();
                }
                dsItems.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // The +1 applies on every path, including the error path where iEquipmentID is still
            // 0.
            return iEquipmentID+1;
        }

        /// <summary>
        /// Runs the caller's query and appends one string per row from column sColumn. A non-empty
        /// sFormat treats the column as a date and formats it. A null sFormat throws on .Length,
        /// which is caught and returns false.
        /// </summary>
        public bool GetPPEStringList(ref List<string> ls, string sSQL, string sColumn, string sFormat)
        {
            bool bRet = true;

            try
            {
                DataSet dsPPE = new DataSet("List");
                SqlDataAdapter daSQL = null;
                OleDbDataAdapter daOleDb = null;
                MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new SqlDataAdapter(sSQL, m_dbSQLconn);
                    daSQL.Fill(dsPPE, "List");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySqlDataAdapter(sSQL, m_MySQLconn);
                    daMySQL.Fill(dsPPE, "List");
                }
                else
                {
                    daOleDb = new OleDbDataAdapter(sSQL, m_dbconn);
                    daOleDb.Fill(dsPPE, "List");
                }

                foreach (DataRow dr in dsPPE.Tables[0].Rows)
                {
                    // With a format, NULL dates are skipped, so the list can be shorter than the
                    // result set.
                    if (sFormat.Length > 0)
                    {
                        if (!dr[sColumn].Equals(DBNull.Value))
                        {
                            // ToString(format) uses the current culture, so "/" in the format
                            // becomes the local date separator and month names are localized. A
                            // non-date value throws and ends the method with false.
                            ls.Add(Convert.ToDateTime(dr[sColumn]).ToString(sFormat));
                        }
                    }
                    else
                    {
                        // Without a format, every row is added, and a NULL becomes an empty
                        // string.
                        ls.Add(dr[sColumn].ToString());
                    }
                }

                if (bIsSQLServer)
                {
                    daSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daMySQL.Dispose();
                }
                else
                {
                    daOleDb.Dispose();
                }
                dsPPE.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Acts only on a MySQL connection that is not open; SQL Server and Access connections are
        /// left as they are. Callers run it before each write.
        /// </summary>
        public void CheckConnection()
        {
            if (bIsMySQL && m_MySQLconn.State != System.Data.ConnectionState.Open)
            {
                try
                {
                    // Makes at most three Open calls, for x of 1, 2 and 3, and stops as soon as
                    // the state is Open. The try encloses the whole loop, so an exception from
                    // Open ends the attempts at once.
                    for (int x = 1; m_MySQLconn.State != System.Data.ConnectionState.Open && x < 4; x++)
                    {
                        m_MySQLconn.Open();
                    }
                }
                catch (Exception ex)
                {
                    // The method returns normally after the message. The following command then
                    // fails on the closed connection and raises its own error.
                    MessageBox.Show(string.Format("Could not open database, error: {0}", ex.Message), "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes one audit row tagged with module "PPE". The timestamp holds only the date, as
        /// yyyyMMdd for SQL Server and in ISO form elsewhere.
        /// </summary>
        public bool InsertAuditRecord(string sItem, string sDescription, int iUserID)
        {
            bool bRet = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                // MySQL does not accept square brackets as identifier quotes, so the column name
                // is left bare there and bracketed for SQL Server and Access. Item and description
                // are escaped; the module text is a fixed literal, and the user ID goes in as an
                // unquoted integer.
                sb.AppendFormat("INSERT INTO Audit ({0}, Item, Description, FSSModule, UserID) VALUES ('{1}', '{2}', '{3}', '{4}', {5})", bIsMySQL ? "TimeStamp" : "[TimeStamp]", DateTime.Now.ToString(bIsSQLServer ? "yyyyMMdd" : "yyyy-MM-dd", CultureInfo.InvariantCulture), EscapeSQLValue(sItem), EscapeSQLValue(sDescription), "PPE", iUserID);
                // ExecuteSQL rethrows any failure. That exception lands in the catch below, which
                // turns it into a message and a false result.
                ExecuteSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Runs one statement that returns no rows and lets every failure propagate to the caller,
        /// unlike ExecuteParameterSQL. For MySQL it retries once when the failure looks like a lost
        /// connection.
        /// </summary>
        public void ExecuteSQL(string sSQL)
        {
            try
            {
                // Reopens a closed MySQL connection before the command is built. It has no effect
                // on the other two back ends.
                CheckConnection();
                if (bIsSQLServer)
                {
                    using (SqlCommand myCmd = new SqlCommand())
                    {
                        myCmd.CommandType = System.Data.CommandType.Text;
                        // CommandTimeout is in seconds. SQL Server and OleDb commands get 30, the
                        // first MySQL attempt gets 600, and the MySQL retry gets 90.
                        myCmd.CommandTimeout = 30;
                        myCmd.CommandText = sSQL;
                        myCmd.Connection = m_dbSQLconn;
                        myCmd.ExecuteNonQuery();
                    }
                }
                else if (bIsMySQL)
                {
                    try
                    {
                        using (MySqlCommand myCmd = new MySqlCommand())
                        {
                            myCmd.CommandTimeout = 600;
                            myCmd.CommandText = sSQL;
                            myCmd.Connection = m_MySQLconn;
                            myCmd.ExecuteNonQuery();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A syntax error would fail again on a retry, so it is rethrown at once.
                        // The check matches MySQL's English message text.
                        if (ex.Message.Contains("You have an error in your SQL syntax"))
                        {
                            throw ex;
                        }
                        else
                        {
                            // Try one more time
                            try
                            {
                                // Make sure connection is still open
                                if (m_MySQLconn.State != System.Data.ConnectionState.Open || !m_MySQLconn.Ping())
                                {
                                    // The retry happens only when the connection was found closed
                                    // or the ping failed. In that case it is reopened and the same
                                    // statement is run once more.
                                    m_MySQLconn.Open();

                                    using (MySqlCommand myCmd = new MySqlCommand())
                                    {
                                        myCmd.CommandTimeout = 90;
                                        myCmd.CommandText = sSQL;
                                        myCmd.Connection = m_MySQLconn;
                                        myCmd.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    // The connection still answers, so the failure was not a lost
                                    // connection, and the original exception is passed on
                                    // unchanged.
                                    throw ex;
                                }
                            }
                            catch (Exception ex2)
                            {
                                throw ex2;
                            }
                        }
                    }
                }
                else
                {
                    // Access path: same form as the SQL Server branch, run on the OleDb
                    // connection, with no retry.
                    using (OleDbCommand myCmd = new OleDbCommand())
                    {
                        myCmd.CommandType = System.Data.CommandType.Text;
                        myCmd.CommandTimeout = 30;
                        myCmd.CommandText = sSQL;
                        myCmd.Connection = m_dbconn;
                        myCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception from any branch reaches the caller from here.
                throw ex;
            }
        }

        /// <summary>
        /// Adds one item. Dates left at DateTime.MinValue, and a station or issued-to person of -1,
        /// are stored as NULL, the way GetPPE reads them back.
        /// </summary>
        public bool InsertPPE(PPE myPPE)
        {
            // The column list and @p0 to @p14 line up one-to-one with the fifteen values PPEValues
            // returns, in order.
            return ExecuteParameterSQL("INSERT INTO PPE (PPEName, StationAssignmentID, PPEType, FFIDIssuedTo, IssueDate, Manufacturer, PurchaseDate, Location, EndOfServiceDate, " +
                "IssueCondition, ModelOrDesign, PPESize, SerialNumber, ManufactureDate, Cost) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14)",
                PPEValues(myPPE));
        }

        public bool UpdatePPE(PPE myPPE)
        {
            // The item's ID is appended as a sixteenth value, @p15. It has to be last because
            // OleDb binds by position and the WHERE clause comes after every SET value.
            List<object> values = new List<object>(PPEValues(myPPE));
            values.Add(myPPE.PPEID);
            return ExecuteParameterSQL("UPDATE PPE SET PPEName = @p0, StationAssignmentID = @p1, PPEType = @p2, FFIDIssuedTo = @p3, IssueDate = @p4, Manufacturer = @p5, " +
                "PurchaseDate = @p6, Location = @p7, EndOfServiceDate = @p8, IssueCondition = @p9, ModelOrDesign = @p10, PPESize = @p11, SerialNumber = @p12, " +
                "ManufactureDate = @p13, Cost = @p14 WHERE ID = @p15", values.ToArray());
        }

        /// <summary>
        /// Removes the item with its inspections and actions.
        /// </summary>
        public bool DeletePPE(int iPPEID)
        {
            // Inspections and actions are deleted before the item row. The && operator stops at
            // the first failed delete, so later deletes are skipped. The statements do not run in
            // a transaction, so deletes that already succeeded stay done.
            return ExecuteParameterSQL("DELETE FROM PPEInspections WHERE PPEID = @p0", iPPEID) &&
                ExecuteParameterSQL("DELETE FROM PPEActions WHERE PPEID = @p0", iPPEID) &&
                ExecuteParameterSQL("DELETE FROM PPE WHERE ID = @p0", iPPEID);
        }

        /// <summary>
        /// Adds one inspection with all 68 check flags, each in the column of its own name.
        /// </summary>
        public bool InsertPPEInspection(PPEInspection myInspection)
        {
            // The column names and the values both come from PPEChecks, in the same order, so each
            // flag lands in the column of its own name. The names are placed into the SQL text as
            // they are.
            List<string> listChecks = PPEChecks.AllNames();
            List<object> values = new List<object> { myInspection.PPEID, myInspection.InspectionDate, myInspection.InspectedBy, myInspection.InspectionType, myInspection.Comments };
            StringBuilder sbColumns = new StringBuilder("PPEID, InspectionDate, InspectedBy, InspectionType, Comments");
            StringBuilder sbValues = new StringBuilder("@p0, @p1, @p2, @p3, @p4");
            foreach (string sCheck in listChecks)
            {
                sbColumns.AppendFormat(", {0}", sCheck);
                // The placeholder number is taken from values.Count before the add, which keeps
                // the numbering consecutive. Example: the first check becomes @p5, the next @p6,
                // after the five fixed values @p0 to @p4.
                sbValues.AppendFormat(", @p{0}", values.Count);
                values.Add(PPEChecks.Get(myInspection, sCheck));
            }
            return ExecuteParameterSQL("INSERT INTO PPEInspections (" + sbColumns.ToString() + ") VALUES (" + sbValues.ToString() + ")", values.ToArray());
        }

        public bool DeletePPEInspection(int iID)
        {
            return ExecuteParameterSQL("DELETE FROM PPEInspections WHERE ID = @p0", iID);
        }

        public bool InsertPPEAction(PPEAction myAction)
        {
            // The action date goes through DateOrNull, so DateTime.MinValue is stored as NULL,
            // which GetPPEActions reads back as MinValue.
            return ExecuteParameterSQL("INSERT INTO PPEActions (PPEID, PPEActionDate, ActionPerformed, Reason, WhoPerformed, Description) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                myAction.PPEID, DateOrNull(myAction.PPEActionDate), myAction.ActionPerformed, myAction.Reason, myAction.WhoPerformed, myAction.Description);
        }

        public bool DeletePPEAction(int iID)
        {
            return ExecuteParameterSQL("DELETE FROM PPEActions WHERE ID = @p0", iID);
        }

        /// <summary>
        /// Adds an expiration item (ExpirationDateTracking's Products) with no days of notice and no
        /// notification group.
        /// </summary>
        public bool InsertExpirationDate(string sItemName, string sDescription, string sLocation, DateTime dtExpirationDate)
        {
            // Only the four parameters are bound; DaysNotice 0 and NotificationGroupID -1 are
            // literals in the SQL text. GetCountOfExpirationDates finds these rows later by
            // ItemName.
            return ExecuteParameterSQL("INSERT INTO Products (ItemName, Description, Location, ExpirationDate, DaysNotice, NotificationGroupID) VALUES (@p0, @p1, @p2, @p3, 0, -1)",
                sItemName, sDescription, sLocation, dtExpirationDate);
        }

        public bool UpdateExpirationDate(int iID, DateTime dtExpirationDate)
        {
            // The date is @p0 and the ID is @p1, matching the order in which they appear in the
            // text, as OleDb's positional binding requires.
            return ExecuteParameterSQL("UPDATE Products SET ExpirationDate = @p0 WHERE ID = @p1", dtExpirationDate, iID);
        }

        public bool InsertPPEFileCaption(int iFileID, string sCaption)
        {
            return ExecuteParameterSQL("INSERT INTO PPEFileCaptions (FileID, Caption) VALUES (@p0, @p1)", iFileID, sCaption);
        }

        public bool UpdatePPEFileCaption(int iFileID, string sCaption)
        {
            // Captions are keyed by FileID, not by their own ID, so every caption row with that
            // FileID gets the new text.
            return ExecuteParameterSQL("UPDATE PPEFileCaptions SET Caption = @p0 WHERE FileID = @p1", sCaption, iFileID);
        }

        public bool DeletePPEFileCaption(int iFileID)
        {
            // Removes every caption row that shares this FileID.
            return ExecuteParameterSQL("DELETE FROM PPEFileCaptions WHERE FileID = @p0", iFileID);
        }

        private object[] PPEValues(PPE p)
        {
            // Fifteen values in the column order of InsertPPE and UpdatePPE. A station or
            // issued-to person of -1 becomes DBNull, and each date goes through DateOrNull.
            // Example: an item with no station and never issued writes NULL in both columns.
            return new object[] { p.PPEName, p.StationAssignmentID == -1 ? (object)DBNull.Value : p.StationAssignmentID, p.PPEType,
                p.FFIDIssuedTo == -1 ? (object)DBNull.Value : p.FFIDIssuedTo, DateOrNull(p.IssueDate), p.Manufacturer, DateOrNull(p.PurchaseDate), p.Location,
                DateOrNull(p.EndOfServiceDate), p.IssueCondition, p.ModelOrDesign, p.Size, p.SerialNumber, DateOrNull(p.ManufactureDate), p.Cost };
        }

        private object DateOrNull(DateTime dt)
        {
            // DateTime.MinValue is the "no date" marker used by every reader in this class, so it
            // is written as NULL rather than as a real date.
            return dt == DateTime.MinValue ? (object)DBNull.Value : dt;
        }

        /// <summary>
        /// Runs one write with its values as parameters @p0, @p1, … in the order given. OleDb
        /// binds by position, so there the markers become ?. Returns false, after a message box,
        /// if the statement throws.
        /// </summary>
        private bool ExecuteParameterSQL(string sSQL, params object[] values)
        {
            // Unlike ExecuteSQL, this method never throws to the caller.
            bool bSuccess = true;

            try
            {
                // Opens a closed MySQL connection first. SQL Server and OleDb connections must
                // already be open for ExecuteNonQuery.
                CheckConnection();
                if (bIsSQLServer)
                {
                    using (SqlCommand sqlcmd = new SqlCommand(sSQL, m_dbSQLconn))
                    {
                        sqlcmd.CommandType = CommandType.Text;
                        sqlcmd.CommandTimeout = 30;
                        // A parameter whose value is null counts as not supplied, and the command
                        // fails. Converting null to DBNull.Value sends SQL NULL instead.
                        for (int i = 0; i < values.Length; i++)
                            sqlcmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                        sqlcmd.ExecuteNonQuery();
                    }
                }
                else if (bIsMySQL)
                {
                    using (MySqlCommand mySQLcmd = new MySqlCommand(sSQL, m_MySQLconn))
                    {
                        mySQLcmd.CommandTimeout = 600;
                        for (int i = 0; i < values.Length; i++)
                            mySQLcmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                        mySQLcmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // The regex turns every @p followed by digits into ?. The \d+ is greedy, so
                    // "@p1, @p10" becomes "?, ?" and no "?0" is left behind. Values are then added
                    // in index order, so the text must use its markers in increasing order from
                    // left to right, as every caller here does.
                    using (OleDbCommand oledbCmd = new OleDbCommand(System.Text.RegularExpressions.Regex.Replace(sSQL, @"@p\d+", "?"), m_dbconn))
                    {
                        oledbCmd.CommandType = CommandType.Text;
                        oledbCmd.CommandTimeout = 30;
                        // With positional binding the parameter names are ignored; only the order
                        // of these adds matters.
                        for (int i = 0; i < values.Length; i++)
                            oledbCmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                        oledbCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                // Every failure becomes a message box and a false result, which the public write
                // methods return unchanged.
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }
    }
}
