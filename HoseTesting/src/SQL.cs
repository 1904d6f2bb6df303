/*
 * Reads and writes the hose-testing tables through one of three connections given to the
 * constructor: an OleDb connection, which the code treats as Access, a SqlClient connection or a
 * MySQL connection. The two flags set by the constructor pick the branch in every method, and when
 * both are false the OleDb path runs. Most Get methods run a SELECT into a new DataSet, turn each
 * row into an object appended to the caller's list, and on any exception show the message in a
 * message box and return false. GetHoses chains GetHoseInspections and GetHoseUses to attach child
 * records to each hose. Each write goes through one of the two ExecuteSQL overloads, and both call
 * CheckConnection first.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FentaRen.PlugIns.HoseTesting
{
    /// <summary>
    /// Holds no state beyond the connection and the backend flags, so one instance can serve any
    /// number of calls. No code in this class calls Close or Dispose on the connection it was
    /// given.
    /// </summary>
    class SQL
    {
        //
        //  ***** CLASS VARIABLES
        //
        private System.Data.OleDb.OleDbConnection m_dbconn;
        /// <summary>
        /// Set only by the SqlClient constructor, and read wherever bIsSQLServer is true.
        /// </summary>
        private System.Data.SqlClient.SqlConnection m_dbSQLconn = null;
        /// <summary>
        /// Set only by the MySQL constructor. CheckConnection and the retry path in the
        /// one-argument ExecuteSQL may reopen it.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn = null;
        /// <summary>
        /// Each constructor sets at most one of the two flags, so they never hold together. With
        /// both false, every method uses m_dbconn.
        /// </summary>
        private bool bIsSQLServer = false;
        /// <summary>
        /// This flag also makes CheckConnection act. For the other two backends CheckConnection
        /// does nothing, so their connections must already be open before ExecuteSQL runs, because
        /// ExecuteNonQuery needs an open connection.
        /// </summary>
        private bool bIsMySQL = false;
        //
        //  ***** CLASS CONSTRUCTORS
        //
        public SQL(System.Data.OleDb.OleDbConnection dbconn)
        {
            // Both flags keep their false defaults, which selects the OleDb branch in every
            // method. The connection is stored as given and not opened here; DataAdapter.Fill
            // opens a closed connection for its query and closes it again afterwards.
            m_dbconn = dbconn;
        }
        public SQL(System.Data.SqlClient.SqlConnection dbSQLconn)
        {
            // The SqlConnection is not opened here either. The Get methods work with a closed one
            // through Fill, but ExecuteSQL needs it open.
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
        }
        /// <summary>
        /// Unlike the other two constructors, this one tries to open the connection at once through
        /// CheckConnection. A failure there only shows a message box, so the object is still built,
        /// holding a closed connection.
        /// </summary>
        public SQL(MySql.Data.MySqlClient.MySqlConnection mySQLconn)
        {
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            CheckConnection();
        }

        /// <summary>
        /// Runs the caller's query sSQL and appends one Hose per row to listHoses without clearing
        /// the list first. The query must return every column read below; a missing column throws,
        /// shows its message and makes the method return false. Then all inspections within
        /// iNumInspectionDays and all uses are loaded, and each hose receives those whose HoseID
        /// equals its own.
        /// </summary>
        public bool GetHoses(ref System.Collections.Generic.List<Hose> listHoses, System.String sSQL, int iNumInspectionDays)
        {
            // Stays true unless an exception reaches the catch below. Rows added before a failure
            // remain in listHoses.
            Boolean bRetVal = true;

            try
            {
                // Only one of the three adapters is created, by the branch the flags select. The
                // other two stay null, and the same flag test further down picks the one to
                // dispose.
                System.Data.DataSet ds = new System.Data.DataSet("Hoses");
                System.Data.OleDb.OleDbDataAdapter da = null;
                System.Data.SqlClient.SqlDataAdapter daSQL = null;
                MySql.Data.MySqlClient.MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new System.Data.SqlClient.SqlDataAdapter(sSQL, m_dbSQLconn);
                    daSQL.Fill(ds, "Hoses");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL, m_MySQLconn);
                    // Only the MySQL load of hoses raises the command timeout, here to 600
                    // seconds. The other backends and the other MySQL reads keep the adapter's
                    // default.
                    daMySQL.SelectCommand.CommandTimeout = 600;
                    daMySQL.Fill(ds, "Hoses");
                }
                else
                {
                    da = new System.Data.OleDb.OleDbDataAdapter(sSQL, m_dbconn);
                    da.Fill(ds, "Hoses");
                }

                // Fill put exactly one table into the new DataSet, so Tables[0] is that table. An
                // empty result gives a table with no rows and leaves the list unchanged.
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // new DateTime(1,1,1) equals DateTime.MinValue. So a NULL date read here goes
                    // back to the database as NULL when this hose is later saved through SaveHose.
                    DateTime purchaseDate = new DateTime(1,1,1);
                    if (!dr["PurchaseDate"].Equals(System.DBNull.Value))
                        purchaseDate = Convert.ToDateTime(dr["PurchaseDate"]);

                    DateTime manufactureDate = new DateTime(1, 1, 1);
                    if (!dr["ManufactureDate"].Equals(System.DBNull.Value))
                        manufactureDate = Convert.ToDateTime(dr["ManufactureDate"]);

                    DateTime endOfServiceDate = new DateTime(1, 1, 1);
                    if (!dr["EndOfServiceDate"].Equals(System.DBNull.Value))
                        endOfServiceDate = Convert.ToDateTime(dr["EndOfServiceDate"]);

                    // A NULL lookup ID becomes -1, and each ID column below uses the same
                    // fallback.
                    Int32 colorID = -1;
                    if (!dr["ColorID"].Equals(System.DBNull.Value))
                        colorID = Convert.ToInt32(dr["ColorID"]);

                    Int32 stationAssignment = -1;
                    if (!dr["StationAssignment"].Equals(System.DBNull.Value))
                        stationAssignment = Convert.ToInt32(dr["StationAssignment"]);

                    Int32 hoseTypeID = -1;
                    if (!dr["HoseTypeID"].Equals(System.DBNull.Value))
                        hoseTypeID = Convert.ToInt32(dr["HoseTypeID"]);

                    Int32 hoseConstructionTypeID = -1;
                    if (!dr["HoseConstructionTypeID"].Equals(System.DBNull.Value))
                        hoseConstructionTypeID = Convert.ToInt32(dr["HoseConstructionTypeID"]);

                    Int32 hoseCouplingTypeID = -1;
                    if (!dr["HoseCouplingTypeID"].Equals(System.DBNull.Value))
                        hoseCouplingTypeID = Convert.ToInt32(dr["HoseCouplingTypeID"]);

                    // HoseSizeID and HoseLengthID also fall back to -1 here. GetHoseInspections
                    // converts them directly, so it needs them to be non-null.
                    Int32 hoseSizeID = -1;
                    if (!dr["HoseSizeID"].Equals(System.DBNull.Value))
                        hoseSizeID = Convert.ToInt32(dr["HoseSizeID"]);

                    Int32 hoseLengthID = -1;
                    if (!dr["HoseLengthID"].Equals(System.DBNull.Value))
                        hoseLengthID = Convert.ToInt32(dr["HoseLengthID"]);

                    // ID must be non-null, because Convert.ToInt32 of DBNull throws and ends the
                    // load. The text columns go through ToString, so a NULL in any of them becomes
                    // an empty string.
                    Hose h = new Hose(Convert.ToInt32(dr["ID"]), dr["HoseNumber"].ToString(), dr["HoseLocation"].ToString(),
                                        hoseSizeID, hoseLengthID, dr["HoseManufacturer"].ToString(), purchaseDate, manufactureDate, dr["ProductCode"].ToString(),
                                        dr["HoseNotes"].ToString(), colorID, stationAssignment, hoseTypeID, hoseConstructionTypeID,
                                        hoseCouplingTypeID, endOfServiceDate);
                    listHoses.Add(h);
                }

                if (bIsSQLServer)
                    daSQL.Dispose();
                else if (bIsMySQL)
                    daMySQL.Dispose();
                else
                    da.Dispose();

                // The DataSet is disposed only after every row has been converted. The Hose
                // constructor receives already converted ints, strings and DateTimes, not the
                // DataRow.
                ds.Dispose();

                //  Set up the collection of hose inspections
                List<HoseInspection> hoseInspections = new List<HoseInspection>();
                // Inspections are loaded after the hoses, using the same day window the caller
                // passed; a value of 0 or less loads every inspection. The bool results of this
                // call and the next are not read. An error in either one shows its own message,
                // and GetHoses carries on and returns true.
                GetHoseInspections(ref hoseInspections, iNumInspectionDays);

                //  Set up the collection of hose uses
                List<HoseUse> hoseUses = new List<HoseUse>();
                // Every use row is loaded, with no filter on the hoses just read.
                GetHoseUses(ref hoseUses);

                //  Add all of the inspections and uses to the hoses
                foreach (Hose h in listHoses)
                {
                    //  Add all of the hose inspections
                    foreach(HoseInspection hi in hoseInspections)
                    {
                        // Each hose scans both full lists, so the work grows as hoses times
                        // (inspections plus uses). With 200 hoses and 5,000 inspections, that is a
                        // million comparisons for inspections alone. Both lists arrive ordered by
                        // HoseID and then newest date first, and adding in list order keeps each
                        // hose's records newest first.
                        if (h.HoseID == hi.HoseID)
                            h.listInspections.Add(hi);
                    }

                    //  Add all of the hose uses
                    foreach (HoseUse hu in hoseUses)
                    {
                        // Uses are matched the same way. A use whose HoseID matches no loaded hose
                        // is not attached anywhere.
                        if (h.HoseID == hu.HoseID)
                            h.listUses.Add(hu);
                    }
                }

            }
            catch (System.Exception err)
            {
                // Every failure ends up here, from a bad query to a NULL ID. The user sees only
                // the exception message.
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Loads every file caption, ordered by FileID, and appends them to the caller's list.
        /// </summary>
        public bool GetHoseFileCaptions(ref System.Collections.Generic.List<HoseFileCaption> listHoseFileCaptions)
        {
            Boolean bRetVal = true;

            try
            {
                System.Text.StringBuilder sSQL = new System.Text.StringBuilder();
                sSQL.Append("SELECT * FROM HoseFileCaptions ORDER BY FileID");

                System.Data.DataSet ds = new System.Data.DataSet("HoseFileCaptions");
                System.Data.OleDb.OleDbDataAdapter da = null;
                System.Data.SqlClient.SqlDataAdapter daSQL = null;
                MySql.Data.MySqlClient.MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new System.Data.SqlClient.SqlDataAdapter(sSQL.ToString(), m_dbSQLconn);
                    daSQL.Fill(ds, "HoseFileCaptions");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL.ToString(), m_MySQLconn);
                    daMySQL.Fill(ds, "HoseFileCaptions");
                }
                else
                {
                    da = new System.Data.OleDb.OleDbDataAdapter(sSQL.ToString(), m_dbconn);
                    da.Fill(ds, "HoseFileCaptions");
                }

                // ID and FileID must be non-null, or Convert.ToInt32 throws. A NULL Caption
                // becomes an empty string.
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    HoseFileCaption hfc = new HoseFileCaption(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["FileID"]), dr["Caption"].ToString());
                    listHoseFileCaptions.Add(hfc);
                }

                if (bIsSQLServer)
                    daSQL.Dispose();
                else if (bIsMySQL)
                    daMySQL.Dispose();
                else
                    da.Dispose();

                ds.Dispose();
            }
            catch (System.Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Fills the caller's DataSet with a table named NFIRSSettings that holds every settings
        /// row, ordered by Type and then Setting. The caller owns the DataSet, so it is not
        /// disposed here. Calling this twice on the same DataSet appends the rows again to the
        /// existing table, because the adapter adds no primary key.
        /// </summary>
        public bool GetNFIRSSettings(ref System.Data.DataSet dsSettings)
        {
            Boolean bRetVal = true;

            try
            {
                System.Text.StringBuilder sSQL = new System.Text.StringBuilder();
                sSQL.Append("SELECT * FROM NFIRSSettings ORDER BY Type, Setting");

                // Here each adapter is created, used and disposed inside its own branch, so no
                // null test is needed afterwards.
                if (bIsSQLServer)
                {
                    System.Data.SqlClient.SqlDataAdapter daSQL = new System.Data.SqlClient.SqlDataAdapter(sSQL.ToString(), m_dbSQLconn);
                    daSQL.Fill(dsSettings, "NFIRSSettings");
                    daSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    MySql.Data.MySqlClient.MySqlDataAdapter daMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL.ToString(), m_MySQLconn);
                    daMySQL.Fill(dsSettings, "NFIRSSettings");
                    daMySQL.Dispose();
                }
                else
                {
                    System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(sSQL.ToString(), m_dbconn);
                    da.Fill(dsSettings, "NFIRSSettings");
                    da.Dispose();
                }
            }
            catch (System.Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Returns nothing and has no catch of its own. A query failure is reported inside
        /// GetNFIRSSettings, whose false result is not read, and the list is left as it was. A NULL
        /// ID in an Assignments row, however, throws out of this method.
        /// </summary>
        public void GetStationAssignments(ref List<StationAssignment> listStationAssignments)
        {
            //  Create a dataset to hold the NFIRS Settings
            System.Data.DataSet dsNFIRSSettings = new System.Data.DataSet("NFIRSSettings");
            GetNFIRSSettings(ref dsNFIRSSettings);

            // The two count checks keep an empty or failed load from indexing a table that is
            // missing or has no rows.
            if (dsNFIRSSettings.Tables.Count > 0)
            {
                System.Data.DataTable dt = dsNFIRSSettings.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    string sType = string.Empty;
                    string sSetting = string.Empty;

                    //  Go through all of the rows in NFIRS settings
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        sType = dr["Type"].ToString();
                        sSetting = dr["Setting"].ToString();

                        // Only rows whose Type is exactly "Assignments" are kept, since a string
                        // switch is case-sensitive; every other setting type is skipped. Because
                        // the query sorts by Type and then Setting, the assignments come out in
                        // Setting order.
                        switch (sType)
                        {
                            case "Assignments":
                                StationAssignment s = new StationAssignment();
                                // iID is the NFIRSSettings row ID, and sAssignment is that row's
                                // Setting text.
                                s.iID = Convert.ToInt32(dr["ID"]);
                                s.sAssignment = dr["Setting"].ToString();
                                listStationAssignments.Add(s);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends each distinct, non-empty manufacturer name from the Hoses table to the caller's
        /// list, in sorted order.
        /// </summary>
        public bool GetManufacturers(ref List<string> listManufacturers)
        {
            Boolean bRetVal = true;

            try
            {
                System.Text.StringBuilder sSQL = new System.Text.StringBuilder();
                // AppendFormat gets no arguments here. The text has no braces, so it passes
                // through unchanged, but a brace added to it would be read as a format item.
                sSQL.AppendFormat("SELECT DISTINCT HoseManufacturer FROM Hoses Order by HoseManufacturer");

                System.Data.DataSet ds = new System.Data.DataSet("Hoses");
                System.Data.OleDb.OleDbDataAdapter da = null;
                System.Data.SqlClient.SqlDataAdapter daSQL = null;
                MySql.Data.MySqlClient.MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new System.Data.SqlClient.SqlDataAdapter(sSQL.ToString(), m_dbSQLconn);
                    daSQL.Fill(ds, "Hoses");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL.ToString(), m_MySQLconn);
                    daMySQL.Fill(ds, "Hoses");
                }
                else
                {
                    da = new System.Data.OleDb.OleDbDataAdapter(sSQL.ToString(), m_dbconn);
                    da.Fill(ds, "Hoses");
                }

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // DISTINCT can still return one NULL row and one empty-string row. DBNull's
                    // ToString gives an empty string, so this length test drops both.
                    if (dr["HoseManufacturer"].ToString().Length > 0)
                        listManufacturers.Add(dr["HoseManufacturer"].ToString());
                }

                if (bIsSQLServer)
                    daSQL.Dispose();
                else if (bIsMySQL)
                    daMySQL.Dispose();
                else
                    da.Dispose();

                ds.Dispose();
            }
            catch (System.Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }


        /// <summary>
        /// Follows the same pattern as GetManufacturers, over HoseLocation: distinct values,
        /// sorted, with NULL and empty values dropped.
        /// </summary>
        public bool GetLocations(ref List<string> listLocations)
        {
            Boolean bRetVal = true;

            try
            {
                System.Text.StringBuilder sSQL = new System.Text.StringBuilder();
                sSQL.AppendFormat("SELECT DISTINCT HoseLocation FROM Hoses Order by HoseLocation");

                System.Data.DataSet ds = new System.Data.DataSet("Hoses");
                System.Data.OleDb.OleDbDataAdapter da = null;
                System.Data.SqlClient.SqlDataAdapter daSQL = null;
                MySql.Data.MySqlClient.MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new System.Data.SqlClient.SqlDataAdapter(sSQL.ToString(), m_dbSQLconn);
                    daSQL.Fill(ds, "Hoses");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL.ToString(), m_MySQLconn);
                    daMySQL.Fill(ds, "Hoses");
                }
                else
                {
                    da = new System.Data.OleDb.OleDbDataAdapter(sSQL.ToString(), m_dbconn);
                    da.Fill(ds, "Hoses");
                }

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["HoseLocation"].ToString().Length > 0)
                        listLocations.Add(dr["HoseLocation"].ToString());
                }

                if (bIsSQLServer)
                    daSQL.Dispose();
                else if (bIsMySQL)
                    daMySQL.Dispose();
                else
                    da.Dispose();

                ds.Dispose();
            }
            catch (System.Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Loads every color as an ID and a name, sorted by Color. A NULL ID throws, shows the
        /// message and returns false.
        /// </summary>
        public bool GetHoseColors(ref List<HoseColor> listHoseColors)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sSQL = new StringBuilder();
                sSQL.Append("SELECT * FROM HoseColors ORDER BY Color");

                System.Data.DataSet ds = new System.Data.DataSet("HoseColors");
                System.Data.OleDb.OleDbDataAdapter da = null;
                System.Data.SqlClient.SqlDataAdapter daSQL = null;
                MySql.Data.MySqlClient.MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new System.Data.SqlClient.SqlDataAdapter(sSQL.ToString(), m_dbSQLconn);
                    daSQL.Fill(ds, "HoseColors");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL.ToString(), m_MySQLconn);
                    daMySQL.Fill(ds, "HoseColors");
                }
                else
                {
                    da = new System.Data.OleDb.OleDbDataAdapter(sSQL.ToString(), m_dbconn);
                    da.Fill(ds, "HoseColors");
                }

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // A NULL Color becomes an empty string through ToString.
                    HoseColor hc = new HoseColor(Convert.ToInt32(dr["ID"]), dr["Color"].ToString());
                    listHoseColors.Add(hc);
                }

                if (bIsSQLServer)
                    daSQL.Dispose();
                else if (bIsMySQL)
                    daMySQL.Dispose();
                else
                    da.Dispose();

                ds.Dispose();
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Loads every hose condition as an ID and its text, sorted by HoseCondition.
        /// </summary>
        public bool GetHoseConditions(ref List<HoseCondition> listHoseConditions)
        {
            bool bRetVal = true;

            try
            {
                System.Text.StringBuilder sSQL = new System.Text.StringBuilder();
                sSQL.Append("SELECT * FROM HoseConditions ORDER BY HoseCondition");

                System.Data.DataSet ds = new System.Data.DataSet("HoseConditions");
                System.Data.OleDb.OleDbDataAdapter da = null;
                System.Data.SqlClient.SqlDataAdapter daSQL = null;
                MySql.Data.MySqlClient.MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new System.Data.SqlClient.SqlDataAdapter(sSQL.ToString(), m_dbSQLconn);
                    daSQL.Fill(ds, "HoseConditions");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL.ToString(), m_MySQLconn);
                    daMySQL.Fill(ds, "GroupMembers");
                }
                else
                {
                    da = new System.Data.OleDb.OleDbDataAdapter(sSQL.ToString(), m_dbconn);
                    da.Fill(ds, "HoseConditions");
                }

                // Rows are read through Tables[0], not by name. The DataSet is new, so the single
                // table Fill creates sits at index 0 whatever name each branch gave it.
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    HoseCondition hc = new HoseCondition(Convert.ToInt32(dr["ID"]), dr["HoseCondition"].ToString());
                    listHoseConditions.Add(hc);
                }

                if (bIsSQLServer)
                    daSQL.Dispose();
                else if (bIsMySQL)
                    daMySQL.Dispose();
                else
                    da.Dispose();

                ds.Dispose();
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// HoseSize is kept as text. The length, pressure and time lists below convert their values
        /// to integers instead.
        /// </summary>
        public bool GetHoseSizes(ref List<HoseSize> listHoseSizes)
        {
            bool bRetVal = true;

            try
            {
                System.Text.StringBuilder sSQL = new System.Text.StringBuilder();
                sSQL.Append("SELECT * FROM HoseSizes ORDER BY HoseSize");

                System.Data.DataSet ds = new System.Data.DataSet("HoseSizes");
                System.Data.OleDb.OleDbDataAdapter da = null;
                System.Data.SqlClient.SqlDataAdapter daSQL = null;
                MySql.Data.MySqlClient.MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new System.Data.SqlClient.SqlDataAdapter(sSQL.ToString(), m_dbSQLconn);
                    daSQL.Fill(ds, "HoseSizes");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL.ToString(), m_MySQLconn);
                    daMySQL.Fill(ds, "HoseSizes");
                }
                else
                {
                    da = new System.Data.OleDb.OleDbDataAdapter(sSQL.ToString(), m_dbconn);
                    da.Fill(ds, "HoseSizes");
                }

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    HoseSize hc = new HoseSize(Convert.ToInt32(dr["ID"]),dr["HoseSize"].ToString());
                    listHoseSizes.Add(hc);
                }

                if (bIsSQLServer)
                    daSQL.Dispose();
                else if (bIsMySQL)
                    daMySQL.Dispose();
                else
                    da.Dispose();

                ds.Dispose();
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool GetHoseLengths(ref List<HoseLength> listHoseLengths)
        {
            bool bRetVal = true;

            try
            {
                System.Text.StringBuilder sSQL = new System.Text.StringBuilder();
                sSQL.Append("SELECT * FROM HoseLengths ORDER BY HoseLength");

                System.Data.DataSet ds = new System.Data.DataSet("HoseLengths");
                System.Data.OleDb.OleDbDataAdapter da = null;
                System.Data.SqlClient.SqlDataAdapter daSQL = null;
                MySql.Data.MySqlClient.MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new System.Data.SqlClient.SqlDataAdapter(sSQL.ToString(), m_dbSQLconn);
                    daSQL.Fill(ds, "HoseLengths");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL.ToString(), m_MySQLconn);
                    daMySQL.Fill(ds, "HoseLengths");
                }
                else
                {
                    da = new System.Data.OleDb.OleDbDataAdapter(sSQL.ToString(), m_dbconn);
                    da.Fill(ds, "HoseLengths");
                }

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // The HoseLength value goes through Convert.ToInt32. Text that is not a whole
                    // number throws, and a fractional number rounds to the nearest even value, so
                    // 2.5 becomes 2 and 3.5 becomes 4.
                    HoseLength hl = new HoseLength(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["HoseLength"]));
                    listHoseLengths.Add(hl);
                }

                if (bIsSQLServer)
                    daSQL.Dispose();
                else if (bIsMySQL)
                    daMySQL.Dispose();
                else
                    da.Dispose();

                ds.Dispose();
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Loads the test pressures sorted by value, each converted to an integer in the same way
        /// as the lengths.
        /// </summary>
        public bool GetHoseTestPressures(ref List<HoseTestPressure> listHoseTestPressures)
        {
            bool bRetVal = true;

            try
            {
                System.Text.StringBuilder sSQL = new System.Text.StringBuilder();
                sSQL.Append("SELECT * FROM HoseTestPressures ORDER BY HoseTestPressure");

                System.Data.DataSet ds = new System.Data.DataSet("HoseTestPressures");
                System.Data.OleDb.OleDbDataAdapter da = null;
                System.Data.SqlClient.SqlDataAdapter daSQL = null;
                MySql.Data.MySqlClient.MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new System.Data.SqlClient.SqlDataAdapter(sSQL.ToString(), m_dbSQLconn);
                    daSQL.Fill(ds, "HoseTestPressures");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL.ToString(), m_MySQLconn);
                    daMySQL.Fill(ds, "HoseTestPressures");
                }
                else
                {
                    da = new System.Data.OleDb.OleDbDataAdapter(sSQL.ToString(), m_dbconn);
                    da.Fill(ds, "HoseTestPressures");
                }

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // A NULL pressure throws here just as a NULL ID does, which ends the load with
                    // the rows read so far.
                    HoseTestPressure htp = new HoseTestPressure(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["HoseTestPressure"]));
                    listHoseTestPressures.Add(htp);
                }

                if (bIsSQLServer)
                    daSQL.Dispose();
                else if (bIsMySQL)
                    daMySQL.Dispose();
                else
                    da.Dispose();

                ds.Dispose();
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Loads the test times the same way. A NULL value or ID throws and ends the load.
        /// </summary>
        public bool GetHoseTestTimes(ref List<HoseTestTime> listHoseTestTimes)
        {
            bool bRetVal = true;

            try
            {
                System.Text.StringBuilder sSQL = new System.Text.StringBuilder();
                sSQL.Append("SELECT * FROM HoseTestTimes ORDER BY HoseTestTime");

                System.Data.DataSet ds = new System.Data.DataSet("HoseTestTimes");
                System.Data.OleDb.OleDbDataAdapter da = null;
                System.Data.SqlClient.SqlDataAdapter daSQL = null;
                MySql.Data.MySqlClient.MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new System.Data.SqlClient.SqlDataAdapter(sSQL.ToString(), m_dbSQLconn);
                    daSQL.Fill(ds, "HoseTestTimes");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL.ToString(), m_MySQLconn);
                    daMySQL.Fill(ds, "HoseTestTimes");
                }
                else
                {
                    da = new System.Data.OleDb.OleDbDataAdapter(sSQL.ToString(), m_dbconn);
                    da.Fill(ds, "HoseTestTimes");
                }

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    HoseTestTime htt = new HoseTestTime(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["HoseTestTime"]));
                    listHoseTestTimes.Add(htt);
                }

                if (bIsSQLServer)
                    daSQL.Dispose();
                else if (bIsMySQL)
                    daMySQL.Dispose();
                else
                    da.Dispose();

                ds.Dispose();
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Runs the caller's query and collects the column sColumn into ls as strings. sFormat only
        /// works as a switch: any non-empty text selects date mode, and its content is never used
        /// as a format.
        /// </summary>
        public bool GetHoseStringList(ref List<string> ls, System.String sSQL, string sColumn, string sFormat)
        {
            Boolean bRetVal = true;

            try
            {
                System.Data.DataSet ds = new System.Data.DataSet("List");
                System.Data.OleDb.OleDbDataAdapter da = null;
                System.Data.SqlClient.SqlDataAdapter daSQL = null;
                MySql.Data.MySqlClient.MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new System.Data.SqlClient.SqlDataAdapter(sSQL, m_dbSQLconn);
                    daSQL.Fill(ds, "List");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL, m_MySQLconn);
                    daMySQL.Fill(ds, "List");
                }
                else
                {
                    da = new System.Data.OleDb.OleDbDataAdapter(sSQL, m_dbconn);
                    da.Fill(ds, "List");
                }

                // Rows come back in whatever order sSQL sets. This method adds no sorting and no
                // de-duplication.
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    if (sFormat.Length > 0)
                    {
                        // Date mode skips NULLs and writes each value with ToShortDateString,
                        // which follows the current culture. A value that is not a date throws, so
                        // the items already added stay in ls and the method returns false. Text
                        // mode keeps NULLs as empty strings.
                        if (!dr[sColumn].Equals(System.DBNull.Value))
                            ls.Add(Convert.ToDateTime(dr[sColumn]).ToShortDateString());
                    }
                    else
                        ls.Add(dr[sColumn].ToString());
                }

                if (bIsSQLServer)
                    daSQL.Dispose();
                else if (bIsMySQL)
                    daMySQL.Dispose();
                else
                    da.Dispose();

                ds.Dispose();
            }
            catch (System.Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Loads every hose use, ordered by HoseID and then newest date first. GetHoses keeps this
        /// order when it attaches uses to hoses.
        /// </summary>
        public bool GetHoseUses(ref List<HoseUse> listUses)
        {
            Boolean bRetVal = true;

            try
            {
                System.Text.StringBuilder sSQL = new System.Text.StringBuilder();
                sSQL.Append("SELECT * FROM HoseUses ORDER BY HoseID, HoseUseDate DESC");

                System.Data.DataSet ds = new System.Data.DataSet("HoseUses");
                System.Data.OleDb.OleDbDataAdapter da = null;
                System.Data.SqlClient.SqlDataAdapter daSQL = null;
                MySql.Data.MySqlClient.MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new System.Data.SqlClient.SqlDataAdapter(sSQL.ToString(), m_dbSQLconn);
                    daSQL.Fill(ds, "HoseUses");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL.ToString(), m_MySQLconn);
                    daMySQL.Fill(ds, "HoseUses");
                }
                else
                {
                    da = new System.Data.OleDb.OleDbDataAdapter(sSQL.ToString(), m_dbconn);
                    da.Fill(ds, "HoseUses");
                }

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // A NULL use date becomes DateTime.MinValue, the same marker the hose dates
                    // use.
                    DateTime hoseUseDate = DateTime.MinValue;
                    if (!dr["HoseUseDate"].Equals(System.DBNull.Value))
                        hoseUseDate = Convert.ToDateTime(dr["HoseUseDate"]);

                    // UsePressure and UseTime are kept as text and are not converted the way the
                    // test pressure and time lists are.
                    HoseUse hu = new HoseUse(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["HoseID"]), hoseUseDate, dr["UsePressure"].ToString(), dr["UseTime"].ToString(), dr["Description"].ToString());
                    listUses.Add(hu);
                }

                if (bIsSQLServer)
                    daSQL.Dispose();
                else if (bIsMySQL)
                    daMySQL.Dispose();
                else
                    da.Dispose();

                ds.Dispose();
            }
            catch (System.Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Loads inspections joined to their hose rows. With iNumInspectionDays above 0, only
        /// inspections from that many days back through the end of today are kept; otherwise all
        /// are kept. The INNER JOIN drops any inspection whose HoseID has no row in Hoses.
        /// </summary>
        public bool GetHoseInspections(ref System.Collections.Generic.List<HoseInspection> listHoseInspections, int iNumInspectionDays)
        {
            bool bRetVal = true;

            try
            {
                System.Text.StringBuilder sSQL = new System.Text.StringBuilder();

                // Worked window: with 30 days, the start is today's local date minus 30 days at
                // 00:00:00 and the end is today at 23:59:59, so 31 calendar days are covered. Only
                // the date part of DateTime.Now is formatted, so the time of day of the call makes
                // no difference.
                if (iNumInspectionDays > 0)
                {
                    // Access receives a fixed MM/dd/yyyy format, which it reads month-first.
                    // SQL Server gets a fixed yyyyMMdd format and MySQL a fixed yyyy-MM-dd format.
                    // Access wraps dates in # instead of quotes.
                    if (bIsSQLServer)
                        sSQL.AppendFormat("SELECT Hoses.ID AS HosesID, Hoses.HoseNumber, Hoses.HoseLocation, " +
                            "Hoses.HoseSizeID, Hoses.HoseLengthID, Hoses.PurchaseDate, Hoses.HoseManufacturer, " +
                            "Hoses.HoseNotes, Hoses.ManufactureDate, Hoses.ProductCode, Hoses.StationAssignment, " +
                            "Hoses.ColorID, Hoses.HoseTypeID, Hoses.HoseConstructionTypeID, Hoses.EndOfServiceDate, " +
                            "Hoses.HoseCouplingTypeID, Hoses.EndOfServiceDate, HoseInspections.* FROM Hoses INNER JOIN HoseInspections " +
                            "ON Hoses.ID = HoseInspections.HoseID WHERE HoseInspections.InspectionDate BETWEEN '{0} 00:00:00' AND '{1} 23:59:59' " +
                            "ORDER BY HoseInspections.HoseID, InspectionDate DESC", DateTime.Now.AddDays(-iNumInspectionDays).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), DateTime.Now.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                    else if (bIsMySQL)
                        sSQL.AppendFormat("SELECT Hoses.ID AS HosesID, Hoses.HoseNumber, Hoses.HoseLocation, " +
                            "Hoses.HoseSizeID, Hoses.HoseLengthID, Hoses.PurchaseDate, Hoses.HoseManufacturer, " +
                            "Hoses.HoseNotes, Hoses.ManufactureDate, Hoses.ProductCode, Hoses.StationAssignment, " +
                            "Hoses.ColorID, Hoses.HoseTypeID, Hoses.HoseConstructionTypeID, Hoses.EndOfServiceDate, " +
                            "Hoses.HoseCouplingTypeID, Hoses.EndOfServiceDate, HoseInspections.* FROM Hoses INNER JOIN HoseInspections " +
                            "ON Hoses.ID = HoseInspections.HoseID WHERE HoseInspections.InspectionDate BETWEEN '{0} 00:00:00' AND '{1} 23:59:59' " +
                            "ORDER BY HoseInspections.HoseID, InspectionDate DESC", DateTime.Now.AddDays(-iNumInspectionDays).ToString("yyyy-MM-dd"), DateTime.Now.ToString("yyyy-MM-dd"));
                    else
                        sSQL.AppendFormat("SELECT Hoses.ID AS HosesID, Hoses.HoseNumber, Hoses.HoseLocation, " +
                            "Hoses.HoseSizeID, Hoses.HoseLengthID, Hoses.PurchaseDate, Hoses.HoseManufacturer, " +
                            "Hoses.HoseNotes, Hoses.ManufactureDate, Hoses.ProductCode, Hoses.StationAssignment, " +
                            "Hoses.ColorID, Hoses.HoseTypeID, Hoses.HoseConstructionTypeID, Hoses.EndOfServiceDate, " +
                            "Hoses.HoseCouplingTypeID, Hoses.EndOfServiceDate, HoseInspections.* FROM Hoses INNER JOIN HoseInspections " +
                            "ON Hoses.ID = HoseInspections.HoseID WHERE HoseInspections.InspectionDate BETWEEN #{0} 00:00:00# AND #{1} 23:59:59# " +
                            "ORDER BY HoseInspections.HoseID, InspectionDate DESC", DateTime.Now.AddDays(-iNumInspectionDays).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), DateTime.Now.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                    sSQL.Append("SELECT Hoses.ID AS HosesID, Hoses.HoseNumber, Hoses.HoseLocation, " +
                        "Hoses.HoseSizeID, Hoses.HoseLengthID, Hoses.PurchaseDate, Hoses.HoseManufacturer, " +
                        "Hoses.HoseNotes, Hoses.ManufactureDate, Hoses.ProductCode, Hoses.StationAssignment, " +
                        "Hoses.ColorID, Hoses.HoseTypeID, Hoses.HoseConstructionTypeID, Hoses.EndOfServiceDate, " +
                        "Hoses.HoseCouplingTypeID, Hoses.EndOfServiceDate, HoseInspections.* FROM Hoses INNER JOIN HoseInspections " +
                        "ON Hoses.ID = HoseInspections.HoseID ORDER BY HoseInspections.HoseID, InspectionDate DESC");

                // Uses the same adapter pattern as the other loaders, running the query text built
                // above for the active backend.
                System.Data.DataSet ds = new System.Data.DataSet("HoseInspections");
                System.Data.OleDb.OleDbDataAdapter da = null;
                System.Data.SqlClient.SqlDataAdapter daSQL = null;
                MySql.Data.MySqlClient.MySqlDataAdapter daMySQL = null;

                if (bIsSQLServer)
                {
                    daSQL = new System.Data.SqlClient.SqlDataAdapter(sSQL.ToString(), m_dbSQLconn);
                    daSQL.Fill(ds, "HoseInspections");
                }
                else if (bIsMySQL)
                {
                    daMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sSQL.ToString(), m_MySQLconn);
                    daMySQL.Fill(ds, "HoseInspections");
                }
                else
                {
                    da = new System.Data.OleDb.OleDbDataAdapter(sSQL.ToString(), m_dbconn);
                    da.Fill(ds, "HoseInspections");
                }

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // These fallbacks use DateTime.MinValue, which equals the new DateTime(1,1,1)
                    // used in GetHoses, so both loaders mark a missing date the same way.
                    DateTime purchaseDate = DateTime.MinValue;
                    if (!dr["PurchaseDate"].Equals(System.DBNull.Value))
                        purchaseDate = Convert.ToDateTime(dr["PurchaseDate"]);

                    DateTime manufactureDate = DateTime.MinValue;
                    if (!dr["ManufactureDate"].Equals(System.DBNull.Value))
                        manufactureDate = Convert.ToDateTime(dr["ManufactureDate"]);

                    DateTime endOfServiceDate = DateTime.MinValue;
                    if (!dr["EndOfServiceDate"].Equals(System.DBNull.Value))
                        endOfServiceDate = Convert.ToDateTime(dr["EndOfServiceDate"]);

                    Int32 colorID = -1;
                    if (!dr["ColorID"].Equals(System.DBNull.Value))
                        colorID = Convert.ToInt32(dr["ColorID"]);

                    Int32 stationAssignment = -1;
                    if (!dr["StationAssignment"].Equals(System.DBNull.Value))
                        stationAssignment = Convert.ToInt32(dr["StationAssignment"]);

                    Int32 hoseTypeID = -1;
                    if (!dr["HoseTypeID"].Equals(System.DBNull.Value))
                        hoseTypeID = Convert.ToInt32(dr["HoseTypeID"]);

                    Int32 hoseConstructionTypeID = -1;
                    if (!dr["HoseConstructionTypeID"].Equals(System.DBNull.Value))
                        hoseConstructionTypeID = Convert.ToInt32(dr["HoseConstructionTypeID"]);

                    Int32 hoseCouplingTypeID = -1;
                    if (!dr["HoseCouplingTypeID"].Equals(System.DBNull.Value))
                        hoseCouplingTypeID = Convert.ToInt32(dr["HoseCouplingTypeID"]);

                    // Hoses.ID is aliased as HosesID because HoseInspections.* brings its own ID
                    // column; here ID is the inspection's key and HosesID is the hose's.
                    // HoseSizeID, HoseLengthID, the test and condition IDs and InspectionDate have
                    // no NULL fallback, so a NULL in any of them throws and stops the load.
                    // HoseLengthID goes through ToString and is then parsed.
                    HoseInspection hi = new HoseInspection(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["HosesID"]), dr["HoseNumber"].ToString(),
                                            dr["HoseLocation"].ToString(), Convert.ToInt32(dr["HoseSizeID"]),
                                            Convert.ToInt32(dr["HoseLengthID"].ToString()), Convert.ToInt32(dr["HoseTestPressureID"]), Convert.ToInt32(dr["HoseTestTimeID"]),
                                            dr["HoseManufacturer"].ToString(), purchaseDate, Convert.ToDateTime(dr["InspectionDate"]), Convert.ToInt32(dr["HoseConditionID"]), dr["InspectedBy"].ToString(), dr["Comments"].ToString(),
                                            manufactureDate, dr["ProductCode"].ToString(), dr["HoseNotes"].ToString(), colorID, stationAssignment,
                                            hoseTypeID, hoseConstructionTypeID, hoseCouplingTypeID, endOfServiceDate);
                    listHoseInspections.Add(hi);
                }

                if (bIsSQLServer)
                    daSQL.Dispose();
                else if (bIsMySQL)
                    daMySQL.Dispose();
                else
                    da.Dispose();

                ds.Dispose();
            }
            catch (System.Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Writes one Audit row stamped with today's date, tagged as the Hoses module, for user
        /// iUserID. Failures from ExecuteSQL, including the MySQL errors it rethrows, are shown
        /// here and turned into a false result.
        /// </summary>
        public bool InsertAuditRecord(string sItem, string sDescription, int iUserID)
        {
            Boolean bRetVal = true;

            try
            {
                // The values are formatted into the statement text rather than bound as
                // parameters. That is why this call uses the one-argument ExecuteSQL, which
                // includes the MySQL reconnect-and-retry path. iUserID is placed unquoted, as a
                // number.
                System.Text.StringBuilder sSQL = new System.Text.StringBuilder();
                // TimeStamp is bracketed as an identifier for Access and SQL Server but left bare
                // for MySQL. Only the date is sent, with no time part: yyyyMMdd to SQL Server,
                // yyyy-MM-dd to the other backends. Text is escaped
                // with MySqlHelper on MySQL and by doubling single quotes elsewhere. FSSModule is
                // always "Hoses".
                sSQL.AppendFormat("INSERT INTO Audit ({0}, Item, Description, FSSModule, UserID) VALUES " +
                  "('{1}', '{2}', '{3}', '{4}', {5})", bIsMySQL ? "TimeStamp" : "[TimeStamp]", DateTime.Now.ToString(bIsSQLServer ? "yyyyMMdd" : "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture),
                  bIsMySQL ? MySql.Data.MySqlClient.MySqlHelper.EscapeString(sItem) : sItem.Replace("'", "''"),
                  bIsMySQL ? MySql.Data.MySqlClient.MySqlHelper.EscapeString(sDescription) : sDescription.Replace("'", "''"), "Hoses", iUserID);
                this.ExecuteSQL(sSQL.ToString());
            }
            catch (System.Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool InsertHose(Hose h)
        {
            return SaveHose("INSERT INTO Hoses (HoseNumber, HoseLocation, HoseSizeID, HoseLengthID, HoseManufacturer, PurchaseDate, " +
                "ManufactureDate, ProductCode, HoseNotes, ColorID, StationAssignment, HoseTypeID, HoseConstructionTypeID, HoseCouplingTypeID, " +
                "EndOfServiceDate) VALUES (@HoseNumber, @HoseLocation, @HoseSizeID, @HoseLengthID, @HoseManufacturer, @PurchaseDate, " +
                "@ManufactureDate, @ProductCode, @HoseNotes, @ColorID, @StationAssignment, @HoseTypeID, @HoseConstructionTypeID, @HoseCouplingTypeID, " +
                "@EndOfServiceDate)", h);
        }

        public bool UpdateHose(Hose h)
        {
            return SaveHose("UPDATE Hoses SET HoseNumber = @HoseNumber, HoseLocation = @HoseLocation, HoseSizeID = @HoseSizeID, " +
                "HoseLengthID = @HoseLengthID, HoseManufacturer = @HoseManufacturer, PurchaseDate = @PurchaseDate, ManufactureDate = @ManufactureDate, " +
                "ProductCode = @ProductCode, HoseNotes = @HoseNotes, ColorID = @ColorID, StationAssignment = @StationAssignment, HoseTypeID = @HoseTypeID, " +
                "HoseConstructionTypeID = @HoseConstructionTypeID, HoseCouplingTypeID = @HoseCouplingTypeID, EndOfServiceDate = @EndOfServiceDate " +
                "WHERE ID = @ID", h);
        }

        /// <summary>
        /// The lookup IDs are written as they are, -1 included, since AddMultipleHoses looks for a
        /// hose number at StationAssignment -1 too. A date of DateTime.MinValue is written as NULL.
        /// </summary>
        private bool SaveHose(string sSQL, Hose h)
        {
            // Returns true whenever ExecuteSQL does not throw, whatever row count it reports.
            bool bRetVal = true;

            try
            {
                // The names and values arrays pair up by index. A field added to the statements
                // needs its name and value at the same position in both arrays, and for OleDb in
                // the same order as its placeholder in the SQL text.
                this.ExecuteSQL(sSQL, new string[] { "@HoseNumber", "@HoseLocation", "@HoseSizeID", "@HoseLengthID", "@HoseManufacturer",
                    "@PurchaseDate", "@ManufactureDate", "@ProductCode", "@HoseNotes", "@ColorID", "@StationAssignment", "@HoseTypeID",
                    "@HoseConstructionTypeID", "@HoseCouplingTypeID", "@EndOfServiceDate", "@ID" },
                    new object[] { h.HoseNumber, h.HoseLocation, h.HoseSizeID, h.HoseLengthID, h.HoseManufacturer,
                    h.PurchaseDate, h.ManufactureDate, h.ProductCode, h.HoseNotes, h.ColorID, h.StationAssignment, h.HoseTypeID,
                    h.HoseConstructionTypeID, h.HoseCouplingTypeID, h.EndOfServiceDate, h.HoseID });
            }
            catch (System.Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Adds one inspection row with every value bound as a parameter. An inspection date equal
        /// to DateTime.MinValue would be stored as NULL.
        /// </summary>
        public bool InsertHoseInspection(int iHoseID, DateTime dtInspectionDate, int iHoseTestPressureID, int iHoseTestTimeID, int iHoseConditionID, string sInspectedBy, string sComments)
        {
            bool bRetVal = true;

            try
            {
                // The name order matches the column order in the VALUES list, which OleDb needs
                // because it binds by position.
                this.ExecuteSQL("INSERT INTO HoseInspections (HoseID, InspectionDate, HoseTestPressureID, HoseTestTimeID, HoseConditionID, InspectedBy, Comments) " +
                    "VALUES (@HoseID, @InspectionDate, @HoseTestPressureID, @HoseTestTimeID, @HoseConditionID, @InspectedBy, @Comments)",
                    new string[] { "@HoseID", "@InspectionDate", "@HoseTestPressureID", "@HoseTestTimeID", "@HoseConditionID", "@InspectedBy", "@Comments" },
                    new object[] { iHoseID, dtInspectionDate, iHoseTestPressureID, iHoseTestTimeID, iHoseConditionID, sInspectedBy, sComments });
            }
            catch (System.Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Updates the caption of file iFileID where it has one (bHasCaption), else inserts it.
        /// </summary>
        public bool SaveHoseFileCaption(int iFileID, string sCaption, bool bHasCaption)
        {
            bool bRetVal = true;

            try
            {
                // The name arrays swap along with the statement: UPDATE mentions @Caption before
                // @FileID and INSERT does the reverse, and OleDb binds by position, so each array
                // follows its own text. An UPDATE for a file that has no caption row changes
                // nothing and still returns true.
                this.ExecuteSQL(bHasCaption ? "UPDATE HoseFileCaptions SET Caption = @Caption WHERE FileID = @FileID" :
                    "INSERT INTO HoseFileCaptions (FileID, Caption) VALUES (@FileID, @Caption)",
                    bHasCaption ? new string[] { "@Caption", "@FileID" } : new string[] { "@FileID", "@Caption" },
                    bHasCaption ? new object[] { sCaption, iFileID } : new object[] { iFileID, sCaption });
            }
            catch (System.Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Sets the date of the expiration items (ExpirationDateTracking's Products) of that name,
        /// and adds one, with no days of notice and no notification group, when there is none.
        /// </summary>
        public bool SaveExpirationDate(string sItemName, string sDescription, string sLocation, DateTime dtExpirationDate)
        {
            bool bRetVal = true;

            try
            {
                // The UPDATE's reported row count decides the next step. When it is 0, one
                // Products row is inserted with DaysNotice 0 and NotificationGroupID -1. When
                // several rows share the ItemName, the UPDATE sets the date on all of them.
                // sDescription and sLocation are used only by the insert.
                if (this.ExecuteSQL("UPDATE Products SET ExpirationDate = @ExpirationDate WHERE ItemName = @ItemName",
                    new string[] { "@ExpirationDate", "@ItemName" }, new object[] { dtExpirationDate, sItemName }) == 0)
                    this.ExecuteSQL("INSERT INTO Products (ItemName, Description, Location, ExpirationDate, DaysNotice, NotificationGroupID) " +
                        "VALUES (@ItemName, @Description, @Location, @ExpirationDate, 0, -1)",
                        new string[] { "@ItemName", "@Description", "@Location", "@ExpirationDate" },
                        new object[] { sItemName, sDescription, sLocation, dtExpirationDate });
            }
            catch (System.Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Acts only for MySQL. When the connection is not open, it calls Open up to three times
        /// (iRetry 1, 2 and 3) and stops as soon as State is Open. An exception from Open leaves
        /// the loop at once, so an Open that throws is tried only once. The error is shown in a
        /// message box and not rethrown, so the caller goes on with a closed connection.
        /// </summary>
        public void CheckConnection()
        {
            if (bIsMySQL)
            {
                if (m_MySQLconn.State != System.Data.ConnectionState.Open)
                {
                    try
                    {
                        for (int iRetry = 1; m_MySQLconn.State != System.Data.ConnectionState.Open && iRetry < 4; iRetry++)
                            m_MySQLconn.Open();
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Could not open database, error: " + ex.Message, "Database Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Runs a statement that takes no parameters and returns no result. CheckConnection runs
        /// first, then the command for the active backend. Every exception reaches the caller, and
        /// the callers in this class show it and return false.
        /// </summary>
        public void ExecuteSQL(System.String sSQL)
        {
            try
            {
                this.CheckConnection();

                if (bIsSQLServer) // MS-SQL
                {
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                    {
                        cmd.CommandType = System.Data.CommandType.Text;
                        // SQL Server and Access commands time out after 30 seconds, MySQL commands
                        // after 600, and the MySQL retry below after 90.
                        cmd.CommandTimeout = 30;
                        cmd.CommandText = sSQL;
                        cmd.Connection = m_dbSQLconn;
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                    }
                }
                else if (bIsMySQL)
                {
                    try
                    {
                        using (MySql.Data.MySqlClient.MySqlCommand cmd = new  MySql.Data.MySqlClient.MySqlCommand())
                        {
                            cmd.CommandTimeout = 600;
                            cmd.CommandText = sSQL;
                            cmd.Connection = m_MySQLconn;
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // A syntax error is passed on at once, since running the same text again
                        // would fail the same way. Any other error goes to the connection check
                        // below.
                        if (ex.Message.Contains("You have an error in your SQL syntax"))
                            throw ex;
                        else
                        {
                            try
                            {
                                // The retry happens only when the connection is closed or fails
                                // Ping. If the connection is open and answers Ping, the statement
                                // is not rerun, and the original error is passed to the caller.
                                if ((m_MySQLconn.State != System.Data.ConnectionState.Open || !m_MySQLconn.Ping()))
                                {
                                    // The connection is reopened and the same text is run once
                                    // more with a 90-second timeout. An error in this second
                                    // attempt is the one the caller sees.
                                    m_MySQLconn.Open();


                                    using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand())
                                    {
                                        cmd.CommandTimeout = 90;
                                        cmd.CommandText = sSQL;
                                        cmd.Connection = m_MySQLconn;
                                        cmd.ExecuteNonQuery();
                                        cmd.Dispose();
                                    }
                                }
                                else
                                    throw ex;
                            }
                            catch (System.Exception ex2)
                            {
                                throw ex2;
                            }
                        }
                    }
                }
                else // MS-Access
                {
                    // The Access branch works like the SQL Server one, using the OleDb connection
                    // m_dbconn, with no retry.
                    using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand())
                    {
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.CommandTimeout = 30;
                        cmd.CommandText = sSQL;
                        cmd.Connection = m_dbconn;
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                    }
                }
            }
            catch (System.Exception err) { throw err; }
        }

        /// <summary>
        /// Runs sSQL with its @Name placeholders bound to aoValues. The names are given in the
        /// order they stand in sSQL, since OleDb binds by position (each placeholder becomes ?);
        /// a name that sSQL does not hold is left out. DateTime.MinValue is bound as NULL. Returns
        /// the number of rows the statement touched.
        /// </summary>
        public int ExecuteSQL(System.String sSQL, string[] asNames, object[] aoValues)
        {
            // Unlike the one-argument overload, this one has no MySQL retry and no catch. Each
            // exception from building or running the command goes straight to the caller.
            this.CheckConnection();

            System.Data.Common.DbCommand cmd;
            // SqlClient and MySQL commands bind the @Name placeholders by name, so the text is
            // passed to them unchanged.
            if (bIsSQLServer) // MS-SQL
                cmd = new System.Data.SqlClient.SqlCommand(sSQL, m_dbSQLconn);
            else if (bIsMySQL)
                cmd = new MySql.Data.MySqlClient.MySqlCommand(sSQL, m_MySQLconn);
            else // MS-Access
            {
                string sOleDbSQL = sSQL;
                // Each name is replaced everywhere it occurs as plain text, so no name may be a
                // prefix of another; a name @Hose would also turn @HoseNumber into ?Number.
                // Parameters are then added in asNames order, which must match the order of the
                // placeholders in the text.
                foreach (string sName in asNames)
                    sOleDbSQL = sOleDbSQL.Replace(sName, "?");
                cmd = new System.Data.OleDb.OleDbCommand(sOleDbSQL, m_dbconn);
            }

            // The using disposes the command whichever backend built it. Working through DbCommand
            // lets the parameter code below serve all three backends.
            using (cmd)
            {
                // The timeout is 600 seconds for MySQL and 30 for the others, as in the
                // one-argument overload.
                cmd.CommandTimeout = bIsMySQL ? 600 : 30;
                for (int i = 0; i < asNames.Length; i++)
                {
                    // The test runs against the original sSQL, not the rewritten OleDb text, so it
                    // still finds the names after they are replaced. Names missing from the
                    // statement, such as @ID in the hose INSERT, get no parameter and do not shift
                    // the OleDb positions.
                    if (!sSQL.Contains(asNames[i]))
                        continue;
                    System.Data.Common.DbParameter param = cmd.CreateParameter();
                    param.ParameterName = asNames[i];
                    // A hose loaded with a NULL PurchaseDate carries DateTime.MinValue, and this
                    // test turns it back into DBNull, so the column stays NULL on save. -1 IDs are
                    // not converted. aoValues must be at least as long as asNames, because index i
                    // pairs them.
                    param.Value = (aoValues[i] is DateTime && (DateTime)aoValues[i] == DateTime.MinValue) ? System.DBNull.Value : aoValues[i];
                    cmd.Parameters.Add(param);
                }
                // The row count returned here is what SaveExpirationDate uses to choose between
                // the update and the insert.
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
