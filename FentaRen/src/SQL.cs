/*
 * Loads firefighter, maintenance-record, schedule, group and backup data from one of three
 * database backends, chosen by the class flags bIsSQLServer and bIsMySQL, with the OLE DB
 * connection m_dbconn used when neither is set. Every method follows the same path: build a SELECT
 * string, create the adapter for the active backend on its matching connection field, fill a
 * DataSet, turn the rows of its first table into objects or a single value, then dispose the
 * adapter and the DataSet. List readers append to a list the caller passes by ref and return a
 * success flag. Scalar readers return 0 or DateTime.MinValue when no row matches. Most methods
 * catch exceptions and show them in a MessageBox, but GetGroupCount and GetLastBackup let them
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using MySql.Data.MySqlClient;

namespace FentaRen
{
    partial class SQL
    {
        #region Firefighter table stuff
        /// <summary>
        /// Appends one Firefighter per row of Firefighters joined to Ranks and Passwords. The
        /// caller's sOrderBy text is appended verbatim after the active filter, so it must carry
        /// its own ORDER BY keyword. The select list also returns Ranks.DisplayOrder, which the
        /// loop never reads but such a clause can name. Returns true on success. On any exception
        /// it shows the message and returns false, and any rows already added stay in the list. The
        /// list is never cleared, so repeat calls on the same list duplicate entries.
        /// </summary>
        public bool GetFireFightersWithOrderBy(ref List<Firefighter> listFFs, bool bIncludeInactive, bool bIncludeMI, string sOrderBy)
        {
            // The adapters and the DataSet are declared outside the try as null so the finally
            // block can reach them; only the adapter for the active backend is ever created.
            bool        bRetval         = true;
            StringBuilder strSQLStatement   = new StringBuilder();
            OleDbDataAdapter ffDataAdapter   = null;
            SqlDataAdapter sqlffDataAdapter    = null;
            MySqlDataAdapter MySQLffDataAdapter = null;
            DataSet     dataset         = null;

            try
            {
                // The inactive filter differs by backend: SQL Server and MySQL compare IsActive
                // with 1, while the OLE DB branch writes the literal YES. The text has leading and
                // trailing spaces so it joins cleanly to the FROM clause before it and to sOrderBy
                // after it.
                string sTemp = string.Empty;
                if (bIsSQLServer || bIsMySQL)
                {
                    sTemp = " WHERE IsActive = 1 ";
                }
                else
                {
                    sTemp = " WHERE IsActive = YES ";
                }
                // The inner join drops any firefighter whose FFRankID has no Ranks row. The left
                // join keeps firefighters with no Passwords row; for them Password is DBNull, and
                // its ToString gives an empty string. When bIncludeInactive is true the filter
                // slot is empty and every joined row is returned.
                strSQLStatement.AppendFormat("SELECT Firefighters.*, Ranks.RankName, Ranks.ID AS RankID, Ranks.DisplayOrder, Passwords.Password FROM (Firefighters INNER JOIN Ranks ON Firefighters.FFRankID = Ranks.ID) LEFT JOIN Passwords ON Firefighters.FirefighterID = Passwords.FirefighterID {0}", bIncludeInactive ? "" : sTemp);
				// Example: with inactive rows excluded and sOrderBy "ORDER BY LastName", the
				// statement ends "FirefighterID  WHERE IsActive = 1 ORDER BY LastName".
				strSQLStatement.AppendFormat("{0}", sOrderBy);
				dataset     = new DataSet("Firefighters");
				// SQL Server is tested first, so if both flags were set the SQL Server connection
				// would be used and the MySQL one ignored. Each branch fills a table named
				// Firefighters. The loop reads Tables[0], which is that same table because the
				// DataSet starts empty.
				if (bIsSQLServer)
				{
					sqlffDataAdapter  = new SqlDataAdapter(strSQLStatement.ToString(), m_dbSQLconn);
					sqlffDataAdapter.Fill(dataset, "Firefighters");
				}
				else if (bIsMySQL)
				{
					MySQLffDataAdapter = new MySqlDataAdapter( strSQLStatement.ToString(), m_MySQLconn );
					MySQLffDataAdapter.Fill( dataset, "Firefighters" );
				}
				else
				{
					ffDataAdapter = new OleDbDataAdapter(strSQLStatement.ToString(), m_dbconn);
					ffDataAdapter.Fill(dataset, "Firefighters");
				}

                DataRow row;
                // Each row is first read into local values, which are then passed to the
                // Firefighter constructor in one call. If one of the unguarded conversions fails,
                // the outer catch ends the whole loop.
                foreach (object oRow in dataset.Tables[0].Rows)
                {
                    row = (DataRow)oRow;

                    // DateTime.MinValue stands for a date column that holds NULL, so callers must
                    // test for it rather than for a missing date.
                    DateTime dtDOB = DateTime.MinValue;
                    DateTime dtInService = DateTime.MinValue;
                    DateTime dtDLExpDate = DateTime.MinValue;
                    DateTime dtInActiveDate = DateTime.MinValue;

                    // These core columns are read without guards. A NULL FireFighterID, RankID or
                    // IsActive makes Convert throw, and the outer catch then stops the load.
                    // String columns go through ToString and Trim, so a NULL among them becomes an
                    // empty string.
                    int     iFFID       = Convert.ToInt32(row["FireFighterID"]);
                    string  sDeptID     = row["FFID"].ToString().Trim();
                    string  sFirstName  = row["FirstName"].ToString().Trim();
                    string  sLastName   = row["LastName"].ToString().Trim();
                    string  sMI         = string.Empty;
                    // MI is read only when bIncludeMI is true. Passing false lets this run against
                    // a result with no MI column, where the row indexer would otherwise throw.
                    if (bIncludeMI)
                    {
                        sMI = row["MI"].ToString().Trim();
                    }
                    int iRankID         = Convert.ToInt32(row["RankID"]);
                    string  sRank       = row["RankName"].ToString().Trim();
                    string  sEMail      = row["FFEmail"].ToString().Trim();
                    bool   bIsActive    = Convert.ToBoolean(row["IsActive"]);
                    string  sPassword   = row["Password"].ToString().Trim();
                    string  sAddress    = row["Address"].ToString().Trim();
                    string  sCity       = row["City"].ToString().Trim();
                    string  sState      = row["State"].ToString().Trim();
                    string  sZip        = row["Zip"].ToString().Trim();
                    // The stored SSN text is trimmed and passed to mySecurity.DecryptString, and
                    // only its result reaches the Firefighter object.
                    string sSSN         = mySecurity.DecryptString(row["SSN"].ToString().Trim());

                    // Unlike the columns further down, these four date reads have no try of their
                    // own, so a missing column or a value that will not convert aborts the whole
                    // load here.
                    if (!row["DOB"].Equals( DBNull.Value ))
                    {
                            dtDOB = Convert.ToDateTime(row["DOB"]);
                    }


                    if (!row["InService"].Equals(DBNull.Value ))
                    {
                       dtInService = Convert.ToDateTime(row["InService"]);
                    }
                    if ( !row["DLExpDate"].Equals(DBNull.Value ))
                    {
                        dtDLExpDate = Convert.ToDateTime(row["DLExpDate"]);
                    }

                    if ( !row["InActiveDate"].Equals(DBNull.Value ))
                    {
                        dtInActiveDate = Convert.ToDateTime(row["InActiveDate"]);
                    }
                    

                    string  sPhone1     = row["Phone1"].ToString().Trim();
                    string  sPhone2     = row["Phone2"].ToString().Trim();
                    // -1 means no station assignment when StationAssignment is NULL.
                    int iStationID      = -1;
                    if ( !row["StationAssignment"].Equals( DBNull.Value ))
                    {
                        iStationID    = Convert.ToInt32(row["StationAssignment"]);
                    }

                    // Suffix is not trimmed, unlike the core string columns above.
                    string  sSuffix     = string.Empty;
                    if ( !row["Suffix"].Equals( DBNull.Value ))
                    {
                        sSuffix         = row["Suffix"].ToString();
                    }

                    // From here on, each optional column is read inside its own try with an empty
                    // catch. If a column is absent from the result set (the row indexer throws) or
                    // its value will not convert, the field keeps the default shown and the row
                    // still loads. Example: a table without a Carrier column still yields
                    // firefighters, each with Carrier as an empty string.
                    double dHourlyRate  = 0;
                    try
                    {
                        if ( !row["HourlyRate"].Equals( DBNull.Value ))
                        {
                            dHourlyRate    = Convert.ToDouble(row["HourlyRate"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    string  sDLNumber   = string.Empty;
                    try
                    {
                        if ( !row["DLNumber"].Equals( DBNull.Value ))
                        {
                            sDLNumber       = row["DLNumber"].ToString();
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    string  sStudentID  = string.Empty;
                    try
                    {
                        if ( !row["FEMAStudentID"].Equals( DBNull.Value ))
                        {
                            sStudentID      = row["FEMAStudentID"].ToString();
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    // The integer defaults differ. FFTag, MaritalStatus and both rounding fields
                    // fall back to -1, while the two rate types and the two hourly rates fall back
                    // to 0.
                    int iFFTag          = -1;
                    try
                    {
                        if ( !row["FFTag"].Equals( DBNull.Value ))
                        {
                            iFFTag          = Convert.ToInt32(row["FFTag"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    int iRateType       = 0;
                    try
                    {
                        if ( !row["RateType"].Equals( DBNull.Value ))
                        {
                            iRateType       = Convert.ToInt32(row["RateType"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    double dTrainingHourlyRate  = 0;
                    try
                    {
                        if ( !row["TrainingHourlyRate"].Equals( DBNull.Value ))
                        {
                            dTrainingHourlyRate    = Convert.ToDouble(row["TrainingHourlyRate"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    int iTrainingRateType   = 0;
                    try
                    {
                        if ( !row["TrainingRateType"].Equals( DBNull.Value ))
                        {
                            iTrainingRateType       = Convert.ToInt32(row["TrainingRateType"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    string  sAddress2   = string.Empty;
                    try
                    {
                        if ( !row["Address2"].Equals( DBNull.Value ))
                        {
                            sAddress2           = row["Address2"].ToString();
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    int iMaritalStatus  = -1;
                    try
                    {
                        if ( !row["MaritalStatus"].Equals( DBNull.Value ))
                        {
                            iMaritalStatus      = Convert.ToInt32(row["MaritalStatus"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    string  sPager   = string.Empty;
                    try
                    {
                        if ( !row["Pager"].Equals( DBNull.Value ))
                        {
                            sPager           = row["Pager"].ToString();
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    int iCallRateRound    = -1;
                    try
                    {
                        if ( !row["CallRateRound"].Equals( DBNull.Value ))
                        {
                            iCallRateRound          = Convert.ToInt32(row["CallRateRound"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    int iTrainingRateRound    = -1;
                    try
                    {
                        if ( !row["TrainingRateRound"].Equals( DBNull.Value ))
                        {
                            iTrainingRateRound          = Convert.ToInt32(row["TrainingRateRound"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    string  sEmailAddress2   = string.Empty;
                    try
                    {
                        if ( !row["Email2"].Equals( DBNull.Value ))
                        {
                            sEmailAddress2           = row["Email2"].ToString();
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    string  sRadioID   = string.Empty;
                    try
                    {
                        if ( !row["RadioID"].Equals( DBNull.Value ))
                        {
                            sRadioID           = row["RadioID"].ToString();
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    string  sCarrier   = string.Empty;
                    try
                    {
                        if ( !row["Carrier"].Equals( DBNull.Value ))
                        {
                            sCarrier           = row["Carrier"].ToString();
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    // The argument order must match the Firefighter constructor exactly. Many
                    // neighbouring parameters are strings or ints, so swapping two of them would
                    // still compile and would silently fill the wrong fields.
                    Firefighter     ffGuy       = new Firefighter(iFFID, sDeptID, sRadioID, sFirstName, sLastName, sMI, sEMail, sEmailAddress2 , iRankID, sRank, bIsActive, 
                                                    sPassword, sAddress, sCity, sState, sZip, sSSN,
                                                    dtDOB, dtInService, sPhone1, sPhone2, iStationID, sSuffix, dHourlyRate, sDLNumber, sStudentID, dtDLExpDate, iFFTag, 
                                                    iRateType, dTrainingHourlyRate, iTrainingRateType, sAddress2, iMaritalStatus, sPager, iCallRateRound, iTrainingRateRound, dtInActiveDate, sCarrier);
                    // Rows are appended in the order the database returns them, which follows
                    // sOrderBy.
                    listFFs.Add(ffGuy);
                }
            }
            catch ( System.Exception e )
            {
                // The message box has an empty caption. The method then returns false instead of
                // rethrowing.
                MessageBox.Show(e.Message, string.Empty);
                bRetval     = false;
            }
            finally
            {
                // Runs on both success and failure. It disposes the adapter for the active
                // backend, then the DataSet; the Firefighter objects already in the list are not
                // affected.
                if (bIsSQLServer)
                {
                    sqlffDataAdapter.Dispose();
                }
                else if ( bIsMySQL )
                {
                    MySQLffDataAdapter.Dispose();
                }
				else
				{
					ffDataAdapter.Dispose();
				}
				dataset.Dispose();
            }

            return bRetval;
        }

        /// <summary>
        /// Performs the same load as GetFireFightersWithOrderBy but with a fixed sort. It does not
        /// select Ranks.DisplayOrder, and it guards DLExpDate and InActiveDate with their own try
        /// blocks. Two optional flags, both true by default, let callers skip the StationAssignment
        /// and Suffix columns. Returns false after showing the message if an unguarded read or the
        /// query throws, and rows already appended remain in the list.
        /// </summary>
        public bool GetFirefighters(ref List<Firefighter> listFFs, bool bIncludeInactive, 
                                    int iPersonnelOrderBy, bool bIncludeMI, bool bIncludeStationAssignment = true, bool bIncludeSuffix = true)
        {
            bool        bRetval         = true;
            StringBuilder strSQLStatement   = new StringBuilder();
            OleDbDataAdapter ffDataAdapter   = null;
            SqlDataAdapter sqlffDataAdapter    = null;
            MySqlDataAdapter MySQLffDataAdapter = null;
            DataSet     dataset         = null;

            try
            {
                // Same backend-specific inactive filter as in GetFireFightersWithOrderBy.
                string sTemp = string.Empty;
                if (bIsSQLServer || bIsMySQL)
                {
                    sTemp = " WHERE IsActive = 1 ";
                }
                else
                {
                    sTemp = " WHERE IsActive = YES ";
                }

                strSQLStatement.AppendFormat("SELECT Firefighters.*, Ranks.RankName, Ranks.ID AS RankID, Passwords.Password FROM (Firefighters INNER JOIN Ranks ON Firefighters.FFRankID = Ranks.ID) LEFT JOIN Passwords ON Firefighters.FirefighterID = Passwords.FirefighterID {0}", bIncludeInactive ? "" : sTemp );

                // Only 0 selects the name sort. Example: 0 gives " ORDER BY LastName, FirstName",
                // while 1, 2 or -1 all give " ORDER BY FFID".
                strSQLStatement.AppendFormat("{0}", iPersonnelOrderBy == 0 ? " ORDER BY LastName, FirstName" : " ORDER BY FFID" );
                dataset     = new DataSet("Firefighters");
                // Backend order is the same: SQL Server, then MySQL, otherwise OLE DB.
                if ( bIsSQLServer )
                {
                    sqlffDataAdapter  = new SqlDataAdapter( strSQLStatement.ToString(), m_dbSQLconn );
                    sqlffDataAdapter.Fill( dataset, "Firefighters" );
                }
                else if ( bIsMySQL )
                {
                    MySQLffDataAdapter = new MySqlDataAdapter( strSQLStatement.ToString(), m_MySQLconn );
                    MySQLffDataAdapter.Fill( dataset, "Firefighters" );
                }
                else
                {
                    ffDataAdapter     = new OleDbDataAdapter( strSQLStatement.ToString(), m_dbconn );
                    ffDataAdapter.Fill( dataset, "Firefighters" );
                }
                DataRow row;
                foreach ( object oRow in dataset.Tables[0].Rows )
                {
                    row         = (DataRow) oRow;

                    DateTime    dtDOB       = DateTime.MinValue;
                    DateTime    dtInService = DateTime.MinValue;
                    DateTime    dtDLExpDate = DateTime.MinValue;
                    DateTime    dtInActiveDate = DateTime.MinValue;

                    int     iFFID       = Convert.ToInt32(row["FireFighterID"]);
                    string  sDeptID     = row["FFID"].ToString().Trim();
                    string  sFirstName  = row["FirstName"].ToString().Trim();
                    string  sLastName   = row["LastName"].ToString().Trim();
                    string  sMI         = string.Empty;
                    if ( bIncludeMI )
                    {
                        sMI         = row["MI"].ToString().Trim();
                    }
                    int     iRankID     = Convert.ToInt32(row["RankID"]);
                    string  sRank       = row["RankName"].ToString().Trim();
                    string  sEMail      = row["FFEmail"].ToString().Trim();
                    bool    bIsActive   = Convert.ToBoolean(row["IsActive"]);
                    string  sPassword   = row["Password"].ToString().Trim();
                    string  sAddress    = row["Address"].ToString().Trim();
                    string  sCity       = row["City"].ToString().Trim();
                    string  sState      = row["State"].ToString().Trim();
                    string  sZip        = row["Zip"].ToString().Trim();
                    // As in the other loader, only the value returned by DecryptString is kept.
                    string sSSN = mySecurity.DecryptString(row["SSN"].ToString().Trim());

                    if ( !row["DOB"].Equals( DBNull.Value ))
                    {
                        dtDOB = Convert.ToDateTime(row["DOB"]);
                    }

                    if ( !row["InService"].Equals( DBNull.Value ))
                    {
                        dtInService = Convert.ToDateTime(row["InService"]);
                    }

                    // Here DLExpDate and InActiveDate are guarded, so a missing or unconvertible
                    // value leaves MinValue instead of aborting the load, as DOB and InService
                    // still do.
                    try
                    {
                        if ( !row["DLExpDate"].Equals( DBNull.Value ))
                        {
                            dtDLExpDate = Convert.ToDateTime(row["DLExpDate"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    try
                    {
                        if ( !row["InActiveDate"].Equals( DBNull.Value ))
                        {
                            dtInActiveDate = Convert.ToDateTime(row["InActiveDate"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    string  sPhone1     = row["Phone1"].ToString().Trim();
                    string  sPhone2     = row["Phone2"].ToString().Trim();
                    int     iStationID  = -1;

                    // The flag is tested first, so when bIncludeStationAssignment is false the
                    // column is never read and iStationID stays -1. The same short-circuit applies
                    // to bIncludeSuffix below.
                    if ( bIncludeStationAssignment && !row["StationAssignment"].Equals( DBNull.Value ))
                    {
                        iStationID  = Convert.ToInt32(row["StationAssignment"]);
                    }
                    string  sSuffix     = string.Empty;
                    if ( bIncludeSuffix && !row["Suffix"].Equals( DBNull.Value ))
                    {
                        sSuffix = row["Suffix"].ToString();
                    }

                    // The optional columns follow the same guarded pattern and defaults as in
                    // GetFireFightersWithOrderBy.
                    double  dHourlyRate  = 0;
                    try
                    {
                        if ( !row["HourlyRate"].Equals( DBNull.Value ))
                        {
                            dHourlyRate    = Convert.ToDouble(row["HourlyRate"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    string  sDLNumber   = string.Empty;
                    try
                    {
                        if ( !row["DLNumber"].Equals( DBNull.Value ))
                        {
                            sDLNumber       = row["DLNumber"].ToString();
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    string  sStudentID  = string.Empty;
                    try
                    {
                        if ( !row["FEMAStudentID"].Equals( DBNull.Value ))
                        {
                            sStudentID      = row["FEMAStudentID"].ToString();
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    int iFFTag          = -1;
                    try
                    {
                        if ( !row["FFTag"].Equals( DBNull.Value ))
                        {
                            iFFTag          = Convert.ToInt32(row["FFTag"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    int iRateType       = 0;
                    try
                    {
                        if ( !row["RateType"].Equals( DBNull.Value ))
                        {
                            iRateType       = Convert.ToInt32(row["RateType"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    double dTrainingHourlyRate  = 0;
                    try
                    {
                        if ( !row["TrainingHourlyRate"].Equals( DBNull.Value ))
                        {
                            dTrainingHourlyRate    = Convert.ToDouble(row["TrainingHourlyRate"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    int iTrainingRateType   = 0;
                    try
                    {
                        if ( !row["TrainingRateType"].Equals( DBNull.Value ))
                        {
                            iTrainingRateType       = Convert.ToInt32(row["TrainingRateType"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    string  sAddress2   = string.Empty;
                    try
                    {
                        if ( !row["Address2"].Equals( DBNull.Value ))
                        {
                            sAddress2           = row["Address2"].ToString();
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    int iMaritalStatus  = -1;
                    try
                    {
                        if ( !row["MaritalStatus"].Equals( DBNull.Value ))
                        {
                            iMaritalStatus      = Convert.ToInt32(row["MaritalStatus"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    string  sPager   = string.Empty;
                    try
                    {
                        if ( !row["Pager"].Equals( DBNull.Value ))
                        {
                            sPager           = row["Pager"].ToString();
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    int iCallRateRound    = -1;
                    try
                    {
                        if ( !row["CallRateRound"].Equals( DBNull.Value ))
                        {
                            iCallRateRound          = Convert.ToInt32(row["CallRateRound"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    int iTrainingRateRound    = -1;
                    try
                    {
                        if ( !row["TrainingRateRound"].Equals( DBNull.Value ))
                        {
                            iTrainingRateRound          = Convert.ToInt32(row["TrainingRateRound"]);
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    string  sEmailAddress2   = string.Empty;
                    try
                    {
                        if ( !row["Email2"].Equals( DBNull.Value ))
                        {
                            sEmailAddress2           = row["Email2"].ToString();
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    string  sRadioID   = string.Empty;
                    try
                    {
                        if ( !row["RadioID"].Equals( DBNull.Value ))
                        {
                            sRadioID           = row["RadioID"].ToString();
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    string  sCarrier   = string.Empty;
                    try
                    {
                        if ( !row["Carrier"].Equals( DBNull.Value ))
                        {
                            sCarrier           = row["Carrier"].ToString();
                        }
                    }
                    catch ( System.Exception )
                    {
                    }

                    // Must match the Firefighter constructor's parameter order, exactly like the
                    // call in the other loader.
                    Firefighter     ffGuy       = new Firefighter( iFFID, sDeptID, sRadioID, sFirstName, sLastName, sMI, sEMail, sEmailAddress2, iRankID, sRank, bIsActive, 
                                                    sPassword, sAddress, sCity, sState, sZip, sSSN,
                                                    dtDOB, dtInService, sPhone1, sPhone2, iStationID, sSuffix, dHourlyRate, sDLNumber, sStudentID, dtDLExpDate, iFFTag,
                                                    iRateType, dTrainingHourlyRate, iTrainingRateType, sAddress2, iMaritalStatus, sPager, iCallRateRound, iTrainingRateRound, dtInActiveDate, sCarrier);
                    // The list is not cleared first, so rows from earlier calls stay ahead of
                    // these.
                    listFFs.Add( ffGuy );
                }
            }
            catch ( System.Exception e )
            {
                // On error the caller gets false and a message box with an empty caption.
                MessageBox.Show(e.Message,string.Empty);
                bRetval     = false;
            }
            finally
            {
                if (bIsSQLServer)
                {
                    sqlffDataAdapter.Dispose();
                }
                else if ( bIsMySQL )
                {
                    MySQLffDataAdapter.Dispose();
                }
				else
				{
					ffDataAdapter.Dispose();
				}
				dataset.Dispose();
            }

            return bRetval;
        }

        /// <summary>
        ///     Get the FFID from the Firefighters Table
        /// </summary>
        /// <param name="sFirstName">Firefighters First Name</param>
        /// <param name="sLastName">Firefighters Last Name</param>
        /// <returns>Firefighters ID</returns>
        public int GetFFID( string sFirstName, string sLastName )
        {
            // The result is 0 when no row matches or the query fails. When several firefighters
            // share both names, the loop overwrites iFFID and the last row returned wins, in
            // whatever order the database returns them.
            int     iFFID           = 0;
            try
            {
            //Create SQL Select statement to get data
            StringBuilder strSQLStatement   = new StringBuilder();
                          // SQL Server and MySQL get the named placeholders @FirstName and
                          // @LastName, while OLE DB gets positional ? marks. Both names are
                          // compared with =, so matching follows the database's own comparison
                          // rules.
                          strSQLStatement.AppendFormat( "SELECT FirefighterID FROM Firefighters WHERE FirstName = {0} AND LastName ={1}",
                                                        bIsSQLServer || bIsMySQL ? "@FirstName" : "?",
                                                        bIsSQLServer || bIsMySQL ? "@LastName" : "?" ); 

                    DataSet         dataset         = new DataSet("Firefighters");
                    SqlDataAdapter  sqlffDataAdapter= null;
                    OleDbDataAdapter ffDataAdapter  = null;
                    MySqlDataAdapter MySQLffDataAdapter = null;

                    if ( bIsSQLServer )
                    {
                        sqlffDataAdapter    = new SqlDataAdapter( strSQLStatement.ToString(), m_dbSQLconn );
                        // A null name is bound as an empty string, which matches only rows whose
                        // name column holds an empty string.
                        sqlffDataAdapter.SelectCommand.Parameters.AddWithValue( "@FirstName", sFirstName ?? string.Empty );
                        sqlffDataAdapter.SelectCommand.Parameters.AddWithValue( "@LastName", sLastName ?? string.Empty );
                        sqlffDataAdapter.Fill( dataset, "Firefighters" );
                    }
                    else if ( bIsMySQL )
                    {
                        MySQLffDataAdapter = new MySqlDataAdapter( strSQLStatement.ToString(), m_MySQLconn );
                        MySQLffDataAdapter.SelectCommand.Parameters.AddWithValue( "@FirstName", sFirstName ?? string.Empty );
                        MySQLffDataAdapter.SelectCommand.Parameters.AddWithValue( "@LastName", sLastName ?? string.Empty );
                        MySQLffDataAdapter.Fill( dataset, "Firefighters" );
                    }
                    else
                    {
                        ffDataAdapter = new OleDbDataAdapter(strSQLStatement.ToString(), m_dbconn);
                        // With OLE DB the ? marks are filled by position, so these two
                        // AddWithValue calls must stay in FirstName-then-LastName order; the
                        // parameter names play no part in matching.
                        ffDataAdapter.SelectCommand.Parameters.AddWithValue( "FirstName", sFirstName ?? string.Empty );
                        ffDataAdapter.SelectCommand.Parameters.AddWithValue( "LastName", sLastName ?? string.Empty );
                        ffDataAdapter.Fill(dataset, "Firefighters");
                    }

            DataRow     row;

            foreach (object oRow in dataset.Tables[0].Rows)
            {
                row = (DataRow)oRow;

                    iFFID           = Convert.ToInt32(row["FirefighterID"]);

            }
            //Clean up
            
            if (bIsSQLServer)
            {
                sqlffDataAdapter.Dispose();
            }
            else if (bIsMySQL)
            {
                MySQLffDataAdapter.Dispose();
            }
			else
			{
				ffDataAdapter.Dispose();
			}
			dataset.Dispose();
            }
            catch ( System.Exception e )
            {
                // The error is shown, not rethrown. The method then returns iFFID, which is still
                // 0 unless a row was read before the failure.
                MessageBox.Show(e.Message, string.Empty);
            }

            return iFFID;
        }
        #endregion
        #region MaintenanceRecord Table Stuff
        /// <summary>
        /// Appends the maintenance records completed between sStartDate and sEndDate, newest first,
        /// whose Personnel text contains sFFName. The match is a plain, case-sensitive substring
        /// test, so "Lee" also matches "Leeds" but not "lee". The dates are bound as strings for
        /// the database to convert. On any exception it shows the message and returns false, and
        /// records already added stay in the list.
        /// </summary>
        public bool GetMaintenanceRecords( ref List<FentaRen.PlugIns.ApparatusChecks.MaintenanceRecord> listMaintenanceRecords, string sFFName, string sStartDate, string sEndDate )
        {
            bool        bRetval     = true;

            try
            {
                //Creat the Select Statement.
                StringBuilder strSQLStatement     = new StringBuilder();
                if (bIsSQLServer ||  bIsMySQL)
                {
                    // BETWEEN includes both bounds. Named placeholders are used for SQL Server and
                    // MySQL, positional ? marks for OLE DB.
                    strSQLStatement.Append("SELECT * FROM MaintenanceRecords WHERE DateCompleted BETWEEN @StartDate AND @EndDate ORDER BY DateCompleted DESC");
                }
                else
                {
                    strSQLStatement.Append("SELECT * FROM MaintenanceRecords WHERE DateCompleted BETWEEN ? AND ? ORDER BY DateCompleted DESC");
                }
                DataSet         dataset         = new DataSet("MaintenanceRecords");
                SqlDataAdapter  sqlDataAdapter  = null;
                OleDbDataAdapter maintDataAdapter= null;
                MySqlDataAdapter MySQLDataAdapter = null;

                if ( bIsSQLServer )
                {
                    sqlDataAdapter  = new SqlDataAdapter( strSQLStatement.ToString(), m_dbSQLconn );
                    // Null date arguments are bound as empty strings, so what such a call returns
                    // depends on how the backend treats an empty date string.
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue( "@StartDate", sStartDate ?? string.Empty );
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue( "@EndDate", sEndDate ?? string.Empty );
                    sqlDataAdapter.Fill( dataset, "MaintenanceRecords" );
                }
                else if ( bIsMySQL )
                {
                    MySQLDataAdapter = new MySqlDataAdapter( strSQLStatement.ToString(), m_MySQLconn );
                    MySQLDataAdapter.SelectCommand.Parameters.AddWithValue( "@StartDate", sStartDate ?? string.Empty );
                    MySQLDataAdapter.SelectCommand.Parameters.AddWithValue( "@EndDate", sEndDate ?? string.Empty );
                    MySQLDataAdapter.Fill( dataset, "MaintenanceRecords" );
                }
                else
                {
                    maintDataAdapter= new OleDbDataAdapter( strSQLStatement.ToString(), m_dbconn );
                    // OLE DB fills ? marks by position, so StartDate must be added before EndDate.
                    maintDataAdapter.SelectCommand.Parameters.AddWithValue( "StartDate", sStartDate ?? string.Empty );
                    maintDataAdapter.SelectCommand.Parameters.AddWithValue( "EndDate", sEndDate ?? string.Empty );
                    maintDataAdapter.Fill( dataset, "MaintenanceRecords" );
                }

                DataRow     row;
                foreach ( object oRow in dataset.Tables[0].Rows )
                {
                    row = (DataRow) oRow;

                    // ID, DateCompleted and Cost are converted without guards. A NULL in any of
                    // them throws, and the catch below ends the load.
                    FentaRen.PlugIns.ApparatusChecks.MaintenanceRecord mr     = new FentaRen.PlugIns.ApparatusChecks.MaintenanceRecord();

                    mr.iID          = Convert.ToInt32( row["ID"] );
                    mr.dtDate       = Convert.ToDateTime( row["DateCompleted"] );
                    mr.sItem        = row["Item"].ToString();
                    mr.sDescription = row["Description"].ToString();
                    mr.dCost        = Convert.ToDouble( row["Cost"] );
                    mr.sAmountUsed  = row["AmountUsed"].ToString();

                    // When Personnel is NULL, sPersonnel keeps whatever value the
                    // MaintenanceRecord object starts with.
                    if ( !row["Personnel"].Equals( DBNull.Value ))
                    {
                        mr.sPersonnel        = row["Personnel"].ToString();
                    }

                    // Records with empty personnel text are skipped before the substring test.
                    // Hours is read only for records that pass, and dHours keeps its initial value
                    // when Hours is NULL. If sFFName is null, Contains throws on the first
                    // non-empty Personnel value and the method returns false.
                    if ( !mr.sPersonnel.Length.Equals(0) && mr.sPersonnel.Contains( sFFName ))
                    {
                        if (!row["Hours"].Equals( DBNull.Value ) )
                        {
                            mr.dHours = Convert.ToDouble( row["Hours"] );
                        }

                        // Only records that passed the name test are added, still in date order,
                        // newest first.
                        listMaintenanceRecords.Add(mr);
                    }
                }

                //Clean up:
                if (bIsSQLServer)
                {
                    sqlDataAdapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    MySQLDataAdapter.Dispose();
                }
                else
                {
                    maintDataAdapter.Dispose();
                }
                dataset.Dispose();
            }
            catch ( System.Exception e )
            {
                MessageBox.Show(e.Message, string.Empty);
                bRetval     = false;
            }

            return bRetval;
        }

        /// <summary>
        /// Unfiltered overload. Every record completed between the two dates is appended, newest
        /// first. It binds parameters and handles null dates and errors the same way as the
        /// name-filtered overload.
        /// </summary>
        public bool GetMaintenanceRecords( ref List<FentaRen.PlugIns.ApparatusChecks.MaintenanceRecord> listMaintenanceRecords, string sStartDate, string sEndDate )
        {
            bool bRetval = true;

            try
            {
                //Creat the Select Statement.
                StringBuilder strSQLStatement = new StringBuilder();
                if (bIsSQLServer || bIsMySQL)
                {
                    strSQLStatement.Append("SELECT * FROM MaintenanceRecords WHERE DateCompleted BETWEEN @StartDate AND @EndDate ORDER BY DateCompleted DESC");
                }
                else
                {
                    strSQLStatement.Append("SELECT * FROM MaintenanceRecords WHERE DateCompleted BETWEEN ? AND ? ORDER BY DateCompleted DESC");
                }

                DataSet dataset = new DataSet("MaintenanceRecords");
                SqlDataAdapter sqlDataAdapter = null;
                OleDbDataAdapter maintDataAdapter = null;
                MySqlDataAdapter MySQLDataAdapter = null;

                if (bIsSQLServer)
                {
                    sqlDataAdapter = new SqlDataAdapter( strSQLStatement.ToString(), m_dbSQLconn );
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue( "@StartDate", sStartDate ?? string.Empty );
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue( "@EndDate", sEndDate ?? string.Empty );
                    sqlDataAdapter.Fill( dataset, "MaintenanceRecords" );
                }
                else if (bIsMySQL)
                {
                    MySQLDataAdapter = new MySqlDataAdapter(strSQLStatement.ToString(), m_MySQLconn);
                    MySQLDataAdapter.SelectCommand.Parameters.AddWithValue("@StartDate", sStartDate ?? string.Empty);
                    MySQLDataAdapter.SelectCommand.Parameters.AddWithValue("@EndDate", sEndDate ?? string.Empty);
                    MySQLDataAdapter.Fill(dataset, "MaintenanceRecords");
                }
                else
                {
                    maintDataAdapter = new OleDbDataAdapter(strSQLStatement.ToString(), m_dbconn);
                    // OLE DB ignores these names and fills the ? marks by position, so this order
                    // must match the statement.
                    maintDataAdapter.SelectCommand.Parameters.AddWithValue("StartDate", sStartDate ?? string.Empty);
                    maintDataAdapter.SelectCommand.Parameters.AddWithValue("EndDate", sEndDate ?? string.Empty);
                    maintDataAdapter.Fill(dataset, "MaintenanceRecords");
                }

                DataRow row;
                foreach ( object oRow in dataset.Tables[0].Rows )
                {
                    row = (DataRow) oRow;

                    FentaRen.PlugIns.ApparatusChecks.MaintenanceRecord mr = new FentaRen.PlugIns.ApparatusChecks.MaintenanceRecord();

                    mr.iID = Convert.ToInt32( row["ID"] );
                    mr.dtDate = Convert.ToDateTime( row["DateCompleted"] );
                    mr.sItem = row["Item"].ToString();
                    mr.sDescription = row["Description"].ToString();
                    mr.dCost = Convert.ToDouble( row["Cost"] );
                    mr.sAmountUsed = row["AmountUsed"].ToString();

                    if ( !row["Personnel"].Equals( DBNull.Value ))
                    {
                        mr.sPersonnel = row["Personnel"].ToString();
                    }

                    // Hours is read for every record here, unlike the filtered overload, where
                    // only matching records read it.
                    if (!row["Hours"].Equals( DBNull.Value )  )
                    {
                        mr.dHours = Convert.ToDouble( row["Hours"] );
                    }

                    listMaintenanceRecords.Add(mr);
                }

                //Clean up:
                if (bIsSQLServer)
                {
                    sqlDataAdapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    MySQLDataAdapter.Dispose();
                }
                else
                {
                    maintDataAdapter.Dispose();
                }
                dataset.Dispose();
            }
            catch ( System.Exception e )
            {
                MessageBox.Show(e.Message, string.Empty);
                bRetval = false;
            }

            return bRetval;
        }


        #endregion

        #region Schedule Stuff

        /// <summary>
        /// Looks up the FirefighterID whose FFID column equals iDeptID. Returns it, or 0 when no
        /// row matches or the query fails. The integer is formatted straight into the statement
        /// text, so no parameters are bound and the same text serves all three backends. When
        /// several rows share the FFID, the last row returned wins.
        /// </summary>
        public int GetFireFighterIDFromDeptID(int iDeptID)
        {
            int iFFID = 0;
            try
            {
                //Create SQL Select statement to get data
                StringBuilder strSQLStatement   = new StringBuilder();
                // Example: iDeptID 42 gives "SELECT FirefighterID FROM Firefighters WHERE FFID =
                // 42".
                strSQLStatement.AppendFormat( "SELECT FirefighterID FROM Firefighters WHERE FFID = {0}", iDeptID); 

                DataSet     dataset         = new DataSet("Firefighters");
                SqlDataAdapter  sqlffDataAdapter= null;
                OleDbDataAdapter ffDataAdapter  = null;
                MySqlDataAdapter MySQLffDataAdapter = null;

                // SQL Server is tried first, then MySQL, otherwise OLE DB.
                if ( bIsSQLServer )
                {
                    sqlffDataAdapter    = new SqlDataAdapter( strSQLStatement.ToString(), m_dbSQLconn );
                    sqlffDataAdapter.Fill( dataset, "Firefighters" );
                }
                else if ( bIsMySQL )
                {
                    MySQLffDataAdapter = new MySqlDataAdapter( strSQLStatement.ToString(), m_MySQLconn );
                    MySQLffDataAdapter.Fill( dataset, "Firefighters" );
                }
                else
                {
                    ffDataAdapter = new OleDbDataAdapter(strSQLStatement.ToString(), m_dbconn);
                    ffDataAdapter.Fill(dataset, "Firefighters");
                }

                DataRow     row;

                foreach (object oRow in dataset.Tables[0].Rows)
                {
                    row = (DataRow)oRow;

                    iFFID = Convert.ToInt32(row["FirefighterID"]);

                }
                //Clean up
                if (bIsSQLServer)
                {
                    sqlffDataAdapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    MySQLffDataAdapter.Dispose();
                }
				else
				{
					ffDataAdapter.Dispose();
				}
				dataset.Dispose();
            }
            catch ( System.Exception e )
            {
                // The error is shown, not rethrown, and the method returns 0 unless a row was read
                // first.
                MessageBox.Show(e.Message, string.Empty);
            }

            return iFFID;
        }
        /// <summary>
        /// Returns the number of rows in the Schedule table, or 0 after showing a message if the
        /// query fails. COUNT(*) always yields exactly one row, so the loop runs once.
        /// </summary>
        public int GetScheduleCount()
        {
            int iScheduleCount = 0;
            try
            {
                //Create SQL Select statement to get data
                string strSQLStatement   = string.Format("SELECT Count(*) AS ScheduleCount FROM Schedule");

                DataSet dataset = new DataSet("Schedule");
                SqlDataAdapter sqlDataAdapter   = null;
                OleDbDataAdapter dataAdapter    = null;
                MySqlDataAdapter MySQLDataAdapter = null;

                if ( bIsSQLServer )
                {
                    sqlDataAdapter    = new SqlDataAdapter( strSQLStatement.ToString(), m_dbSQLconn );
                    sqlDataAdapter.Fill( dataset, "Schedule" );
                }
                else if ( bIsMySQL )
                {
                    MySQLDataAdapter = new MySqlDataAdapter( strSQLStatement.ToString(), m_MySQLconn );
                    MySQLDataAdapter.Fill( dataset, "Schedule" );
                }
                else
                {
                    dataAdapter = new OleDbDataAdapter(strSQLStatement.ToString(), m_dbconn);
                    dataAdapter.Fill(dataset, "Schedule");
                }

                DataRow row;

                foreach (object oRow in dataset.Tables[0].Rows)
                {
                    row = (DataRow)oRow;

                    // Convert.ToInt32 accepts the count whether the provider returns it as a
                    // 32-bit or a 64-bit integer.
                    iScheduleCount = Convert.ToInt32(row["ScheduleCount"]);

                }
                //Clean up
                if (bIsSQLServer)
                {
                    sqlDataAdapter.Dispose();
                }
                else if (bIsMySQL)
                {
                    MySQLDataAdapter.Dispose();
                }
				else
				{
					dataAdapter.Dispose();
				}
				dataset.Dispose();
            }
            catch ( System.Exception e )
            {
                MessageBox.Show(e.Message, string.Empty);
            }

            return iScheduleCount;
        }

        /// <summary>
        /// Returns the number of rows in Groups. Unlike GetScheduleCount, this method has no try
        /// block, so a failed query throws to the caller instead of showing a message and returning
        /// 0.
        /// </summary>
        public int GetGroupCount()
        {
            int     iGroupCount = 0;
            string  strSQLStatement   = string.Format("SELECT Count(*) AS GroupCount FROM Groups"); 

            DataSet dataset = new DataSet("Groups");
            SqlDataAdapter sqlDataAdapter   = null;
            OleDbDataAdapter dataAdapter    = null;
            MySqlDataAdapter MySQLDataAdapter = null;

            // The same plain text runs on whichever backend is active: SQL Server first, then
            // MySQL, otherwise OLE DB.
            if ( bIsSQLServer )
            {
                sqlDataAdapter    = new SqlDataAdapter( strSQLStatement.ToString(), m_dbSQLconn );
                sqlDataAdapter.Fill( dataset, "Groups" );
            }
            else if ( bIsMySQL )
            {
                MySQLDataAdapter = new MySqlDataAdapter( strSQLStatement.ToString(), m_MySQLconn );
                MySQLDataAdapter.Fill( dataset, "Groups" );
            }
            else
            {
                dataAdapter = new OleDbDataAdapter(strSQLStatement.ToString(), m_dbconn);
                dataAdapter.Fill(dataset, "Groups");
            }

            DataRow row;
            // COUNT(*) yields a single row, so iGroupCount is set exactly once.
            foreach ( object oRow in dataset.Tables[0].Rows )
            {
                row = (DataRow) oRow;

                iGroupCount = Convert.ToInt32( row["GroupCount"] );

            }
            //Clean up
            if (bIsSQLServer)
            {
                sqlDataAdapter.Dispose();
            }
            else if (bIsMySQL)
            {
                MySQLDataAdapter.Dispose();
            }
			else
			{
				dataAdapter.Dispose();
			}
			dataset.Dispose();

            return iGroupCount;
        }
        #endregion

        #region Backup DateTime

        /// <summary>
        /// Returns the LastBackup value from the Version table, or DateTime.MinValue when the table
        /// has no rows or the value is NULL. If the table has several rows, the last non-NULL value
        /// read wins. There is no try block, so query failures reach the caller.
        /// </summary>
        public DateTime GetLastBackup( )
        {
            DateTime dtResult = DateTime.MinValue;

            //Create SQL Select statement to get data
            string  strSQLStatement   = "SELECT LastBackup FROM Version";
            DataSet     dataset         = new DataSet("Version");
            SqlDataAdapter sqlDataAdapter   = null;
            OleDbDataAdapter dataAdapter    = null;
            MySqlDataAdapter MySQLDataAdapter = null;

            // The adapter choice follows the same flag order as the other readers.
            if ( bIsSQLServer )
            {
                sqlDataAdapter    = new SqlDataAdapter( strSQLStatement, m_dbSQLconn );
                sqlDataAdapter.Fill( dataset, "Version" );
            }
            else if ( bIsMySQL )
            {
                MySQLDataAdapter = new MySqlDataAdapter( strSQLStatement, m_MySQLconn );
                MySQLDataAdapter.Fill( dataset, "Version" );
            }
            else
            {
                dataAdapter = new OleDbDataAdapter(strSQLStatement, m_dbconn);
                dataAdapter.Fill(dataset, "Version");
            }

            DataRow     row;

            foreach ( object oRow in dataset.Tables[0].Rows )
            {
                row = (DataRow) oRow;

                // A NULL value leaves dtResult unchanged, so a NULL in a later row does not erase
                // a date read from an earlier one.
                if ( !row["LastBackup"].Equals( DBNull.Value ))
                {
                    dtResult = Convert.ToDateTime(row["LastBackup"]);
                }
            }
            //Clean up
            if (bIsSQLServer)
            {
                sqlDataAdapter.Dispose();
            }
            else if (bIsMySQL)
            {
                MySQLDataAdapter.Dispose();
            }
			else
			{
				dataAdapter.Dispose();
			}
			// The DataSet is disposed only after the loop has copied the value into dtResult.
			dataset.Dispose();

            return dtResult;
        }
        #endregion

    }
}
