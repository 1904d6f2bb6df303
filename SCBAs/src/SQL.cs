/*
 * Reads and writes SCBA records, their inspections, inspection answers and questions, file
 * captions, audit rows and expiration items through one of three back ends: SQL Server, MySQL, or
 * OleDb. The constructor that was called decides the back end, and every method branches on the
 * same two flags. Reads build a query, fill a fresh DataSet through the matching adapter, turn
 * each row into an object appended to the caller's list, and return false after a message box on
 * any exception. GetSCBAs calls GetSCBAInspections, which calls GetAnswers once per inspection
 * row. Writes run through ExecuteParameterSQL or ExecuteSQL, which first call CheckConnection to
 * reopen a MySQL connection.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace FentaRen.PlugIns.SCBAs
{
    /// <summary>
    /// Wraps a connection supplied by the caller and never closes it. Each instance serves exactly
    /// one back end: the SQL Server flag, the MySQL flag, or neither for OleDb. Only MySQL
    /// connections are reopened here. The adapters used by the reads open and close a closed
    /// connection themselves, but the commands used by the writes need an open one, so SQL Server
    /// and OleDb connections must already be open for writes.
    /// </summary>
    class SQL
    {
        //OLE Connection Object
        private OleDbConnection m_dbconn;
        //SQL Connection Object
        private SqlConnection m_dbSQLconn;
        //MySQL Connection Object
        private MySqlConnection m_MySQLconn;

        //Boolean flag that whether connection object is SQL Server or Microsoft Access
        private bool bIsSQLServer = false;
        //Boolean flag that whether connection object is MySQL or Microsoft Access
        private bool bIsMySQL = false;

        //constructor
        public SQL(OleDbConnection dbconn)
        {
            // Both flags stay false, so every method falls through to its final else branch and
            // uses m_dbconn. No connection check is made for this back end.
            m_dbconn = dbconn;
        }

        //another constructor
        public SQL(SqlConnection dbSQLconn)
        {
            m_dbSQLconn = dbSQLconn;
            // The SQL Server test comes first in every if/else chain, so this flag alone selects
            // the SqlClient branches.
            bIsSQLServer = true;
        }

        //other constructor
        public SQL(MySqlConnection mySQLconn)
        {
            m_MySQLconn = mySQLconn;
            // Set before CheckConnection, which acts only when this flag is true. If opening fails
            // there, the error is shown in a message box and not thrown, so the object is still
            // built around a closed connection.
            bIsMySQL = true;
            //make sure to re-open connection if there was a problem
            CheckConnection();
        }

        //get NFIRS settings
        public bool GetNFIRSSettings(ref DataSet dsSettings)
        {
            // Fills the caller's DataSet under the table name NFIRSSettings. The DataSet object
            // itself is not replaced, and Fill adds rows to a table of that name if one already
            // exists. Returns false after a message box if the query throws; GetStationAssignments
            // ignores that result and checks the tables itself.
            bool bSuccess = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                // Sorting by Type and then Setting means any one Type's rows come out in Setting
                // order. GetStationAssignments depends on this for the order of its list.
                sb.Append(@"SELECT * FROM NFIRSSettings ORDER BY Type, Setting");

                if (bIsSQLServer)
                {
                    SqlDataAdapter adapter = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    adapter.Fill(dsSettings,"NFIRSSettings");
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    MySqlDataAdapter adapter = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    adapter.Fill(dsSettings, "NFIRSSettings");
                    adapter.Dispose();
                }
                else
                {
                    OleDbDataAdapter adapter = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    adapter.Fill(dsSettings, "NFIRSSettings");
                    adapter.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // The DataSet may be left with no NFIRSSettings table in this case, which is why
                // GetStationAssignments checks Tables.Count.
                bSuccess = false;
            }

            return bSuccess;
        }
       
        /// <summary>
        /// Appends one SCBAFileCaption per row to the caller's list, in FileID order. The list is
        /// not cleared first, so a second call with the same list adds every caption again.
        /// </summary>
        public bool GetSCBAFileCaptions(ref List<SCBAFileCaption> listSCBAFileCaptions)
        {
            bool bSuccess = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(@"SELECT * FROM SCBAFileCaptions ORDER BY FileID");

                DataSet ds = new DataSet("SCBAFileCaptions");

                // Only the adapter matching the flags is assigned. The disposal block further down
                // tests the same flags in the same order, so it never calls Dispose on one of the
                // null variables.
                SqlDataAdapter sqladapter = null;
                OleDbDataAdapter oleadapter = null;
                MySqlDataAdapter mysqladapter = null;

                if (bIsSQLServer)
                {
                    sqladapter = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    sqladapter.Fill(ds, "SCBAFileCaptions");
                }
                else if (bIsMySQL)
                {
                    mysqladapter = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    mysqladapter.Fill(ds, "SCBAFileCaptions");
                }
                else
                {
                    oleadapter = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    oleadapter.Fill(ds, "SCBAFileCaptions");
                }

                // The DataSet is new and Fill created exactly one table, so Tables[0] is that
                // table.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A NULL ID or FileID makes Convert.ToInt32 throw InvalidCastException, which
                    // ends the whole load with a message box and false while the captions already
                    // added stay in the list. A NULL Caption becomes an empty string, because
                    // DBNull.ToString returns one.
                    SCBAFileCaption scbaFileCaption = new SCBAFileCaption(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["FileID"]), dr["Caption"].ToString());
                    listSCBAFileCaptions.Add(scbaFileCaption);
                }

                if (bIsSQLServer)
                {
                    sqladapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mysqladapter.Dispose();
                }
                else
                {
                    oleadapter.Dispose();
                }

                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Appends each non-blank manufacturer once, in sort order. For example, rows NULL, "",
        /// "MSA", "MSA" come back from DISTINCT as NULL, "" and "MSA", and only "MSA" is added,
        /// because NULL turns into an empty string here and blanks are skipped.
        /// </summary>
        public bool GetManufacturers(ref List<string> listManufacturers)
        {
            bool bSuccess = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                // AppendFormat is given no arguments, so the text is taken as is. A literal brace
                // added to this query would have to be doubled.
                sb.AppendFormat(@"SELECT DISTINCT Manufacturer FROM SCBAs Order by Manufacturer");

                DataSet ds = new DataSet("SCBAs");

                SqlDataAdapter sqladapter = null;
                OleDbDataAdapter oleadapter = null;
                MySqlDataAdapter mysqladapter = null;

                if (bIsSQLServer)
                {
                    sqladapter = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    sqladapter.Fill(ds, "SCBAs");
                }
                else if (bIsMySQL)
                {
                    mysqladapter = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    mysqladapter.Fill(ds, "SCBAs");
                }
                else
                {
                    oleadapter = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    oleadapter.Fill(ds, "SCBAs");
                }

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // DBNull.ToString gives an empty string, so this one length test filters out
                    // both NULL and empty manufacturers.
                    if (dr["Manufacturer"].ToString().Length > 0)
                    {
                        listManufacturers.Add(dr["Manufacturer"].ToString());
                    }
                }

                if (bIsSQLServer)
                {
                    sqladapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mysqladapter.Dispose();
                }
                else
                {
                    oleadapter.Dispose();
                }

                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Works the same way as GetManufacturers but over the Location column. NULL and empty
        /// locations are dropped and each remaining location appears once, sorted.
        /// </summary>
        public bool GetLocations(ref List<string> listLocations)
        {
            bool bSuccess = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat(@"SELECT DISTINCT Location FROM SCBAs Order by Location");

                DataSet ds = new DataSet("SCBAs");

                SqlDataAdapter sqladapter = null;
                OleDbDataAdapter oleadapter = null;
                MySqlDataAdapter mysqladapter = null;

                if (bIsSQLServer)
                {
                    sqladapter = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    sqladapter.Fill(ds, "SCBAs");
                }
                else if (bIsMySQL)
                {
                    mysqladapter = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    mysqladapter.Fill(ds, "SCBAs");
                }
                else
                {
                    oleadapter = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    oleadapter.Fill(ds, "SCBAs");
                }

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Filters out NULL and empty locations in one test, since DBNull.ToString
                    // yields an empty string.
                    if (dr["Location"].ToString().Length > 0)
                    {
                        listLocations.Add(dr["Location"].ToString());
                    }
                }

                if (bIsSQLServer)
                {
                    sqladapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mysqladapter.Dispose();
                }
                else
                {
                    oleadapter.Dispose();
                }

                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Builds station assignments from the NFIRSSettings rows whose Type is exactly
        /// "Assignments". The comparison is case-sensitive, so a row typed "assignments" is
        /// skipped. Because GetNFIRSSettings sorts by Type and then Setting, the list comes out
        /// ordered by the Setting text. The bool result of GetNFIRSSettings is not used, so a
        /// failed read leaves the list unchanged after its message box.
        /// </summary>
        public void GetStationAssignments(ref List<StationAssignment> listStationAssignments)
        {
            DataSet ds = new DataSet("NFIRSSettings");
            GetNFIRSSettings(ref ds);

            // Guards the case where the fill threw before any table was created, so Tables[0]
            // would otherwise fail.
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        string sType = dr["Type"].ToString();
                        if (sType == "Assignments")
                        {
                            StationAssignment sa = new StationAssignment();
                            // ID and Setting are the only columns read. A NULL ID throws here, and
                            // that exception is not caught in this method.
                            sa.iID = Convert.ToInt32(dr["ID"]);
                            sa.sAssignment = dr["Setting"].ToString();
                            listStationAssignments.Add(sa);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the caller's sSQL verbatim and converts each row into an SCBA. The result must have
        /// the columns ID, SCBAType, SCBANumber, PurchaseDate, Manufacturer, SerialNumber,
        /// Location, ManufactureDate, EndOfServiceDate, StationAssignmentID and Cost; a missing
        /// column throws and gives false. It then loads inspections for the same day window and
        /// attaches each one to its SCBA.
        /// </summary>
        public bool GetSCBAs(ref List<SCBA> listSCBAs, string sSQL, int iNumInspectionDays)
        {
            bool bSuccess = true;

            try
            {
                //fetch SCBAs
                DataSet ds = new DataSet("SCBAs");

                SqlDataAdapter sqladapter = null;
                OleDbDataAdapter oleadapter = null;
                MySqlDataAdapter mysqladapter = null;

                if (bIsSQLServer)
                {
                    sqladapter = new SqlDataAdapter(sSQL, m_dbSQLconn);
                    sqladapter.Fill(ds, "SCBAs");
                }
                else if (bIsMySQL)
                {
                    mysqladapter = new MySqlDataAdapter(sSQL, m_MySQLconn);
                    mysqladapter.Fill(ds, "SCBAs");
                }
                else
                {
                    oleadapter = new OleDbDataAdapter(sSQL, m_dbconn);
                    oleadapter.Fill(ds, "SCBAs");
                }

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A NULL date becomes DateTime.MinValue. DateOrNull reverses this on write, so
                    // a missing date stays NULL through a load and save.
                    DateTime dtPurchaseDate = DateTime.MinValue;
                    DateTime dtManufactureDate = DateTime.MinValue;
                    DateTime dtEndOfServiceDate = DateTime.MinValue;

                    if (!dr["PurchaseDate"].Equals(DBNull.Value))
                    {
                        dtPurchaseDate = Convert.ToDateTime(dr["PurchaseDate"]);
                    }
                    if (!dr["ManufactureDate"].Equals(DBNull.Value))
                    {
                        dtManufactureDate = Convert.ToDateTime(dr["ManufactureDate"]);
                    }
                    if (!dr["EndOfServiceDate"].Equals(DBNull.Value))
                    {
                        dtEndOfServiceDate = Convert.ToDateTime(dr["EndOfServiceDate"]);
                    }

                    // A NULL station assignment becomes -1, which SCBAValues writes back as NULL.
                    // A NULL Cost becomes 0, but 0 is written back as 0, not NULL.
                    int iStationAssintmentID = -1;
                    if (dr["StationAssignmentID"] != DBNull.Value)
                    {
                        iStationAssintmentID = Convert.ToInt32(dr["StationAssignmentID"]);
                    }

                    double dblCost = 0;
                    if (dr["Cost"] != DBNull.Value)
                    {
                        dblCost = Convert.ToDouble(dr["Cost"]);
                    }

                    // The constructor takes purchase date before manufacturer and the station
                    // assignment before cost. This order differs from the column order SCBAValues
                    // uses, so the two must be kept in step separately.
                    SCBA scba = new SCBA(Convert.ToInt32(dr["ID"]), dr["SCBAType"].ToString(), dr["SCBANumber"].ToString(), dtPurchaseDate, dr["Manufacturer"].ToString(), dr["SerialNumber"].ToString(), dr["Location"].ToString(), dtManufactureDate, dtEndOfServiceDate, iStationAssintmentID, dblCost);
                    listSCBAs.Add(scba);
                }

                if (bIsSQLServer)
                {
                    sqladapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mysqladapter.Dispose();
                }
                else
                {
                    oleadapter.Dispose();
                }

                ds.Dispose();

                //get the inspections
                List<SCBAInspection> listSCBAInspections = new List<SCBAInspection>();
                // The bool result is not checked. If the inspection load fails, the SCBAs keep
                // empty inspection lists after its message box, and this method still returns
                // true.
                GetSCBAInspections(ref listSCBAInspections, iNumInspectionDays);
                // Matches every SCBA in the list against every inspection, including SCBAs that
                // were in the list before this call. Because inspections are sorted by SCBAID and
                // then InspectionDate descending, each listInspections receives its entries newest
                // first. Inspections of SCBAs not in the list are dropped.
                foreach (SCBA scba in listSCBAs)
                {
                    foreach (SCBAInspection scbaInspection in listSCBAInspections)
                    {
                        if (scba.SCBAID == scbaInspection.SCBAID)
                        {
                            scba.listInspections.Add(scbaInspection);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Loads inspections joined with their SCBA's fields, together with each inspection's
        /// answers. When iNumInspectionDays is above zero, only inspections dated from midnight
        /// that many days ago through 23:59:59 today are returned. For example, 30 covers the 31
        /// calendar days from day D−30 to day D. Zero or a negative count loads all inspections.
        /// The INNER JOIN leaves out inspections whose SCBA row no longer exists.
        /// </summary>
        public bool GetSCBAInspections(ref List<SCBAInspection> listSCBAInspections, int iNumInspectionDays)
        {
            bool bSuccess = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                if (iNumInspectionDays > 0)
                {
                    if (bIsSQLServer)
                    {
                        // The dates are written with the current culture's short date pattern and
                        // quoted as text literals, which the server then has to read as dates.
                        sb.AppendFormat(@"SELECT SCBAs.ID AS SCBAID, SCBAs.SCBANumber, SCBAs.Manufacturer, SCBAs.PurchaseDate, SCBAs.Location, SCBAs.SerialNumber, SCBAs.SCBAType, SCBAs.ManufactureDate, SCBAs.EndOfServiceDate, SCBAs.StationAssignmentID, SCBAs.Cost, SCBAInspections.* FROM SCBAs INNER JOIN SCBAInspections ON SCBAs.ID = SCBAInspections.SCBAID WHERE SCBAInspections.InspectionDate BETWEEN '{0} 00:00:00' AND '{1} 23:59:59' ORDER BY SCBAInspections.SCBAID, InspectionDate DESC",
                                        DateTime.Now.AddDays(-iNumInspectionDays).ToShortDateString(), DateTime.Now.ToShortDateString());
                    }
                    else if (bIsMySQL)
                    {
                        // MySQL receives ISO yyyy-MM-dd dates, so this branch does not depend on
                        // the local culture.
                        sb.AppendFormat(@"SELECT SCBAs.ID AS SCBAID, SCBAs.SCBANumber, SCBAs.Manufacturer, SCBAs.PurchaseDate, SCBAs.Location, SCBAs.SerialNumber, SCBAs.SCBAType, SCBAs.ManufactureDate, SCBAs.EndOfServiceDate, SCBAs.StationAssignmentID, SCBAs.Cost, SCBAInspections.* FROM SCBAs INNER JOIN SCBAInspections ON SCBAs.ID = SCBAInspections.SCBAID WHERE SCBAInspections.InspectionDate BETWEEN '{0} 00:00:00' AND '{1} 23:59:59' ORDER BY SCBAInspections.SCBAID, InspectionDate DESC",
                                       DateTime.Now.AddDays(-iNumInspectionDays).ToString("yyyy-MM-dd"), DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        // Access date literals are delimited by # instead of quotes. The text
                        // still comes from the current culture's short date pattern.
                        sb.AppendFormat(@"SELECT SCBAs.ID AS SCBAID, SCBAs.SCBANumber, SCBAs.Manufacturer, SCBAs.PurchaseDate, SCBAs.Location, SCBAs.SerialNumber, SCBAs.SCBAType, SCBAs.ManufactureDate, SCBAs.EndOfServiceDate, SCBAs.StationAssignmentID, SCBAs.Cost, SCBAInspections.* FROM SCBAs INNER JOIN SCBAInspections ON SCBAs.ID = SCBAInspections.SCBAID WHERE SCBAInspections.InspectionDate BETWEEN #{0} 00:00:00# AND #{1} 23:59:59# ORDER BY SCBAInspections.SCBAID, InspectionDate DESC",
                                        DateTime.Now.AddDays(-iNumInspectionDays).ToShortDateString(), DateTime.Now.ToShortDateString());
                    }
                }
                else
                {
                    // Without a window, every inspection of every SCBA is loaded, and GetAnswers
                    // then runs once per inspection.
                    sb.Append(@"SELECT SCBAs.ID AS SCBAID, SCBAs.SCBANumber, SCBAs.Manufacturer, SCBAs.PurchaseDate, SCBAs.Location, SCBAs.SerialNumber, SCBAs.SCBAType, SCBAs.ManufactureDate, SCBAs.EndOfServiceDate, SCBAs.StationAssignmentID, SCBAs.Cost, SCBAInspections.* FROM SCBAs INNER JOIN SCBAInspections ON SCBAs.ID = SCBAInspections.SCBAID ORDER BY SCBAInspections.SCBAID, InspectionDate DESC");
                }
                DataSet ds = new DataSet("SCBAInspections");

                SqlDataAdapter sqladapter = null;
                OleDbDataAdapter oleadapter = null;
                MySqlDataAdapter mysqladapter = null;

                if (bIsSQLServer)
                {
                    sqladapter = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    sqladapter.Fill(ds, "SCBAInspections");
                }
                else if (bIsMySQL)
                {
                    mysqladapter = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    mysqladapter.Fill(ds, "SCBAInspections");
                }
                else
                {
                    oleadapter = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    oleadapter.Fill(ds, "SCBAInspections");
                }

                // dr["ID"] is the inspection's own ID, because the SCBA's ID is renamed SCBAID in
                // the select list. SCBAInspections.* repeats SCBAID, and the adapter gives that
                // second column a changed name. Both copies hold the same value because of the
                // join condition.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The five dates that may be NULL default to DateTime.MinValue. InspectionDate
                    // is converted further down without a check, so a NULL there throws and ends
                    // the whole load with false.
                    DateTime dtReInspectionDate = DateTime.MinValue;
                    DateTime dtPurchaseDate = DateTime.MinValue;
                    DateTime dtManufactureDate = DateTime.MinValue;
                    DateTime dtEndOfServiceDate = DateTime.MinValue;
                    DateTime dtFillDate = DateTime.MinValue;

                    if (!dr["ReInspectionDate"].Equals(DBNull.Value))
                    {
                        dtReInspectionDate = Convert.ToDateTime(dr["ReInspectionDate"]);
                    }
                    if (!dr["PurchaseDate"].Equals(DBNull.Value))
                    {
                        dtPurchaseDate = Convert.ToDateTime(dr["PurchaseDate"]);
                    }
                    if (!dr["ManufactureDate"].Equals(DBNull.Value))
                    {
                        dtManufactureDate = Convert.ToDateTime(dr["ManufactureDate"]);
                    }
                    if (!dr["EndOfServiceDate"].Equals(DBNull.Value))
                    {
                        dtEndOfServiceDate = Convert.ToDateTime(dr["EndOfServiceDate"]);
                    }
                    if (!dr["FillDate"].Equals(DBNull.Value))
                    {
                        dtFillDate = Convert.ToDateTime(dr["FillDate"]);
                    }

                    // These eleven check flags treat NULL as false. CylinderDamage,
                    // PassedHydrostaticTest, Guages, CylinderFull, Straps, Backpack, Hoses and
                    // Batteries are converted directly in the constructor call, so a NULL in any
                    // of them aborts the load.
                    bool bPackGuages = false;
                    bool bPackDamage = false;
                    bool bMaskDamage = false;
                    bool bMaskFit = false;
                    bool bVibralert = false;
                    bool bPASSAlarm = false;
                    bool bFacePiece = false;
                    bool bCheckCylinder = false;
                    bool bCheckHydroDate = false;
                    bool bFlowTest = false;
                    bool bVoiceAmp = false;

                    if (!dr["PackGuages"].Equals(DBNull.Value))
                    {
                        bPackGuages = Convert.ToBoolean(dr["PackGuages"]);
                    }
                    if (!dr["PackDamage"].Equals(DBNull.Value))
                    {
                        bPackDamage = Convert.ToBoolean(dr["PackDamage"]);
                    }
                    if (!dr["MaskDamage"].Equals(DBNull.Value))
                    {
                        bMaskDamage = Convert.ToBoolean(dr["MaskDamage"]);
                    }
                    if (!dr["MaskFit"].Equals(DBNull.Value))
                    {
                        bMaskFit = Convert.ToBoolean(dr["MaskFit"]);
                    }
                    if (!dr["Vibralert"].Equals(DBNull.Value))
                    {
                        bVibralert = Convert.ToBoolean(dr["Vibralert"]);
                    }
                    if (!dr["PASSAlarm"].Equals(DBNull.Value))
                    {
                        bPASSAlarm = Convert.ToBoolean(dr["PASSAlarm"]);
                    }
                    if (!dr["FacePiece"].Equals(DBNull.Value))
                    {
                        bFacePiece = Convert.ToBoolean(dr["FacePiece"]);
                    }
                    if (!dr["CheckCylinder"].Equals(DBNull.Value))
                    {
                        bCheckCylinder = Convert.ToBoolean(dr["CheckCylinder"]);
                    }
                    if (!dr["CheckHydroDate"].Equals(DBNull.Value))
                    {
                        bCheckHydroDate = Convert.ToBoolean(dr["CheckHydroDate"]);
                    }
                    if (!dr["FlowTest"].Equals(DBNull.Value))
                    {
                        bFlowTest = Convert.ToBoolean(dr["FlowTest"]);
                    }
                    if (!dr["VoiceAmp"].Equals(DBNull.Value))
                    {
                        bVoiceAmp = Convert.ToBoolean(dr["VoiceAmp"]);
                    }

                    // Uses the same NULL rules as GetSCBAs: a missing station assignment becomes
                    // -1 and a missing cost becomes 0.
                    int iStationAssintmentID = -1;
                    if (dr["StationAssignmentID"] != DBNull.Value)
                    {
                        iStationAssintmentID = Convert.ToInt32(dr["StationAssignmentID"]);
                    }

                    double dblCost = 0;
                    if (dr["Cost"] != DBNull.Value)
                    {
                        dblCost = Convert.ToDouble(dr["Cost"]);
                    }

                    SCBAInspection scbai = new SCBAInspection(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["SCBAID"]), dr["SCBAType"].ToString(), dr["SCBANumber"].ToString(), dtPurchaseDate, dtManufactureDate, dtEndOfServiceDate, dr["Manufacturer"].ToString(), dr["SerialNumber"].ToString(), dr["Location"].ToString(), iStationAssintmentID, dblCost,
                        Convert.ToDateTime(dr["InspectionDate"]), dtReInspectionDate, dr["InspectedBy"].ToString(), dr["Comments"].ToString(), Convert.ToBoolean(dr["CylinderDamage"]), Convert.ToBoolean(dr["PassedHydrostaticTest"]), Convert.ToBoolean(dr["Guages"]), Convert.ToBoolean(dr["CylinderFull"]), Convert.ToBoolean(dr["Straps"]), Convert.ToBoolean(dr["Backpack"]), Convert.ToBoolean(dr["Hoses"]), Convert.ToBoolean(dr["Batteries"]), bPackGuages, bPackDamage, bVibralert, bPASSAlarm, bFacePiece, bCheckCylinder, bCheckHydroDate, bMaskDamage, bMaskFit, bFlowTest, bVoiceAmp, dtFillDate);

                    // Runs one extra query per inspection row, so N inspections cost N+1 queries.
                    // A failed answer load shows its own message box and leaves that inspection
                    // with no answers; this loop continues.
                    GetAnswers(ref scbai.listAnswers, scbai.SCBAInspectionID);

                    listSCBAInspections.Add(scbai);
                }

                if (bIsSQLServer)
                {
                    sqladapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mysqladapter.Dispose();
                }
                else
                {
                    oleadapter.Dispose();
                }

                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Appends the answers of one inspection, each paired with its question text and question
        /// type. The INNER JOIN drops answers whose question has been deleted. There is no ORDER
        /// BY, so answers come back in whatever order the database returns them. The inspection ID
        /// is an int, so formatting it into the SQL text yields only digits.
        /// </summary>
        public bool GetAnswers(ref List<SCBAInspectionAnswer> listAnswers, int iSCBAInspectionID)
        {
            bool bSuccess = true;

            try
            {
                //get the SCBA's answers
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("SELECT SCBAAnswers.Answer, SCBAQuestions.SCBAQuestion, SCBAQuestions.SCBAQuestionType FROM SCBAAnswers INNER JOIN SCBAQuestions ON SCBAAnswers.SCBAQuestionID = SCBAQuestions.ID WHERE SCBAInspectionID = {0}", iSCBAInspectionID);

                DataSet ds = new DataSet("SCBAInspectionAnswers");

                SqlDataAdapter sqladapter = null;
                OleDbDataAdapter oleadapter = null;
                MySqlDataAdapter mysqladapter = null;

                if (bIsSQLServer)
                {
                    sqladapter = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    sqladapter.Fill(ds, "SCBAInspectionAnswers");
                }
                else if (bIsMySQL)
                {
                    mysqladapter = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    mysqladapter.Fill(ds, "SCBAInspectionAnswers");
                }
                else
                {
                    oleadapter = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    oleadapter.Fill(ds, "SCBAInspectionAnswers");
                }

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A NULL SCBAQuestionType throws in Convert.ToInt32 and ends the loop, with
                    // the answers read so far left in the list.
                    SCBAInspectionAnswer scbaa = new SCBAInspectionAnswer(dr["SCBAQuestion"].ToString(), dr["Answer"].ToString(),
                        Convert.ToInt32(dr["SCBAQuestionType"]));
                    listAnswers.Add(scbaa);
                }

                if (bIsSQLServer)
                {
                    sqladapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mysqladapter.Dispose();
                }
                else
                {
                    oleadapter.Dispose();
                }

                ds.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Runs sSQL and appends one string per row from column sColumn. If sFormat is non-empty,
        /// each value is read as a DateTime and formatted with it, and NULL rows are skipped. For
        /// example, with "yyyy" a date becomes its four-digit year. If sFormat is empty, the
        /// value's ToString is used and NULL becomes an empty string. A null sFormat throws and
        /// returns false.
        /// </summary>
        public bool GetSCBAStringList(ref List<string> ls, string sSQL, string sColumn, string sFormat)
        {
            bool bSuccess = true;

            try
            {
                DataSet ds = new DataSet("List");

                SqlDataAdapter sqladapter = null;
                OleDbDataAdapter oleadapter = null;
                MySqlDataAdapter mysqladapter = null;

                if (bIsSQLServer)
                {
                    sqladapter = new SqlDataAdapter(sSQL, m_dbSQLconn);
                    sqladapter.Fill(ds, "List");
                }
                else if (bIsMySQL)
                {
                    mysqladapter = new MySqlDataAdapter(sSQL, m_MySQLconn);
                    mysqladapter.Fill(ds, "List");
                }
                else
                {
                    oleadapter = new OleDbDataAdapter(sSQL, m_dbconn);
                    oleadapter.Fill(ds, "List");
                }

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (sFormat.Length > 0)
                    {
                        if (!dr[sColumn].Equals(DBNull.Value))
                        {
                            // A value in this column that is not a date makes Convert.ToDateTime
                            // throw, which stops the list partway through and returns false.
                            ls.Add(Convert.ToDateTime(dr[sColumn]).ToString(sFormat));
                        }
                    }
                    else
                    {
                        ls.Add(dr[sColumn].ToString());
                    }
                }

                if (bIsSQLServer)
                {
                    sqladapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mysqladapter.Dispose();
                }
                else
                {
                    oleadapter.Dispose();
                }

                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Returns the largest inspection ID present when the query runs. It returns 0 when the
        /// table is empty and 1 after a message box if the query throws. InsertSCBAInspection calls
        /// it straight after its insert to obtain the new row's ID.
        /// </summary>
        public int GetLastSCBAInspectionID()
        {
            int iLastID = 0;

            try
            {
                StringBuilder sb = new StringBuilder();
                // MySQL has no TOP, so it uses LIMIT 1. SQL Server and Access both accept TOP 1.
                if (bIsMySQL)
                {
                    sb.Append(@"SELECT ID FROM SCBAInspections ORDER BY ID DESC LIMIT 1");
                }
                else
                {
                    sb.Append(@"SELECT TOP 1 ID FROM SCBAInspections ORDER BY ID DESC");
                }

                DataSet ds = new DataSet("SCBAInspections");

                SqlDataAdapter sqladapter = null;
                OleDbDataAdapter oleadapter = null;
                MySqlDataAdapter mysqladapter = null;

                if (bIsSQLServer)
                {
                    sqladapter = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    sqladapter.Fill(ds, "SCBAInspections");
                }
                else if (bIsMySQL)
                {
                    mysqladapter = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    mysqladapter.Fill(ds, "SCBAInspections");
                }
                else
                {
                    oleadapter = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    oleadapter.Fill(ds, "SCBAInspections");
                }

                // The query returns at most one row, so this loop runs zero or one time.
                foreach (DataRow oRst in ds.Tables[0].Rows)
                {
                    iLastID = Convert.ToInt32(oRst["ID"]);
                }

                if (bIsSQLServer)
                {
                    sqladapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mysqladapter.Dispose();
                }
                else
                {
                    oleadapter.Dispose();
                }

                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                iLastID = 1;
            }

            return iLastID;
        }

        /// <summary>
        /// Appends every inspection question with its ID, text, type and SCBA type, in the order
        /// the database returns them; there is no ORDER BY. The DataSet table is named
        /// FireExtinguisherQuestions, but only Tables[0] is read, so the name has no effect.
        /// </summary>
        public bool GetSCBAInspectionQuestions(ref List<SCBAInspectionQuestion> listSCBAIQuestions)
        {
            bool bSuccess = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat(@"SELECT * FROM SCBAQuestions");

                DataSet ds = new DataSet("SCBAQuestions");

                SqlDataAdapter sqladapter = null;
                OleDbDataAdapter oleadapter = null;
                MySqlDataAdapter mysqladapter = null;

                if (bIsSQLServer)
                {
                    sqladapter = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    sqladapter.Fill(ds, "FireExtinguisherQuestions");
                }
                else if (bIsMySQL)
                {
                    mysqladapter = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    mysqladapter.Fill(ds, "FireExtinguisherQuestions");
                }
                else
                {
                    oleadapter = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    oleadapter.Fill(ds, "FireExtinguisherQuestions");
                }

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A NULL ID or SCBAQuestionType throws here and makes the method return false.
                    // A NULL SCBAType becomes an empty string.
                    SCBAInspectionQuestion scbaie = new SCBAInspectionQuestion(Convert.ToInt32(dr["ID"]), dr["SCBAQuestion"].ToString(), Convert.ToInt32(dr["SCBAQuestionType"]),dr["SCBAType"].ToString());
                    listSCBAIQuestions.Add(scbaie);
                }

                if (bIsSQLServer)
                {
                    sqladapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    mysqladapter.Dispose();
                }
                else
                {
                    oleadapter.Dispose();
                }

                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Writes one Audit row with the module fixed as "SCBAs". The timestamp holds only the
        /// date, as text: yyyy-MM-dd for MySQL and the local short date otherwise. Errors show a
        /// message box and return false.
        /// </summary>
        public bool InsertAuditRecord(string sItem, string sDescription, int iUserID)
        {
            bool bSuccess = true;

            try
            {
                StringBuilder sb = new StringBuilder();

                string sTimeStamp = bIsMySQL ? DateTime.Now.ToString("yyyy-MM-dd") : DateTime.Now.ToShortDateString();

                // Reopens a dropped MySQL connection before the command runs. For the other back
                // ends it does nothing.
                CheckConnection();
                if (bIsSQLServer)
                {
                    // TimeStamp is bracketed for SQL Server and Access. The MySQL branch writes it
                    // without brackets.
                    sb.Append(@"INSERT INTO Audit ([TimeStamp], Item, Description, FSSModule, UserID) VALUES (@TimeStamp, @Item, @Description, @FSSModule, @UserID)");
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = 30;
                        command.CommandText = sb.ToString();
                        command.Connection = m_dbSQLconn;
                        command.Parameters.AddWithValue("@TimeStamp", sTimeStamp);
                        command.Parameters.AddWithValue("@Item", sItem);
                        command.Parameters.AddWithValue("@Description", sDescription);
                        command.Parameters.AddWithValue("@FSSModule", @"SCBAs");
                        command.Parameters.AddWithValue("@UserID", iUserID);

                        command.ExecuteNonQuery();
                    }
                }
                else if (bIsMySQL)
                {
                    sb.Append(@"INSERT INTO Audit (TimeStamp, Item, Description, FSSModule, UserID) VALUES (@TimeStamp, @Item, @Description, @FSSModule, @UserID)");
                    using (MySqlCommand command = new MySqlCommand())
                    {
                        // MySQL commands here get a 600-second timeout, against 30 seconds in the
                        // other branches.
                        command.CommandTimeout = 600;
                        command.CommandText = sb.ToString();
                        command.Connection = m_MySQLconn;
                        command.Parameters.AddWithValue("@TimeStamp", sTimeStamp);
                        command.Parameters.AddWithValue("@Item", sItem);
                        command.Parameters.AddWithValue("@Description", sDescription);
                        command.Parameters.AddWithValue("@FSSModule", @"SCBAs");
                        command.Parameters.AddWithValue("@UserID", iUserID);

                        command.ExecuteNonQuery();
                    }
                }
                else
                {
                    // OleDb binds ? markers by position and ignores the parameter names. The five
                    // AddWithValue calls must therefore stay in the same order as the column list.
                    sb.Append(@"INSERT INTO Audit ([TimeStamp], Item, Description, FSSModule, UserID) VALUES (?, ?, ?, ?, ?)");
                    using (OleDbCommand command = new OleDbCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = 30;
                        command.CommandText = sb.ToString();
                        command.Connection = m_dbconn;
                        command.Parameters.AddWithValue("@TimeStamp", sTimeStamp);
                        command.Parameters.AddWithValue("@Item", sItem);
                        command.Parameters.AddWithValue("@Description", sDescription);
                        command.Parameters.AddWithValue("@FSSModule", @"SCBAs");
                        command.Parameters.AddWithValue("@UserID", iUserID);

                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// ************** UTILITY FUNCTIONS ***********************
        //Function: CheckConnection
        //Description: checks to make sure the connection of the open
        //             MySQL database is good, if it's not it will attempt
        //             to re-connect
        public void CheckConnection()
        {
            if (bIsMySQL)
            {
                if (m_MySQLconn.State != ConnectionState.Open)
                {
                    try
                    {
                        int iAttemptCount = 1;  //try 3 times
                        while ((m_MySQLconn.State != ConnectionState.Open) && (iAttemptCount < 4))
                        {
                            m_MySQLconn.Open();
                            iAttemptCount++;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Could not open database, error: " + ex.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        //Function: ExecuteSQL
        //Description: Helper function used to run SQL.
        //Inputs: SQL string
        //Outputs: NA
        public void ExecuteSQL(string sSQL) //throws Exception
        {
            try
            {
                CheckConnection();
                if (bIsSQLServer)
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = 30;
                        command.CommandText = sSQL;
                        command.Connection = m_dbSQLconn;

                        command.ExecuteNonQuery();
                    }
                }
                else if (bIsMySQL)
                {
                    try
                    {
                        using (MySqlCommand command = new MySqlCommand())
                        {
                            command.CommandTimeout = 600;
                            command.CommandText = sSQL;
                            command.Connection = m_MySQLconn;

                            command.ExecuteNonQuery();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Retrying cannot fix a syntax error, so it is rethrown at once. The test
                        // matches MySQL's English error text.
                        if (ex.Message.Contains("You have an error in your SQL syntax"))
                        {
                            throw ex;
                        }

                        // If the connection is closed or does not answer Ping, it is reopened and
                        // the statement is retried once with a 90-second timeout. If the
                        // connection is fine, the first error is rethrown. An error during the
                        // retry also propagates.
                        try
                        {
                            // Attempt to reconnect
                            if (m_MySQLconn.State != System.Data.ConnectionState.Open || !m_MySQLconn.Ping())
                            {
                                m_MySQLconn.Open();

                                using (MySqlCommand command = new MySqlCommand())
                                {
                                    command.CommandTimeout = 90;
                                    command.CommandText = sSQL;
                                    command.Connection = m_MySQLconn;

                                    command.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                throw ex;
                            }
                        }
                        catch (Exception sqlEx)
                        {
                            throw sqlEx;
                        }
                    }
                }
                else
                {
                    // The OleDb branch runs the statement once, with no reconnect or retry.
                    using (OleDbCommand command = new OleDbCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = 30;
                        command.CommandText = sSQL;
                        command.Connection = m_dbconn;

                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return;
        }

        /// <summary>
        /// Adds one SCBA. Dates left at DateTime.MinValue and a station assignment of -1 are
        /// stored as NULL, the way GetSCBAs reads them back.
        /// </summary>
        public bool InsertSCBA(SCBA mySCBA)
        {
            // The ten values from SCBAValues map to @p0–@p9 in the order of this column list. No
            // ID column is written.
            return ExecuteParameterSQL("INSERT INTO SCBAs (SCBANumber, SCBAType, Manufacturer, SerialNumber, Location, PurchaseDate, ManufactureDate, EndOfServiceDate, StationAssignmentID, Cost) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", SCBAValues(mySCBA));
        }

        public bool UpdateSCBA(SCBA mySCBA)
        {
            // The SCBA's ten values become @p0–@p9 and its ID is added as @p10. The WHERE clause
            // comes last in the text, so this order also holds for OleDb's binding by position.
            List<object> values = new List<object>(SCBAValues(mySCBA));
            values.Add(mySCBA.SCBAID);
            return ExecuteParameterSQL("UPDATE SCBAs SET SCBANumber = @p0, SCBAType = @p1, Manufacturer = @p2, SerialNumber = @p3, Location = @p4, PurchaseDate = @p5, " +
                "ManufactureDate = @p6, EndOfServiceDate = @p7, StationAssignmentID = @p8, Cost = @p9 WHERE ID = @p10", values.ToArray());
        }

        /// <summary>
        /// Removes the SCBA with its inspections and their answers.
        /// </summary>
        public bool DeleteSCBA(int iSCBAID)
        {
            // Deletes answers, then inspections, then the SCBA, so child rows go before the rows
            // they refer to. The && stops at the first failed step, which has already shown its
            // message box. Deletions made by earlier steps stay in place.
            return ExecuteParameterSQL("DELETE FROM SCBAAnswers WHERE SCBAInspectionID IN (SELECT ID FROM SCBAInspections WHERE SCBAID = @p0)", iSCBAID) &&
                ExecuteParameterSQL("DELETE FROM SCBAInspections WHERE SCBAID = @p0", iSCBAID) &&
                ExecuteParameterSQL("DELETE FROM SCBAs WHERE ID = @p0", iSCBAID);
        }

        /// <summary>
        /// Adds one inspection with all its check flags and an answer row for each template
        /// question. The new inspection's ID is taken with GetLastSCBAInspectionID. Returns -1 if
        /// the inspection could not be added.
        /// </summary>
        public int InsertSCBAInspection(SCBAInspection si, List<MultipleInspectionQuestionAnswer> listAnswers)
        {
            // The 25 values map to @p0–@p24 in the order of the column list. Only ReInspectionDate
            // and FillDate are passed through DateOrNull; InspectionDate is stored as given. The
            // HydrostaticTest property goes into the PassedHydrostaticTest column.
            if (!ExecuteParameterSQL("INSERT INTO SCBAInspections (SCBAID, InspectionDate, ReInspectionDate, InspectedBy, Comments, CylinderDamage, PassedHydrostaticTest, Guages, " +
                "CylinderFull, Straps, Backpack, Hoses, Batteries, PackGuages, PackDamage, MaskDamage, MaskFit, Vibralert, PASSAlarm, FacePiece, CheckCylinder, CheckHydroDate, " +
                "FlowTest, VoiceAmp, FillDate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24)",
                si.SCBAID, si.InspectionDate, DateOrNull(si.ReInspectionDate), si.InspectedBy, si.Comments, si.CylinderDamage, si.HydrostaticTest, si.Guages,
                si.CylinderFull, si.Straps, si.Backpack, si.Hoses, si.Batteries, si.PackGuages, si.PackDamage, si.MaskDamage, si.MaskFit, si.Vibralert, si.PASSAlarm, si.FacePiece,
                si.CheckCylinder, si.CheckHydroDate, si.FlowTest, si.VoiceAmp, DateOrNull(si.FillDate)))
            {
                // No answers are written when the inspection insert fails.
                return -1;
            }

            // The ID is read back as the highest inspection ID right after the insert.
            int iInspectionID = GetLastSCBAInspectionID();
            foreach (MultipleInspectionQuestionAnswer answer in listAnswers)
            {
                // Each answer insert's result is ignored. A failed answer shows its message box
                // and the loop goes on, and the inspection ID is still returned.
                ExecuteParameterSQL("INSERT INTO SCBAAnswers (SCBAInspectionID, SCBAQuestionID, Answer) VALUES (@p0, @p1, @p2)", iInspectionID, answer.QuestionID, answer.Answer);
            }
            return iInspectionID;
        }

        public bool InsertSCBAQuestion(SCBAInspectionQuestion scbaQuestion)
        {
            // The values fill @p0–@p2 in the order of the column list.
            return ExecuteParameterSQL("INSERT INTO SCBAQuestions (SCBAQuestion, SCBAQuestionType, SCBAType) VALUES (@p0, @p1, @p2)",
                scbaQuestion.Question, scbaQuestion.Type, scbaQuestion.SCBAType);
        }

        public bool UpdateSCBAQuestion(SCBAInspectionQuestion scbaQuestion)
        {
            return ExecuteParameterSQL("UPDATE SCBAQuestions SET SCBAQuestion = @p0, SCBAQuestionType = @p1, SCBAType = @p2 WHERE ID = @p3",
                scbaQuestion.Question, scbaQuestion.Type, scbaQuestion.SCBAType, scbaQuestion.ID);
        }

        public bool DeleteSCBAQuestion(int iID)
        {
            // Only the question row is removed. Answers that point to it no longer appear in
            // GetAnswers, because its INNER JOIN drops them.
            return ExecuteParameterSQL("DELETE FROM SCBAQuestions WHERE ID = @p0", iID);
        }

        public bool InsertSCBAFileCaption(int iFileID, string sCaption)
        {
            // No check is made for an existing caption with the same FileID, so a second insert
            // adds a second row.
            return ExecuteParameterSQL("INSERT INTO SCBAFileCaptions (FileID, Caption) VALUES (@p0, @p1)", iFileID, sCaption);
        }

        public bool UpdateSCBAFileCaption(int iFileID, string sCaption)
        {
            // Caption comes before FileID in the values, matching the order of @p0 and @p1 in the
            // text as OleDb requires. Every row with that FileID is updated.
            return ExecuteParameterSQL("UPDATE SCBAFileCaptions SET Caption = @p0 WHERE FileID = @p1", sCaption, iFileID);
        }

        public bool DeleteSCBAFileCaption(int iFileID)
        {
            // Removes every caption row with that FileID.
            return ExecuteParameterSQL("DELETE FROM SCBAFileCaptions WHERE FileID = @p0", iFileID);
        }

        /// <summary>
        /// The ID of the expiration item (ExpirationDateTracking's Products) named sItemName, or -1
        /// when there is none.
        /// </summary>
        public int GetExpirationDateID(string sItemName)
        {
            // Stays -1 when no row matches or the query throws.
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
                    // OleDb needs the positional ? marker. The name "@p0" given to the parameter
                    // is ignored.
                    using (OleDbDataAdapter oleadapter = new OleDbDataAdapter("SELECT ID FROM Products WHERE ItemName = ?", m_dbconn))
                    {
                        oleadapter.SelectCommand.Parameters.AddWithValue("@p0", sItemName);
                        oleadapter.Fill(ds, "Products");
                    }
                }

                // If several items share the name, the loop keeps overwriting iID, so the ID from
                // the last row read is returned.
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
            // DaysNotice 0 and NotificationGroupID -1 are literals in the SQL text. Only the four
            // values passed in become parameters @p0–@p3.
            return ExecuteParameterSQL("INSERT INTO Products (ItemName, Description, Location, ExpirationDate, DaysNotice, NotificationGroupID) VALUES (@p0, @p1, @p2, @p3, 0, -1)",
                sItemName, sDescription, sLocation, dtExpirationDate);
        }

        public bool UpdateExpirationDate(int iID, DateTime dtExpirationDate)
        {
            // The date comes first and the ID second, matching the order of @p0 and @p1 in the
            // text.
            return ExecuteParameterSQL("UPDATE Products SET ExpirationDate = @p0 WHERE ID = @p1", dtExpirationDate, iID);
        }

        /// <summary>
        /// Returns the ten column values in the order used by the column lists of InsertSCBA and
        /// UpdateSCBA. MinValue dates and a station assignment of -1 become DBNull, reversing what
        /// GetSCBAs does on read. Cost is passed unchanged.
        /// </summary>
        private object[] SCBAValues(SCBA s)
        {
            return new object[] { s.SCBANumber, s.SCBAType, s.Manufacturer, s.SerialNumber, s.Location, DateOrNull(s.PurchaseDate), DateOrNull(s.ManufactureDate),
                DateOrNull(s.EndOfServiceDate), s.StationAssignmentID == -1 ? (object)DBNull.Value : s.StationAssignmentID, s.Cost };
        }

        /// <summary>
        /// DateTime.MinValue is the marker for "no date" in this class, because the readers store
        /// NULL dates as MinValue. Mapping it back to DBNull keeps NULL columns NULL after a round
        /// trip.
        /// </summary>
        private object DateOrNull(DateTime dt)
        {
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
                        // Each parameter is named "@p" plus its index, matching the markers in the
                        // SQL text. A null value is sent as DBNull.Value, since a parameter whose
                        // value is null is treated as not supplied.
                        for (int i = 0; i < values.Length; i++)
                            sqlcmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                        sqlcmd.ExecuteNonQuery();
                    }
                }
                else if (bIsMySQL)
                {
                    using (MySqlCommand mySQLcmd = new MySqlCommand(sSQL, m_MySQLconn))
                    {
                        // MySQL statements get the same 600-second timeout as in the other MySQL
                        // command paths.
                        mySQLcmd.CommandTimeout = 600;
                        for (int i = 0; i < values.Length; i++)
                            mySQLcmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                        mySQLcmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // Every @pN marker becomes ?, and \d+ takes all digits, so @p10 turns into a
                    // single ?. For example, "SET Caption = @p0 WHERE FileID = @p1" becomes "SET
                    // Caption = ? WHERE FileID = ?". Because the values are bound in array order,
                    // each marker must appear once, in ascending order through the text.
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
                // The exception is not rethrown. Callers learn of the failure only from the false
                // result after the message box.
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }
    }
}
