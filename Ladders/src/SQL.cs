/*
 * Reads and writes ladders, their inspections, file captions, settings and expiration products
 * through whichever of three database connections the object was built with. Each constructor
 * stores one connection and sets at most one of two flags, and the query and write methods branch
 * on them: SQL Server first, then MySQL, otherwise OleDb. Reads fill a new DataSet through the
 * matching data adapter, copy the rows into the caller's ref list, dispose the adapter and
 * DataSet, and on error show a message box and return false. The parameterized writes go through
 * ExecuteParameterSQL, which returns a row count or -1, while ExecuteSQL hands its errors back to
 * the caller. GetLadders calls GetLadderInspections and attaches each inspection to its ladder.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Ladders
{
    internal class SQL
    {
        #region Member Definitions
        /// <summary>
        /// Used only when neither flag is set, which happens only with the OleDb constructor; the
        /// other two constructors leave this field null.
        /// </summary>
        OleDbConnection m_dbconn;
        SqlConnection m_dbSQLconn;
        MySqlConnection m_MySQLconn;
        /// <summary>
        /// Each constructor sets at most one of these flags, so one branch applies for the object's
        /// whole life; bIsSQLServer is always tested first.
        /// </summary>
        bool bIsSQLServer = false;
        bool bIsMySQL = false;
        #endregion

        #region Constructors
        /// <summary>
        /// With no flag set, this connection is what every else branch uses.
        /// </summary>
        public SQL(OleDbConnection dbconn)
        {
            m_dbconn = dbconn;
        }
        public SQL(SqlConnection dbSQLconn)
        {
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
        }
        /// <summary>
        /// Opens the MySQL connection at once; the SQL Server and OleDb connections are not opened
        /// here, so for writes the caller must open them, because ExecuteNonQuery needs an open
        /// connection.
        /// </summary>
        public SQL(MySqlConnection mySQLconn)
        {
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            CheckConnection();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Fills the caller's DataSet, which must not be null, with a table named NFIRSSettings
        /// sorted by Type and then Setting. Rows are appended to any table of that name that is
        /// already there, so filling the same DataSet twice repeats the rows.
        /// </summary>
        public bool GetNFIRSSettings(ref DataSet dsSettings)
        {
            bool bOK = true;
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                // SELECT * keeps every settings column; GetStationAssignments needs ID, Type and
                // Setting among them.
                sbSQL.Append("SELECT * FROM NFIRSSettings ORDER BY Type, Setting");
                if (bIsSQLServer)
                {
                    SqlDataAdapter daSettings = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    daSettings.Fill(dsSettings, "NFIRSSettings");
                    daSettings.Dispose();
                }
                else if (bIsMySQL)
                {
                    MySqlDataAdapter daSettings = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    daSettings.Fill(dsSettings, "NFIRSSettings");
                    daSettings.Dispose();
                }
                else
                {
                    OleDbDataAdapter daSettings = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    daSettings.Fill(dsSettings, "NFIRSSettings");
                    daSettings.Dispose();
                };
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                bOK = false;
            }
            return bOK;
        }
        /// <summary>
        /// Appends each distinct manufacturer, in sorted order, to the caller's list without
        /// clearing it, so a second call adds the same names again.
        /// </summary>
        public bool GetManufacturers(ref List<string> listManufacturers)
        {
            bool bOK = true;
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendFormat("SELECT DISTINCT Manufacturer FROM Ladders Order by Manufacturer");
                // Set up a dataset to get the rows from the table
                DataSet dbDataset = new DataSet("Ladders");
                // Only the adapter for the active connection is created and the other two stay
                // null, so the dispose block below has to follow the same flag test in the same
                // order.
                SqlDataAdapter adapter = null;
                OleDbDataAdapter adapterMDB = null;
                MySqlDataAdapter adapterMySQL = null;
                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    adapter.Fill(dbDataset, "Ladders");
                }
                else if (bIsMySQL)
                {
                    adapterMySQL = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    adapterMySQL.Fill(dbDataset, "Ladders");
                }
                else
                {
                    adapterMDB = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    adapterMDB.Fill(dbDataset, "Ladders");
                }
                // The datasource is a table and there is a table in the dataset, so we can use the defualt name
                foreach (DataRow dr in dbDataset.Tables[0].Rows)
                {
                    // A NULL column reads back as an empty string through DBNull's ToString, so
                    // this one length test drops both NULL and blank manufacturers.
                    if (dr["Manufacturer"].ToString().Length > 0)
                    {
                        listManufacturers.Add(dr["Manufacturer"].ToString());
                    }
                }
                if (bIsSQLServer)
                {
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    adapterMySQL.Dispose();
                }
                else
                {
                    adapterMDB.Dispose();
                };
                dbDataset.Dispose();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                bOK = false;
            }
            return bOK;
        }
        /// <summary>
        /// Works like GetManufacturers but on the Location column: distinct, sorted, NULL and blank
        /// values dropped, and the results appended to the caller's list.
        /// </summary>
        public bool GetLocations(ref List<string> listLocations)
        {
            bool bOK = true;
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendFormat("SELECT DISTINCT Location FROM Ladders Order by Location");
                // Set up a dataset to get the rows from the table
                DataSet dbDataset = new DataSet("Ladders");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter adapterMDB = null;
                MySqlDataAdapter adapterMySQL = null;
                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    adapter.Fill(dbDataset, "Ladders");
                }
                else if (bIsMySQL)
                {
                    adapterMySQL = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    adapterMySQL.Fill(dbDataset, "Ladders");
                }
                else
                {
                    adapterMDB = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    adapterMDB.Fill(dbDataset, "Ladders");
                }
                // The datasource is a table and there is a table in the dataset, so we can use the defualt name
                foreach (DataRow dr in dbDataset.Tables[0].Rows)
                {
                    if (dr["Location"].ToString().Length > 0)
                    {
                        listLocations.Add(dr["Location"].ToString());
                    }
                }
                if (bIsSQLServer)
                {
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    adapterMySQL.Dispose();
                }
                else
                {
                    adapterMDB.Dispose();
                };
                dbDataset.Dispose();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                bOK = false;
            }
            return bOK;
        }

        /// <summary>
        /// Builds one LadderFileCaption for each row, in FileID order, from ID, FileID and Caption.
        /// A NULL ID or FileID makes Convert.ToInt32 throw, which ends the loop with false and
        /// leaves the captions already added in the list. A NULL Caption becomes an empty string.
        /// </summary>
        public bool GetLadderFileCaptions(ref List<LadderFileCaption> listLadderFileCaptions)
        {
            bool bOK = true;
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append("SELECT * FROM LadderFileCaptions ORDER BY FileID");
                // Set up a dataset to get the rows from the table
                DataSet dbDataset = new DataSet("LadderFileCaptions");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter adapterMDB = null;
                MySqlDataAdapter adapterMySQL = null;
                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    adapter.Fill(dbDataset, "LadderFileCaptions");
                }
                else if (bIsMySQL)
                {
                    adapterMySQL = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    adapterMySQL.Fill(dbDataset, "LadderFileCaptions");
                }
                else
                {
                    adapterMDB = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    adapterMDB.Fill(dbDataset, "LadderFileCaptions");
                }
                // The datasource is a table and there is a table in the dataset, so we can use the defualt name
                foreach (DataRow dr in dbDataset.Tables[0].Rows)
                {
                    LadderFileCaption info = new LadderFileCaption(Convert.ToInt32(dr["ID"]),
                        Convert.ToInt32(dr["FileID"]),
                        dr["Caption"].ToString());
                    listLadderFileCaptions.Add(info);
                }
                if (bIsSQLServer)
                {
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    adapterMySQL.Dispose();
                }
                else
                {
                    adapterMDB.Dispose();
                };
                dbDataset.Dispose();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                bOK = false;
            }
            return bOK;
        }

        /// <summary>
        /// Reuses the full settings read and keeps only rows whose Type is exactly "Assignments",
        /// matched case-sensitively, turning each one's ID and Setting into a StationAssignment.
        /// Nothing is returned: a failed read has already shown its message in GetNFIRSSettings.
        /// </summary>
        public void GetStationAssignments(ref List<StationAssignment> listStationAssignments)
        {
            DataSet dbDataset = new DataSet("NFIRSSettings");
            GetNFIRSSettings(ref dbDataset);
            // These checks cover a read that failed before Fill created the table or that found no
            // settings; in both cases nothing is added.
            if (dbDataset.Tables.Count > 0)
            {
                DataTable dtSettings = dbDataset.Tables[0];
                if (dtSettings.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtSettings.Rows)
                    {
                        string sType = dr["Type"].ToString();
                        if (sType == "Assignments")
                        {
                            StationAssignment sa = new StationAssignment();
                            sa.iID = Convert.ToInt32(dr["ID"]);
                            sa.sAssignment = dr["Setting"].ToString();
                            listStationAssignments.Add(sa);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the caller's query text as it stands, with no parameters. The result must include
        /// ID, LadderName, Type and Length plus the optional columns read below, because a missing
        /// column throws and makes the call return false.
        /// </summary>
        public bool GetLadders(ref List<Ladder> listLadders, string sSQL, int iNumInspectionDays)
        {
            bool bOK = true;
            try
            {
                // Set up a dataset to get the rows from the table
                DataSet dbDataset = new DataSet("Ladders");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter adapterMDB = null;
                MySqlDataAdapter adapterMySQL = null;
                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(sSQL, m_dbSQLconn);
                    adapter.Fill(dbDataset, "Ladders");
                }
                else if (bIsMySQL)
                {
                    adapterMySQL = new MySqlDataAdapter(sSQL, m_MySQLconn);
                    adapterMySQL.Fill(dbDataset, "Ladders");
                }
                else
                {
                    adapterMDB = new OleDbDataAdapter(sSQL, m_dbconn);
                    adapterMDB.Fill(dbDataset, "Ladders");
                }
                // The datasource is a table and there is a table in the dataset, so we can use the defualt name
                foreach (DataRow dr in dbDataset.Tables[0].Rows)
                {
                    // Each NULL maps to a sentinel: station to -1, text to empty, dates to
                    // DateTime.MinValue and cost to 0. LadderValues and DateOrNull turn these
                    // sentinels back into NULL when a ladder is written, so the values survive a
                    // round trip.
                    int iStationAssignment = -1;
                    if (!dr["StationAssignment"].Equals(DBNull.Value))
                    {
                        iStationAssignment = Convert.ToInt32(dr["StationAssignment"]);
                    }
                    string sLocation = string.Empty;
                    if (!dr["Location"].Equals(DBNull.Value))
                    {
                        sLocation = dr["Location"].ToString();
                    }
                    string sManufacturer = string.Empty;
                    if (!dr["Manufacturer"].Equals(DBNull.Value))
                    {
                        sManufacturer = dr["Manufacturer"].ToString();
                    }
                    DateTime dtManufactureDate = DateTime.MinValue;
                    if (!dr["ManufactureDate"].Equals(DBNull.Value))
                    {
                        dtManufactureDate = Convert.ToDateTime(dr["ManufactureDate"]);
                    }
                    DateTime dtPurchaseDate = DateTime.MinValue;
                    if (!dr["PurchaseDate"].Equals(DBNull.Value))
                    {
                        dtPurchaseDate = Convert.ToDateTime(dr["PurchaseDate"]);
                    }
                    string sSerialNumber = string.Empty;
                    if (!dr["SerialNumber"].Equals(DBNull.Value))
                    {
                        sSerialNumber = dr["SerialNumber"].ToString();
                    }
                    DateTime dtEndOfServiceDate = DateTime.MinValue;
                    if (!dr["EndOfServiceDate"].Equals(DBNull.Value))
                    {
                        dtEndOfServiceDate = Convert.ToDateTime(dr["EndOfServiceDate"]);
                    }
                    double dCost = 0;
                    if (!dr["Cost"].Equals(DBNull.Value))
                    {
                        dCost = Convert.ToDouble(dr["Cost"]);
                    }
                    // These four columns are not checked for NULL. A NULL ID, Type or Length
                    // throws in Convert.ToInt32, while a NULL LadderName becomes an empty string.
                    Ladder ladder = new Ladder(Convert.ToInt32(dr["ID"]),
                        dr["LadderName"].ToString(),
                        Convert.ToInt32(dr["Type"]),
                        Convert.ToInt32(dr["Length"]),
                        iStationAssignment,
                        sLocation,
                        sManufacturer,
                        dtManufactureDate,
                        dtPurchaseDate,
                        sSerialNumber,
                        dtEndOfServiceDate,
                        dCost);
                    listLadders.Add(ladder);
                }
                if (bIsSQLServer)
                {
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    adapterMySQL.Dispose();
                }
                else
                {
                    adapterMDB.Dispose();
                };
                dbDataset.Dispose();

                // Get the inspections
                List<LadderInspection> listLadderInspections = new List<LadderInspection>();
                // If this read fails it shows its own message, but the ladders are still returned
                // with empty or partial inspection lists and this method still returns true.
                GetLadderInspections(ref listLadderInspections, iNumInspectionDays);
                foreach (Ladder ladder in listLadders)
                {
                    foreach (LadderInspection li in listLadderInspections)
                    {
                        if (ladder.LadderID == li.LadderID)
                        {
                            ladder.listInspections.Add(li);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                bOK = false;
            }
            return bOK;
        }
        /// <summary>
        /// Reads every LadderTypes row, with no ORDER BY, so the list follows whatever order the
        /// database returns, and builds each LadderType from ID and LadderType.
        /// </summary>
        public bool GetLadderTypes(ref List<LadderType> listLadderTypes)
        {
            bool bOK = true;
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendFormat("SELECT * FROM LadderTypes");
                // Set up a dataset to get the rows from the table
                DataSet dbDataset = new DataSet("LadderTypes");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter adapterMDB = null;
                MySqlDataAdapter adapterMySQL = null;
                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    adapter.Fill(dbDataset, "LadderTypes");
                }
                else if (bIsMySQL)
                {
                    adapterMySQL = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    adapterMySQL.Fill(dbDataset, "LadderTypes");
                }
                else
                {
                    adapterMDB = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    adapterMDB.Fill(dbDataset, "LadderTypes");
                }
                // The datasource is a table and there is a table in the dataset, so we can use the defualt name
                foreach (DataRow dr in dbDataset.Tables[0].Rows)
                {
                    LadderType type = new LadderType(Convert.ToInt32(dr["ID"]),
                        dr["LadderType"].ToString());
                    listLadderTypes.Add(type);
                }
                if (bIsSQLServer)
                {
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    adapterMySQL.Dispose();
                }
                else
                {
                    adapterMDB.Dispose();
                };
                dbDataset.Dispose();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                bOK = false;
            }
            return bOK;
        }
        /// <summary>
        /// Reads inspections joined to their ladders, ordered by ladder and newest first. When
        /// iNumInspectionDays is positive, the range runs from midnight that many days ago through
        /// 23:59:59 today. With 30, that is today plus the 30 days before it, 31 calendar days.
        /// Zero or a negative count returns every inspection.
        /// </summary>
        public bool GetLadderInspections(ref List<LadderInspection> listLadderInspections, int iNumInspectionDays)
        {
            bool bOK = true;
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                if (iNumInspectionDays > 0)
                {
                    // Each provider gets its own date literal: SQL Server gets the current
                    // culture's short date in quotes, MySQL gets a yyyy-MM-dd string in quotes,
                    // and the OleDb branch wraps the short date in # marks.
                    if (bIsSQLServer)
                    {
                        // Ladders.ID is renamed LadderID so that ID in each row is the
                        // inspection's own key from LadderInspections.*, which the constructor
                        // below reads as the first argument.
                        sbSQL.AppendFormat("SELECT Ladders.ID AS LadderID, Ladders.LadderName, Ladders.Type, Ladders.Length, Ladders.StationAssignment, Ladders.Location, Ladders.Manufacturer, Ladders.ManufactureDate, Ladders.PurchaseDate, Ladders.SerialNumber, Ladders.EndOfServiceDate, Ladders.Cost, LadderInspections.* FROM Ladders INNER JOIN LadderInspections ON Ladders.ID = LadderInspections.LadderID WHERE LadderInspections.InspectionDate BETWEEN '{0} 00:00:00' AND '{1} 23:59:59' ORDER BY LadderInspections.LadderID, InspectionDate DESC",
                            DateTime.Now.AddDays(-iNumInspectionDays).ToShortDateString(),
                            DateTime.Now.ToShortDateString());
                    }
                    else if (bIsMySQL)
                    {
                        sbSQL.AppendFormat("SELECT Ladders.ID AS LadderID, Ladders.LadderName, Ladders.Type, Ladders.Length, Ladders.StationAssignment, Ladders.Location, Ladders.Manufacturer, Ladders.ManufactureDate, Ladders.PurchaseDate, Ladders.SerialNumber, Ladders.EndOfServiceDate, Ladders.Cost, LadderInspections.* FROM Ladders INNER JOIN LadderInspections ON Ladders.ID = LadderInspections.LadderID WHERE LadderInspections.InspectionDate BETWEEN '{0} 00:00:00' AND '{1} 23:59:59' ORDER BY LadderInspections.LadderID, InspectionDate DESC",
                            DateTime.Now.AddDays(-iNumInspectionDays).ToString("yyyy-MM-dd"),
                            DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        sbSQL.AppendFormat("SELECT Ladders.ID AS LadderID, Ladders.LadderName, Ladders.Type, Ladders.Length, Ladders.StationAssignment, Ladders.Location, Ladders.Manufacturer, Ladders.ManufactureDate, Ladders.PurchaseDate, Ladders.SerialNumber, Ladders.EndOfServiceDate, Ladders.Cost, LadderInspections.* FROM Ladders INNER JOIN LadderInspections ON Ladders.ID = LadderInspections.LadderID WHERE LadderInspections.InspectionDate BETWEEN #{0} 00:00:00# AND #{1} 23:59:59# ORDER BY LadderInspections.LadderID, InspectionDate DESC",
                            DateTime.Now.AddDays(-iNumInspectionDays).ToShortDateString(),
                            DateTime.Now.ToShortDateString());
                    }
                }
                else
                {
                    sbSQL.AppendFormat("SELECT Ladders.ID AS LadderID, Ladders.LadderName, Ladders.Type, Ladders.Length, Ladders.StationAssignment, Ladders.Location, Ladders.Manufacturer, Ladders.ManufactureDate, Ladders.PurchaseDate, Ladders.SerialNumber, Ladders.EndOfServiceDate, Ladders.Cost, LadderInspections.* FROM Ladders INNER JOIN LadderInspections ON Ladders.ID = LadderInspections.LadderID ORDER BY LadderInspections.LadderID, InspectionDate DESC");
                }
                // Set up a dataset to get the rows from the table
                DataSet dbDataset = new DataSet("LadderInspections");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter adapterMDB = null;
                MySqlDataAdapter adapterMySQL = null;
                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    adapter.Fill(dbDataset, "LadderInspections");
                }
                else if (bIsMySQL)
                {
                    adapterMySQL = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    adapterMySQL.Fill(dbDataset, "LadderInspections");
                }
                else
                {
                    adapterMDB = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    adapterMDB.Fill(dbDataset, "LadderInspections");
                }
                // The datasource is a table and there is a table in the dataset, so we can use the defualt name
                foreach (DataRow dr in dbDataset.Tables[0].Rows)
                {
                    // Same NULL-to-sentinel mapping as in GetLadders, here applied to the ladder
                    // columns that each inspection row carries.
                    int iStationAssignment = -1;
                    if (!dr["StationAssignment"].Equals(DBNull.Value))
                    {
                        iStationAssignment = Convert.ToInt32(dr["StationAssignment"]);
                    }
                    string sLocation = string.Empty;
                    if (!dr["Location"].Equals(DBNull.Value))
                    {
                        sLocation = dr["Location"].ToString();
                    }
                    string sManufacturer = string.Empty;
                    if (!dr["Manufacturer"].Equals(DBNull.Value))
                    {
                        sManufacturer = dr["Manufacturer"].ToString();
                    }
                    DateTime dtManufactureDate = DateTime.MinValue;
                    if (!dr["ManufactureDate"].Equals(DBNull.Value))
                    {
                        dtManufactureDate = Convert.ToDateTime(dr["ManufactureDate"]);
                    }
                    DateTime dtPurchaseDate = DateTime.MinValue;
                    if (!dr["PurchaseDate"].Equals(DBNull.Value))
                    {
                        dtPurchaseDate = Convert.ToDateTime(dr["PurchaseDate"]);
                    }
                    string sSerialNumber = string.Empty;
                    if (!dr["SerialNumber"].Equals(DBNull.Value))
                    {
                        sSerialNumber = dr["SerialNumber"].ToString();
                    }
                    DateTime dtEndOfServiceDate = DateTime.MinValue;
                    if (!dr["EndOfServiceDate"].Equals(DBNull.Value))
                    {
                        dtEndOfServiceDate = Convert.ToDateTime(dr["EndOfServiceDate"]);
                    }
                    double dCost = 0;
                    if (!dr["Cost"].Equals(DBNull.Value))
                    {
                        dCost = Convert.ToDouble(dr["Cost"]);
                    }
                    // InspectionDate is converted without a NULL check, so a NULL date throws; a
                    // NULL InspectedBy or Comments becomes an empty string.
                    LadderInspection lli = new LadderInspection(Convert.ToInt32(dr["ID"]),
                        Convert.ToInt32(dr["LadderID"]),
                        dr["LadderName"].ToString(),
                        Convert.ToInt32(dr["Type"]),
                        Convert.ToInt32(dr["Length"]),
                        Convert.ToDateTime(dr["InspectionDate"]),
                        dr["InspectedBy"].ToString(),
                        dr["Comments"].ToString(),
                        iStationAssignment,
                        sLocation,
                        sManufacturer,
                        dtManufactureDate,
                        dtPurchaseDate,
                        sSerialNumber,
                        dtEndOfServiceDate,
                        dCost);
                    // Every checklist column must be non-NULL, because Convert.ToBoolean throws on
                    // DBNull and ends the read with false, keeping the inspections already added.
                    // A numeric flag converts 0 to false and any other number to true.
                    lli.bBeams = Convert.ToBoolean(dr["Beams"]);
                    lli.bBoltsRivets = Convert.ToBoolean(dr["BoltsRivets"]);
                    lli.bButtSpurs = Convert.ToBoolean(dr["ButtSpurs"]);
                    lli.bClean = Convert.ToBoolean(dr["Clean"]);
                    lli.bDiagonalBrace = Convert.ToBoolean(dr["DiagonalBrace"]);
                    lli.bHalyard = Convert.ToBoolean(dr["Halyard"]);
                    lli.bHeatSensors = Convert.ToBoolean(dr["HeatSensors"]);
                    lli.bHingeAssembly = Convert.ToBoolean(dr["HingeAssembly"]);
                    lli.bLabels = Convert.ToBoolean(dr["Labels"]);
                    lli.bNoCorrosion = Convert.ToBoolean(dr["NoCorrosion"]);
                    lli.bNoLossOfGloss = Convert.ToBoolean(dr["NoLossOfGloss"]);
                    lli.bPawls = Convert.ToBoolean(dr["Pawls"]);
                    lli.bRoofHooks = Convert.ToBoolean(dr["RoofHooks"]);
                    lli.bRungsSnug = Convert.ToBoolean(dr["RungsSnug"]);
                    lli.bRungsWear = Convert.ToBoolean(dr["RungsWear"]);
                    lli.bSlideAreas = Convert.ToBoolean(dr["SlideAreas"]);
                    lli.bWelds = Convert.ToBoolean(dr["Welds"]);
                    lli.bWireRope = Convert.ToBoolean(dr["WireRope"]);
                    listLadderInspections.Add(lli);
                }
                if (bIsSQLServer)
                {
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    adapterMySQL.Dispose();
                }
                else
                {
                    adapterMDB.Dispose();
                };
                dbDataset.Dispose();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                bOK = false;
            }
            return bOK;
        }
        /// <summary>
        /// Collects one column of the caller's query as strings. With a non-empty sFormat the
        /// column is read as a date and formatted with it, and NULL rows are skipped; for example,
        /// "MM/yyyy" gives month and year. With an empty sFormat every row is added, and NULL
        /// becomes an empty string. A null sFormat throws at its Length check, and sColumn must
        /// name a result column; either failure returns false.
        /// </summary>
        public bool GetLadderStringList(ref List<string> ls, string sSQL, string sColumn, string sFormat)
        {
            bool bOK = true;
            try
            {
                // Set up a dataset to get the rows from the table
                DataSet dbDataset = new DataSet("List");
                SqlDataAdapter adapter = null;
                OleDbDataAdapter adapterMDB = null;
                MySqlDataAdapter adapterMySQL = null;
                if (bIsSQLServer)
                {
                    adapter = new SqlDataAdapter(sSQL, m_dbSQLconn);
                    adapter.Fill(dbDataset, "List");
                }
                else if (bIsMySQL)
                {
                    adapterMySQL = new MySqlDataAdapter(sSQL, m_MySQLconn);
                    adapterMySQL.Fill(dbDataset, "List");
                }
                else
                {
                    adapterMDB = new OleDbDataAdapter(sSQL, m_dbconn);
                    adapterMDB.Fill(dbDataset, "List");
                }
                // The datasource is a table and there is a table in the dataset, so we can use the defualt name
                foreach (DataRow dr in dbDataset.Tables[0].Rows)
                {
                    if (sFormat.Length > 0)
                    {
                        if (!dr[sColumn].Equals(DBNull.Value))
                        {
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
                    adapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    adapterMySQL.Dispose();
                }
                else
                {
                    adapterMDB.Dispose();
                };
                dbDataset.Dispose();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                bOK = false;
            }
            return bOK;
        }
        /// <summary>
        /// Acts only for MySQL and does nothing for the other two providers. While the connection
        /// is not open it calls Open up to three times (iRetries 1, 2, 3). An exception from Open
        /// goes straight to the catch, which shows an error box and swallows it, so callers go on
        /// with a closed connection and fail at their own command.
        /// </summary>
        public void CheckConnection()
        {
            if (bIsMySQL)
            {
                if (m_MySQLconn.State != ConnectionState.Open)
                {
                    try
                    {
                        int iRetries = 1;
                        while (m_MySQLconn.State != ConnectionState.Open && iRetries < 4)
                        {
                            m_MySQLconn.Open();
                            iRetries++;
                        }
                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show("Could not open database, error: " + exp.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Runs any statement text without parameters and, unlike the other methods, passes
        /// failures on to the caller instead of showing them. SQL Server and OleDb commands time
        /// out after 30 seconds; MySQL gets 600 seconds and at most one retry.
        /// </summary>
        public void ExecuteSQL(string sSQL)
        {
            try
            {
                // Can reopen a dropped MySQL connection; SQL Server and OleDb connections must
                // already be open.
                CheckConnection();
                if (bIsSQLServer)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.CommandTimeout = 30;
                        cmd.CommandText = sSQL;
                        cmd.Connection = m_dbSQLconn;
                        cmd.ExecuteNonQuery();
                    }
                }
                else if (bIsMySQL)
                {
                    try
                    {
                        using (MySqlCommand cmd = new MySqlCommand())
                        {
                            // I put this in because some of the reports take a (very) long time to run, and the default of 30 seconds would expire.
                            cmd.CommandTimeout = 600;  // Ten minutes
                            cmd.CommandText = sSQL;
                            cmd.Connection = m_MySQLconn;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch (Exception exp)
                    {
                        // A syntax error would fail the same way on a retry, so it goes straight
                        // back to the caller. Only this message text is recognised, so any other
                        // wording is treated as a possible connection problem.
                        if (exp.Message.Contains("You have an error in your SQL syntax"))
                        {
                            throw exp;
                        }
                        try
                        {
                            // Retries once, with a shorter timeout, only when the connection is
                            // down; if it still answers a ping, the original error is rethrown.
                            if (m_MySQLconn.State != ConnectionState.Open || !m_MySQLconn.Ping())
                            {
                                // The retry happens once only, after reopening, and uses a
                                // 90-second limit instead of ten minutes.
                                m_MySQLconn.Open();
                                using (MySqlCommand cmd = new MySqlCommand())
                                {
                                    cmd.CommandTimeout = 90;  // Ninety seconds
                                    cmd.CommandText = sSQL;
                                    cmd.Connection = m_MySQLconn;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                throw exp;
                            }
                        }
                        catch (Exception exp2)
                        {
                            // Both a failed retry and the rethrown original pass through here to
                            // the outer catch, which throws them on to the caller.
                            throw exp2;
                        }
                    }
                }
                else
                {
                    // Every connection that is neither SQL Server nor MySQL takes this OleDb path,
                    // with the same 30-second timeout as SQL Server.
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.CommandTimeout = 30;
                        cmd.CommandText = sSQL;
                        cmd.Connection = m_dbconn;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Adds one ladder. Dates left at DateTime.MinValue and a station assignment of -1 are
        /// stored as NULL, the way GetLadders reads them back.
        /// </summary>
        public bool InsertLadder(Ladder myLadder)
        {
            // @p0 to @p10 take the LadderValues array in order, so this column list and that array
            // must change together. Success only means nothing threw; the new row's ID is not
            // returned.
            return ExecuteParameterSQL("INSERT INTO Ladders (LadderName, Type, Length, StationAssignment, Location, Manufacturer, ManufactureDate, PurchaseDate, SerialNumber, " +
                "EndOfServiceDate, Cost) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)", LadderValues(myLadder)) != -1;
        }

        public bool UpdateLadder(Ladder myLadder)
        {
            List<object> values = new List<object>(LadderValues(myLadder));
            values.Add(myLadder.LadderID);
            return ExecuteParameterSQL("UPDATE Ladders SET LadderName = @p0, Type = @p1, Length = @p2, StationAssignment = @p3, Location = @p4, Manufacturer = @p5, " +
                "ManufactureDate = @p6, PurchaseDate = @p7, SerialNumber = @p8, EndOfServiceDate = @p9, Cost = @p10 WHERE ID = @p11", values.ToArray()) != -1;
        }

        /// <summary>
        /// Removes the ladder with its inspections.
        /// </summary>
        public bool DeleteLadder(int iLadderID)
        {
            // Inspections go first, and the && skips the Ladders delete when that step returns -1.
            // The two statements run separately, so if the second one fails the inspections stay
            // deleted and false is returned.
            return ExecuteParameterSQL("DELETE FROM LadderInspections WHERE LadderID = @p0", iLadderID) != -1 &&
                ExecuteParameterSQL("DELETE FROM Ladders WHERE ID = @p0", iLadderID) != -1;
        }

        /// <summary>
        /// Adds one inspection with its checklist flags; the ladder's own details that it carries
        /// come from Ladders when it is read back.
        /// </summary>
        public bool InsertLadderInspection(LadderInspection li)
        {
            // @p0 to @p21 follow this column list, which orders the checklist flags differently
            // from the reads in GetLadderInspections, so each value must stay in line with its
            // column when either list is edited.
            return ExecuteParameterSQL("INSERT INTO LadderInspections (LadderID, InspectionDate, InspectedBy, Comments, HeatSensors, RungsSnug, BoltsRivets, Welds, Beams, ButtSpurs, " +
                "Halyard, RoofHooks, RungsWear, NoCorrosion, SlideAreas, NoLossOfGloss, Pawls, WireRope, Labels, Clean, DiagonalBrace, HingeAssembly) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21)",
                li.LadderID, li.InspectionDate, li.InspectedBy, li.Comments, li.bHeatSensors, li.bRungsSnug, li.bBoltsRivets, li.bWelds, li.bBeams,
                li.bButtSpurs, li.bHalyard, li.bRoofHooks, li.bRungsWear, li.bNoCorrosion, li.bSlideAreas, li.bNoLossOfGloss, li.bPawls, li.bWireRope,
                li.bLabels, li.bClean, li.bDiagonalBrace, li.bHingeAssembly) != -1;
        }

        /// <summary>
        /// Only the name is written; the new row's ID is neither supplied nor returned.
        /// </summary>
        public bool InsertLadderType(string sLadderType)
        {
            return ExecuteParameterSQL("INSERT INTO LadderTypes (LadderType) VALUES (@p0)", sLadderType) != -1;
        }

        /// <summary>
        /// FileID comes from the caller; the update and delete below find captions by FileID, not
        /// by ID.
        /// </summary>
        public bool InsertLadderFileCaption(int iFileID, string sCaption)
        {
            return ExecuteParameterSQL("INSERT INTO LadderFileCaptions (FileID, Caption) VALUES (@p0, @p1)", iFileID, sCaption) != -1;
        }

        public bool UpdateLadderFileCaption(int iFileID, string sCaption)
        {
            // The caption comes first and the FileID second, matching the order of @p0 and @p1 in
            // the text, which OleDb's positional binding needs. Every row with that FileID is
            // updated, and updating none still returns true.
            return ExecuteParameterSQL("UPDATE LadderFileCaptions SET Caption = @p0 WHERE FileID = @p1", sCaption, iFileID) != -1;
        }

        public bool DeleteLadderFileCaption(int iFileID)
        {
            // Removes every caption row with that FileID; removing none still returns true.
            return ExecuteParameterSQL("DELETE FROM LadderFileCaptions WHERE FileID = @p0", iFileID) != -1;
        }

        /// <summary>
        /// Sets the date of the expiration items (ExpirationDateTracking's Products) of that name,
        /// and adds one, with no days of notice and no notification group, when there is none.
        /// </summary>
        public bool SaveExpirationDate(string sItemName, string sDescription, string sLocation, DateTime dtExpirationDate)
        {
            // The update's row count decides what happens next. 0 rows leads to an insert, one or
            // more means done, and -1 (the update threw) skips the insert and returns false. Two
            // products that share a name would both get the new date.
            int iRows = ExecuteParameterSQL("UPDATE Products SET ExpirationDate = @p0 WHERE ItemName = @p1", dtExpirationDate, sItemName);
            if (iRows == 0)
                iRows = ExecuteParameterSQL("INSERT INTO Products (ItemName, Description, Location, ExpirationDate, DaysNotice, NotificationGroupID) VALUES (@p0, @p1, @p2, @p3, 0, -1)",
                    sItemName, sDescription, sLocation, dtExpirationDate);
            return iRows != -1;
        }

        private object[] LadderValues(Ladder l)
        {
            return new object[] { l.LadderName, l.LadderTypeID, l.Length, l.StationAssignment == -1 ? (object)DBNull.Value : l.StationAssignment, l.Location,
                l.Manufacturer, DateOrNull(l.ManufactureDate), DateOrNull(l.PurchaseDate), l.SerialNumber, DateOrNull(l.EndOfServiceDate), l.Cost };
        }

        /// <summary>
        /// Because MinValue means no date, a real DateTime.MinValue can never be stored; it always
        /// turns into NULL.
        /// </summary>
        private object DateOrNull(DateTime dt)
        {
            return dt == DateTime.MinValue ? (object)DBNull.Value : dt;
        }

        /// <summary>
        /// Runs one write with its values as parameters @p0, @p1, … in the order given. OleDb
        /// binds by position, so there the markers become ?. Returns the number of rows it
        /// touched, or -1, after a message box, if the statement throws.
        /// </summary>
        private int ExecuteParameterSQL(string sSQL, params object[] values)
        {
            // Stays -1 if anything throws, so -1 marks failure, while 0 means the statement ran
            // but matched no rows.
            int iRows = -1;

            try
            {
                // For MySQL this may reopen the connection. It never throws, so a connection it
                // could not open fails at ExecuteNonQuery and ends up in the catch below.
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
                    using (MySqlCommand mySQLcmd = new MySqlCommand(sSQL, m_MySQLconn))
                    {
                        // Writes get the same ten-minute limit as ExecuteSQL's first MySQL
                        // attempt, but no retry.
                        mySQLcmd.CommandTimeout = 600;
                        for (int i = 0; i < values.Length; i++)
                            mySQLcmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                        iRows = mySQLcmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // Each @p marker becomes ?, and the regex takes every following digit, so @p10
                    // is one marker rather than @p1 followed by 0. Values then bind by their place
                    // in the array, so the markers must appear in the text in the same order as
                    // the values.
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
                // The error is shown here and not rethrown; callers learn of it only through the
                // -1.
                MessageBox.Show(e.Message);
            }

            return iRows;
        }
        #endregion
    }
}
