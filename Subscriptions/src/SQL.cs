/*
 * Gives the Subscriptions code one data-access object over whichever connection it was built with:
 * SQL Server, MySQL or OleDb. The constructor used sets at most one of bIsSQLServer and bIsMySQL.
 * Every method branches on these flags to pick the matching adapter or command, and OleDb is the
 * fall-through. Readers fill a DataSet, turn each DataRow into PaymentHistory or
 * SubscriptionLocation objects with DBNull columns replaced by defaults, and append them to a
 * caller's list. Writers build SQL text and send it through ExecuteSQL, which rethrows and holds
 * the only MySQL retry. The other public methods that return bool catch errors, show a MessageBox
 * and return false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.ComponentModel;

namespace FentaRen.PlugIns.Subscriptions
{
    class SQL
    {
        /// <summary>
        /// Only the field matching the constructor that ran is set; the other two stay null. The
        /// flags route every method around the null ones.
        /// </summary>
        OleDbConnection m_dbconn;
        SqlConnection m_dbSQLconn;
        MySqlConnection m_MySQLconn;
        /// <summary>
        /// When both flags are false the object is in OleDb mode, which is what the first
        /// constructor leaves.
        /// </summary>
        bool bIsSQLServer;
        bool bIsMySQL;

        /// <summary>
        /// OleDb mode. The readers work even on a closed connection, because DataAdapter.Fill opens
        /// and closes a closed connection itself. ExecuteSQL and UpdateSubscriptionMember call
        /// ExecuteNonQuery, which needs the connection already open, and nothing in this mode opens
        /// it.
        /// </summary>
        public SQL(OleDbConnection dbconn)
        {
            m_dbconn = dbconn;
        }

        /// <summary>
        /// SQL Server mode. The same rule applies as for OleDb: writes need the connection passed
        /// in already open.
        /// </summary>
        public SQL(SqlConnection dbSQLconn)
        {
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
        }
        /// <summary>
        /// MySQL mode is the only mode that opens its own connection, through CheckConnection. It
        /// does so here and again before each write.
        /// </summary>
        public SQL(MySqlConnection mySQLconn)
        {
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            CheckConnection();
        }

        /// <summary>
        /// Runs the caller's SQL and appends one PaymentHistory per row to listPayments, keeping
        /// any entries already there. The query must return the columns ID, LocationID, DatePaid,
        /// Amount, Note, LocationName, PaymentType, CheckNumber, ReceivedBy, OwnerName and
        /// Category. A missing column throws, which ends in a MessageBox and false, and rows
        /// appended before the failure stay in the list.
        /// </summary>
        public bool GetPaymentHistory(ref List<PaymentHistory> listPayments, string sSQL)
        {
            bool bRetVal = true;

            try
            {
                // Every branch fills a table named PaymentHistory, but the loop reads Tables[0],
                // the first result set, whatever the query selects from.
                DataSet dsPaymentHistory = new DataSet("PaymentHistory");
                SqlDataAdapter daPaymentHistorySQL = null;
                OleDbDataAdapter daPaymentHistory = null;
                MySqlDataAdapter daPaymentHistoryMySQL = null;

                // Every method checks the flags in this order: SQL Server first, then MySQL, and
                // otherwise OleDb.
                if (bIsSQLServer)
                {
                    daPaymentHistorySQL = new SqlDataAdapter(sSQL, m_dbSQLconn);
                    daPaymentHistorySQL.Fill(dsPaymentHistory, "PaymentHistory");
                }
                else if (bIsMySQL)
                {
                    daPaymentHistoryMySQL = new MySqlDataAdapter(sSQL, m_MySQLconn);
                    daPaymentHistoryMySQL.Fill(dsPaymentHistory, "PaymentHistory");
                }
                else
                {
                    daPaymentHistory = new OleDbDataAdapter(sSQL, m_dbconn);
                    daPaymentHistory.Fill(dsPaymentHistory, "PaymentHistory");
                }

                foreach (DataRow dr in dsPaymentHistory.Tables[0].Rows)
                {
                    // A NULL PaymentType or CheckNumber becomes -1, and a NULL text column becomes
                    // String.Empty.
                    int iPaymentType = -1;
                    if (dr["PaymentType"] != System.DBNull.Value)
                        iPaymentType = Convert.ToInt32(dr["PaymentType"]);

                    int iCheckNumber = -1;
                    if (dr["CheckNumber"] != System.DBNull.Value)
                        iCheckNumber = Convert.ToInt32(dr["CheckNumber"]);

                    string sReceivedBy = String.Empty;
                    if (dr["ReceivedBy"] != System.DBNull.Value)
                        sReceivedBy = dr["ReceivedBy"].ToString();

                    string sOwnerName = String.Empty;
                    if (dr["OwnerName"] != System.DBNull.Value)
                        sOwnerName = dr["OwnerName"].ToString();

                    string sCategory = string.Empty;
                    if (dr["Category"] != System.DBNull.Value)
                        sCategory = dr["Category"].ToString();

                    // ID, LocationID, DatePaid and Amount have no DBNull guard, so a NULL in any
                    // of them makes Convert throw and stops the loop. A NULL Note or LocationName
                    // becomes an empty string, because DBNull.ToString returns one.
                    PaymentHistory payhist = new PaymentHistory(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["LocationID"]), Convert.ToDateTime(dr["DatePaid"]),
                        Convert.ToDouble(dr["Amount"]), dr["Note"].ToString(), iPaymentType, iCheckNumber, sReceivedBy, sOwnerName, sCategory);
                    // Assigned after construction because the constructor has no parameter for the
                    // location name.
                    payhist.sLocationName = dr["LocationName"].ToString();
                    listPayments.Add(payhist);
                }
                // Each mode created only one adapter, so only that adapter is disposed; the other
                // two variables are still null.
                if (bIsSQLServer)
                {
                    daPaymentHistorySQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daPaymentHistoryMySQL.Dispose();
                }
                else
                {
                    daPaymentHistory.Dispose();
                }
                // The PaymentHistory objects were built from converted values, so disposing the
                // DataSet does not affect them.
                dsPaymentHistory.Dispose();
            }

            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
                bRetVal = false;
            }


            return bRetVal;
        }

        /// <summary>
        /// Appends the distinct, non-empty Category values from PaymentHistory to listCategories in
        /// the database's sort order. It keeps anything already in the list.
        /// </summary>
        public bool GetCategories(ref List<string> listCategories)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                // The same query text is valid for all three providers, so one string serves every
                // branch below.
                sb.AppendFormat("SELECT DISTINCT Category FROM PaymentHistory Order by Category");



                DataSet dsCategories = new DataSet("PaymentHistory");
                SqlDataAdapter daCategoriesSQL = null;
                OleDbDataAdapter daCategories = null;
                MySqlDataAdapter daCategoriesMySQL = null;

                if (bIsSQLServer)
                {
                    daCategoriesSQL = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    daCategoriesSQL.Fill(dsCategories, "PaymentHistory");
                }
                else if (bIsMySQL)
                {
                    daCategoriesMySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    daCategoriesMySQL.Fill(dsCategories, "PaymentHistory");
                }
                else
                {
                    daCategories = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    daCategories.Fill(dsCategories, "PaymentHistory");
                }
                // Guards against Fill adding no table before Tables[0] is read.
                if (dsCategories.Tables.Count > 0)
                {
                    foreach (DataRow dr in dsCategories.Tables[0].Rows)
                    {
                        // A NULL category comes back as DBNull, whose ToString is empty, so NULL
                        // values are skipped along with empty strings.
                        if (dr["Category"].ToString().Length > 0)
                            listCategories.Add(dr["Category"].ToString());
                    }
                }
                if (bIsSQLServer)
                {
                    daCategoriesSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daCategoriesMySQL.Dispose();
                }
                else
                {
                    daCategories.Dispose();
                }
                dsCategories.Dispose();
            }

            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
                bRetVal = false;
            }


            return bRetVal;
        }

        /// <summary>
        /// Builds a SubscriptionLocation from every Locations row, or only from rows joined to
        /// PrePlans when bOnlyIncludeLocationsWithPrePlans is set. It then attaches each location's
        /// payments. With bSortLocationsByName the order is LocationName alone. Otherwise rows sort
        /// by the text of Address after its first space, fall back to LocationName when Address is
        /// empty, and use LocationName as the tiebreaker. A wait cursor and a progress dialog are
        /// shown while it runs.
        /// </summary>
        public bool GetLocations(ref List<SubscriptionLocation> listLocations, bool bOnlyIncludeLocationsWithPrePlans, bool bSortLocationsByName)
        {
            bool bRetVal = true;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PleaseWaitDlg pwd = new PleaseWaitDlg();
                pwd.Show();
                // The dialog is shown and refreshed before the query starts, because the UI thread
                // stays busy inside this method until it returns.
                pwd.Refresh();

                StringBuilder sb = new StringBuilder();

                

                // Each provider gets its own SQL because the string functions differ: LEN and
                // CHARINDEX on SQL Server, LENGTH and LOCATE on MySQL, and Len, Instr, Mid and IIF
                // on OleDb.
                if (bIsSQLServer)
                {
                    if(bOnlyIncludeLocationsWithPrePlans == false)
                    {
                        if (bSortLocationsByName == true)
                        {
                            sb.Append("SELECT * FROM Locations ORDER BY LocationName");
                        }
                        else
                        {
                            // The sort key is the Address text after its first space. For '12 Oak
                            // St', CHARINDEX finds the space at 3, and SUBSTRING starts at 4 and
                            // takes 9-3=6 characters, giving 'Oak St'. With no space, CHARINDEX is
                            // 0, so SUBSTRING starts at 1 and takes the full length, giving the
                            // whole Address. A NULL or empty Address fails the LEN > 0 test and
                            // sorts by LocationName.
                            sb.Append("SELECT * FROM Locations ORDER BY " +
                            " CASE " +
                            "     WHEN LEN(Address) > 0 THEN " +
                            "         CASE " +
                            "             WHEN LEN(SUBSTRING(Address, CHARINDEX(' ', Address) + 1, LEN(Address) - CHARINDEX(' ', Address))) > 0 THEN " +
                            "                 SUBSTRING(Address, CHARINDEX(' ', Address) + 1, LEN(Address) - CHARINDEX(' ', Address)) " +
                            "             ELSE " +
                            "                 Address " +
                            "         END " +
                            "     ELSE " +
                            "         LocationName " +
                            " END, " +
                            " LocationName");
                        }
                    }
                    else
                    {
                        if (bSortLocationsByName == true)
                        {
                            // An inner join yields one row per matching PrePlans row, and each of
                            // those rows becomes its own SubscriptionLocation below.
                            sb.Append("SELECT * FROM Locations INNER JOIN PrePlans ON Locations.LocationID = PrePlans.LocationID ORDER BY LocationName");
                        }
                        else
                        {
                            sb.Append("SELECT * FROM Locations INNER JOIN PrePlans ON Locations.LocationID = PrePlans.LocationID ORDER BY " +
                                " CASE " +
                                "     WHEN LEN(Address) > 0 THEN " +
                                "         CASE " +
                                "             WHEN LEN(SUBSTRING(Address, CHARINDEX(' ', Address) + 1, LEN(Address) - CHARINDEX(' ', Address))) > 0 THEN " +
                                "                 SUBSTRING(Address, CHARINDEX(' ', Address) + 1, LEN(Address) - CHARINDEX(' ', Address)) " +
                                "             ELSE " +
                                "                 Address " +
                                "         END " +
                                "     ELSE " +
                                "         LocationName " +
                                " END, " +
                                " LocationName");
                        }
                    }
                }
                else if (bIsMySQL)
                {
                    if (bOnlyIncludeLocationsWithPrePlans == false)
                    {
                        if (bSortLocationsByName == true)
                        {
                            sb.Append("SELECT * FROM Locations ORDER BY LocationName");
                        }
                        else
                        {
                            // The sort key is the same as in the SQL Server branch. LOCATE returns
                            // 0 when there is no space, just as CHARINDEX does, so an Address with
                            // no space again sorts as a whole.
                            sb.Append("SELECT * FROM Locations ORDER BY " +
                            " CASE " +
                            "     WHEN LENGTH(Address) > 0 THEN " +
                            "         CASE " +
                            "             WHEN LENGTH(SUBSTRING(Address, LOCATE(' ', Address) + 1, LENGTH(Address) - LOCATE(' ', Address))) > 0 THEN " +
                            "                 SUBSTRING(Address, LOCATE(' ', Address) + 1, LENGTH(Address) - LOCATE(' ', Address)) " +
                            "             ELSE " +
                            "                 Address " +
                            "         END " +
                            "     ELSE " +
                            "         LocationName " +
                            " END, " +
                            " LocationName");
                        }
                    }
                    else
                    {
                        if (bSortLocationsByName == true)
                        {
                            sb.Append("SELECT * FROM Locations INNER JOIN PrePlans ON Locations.LocationID = PrePlans.LocationID ORDER BY LocationName");
                        }
                        else
                        {
                            sb.Append("SELECT * FROM Locations INNER JOIN PrePlans ON Locations.LocationID = PrePlans.LocationID ORDER BY " +
                                    " CASE " +
                                    "     WHEN LENGTH(Address) > 0 THEN " +
                                    "         CASE " +
                                    "             WHEN LENGTH(SUBSTRING(Address, LOCATE(' ', Address) + 1, LENGTH(Address) - LOCATE(' ', Address))) > 0 THEN " +
                                    "                 SUBSTRING(Address, LOCATE(' ', Address) + 1, LENGTH(Address) - LOCATE(' ', Address)) " +
                                    "             ELSE " +
                                    "                 Address " +
                                    "         END " +
                                    "     ELSE " +
                                    "         LocationName " +
                                    " END, " +
                                    " LocationName");
                        }
                    }

                }
                else
                {
                    if (bOnlyIncludeLocationsWithPrePlans == false)
                    {
                        if (bSortLocationsByName == true)
                        {
                            sb.Append("SELECT * FROM Locations ORDER BY LocationName");
                        }
                        else
                        {
                            // The same key in the syntax this branch uses: IIF replaces CASE, Mid
                            // replaces SUBSTRING, and Instr takes the searched string first.
                            sb.Append("SELECT * FROM Locations ORDER BY " +
                                "IIF(Len(Address) > 0, " +
                                "        IIF(LEN(Mid(Address, Instr(Address, ' ') + 1, Len(Address) - Instr(Address, ' '))) > 0, " +
                                "        Mid(Address, Instr(Address, ' ') + 1, Len(Address) - Instr(Address, ' ')), Address), LocationName), " +
                                "LocationName");
                        }
                    }
                    else
                    {
                        if (bSortLocationsByName == true)
                        {
                            // This branch selects only Locations.*, so no PrePlans columns come
                            // back. The SQL Server and MySQL join branches use SELECT *.
                            sb.Append("SELECT Locations.* FROM Locations INNER JOIN PrePlans ON Locations.LocationID = PrePlans.LocationID ORDER BY LocationName");
                        }
                        else
                        {
                            sb.Append("SELECT Locations.* FROM Locations INNER JOIN PrePlans ON Locations.LocationID = PrePlans.LocationID ORDER BY " +
                                "IIF(Len(Address) > 0, " +
                                "        IIF( LEN(Mid(Address, Instr(Address, ' ') + 1, Len(Address) - Instr(Address, ' '))) > 0, " +
                                "        Mid(Address, Instr(Address, ' ') + 1, Len(Address) - Instr(Address, ' ')), Address), LocationName), " +
                                "LocationName");
                        }
                    }

                }

                DataSet dsLocations = new DataSet("Locations");
                SqlDataAdapter daLocationsSQL = null;
                OleDbDataAdapter daLocations = null;
                MySqlDataAdapter daLocationsMySQL = null;

                if (bIsSQLServer)
                {
                    daLocationsSQL = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    daLocationsSQL.Fill(dsLocations, "Locations");
                }
                else if (bIsMySQL)
                {
                    daLocationsMySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    daLocationsMySQL.Fill(dsLocations, "Locations");
                }
                else
                {
                    daLocations = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    daLocations.Fill(dsLocations, "Locations");
                }

                // If the query returns no rows, the loop never runs, so the progress division
                // below never sees a zero total.
                DataTable tblLocations = dsLocations.Tables[0];

                int iTotalLocationsToProcess = tblLocations.Rows.Count;

                StringBuilder sbMessage = new StringBuilder();

                // iCurrribe counts the rows converted so far and drives the progress percentage.
                int iCurrribe = 0;
                foreach (DataRow dr in tblLocations.Rows)
                {

                    // NULL defaults: Latitude and Longitude become 0, Frequency and the two IDs
                    // become -1, SubscriptionMember becomes false, and the text columns become
                    // String.Empty.
                    double dLat = 0;
                    if (dr["Latitude"] != System.DBNull.Value)
                        dLat = Convert.ToDouble(dr["Latitude"]);

                    double dLong = 0;
                    if (dr["Longitude"] != System.DBNull.Value)
                        dLong = Convert.ToDouble(dr["Longitude"]);

                    int iFrequency = -1;
                    if (dr["Frequency"] != System.DBNull.Value)
                        iFrequency = Convert.ToInt32(dr["Frequency"]);

                    int iFireInspectionTemplateID = -1;
                    if (dr["FireInspectionTemplateID"] != System.DBNull.Value)
                        iFireInspectionTemplateID = Convert.ToInt32(dr["FireInspectionTemplateID"]);

                    int iLocationTypeID = -1;
                    if (dr["LocationTypeID"] != System.DBNull.Value)
                        iLocationTypeID = Convert.ToInt32(dr["LocationTypeID"]);
                    bool bSubscriptionMember = false;
                    if (dr["SubscriptionMember"] != System.DBNull.Value)
                        bSubscriptionMember = Convert.ToBoolean(dr["SubscriptionMember"]);
                    string sDescription = string.Empty;
                    if (dr["Description"] != System.DBNull.Value)
                        sDescription = dr["Description"].ToString();

                    string sStatus = string.Empty;
                    if (dr["Status"] != System.DBNull.Value)
                        sStatus = dr["Status"].ToString();

                    string sGridNumber = string.Empty;
                    if (dr["GridNumber"] != System.DBNull.Value)
                        sGridNumber = dr["GridNumber"].ToString(); 
                    
                    string sStreetNumber = string.Empty;
                    if (dr["StreetNumber"] != System.DBNull.Value)
                     sStreetNumber = dr["StreetNumber"].ToString();

                    string sAddress = string.Empty;
                    if (dr["Address"] != System.DBNull.Value)
                        sAddress = dr["Address"].ToString();

                    string sStreetPrefix = string.Empty;
                    if (dr["StreetPrefix"] != System.DBNull.Value)
                        sStreetPrefix = dr["StreetPrefix"].ToString();

                    string sStreetType = string.Empty;
                    if (dr["StreetType"] != System.DBNull.Value)
                        sStreetType = dr["StreetType"].ToString();

                    string sStreetSuffix = string.Empty;
                    if (dr["StreetSuffix"] != System.DBNull.Value)
                        sStreetSuffix = dr["StreetSuffix"].ToString();

                    string sApt = string.Empty;
                    if (dr["Apt"] != System.DBNull.Value)
                        sApt = dr["Apt"].ToString();

                    string sOwnerStreetNumber = string.Empty;
                    if (dr["OwnerStreetNumber"] != System.DBNull.Value)
                     sOwnerStreetNumber = dr["OwnerStreetNumber"].ToString();
                    
                    string sOwnerAddress = string.Empty;
                    if (dr["OwnerAddress"] != System.DBNull.Value)
                        sOwnerAddress = dr["OwnerAddress"].ToString();

                    string sOwnerStreetPrefix = string.Empty;
                    if (dr["OwnerStreetPrefix"] != System.DBNull.Value)
                     sOwnerStreetPrefix = dr["OwnerStreetPrefix"].ToString();

                    string sOwnerStreetType = string.Empty;
                    if (dr["OwnerStreetType"] != System.DBNull.Value)
                        sOwnerStreetType = dr["OwnerStreetType"].ToString();

                    string sOwnerStreetSuffix = string.Empty;
                    if (dr["OwnerStreetSuffix"] != System.DBNull.Value)
                        sOwnerStreetSuffix = dr["OwnerStreetSuffix"].ToString();

                    string sOwnerApt = string.Empty;
                    if (dr["OwnerApt"] != System.DBNull.Value)
                        sOwnerApt = dr["OwnerApt"].ToString();

                    // Columns read straight from the row here have no DBNull guard. A NULL City,
                    // Zip or OwnerPhone becomes an empty string through ToString. A NULL
                    // LocationID or IsFireInspection makes Convert throw, which ends the whole
                    // load in the catch block.
                    SubscriptionLocation sl = new SubscriptionLocation(Convert.ToInt32(dr["LocationID"]), dr["LocationName"].ToString(), sStreetNumber,
                        sStreetPrefix, dr["Address"].ToString(), sStreetType, sStreetSuffix, sApt, dr["City"].ToString(), dr["State"].ToString(), dr["Zip"].ToString(), dr["Address2"].ToString(), dLat,
                        dLong, Convert.ToBoolean(dr["IsFireInspection"]), iFrequency, dr["OwnerName"].ToString(), dr["OwnerPhone"].ToString(), sOwnerStreetNumber,
                        sOwnerStreetPrefix, dr["OwnerAddress"].ToString(), sOwnerStreetType, sOwnerStreetSuffix, sOwnerApt, dr["OwnerCity"].ToString(), dr["OwnerState"].ToString(),
                        dr["OwnerZip"].ToString(), dr["Email"].ToString(), iFireInspectionTemplateID, iLocationTypeID, bSubscriptionMember,
                        sDescription, sStatus, sGridNumber);
                    listLocations.Add(sl);
                    iCurrribe += 1;

                    // Setting Length to 0 clears the one builder so it can be reused for every
                    // row's message.
                    sbMessage.Length = 0;
                    // Progress is the share of rows processed, shown to two decimals. For example,
                    // after 1 of 8 rows it is 1/8*100, shown as 12.50%.
                    sbMessage.AppendFormat("Getting location data... {0}%", (((double)iCurrribe / (double)iTotalLocationsToProcess) * 100).ToString("F2"));
                    pwd.SetMessage(sbMessage.ToString());
                }
                if (bIsSQLServer)
                {
                    daLocationsSQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daLocationsMySQL.Dispose();
                }
                else
                {
                    daLocations.Dispose();
                }
                dsLocations.Dispose();

                // All payments are read in one query and matched in memory, so each location
                // receives its payments in the query's DatePaid-descending order. The matching
                // costs locations times payments comparisons. If that read fails, it shows its own
                // message, and this method still returns true with whatever payments were read
                // before the failure.
                List<FentaRen.PlugIns.Subscriptions.PaymentHistory> listPayments = new List<FentaRen.PlugIns.Subscriptions.PaymentHistory>();
                GetLocationPaymentHistory(ref listPayments);
                foreach (SubscriptionLocation loc in listLocations)
                {
                    foreach (FentaRen.PlugIns.Subscriptions.PaymentHistory p in listPayments)
                    {
                        if (loc.ID == p.LocationID)
                            loc.listPayments.Add(p);
                    }
                }
                pwd.Close();
                Cursor.Current = Cursors.Default;
            }

            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
                bRetVal = false;
            }


            return bRetVal;
        }

        /// <summary>
        /// Deletes the PaymentHistory row with the given ID, then writes an audit entry. sLocation,
        /// sAmount and sDate are used only for the audit text. An ID that matches no row raises no
        /// error, and the audit entry is still written. If the DELETE throws, no audit row is
        /// written and false is returned. A failed audit insert shows its own message but leaves
        /// the result true.
        /// </summary>
        public bool DeletePaymentHistory(int iPaymentHistoryID, string sLocation, string sAmount, string sDate, int iLoggedInUserID)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("DELETE FROM PaymentHistory WHERE ID = {0}", iPaymentHistoryID);


                // ExecuteSQL throws rather than returning a status, so a failed DELETE goes
                // straight to the catch below.
                ExecuteSQL(sb.ToString());

               
                StringBuilder sbLog = new StringBuilder();
                sbLog.AppendFormat("Deleted payment from {0} of {1} on {2}", sLocation, sAmount, sDate);
                InsertAuditRecord("Payment", sbLog.ToString(), iLoggedInUserID);
            }

            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
                bRetVal = false;
            }


            return bRetVal;
        }

        /// <summary>
        /// Marks a location as a subscription member or not (Locations.SubscriptionMember, the
        /// box that PrePlanning's EditLocationsFrm also shows).
        /// </summary>
        public bool UpdateSubscriptionMember(int iLocationID, bool bSubscriptionMember)
        {
            bool bRetVal = true;

            try
            {
                // CheckConnection opens the connection only in MySQL mode. In the other modes the
                // connection must already be open for ExecuteNonQuery.
                CheckConnection();
                if (bIsSQLServer)
                {
                    // SqlClient and MySqlClient both accept named @ parameters, so these two
                    // branches use the same command text.
                    using (SqlCommand command = new SqlCommand("UPDATE Locations SET SubscriptionMember = @SubscriptionMember WHERE LocationID = @LocationID", m_dbSQLconn))
                    {
                        command.Parameters.AddWithValue("@SubscriptionMember", bSubscriptionMember);
                        command.Parameters.AddWithValue("@LocationID", iLocationID);
                        // Zero affected rows, such as from an unknown LocationID, is not treated
                        // as a failure.
                        command.ExecuteNonQuery();
                    }
                }
                else if (bIsMySQL)
                {
                    using (MySqlCommand command = new MySqlCommand("UPDATE Locations SET SubscriptionMember = @SubscriptionMember WHERE LocationID = @LocationID", m_MySQLconn))
                    {
                        command.Parameters.AddWithValue("@SubscriptionMember", bSubscriptionMember);
                        command.Parameters.AddWithValue("@LocationID", iLocationID);
                        command.ExecuteNonQuery();
                    }
                }
                else
                {
                    // OleDb parameters are positional.
                    using (OleDbCommand command = new OleDbCommand("UPDATE Locations SET SubscriptionMember = ? WHERE LocationID = ?", m_dbconn))
                    {
                        // These two calls must stay in the same order as the ? marks in the text;
                        // the "?" names play no part in matching.
                        command.Parameters.AddWithValue("?", bSubscriptionMember);
                        command.Parameters.AddWithValue("?", iLocationID);
                        command.ExecuteNonQuery();
                    }
                }
            }

            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Appends every PaymentHistory row to listPayments, newest DatePaid first. Only the
        /// PaymentHistory table is read, so OwnerName is passed as empty and sLocationName stays
        /// unset. GetLocations calls this once and spreads the result across its locations.
        /// </summary>
        public bool GetLocationPaymentHistory(ref List<PaymentHistory> listPayments)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT * FROM PaymentHistory ORDER BY DatePaid DESC");

                DataSet dsPaymentHistory = new DataSet("PaymentHistory");
                SqlDataAdapter daPaymentHistorySQL = null;
                OleDbDataAdapter daPaymentHistory = null;
                MySqlDataAdapter daPaymentHistoryMySQL = null;

                if (bIsSQLServer)
                {
                    daPaymentHistorySQL = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    daPaymentHistorySQL.Fill(dsPaymentHistory, "PaymentHistory");
                }
                else if (bIsMySQL)
                {
                    daPaymentHistoryMySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    daPaymentHistoryMySQL.Fill(dsPaymentHistory, "PaymentHistory");
                }
                else
                {
                    daPaymentHistory = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    daPaymentHistory.Fill(dsPaymentHistory, "PaymentHistory");
                }

                foreach (DataRow dr in dsPaymentHistory.Tables[0].Rows)
                {
                    int iPaymentType = -1;
                    if (dr["PaymentType"] != System.DBNull.Value)
                        iPaymentType = Convert.ToInt32(dr["PaymentType"]);

                    int iCheckNumber = -1;
                    if (dr["CheckNumber"] != System.DBNull.Value)
                        iCheckNumber = Convert.ToInt32(dr["CheckNumber"]);

                    string sReceivedBy = String.Empty;
                    if (dr["ReceivedBy"] != System.DBNull.Value)
                        sReceivedBy = dr["ReceivedBy"].ToString();

                    string sCategory = String.Empty;
                    if (dr["Category"] != System.DBNull.Value)
                        sCategory = dr["Category"].ToString();

                    // ID, LocationID, DatePaid and Amount have no DBNull guard. A NULL in any of
                    // them throws, which leaves the rows added so far in the list and returns
                    // false.
                    listPayments.Add(new PaymentHistory(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["LocationID"]), Convert.ToDateTime(dr["DatePaid"]),
                        Convert.ToDouble(dr["Amount"]), dr["Note"].ToString(), iPaymentType, iCheckNumber, sReceivedBy, "",sCategory));
                }
                if (bIsSQLServer)
                {
                    daPaymentHistorySQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daPaymentHistoryMySQL.Dispose();
                }
                else
                {
                    daPaymentHistory.Dispose();
                }
                dsPaymentHistory.Dispose();
            }

            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
                bRetVal = false;
            }


            return bRetVal;
        }

        /// <summary>
        /// Works like the overload above but is restricted to one LocationID. An ID with no
        /// payments adds nothing and still returns true.
        /// </summary>
        public bool GetLocationPaymentHistory(int iLocationID, ref List<PaymentHistory> listPayments)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("SELECT * FROM PaymentHistory WHERE LocationID = {0} ORDER BY DatePaid DESC", iLocationID);

                DataSet dsPaymentHistory = new DataSet("PaymentHistory");
                SqlDataAdapter daPaymentHistorySQL = null;
                OleDbDataAdapter daPaymentHistory = null;
                MySqlDataAdapter daPaymentHistoryMySQL = null;

                if (bIsSQLServer)
                {
                    daPaymentHistorySQL = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    daPaymentHistorySQL.Fill(dsPaymentHistory, "PaymentHistory");
                }
                else if (bIsMySQL)
                {
                    daPaymentHistoryMySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    daPaymentHistoryMySQL.Fill(dsPaymentHistory, "PaymentHistory");
                }
                else
                {
                    daPaymentHistory = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    daPaymentHistory.Fill(dsPaymentHistory, "PaymentHistory");
                }

                foreach (DataRow dr in dsPaymentHistory.Tables[0].Rows)
                {
                    int iPaymentType = -1;
                    if (dr["PaymentType"] != System.DBNull.Value)
                        iPaymentType = Convert.ToInt32(dr["PaymentType"]);

                    int iCheckNumber = -1;
                    if (dr["CheckNumber"] != System.DBNull.Value)
                        iCheckNumber = Convert.ToInt32(dr["CheckNumber"]);

                    string sReceivedBy = String.Empty;
                    if (dr["ReceivedBy"] != System.DBNull.Value)
                        sReceivedBy = dr["ReceivedBy"].ToString();

                    string sCategory = String.Empty;
                    if (dr["Category"] != System.DBNull.Value)
                        sCategory = dr["Category"].ToString();

                    listPayments.Add(new PaymentHistory(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["LocationID"]), Convert.ToDateTime(dr["DatePaid"]),
                        Convert.ToDouble(dr["Amount"]), dr["Note"].ToString(), iPaymentType, iCheckNumber, sReceivedBy,"",sCategory));
                }
                if (bIsSQLServer)
                {
                    daPaymentHistorySQL.Dispose();
                }
                else if (bIsMySQL)
                {
                    daPaymentHistoryMySQL.Dispose();
                }
                else
                {
                    daPaymentHistory.Dispose();
                }
                dsPaymentHistory.Dispose();
            }

            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
                bRetVal = false;
            }


            return bRetVal;
        }

        /// <summary>
        /// Writes one Audit row through ExecuteSQL, tagged with the module name Subscriptions and
        /// the given user ID. Single quotes in sItem and sDescription are doubled, so can't becomes
        /// can''t and stays inside its SQL string literal. A null sItem or sDescription makes
        /// Replace throw, which is caught and returns false.
        /// </summary>
        public bool InsertAuditRecord(string sItem, string sDescription, int iUserID)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                // TimeStamp is bracketed for SQL Server and OleDb and left bare for MySQL, which
                // does not accept square brackets. MySQL gets the date as yyyy-MM-dd, while the
                // others get ToShortDateString, which follows the current culture. Only the date
                // is written, not the time of day.
                sb.AppendFormat("INSERT INTO Audit ({0}, Item, Description, FSSModule, UserID) VALUES ('{1}', '{2}', '{3}', '{4}', {5})",
                    bIsMySQL? "TimeStamp" : "[TimeStamp]", bIsMySQL ? DateTime.Now.ToString("yyyy-MM-dd") :  DateTime.Now.ToShortDateString(), sItem.Replace("'", "''"), sDescription.Replace("'", "''"),
                    "Subscriptions", iUserID);


                ExecuteSQL(sb.ToString());


            }

            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Acts only in MySQL mode. When the connection is not Open, it calls Open up to three
        /// times (i = 1, 2, 3) and stops as soon as State is Open. The try surrounds the whole
        /// loop, so the first exception from Open ends the attempts. That exception is shown in an
        /// error MessageBox and is not thrown.
        /// </summary>
        public void CheckConnection()
        {
            if (bIsMySQL == true)
            {
                if (m_MySQLconn.State != System.Data.ConnectionState.Open)
                {
                    try
                    {
                        for (int i = 1; m_MySQLconn.State != System.Data.ConnectionState.Open && i < 4; i++)
                        {
                            m_MySQLconn.Open();
                        }
                    }
                    catch (System.Exception x)
                    {
                        MessageBox.Show("Could not open database, error: " + x.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Runs one non-query statement on the active connection. Unlike the other methods, it
        /// throws on failure, leaving callers to catch and report the error.
        /// </summary>
        public void ExecuteSQL(string sSQL)
        {
            try
            {
                CheckConnection();
                if (bIsSQLServer)
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.CommandType = CommandType.Text;
                        // SQL Server and OleDb get a 30-second timeout and a single attempt, with
                        // no retry.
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
                            // The first MySQL attempt allows 600 seconds; the retry below allows
                            // 90.
                            command.CommandTimeout = 600;
                            command.CommandText = sSQL;
                            command.Connection = m_MySQLconn;
                            command.ExecuteNonQuery();
                        }
                    }
                    catch (Exception exx)
                    {
                        // Syntax errors are rethrown at once, because running the same text again
                        // would fail the same way. The test matches the server's message text, not
                        // an error code.
                        if (exx.Message.Contains("You have an error in your SQL syntax"))
                        {
                            throw exx;
                        }
                        else
                        {
                            try
                            {
                                // Other errors get one retry, and only when the connection is
                                // closed or fails Ping. If the link is still alive, the original
                                // error is passed up to the caller. Open on a
                                // connection in Broken state can throw, and that exception is
                                // passed up.
                                if (m_MySQLconn.State != ConnectionState.Open || m_MySQLconn.Ping() == false)
                                {
                                    m_MySQLconn.Open();
                                    // A failure on this second run is not retried; its exception,
                                    // not the first one, reaches the caller.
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
                                    throw exx;
                                }
                            }
                            catch (Exception exx2)
                            {
                                throw exx2;
                            }
                        }
                    }
                }
                else
                {
                    // This branch matches the SQL Server one: a text command, a 30-second timeout
                    // and one attempt.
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

            catch (System.Exception e)
            {
                throw e;
            }

        }


    }
}
