/*
 * Loads firefighters, apparatus, invoice line items and roles from the database this class is
 * connected to, and inserts new billing parties. Each read method builds a query string, picks a
 * SQL Server, MySQL or OLE DB adapter from the bIsSQLServer and bIsMySQL flags (SQL Server first,
 * OLE DB when neither flag is set), fills a DataSet, turns each row into an object appended to the
 * caller's list, and then disposes the adapter and DataSet. The public methods catch their own
 * errors, show them in a message box, and report failure through a false return or not at all. The
 * insert path trims its values to fixed widths with LimitText and hands them to
 * ExecuteNonQueryWithValues, which binds them as parameters and opens the connection only for that
 * command when it was closed.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Text;
using System.Collections.Generic;
using System.Data;
using FentaRen;
 
namespace FentaRen.PlugIns.Incentives
{
    public partial class SQL
    {
        #region public functions

        /// <summary>
        /// Appends one Firefighter per joined row to listFFs and returns true, or shows the error
        /// and returns false. The list is not cleared first, so earlier contents stay and rows
        /// added before a failing row remain in it. Unlike GetFirefighters, it also selects
        /// Ranks.DisplayOrder, and its default sort puts station and rank order ahead of names.
        /// </summary>
        public bool GetFirefightersByRank(ref List<Firefighter> listFFs, bool bIncludeInactive, Int32 iPersonnelOrderBy, bool bRandomize, 
            bool bOrderByLengthOfService)
        {
            // Stays true unless the catch block at the end runs.
            bool bReturnValue = true;
            
            try
            {
                // The active filter depends on the engine: SQL Server and MySQL compare IsActive
                // to 1, the OLE DB path compares it to YES. The filter is used only when
                // bIncludeInactive is false.
                string sActiveWhere = string.Empty;
                if (bIsSQLServer || bIsMySQL)
                {
                    sActiveWhere = " WHERE IsActive = 1 ";
                }
                else
                {
                    sActiveWhere = " WHERE IsActive = YES ";
                }

                StringBuilder sbSQLQuery = new StringBuilder();
                // The INNER JOIN drops any firefighter whose FFRankID has no matching Ranks row.
                // The LEFT JOIN keeps firefighters with no Passwords row, and their Password reads
                // as DBNull. Ranks.ID is aliased so the loop can read it as RankID. With
                // bIncludeInactive true, {0} becomes an empty string and the query has no WHERE
                // clause.
                sbSQLQuery.AppendFormat("SELECT Firefighters.*, Ranks.RankName, Ranks.ID AS RankID, Ranks.DisplayOrder, Passwords.Password FROM (Firefighters INNER JOIN Ranks ON Firefighters.FFRankID = Ranks.ID) LEFT JOIN Passwords ON Firefighters.FirefighterID = Passwords.FirefighterID {0}",
                    bIncludeInactive ? "" : sActiveWhere);

                // Sort precedence: bRandomize wins over bOrderByLengthOfService, and both override
                // iPersonnelOrderBy. Every branch appends exactly one ORDER BY after the optional
                // WHERE.
                if (bRandomize)
                {
                    sbSQLQuery.AppendFormat("{0}", " ORDER BY IsActive, SSN");
                }
                else if (bOrderByLengthOfService)
                {
                    sbSQLQuery.Append(" ORDER BY IsActive, InService");
                }
                else
                {
                    // An iPersonnelOrderBy of 0 sorts by activity, station, rank display order and
                    // then name. Any other value, for example 1 or -1, sorts only by rank display
                    // order and then FFID.
                    sbSQLQuery.AppendFormat("{0}", 
                        iPersonnelOrderBy == 0 ? " ORDER BY IsActive, StationAssignment, Ranks.DisplayOrder, LastName, FirstName" :
                            " ORDER BY Ranks.DisplayOrder, FFID");
                }
                // Fill creates a single table here, which is why the loop can read it as
                // Tables[0].
                DataSet Firefighters_ds = new DataSet("Firefighters");

                // Only one of these three adapters is ever assigned; the other two stay null.
                SqlDataAdapter dbFirefightersSQLServerAdapter = null;
                OleDbDataAdapter dbFirefightersAdapter = null;
                MySqlDataAdapter dbFirefightersMySqlServerAdapter = null;

                // The adapter is chosen with SQL Server ahead of MySQL ahead of OLE DB. The
                // dispose block after the loop repeats the same flag test to reach the one
                // non-null adapter, so both chains must keep this order.
                if (bIsSQLServer)
                {
                    dbFirefightersSQLServerAdapter = new SqlDataAdapter(sbSQLQuery.ToString(), m_dbSQLconn);
                    dbFirefightersSQLServerAdapter.Fill(Firefighters_ds, "Firefighters");
                }
                else if (bIsMySQL)
                {
                    dbFirefightersMySqlServerAdapter = new MySqlDataAdapter(sbSQLQuery.ToString(), m_MySQLconn);
                    dbFirefightersMySqlServerAdapter.Fill(Firefighters_ds, "Firefighters");
                }
                else
                {
                    dbFirefightersAdapter = new OleDbDataAdapter(sbSQLQuery.ToString(), m_dbconn);
                    dbFirefightersAdapter.Fill(Firefighters_ds, "Firefighters");
                }
 
                // Columns read without a DBNull check, such as FireFighterID, RankID and IsActive,
                // throw on a null value. That aborts the whole load through the outer catch, after
                // the earlier rows have already been appended.
                foreach (DataRow dataRow in Firefighters_ds.Tables[0].Rows)
                {
                    // Null date columns are represented by DateTime.MinValue, not by a nullable
                    // value.
                    DateTime dtDOB = DateTime.MinValue;
                    DateTime dtInService = DateTime.MinValue;
                    DateTime dtDLExp = DateTime.MinValue;
                    DateTime dtInActive = DateTime.MinValue;

                    // FireFighterID is converted with no null guard, so every row must carry one.
                    Int32 iFireFighterID = Convert.ToInt32(dataRow["FireFighterID"]);
                    // ToString on a DBNull value yields an empty string, so these text columns
                    // need no null check. They are trimmed of surrounding spaces.
                    string sFFID = dataRow["FFID"].ToString().Trim();
                    string sFirstName = dataRow["FirstName"].ToString().Trim();
                    string sLastName = dataRow["LastName"].ToString().Trim();
                    string sMI = dataRow["MI"].ToString().Trim();
                    // RankID is the aliased Ranks.ID from the join, so it always matches
                    // sFFRankName from the same Ranks row.
                    Int32 iFFRank = Convert.ToInt32(dataRow["RankID"]);
                    string sFFRankName = dataRow["RankName"].ToString().Trim();
                    string sFFEmail = dataRow["FFEmail"].ToString().Trim();
                    // IsActive has no null guard, and Convert.ToBoolean throws on DBNull.
                    bool bIsActive = Convert.ToBoolean(dataRow["IsActive"]);
                    // Because of the LEFT JOIN, Password is an empty string for firefighters with
                    // no Passwords row.
                    string sPassword = dataRow["Password"].ToString().Trim();
                    string sAddress = dataRow["Address"].ToString().Trim();
                    string sCity = dataRow["City"].ToString().Trim();
                    string sState = dataRow["State"].ToString().Trim();
                    string sZip = dataRow["Zip"].ToString().Trim();
                    // This method reads no picture column, so every Firefighter it builds gets an
                    // empty picture string.
                    string sPicture = string.Empty;
                    // Each nullable column is tested against DBNull before conversion, because the
                    // Convert methods throw on DBNull instead of returning a default.
                    if (!dataRow["DOB"].Equals(DBNull.Value))
                    {
                        dtDOB = Convert.ToDateTime(dataRow["DOB"]);
                    }

                    if (!dataRow["InService"].Equals(DBNull.Value))
                    {
                        dtInService = Convert.ToDateTime(dataRow["InService"]);
                    }
                    if (!dataRow["DLExpDate"].Equals(DBNull.Value))
                    {
                        dtDLExp = Convert.ToDateTime(dataRow["DLExpDate"]);
                    }
                    if (!dataRow["InActiveDate"].Equals(DBNull.Value))
                    {
                        dtInActive = Convert.ToDateTime(dataRow["InActiveDate"]);
                    }
                    string sPhone1 = dataRow["Phone1"].ToString().Trim();
                    string sPhone2 = dataRow["Phone2"].ToString().Trim();
                    // -1 stands for a firefighter whose StationAssignment is null.
                    Int32 iStationAssignment = -1;
                    if (!dataRow["StationAssignment"].Equals(DBNull.Value))
                    {
                        iStationAssignment = Convert.ToInt32(dataRow["StationAssignment"]);
                    }
                    // Suffix and the optional text columns below are kept untrimmed, unlike the
                    // core text fields above.
                    string strSuffix = string.Empty;
                    if (!dataRow["Suffix"].Equals(DBNull.Value))
                    {
                        strSuffix = dataRow["Suffix"].ToString();
                    }
                    // A null HourlyRate becomes 0.
                    double fHourlyRate = 0;
                    if (!dataRow["HourlyRate"].Equals(DBNull.Value))
                    {
                        fHourlyRate = Convert.ToDouble(dataRow["HourlyRate"]);
                    }
                    string strDLNumber = string.Empty;
                    // Each optional column has its own try. DataRow's indexer throws when a column
                    // is absent from the result, and a value that fails conversion also throws.
                    // Either way only that one field keeps its default, and the row is still
                    // loaded.
                    try	// New fields may not exist in database
                    {
                        if (!dataRow["DLNumber"].Equals(DBNull.Value))
                        {
                            strDLNumber = dataRow["DLNumber"].ToString();
                        }
                    }
                    catch (Exception ){}

                    string strFEMAStudentID = string.Empty;
                    try	// New fields may not exist in database
                    {
                        if (!dataRow["FEMAStudentID"].Equals(DBNull.Value))
                        {
                            strFEMAStudentID = dataRow["FEMAStudentID"].ToString();
                        }
                    }
                    catch (Exception ) {}

                    // FFTag defaults to -1 when it is absent, null or not convertible to an
                    // integer.
                    int iFFTag = -1;
                    try	// New fields may not exist in database
                    {
                        if (!dataRow["FFTag"].Equals(DBNull.Value))
                        {
                            iFFTag = Convert.ToInt32( dataRow["FFTag"]);
                        }
                    }
                    catch (Exception ) {}

                    // RateType and TrainingRateType default to 0, whereas the tag, marital status
                    // and rounding fields default to -1.
                    int iRateType = 0;
                    try	// New fields may not exist in database
                    {
                        if (!dataRow["RateType"].Equals(DBNull.Value))
                        {
                            iRateType = Convert.ToInt32(dataRow["RateType"]);
                        }
                    }
                    catch (Exception ) {}

                    double fTrainingHourlyRate = 0;
                    try	// New fields may not exist in database
                    {
                        if (!dataRow["TrainingHourlyRate"].Equals(DBNull.Value))
                        {
                            fTrainingHourlyRate = Convert.ToDouble(dataRow["TrainingHourlyRate"]);
                        }
                    }
                    catch (Exception) {}

                    int iTrainingRateType = 0;
                    try	// New fields may not exist in database
                    {
                        if (!dataRow["TrainingRateType"].Equals(DBNull.Value))
                        {
                            iTrainingRateType = Convert.ToInt32(dataRow["TrainingRateType"]);
                        }
                    }
                    catch (Exception ) {}

                    string strAddress2 = string.Empty;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["Address2"].Equals(DBNull.Value))
                        {
                            strAddress2 = dataRow["Address2"].ToString();
                        }
                    }
                    catch (Exception ) {}

                    // MaritalStatus defaults to -1 when the column is missing or null.
                    int iMaritalStatus = -1;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["MaritalStatus"].Equals(DBNull.Value))
                        {
                            iMaritalStatus = Convert.ToInt32(dataRow["MaritalStatus"]);
                        }
                    }
                    catch (Exception ) {}

                    string strPager = string.Empty;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["Pager"].Equals(DBNull.Value))
                        {
                            strPager = dataRow["Pager"].ToString();
                        }
                    }
                    catch (Exception ) {}

                    // CallRateRound and TrainingRateRound both default to -1 when missing or null.
                    int iCallRateRound = -1;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["CallRateRound"].Equals(DBNull.Value))
                        {
                            iCallRateRound = Convert.ToInt32(dataRow["CallRateRound"]);
                        }
                    }
                    catch (Exception ) {}

                    int iTrainingRateRound = -1;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["TrainingRateRound"].Equals(DBNull.Value))
                        {
                            iTrainingRateRound = Convert.ToInt32(dataRow["TrainingRateRound"]);
                        }
                    }
                    catch (Exception ) {}

                    // The Email2 column feeds the alternate email passed to the constructor.
                    string strAlternateEmail = string.Empty;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["Email2"].Equals(DBNull.Value))
                        {
                            strAlternateEmail = dataRow["Email2"].ToString();
                        }
                    }
                    catch (Exception ) {}

                    string strRadioID = string.Empty;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["RadioID"].Equals(DBNull.Value))
                        {
                            strRadioID = dataRow["RadioID"].ToString();
                        }
                    }
                    catch (Exception ) { }

                    // The Carrier column feeds the text carrier value, which is the last
                    // constructor argument.
                    string strTextCarrier = string.Empty;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["Carrier"].Equals(DBNull.Value))
                        {
                            strTextCarrier = dataRow["Carrier"].ToString();
                        }
                    }
                    catch (Exception ) { }

                    // The arguments are positional and must match the Firefighter constructor's
                    // order exactly. strRadioID goes third, and strAlternateEmail follows the
                    // primary email, which is not the order in which the values were read.
                    Firefighter tempFirefighter = new Firefighter(iFireFighterID, sFFID, strRadioID, sFirstName, 
                        sLastName, sMI, sFFEmail, 
                        strAlternateEmail, iFFRank, sFFRankName, bIsActive, sPassword, sAddress, sCity, sState, sZip, sPicture, 
                        dtDOB, dtInService, sPhone1, sPhone2, iStationAssignment, strSuffix, fHourlyRate, strDLNumber, strFEMAStudentID, 
                        dtDLExp, iFFTag, iRateType, fTrainingHourlyRate, iTrainingRateType, strAddress2, iMaritalStatus, strPager, 
                        iCallRateRound, iTrainingRateRound, dtInActive, strTextCarrier);

                    // Save the information
                    listFFs.Add(tempFirefighter);
                }

                // Reached only when nothing above threw. The same flag order as the creation block
                // picks the adapter that is non-null.
                if (bIsSQLServer)
                {
                    dbFirefightersSQLServerAdapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    dbFirefightersMySqlServerAdapter.Dispose();
                }
                else
                {
                    dbFirefightersAdapter.Dispose();
                }
                // Disposing the DataSet releases the filled table; the Firefighter objects already
                // built do not depend on it.
                Firefighters_ds.Dispose();
            }
            catch (Exception objException)
            {
                // Any failure, including a null listFFs or a query error, is shown to the user
                // here and turned into a false return, so the caller never sees the exception.
                MessageBox.Show(objException.Message);
                bReturnValue = false;
            }
            return bReturnValue;
        }

        /// <summary>
        /// Uses the same row-to-Firefighter mapping as GetFirefightersByRank but does not select
        /// Ranks.DisplayOrder. Its default sorts are by name or FFID alone, not by station and
        /// rank. Returns false after showing the error if anything throws, and leaves earlier
        /// appended rows in listFFs.
        /// </summary>
        public bool GetFirefighters(ref List<Firefighter> listFFs, bool bIncludeInactive, Int32 iPersonnelOrderBy, bool bRandomize, 
            bool bOrderByLengthOfService)
        {
            bool bReturnValue = true;
            
            try
            {
                // The same engine-specific active filter as in GetFirefightersByRank: 1 for SQL
                // Server and MySQL, YES for OLE DB.
                string sActiveWhere = string.Empty;
                if (bIsSQLServer || bIsMySQL)
                {
                    sActiveWhere = " WHERE IsActive = 1 ";
                }
                else
                {
                    sActiveWhere = " WHERE IsActive = YES ";
                }

                StringBuilder sbSQLQuery = new StringBuilder();
                // The join rules match the rank variant: firefighters without a matching rank are
                // dropped, and those without a password are kept with an empty Password.
                sbSQLQuery.AppendFormat("SELECT Firefighters.*, Ranks.RankName, Ranks.ID AS RankID, Passwords.Password FROM (Firefighters INNER JOIN Ranks ON Firefighters.FFRankID = Ranks.ID) LEFT JOIN Passwords ON Firefighters.FirefighterID = Passwords.FirefighterID {0}",
                    bIncludeInactive ? "" : sActiveWhere);

                // bRandomize takes precedence, then bOrderByLengthOfService, then
                // iPersonnelOrderBy.
                if (bRandomize)
                {
                    sbSQLQuery.AppendFormat("{0}", " ORDER BY IsActive, SSN");
                }
                else if (bOrderByLengthOfService)
                {
                    sbSQLQuery.Append(" ORDER BY IsActive, InService");
                }
                else
                {
                    // An iPersonnelOrderBy of 0 sorts by LastName then FirstName; any other value
                    // sorts by FFID. Unlike the rank variant, neither key starts with IsActive, so
                    // when inactive rows are included they are mixed in with active ones.
                    sbSQLQuery.AppendFormat("{0}", 
                        iPersonnelOrderBy == 0 ? " ORDER BY LastName, FirstName" :
                            " ORDER BY FFID");
                }
                // Fill creates one table, read back below as Tables[0].
                DataSet Firefighters_ds = new DataSet("Firefighters");

                SqlDataAdapter dbFirefightersSQLServerAdapter = null;
                OleDbDataAdapter dbFirefightersAdapter = null;
                MySqlDataAdapter dbFirefightersMySqlServerAdapter = null;

                // SQL Server takes precedence over MySQL; OLE DB is used when neither flag is set.
                // The dispose block below depends on the same order.
                if (bIsSQLServer)
                {
                    dbFirefightersSQLServerAdapter = new SqlDataAdapter(sbSQLQuery.ToString(), m_dbSQLconn);
                    dbFirefightersSQLServerAdapter.Fill(Firefighters_ds, "Firefighters");
                }
                else if (bIsMySQL)
                {
                    dbFirefightersMySqlServerAdapter = new MySqlDataAdapter(sbSQLQuery.ToString(), m_MySQLconn);
                    dbFirefightersMySqlServerAdapter.Fill(Firefighters_ds, "Firefighters");
                }
                else
                {
                    dbFirefightersAdapter = new OleDbDataAdapter(sbSQLQuery.ToString(), m_dbconn);
                    dbFirefightersAdapter.Fill(Firefighters_ds, "Firefighters");
                }
 
                // This mapping mirrors the one in GetFirefightersByRank field for field, with the
                // same defaults, so a change to one usually has to be made in both.
                foreach (DataRow dataRow in Firefighters_ds.Tables[0].Rows)
                {
                    DateTime dtDOB = DateTime.MinValue;
                    DateTime dtInService = DateTime.MinValue;
                    DateTime dtDLExp = DateTime.MinValue;
                    DateTime dtInActive = DateTime.MinValue;

                    // FireFighterID, RankID and IsActive are converted without null checks and
                    // throw on DBNull, which ends the load.
                    Int32 iFireFighterID = Convert.ToInt32(dataRow["FireFighterID"]);
                    string sFFID = dataRow["FFID"].ToString().Trim();
                    string sFirstName = dataRow["FirstName"].ToString().Trim();
                    string sLastName = dataRow["LastName"].ToString().Trim();
                    string sMI = dataRow["MI"].ToString().Trim();
                    Int32 iFFRank = Convert.ToInt32(dataRow["RankID"]);
                    string sFFRankName = dataRow["RankName"].ToString().Trim();
                    string sFFEmail = dataRow["FFEmail"].ToString().Trim();
                    bool bIsActive = Convert.ToBoolean(dataRow["IsActive"]);
                    // Password is empty when the LEFT JOIN found no Passwords row.
                    string sPassword = dataRow["Password"].ToString().Trim();
                    string sAddress = dataRow["Address"].ToString().Trim();
                    string sCity = dataRow["City"].ToString().Trim();
                    string sState = dataRow["State"].ToString().Trim();
                    string sZip = dataRow["Zip"].ToString().Trim();
                    string sPicture = string.Empty;
                    if (!dataRow["DOB"].Equals(DBNull.Value))
                    {
                        dtDOB = Convert.ToDateTime(dataRow["DOB"]);
                    }

                    if (!dataRow["InService"].Equals(DBNull.Value))
                    {
                        dtInService = Convert.ToDateTime(dataRow["InService"]);
                    }
                    if (!dataRow["DLExpDate"].Equals(DBNull.Value))
                    {
                        dtDLExp = Convert.ToDateTime(dataRow["DLExpDate"]);
                    }
                    if (!dataRow["InActiveDate"].Equals(DBNull.Value))
                    {
                        dtInActive = Convert.ToDateTime(dataRow["InActiveDate"]);
                    }
                    string sPhone1 = dataRow["Phone1"].ToString().Trim();
                    string sPhone2 = dataRow["Phone2"].ToString().Trim();
                    // -1 means the firefighter has no station assignment.
                    Int32 iStationAssignment = -1;
                    if (!dataRow["StationAssignment"].Equals(DBNull.Value))
                    {
                        iStationAssignment = Convert.ToInt32(dataRow["StationAssignment"]);
                    }
                    string strSuffix = string.Empty;
                    if (!dataRow["Suffix"].Equals(DBNull.Value))
                    {
                        strSuffix = dataRow["Suffix"].ToString();
                    }
                    double fHourlyRate = 0;
                    if (!dataRow["HourlyRate"].Equals(DBNull.Value))
                    {
                        fHourlyRate = Convert.ToDouble(dataRow["HourlyRate"]);
                    }
                    string strDLNumber = string.Empty;
                    // A missing column or a failed conversion only leaves this field at its
                    // default; the row is still added.
                    try	// New fields may not exist in database
                    {
                        if (!dataRow["DLNumber"].Equals(DBNull.Value))
                        {
                            strDLNumber = dataRow["DLNumber"].ToString();
                        }
                    }
                    catch (Exception ){}

                    string strFEMAStudentID = string.Empty;
                    try	// New fields may not exist in database
                    {
                        if (!dataRow["FEMAStudentID"].Equals(DBNull.Value))
                        {
                            strFEMAStudentID = dataRow["FEMAStudentID"].ToString();
                        }
                    }
                    catch (Exception ) {}

                    // -1 is the default tag when the column is absent or null.
                    int iFFTag = -1;
                    try	// New fields may not exist in database
                    {
                        if (!dataRow["FFTag"].Equals(DBNull.Value))
                        {
                            iFFTag = Convert.ToInt32( dataRow["FFTag"]);
                        }
                    }
                    catch (Exception ) {}

                    int iRateType = 0;
                    try	// New fields may not exist in database
                    {
                        if (!dataRow["RateType"].Equals(DBNull.Value))
                        {
                            iRateType = Convert.ToInt32(dataRow["RateType"]);
                        }
                    }
                    catch (Exception ) {}

                    double fTrainingHourlyRate = 0;
                    try	// New fields may not exist in database
                    {
                        if (!dataRow["TrainingHourlyRate"].Equals(DBNull.Value))
                        {
                            fTrainingHourlyRate = Convert.ToDouble(dataRow["TrainingHourlyRate"]);
                        }
                    }
                    catch (Exception) {}

                    int iTrainingRateType = 0;
                    try	// New fields may not exist in database
                    {
                        if (!dataRow["TrainingRateType"].Equals(DBNull.Value))
                        {
                            iTrainingRateType = Convert.ToInt32(dataRow["TrainingRateType"]);
                        }
                    }
                    catch (Exception ) {}

                    string strAddress2 = string.Empty;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["Address2"].Equals(DBNull.Value))
                        {
                            strAddress2 = dataRow["Address2"].ToString();
                        }
                    }
                    catch (Exception ) {}

                    int iMaritalStatus = -1;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["MaritalStatus"].Equals(DBNull.Value))
                        {
                            iMaritalStatus = Convert.ToInt32(dataRow["MaritalStatus"]);
                        }
                    }
                    catch (Exception ) {}

                    string strPager = string.Empty;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["Pager"].Equals(DBNull.Value))
                        {
                            strPager = dataRow["Pager"].ToString();
                        }
                    }
                    catch (Exception ) {}

                    // The rounding settings default to -1 when the column is absent or null.
                    int iCallRateRound = -1;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["CallRateRound"].Equals(DBNull.Value))
                        {
                            iCallRateRound = Convert.ToInt32(dataRow["CallRateRound"]);
                        }
                    }
                    catch (Exception ) {}

                    int iTrainingRateRound = -1;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["TrainingRateRound"].Equals(DBNull.Value))
                        {
                            iTrainingRateRound = Convert.ToInt32(dataRow["TrainingRateRound"]);
                        }
                    }
                    catch (Exception ) {}

                    string strAlternateEmail = string.Empty;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["Email2"].Equals(DBNull.Value))
                        {
                            strAlternateEmail = dataRow["Email2"].ToString();
                        }
                    }
                    catch (Exception ) {}

                    string strRadioID = string.Empty;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["RadioID"].Equals(DBNull.Value))
                        {
                            strRadioID = dataRow["RadioID"].ToString();
                        }
                    }
                    catch (Exception ) { }

                    string strTextCarrier = string.Empty;
                    try	// New field may not exist in database
                    {
                        if (!dataRow["Carrier"].Equals(DBNull.Value))
                        {
                            strTextCarrier = dataRow["Carrier"].ToString();
                        }
                    }
                    catch (Exception) { }

                    // The constructor arguments are positional, in the same order as in
                    // GetFirefightersByRank.
                    Firefighter tempFirefighter =
                        new Firefighter(iFireFighterID, sFFID, strRadioID, sFirstName, sLastName, sMI, sFFEmail, strAlternateEmail, iFFRank, 
                        sFFRankName, bIsActive, sPassword, sAddress, sCity, sState, sZip, sPicture, dtDOB, dtInService, sPhone1, sPhone2, 
                        iStationAssignment, strSuffix, fHourlyRate, strDLNumber, strFEMAStudentID, dtDLExp, iFFTag, iRateType, fTrainingHourlyRate, 
                        iTrainingRateType, strAddress2, iMaritalStatus, strPager, 
                        iCallRateRound, iTrainingRateRound, dtInActive, strTextCarrier);

                    // Save the information
                    listFFs.Add(tempFirefighter);
                }

                // Only the adapter created by the matching branch above is non-null, and this
                // block is skipped if an exception occurred.
                if (bIsSQLServer)
                {
                    dbFirefightersSQLServerAdapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    dbFirefightersMySqlServerAdapter.Dispose();
                }
                else
                {
                    dbFirefightersAdapter.Dispose();
                }
                Firefighters_ds.Dispose();
            }
            catch (Exception objException)
            {
                // The error is shown and reported as false instead of being thrown.
                MessageBox.Show(objException.Message);
                bReturnValue = false;
            }
            return bReturnValue;
        }

        /// <summary>
        /// Appends apparatus sorted by station and then name. When bForCalls is true, apparatus
        /// flagged DoesNotGoOnCalls are skipped; otherwise every row is kept. Out-of-service
        /// apparatus are included in both cases. Returns false after showing the error if anything
        /// throws.
        /// </summary>
        public bool GetApparatusData(ref List<Apparatus> listApparatus, bool bForCalls)
        {
            bool bReturnValue = true;
            try
            {
 
                StringBuilder sbSQLQuery = new StringBuilder();
                // The SQL has no filter. The bForCalls filtering happens in the loop, so every row
                // is fetched.
                sbSQLQuery.Append("SELECT * FROM Apparatus ORDER BY StationAssignment, Apparatus_Name");
                DataSet Apparatus_ds = new DataSet("Apparatus");

                SqlDataAdapter dbApparatusSQLServerAdapter = null;
                OleDbDataAdapter dbApparatusAdapter = null;
                MySqlDataAdapter dbApparatusMySqlServerAdapter = null;

                // The engine choice has the same precedence as in the firefighter loaders.
                if (bIsSQLServer)
                {
                    dbApparatusSQLServerAdapter = new SqlDataAdapter(sbSQLQuery.ToString(), m_dbSQLconn);
                    dbApparatusSQLServerAdapter.Fill(Apparatus_ds, "Apparatus");
                }
                else if (bIsMySQL)
                {
                    dbApparatusMySqlServerAdapter = new MySqlDataAdapter(sbSQLQuery.ToString(), m_MySQLconn);
                    dbApparatusMySqlServerAdapter.Fill(Apparatus_ds, "Apparatus");
                }
                else
                {
                    dbApparatusAdapter = new OleDbDataAdapter(sbSQLQuery.ToString(), m_dbconn);
                    dbApparatusAdapter.Fill(Apparatus_ds, "Apparatus");
                }
 
                foreach (DataRow dataRow in Apparatus_ds.Tables[0].Rows)
                {
                    // Null InService becomes DateTime.MinValue, and null station and replacement
                    // year become -1.
                    DateTime dtInService = DateTime.MinValue;
                    if (!dataRow["InService"].Equals(DBNull.Value))
                    {
                        dtInService = Convert.ToDateTime(dataRow["InService"]);
                    }
                    int iStationAssignment = -1;
                    if (!dataRow["StationAssignment"].Equals(DBNull.Value))
                    {
                        iStationAssignment = Convert.ToInt32(dataRow["StationAssignment"]);
                    }
                    int iReplacementYear = -1;
                    if (!dataRow["ReplacementYear"].Equals(DBNull.Value))
                    {
                        iReplacementYear = Convert.ToInt32(dataRow["ReplacementYear"]);
                    }
                    // Each check-list flag column defaults to false when it is null.
                    bool bIsTruckCheck = false;
                    if (!dataRow["IsTruckCheck"].Equals(DBNull.Value))
                    {
                        bIsTruckCheck = Convert.ToBoolean(dataRow["IsTruckCheck"]);
                    }
                    bool bFuelLevel = false;
                    if (!dataRow["FuelLevel"].Equals(DBNull.Value))
                    {
                        bFuelLevel = Convert.ToBoolean(dataRow["FuelLevel"]);
                    }
                    bool bMileage = false;
                    if (!dataRow["Mileage"].Equals(DBNull.Value))
                    {
                        bMileage = Convert.ToBoolean(dataRow["Mileage"]);
                    }
                    bool bPumpHours = false;
                    if (!dataRow["PumpHours"].Equals(DBNull.Value))
                    {
                        bPumpHours = Convert.ToBoolean(dataRow["PumpHours"]);
                    }
                    bool bEngineHours = false;
                    if (!dataRow["EngineHours"].Equals(DBNull.Value))
                    {
                        bEngineHours = Convert.ToBoolean(dataRow["EngineHours"]);
                    }
                    bool bServiceDue = false;
                    if (!dataRow["ServiceDue"].Equals(DBNull.Value))
                    {
                        bServiceDue = Convert.ToBoolean(dataRow["ServiceDue"]);
                    }
                    bool bO2Level = false;
                    if (!dataRow["O2Level"].Equals(DBNull.Value))
                    {
                        bO2Level = Convert.ToBoolean(dataRow["O2Level"]);
                    }

                    // A null ApparatusUse becomes 0.
                    int iApptUse = 0;
                    if (!dataRow["ApparatusUse"].Equals(DBNull.Value))
                    {
                        iApptUse = Convert.ToInt32(dataRow["ApparatusUse"]);
                    }

                    bool bDoesNotGoOnCalls = false;
                    if (!dataRow["DoesNotGoOnCalls"].Equals(DBNull.Value))
                    {
                        bDoesNotGoOnCalls = Convert.ToBoolean(dataRow["DoesNotGoOnCalls"]);
                    }

                    bool bOutOfService = false;
                    if (!dataRow["OutOfService"].Equals(DBNull.Value))
                    {
                        bOutOfService = Convert.ToBoolean(dataRow["OutOfService"]);
                    }

                    // Equivalent to "not bForCalls, or not bDoesNotGoOnCalls". For example, with
                    // bForCalls true and DoesNotGoOnCalls true the row is skipped; with bForCalls
                    // false it is added whatever the flag says.
                    if ((bForCalls && !bDoesNotGoOnCalls) || !bForCalls)
                    {
                        // Apparatus_id throws on null. The Apparatus_Name, Description,
                        // ApparatusCheckTitle and NFIRSID text columns become empty strings when
                        // null.
                        Apparatus tempApparatus =
                            new Apparatus(Convert.ToInt32(dataRow["Apparatus_id"]),
                            dataRow["Apparatus_Name"].ToString(), 
                            dataRow["Description"].ToString(), bIsTruckCheck, bFuelLevel,
                            bMileage, bPumpHours, bEngineHours, bServiceDue,
                            bO2Level, dtInService, dataRow["ApparatusCheckTitle"].ToString(),
                            dataRow["NFIRSID"].ToString(), iStationAssignment, iReplacementYear,
                            iApptUse, bDoesNotGoOnCalls, bOutOfService);
                        // ApparatusNFIRSType is assigned after construction, and a null value
                        // becomes an empty string.
                        tempApparatus.sApparatusNFIRSType = dataRow["ApparatusNFIRSType"].ToString();
                        // The invoice rates are assigned only when present. A null FlatRate or
                        // PerHourRate leaves whatever value the Apparatus object was constructed
                        // with.
                        if (!dataRow["FlatRate"].Equals(DBNull.Value))
                        {
                            tempApparatus.dInvoiceFlatRate = Convert.ToDouble(dataRow["FlatRate"]);
                        }
                        if (!dataRow["PerHourRate"].Equals(DBNull.Value))
                        {
                            tempApparatus.dInvoicePerHourRate = Convert.ToDouble(dataRow["PerHourRate"]);
                        }
 
                        listApparatus.Add(tempApparatus);
                    }
                }

                // Reached only on success; it releases the one adapter that was created.
                if (bIsSQLServer)
                {
                    dbApparatusSQLServerAdapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    dbApparatusMySqlServerAdapter.Dispose();
                }
                else
                {
                    dbApparatusAdapter.Dispose();
                }
                Apparatus_ds.Dispose();
            }
            catch (Exception objException)
            {
                // Errors are shown and reported as false; listApparatus keeps any items appended
                // before the failure.
                MessageBox.Show(objException.Message);
                bReturnValue = false;
            }
            return bReturnValue;
        }

        /// <summary>
        /// Appends the invoice line items recorded for one call, ordered by InvoiceLineItemID.
        /// Returns false after showing the error if anything throws.
        /// </summary>
        public bool GetInvoiceLineItemsForCall(ref List<InvoiceLineItemForCall> listInvoiceLineItems, int iCallID)
        {
            bool bReturnValue = true;
            try
            {
                StringBuilder sbSQLQuery = new StringBuilder();
                // iCallID is formatted inline into the query text; for example, 42 yields "WHERE
                // CallID = 42 ORDER BY InvoiceLineItemID". A call with no items leaves the list
                // unchanged and still returns true.
                sbSQLQuery.AppendFormat("SELECT * FROM CallInvoiceLineItems WHERE CallID = {0} ORDER BY InvoiceLineItemID", iCallID);
                DataSet CallInvoiceLineItems_ds = new DataSet("CallInvoiceLineItems");

                SqlDataAdapter dbInvoiceLineItemsSQLServerAdapter = null;
                OleDbDataAdapter dbInvoiceLineItemsAdapter = null;
                MySqlDataAdapter dbInvoiceLineItemsMySqlServerAdapter = null;

                // Same engine precedence as the other loaders: SQL Server, then MySQL, then OLE
                // DB.
                if (bIsSQLServer)
                {
                    dbInvoiceLineItemsSQLServerAdapter = new SqlDataAdapter(sbSQLQuery.ToString(), m_dbSQLconn);
                    dbInvoiceLineItemsSQLServerAdapter.Fill(CallInvoiceLineItems_ds, "CallInvoiceLineItems");
                }
                else if (bIsMySQL)
                {
                    dbInvoiceLineItemsMySqlServerAdapter = new MySqlDataAdapter(sbSQLQuery.ToString(), m_MySQLconn);
                    dbInvoiceLineItemsMySqlServerAdapter.Fill(CallInvoiceLineItems_ds, "CallInvoiceLineItems");
                }
                else
                {
                    dbInvoiceLineItemsAdapter = new OleDbDataAdapter(sbSQLQuery.ToString(), m_dbconn);
                    dbInvoiceLineItemsAdapter.Fill(CallInvoiceLineItems_ds, "CallInvoiceLineItems");
                }
 
                // All four columns are converted to Int32 without null checks, so a null in any of
                // them aborts the load through the catch below.
                foreach (DataRow dataRow in CallInvoiceLineItems_ds.Tables[0].Rows)
                {
                    InvoiceLineItemForCall tempInvoiceLineItem =
                        new InvoiceLineItemForCall(Convert.ToInt32(dataRow["ID"]), Convert.ToInt32(dataRow["CallID"]), Convert.ToInt32(dataRow["InvoiceLineItemID"]), Convert.ToInt32(dataRow["InvoiceItemQuantity"]));

                    // Save the information
                    listInvoiceLineItems.Add(tempInvoiceLineItem);
                }

                // Disposes only the adapter that the matching branch created.
                if (bIsSQLServer)
                {
                    dbInvoiceLineItemsSQLServerAdapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    dbInvoiceLineItemsMySqlServerAdapter.Dispose();
                }
                else
                {
                    dbInvoiceLineItemsAdapter.Dispose();
                }
                CallInvoiceLineItems_ds.Dispose();
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bReturnValue = false;
            }
            return bReturnValue;
        }

        /// <summary>
        /// Appends the whole invoice line item catalogue, sorted by description. Returns false
        /// after showing the error if anything throws.
        /// </summary>
        public bool GetInvoiceLineItems(ref List<InvoiceLineItem> listInvoiceLineItems)
        {
            bool bReturnValue = true;
            try
            {
                StringBuilder sbSQLQuery = new StringBuilder();
                // The format string has no placeholders, so the empty argument array leaves the
                // text unchanged. Any literal brace added to this query would have to be doubled.
                sbSQLQuery.AppendFormat("SELECT * FROM InvoiceLineItems ORDER BY Description", new Object[]{});
                DataSet InvoiceLineItems_ds = new DataSet("InvoiceLineItems");

                SqlDataAdapter dbInvoiceLineItemsSQLServerAdapter = null;
                OleDbDataAdapter dbInvoiceLineItemsAdapter = null;
                MySqlDataAdapter dbInvoiceLineItemsMySqlServerAdapter = null;

                if (bIsSQLServer)
                {
                    dbInvoiceLineItemsSQLServerAdapter = new SqlDataAdapter(sbSQLQuery.ToString(), m_dbSQLconn);
                    dbInvoiceLineItemsSQLServerAdapter.Fill(InvoiceLineItems_ds, "InvoiceLineItems");
                }
                else if (bIsMySQL)
                {
                    dbInvoiceLineItemsMySqlServerAdapter = new MySqlDataAdapter(sbSQLQuery.ToString(), m_MySQLconn);
                    dbInvoiceLineItemsMySqlServerAdapter.Fill(InvoiceLineItems_ds, "InvoiceLineItems");
                }
                else
                {
                    dbInvoiceLineItemsAdapter = new OleDbDataAdapter(sbSQLQuery.ToString(), m_dbconn);
                    dbInvoiceLineItemsAdapter.Fill(InvoiceLineItems_ds, "InvoiceLineItems");
                }
 
                // Description becomes an empty string when null, but a null ID or LineItemAmount
                // throws and ends the load.
                foreach (DataRow dataRow in InvoiceLineItems_ds.Tables[0].Rows)
                {
                    InvoiceLineItem tempInvoiceLineItem =
                        new InvoiceLineItem(Convert.ToInt32(dataRow["ID"]), dataRow["Description"].ToString(), Convert.ToDouble(dataRow["LineItemAmount"]));

                    // Save the information
                    listInvoiceLineItems.Add(tempInvoiceLineItem);
                }

                if (bIsSQLServer)
                {
                    dbInvoiceLineItemsSQLServerAdapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    dbInvoiceLineItemsMySqlServerAdapter.Dispose();
                }
                else
                {
                    dbInvoiceLineItemsAdapter.Dispose();
                }
                InvoiceLineItems_ds.Dispose();
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bReturnValue = false;
            }
            return bReturnValue;
        }

        /// <summary>
        /// Appends every role ordered by ID, with only the ID and Role columns selected. Returns
        /// false after showing the error if anything throws.
        /// </summary>
        public bool GetRoles(ref List<Role> listRoles)
        {
            bool bReturnValue = true;
            try
            {
                StringBuilder sbSQLQuery = new StringBuilder();
                // As with GetInvoiceLineItems, the format string has no placeholders, so the empty
                // argument array changes nothing.
                sbSQLQuery.AppendFormat("SELECT ID, Role FROM Roles ORDER BY ID", new Object[]{});
                DataSet Roles_ds = new DataSet("Roles");

                SqlDataAdapter dbRolesSQLServerAdapter = null;
                OleDbDataAdapter dbRolesAdapter = null;
                MySqlDataAdapter dbRolesMySqlServerAdapter = null;

                if (bIsSQLServer)
                {
                    dbRolesSQLServerAdapter = new SqlDataAdapter(sbSQLQuery.ToString(), m_dbSQLconn);
                    dbRolesSQLServerAdapter.Fill(Roles_ds, "Roles");
                }
                else if (bIsMySQL)
                {
                    dbRolesMySqlServerAdapter = new MySqlDataAdapter(sbSQLQuery.ToString(), m_MySQLconn);
                    dbRolesMySqlServerAdapter.Fill(Roles_ds, "Roles");
                }
                else
                {
                    dbRolesAdapter = new OleDbDataAdapter(sbSQLQuery.ToString(), m_dbconn);
                    dbRolesAdapter.Fill(Roles_ds, "Roles");
                }
 
                foreach (DataRow dataRow in Roles_ds.Tables[0].Rows)
                {
                    // Role is filled by assigning its members after default construction, not
                    // through a constructor.
                    Role tempRole = new Role();
                    tempRole.m_iRoleID = Convert.ToInt32(dataRow["ID"]);
                    tempRole.m_sRole = dataRow["Role"].ToString();

                    // Save the information
                    listRoles.Add(tempRole);
                }

                // Disposes only the adapter chosen for the current engine.
                if (bIsSQLServer)
                {
                    dbRolesSQLServerAdapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    dbRolesMySqlServerAdapter.Dispose();
                }
                else
                {
                    dbRolesAdapter.Dispose();
                }
                Roles_ds.Dispose();
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bReturnValue = false;
            }
            return bReturnValue;
        }

        /// <summary>
        /// Inserts one billing party row, first cutting each value to a fixed width. Failures are
        /// shown in a message box, and the method returns nothing, so the caller cannot tell
        /// whether the insert succeeded.
        /// </summary>
        public void SaveNewBillingParty(string sName, string sAddress, string sCity, string sState, string sZip, string sPhone, bool bAustralia)
        {
            try
            {
                // The order of this array must match the column list and the parameter order. The
                // widths are name 128, address 128, city 50, state 2, zip 10 and phone 15; a
                // 60-character city keeps its first 50 characters. When bAustralia is set, the
                // state is first mapped from its three-letter code, so NSW is stored as NS, and an
                // unrecognised value such as "New South Wales" is stored as an empty string.
                string[] saValues = new string[] {
                    LimitText(sName, 128),
                    LimitText(sAddress, 128), 
                    LimitText(sCity, 50), 
                    bAustralia ? LimitText(Convert3LetterTo2LetterAustralianState(sState), 2) : LimitText(sState, 2), 
                    LimitText(sZip, 10), 
                    LimitText(sPhone, 15) };

                // SQL Server and MySQL use the named placeholders @p0 to @p5, which match the
                // names ExecuteNonQueryWithValues gives the parameters.
                if (bIsSQLServer)
                {
                    // The using block disposes the command but not the shared connection, which
                    // ExecuteNonQueryWithValues closes only if it opened it.
                    using (SqlCommand dbCommand = new SqlCommand("INSERT INTO BillingParties (BPName, BPAddress, BPCity, BPState, BPZip, BPPhone) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", m_dbSQLconn))
                    {
                        ExecuteNonQueryWithValues(dbCommand, saValues);
                    }
                }
                else if (bIsMySQL)
                {
                    using (MySqlCommand dbCommand = new MySqlCommand("INSERT INTO BillingParties (BPName, BPAddress, BPCity, BPState, BPZip, BPPhone) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", m_MySQLconn))
                    {
                        ExecuteNonQueryWithValues(dbCommand, saValues);
                    }
                }
                else
                {
                    // The OLE DB text uses positional ? markers, so the values bind by their order
                    // in saValues and the @p names play no part.
                    using (OleDbCommand dbCommand = new OleDbCommand("INSERT INTO BillingParties (BPName, BPAddress, BPCity, BPState, BPZip, BPPhone) VALUES (?, ?, ?, ?, ?, ?)", m_dbconn))
                    {
                        ExecuteNonQueryWithValues(dbCommand, saValues);
                    }
                }
            }
            catch (Exception objException)
            {
                // A null argument makes LimitText throw and lands here. The exception is a null
                // state when bAustralia is set, because the state mapping turns it into an empty
                // string first.
                MessageBox.Show(objException.Message);
            }
        }
        #endregion
        
        #region private functions

        /// <summary>
        /// Maps a stored two-letter Australian state code back to its three-letter form, the
        /// inverse of Convert3LetterTo2LetterAustralianState. For example, QS becomes QLD, while
        /// NT, SA and WA pass through unchanged. Matching is exact and case-sensitive, and any
        /// other input, including null, returns an empty string.
        /// </summary>
        private string Convert2LetterTo3LetterAustralianState(string sTwoLetterState)
        {
            string sReturnValue = string.Empty;
            switch (sTwoLetterState)
            {
                // Each case here must stay the exact inverse of the matching case in
                // Convert3LetterTo2LetterAustralianState for a code to round-trip.
                case "CT":
                    sReturnValue = "ACT";
                    break;
                case "NS":
                    sReturnValue = "NSW";
                    break;
                case "NT":
                    sReturnValue = "NT";
                    break;
                case "QS":
                    sReturnValue = "QLD";
                    break;
                case "SA":
                    sReturnValue = "SA";
                    break;
                case "TS":
                    sReturnValue = "TAS";
                    break;
                case "VC":
                    sReturnValue = "VIC";
                    break;
                case "WA":
                    sReturnValue = "WA";
                    break;
            }
            return sReturnValue;
        }

        /// <summary>
        /// Lets SaveNewBillingParty fit a three-letter state into the two-character column. ACT
        /// becomes CT and TAS becomes TS, while NT, SA and WA are unchanged. Unknown, null or
        /// lower-case input such as "nsw" returns an empty string, which is then stored as the
        /// state.
        /// </summary>
        private string Convert3LetterTo2LetterAustralianState(string sThreeLetterState)
        {
            string sReturnValue = string.Empty;
            switch (sThreeLetterState)
            {
                case "ACT":
                    sReturnValue = "CT";
                    break;
                case "NSW":
                    sReturnValue = "NS";
                    break;
                case "NT":
                    sReturnValue = "NT";
                    break;
                case "QLD":
                    sReturnValue = "QS";
                    break;
                case "SA":
                    sReturnValue = "SA";
                    break;
                case "TAS":
                    sReturnValue = "TS";
                    break;
                case "VIC":
                    sReturnValue = "VC";
                    break;
                case "WA":
                    sReturnValue = "WA";
                    break;
            }
            return sReturnValue;
        }

        /// <summary>
        /// Returns sText cut to at most iLength characters; for example, ("Brisbane", 3) gives
        /// "Bri", and shorter text comes back unchanged. sText must not be null, and iLength must
        /// not be negative, because either makes this line throw.
        /// </summary>
        private string LimitText(string sText, int iLength)
        {
            return sText.Length > iLength ? sText.Substring(0, iLength) : sText;
        }

        /// <summary>
        /// Binds each string as a parameter and runs the command. The connection is opened only if
        /// it was not already open, and in that case it is closed again even when execution throws.
        /// A connection the caller already had open is left open.
        /// </summary>
        private void ExecuteNonQueryWithValues(IDbCommand dbCommand, string[] saValues)
        {
            // For example, six values produce @p0 to @p5 in order. For OLE DB it is the order, not
            // the names, that decides which ? each value fills. Parameters are appended, so the
            // command should arrive without any.
            for (int i = 0; i < saValues.Length; i++)
            {
                IDbDataParameter dbParameter = dbCommand.CreateParameter();
                dbParameter.ParameterName = "@p" + i;
                // Every value is bound as a string.
                dbParameter.Value = saValues[i];
                dbCommand.Parameters.Add(dbParameter);
            }

            // bOpened records whether this call opened the connection, so it closes only what it
            // opened.
            bool bOpened = false;
            if (dbCommand.Connection.State != ConnectionState.Open)
            {
                dbCommand.Connection.Open();
                bOpened = true;
            }
            try
            {
                // If this throws, the finally still closes a connection opened here, and the
                // exception then propagates to the caller's catch.
                dbCommand.ExecuteNonQuery();
            }
            finally
            {
                if (bOpened)
                {
                    dbCommand.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Truncates sText to iLength characters and doubles each single quote so the text can sit
        /// inside a single-quoted SQL literal. Quotes are doubled after truncation, so the result
        /// can be longer than iLength: ("a'bc", 2) gives "a'" and then "a''", three characters. An
        /// empty input returns empty, and a null input throws.
        /// </summary>
        private string GetText(string sText, int iLength)
        {
            string strReturnValue = string.Empty;

            if (sText.Length > 0)
            {
                // Using >= here rather than > gives the same result, since text exactly iLength
                // long is returned whole either way.
                if (sText.Length >= iLength)
                {
                    strReturnValue = sText.Substring(0, iLength);
                }
                else
                {
                    strReturnValue = sText;
                }
            }
            // Escape single quotes by doubling them
            strReturnValue = strReturnValue.Replace("'", "''");
            
            return strReturnValue;
        }
        #endregion
    }
}
