using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;
using System.ComponentModel;

namespace FentaRen.PlugIns.Extinguishers
{
    /// <summary>
    /// Holds only the connection given to its constructor; the other two connection fields stay
    /// null, so every branch must use the connection whose flag is set, or the OLE DB one when
    /// neither flag is.
    /// </summary>
    class SQL
    {
        OleDbConnection m_dbconn = null;
        SqlConnection m_dbSQLconn = null;
        MySqlConnection m_MySQLconn = null;
        /// <summary>
        /// At most one of the two flags is set, by the constructor that matches the connection
        /// type; both false selects the OLE DB branches everywhere.
        /// </summary>
        bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        Security mySecurity = new Security();
        // Constructor
        public SQL(OleDbConnection dbconn)
        {
           // Initalize the properties
           m_dbconn = dbconn;
        }

        /// <summary>
        /// Does not open the connection, and CheckConnection does nothing for SQL Server. Adapter
        /// Fill calls open and close a closed connection on their own, but the ExecuteNonQuery
        /// calls in the write methods need the caller to have opened it.
        /// </summary>
        public SQL(SqlConnection dbSQLconn)
        {
            // Initalize the properties
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
        }

        /// <summary>
        /// Only the MySQL constructor tries to open its connection at once, through
        /// CheckConnection, so reads and writes can start right after construction.
        /// </summary>
        public SQL(MySqlConnection mySQLconn)
        {
            // Initalize the properties
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            CheckConnection();
        }

