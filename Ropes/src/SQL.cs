/*
 * Reads and writes rope data (ropes, inspections with their answers, questions, actions, uses,
 * file captions, audit rows and expiration items) through one of three ADO.NET providers chosen at
 * construction: SQL Server, MySQL, or OleDb. Each constructor stores one connection and sets at
 * most one of two flags, and the methods branch on those flags, with OleDb taken when neither is
 * set. Reads fill a DataSet through a data adapter and turn the rows of its first table into
 * objects, which are appended to the caller's list. Most writes go through ExecuteParameterSQL,
 * which binds values as parameters and returns the rows touched or -1. GetRopes loads ropes and
 * then attaches to them their inspections (each with its answers), actions and uses.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FentaRen.PlugIns.Ropes
{
    /// <summary>
    /// Works with the one connection it was given for its whole life and calls no Close or Dispose
    /// on it. Callers create it with the constructor that matches their database and reuse it for
    /// every call.
    /// </summary>
    class SQL
    {
        /// <summary>
        /// Used by every else branch, which runs whenever bIsSQLServer and bIsMySQL are both false,
        /// that is, for instances made with the OleDb constructor.
        /// </summary>
        private OleDbConnection m_dbconn;
        /// <summary>
        /// Set only by the SqlConnection constructor, which also sets bIsSQLServer.
        /// </summary>
        private SqlConnection m_dbSQLconn;
        /// <summary>
        /// Set only by the MySQL constructor. This is the only connection the class opens itself,
        /// in CheckConnection and in the MySQL retry paths of the write methods.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
        /// <summary>
        /// The methods test this flag before bIsMySQL. Each constructor sets at most one of the
        /// two, so the branches never compete.
        /// </summary>
        private bool bIsSQLServer = false;
        /// <summary>
        /// Besides picking the MySQL branch, this flag also changes SQL text in a few places: LIMIT
        /// instead of TOP, yyyy-MM-dd date literals, and an unbracketed TimeStamp column.
        /// </summary>
        private bool bIsMySQL = false;
        private Security mySecurity = new Security();

        /// <summary>
        /// Leaves both flags false, so every call takes the OleDb branches. The connection is not
        /// opened here, so calls that run ExecuteNonQuery need the caller to have opened it. Data
        /// adapter fills open and close a closed connection on their own.
        /// </summary>
        public SQL(OleDbConnection dbconn)
        {
            m_dbconn = dbconn;
        }

        /// <summary>
        /// Sets only the SQL Server flag. As with OleDb, this class never opens this connection, so
        /// commands need it open before they run.
        /// </summary>
        public SQL(SqlConnection dbSQLconn)
        {
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
        }

        /// <summary>
        /// Unlike the other two constructors, this one tries to open the connection at once through
        /// CheckConnection. If that fails, a message box is shown and the object is still created,
        /// with the connection closed.
        /// </summary>
        public SQL(MySql.Data.MySqlClient.MySqlConnection mySQLconn) 
        {
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            CheckConnection();
        }

        /// <summary>
        /// Appends one entry per answer row of the inspection to listAnswers, without clearing it
        /// first, with the question text and type joined in from RopeQuestions. The inner join
        /// leaves out any answer whose RopeQuestionID has no row in RopeQuestions. On an error it
        /// shows a message box and returns false, and the list keeps any entries added before the
        /// error.
        /// </summary>
        public bool GetAnswers(ref List<RopeInspectionAnswer> listAnswers, int iRopeInspectionID)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                // The inspection ID is an int formatted into the text, so the query needs no
                // parameters and reads the same on all three providers.
                sbSQL.AppendFormat("SELECT RopeAnswers.Answer, RopeQuestions.RopeQuestion, RopeQuestions.RopeQuestionType FROM RopeAnswers INNER JOIN RopeQuestions ON RopeAnswers.RopeQuestionID = RopeQuestions.ID WHERE RopeInspectionID = {0}", iRopeInspectionID);
                DataSet dsSQL = new DataSet("RopeAnswers");

                SqlDataAdapter sqlData = null;
                OleDbDataAdapter oleData = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySQLData = null;

                // Every method in this class repeats this provider order: the SQL Server flag
                // first, then MySQL, then OleDb when neither is set.
                if (bIsSQLServer)
                {
                    sqlData = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqlData.Fill(dsSQL, "RopeAnswers");
                }
                else if (bIsMySQL)
                {
                    mySQLData = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mySQLData.Fill(dsSQL, "RopeAnswers");
                }
                else
                {
                    oleData = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    oleData.Fill(dsSQL, "RopeAnswers");
                }

                // Fill adds one table to this new DataSet, so Tables[0] is that table. When no
                // rows match, the table is empty and the loop adds nothing.
                DataTable dtSQL = dsSQL.Tables[0];
                foreach (DataRow dr in dtSQL.Rows)
                {
                    // Convert.ToInt32 throws on a NULL RopeQuestionType, which ends the method in
                    // the catch. A NULL Answer or RopeQuestion becomes an empty string through
                    // ToString.
                    RopeInspectionAnswer add = new RopeInspectionAnswer(dr["RopeQuestion"].ToString(), dr["Answer"].ToString(), Convert.ToInt32(dr["RopeQuestionType"]));
                    listAnswers.Add(add);
                }

                // The adapter to dispose is picked with the same flags as above, so the one that
                // was created is the one disposed.
                if (bIsSQLServer)
                    sqlData.Dispose();
                else if (bIsMySQL)
                    mySQLData.Dispose();
                else
                    oleData.Dispose();

                dsSQL.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Parses the text with the current culture and rewrites it year first with dashes, the
        /// form used by this class's MySQL date literals. Text that does not parse as a date throws
        /// FormatException to the caller.
        /// </summary>
        private string GetMySQLDate(string sDate) 
        {
            return Convert.ToDateTime(sDate).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Builds station assignments from the NFIRSSettings rows whose Type is Assignments, taking
        /// each row's ID and its Setting text. Entries are appended to the caller's list, which is
        /// not cleared. If GetNFIRSSettings fails, it has already shown a message box, and the
        /// checks below stop when it left no table or no rows.
        /// </summary>
        public void GetStationAssignments(ref List<StationAssignment> listStationAssignments)
        {
            DataSet dsSettings = new DataSet("NFIRSSettings");
            GetNFIRSSettings(ref dsSettings);

            // These two count checks let a DataSet with no table, or with an empty settings table,
            // pass through without an exception.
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

                        // The match is exact and case-sensitive, so a Type of assignments, or one
                        // with trailing spaces, is skipped. The query sorts by Type and then
                        // Setting, so the assignments come out in Setting order.
                        if (sType == "Assignments")
                        {
                            StationAssignment add = new StationAssignment();
                            add.iID = Convert.ToInt32(dr["ID"]);
                            add.sAssignment = dr["Setting"].ToString();

                            listStationAssignments.Add(add);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the caller's DataSet with every NFIRSSettings row, sorted by Type and then
        /// Setting, in a table of that name. If the DataSet already holds that table, Fill adds the
        /// rows to it rather than replacing them. On an error it returns false after a message box.
        /// </summary>
        public bool GetNFIRSSettings(ref DataSet dsSettings)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append("SELECT * FROM NFIRSSettings ORDER BY Type, Setting");

                if (bIsSQLServer)
                {
                    SqlDataAdapter sqlData = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqlData.Fill(dsSettings, "NFIRSSettings");

                    sqlData.Dispose();
                }
                else if (bIsMySQL)
                {
                    MySql.Data.MySqlClient.MySqlDataAdapter mySQLData = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mySQLData.Fill(dsSettings, "NFIRSSettings");

                    mySQLData.Dispose();
                }
                else
                {
                    OleDbDataAdapter oleData = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    oleData.Fill(dsSettings, "NFIRSSettings");

                    oleData.Dispose();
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
        /// Does the same as GetNFIRSSettings for every row and column of NFIRSStationInfo, in no
        /// set order. The rows land in a table named NFIRSStationInfo in the caller's DataSet,
        /// which stays the caller's to dispose.
        /// </summary>
        public bool GetNFIRSStationInfo(ref DataSet dsSettings)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append("SELECT * FROM NFIRSStationInfo");

                SqlDataAdapter sqlData = null;
                OleDbDataAdapter oleData = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySQLData = null;

                if (bIsSQLServer)
                {
                    sqlData = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqlData.Fill(dsSettings, "NFIRSStationInfo");
                }
                else if (bIsMySQL)
                {
                    mySQLData = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mySQLData.Fill(dsSettings, "NFIRSStationInfo");
                }
                else
                {
                    oleData = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    oleData.Fill(dsSettings, "NFIRSStationInfo");
                }

                if (bIsSQLServer)
                    sqlData.Dispose();
                else if (bIsMySQL)
                    mySQLData.Dispose();
                else
                    oleData.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Appends the distinct, sorted manufacturer names of all ropes. A NULL Manufacturer reads
        /// as an empty string through ToString, so the length check skips it along with empty
        /// names, and the list holds only non-empty names.
        /// </summary>
        public bool GetManufacturers(ref List<string> listManufacturers)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                // AppendFormat with no placeholders just appends the text. Any brace added to this
                // string would have to be doubled.
                sbSQL.AppendFormat("SELECT DISTINCT Manufacturer FROM Ropes Order by Manufacturer");
                DataSet dsSQL = new DataSet("Ropes");

                SqlDataAdapter sqlData = null;
                OleDbDataAdapter oleData = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySQLData = null;

                if (bIsSQLServer)
                {
                    sqlData = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqlData.Fill(dsSQL, "Ropes");
                }
                else if (bIsMySQL)
                {
                    mySQLData = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mySQLData.Fill(dsSQL, "Ropes");
                }
                else
                {
                    oleData = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    oleData.Fill(dsSQL, "Ropes");
                }

                DataTable dtSQL = dsSQL.Tables[0];
                foreach (DataRow dr in dtSQL.Rows)
                {
                    if (dr["Manufacturer"].ToString().Length > 0)
                        listManufacturers.Add(dr["Manufacturer"].ToString());
                }

                if (bIsSQLServer)
                    sqlData.Dispose();
                else if (bIsMySQL)
                    mySQLData.Dispose();
                else
                    oleData.Dispose();

                dsSQL.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Runs the caller's complete SELECT and appends the sColumn value of each row to ls,
        /// without clearing it. With bDate true, NULL values are skipped and the others are written
        /// as short dates in the current culture; a value that is not a date throws into the catch.
        /// With bDate false, every row is added, and a NULL becomes an empty string. A column name
        /// not in the result also throws.
        /// </summary>
        public bool GetRopeStringList(ref List<string> ls, string sSQL, string sColumn, bool bDate)
        {
            bool bRetVal = true;

            try
            {
                // The name List only gives Fill a table name. The code reads the table back as
                // Tables[0].
                DataSet dsSQL = new DataSet("List");

                SqlDataAdapter sqlData = null;
                OleDbDataAdapter oleData = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySQLData = null;

                if (bIsSQLServer)
                {
                    sqlData = new SqlDataAdapter(sSQL, m_dbSQLconn);
                    sqlData.Fill(dsSQL, "List");
                }
                else if (bIsMySQL)
                {
                    mySQLData = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL, m_MySQLconn);
                    mySQLData.Fill(dsSQL, "List");
                }
                else
                {
                    oleData = new OleDbDataAdapter(sSQL, m_dbconn);
                    oleData.Fill(dsSQL, "List");
                }

                DataTable dtSQL = dsSQL.Tables[0];
                foreach (DataRow dr in dtSQL.Rows)
                {
                    if (bDate)
                    {
                        if (!(dr[sColumn].Equals(DBNull.Value)))
                            ls.Add(Convert.ToDateTime(dr[sColumn]).ToShortDateString());
                    }
                    else
                        ls.Add(dr[sColumn].ToString());
                }

                if (bIsSQLServer)
                    sqlData.Dispose();
                else if (bIsMySQL)
                    mySQLData.Dispose();
                else
                    oleData.Dispose();

                dsSQL.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Loads ropes with the caller's SELECT, which must return every Ropes column read by name
        /// below. It then loads all inspections (limited by iNumInspectionDays, as in
        /// GetRopeInspections), all actions and all uses, and attaches each to the rope with the
        /// same RopeID. Ropes are appended to listRopes, which is not cleared. On an error in the
        /// ropes query or in a conversion it returns false after a message box.
        /// </summary>
        public bool GetRopes(ref List<Rope> listRopes, string sSQL, int iNumInspectionDays)
        {
            bool bRetVal = true;

            try
            {
                DataSet dsSQL = new DataSet("Ropes");

                SqlDataAdapter sqlData = null;
                OleDbDataAdapter oleData = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySQLData = null;

                if (bIsSQLServer)
                {
                    sqlData = new SqlDataAdapter(sSQL, m_dbSQLconn);
                    sqlData.Fill(dsSQL, "Ropes");
                }
                else if (bIsMySQL)
                {
                    mySQLData = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL, m_MySQLconn);
                    mySQLData.Fill(dsSQL, "Ropes");
                }
                else
                {
                    oleData = new OleDbDataAdapter(sSQL, m_dbconn);
                    oleData.Fill(dsSQL, "Ropes");
                }

                DataTable dtSQL = dsSQL.Tables[0];
                foreach (DataRow dr in dtSQL.Rows)
                {
                    // NULL columns become sentinels: -1 for the station assignment,
                    // DateTime.MinValue for each date, and 0.0 for cost. A stored cost of 0 and a
                    // NULL cost therefore read the same. RopeValues and DateOrNull turn -1 and
                    // DateTime.MinValue back into NULL when saving.
                    int iStAssIDVal = -1;
                    if (dr["StationAssignmentID"] != DBNull.Value)
                        iStAssIDVal = Convert.ToInt32(dr["StationAssignmentID"]);

                    DateTime inSvc = DateTime.MinValue;
                    DateTime purch = DateTime.MinValue;
                    DateTime manu = DateTime.MinValue;
                    DateTime eos = DateTime.MinValue;
                    if (!dr["InServiceDate"].Equals(DBNull.Value))
                        inSvc = Convert.ToDateTime(dr["InServiceDate"]);
                    if (!dr["PurchaseDate"].Equals(DBNull.Value))
                        purch = Convert.ToDateTime(dr["PurchaseDate"]);
                    if (!dr["ManufactureDate"].Equals(DBNull.Value))
                        manu = Convert.ToDateTime(dr["ManufactureDate"]);
                    if (!dr["EndOfServiceDate"].Equals(DBNull.Value))
                        eos = Convert.ToDateTime(dr["EndOfServiceDate"]);

                    double dVal = 0.0;
                    if (!dr["Cost"].Equals(DBNull.Value))
                        dVal = Convert.ToDouble(dr["Cost"]);

                    // ID is converted without a NULL check, so a row without one throws into the
                    // catch. NULL text columns become empty strings. The arguments must follow the
                    // Rope constructor's parameter order, which differs from the column order of
                    // the query.
                    Rope add = new Rope(Convert.ToInt32(dr["ID"]), iStAssIDVal, dr["RopeName"].ToString(), purch, inSvc, dr["Manufacturer"].ToString(), manu, eos, dr["RopeType"].ToString(), 
                        dr["Diameter"].ToString(), dr["RopeColor"].ToString(), dr["Construction"].ToString(), dr["Comments"].ToString(), dVal, dr["RopeLength"].ToString(), dr["RopeLocation"].ToString());

                    listRopes.Add(add);
                }

                if (bIsSQLServer)
                    sqlData.Dispose();
                else if (bIsMySQL)
                    mySQLData.Dispose();
                else
                    oleData.Dispose();

                // The ropes table is disposed here, before the three related lists are read.
                dsSQL.Dispose();

                // Get inspections
                List<RopeInspection> loadRopeInspections = new List<RopeInspection>();
                // A failure inside any of these three loads is handled there with its own message
                // box. GetRopes then carries on with whatever that list holds.
                this.GetRopeInspections(ref loadRopeInspections, iNumInspectionDays);

                // Get actions
                List<RopeAction> loadRopeActions = new List<RopeAction>();
                this.GetRopeActions(ref loadRopeActions);

                // Get usages
                List<RopeUse> loadRopeUses = new List<RopeUse>();
                this.GetRopeUses(ref loadRopeUses);

                // Assign inspections, actions and usages to each rope
                foreach (Rope rope in listRopes)
                {                    
                    // Inspections
                    foreach (RopeInspection ri in loadRopeInspections)
                    {
                        // For every rope, each loop scans the whole loaded list, so the work grows
                        // with the number of ropes times the number of related rows. The three
                        // queries sort by RopeID and then date descending, so each rope's lists
                        // end up newest first. Rows whose RopeID matches no rope are dropped.
                        // Ropes already in listRopes before this call are matched too, so they can
                        // receive the same rows a second time.
                        if (rope.RopeID == ri.RopeID)
                            rope.listInspections.Add(ri);
                    }

                    // Actions
                    foreach (RopeAction ra in loadRopeActions)
                    {
                        if (rope.RopeID == ra.RopeID)
                            rope.listActions.Add(ra);
                    }

                    // Usages
                    foreach (RopeUse ru in loadRopeUses)
                    {
                        if (rope.RopeID == ru.RopeID)
                            rope.listUses.Add(ru);
                    }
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
        /// Appends every RopeActions row, sorted by RopeID and newest first. A NULL RopeActionDate
        /// becomes DateTime.MinValue, which InsertRopeAction stores back as NULL. ID and RopeID are
        /// converted without a NULL check, so a NULL in either ends in the catch.
        /// </summary>
        public bool GetRopeActions(ref List<RopeAction> listActions)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append("SELECT * FROM RopeActions ORDER BY RopeID, RopeActionDate DESC");
                DataSet dsSQL = new DataSet("RopeActions");

                SqlDataAdapter sqlData = null;
                OleDbDataAdapter oleData = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySQLData = null;

                if (bIsSQLServer)
                {
                    sqlData = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqlData.Fill(dsSQL, "RopeActions");
                }
                else if (bIsMySQL)
                {
                    mySQLData = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mySQLData.Fill(dsSQL, "RopeActions");
                }
                else
                {
                    oleData = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    oleData.Fill(dsSQL, "RopeActions");
                }

                DataTable dtSQL = dsSQL.Tables[0];
                foreach (DataRow dr in dtSQL.Rows)
                {
                    DateTime act = DateTime.MinValue;
                    if (!dr["RopeActionDate"].Equals(DBNull.Value))
                        act = Convert.ToDateTime(dr["RopeActionDate"]);
                        
                    RopeAction add = new RopeAction(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["RopeID"]), act, dr["ActionPerformed"].ToString(), 
                        dr["Reason"].ToString(), dr["WhoPerformed"].ToString(), dr["Description"].ToString());
                   
                    listActions.Add(add);
                }

                if (bIsSQLServer)
                    sqlData.Dispose();
                else if (bIsMySQL)
                    mySQLData.Dispose();
                else
                    oleData.Dispose();

                dsSQL.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Appends every RopeUses row, sorted by RopeID and newest first, with the same NULL
        /// handling as GetRopeActions: a NULL date becomes DateTime.MinValue and NULL text becomes
        /// an empty string. The nine text columns are passed in the RopeUse constructor's parameter
        /// order.
        /// </summary>
        public bool GetRopeUses(ref List<RopeUse> listUses)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append("SELECT * FROM RopeUses ORDER BY RopeID, RopeUseDate DESC");
                DataSet dsSQL = new DataSet("RopeUses");

                SqlDataAdapter sqlData = null;
                OleDbDataAdapter oleData = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySQLData = null;

                if (bIsSQLServer)
                {
                    sqlData = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqlData.Fill(dsSQL, "RopeUses");
                }
                else if (bIsMySQL)
                {
                    mySQLData = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mySQLData.Fill(dsSQL, "RopeUses");
                }
                else
                {
                    oleData = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    oleData.Fill(dsSQL, "RopeUses");
                }

                DataTable dtSQL = dsSQL.Tables[0];
                foreach (DataRow dr in dtSQL.Rows)
                {
                    DateTime useD = DateTime.MinValue;
                    if (!dr["RopeUseDate"].Equals(DBNull.Value))
                        useD = Convert.ToDateTime(dr["RopeUseDate"]);
                        
                    RopeUse add = new RopeUse(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["RopeID"]), useD, dr["Conditions"].ToString(), 
                        dr["Weather"].ToString(), dr["ApproxLoad"].ToString(), dr["UnusualCircumstances"].ToString(), dr["ShockLoads"].ToString(),
                        dr["Abrasions"].ToString(), dr["Abuse"].ToString(), dr["Description"].ToString());

                    listUses.Add(add);
                }

                if (bIsSQLServer)
                    sqlData.Dispose();
                else if (bIsMySQL)
                    mySQLData.Dispose();
                else
                    oleData.Dispose();

                dsSQL.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Returns the largest ID in RopeInspections, which InsertRopeInspection uses as the ID of
        /// the row it just inserted. An empty table gives 0, since the loop never runs. On an
        /// exception it shows a message box and returns 1.
        /// </summary>
        public int GetLastRopeInspectionID()
        {
            int iRetVal = 0;

            try
            {
                // MySQL has no TOP, so it uses LIMIT 1. SQL Server and Access both accept TOP 1.
                // Either form returns at most one row, the one with the highest ID.
                StringBuilder sbSQL = new StringBuilder();

                // Different SQL
                if (bIsMySQL)
                    sbSQL.Append("SELECT ID FROM RopeInspections ORDER BY ID DESC LIMIT 1");
                else
                    sbSQL.Append("SELECT TOP 1 ID FROM RopeInspections ORDER BY ID DESC");

                DataSet dsSQL = new DataSet("RopeInspections");

                SqlDataAdapter sqlData = null;
                OleDbDataAdapter oleData = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySQLData = null;

                if (bIsSQLServer)
                {
                    sqlData = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqlData.Fill(dsSQL, "RopeInspections");
                }
                else if (bIsMySQL)
                {
                    mySQLData = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mySQLData.Fill(dsSQL, "RopeInspections");
                }
                else
                {
                    oleData = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    oleData.Fill(dsSQL, "RopeInspections");
                }

                DataTable dtSQL = dsSQL.Tables[0];
                // At most one row comes back, so the loop sets iRetVal once or not at all.
                foreach (DataRow dr in dtSQL.Rows)
                {
                    iRetVal = Convert.ToInt32(dr["ID"]);
                }

                if (bIsSQLServer)
                    sqlData.Dispose();
                else if (bIsMySQL)
                    mySQLData.Dispose();
                else
                    oleData.Dispose();

                dsSQL.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                iRetVal = 1;
            }

            return iRetVal;
        }

        /// <summary>
        /// Appends every question row in no set order, with its ID, text, numeric type and
        /// RopeType. A NULL ID or RopeQuestionType throws into the catch, and a NULL RopeType
        /// becomes an empty string.
        /// </summary>
        public bool GetRopeInspectionQuestions(ref List<RopeInspectionQuestion> listRopeIQuestions)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendFormat("SELECT * FROM RopeQuestions");
                DataSet dsSQL = new DataSet("RopeQuestions");

                SqlDataAdapter sqlData = null;
                OleDbDataAdapter oleData = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySQLData = null;

                if (bIsSQLServer)
                {
                    sqlData = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqlData.Fill(dsSQL, "RopeQuestions");
                }
                else if (bIsMySQL)
                {
                    mySQLData = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mySQLData.Fill(dsSQL, "RopeQuestions");
                }
                else
                {
                    oleData = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    oleData.Fill(dsSQL, "RopeQuestions");
                }

                DataTable dtSQL = dsSQL.Tables[0];
                foreach (DataRow dr in dtSQL.Rows)
                {
                    RopeInspectionQuestion add = new RopeInspectionQuestion(Convert.ToInt32(dr["ID"]), dr["RopeQuestion"].ToString(), Convert.ToInt32(dr["RopeQuestionType"]), dr["RopeType"].ToString());
                    listRopeIQuestions.Add(add);
                }

                if (bIsSQLServer)
                    sqlData.Dispose();
                else if (bIsMySQL)
                    mySQLData.Dispose();
                else
                    oleData.Dispose();

                dsSQL.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Appends inspections sorted by RopeID and newest first, each with its answers loaded
        /// through GetAnswers, which runs one more query per inspection. A positive
        /// iNumInspectionDays keeps only recent inspections; zero or less keeps them all.
        /// Inspections are joined to Ropes, so one whose RopeID has no rope is left out.
        /// </summary>
        public bool GetRopeInspections(ref List<RopeInspection> listRopeInspections, int iNumInspectionDays)
        {
            bool bRetVal = true;

            try
            {
                // SQL String building
                StringBuilder sbSQL = new StringBuilder();

                // With iNumInspectionDays = 30, the lower bound is 00:00:00 on the day 30 days
                // before today and the upper bound is 23:59:59 today. BETWEEN includes both ends,
                // so the range covers 31 calendar days. The date text is built per provider: the
                // current culture's short date for SQL Server, yyyy-MM-dd for MySQL, and #
                // delimiters for Access through OleDb.
                if (iNumInspectionDays > 0)
                {
                    if (bIsSQLServer)
                        sbSQL.AppendFormat("SELECT Ropes.ID AS RopeID, RopeInspections.* FROM Ropes INNER JOIN RopeInspections ON Ropes.ID = RopeInspections.RopeID " +
                            "WHERE RopeInspections.InspectionDate BETWEEN '{0} 00:00:00' AND '{1} 23:59:59' ORDER BY RopeInspections.RopeID, InspectionDate DESC",
                            System.DateTime.Now.AddDays(-iNumInspectionDays).ToShortDateString(), System.DateTime.Now.ToShortDateString());
                    else if (bIsMySQL)
                        sbSQL.AppendFormat("SELECT Ropes.ID AS RopeID, RopeInspections.* FROM Ropes INNER JOIN RopeInspections ON Ropes.ID = RopeInspections.RopeID " +
                            "WHERE RopeInspections.InspectionDate BETWEEN '{0} 00:00:00' AND '{1} 23:59:59' ORDER BY RopeInspections.RopeID, InspectionDate DESC",
                            System.DateTime.Now.AddDays(-iNumInspectionDays).ToString("yyyy-MM-dd"), System.DateTime.Now.ToString("yyyy-MM-dd"));
                    else
                        sbSQL.AppendFormat("SELECT Ropes.ID AS RopeID, RopeInspections.* FROM Ropes INNER JOIN RopeInspections ON Ropes.ID = RopeInspections.RopeID " +
                            "WHERE RopeInspections.InspectionDate BETWEEN #{0} 00:00:00# AND #{1} 23:59:59# ORDER BY RopeInspections.RopeID, InspectionDate DESC",
                            System.DateTime.Now.AddDays(-iNumInspectionDays).ToShortDateString(), System.DateTime.Now.ToShortDateString());
                }
                else
                    sbSQL.Append("SELECT Ropes.ID AS RopeID, RopeInspections.* FROM Ropes INNER JOIN RopeInspections ON Ropes.ID = RopeInspections.RopeID ORDER BY RopeInspections.RopeID, InspectionDate DESC");
                
                DataSet dsSQL = new DataSet("RopeInspections");

                SqlDataAdapter sqlData = null;
                OleDbDataAdapter oleData = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySQLData = null;

                if (bIsSQLServer)
                {
                    sqlData = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqlData.Fill(dsSQL, "RopeInspections");
                }
                else if (bIsMySQL)
                {
                    mySQLData = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mySQLData.Fill(dsSQL, "RopeInspections");
                }
                else
                {
                    oleData = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    oleData.Fill(dsSQL, "RopeInspections");
                }

                DataTable dtSQL = dsSQL.Tables[0];
                foreach (DataRow dr in dtSQL.Rows)
                {
                    // InspectionDate is converted without a NULL check, so an inspection with no
                    // date throws and stops the whole load in the catch. The rows are already in
                    // the DataTable when GetAnswers runs its query, so the two reads do not
                    // overlap on the connection.
                    RopeInspection add = new RopeInspection(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["RopeID"]), Convert.ToDateTime(dr["InspectionDate"]), dr["InspectedBy"].ToString(), dr["Comments"].ToString());
                    
                    // Get answers
                    GetAnswers(ref add.listAnswers, add.RopeInspectionID);
                    
                    // The inspection is added even when GetAnswers failed. That failure only shows
                    // its own message box, and the answers list keeps whatever was added before
                    // it.
                    listRopeInspections.Add(add);
                }

                if (bIsSQLServer)
                    sqlData.Dispose();
                else if (bIsMySQL)
                    mySQLData.Dispose();
                else
                    oleData.Dispose();

                dsSQL.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Appends every caption row, sorted by FileID. The update and delete methods below find
        /// captions by FileID; the row's own ID is only carried along here.
        /// </summary>
        public bool GetRopeFileCaptions(ref List<RopeFileCaption> listRopeFileCaptions)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append("SELECT * FROM RopeFileCaptions ORDER BY FileID");
                DataSet dsSQL = new DataSet("RopeFileCaptions");

                SqlDataAdapter sqlData = null;
                OleDbDataAdapter oleData = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySQLData = null;

                if (bIsSQLServer)
                {
                    sqlData = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqlData.Fill(dsSQL, "RopeFileCaptions");
                }
                else if (bIsMySQL)
                {
                    mySQLData = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mySQLData.Fill(dsSQL, "RopeFileCaptions");
                }
                else
                {
                    oleData = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    oleData.Fill(dsSQL, "RopeFileCaptions");
                }

                DataTable dtSQL = dsSQL.Tables[0];
                foreach (DataRow dr in dtSQL.Rows)
                {
                    RopeFileCaption add = new RopeFileCaption(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["FileID"]), dr["Caption"].ToString());
                    listRopeFileCaptions.Add(add);
                }

                if (bIsSQLServer)
                    sqlData.Dispose();
                else if (bIsMySQL)
                    mySQLData.Dispose();
                else
                    oleData.Dispose();

                dsSQL.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Does the same as GetManufacturers for the distinct RopeType values. The DataSet name and
        /// the table name passed to Fill differ, which does not matter because the table is read
        /// back as Tables[0].
        /// </summary>
        public bool GetTypes(ref List<string> listTypes)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendFormat("SELECT DISTINCT RopeType FROM Ropes Order by RopeType");
                DataSet dsSQL = new DataSet("PPE");

                SqlDataAdapter sqlData = null;
                OleDbDataAdapter oleData = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySQLData = null;

                if (bIsSQLServer)
                {
                    sqlData = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqlData.Fill(dsSQL, "Ropes");
                }
                else if (bIsMySQL)
                {
                    mySQLData = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mySQLData.Fill(dsSQL, "Ropes");
                }
                else
                {
                    oleData = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    oleData.Fill(dsSQL, "Ropes");
                }

                DataTable dtSQL = dsSQL.Tables[0];
                foreach (DataRow dr in dtSQL.Rows)
                {
                    if (dr["RopeType"].ToString().Length > 0)
                        listTypes.Add(dr["RopeType"].ToString());
                }

                if (bIsSQLServer)
                    sqlData.Dispose();
                else if (bIsMySQL)
                    mySQLData.Dispose();
                else
                    oleData.Dispose();

                dsSQL.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Does the same as GetManufacturers for the distinct RopeLocation values, skipping NULL
        /// and empty locations.
        /// </summary>
        public bool GetLocations(ref List<string> listLocations)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendFormat("SELECT DISTINCT RopeLocation FROM Ropes Order by RopeLocation");
                DataSet dsSQL = new DataSet("Ropes");

                SqlDataAdapter sqlData = null;
                OleDbDataAdapter oleData = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySQLData = null;

                if (bIsSQLServer)
                {
                    sqlData = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqlData.Fill(dsSQL, "Ropes");
                }
                else if (bIsMySQL)
                {
                    mySQLData = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mySQLData.Fill(dsSQL, "Ropes");
                }
                else
                {
                    oleData = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    oleData.Fill(dsSQL, "Ropes");
                }

                DataTable dtSQL = dsSQL.Tables[0];
                foreach (DataRow dr in dtSQL.Rows)
                {
                    if (dr["RopeLocation"].ToString().Length > 0)
                        listLocations.Add(dr["RopeLocation"].ToString());
                }

                if (bIsSQLServer)
                    sqlData.Dispose();
                else if (bIsMySQL)
                    mySQLData.Dispose();
                else
                    oleData.Dispose();

                dsSQL.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Acts only for MySQL. For SQL Server and OleDb it does nothing, so those connections must
        /// already be open wherever a command needs them. ExecuteParameterSQL calls it before each
        /// write, and the MySQL constructor calls it once. On failure it shows a message box and
        /// returns normally, so the caller's next command meets the closed connection and fails
        /// there.
        /// </summary>
        public void CheckConnection()
        {
            // Check connection
            if (bIsMySQL)
            {
                if (m_MySQLconn.State != ConnectionState.Open)
                {
                    try
                    {
                        // iRetry starts at 1 and the loop stops when it reaches 4, so Open is
                        // called at most three times. Open throws when it cannot connect, which
                        // jumps to the catch after the first failed try. Further tries happen only
                        // when Open returns and the state is still not Open.
                        int iRetry = 1;
                        while (m_MySQLconn.State != ConnectionState.Open && iRetry < 4)
                        {
                            m_MySQLconn.Open();
                            iRetry++;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Could not open database, error: " + ex.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Writes one Audit row with today's date, the given item and description, the module name
        /// Ropes, and the user ID. On failure it returns false after a message box. Item and
        /// Description are bound as parameters; the date, module name and user ID are written into
        /// the SQL text.
        /// </summary>
        public bool InsertAuditRecord(string sItem, string sDescription, int iUserID)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                // For OleDb and user 7, the text becomes INSERT INTO Audit ([TimeStamp], Item,
                // Description, FSSModule, UserID) VALUES ('<short date>', ?, ?, 'Ropes', 7), with
                // the two ? markers bound to sItem and then sDescription. Brackets quote the
                // column name for SQL Server and Access, and MySQL gets it bare. Only the date
                // part of now goes into the text, never the time.
                sbSQL.AppendFormat("INSERT INTO Audit ({0}, Item, Description, FSSModule, UserID) VALUES ('{1}', {2}, {3}, '{4}', {5})", 
                    (bIsMySQL) ? "TimeStamp" : "[TimeStamp]",
                    (bIsMySQL) ? System.DateTime.Now.ToString("yyyy-MM-dd") : System.DateTime.Now.ToShortDateString(), 
                    (bIsSQLServer || bIsMySQL) ? "@Item" : "?", 
                    (bIsSQLServer || bIsMySQL) ? "@Description" : "?", 
                    "Ropes", 
                    iUserID);

                if (bIsSQLServer)
                {
                    // SqlCommand binds by name, so @Item and @Description could be added in either
                    // order.
                    using (SqlCommand cmdEx = new SqlCommand())
                    {
                        cmdEx.CommandType = CommandType.Text;
                        cmdEx.CommandTimeout = 30;
                        cmdEx.CommandText = sbSQL.ToString();
                        cmdEx.Connection = m_dbSQLconn;
                        cmdEx.Parameters.AddWithValue("@Item", sItem);
                        cmdEx.Parameters.AddWithValue("@Description", sDescription);
                        cmdEx.ExecuteNonQuery();
                    }
                }
                else if (bIsMySQL)
                {
                    try
                    {
                        // The first attempt allows 600 seconds. A MySQL syntax error is rethrown
                        // and ends in the outer catch with a message box. Any other error is
                        // retried once, with 90 seconds, when the connection is closed or does
                        // not answer a ping, and otherwise ends in the outer catch as well.
                        ExecuteMySQLAudit(sbSQL.ToString(), sItem, sDescription, 600);
                    }
                    catch (Exception exMy)
                    {
                        // Check if it is a syntax error (which is the only one we should check for)
                        if (exMy.Message.Contains("You have an error in your SQL syntax"))
                            throw;

                        // May request a disconnected error, so check the connection first
                        if (m_MySQLconn.State != ConnectionState.Open || !m_MySQLconn.Ping())
                        {
                            // Retry on error
                            m_MySQLconn.Open();
                            // The retry sends the same text and values on the reopened connection.
                            // An exception from it, or from Open, leaves this catch and reaches
                            // the outer one, which shows it.
                            ExecuteMySQLAudit(sbSQL.ToString(), sItem, sDescription, 90);
                        }
                        else
                            throw;
                    }
                }
                else
                {
                    using (OleDbCommand cmdEx = new OleDbCommand())
                    {
                        cmdEx.CommandType = CommandType.Text;
                        cmdEx.CommandTimeout = 30;
                        cmdEx.CommandText = sbSQL.ToString();
                        cmdEx.Connection = m_dbconn;
                        // OleDb binds by position and ignores these names, so Item must be added
                        // before Description to match the two ? markers in the text.
                        cmdEx.Parameters.AddWithValue("?", sItem);
                        cmdEx.Parameters.AddWithValue("?", sDescription);
                        cmdEx.ExecuteNonQuery();
                    }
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
        /// Runs the audit INSERT on the MySQL connection with a new command on each call, so the
        /// first attempt and the retry in InsertAuditRecord do not share parameters. CommandType is
        /// left at its default, text. Exceptions are not caught here; InsertAuditRecord decides
        /// whether to retry.
        /// </summary>
        private void ExecuteMySQLAudit(string sSQL, string sItem, string sDescription, int iTimeout)
        {
            using (MySql.Data.MySqlClient.MySqlCommand cmdEx = new MySql.Data.MySqlClient.MySqlCommand())
            {
                cmdEx.CommandTimeout = iTimeout;
                cmdEx.CommandText = sSQL;
                cmdEx.Connection = m_MySQLconn;
                cmdEx.Parameters.AddWithValue("@Item", sItem);
                cmdEx.Parameters.AddWithValue("@Description", sDescription);
                cmdEx.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs one statement built by the caller. Unlike the other write methods, it lets every
        /// error reach the caller as an exception instead of showing a message box, and it does not
        /// return the row count. SQL Server and OleDb get 30 seconds. MySQL gets 600 seconds, then
        /// one 90-second retry after reopening if the connection is closed or does not answer a
        /// ping.
        /// </summary>
        public void ExecuteSQL(string sSQL)
        {
            try
            {
                if (bIsSQLServer)
                {
                    using (SqlCommand cmdEx = new SqlCommand())
                    {
                        cmdEx.CommandType = CommandType.Text;
                        cmdEx.CommandTimeout = 30;
                        cmdEx.CommandText = sSQL;
                        cmdEx.Connection = m_dbSQLconn;
                        int iRetNum = cmdEx.ExecuteNonQuery();
                    }
                }
                else if (bIsMySQL)
                {
                    try
                    {
                        using (MySql.Data.MySqlClient.MySqlCommand cmdEx = new MySql.Data.MySqlClient.MySqlCommand())
                        {
                            cmdEx.CommandTimeout = 600;
                            cmdEx.CommandText = sSQL;
                            cmdEx.Connection = m_MySQLconn;
                            cmdEx.ExecuteNonQuery();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Check if it is a syntax error (which is the only one we should check for)
                        if (ex.Message.Contains("You have an error in your SQL syntax"))
                        {
                            // Throw back exception
                            throw ex;
                        }
                        else
                        {
                            // May request a disconnected error, so check the connection first
                            try
                            {
                                // Any MySQL error other than a syntax error comes here. If the
                                // connection is open and answers Ping, the first error is thrown
                                // again; otherwise the connection is reopened and the statement is
                                // sent once more.
                                if (m_MySQLconn.State != ConnectionState.Open || !m_MySQLconn.Ping())
                                {
                                    // Retry on error
                                    m_MySQLconn.Open();

                                    using (MySql.Data.MySqlClient.MySqlCommand cmdEx = new MySql.Data.MySqlClient.MySqlCommand())
                                    {
                                        cmdEx.CommandTimeout = 90;
                                        cmdEx.CommandText = sSQL;
                                        cmdEx.Connection = m_MySQLconn;
                                        cmdEx.ExecuteNonQuery();
                                    }
                                }
                                else
                                    throw ex;
                            }
                            catch (Exception ex2)
                            {
                                // Whatever the retry throws, or the first error when no retry ran,
                                // leaves through here to the outer catch, which passes it on to
                                // the caller.
                                throw ex2;
                            }
                        }
                    }
                }
                else
                {
                    using (OleDbCommand cmdEx = new OleDbCommand())
                    {
                        cmdEx.CommandType = CommandType.Text;
                        cmdEx.CommandTimeout = 30;
                        cmdEx.CommandText = sSQL;
                        cmdEx.Connection = m_dbconn;
                        int iRetNum = cmdEx.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Throw back exception
                throw ex;
            }
        }

        /// <summary>
        /// Adds one rope. Dates left at DateTime.MinValue and a station assignment of -1 are stored
        /// as NULL, the way GetRopes reads them back.
        /// </summary>
        public bool InsertRope(Rope myRope)
        {
            // RopeValues supplies @p0 to @p14 in the column order listed here. Success means any
            // row count other than -1, the error value of ExecuteParameterSQL.
            return ExecuteParameterSQL("INSERT INTO Ropes (RopeName, StationAssignmentID, PurchaseDate, InServiceDate, Manufacturer, ManufactureDate, EndOfServiceDate, RopeType, " +
                "Diameter, RopeColor, Construction, Comments, Cost, RopeLength, RopeLocation) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14)",
                RopeValues(myRope)) != -1;
        }

        public bool UpdateRope(Rope myRope)
        {
            List<object> values = new List<object>(RopeValues(myRope));
            values.Add(myRope.RopeID);
            return ExecuteParameterSQL("UPDATE Ropes SET RopeName = @p0, StationAssignmentID = @p1, PurchaseDate = @p2, InServiceDate = @p3, Manufacturer = @p4, ManufactureDate = @p5, " +
                "EndOfServiceDate = @p6, RopeType = @p7, Diameter = @p8, RopeColor = @p9, Construction = @p10, Comments = @p11, Cost = @p12, RopeLength = @p13, RopeLocation = @p14 " +
                "WHERE ID = @p15", values.ToArray()) != -1;
        }

        /// <summary>
        /// Removes the rope with its inspections and their answers, its actions and its uses.
        /// </summary>
        public bool DeleteRope(int iRopeID)
        {
            // Child rows go first: answers through a subquery on this rope's inspections, then
            // inspections, actions and uses, and the rope last. The && chain stops at the first
            // statement that returns -1, after its message box, and the statements after it are
            // not run.
            return ExecuteParameterSQL("DELETE FROM RopeAnswers WHERE RopeInspectionID IN (SELECT ID FROM RopeInspections WHERE RopeID = @p0)", iRopeID) != -1 &&
                ExecuteParameterSQL("DELETE FROM RopeInspections WHERE RopeID = @p0", iRopeID) != -1 &&
                ExecuteParameterSQL("DELETE FROM RopeActions WHERE RopeID = @p0", iRopeID) != -1 &&
                ExecuteParameterSQL("DELETE FROM RopeUses WHERE RopeID = @p0", iRopeID) != -1 &&
                ExecuteParameterSQL("DELETE FROM Ropes WHERE ID = @p0", iRopeID) != -1;
        }

        /// <summary>
        /// Adds one inspection and an answer row for each question answered, keyed by question ID.
        /// The new inspection's ID is taken with GetLastRopeInspectionID. Returns -1 if the
        /// inspection could not be added.
        /// </summary>
        public int InsertRopeInspection(RopeInspection myInspection, Dictionary<int, string> dictAnswers)
        {
            // The inspection date is passed as it is, not through DateOrNull.
            if (ExecuteParameterSQL("INSERT INTO RopeInspections (RopeID, InspectionDate, InspectedBy, Comments) VALUES (@p0, @p1, @p2, @p3)",
                myInspection.RopeID, myInspection.InspectionDate, myInspection.InspectedBy, myInspection.Comments) == -1)
            {
                return -1;
            }

            // GetLastRopeInspectionID reads the highest ID in the table, so the answers attach to
            // the new row only when that row holds the largest ID. If that read throws, the ID
            // used is 1.
            int iInspectionID = GetLastRopeInspectionID();
            // Each answer is written on its own, and a failed one shows only its message box; the
            // return value still carries the inspection ID. An empty dictionary adds the
            // inspection with no answers.
            foreach (KeyValuePair<int, string> answer in dictAnswers)
            {
                ExecuteParameterSQL("INSERT INTO RopeAnswers (RopeInspectionID, RopeQuestionID, Answer) VALUES (@p0, @p1, @p2)", iInspectionID, answer.Key, answer.Value);
            }
            return iInspectionID;
        }

        public bool InsertRopeAction(RopeAction myAction)
        {
            // A RopeActionDate of DateTime.MinValue is stored as NULL, which matches how
            // GetRopeActions reads a NULL date back.
            return ExecuteParameterSQL("INSERT INTO RopeActions (RopeID, RopeActionDate, ActionPerformed, Reason, WhoPerformed, Description) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                myAction.RopeID, DateOrNull(myAction.RopeActionDate), myAction.ActionPerformed, myAction.Reason, myAction.WhoPerformed, myAction.Description) != -1;
        }

        public bool InsertRopeUse(RopeUse myUse)
        {
            // The values follow the column list one for one, from @p0 RopeID through @p9
            // Description. The use date goes through DateOrNull, like the action date.
            return ExecuteParameterSQL("INSERT INTO RopeUses (RopeID, RopeUseDate, Conditions, Weather, ApproxLoad, UnusualCircumstances, ShockLoads, Abrasions, Abuse, Description) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", myUse.RopeID, DateOrNull(myUse.RopeUseDate), myUse.Conditions, myUse.Weather, myUse.ApproxLoad,
                myUse.UnusualCircumstances, myUse.ShockLoads, myUse.Abrasions, myUse.Abuse, myUse.Description) != -1;
        }

        public bool InsertRopeQuestion(RopeInspectionQuestion riQuestion)
        {
            // Type goes into RopeQuestionType, the column that GetAnswers and
            // GetRopeInspectionQuestions read with Convert.ToInt32.
            return ExecuteParameterSQL("INSERT INTO RopeQuestions (RopeQuestion, RopeQuestionType, RopeType) VALUES (@p0, @p1, @p2)",
                riQuestion.Question, riQuestion.Type, riQuestion.RopeType) != -1;
        }

        public bool UpdateRopeQuestion(RopeInspectionQuestion riQuestion)
        {
            // ID is the last value, @p3, for the WHERE clause. OleDb gets the same order because
            // the markers appear in the text in number order.
            return ExecuteParameterSQL("UPDATE RopeQuestions SET RopeQuestion = @p0, RopeQuestionType = @p1, RopeType = @p2 WHERE ID = @p3",
                riQuestion.Question, riQuestion.Type, riQuestion.RopeType, riQuestion.ID) != -1;
        }

        public bool DeleteRopeQuestion(int iID)
        {
            // Only the question row is removed. Stored answers to it stay in RopeAnswers but drop
            // out of GetAnswers, whose inner join needs the question row.
            return ExecuteParameterSQL("DELETE FROM RopeQuestions WHERE ID = @p0", iID) != -1;
        }

        public bool InsertRopeFileCaption(int iFileID, string sCaption)
        {
            // Adds one caption row for the file. Nothing here checks for an existing caption with
            // the same FileID.
            return ExecuteParameterSQL("INSERT INTO RopeFileCaptions (FileID, Caption) VALUES (@p0, @p1)", iFileID, sCaption) != -1;
        }

        public bool UpdateRopeFileCaption(int iFileID, string sCaption)
        {
            // The caption comes first, as @p0, because it appears before FileID in the text; OleDb
            // needs this because it binds by position. Every caption row with this FileID is
            // changed.
            return ExecuteParameterSQL("UPDATE RopeFileCaptions SET Caption = @p0 WHERE FileID = @p1", sCaption, iFileID) != -1;
        }

        public bool DeleteRopeFileCaption(int iFileID)
        {
            // Deletes every caption row with this FileID, not a single row by its own ID.
            return ExecuteParameterSQL("DELETE FROM RopeFileCaptions WHERE FileID = @p0", iFileID) != -1;
        }

        /// <summary>
        /// Sets the date of the expiration items (ExpirationDateTracking's Products) of that name,
        /// and adds one, with no days of notice and no notification group, when there is none.
        /// </summary>
        public bool SaveExpirationDate(string sItemName, string sDescription, string sLocation, DateTime dtExpirationDate)
        {
            // If two Products rows have this name, the UPDATE returns 2 and no insert runs. If
            // none does, it returns 0 and one row is added with the given description and
            // location. An error in the UPDATE returns -1, which skips the insert and makes the
            // result false.
            int iRows = ExecuteParameterSQL("UPDATE Products SET ExpirationDate = @p0 WHERE ItemName = @p1", dtExpirationDate, sItemName);
            if (iRows == 0)
                iRows = ExecuteParameterSQL("INSERT INTO Products (ItemName, Description, Location, ExpirationDate, DaysNotice, NotificationGroupID) VALUES (@p0, @p1, @p2, @p3, 0, -1)",
                    sItemName, sDescription, sLocation, dtExpirationDate);
            return iRows != -1;
        }

        private object[] RopeValues(Rope r)
        {
            return new object[] { r.RopeName, r.StationAssignmentID == -1 ? (object)DBNull.Value : r.StationAssignmentID, DateOrNull(r.PurchaseDate), DateOrNull(r.InServiceDate),
                r.Manufacturer, DateOrNull(r.ManufactureDate), DateOrNull(r.EndOfServiceDate), r.RopeType, r.Diameter, r.Color, r.Construction, r.Comments, r.Cost,
                r.Length, r.Location };
        }

        /// <summary>
        /// DateTime.MinValue is the sentinel the read methods use for a NULL date, so it goes back
        /// as DBNull.Value, and any other date is passed through boxed. == compares the full tick
        /// count, so only the exact MinValue becomes NULL.
        /// </summary>
        private object DateOrNull(DateTime dt)
        {
            return dt == DateTime.MinValue ? (object)DBNull.Value : dt;
        }

        /// <summary>
        /// Runs one write with its values as parameters @p0, @p1, … in the order given, and returns
        /// the number of rows it touched. OleDb binds by position, so there the markers become ?.
        /// Returns -1, after a message box, if the statement throws.
        /// </summary>
        private int ExecuteParameterSQL(string sSQL, params object[] values)
        {
            // -1 is the failure value every caller tests for. A successful call replaces it with
            // the row count, which can be 0.
            int iRows = -1;

            try
            {
                // For MySQL this opens a closed connection before the command; for the other
                // providers it does nothing.
                CheckConnection();
                if (bIsSQLServer)
                {
                    using (SqlCommand sqlcmd = new SqlCommand(sSQL, m_dbSQLconn))
                    {
                        sqlcmd.CommandType = CommandType.Text;
                        sqlcmd.CommandTimeout = 30;
                        for (int i = 0; i < values.Length; i++)
                            sqlcmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                        iRows = sqlcmd.ExecuteNonQuery();
                    }
                }
                else if (bIsMySQL)
                {
                    using (MySql.Data.MySqlClient.MySqlCommand mySQLcmd = new MySql.Data.MySqlClient.MySqlCommand(sSQL, m_MySQLconn))
                    {
                        // MySQL commands get 600 seconds, against 30 for the other two providers,
                        // and this path has no retry.
                        mySQLcmd.CommandTimeout = 600;
                        for (int i = 0; i < values.Length; i++)
                            mySQLcmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                        iRows = mySQLcmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // The regex turns every @p followed by digits into ?, so @p15 is replaced
                    // whole rather than read as @p1 followed by 5. The parameters are then added
                    // in array order and bound to the ? markers from left to right. Each statement
                    // must therefore use each marker once, in ascending order, as every call in
                    // this class does.
                    using (OleDbCommand oledbCmd = new OleDbCommand(System.Text.RegularExpressions.Regex.Replace(sSQL, @"@p\d+", "?"), m_dbconn))
                    {
                        oledbCmd.CommandType = CommandType.Text;
                        oledbCmd.CommandTimeout = 30;
                        for (int i = 0; i < values.Length; i++)
                            oledbCmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                        iRows = oledbCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                // The message box is the only report of the error; callers see just -1.
                MessageBox.Show(e.Message);
                iRows = -1;
            }

            return iRows;
        }
    }
}