        /// <summary>
        /// Acts for MySQL only and only when the connection is not already open. Open failures are
        /// caught here and shown in a message box, not rethrown, so the method returns normally and
        /// the caller's next command meets the still closed connection and fails there.
        /// </summary>
        public void CheckConnection()
        {
            if (bIsMySQL == true)
            {
                if (m_MySQLconn.State != System.Data.ConnectionState.Open)
                {
                    try
                    {
                        int iCount = 1;
                        // The counter starts at 1 and the loop stops once it reaches 4, so Open is
                        // called at most three times: after calls with iCount 1, 2 and 3.
                        while (m_MySQLconn.State != System.Data.ConnectionState.Open && iCount < 4) // try opening the connection 3 times
                        {
                            m_MySQLconn.Open();
                            iCount++;
                        }
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show("Could not open database, error: " + e.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the caller's sSQL, which must return the columns ID, Name, Type, Class, Size,
        /// PurchaseDate, Manufacturer, SerialNumber, Location, ManufactureDate, EndOfServiceDate
        /// and StationAssignmentID. Extinguishers are appended to the list, which is not cleared
        /// first, and each then gets its inspections attached. Any exception shows a message and
        /// returns false, but extinguishers already added before the failure stay in the list.
        /// </summary>
        public bool GetFireExtinguishers(ref List<FireExtinguisher> listFireExtinguishers, String sSQL, int iNumInspectionDays)
        {
            bool bSuccess = true;

            try
            {
                // The table name given to Fill must match the name used to look the table up in
                // the row loop below, or the lookup returns null.
                DataSet dsFireExtinguishers = new DataSet("FireExtinguishers");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter oleDBAdapter = null;
                MySqlDataAdapter mySQLadapter = null;

                // Only the adapter of the active branch is created; the other two stay null, and
                // the dispose step after the loop follows the same branch order so it never
                // touches a null adapter.
                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(sSQL, m_dbSQLconn);
                    adapter.Fill(dsFireExtinguishers, "FireExtinguishers");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(sSQL, m_MySQLconn);
                    mySQLadapter.Fill(dsFireExtinguishers, "FireExtinguishers");
                }
                else
                {
                    oleDBAdapter = new OleDbDataAdapter(sSQL, m_dbconn);
                    oleDBAdapter.Fill(dsFireExtinguishers, "FireExtinguishers");
                }

                foreach (DataRow row in dsFireExtinguishers.Tables["FireExtinguishers"].Rows)
                {
                    

                    // DateTime.MinValue stands for a NULL date column; DateOrNull turns it back
                    // into NULL when the extinguisher is saved, so the value round-trips.
                    DateTime purchaseDate = DateTime.MinValue;
                    DateTime manufactureDate = DateTime.MinValue;
                    DateTime expDate = DateTime.MinValue;
                    if (!row["PurchaseDate"].Equals(DBNull.Value))
                    {
                        purchaseDate = System.Convert.ToDateTime(row["PurchaseDate"]);
                    }
                    if (!row["ManufactureDate"].Equals(DBNull.Value))
                    {
                        manufactureDate = System.Convert.ToDateTime(row["ManufactureDate"]);
                    }
                    if (!row["EndOfServiceDate"].Equals(DBNull.Value))
                    {
                        expDate = System.Convert.ToDateTime(row["EndOfServiceDate"]);
                    }

                    // A NULL station assignment becomes -1, the value FireExtinguisherValues
                    // writes back as NULL.
                    int iStationAssignmentID = -1;
                    if (row["StationAssignmentID"] != DBNull.Value)
                    {
                        iStationAssignmentID = System.Convert.ToInt32(row["StationAssignmentID"]);
                    }

                    // ID must not be NULL, since converting DBNull to Int32 throws and ends the
                    // whole call in the catch. The text columns use ToString, so a NULL there
                    // becomes an empty string.
                    FireExtinguisher myFireExtinguisher = new FireExtinguisher(System.Convert.ToInt32(row["ID"]),
                        row["Name"].ToString(),
                        row["Type"].ToString(),
                        row["Class"].ToString(),
                        row["Size"].ToString(),
                        purchaseDate,
                        row["Manufacturer"].ToString(),
                        row["SerialNumber"].ToString(),
                        row["Location"].ToString(),
                        manufactureDate,
                        expDate,
                        iStationAssignmentID);
                    
                    listFireExtinguishers.Add(myFireExtinguisher);
                }

                // Disposes the adapter that the matching branch above created.
                if (bIsSQLServer)
                {
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    oleDBAdapter.Dispose();
                }

                dsFireExtinguishers.Dispose();

                // All inspections in the day window are read with one query for every extinguisher
                // at once, rather than one query per extinguisher.
                List<FireExtinguisherInspection> feilist = new List<FireExtinguisherInspection>();

                GetFireExtinguisherInspections(ref feilist, iNumInspectionDays);

                // Each extinguisher gets every inspection whose FireExtinguisherID equals its ID,
                // in query order, which sorts by extinguisher and then newest date first.
                // Inspections of extinguishers not returned by sSQL are dropped. With 50
                // extinguishers and 400 inspections the inner comparison runs 20,000 times.
                foreach (FireExtinguisher myFireExtinguisher in listFireExtinguishers)
                {
                    foreach (FireExtinguisherInspection myInspection in feilist)
                    {
                        if (myFireExtinguisher.ID == myInspection.FireExtinguisherID)
                        {
                            myFireExtinguisher.listInspections.Add(myInspection);
                        }
                    }
                }

                
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Appends inspections, each with its answers, to the caller's list. A positive
        /// iNumInspectionDays keeps only inspections dated from midnight that many days ago through
        /// 23:59:59 today; for 30 that covers 31 calendar days. Zero or a negative value returns
        /// every inspection. Each branch writes the same query in the date syntax its database
        /// expects.
        /// </summary>
        public bool GetFireExtinguisherInspections(ref List<FireExtinguisherInspection> listFireExtinguisherInspections, int iNumInspectionDays)
        {
            bool bSuccess = true;

            try
            {
                StringBuilder SQLQuery = new StringBuilder();

                if (iNumInspectionDays > 0)
                {
                    if (bIsSQLServer)
                    {
                        // For SQL Server, the dates are given as yyyyMMdd, which the server reads
                        // the same way whatever its date format setting.
                        SQLQuery.AppendFormat("SELECT * FROM FireExtinguisherInspections WHERE FireExtinguisherInspections.InspectionDate BETWEEN '{0} 00:00:00' AND '{1} 23:59:59' ORDER BY FireExtinguisherInspections.FireExtinguisherID, InspectionDate DESC", DateTime.Now.AddDays(-iNumInspectionDays).ToString("yyyyMMdd"), DateTime.Now.ToString("yyyyMMdd"));
                    }
                    else if (bIsMySQL)
                    {
                        // MySQL takes date literals as yyyy-MM-dd text inside quotes.
                        SQLQuery.AppendFormat("SELECT * FROM FireExtinguisherInspections WHERE FireExtinguisherInspections.InspectionDate BETWEEN '{0} 00:00:00' AND '{1} 23:59:59' ORDER BY FireExtinguisherInspections.FireExtinguisherID, InspectionDate DESC", DateTime.Now.AddDays(-iNumInspectionDays).ToString("yyyy-MM-dd"), DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    else // MS Access
                    {
                        // Access needs dates between # signs. It gets the culture's short
                        // date text.
                        SQLQuery.AppendFormat("SELECT * FROM FireExtinguisherInspections WHERE FireExtinguisherInspections.InspectionDate BETWEEN #{0} 00:00:00# AND #{1} 23:59:59# ORDER BY FireExtinguisherInspections.FireExtinguisherID, InspectionDate DESC", DateTime.Now.AddDays(-iNumInspectionDays).ToShortDateString(), DateTime.Now.ToShortDateString());
                    }
                }
                else
                {
                    // No date filter; rows still come sorted by extinguisher and newest inspection
                    // first.
                    SQLQuery.Append("SELECT * FROM FireExtinguisherInspections ORDER BY FireExtinguisherID, InspectionDate DESC");  // Show all inspections
                }

                DataSet dsFireExtinguisherInspections = new DataSet("FireExtinguisherInspections");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter oleDBAdapter = null;
                MySqlDataAdapter mySQLadapter = null;

                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(SQLQuery.ToString(), m_dbSQLconn);
                    adapter.Fill(dsFireExtinguisherInspections, "FireExtinguisherInspections");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(SQLQuery.ToString(), m_MySQLconn);
                    mySQLadapter.Fill(dsFireExtinguisherInspections, "FireExtinguisherInspections");
                }
                else
                {
                    oleDBAdapter = new OleDbDataAdapter(SQLQuery.ToString(), m_dbconn);
                    oleDBAdapter.Fill(dsFireExtinguisherInspections, "FireExtinguisherInspections");
                }

                // ReInspectionDate may be NULL and becomes DateTime.MinValue, but InspectionDate
                // must be set: converting DBNull to DateTime throws and the whole read ends in the
                // catch, returning false.
                foreach (DataRow row in dsFireExtinguisherInspections.Tables["FireExtinguisherInspections"].Rows)
                {
                    DateTime reInspecDate = DateTime.MinValue;
                    if (!row["ReInspectionDate"].Equals(DBNull.Value))
                    {
                        reInspecDate = System.Convert.ToDateTime(row["ReInspectionDate"]);
                    }
                    FireExtinguisherInspection myInspection = new FireExtinguisherInspection(System.Convert.ToInt32(row["ID"]),
                        System.Convert.ToInt32(row["FireExtinguisherID"]),
                        System.Convert.ToDateTime(row["InspectionDate"]),
                        reInspecDate,
                        row["InspectorName"].ToString(),
                        row["Notes"].ToString());
                        
                    // Runs one more query per inspection row, so reading N inspections costs N + 1
                    // queries. Passing listAnswers by ref works because it is a field of the
                    // inspection object. A failing answers query shows its own message box but
                    // does not stop this loop.
                    GetAnswers(ref myInspection.listAnswers, myInspection.FireExtinguisherInspectionID);

                    listFireExtinguisherInspections.Add(myInspection);
                }

                if (bIsSQLServer)
                {
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    oleDBAdapter.Dispose();
                }

                dsFireExtinguisherInspections.Dispose();
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Appends one string per row from the column sColumn of the caller's query. With a
        /// non-empty sFormat the value is read as a date and formatted, so "yyyy" turns each date
        /// into its four-digit year, and NULL rows are skipped. With an empty sFormat values are
        /// added with ToString, so NULLs become empty strings. A null sFormat throws on Length and
        /// ends in the catch.
        /// </summary>
        public bool GetFireExtinguisherStringList(ref List<string> ls, string sSQL, string sColumn, string sFormat)
        {
            bool bSuccess = true;

            try
            {
                DataSet dsList = new DataSet("List");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter oleDBAdapter = null;
                MySqlDataAdapter mySQLadapter = null;

                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(sSQL, m_dbSQLconn);
                    adapter.Fill(dsList, "List");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(sSQL, m_MySQLconn);
                    mySQLadapter.Fill(dsList, "List");
                }
                else
                {
                    oleDBAdapter = new OleDbDataAdapter(sSQL, m_dbconn);
                    oleDBAdapter.Fill(dsList, "List");
                }

                foreach (DataRow row in dsList.Tables["List"].Rows)
                {
                    // The format test runs again for every row, though it gives the same answer
                    // each time.
                    if( sFormat.Length > 0 )
                    {
                        if (!row[sColumn].Equals(DBNull.Value))
                        {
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
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    oleDBAdapter.Dispose();
                }

                dsList.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Appends each distinct Type in sorted order. Unlike GetManufacturers and GetLocations,
        /// empty or NULL types are not filtered out, so an empty string can appear in the list.
        /// </summary>
        public bool GetFireExtinguisherTypes(ref List<string> listFETypes)
        {
            bool bSuccess = true;

            try
            {
                StringBuilder SQLQuery = new StringBuilder();

                SQLQuery.AppendFormat("SELECT DISTINCT Type FROM FireExtinguishers ORDER BY Type");

                DataSet dsFireExtinguishers = new DataSet("FireExtinguishers");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter oleDBAdapter = null;
                MySqlDataAdapter mySQLadapter = null;

                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(SQLQuery.ToString(), m_dbSQLconn);
                    adapter.Fill(dsFireExtinguishers, "FireExtinguishers");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(SQLQuery.ToString(), m_MySQLconn);
                    mySQLadapter.Fill(dsFireExtinguishers, "FireExtinguishers");
                }
                else
                {
                    oleDBAdapter = new OleDbDataAdapter(SQLQuery.ToString(), m_dbconn);
                    oleDBAdapter.Fill(dsFireExtinguishers, "FireExtinguishers");
                }

                foreach (DataRow row in dsFireExtinguishers.Tables["FireExtinguishers"].Rows)
                {
                    listFETypes.Add(row["Type"].ToString());
                }

                if (bIsSQLServer)
                {
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    oleDBAdapter.Dispose();
                }

                dsFireExtinguishers.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Appends every question in the table. There is no ORDER BY, so the order is whatever the
        /// database returns.
        /// </summary>
        public bool GetFireExtinguisherInspectionQuestions(ref List<FireExtinguisherInspectionQuestion> listFEIQuestions)
        {
            bool bSuccess = true;

            try
            {
                StringBuilder SQLQuery = new StringBuilder();
                SQLQuery.AppendFormat("SELECT * FROM FireExtinguisherQuestions");
                DataSet dsFEIQuestions = new DataSet("FireExtinguisherQuestions");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter oleDBAdapter = null;
                MySqlDataAdapter mySQLadapter = null;

                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(SQLQuery.ToString(), m_dbSQLconn);
                    adapter.Fill(dsFEIQuestions, "FireExtinguisherQuestions");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(SQLQuery.ToString(), m_MySQLconn);
                    mySQLadapter.Fill(dsFEIQuestions, "FireExtinguisherQuestions");
                }
                else
                {
                    oleDBAdapter = new OleDbDataAdapter(SQLQuery.ToString(), m_dbconn);
                    oleDBAdapter.Fill(dsFEIQuestions, "FireExtinguisherQuestions");
                }

                foreach (DataRow row in dsFEIQuestions.Tables["FireExtinguisherQuestions"].Rows)
                {
                    // The constructor gets the question ID, its text, its integer question type
                    // and the extinguisher type text; NULL in either integer column throws and
                    // ends the read in the catch.
                    FireExtinguisherInspectionQuestion feiQuestion = new FireExtinguisherInspectionQuestion(System.Convert.ToInt32(row["ID"]), row["FireExtinguisherQuestion"].ToString(), System.Convert.ToInt32(row["FireExtinguisherQuestionType"]), row["FireExtinguisherType"].ToString());
                    listFEIQuestions.Add(feiQuestion);
                }

                if (bIsSQLServer)
                {
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    oleDBAdapter.Dispose();
                }

                dsFEIQuestions.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Appends the answers of one inspection. Each answer carries the question's text and type
        /// taken through the join, not the question ID. The INNER JOIN drops answers whose question
        /// row no longer exists, which is how answers to a question removed with
        /// DeleteFireExtinguisherQuestion stop showing.
        /// </summary>
        public bool GetAnswers(ref List<FireExtinguisherInspectionAnswer> listAnswers, int iFireExtinguisherInspectionID)
        {
            bool bSuccess = true;

            try
            {
                StringBuilder SQLQuery = new StringBuilder();
                // The inspection ID is an int formatted into the text, so only digits and a
                // possible minus sign can reach the query.
                SQLQuery.AppendFormat("SELECT FireExtinguisherAnswers.Answer, FireExtinguisherQuestions.FireExtinguisherQuestion, FireExtinguisherQuestions.FireExtinguisherQuestionType FROM FireExtinguisherAnswers INNER JOIN FireExtinguisherQuestions ON FireExtinguisherAnswers.FireExtinguisherQuestionID = FireExtinguisherQuestions.ID WHERE FireExtinguisherInspectionID = {0}", iFireExtinguisherInspectionID);
                DataSet dsAnswers = new DataSet("FireExtinguisherInspectionAnswers");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter oleDBAdapter = null;
                MySqlDataAdapter mySQLadapter = null;

                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(SQLQuery.ToString(), m_dbSQLconn);
                    adapter.Fill(dsAnswers, "FireExtinguisherInspectionAnswers");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(SQLQuery.ToString(), m_MySQLconn);
                    mySQLadapter.Fill(dsAnswers, "FireExtinguisherInspectionAnswers");
                }
                else
                {
                    oleDBAdapter = new OleDbDataAdapter(SQLQuery.ToString(), m_dbconn);
                    oleDBAdapter.Fill(dsAnswers, "FireExtinguisherInspectionAnswers");
                }

                foreach (DataRow row in dsAnswers.Tables["FireExtinguisherInspectionAnswers"].Rows)
                {
                    FireExtinguisherInspectionAnswer myInspectionAnswer = new FireExtinguisherInspectionAnswer(row["FireExtinguisherQuestion"].ToString(), row["Answer"].ToString(), System.Convert.ToInt32(row["FireExtinguisherQuestionType"]));
                    listAnswers.Add(myInspectionAnswer);
                }

                if (bIsSQLServer)
                {
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    oleDBAdapter.Dispose();
                }

                dsAnswers.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Appends every caption, sorted by FileID, as ID, FileID and caption text.
        /// </summary>
        public bool GetFireExtinguisherFileCaptions(ref List<FireExtinguisherFileCaption> listFireExtinguisherFileCaptions)
        {
            bool bSuccess = true;

            try
            {
                StringBuilder SQLQuery = new StringBuilder();

                SQLQuery.Append("SELECT * FROM FireExtinguisherFileCaptions ORDER BY FileID");

                DataSet dsFireExtinguisherFileCaptions = new DataSet("FireExtinguisherFileCaptions");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter oleDBAdapter = null;
                MySqlDataAdapter mySQLadapter = null;

                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(SQLQuery.ToString(), m_dbSQLconn);
                    adapter.Fill(dsFireExtinguisherFileCaptions, "FireExtinguisherFileCaptions");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(SQLQuery.ToString(), m_MySQLconn);
                    mySQLadapter.Fill(dsFireExtinguisherFileCaptions, "FireExtinguisherFileCaptions");
                }
                else
                {
                    oleDBAdapter = new OleDbDataAdapter(SQLQuery.ToString(), m_dbconn);
                    oleDBAdapter.Fill(dsFireExtinguisherFileCaptions, "FireExtinguisherFileCaptions");
                }

                foreach (DataRow row in dsFireExtinguisherFileCaptions.Tables["FireExtinguisherFileCaptions"].Rows)
                {
                    FireExtinguisherFileCaption myFileCaption = new FireExtinguisherFileCaption(System.Convert.ToInt32(row["ID"]), System.Convert.ToInt32(row["FileID"]), row["Caption"].ToString());
                    listFireExtinguisherFileCaptions.Add(myFileCaption);
                }

                if (bIsSQLServer)
                {
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    oleDBAdapter.Dispose();
                }

                dsFireExtinguisherFileCaptions.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Returns the highest inspection ID, or 0 when the table has no rows.
        /// InsertFireExtinguisherInspection relies on this to learn the ID of the row it has just
        /// added.
        /// </summary>
        public int GetLastFireExtinguisherInspectionID()
        {
            int iReturn = 0;

            try
            {
                StringBuilder SQLQuery = new StringBuilder();

                // MySQL limits rows with LIMIT; SQL Server and Access both accept TOP 1.
                if (bIsMySQL)
                {
                    SQLQuery.Append("SELECT ID FROM FireExtinguisherInspections ORDER BY ID DESC LIMIT 1");
                }
                else
                {
                    SQLQuery.Append("SELECT TOP 1 ID FROM FireExtinguisherInspections ORDER BY ID DESC");
                }

                DataSet dsFireExtinguisherInspections = new DataSet("FireExtinguisherInspections");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter oleDBAdapter = null;
                MySqlDataAdapter mySQLadapter = null;

                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(SQLQuery.ToString(), m_dbSQLconn);
                    adapter.Fill(dsFireExtinguisherInspections, "FireExtinguisherInspections");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(SQLQuery.ToString(), m_MySQLconn);
                    mySQLadapter.Fill(dsFireExtinguisherInspections, "FireExtinguisherInspections");
                }
                else
                {
                    oleDBAdapter = new OleDbDataAdapter(SQLQuery.ToString(), m_dbconn);
                    oleDBAdapter.Fill(dsFireExtinguisherInspections, "FireExtinguisherInspections");
                }

                // At most one row comes back, so this loop assigns once or not at all.
                foreach (DataRow row in dsFireExtinguisherInspections.Tables["FireExtinguisherInspections"].Rows)
                {
                    iReturn = Convert.ToInt32(row["ID"]);
                }

                if (bIsSQLServer)
                {
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    oleDBAdapter.Dispose();
                }

                dsFireExtinguisherInspections.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                iReturn = 1;
            }

            return iReturn;
        }

        /// <summary>
        /// Appends each distinct manufacturer in sorted order, skipping empty ones; a NULL reads as
        /// an empty string through ToString and is skipped too.
        /// </summary>
        public bool GetManufacturers(ref List<string> listManufacturers)
        {
            bool bSuccess = true;

            try
            {
                StringBuilder SQLQuery = new StringBuilder();

                SQLQuery.AppendFormat("SELECT DISTINCT Manufacturer FROM FireExtinguishers Order by Manufacturer");

                DataSet dsFireExtinguishers = new DataSet("FireExtinguishers");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter oleDBAdapter = null;
                MySqlDataAdapter mySQLadapter = null;

                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(SQLQuery.ToString(), m_dbSQLconn);
                    adapter.Fill(dsFireExtinguishers, "FireExtinguishers");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(SQLQuery.ToString(), m_MySQLconn);
                    mySQLadapter.Fill(dsFireExtinguishers, "FireExtinguishers");
                }
                else
                {
                    oleDBAdapter = new OleDbDataAdapter(SQLQuery.ToString(), m_dbconn);
                    oleDBAdapter.Fill(dsFireExtinguishers, "FireExtinguishers");
                }

                foreach (DataRow row in dsFireExtinguishers.Tables["FireExtinguishers"].Rows)
                {
                    if (row["Manufacturer"].ToString().Length > 0)
                    {
                        listManufacturers.Add(row["Manufacturer"].ToString());
                    }
                }

                if (bIsSQLServer)
                {
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    oleDBAdapter.Dispose();
                }

                dsFireExtinguishers.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Same as GetManufacturers but for Location: distinct, sorted, empty and NULL skipped.
        /// </summary>
        public bool GetLocations(ref List<string> listLocations)
        {
            bool bSuccess = true;

            try
            {
                StringBuilder SQLQuery = new StringBuilder();

                SQLQuery.AppendFormat("SELECT DISTINCT Location FROM FireExtinguishers Order by Location");

                DataSet dsFireExtinguishers = new DataSet("FireExtinguishers");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter oleDBAdapter = null;
                MySqlDataAdapter mySQLadapter = null;

                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(SQLQuery.ToString(), m_dbSQLconn);
                    adapter.Fill(dsFireExtinguishers, "FireExtinguishers");
                }
                else if (bIsMySQL)
                {
                    mySQLadapter = new MySqlDataAdapter(SQLQuery.ToString(), m_MySQLconn);
                    mySQLadapter.Fill(dsFireExtinguishers, "FireExtinguishers");
                }
                else
                {
                    oleDBAdapter = new OleDbDataAdapter(SQLQuery.ToString(), m_dbconn);
                    oleDBAdapter.Fill(dsFireExtinguishers, "FireExtinguishers");
                }

                foreach (DataRow row in dsFireExtinguishers.Tables["FireExtinguishers"].Rows)
                {
                    if (row["Location"].ToString().Length > 0)
                    {
                        listLocations.Add(row["Location"].ToString());
                    }
                }

                if (bIsSQLServer)
                {
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mySQLadapter.Dispose();
                }
                else
                {
                    oleDBAdapter.Dispose();
                }

                dsFireExtinguishers.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Reads the whole NFIRSSettings table and keeps only rows whose Type is exactly
        /// "Assignments", using ID and Setting. There is no try here, so a NULL or non-numeric ID
        /// in a kept row throws to the caller; errors in the settings query itself are shown by
        /// GetNFIRSSettings.
        /// </summary>
        public void GetStationAssignments(ref List<StationAssignment> listStationAssignments)
        {
            DataSet dsNFIRSSettings = new DataSet("NFIRSSettings");
            GetNFIRSSettings(ref dsNFIRSSettings);
            // The table and row count checks keep Tables[0] and the loop from running when the
            // settings read produced no table, so such a read leaves the list unchanged.
            if (dsNFIRSSettings.Tables.Count > 0)
            {
                DataTable NFIRSSettingsTable = dsNFIRSSettings.Tables[0];
                if (NFIRSSettingsTable.Rows.Count > 0)
                {
                    foreach (DataRow row in NFIRSSettingsTable.Rows)
                    {
                        string sType = row["Type"].ToString();
                        // The string comparison is ordinal and case-sensitive, so "assignments"
                        // would not match.
                        if (sType == "Assignments")
                        {
                            StationAssignment assignment = new StationAssignment();
                            assignment.iID = System.Convert.ToInt32(row["ID"]);
                            assignment.sAssignment = row["Setting"].ToString();
                            listStationAssignments.Add(assignment);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the caller's DataSet with a table named NFIRSSettings, sorted by Type and then
        /// Setting. Each branch disposes its adapter right after Fill. Returns false after a
        /// message box on any error.
        /// </summary>
        public bool GetNFIRSSettings(ref DataSet dsSettings)
        {
            bool bSuccess = true;
            try
            {
                StringBuilder SQLQuery = new StringBuilder();
                SQLQuery.Append("SELECT * FROM NFIRSSettings ORDER BY Type, Setting");
                if (bIsSQLServer)
                {
                    SqlDataAdapter adapter = new SqlDataAdapter(SQLQuery.ToString(), m_dbSQLconn);
                    adapter.Fill(dsSettings, "NFIRSSettings");
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    MySqlDataAdapter adapter = new MySqlDataAdapter(SQLQuery.ToString(), m_MySQLconn);
                    adapter.Fill(dsSettings, "NFIRSSettings");
                    adapter.Dispose();
                }
                else
                {
                    OleDbDataAdapter adapter = new OleDbDataAdapter(SQLQuery.ToString(), m_dbconn);
                    adapter.Fill(dsSettings, "NFIRSSettings");
                    adapter.Dispose();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// Writes one audit row for this module. The timestamp holds the date only: yyyy-MM-dd text
        /// for MySQL and the current culture's short date text for the others. Values are bound as
        /// parameters. On MySQL a dropped connection gets one retry; any error that is not retried
        /// shows a message and returns false.
        /// </summary>
        public bool InsertAuditRecord(string sItem, string sDescription, int iUserID)
        {
            bool bSuccess = true;

            try
            {
                string sTimeStamp = (bIsMySQL ? DateTime.Now.ToString("yyyy-MM-dd") : DateTime.Now.ToShortDateString());
                string sModule = "Fire Extinguishers";

                // Only opens a MySQL connection; for SQL Server and OLE DB the connection must
                // already be open for ExecuteNonQuery.
                CheckConnection();
                if (bIsSQLServer)
                {
                    // TimeStamp is bracketed because SQL Server and Access need brackets around
                    // that column name; the MySQL text below leaves them out.
                    using (SqlCommand sqlcmd = new SqlCommand("INSERT INTO Audit ([TimeStamp], Item, Description, FSSModule, UserID) " +
                        "VALUES (@TimeStamp, @Item, @Description, @FSSModule, @UserID)", m_dbSQLconn))
                    {
                        sqlcmd.CommandType = CommandType.Text;
                        // 30 seconds here and in the OLE DB branch; the MySQL branch allows 600
                        // seconds on the first try.
                        sqlcmd.CommandTimeout = 30;
                        sqlcmd.Parameters.AddWithValue("@TimeStamp", sTimeStamp);
                        sqlcmd.Parameters.AddWithValue("@Item", sItem);
                        sqlcmd.Parameters.AddWithValue("@Description", sDescription);
                        sqlcmd.Parameters.AddWithValue("@FSSModule", sModule);
                        sqlcmd.Parameters.AddWithValue("@UserID", iUserID);
                        sqlcmd.ExecuteNonQuery();
                    }
                }
                else if (bIsMySQL)
                {
                    // Disposed in the finally block, so the command is released whether the
                    // insert, the retry or a rethrow ends the block.
                    MySqlCommand mySQLcmd = new MySqlCommand("INSERT INTO Audit (TimeStamp, Item, Description, FSSModule, UserID) " +
                        "VALUES (@TimeStamp, @Item, @Description, @FSSModule, @UserID)", m_MySQLconn);
                    try
                    {
                        mySQLcmd.CommandTimeout = 600;
                        mySQLcmd.Parameters.AddWithValue("@TimeStamp", sTimeStamp);
                        mySQLcmd.Parameters.AddWithValue("@Item", sItem);
                        mySQLcmd.Parameters.AddWithValue("@Description", sDescription);
                        mySQLcmd.Parameters.AddWithValue("@FSSModule", sModule);
                        mySQLcmd.Parameters.AddWithValue("@UserID", iUserID);
                        try
                        {
                            mySQLcmd.ExecuteNonQuery();
                        }
                        catch (Exception myerr)
                        {
                            // A syntax error would fail again on retry, so it is rethrown at once
                            // and reaches the outer catch, which shows it and returns false.
                            if (myerr.Message.Contains("You have an error in your SQL syntax"))
                            {
                                throw;
                            }
                            // The insert is retried once, with a 90 second timeout, only when the
                            // connection is closed or does not answer a ping. Any other error is
                            // passed to the outer catch.
                            if (m_MySQLconn.State != ConnectionState.Open || m_MySQLconn.Ping() == false)
                            {
                                m_MySQLconn.Open();
                                mySQLcmd.CommandTimeout = 90;
                                mySQLcmd.ExecuteNonQuery();
                            }
                            else
                            {
                                throw;
                            }
                        }
                    }
                    finally
                    {
                        mySQLcmd.Dispose();
                    }
                }
                else
                {
                    // OLE DB binds parameters by position, so the names given to AddWithValue are
                    // ignored and the five values must be added in the same order as the five ?
                    // markers.
                    using (OleDbCommand oledbCmd = new OleDbCommand("INSERT INTO Audit ([TimeStamp], Item, Description, FSSModule, UserID) " +
                        "VALUES (?, ?, ?, ?, ?)", m_dbconn))
                    {
                        oledbCmd.CommandType = CommandType.Text;
                        oledbCmd.CommandTimeout = 30;
                        oledbCmd.Parameters.AddWithValue("@TimeStamp", sTimeStamp);
                        oledbCmd.Parameters.AddWithValue("@Item", sItem);
                        oledbCmd.Parameters.AddWithValue("@Description", sDescription);
                        oledbCmd.Parameters.AddWithValue("@FSSModule", sModule);
                        oledbCmd.Parameters.AddWithValue("@UserID", iUserID);
                        oledbCmd.ExecuteNonQuery();
                    }
                }
            }
            catch( Exception e)
            {
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Runs caller-built text with no parameters. Unlike the other methods it shows no message
        /// box: the outer catch rethrows every error, so the caller must handle them. Timeouts are
        /// 30 seconds for SQL Server and OLE DB, 600 for the first MySQL try and 90 for the retry.
        /// </summary>
        public void ExecuteSQL(string sSQL)
        {
            try
            {
                CheckConnection();
                if (bIsSQLServer)
                {
                    SqlCommand sqlcmd = new SqlCommand();
                    sqlcmd.CommandType = CommandType.Text;
                    sqlcmd.CommandTimeout = 30;
                    sqlcmd.CommandText = sSQL;
                    sqlcmd.Connection = m_dbSQLconn;
                    sqlcmd.ExecuteNonQuery();
                    sqlcmd.Dispose();
                }
                else if (bIsMySQL)
                {
                    try
                    {
                        MySqlCommand mySQLcmd = new MySqlCommand();

                        mySQLcmd.CommandTimeout = 600;
                        mySQLcmd.CommandText = sSQL;
                        mySQLcmd.Connection = m_MySQLconn;
                        mySQLcmd.ExecuteNonQuery();
                        mySQLcmd.Dispose();
                    }
                    catch (Exception myerr)
                    {
                        // Syntax errors are passed straight up, since running the same text again
                        // would fail the same way.
                        if (myerr.Message.Contains("You have an error in your SQL syntax"))
                        {
                            throw myerr;
                        }
                        else
                        {
                            try
                            {
                                // The statement is run again only when the connection has dropped.
                                // Otherwise the first error is rethrown.
                                if (m_MySQLconn.State != ConnectionState.Open || m_MySQLconn.Ping() == false)
                                {
                                    m_MySQLconn.Open();

                                    MySqlCommand mySQLcmd = new MySqlCommand();

                                    mySQLcmd.CommandTimeout = 90;
                                    mySQLcmd.CommandText = sSQL;
                                    mySQLcmd.Connection = m_MySQLconn;
                                    mySQLcmd.ExecuteNonQuery();
                                    mySQLcmd.Dispose();
                                }
                                else
                                {
                                    throw myerr;
                                }
                            }
                            catch (Exception myerr_ping)
                            {
                                throw myerr_ping;
                            }
                        }
                    }
                }
                else
                {
                    // The OLE DB command gets its connection, text and timeout set one by one and
                    // is disposed only after ExecuteNonQuery returns.
                    OleDbCommand oledbCmd = new OleDbCommand();
                    oledbCmd.CommandType = CommandType.Text;
                    oledbCmd.CommandTimeout = 30;
                    oledbCmd.CommandText = sSQL;
                    oledbCmd.Connection = m_dbconn;
                    oledbCmd.ExecuteNonQuery();
                    oledbCmd.Dispose();
                }
            }
            catch (Exception excep)
            {
                throw excep;
            }
        }

        /// <summary>
        /// Adds one extinguisher. Dates left at DateTime.MinValue and a station assignment of -1
        /// are stored as NULL, the way GetFireExtinguishers reads them back.
        /// </summary>
        public bool InsertFireExtinguisher(FireExtinguisher myFireExtinguisher)
        {
            // The database supplies the new ID. FireExtinguisherValues gives eleven values in the
            // order of the column list, bound as @p0 to @p10.
            return ExecuteParameterSQL("INSERT INTO FireExtinguishers (Name, Type, Class, Size, PurchaseDate, Manufacturer, SerialNumber, Location, ManufactureDate, EndOfServiceDate, StationAssignmentID) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)", FireExtinguisherValues(myFireExtinguisher));
        }

        public bool UpdateFireExtinguisher(FireExtinguisher myFireExtinguisher)
        {
            List<object> values = new List<object>(FireExtinguisherValues(myFireExtinguisher));
            values.Add(myFireExtinguisher.ID);
            return ExecuteParameterSQL("UPDATE FireExtinguishers SET Name = @p0, Type = @p1, Class = @p2, Size = @p3, PurchaseDate = @p4, Manufacturer = @p5, SerialNumber = @p6, " +
                "Location = @p7, ManufactureDate = @p8, EndOfServiceDate = @p9, StationAssignmentID = @p10 WHERE ID = @p11", values.ToArray());
        }

        /// <summary>
        /// Removes the extinguisher with its inspections and their answers.
        /// </summary>
        public bool DeleteFireExtinguisher(int iID)
        {
            // The order is answers, then inspections, then the extinguisher. The && operators stop
            // at the first statement that returns false, so a failure skips the later deletes
            // while rows already removed stay removed. File captions and questions are not
            // touched.
            return ExecuteParameterSQL("DELETE FROM FireExtinguisherAnswers WHERE FireExtinguisherInspectionID IN (SELECT ID FROM FireExtinguisherInspections WHERE FireExtinguisherID = @p0)", iID) &&
                ExecuteParameterSQL("DELETE FROM FireExtinguisherInspections WHERE FireExtinguisherID = @p0", iID) &&
                ExecuteParameterSQL("DELETE FROM FireExtinguishers WHERE ID = @p0", iID);
        }

        /// <summary>
        /// Adds one inspection and an answer row for each question answered. The new inspection's
        /// ID is taken with GetLastFireExtinguisherInspectionID. Returns -1 if the inspection could
        /// not be added.
        /// </summary>
        public int InsertFireExtinguisherInspection(FireExtinguisherInspection myInspection, List<MultipleInspectionQuestionAnswer> listAnswers)
        {
            // ReInspectionDate goes through DateOrNull, so an unset date is stored as NULL, but
            // InspectionDate is stored as given.
            if (!ExecuteParameterSQL("INSERT INTO FireExtinguisherInspections (FireExtinguisherID, InspectionDate, ReInspectionDate, InspectorName, Notes) VALUES (@p0, @p1, @p2, @p3, @p4)",
                myInspection.FireExtinguisherID, myInspection.InspectionDate, DateOrNull(myInspection.ReInspectionDate), myInspection.InspectedBy, myInspection.Comments))
            {
                return -1;
            }

            // The new inspection's ID is read as the highest ID in the table right after the
            // insert. Each answer is then written with that ID; a failed answer insert shows its
            // message, the loop goes on, and the ID is still returned.
            int iInspectionID = GetLastFireExtinguisherInspectionID();
            foreach (MultipleInspectionQuestionAnswer answer in listAnswers)
            {
                ExecuteParameterSQL("INSERT INTO FireExtinguisherAnswers (FireExtinguisherInspectionID, FireExtinguisherQuestionID, Answer) VALUES (@p0, @p1, @p2)",
                    iInspectionID, answer.QuestionID, answer.Answer);
            }
            return iInspectionID;
        }

        public bool InsertFireExtinguisherQuestion(FireExtinguisherInspectionQuestion feiQuestion)
        {
            // Type is the integer question type that GetFireExtinguisherInspectionQuestions reads
            // back from FireExtinguisherQuestionType.
            return ExecuteParameterSQL("INSERT INTO FireExtinguisherQuestions (FireExtinguisherQuestion, FireExtinguisherQuestionType, FireExtinguisherType) VALUES (@p0, @p1, @p2)",
                feiQuestion.Question, feiQuestion.Type, feiQuestion.FireExtinguisherType);
        }

        public bool UpdateFireExtinguisherQuestion(FireExtinguisherInspectionQuestion feiQuestion)
        {
            // The question's ID is the fourth value and binds to @p3 in the WHERE clause.
            return ExecuteParameterSQL("UPDATE FireExtinguisherQuestions SET FireExtinguisherQuestion = @p0, FireExtinguisherQuestionType = @p1, FireExtinguisherType = @p2 WHERE ID = @p3",
                feiQuestion.Question, feiQuestion.Type, feiQuestion.FireExtinguisherType, feiQuestion.ID);
        }

        public bool DeleteFireExtinguisherQuestion(int iID)
        {
            // Removes only the question row. Answers that point to it stay in
            // FireExtinguisherAnswers, but GetAnswers' inner join no longer returns them.
            return ExecuteParameterSQL("DELETE FROM FireExtinguisherQuestions WHERE ID = @p0", iID);
        }

        public bool InsertFireExtinguisherFileCaption(int iFileID, string sCaption)
        {
            // Captions are keyed by FileID in these three methods, not by their own ID.
            return ExecuteParameterSQL("INSERT INTO FireExtinguisherFileCaptions (FileID, Caption) VALUES (@p0, @p1)", iFileID, sCaption);
        }

        public bool UpdateFireExtinguisherFileCaption(int iFileID, string sCaption)
        {
            // Changes the caption of every row with this FileID. The values are passed caption
            // first because @p0 comes before @p1 in the text, which matters for OLE DB's
            // positional binding.
            return ExecuteParameterSQL("UPDATE FireExtinguisherFileCaptions SET Caption = @p0 WHERE FileID = @p1", sCaption, iFileID);
        }

        public bool DeleteFireExtinguisherFileCaption(int iFileID)
        {
            // Deletes every caption row with this FileID.
            return ExecuteParameterSQL("DELETE FROM FireExtinguisherFileCaptions WHERE FileID = @p0", iFileID);
        }

        /// <summary>
        /// The ID of the expiration item (ExpirationDateTracking's Products) named sItemName, or -1
        /// when there is none.
        /// </summary>
        public int GetExpirationDateID(string sItemName)
        {
            // Starts at -1, which is returned when no row matches or when the query throws after
            // its message box.
            int iID = -1;

            try
            {
                CheckConnection();
                DataSet ds = new DataSet("Products");
                if (bIsSQLServer)
                {
                    using (SqlDataAdapter sqladapter = new SqlDataAdapter("SELECT ID FROM Products WHERE ItemName = @p0", m_dbSQLconn))
                    {
                        sqladapter.SelectCommand.Parameters.AddWithValue("@p0", sItemName);
                        sqladapter.Fill(ds, "Products");
                    }
                }
                else if (bIsMySQL)
                {
                    using (MySqlDataAdapter mysqladapter = new MySqlDataAdapter("SELECT ID FROM Products WHERE ItemName = @p0", m_MySQLconn))
                    {
                        mysqladapter.SelectCommand.Parameters.AddWithValue("@p0", sItemName);
                        mysqladapter.Fill(ds, "Products");
                    }
                }
                else
                {
                    using (OleDbDataAdapter oleadapter = new OleDbDataAdapter("SELECT ID FROM Products WHERE ItemName = ?", m_dbconn))
                    {
                        // One ? marker and one value; the parameter name is ignored because OLE DB
                        // binds by position.
                        oleadapter.SelectCommand.Parameters.AddWithValue("@p0", sItemName);
                        oleadapter.Fill(ds, "Products");
                    }
                }

                // When several products share the name, each row overwrites iID, so the ID of the
                // last row returned wins.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    iID = Convert.ToInt32(dr["ID"]);
                }
                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return iID;
        }

        /// <summary>
        /// Adds an expiration item (ExpirationDateTracking's Products) with no days of notice and no
        /// notification group.
        /// </summary>
        public bool InsertExpirationDate(string sItemName, string sDescription, string sLocation, DateTime dtExpirationDate)
        {
            // The expiration date is bound as given, without DateOrNull, so DateTime.MinValue is
            // written as a real date rather than NULL.
            return ExecuteParameterSQL("INSERT INTO Products (ItemName, Description, Location, ExpirationDate, DaysNotice, NotificationGroupID) VALUES (@p0, @p1, @p2, @p3, 0, -1)",
                sItemName, sDescription, sLocation, dtExpirationDate);
        }

        /// <summary>
        /// Changes only ExpirationDate and leaves the name, description, location and notice
        /// settings as they are.
        /// </summary>
        public bool UpdateExpirationDate(int iID, DateTime dtExpirationDate)
        {
            return ExecuteParameterSQL("UPDATE Products SET ExpirationDate = @p0 WHERE ID = @p1", dtExpirationDate, iID);
        }

        /// <summary>
        /// The order of this array is the contract for both the insert and the update: index 0 is
        /// the name through index 10, the station assignment. Unset dates and a station assignment
        /// of -1 become DBNull, so a new extinguisher with no purchase date writes NULL to
        /// PurchaseDate.
        /// </summary>
        private object[] FireExtinguisherValues(FireExtinguisher fe)
        {
            return new object[] { fe.ExtinguisherName, fe.ExtinguisherType, fe.ExtinguisherClass, fe.ExtinguisherSize, DateOrNull(fe.PurchaseDate), fe.Manufacturer,
                fe.SerialNumber, fe.Location, DateOrNull(fe.ManufactureDate), DateOrNull(fe.EndOfServiceDate), fe.StationAssignmentID == -1 ? (object)DBNull.Value : fe.StationAssignmentID };
        }

        private object DateOrNull(DateTime dt)
        {
            // Only the exact value DateTime.MinValue counts as unset; every other date, however
            // early, is stored.
            return dt == DateTime.MinValue ? (object)DBNull.Value : dt;
        }

        /// <summary>
        /// Runs one write with its values as parameters @p0, @p1, … in the order given. OleDb
        /// binds by position, so there the markers become ?. Returns false, after a message box,
        /// if the statement throws.
        /// </summary>
        private bool ExecuteParameterSQL(string sSQL, params object[] values)
        {
            bool bSuccess = true;

            try
            {
                CheckConnection();
                if (bIsSQLServer)
                {
                    using (SqlCommand sqlcmd = new SqlCommand(sSQL, m_dbSQLconn))
                    {
                        sqlcmd.CommandType = CommandType.Text;
                        sqlcmd.CommandTimeout = 30;
                        // A C# null value is replaced with DBNull.Value, so the column receives
                        // SQL NULL.
                        for (int i = 0; i < values.Length; i++)
                            sqlcmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                        sqlcmd.ExecuteNonQuery();
                    }
                }
                else if (bIsMySQL)
                {
                    using (MySqlCommand mySQLcmd = new MySqlCommand(sSQL, m_MySQLconn))
                    {
                        // MySQL gets a 600 second timeout here, against 30 seconds for the other
                        // two branches.
                        mySQLcmd.CommandTimeout = 600;
                        for (int i = 0; i < values.Length; i++)
                            mySQLcmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                        mySQLcmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // Each @p marker with its digits becomes ?; \d+ takes every digit, so @p11
                    // becomes one ? and is not read as @p1 followed by 1. Because binding is
                    // positional, markers must appear in the text in numeric order and once each,
                    // the way every caller in this class writes them.
                    using (OleDbCommand oledbCmd = new OleDbCommand(System.Text.RegularExpressions.Regex.Replace(sSQL, @"@p\d+", "?"), m_dbconn))
                    {
                        oledbCmd.CommandType = CommandType.Text;
                        oledbCmd.CommandTimeout = 30;
                        for (int i = 0; i < values.Length; i++)
                            oledbCmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                        oledbCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }
    }
}
