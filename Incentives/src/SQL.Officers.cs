/*
 * Reads firefighter records from the Firefighters table into Firefighter objects and appends them
 * to a list the caller passes in, on whichever back end the bIsSQLServer and bIsMySQL flags
 * select, with OLE DB used when neither is set. Each method builds SQL text using 1 as the true
 * literal for SQL Server and MySQL and YES for OLE DB. It then fills a one-table DataSet through
 * the adapter matching that back end and its connection field, and maps each row column by column,
 * putting defaults in place of nulls. GetCompany filters by station and leaves rank and password
 * empty. Both GetOfficers overloads join Ranks and Passwords and keep only officers. Failures are
 * shown in a message box and reported as a false return, never rethrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    public partial class SQL
    {
        #region call reports
        /// <summary>
        /// Used to Get the Firefighters (active only unless bIncludeInactive), of all stations or of one station
        /// </summary>
        /// <param name="listCompany"></param>
        /// <param name="iStationAssignentID"></param>
        /// <param name="sSortBy"></param>
        /// <param name="bIncludeInactive"></param>
        /// <returns></returns>
        public bool GetCompany(ref List<Firefighter> listCompany, int iStationAssignentID, string sSortBy, bool bIncludeInactive)
        {
            // Only the catch block sets this to false, so a query that matches no rows still
            // returns true and leaves listCompany as it was.
            bool bRetVal = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();

                // A station id of -1 drops the station filter and reads every station; any other
                // value, including other negatives, is compared directly with StationAssignment.
                // sSortBy only picks between two fixed columns: the exact text "Department ID"
                // sorts by FFID, and any other value, null included, sorts by LastName.
                if (iStationAssignentID == -1)
                {
                    // SQL Server and MySQL take 1 as the true literal; every other connection goes
                    // through OLE DB and takes YES. Example: station -1, bIncludeInactive false,
                    // sSortBy "Name" on SQL Server gives "SELECT * FROM Firefighters WHERE
                    // IsActive = 1 ORDER BY LastName"; with bIncludeInactive true the WHERE part
                    // vanishes, leaving "SELECT * FROM Firefighters ORDER BY LastName".
                    if ( bIsSQLServer || bIsMySQL)
                    {
                        sbSQL.AppendFormat("SELECT * FROM Firefighters " + (bIncludeInactive ? "" : "WHERE IsActive = 1 ") + "ORDER BY {0}", (sSortBy == "Department ID" ? "FFID" : "LastName"));
                    }
                    else
                    {
                        sbSQL.AppendFormat("SELECT * FROM Firefighters " + (bIncludeInactive ? "" : "WHERE IsActive = YES ") + "ORDER BY {0}", (sSortBy == "Department ID" ? "FFID" : "LastName"));
                    }
                }
                else
                {
                    // Example: station 3, bIncludeInactive false, sSortBy "Department ID" on MySQL
                    // gives "SELECT * FROM Firefighters WHERE IsActive = 1 AND StationAssignment =
                    // 3 ORDER BY FFID"; with bIncludeInactive true it becomes "WHERE
                    // StationAssignment = 3 ORDER BY FFID".
                    if (bIsSQLServer || bIsMySQL)
                    {
                        sbSQL.AppendFormat("SELECT * FROM Firefighters WHERE " + (bIncludeInactive ? "" : "IsActive = 1 AND ") + "StationAssignment = {0} ORDER BY {1}",
                                        iStationAssignentID, (sSortBy == "Department ID" ? "FFID" : "LastName"));
                    }
                    else
                    {
                        sbSQL.AppendFormat("SELECT * FROM Firefighters WHERE " + (bIncludeInactive ? "" : "IsActive = YES AND ") + "StationAssignment = {0} ORDER BY {1}",
                                        iStationAssignentID, (sSortBy == "Department ID" ? "FFID" : "LastName"));
                    }
                }

                // The DataSet gets a single table named Firefighters, which is why the loop below
                // can read rows from Tables[0].
                DataSet ds = new DataSet("Firefighters");

                // Only one of these three adapters is created, chosen by the same flag test used
                // for the literals; the other two stay null. bIsSQLServer is tested first, so if
                // both flags are set the m_dbSQLconn connection wins.
                SqlDataAdapter sqlCommand = null;
                OleDbDataAdapter oleCommand = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySqlCommand = null;

                if (bIsSQLServer)
                {
                    sqlCommand = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqlCommand.Fill(ds, "Firefighters");
                }
                else
                    if (bIsMySQL)
                    {
                        mySqlCommand = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                        mySqlCommand.Fill(ds, "Firefighters");
                    }
                    else
                    {
                        oleCommand = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                        oleCommand.Fill(ds, "Firefighters");
                    }

                // Rows are added in the query's ORDER BY order, after whatever listCompany already
                // holds; nothing here clears the list, so pass an empty list to get only this
                // query's rows.
                foreach (DataRow rowData in ds.Tables[0].Rows)
                {
                    // A date whose column is null keeps DateTime.MinValue, so callers can tell an
                    // empty date from a stored one by comparing against MinValue.
                    DateTime dtDOB = DateTime.MinValue;
                    DateTime dtInService = DateTime.MinValue;
                    DateTime dtDLExpDate = DateTime.MinValue;
                    DateTime dtInActiveDate = DateTime.MinValue;

                    // These reads have no guard: an absent column throws and ends the whole load
                    // in the outer catch. ToString on a null text column yields an empty string,
                    // so null names and contact fields become "" after Trim. Convert.ToInt32 and
                    // Convert.ToBoolean throw on a null value, so a null FireFighterID or IsActive
                    // stops the load at that row.
                    int iFireFighterID = System.Convert.ToInt32(rowData["FireFighterID"]);
                    string sFFID = rowData["FFID"].ToString().Trim();
                    string sFirstName = rowData["FirstName"].ToString().Trim();
                    string sLastName = rowData["LastName"].ToString().Trim();
                    string sMI = rowData["MI"].ToString().Trim();
                    // This query joins neither Ranks nor Passwords, so every firefighter returned
                    // here has rank id -1 and an empty rank name, password and SSN.
                    int iRankID = -1;
                    string sRankName = string.Empty;
                    string sEmail = rowData["FFEmail"].ToString().Trim();
                    bool bActive = System.Convert.ToBoolean(rowData["IsActive"]);
                    string sPassword = string.Empty;
                    string sAddress = rowData["Address"].ToString().Trim();
                    string sCity = rowData["City"].ToString().Trim();
                    string sState = rowData["State"].ToString().Trim();
                    string sZip = rowData["Zip"].ToString().Trim();
                    string sSSN = string.Empty;
                    // The four date columns are converted only when not null. Since no try
                    // surrounds them, a table lacking one of these columns still aborts the load,
                    // unlike the optional fields further down.
                    if (!rowData["DOB"].Equals(System.DBNull.Value))
                    {
                        dtDOB = System.Convert.ToDateTime(rowData["DOB"]);
                    }
                    if (!rowData["InService"].Equals(System.DBNull.Value))
                    {
                        dtInService = System.Convert.ToDateTime(rowData["InService"]);
                    }
                    if (!rowData["DLExpDate"].Equals(System.DBNull.Value))
                    {
                        dtDLExpDate = System.Convert.ToDateTime(rowData["DLExpDate"]);
                    }
                    if (!rowData["InActiveDate"].Equals(System.DBNull.Value))
                    {
                        dtInActiveDate = System.Convert.ToDateTime(rowData["InActiveDate"]);
                    }
                    string sPhone = rowData["Phone1"].ToString().Trim();
                    string sCellPhone = rowData["Phone2"].ToString().Trim();
                    // A null StationAssignment becomes -1, the same value the method's parameter
                    // uses to mean all stations.
                    int iStationAssigmentID = -1;
                    if (!rowData["StationAssignment"].Equals(System.DBNull.Value))
                    {
                        iStationAssigmentID = System.Convert.ToInt32(rowData["StationAssignment"]);
                    }
                    string sStationAssignment = string.Empty;
                    // The station assignment text is filled from the Suffix column as it stands,
                    // without trimming.
                    if (!rowData["Suffix"].Equals(System.DBNull.Value))
                    {
                        sStationAssignment = rowData["Suffix"].ToString();
                    }
                    // A null HourlyRate becomes 0.00 rather than failing the conversion.
                    double dHourlyRate = 0.00;
                    if (!rowData["HourlyRate"].Equals(System.DBNull.Value))
                    {
                        dHourlyRate = System.Convert.ToDouble(rowData["HourlyRate"]);
                    }
                    // From here each field has its own try with an empty catch. The DataRow
                    // indexer throws when the column is absent, and Convert throws on a value it
                    // cannot convert. Either way the field keeps its default and the row is still
                    // added, so these columns may be missing from the table without breaking the
                    // load.
                    string sDLNumber = string.Empty;
                    try
                    {
                        if (!rowData["DLNumber"].Equals(System.DBNull.Value))
                        {
                            sDLNumber = rowData["DLNumber"].ToString();
                        }
                    }
                    catch (Exception) { }
                    // Unlike the fields read before the try blocks, these string values are stored
                    // without Trim, so surrounding spaces in the database are kept.
                    string sFEMAStudentID = string.Empty;
                    try
                    {
                        if (!rowData["FEMAStudentID"].Equals(System.DBNull.Value))
                        {
                            sFEMAStudentID = rowData["FEMAStudentID"].ToString();
                        }
                    }
                    catch (Exception) { }
                    // FFTag defaults to -1 when null, absent or not convertible to an integer.
                    int iFFTag = -1;
                    try
                    {
                        if (!rowData["FFTag"].Equals(System.DBNull.Value))
                        {
                            iFFTag = System.Convert.ToInt32(rowData["FFTag"]);
                        }
                    }
                    catch (Exception) { }
                    // Both rate types default to 0 rather than -1, so a missing rate type and a
                    // stored 0 look the same to the caller.
                    int iRateType = 0;
                    try
                    {
                        if (!rowData["RateType"].Equals(System.DBNull.Value))
                        {
                            iRateType = System.Convert.ToInt32(rowData["RateType"]);
                        }
                    }
                    catch (Exception) { }

                    // A missing or null TrainingHourlyRate becomes 0.00, the same default as
                    // HourlyRate above.
                    double dTrainingRate = 0.00;
                    try
                    {
                        if (!rowData["TrainingHourlyRate"].Equals(System.DBNull.Value))
                        {
                            dTrainingRate = System.Convert.ToDouble(rowData["TrainingHourlyRate"]);
                        }
                    }
                    catch (Exception) { }

                    int iTrainingRateType = 0;
                    try
                    {
                        if (!rowData["TrainingRateType"].Equals(System.DBNull.Value))
                        {
                            iTrainingRateType = System.Convert.ToInt32(rowData["TrainingRateType"]);
                        }
                    }
                    catch (Exception) { }
                    string sAddress2 = string.Empty;
                    try
                    {
                        if (!rowData["Address2"].Equals(System.DBNull.Value))
                        {
                            sAddress2 = rowData["Address2"].ToString();
                        }
                    }
                    catch (Exception) { }
                    // MaritalStatus defaults to -1, distinct from any stored 0.
                    int iMaritalStatus = -1;
                    try
                    {
                        if (!rowData["MaritalStatus"].Equals(System.DBNull.Value))
                        {
                            iMaritalStatus = System.Convert.ToInt32(rowData["MaritalStatus"]);
                        }
                    }
                    catch (Exception) { }
                    string sPager = string.Empty;
                    try
                    {
                        if (!rowData["Pager"].Equals(System.DBNull.Value))
                        {
                            sPager = rowData["Pager"].ToString();
                        }
                    }
                    catch (Exception) { }
                    // Both rounding settings default to -1, so a caller can tell "not set" from a
                    // stored 0.
                    int iCallRateRound = -1;
                    try
                    {
                        if (!rowData["CallRateRound"].Equals(System.DBNull.Value))
                        {
                            iCallRateRound = System.Convert.ToInt32(rowData["CallRateRound"]);
                        }
                    }
                    catch (Exception) { }
                    int iTrainingRateRound = -1;
                    try
                    {
                        if (!rowData["TrainingRateRound"].Equals(System.DBNull.Value))
                        {
                            iTrainingRateRound = System.Convert.ToInt32(rowData["TrainingRateRound"]);
                        }
                    }
                    catch (Exception) { }
                    // The second e-mail is read from Email2; the first came from FFEmail above and
                    // is trimmed, while this one is not.
                    string sEmail2 = string.Empty;
                    try
                    {
                        if (!rowData["Email2"].Equals(System.DBNull.Value))
                        {
                            sEmail2 = rowData["Email2"].ToString();
                        }
                    }
                    catch (Exception) { }
                    // RadioID is read late, but the constructor takes it third, right after sFFID.
                    string sRadioID = string.Empty;
                    try
                    {
                        if (!rowData["RadioID"].Equals(System.DBNull.Value))
                        {
                            sRadioID = rowData["RadioID"].ToString();
                        }
                    }
                    catch (Exception) { }

                    string sCarrier = string.Empty;
                    try
                    {
                        if (!rowData["Carrier"].Equals(System.DBNull.Value))
                        {
                            sCarrier = rowData["Carrier"].ToString();
                        }
                    }
                    catch (Exception) { }

                    // The constructor takes its values by position, so this order must match
                    // Firefighter's parameter list exactly; both GetOfficers overloads pass the
                    // same sequence, and changing the constructor means changing all three calls.
                    Firefighter ffTemp = new Firefighter(iFireFighterID, sFFID, sRadioID, sFirstName, sLastName, sMI, sEmail, sEmail2, iRankID, sRankName, bActive, sPassword,
                    sAddress, sCity, sState, sZip, sSSN, dtDOB, dtInService, sPhone, sCellPhone, iStationAssigmentID,
                    sStationAssignment, dHourlyRate, sDLNumber, sFEMAStudentID, dtDLExpDate, iFFTag, iRateType, dTrainingRate,
                    iTrainingRateType, sAddress2, iMaritalStatus, sPager, iCallRateRound, iTrainingRateRound, dtInActiveDate, sCarrier);

                    listCompany.Add(ffTemp);
                }

                // This runs only when no exception occurred. It repeats the creation test, so the
                // one adapter that is not null is the one disposed.
                if (bIsSQLServer)
                {
                    sqlCommand.Dispose();
                }
                else
                    if (bIsMySQL)
                    {
                        mySqlCommand.Dispose();
                    }
                    else
                    {
                        oleCommand.Dispose();
                    }

                // The filled DataSet has already been copied into Firefighter objects, so
                // disposing it does not affect the list.
                ds.Dispose();
                
            }
            catch (Exception Ex)
            {
                // Any exception from building, filling or mapping is shown modally as its bare
                // message and turned into a false return. Rows added before the failing row stay
                // in listCompany.
                MessageBox.Show(Ex.Message);
                bRetVal = false;
            }

            return bRetVal;

        }

        /// <summary>
        /// Used to Get the Officers with their Rank and Password
        /// </summary>
        /// <param name="listOfficers"></param>
        /// <param name="bIncludeInactive"></param>
        /// <param name="iPersonnelOrderBy"></param>
        /// <returns></returns>
        public bool GetOfficers(ref List<Firefighter> listOfficers, bool bIncludeInactive, int iPersonnelOrderBy)
        {
            // As in GetCompany, only an exception makes the result false; an empty result returns
            // true.
            bool bRetVal = true;

            try
            {
                StringBuilder sBuilder = new StringBuilder();
                // The IsOfficer condition is always present, and IsActive is added only when
                // bIncludeInactive is false. Example on MySQL with bIncludeInactive true and
                // iPersonnelOrderBy 1: the query ends "...Passwords.FirefighterID  WHERE IsOfficer
                // = 1  ORDER BY FFID".
                if ( bIsSQLServer || bIsMySQL)
                {
                    sBuilder.Append(" WHERE IsOfficer = 1 ");
                    if ( bIncludeInactive == false )
                    {
                        sBuilder.Append(" AND IsActive = 1 ");
                    }
                }
                else
                {
                    sBuilder.Append(" WHERE IsOfficer = YES ");
                    if ( bIncludeInactive == false )
                    {
                        sBuilder.Append(" AND IsActive = YES ");
                    }
                }

                StringBuilder sbSQL = new StringBuilder();
                // The inner join keeps only firefighters whose FFRankID has a matching Ranks row,
                // so an officer with no valid rank is left out. The left join keeps officers with
                // no Passwords row, whose Password is then null. The parentheses group the first
                // join so the left join applies to its result. Ranks.ID is aliased RankID for the
                // row mapping below.
                sbSQL.AppendFormat("SELECT Firefighters.*, Ranks.RankName, Ranks.ID AS RankID, Ranks.DisplayOrder, Passwords.Password FROM (Firefighters INNER JOIN Ranks ON Firefighters.FFRankID = Ranks.ID) LEFT JOIN Passwords ON Firefighters.FirefighterID = Passwords.FirefighterID {0}",
                    sBuilder.ToString());
                // iPersonnelOrderBy 0 groups rows by IsActive, then by rank DisplayOrder, then by
                // name; any other value, negative included, sorts by FFID alone.
                sbSQL.AppendFormat("{0}", (iPersonnelOrderBy == 0 ? " ORDER BY IsActive, Ranks.DisplayOrder, LastName, FirstName" : " ORDER BY FFID"));

                DataSet ds = new DataSet("Firefighters");

                SqlDataAdapter sqlCommand = null;
                OleDbDataAdapter oleCommand = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySqlCommand = null;

                // Same back-end choice as in GetCompany: SQL Server first, then MySQL, otherwise
                // OLE DB on m_dbconn.
                if (bIsSQLServer)
                {
                    sqlCommand = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqlCommand.Fill(ds, "Firefighters");
                }
                else
                    if (bIsMySQL)
                    {
                        mySqlCommand = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                        mySqlCommand.Fill(ds, "Firefighters");
                    }
                    else
                    {
                        oleCommand = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                        oleCommand.Fill(ds, "Firefighters");
                    }

                // Officers are appended after any entries already in listOfficers, in query order.
                foreach (DataRow rowData in ds.Tables[0].Rows)
                {

                    DateTime dtDOB = DateTime.MinValue;
                    DateTime dtInService = DateTime.MinValue;
                    DateTime dtDLExpDate = DateTime.MinValue;
                    DateTime dtInActiveDate = DateTime.MinValue;
                    
                    int iFireFighterID = System.Convert.ToInt32(rowData["FireFighterID"]);
                    string sFFID = rowData["FFID"].ToString().Trim();
                    string sFirstName = rowData["FirstName"].ToString().Trim();
                    string sLastName = rowData["LastName"].ToString().Trim();
                    string sMI = rowData["MI"].ToString().Trim();
                    // Unlike GetCompany, rank id and name come from the joined Ranks row. The
                    // inner join guarantees that row exists, so RankID is not null here.
                    int iRankID = System.Convert.ToInt32(rowData["RankID"]);
                    string sRankName = rowData["RankName"].ToString().Trim();
                    string sEmail = rowData["FFEmail"].ToString().Trim();
                    bool bActive = System.Convert.ToBoolean(rowData["IsActive"]);
                    // An officer with no Passwords row has a null Password, and ToString turns
                    // that into an empty string rather than throwing.
                    string sPassword = rowData["Password"].ToString().Trim();
                    string sAddress = rowData["Address"].ToString().Trim();
                    string sCity = rowData["City"].ToString().Trim();
                    string sState = rowData["State"].ToString().Trim();
                    string sZip = rowData["Zip"].ToString().Trim();
                    // SSN is never read from the table and stays empty here too.
                    string sSSN = string.Empty;
                    if (!rowData["DOB"].Equals(System.DBNull.Value))
                    {
                        dtDOB = System.Convert.ToDateTime(rowData["DOB"]);
                    }
                    if (!rowData["InService"].Equals(System.DBNull.Value))
                    {
                        dtInService = System.Convert.ToDateTime(rowData["InService"]);
                    }
                    if (!rowData["DLExpDate"].Equals(System.DBNull.Value))
                    {
                        dtDLExpDate = System.Convert.ToDateTime(rowData["DLExpDate"]);
                    }
                    if (!rowData["InActiveDate"].Equals(System.DBNull.Value))
                    {
                        dtInActiveDate = System.Convert.ToDateTime(rowData["InActiveDate"]);
                    }
                    string sPhone = rowData["Phone1"].ToString().Trim();
                    string sCellPhone = rowData["Phone2"].ToString().Trim();
                    // A null StationAssignment becomes -1, matching GetCompany.
                    int iStationAssigmentID = -1;
                    if (!rowData["StationAssignment"].Equals(System.DBNull.Value))
                    {
                        iStationAssigmentID = System.Convert.ToInt32(rowData["StationAssignment"]);
                    }
                    string sStationAssignment = string.Empty;
                    if (!rowData["Suffix"].Equals(System.DBNull.Value))
                    {
                        sStationAssignment = rowData["Suffix"].ToString();
                    }
                    double dHourlyRate = 0.00;
                    if (!rowData["HourlyRate"].Equals(System.DBNull.Value))
                    {
                        dHourlyRate = System.Convert.ToDouble(rowData["HourlyRate"]);
                    }
                    // As in GetCompany, each remaining field is read inside its own try, so an
                    // absent column or an unconvertible value leaves that field at its default
                    // while the officer is still added.
                    string sDLNumber = string.Empty;
                    try
                    {
                        if (!rowData["DLNumber"].Equals(System.DBNull.Value))
                        {
                            sDLNumber = rowData["DLNumber"].ToString();
                        }
                    }
                    catch (Exception) { }
                    string sFEMAStudentID = string.Empty;
                    try
                    {
                        if (!rowData["FEMAStudentID"].Equals(System.DBNull.Value))
                        {
                            sFEMAStudentID = rowData["FEMAStudentID"].ToString();
                        }
                    }
                    catch (Exception) { }
                    // FFTag falls back to -1, the same as in GetCompany, so both methods give the
                    // same defaults for the same row.
                    int iFFTag = -1;
                    try
                    {
                        if (!rowData["FFTag"].Equals(System.DBNull.Value))
                        {
                            iFFTag = System.Convert.ToInt32(rowData["FFTag"]);
                        }
                    }
                    catch (Exception) { }
                    int iRateType = 0;
                    try
                    {
                        if (!rowData["RateType"].Equals(System.DBNull.Value))
                        {
                            iRateType = System.Convert.ToInt32(rowData["RateType"]);
                        }
                    }
                    catch (Exception) { }

                    double dTrainingRate = 0.00;
                    try
                    {
                        if (!rowData["TrainingHourlyRate"].Equals(System.DBNull.Value))
                        {
                            dTrainingRate = System.Convert.ToDouble(rowData["TrainingHourlyRate"]);
                        }
                    }
                    catch (Exception) { }

                    int iTrainingRateType = 0;
                    try
                    {
                        if (!rowData["TrainingRateType"].Equals(System.DBNull.Value))
                        {
                            iTrainingRateType = System.Convert.ToInt32(rowData["TrainingRateType"]);
                        }
                    }
                    catch (Exception) { }
                    string sAddress2 = string.Empty;
                    try
                    {
                        if (!rowData["Address2"].Equals(System.DBNull.Value))
                        {
                            sAddress2 = rowData["Address2"].ToString();
                        }
                    }
                    catch (Exception) { }
                    int iMaritalStatus = -1;
                    try
                    {
                        if (!rowData["MaritalStatus"].Equals(System.DBNull.Value))
                        {
                            iMaritalStatus = System.Convert.ToInt32(rowData["MaritalStatus"]);
                        }
                    }
                    catch (Exception) { }
                    string sPager = string.Empty;
                    try
                    {
                        if (!rowData["Pager"].Equals(System.DBNull.Value))
                        {
                            sPager = rowData["Pager"].ToString();
                        }
                    }
                    catch (Exception) { }
                    // Rounding settings default to -1, as in GetCompany.
                    int iCallRateRound = -1;
                    try
                    {
                        if (!rowData["CallRateRound"].Equals(System.DBNull.Value))
                        {
                            iCallRateRound = System.Convert.ToInt32(rowData["CallRateRound"]);
                        }
                    }
                    catch (Exception) { }
                    int iTrainingRateRound = -1;
                    try
                    {
                        if (!rowData["TrainingRateRound"].Equals(System.DBNull.Value))
                        {
                            iTrainingRateRound = System.Convert.ToInt32(rowData["TrainingRateRound"]);
                        }
                    }
                    catch (Exception) { }
                    string sEmail2 = string.Empty;
                    try
                    {
                        if (!rowData["Email2"].Equals(System.DBNull.Value))
                        {
                            sEmail2 = rowData["Email2"].ToString();
                        }
                    }
                    catch (Exception) { }
                    string sRadioID = string.Empty;
                    try
                    {
                        if (!rowData["RadioID"].Equals(System.DBNull.Value))
                        {
                            sRadioID = rowData["RadioID"].ToString();
                        }
                    }
                    catch (Exception) { }

                    string sCarrier = string.Empty;
                    try
                    {
                        if (!rowData["Carrier"].Equals(System.DBNull.Value))
                        {
                            sCarrier = rowData["Carrier"].ToString();
                        }
                    }
                    catch (Exception) { }
                    // Same argument order as in GetCompany; only rank id, rank name and password
                    // differ in content, because they come from the joins.
                    Firefighter ffTemp = new Firefighter(iFireFighterID, sFFID, sRadioID, sFirstName, sLastName, sMI, sEmail, sEmail2, iRankID, sRankName, bActive, sPassword,
                        sAddress, sCity, sState, sZip, sSSN, dtDOB, dtInService, sPhone, sCellPhone, iStationAssigmentID,
                        sStationAssignment, dHourlyRate, sDLNumber, sFEMAStudentID, dtDLExpDate, iFFTag, iRateType, dTrainingRate,
                        iTrainingRateType, sAddress2, iMaritalStatus, sPager, iCallRateRound, iTrainingRateRound, dtInActiveDate,
                        sCarrier);

                    listOfficers.Add(ffTemp);
                }
                // The disposal test mirrors the creation test so the one non-null adapter is
                // disposed; it is skipped when an exception jumps to the catch.
                if (bIsSQLServer)
                {
                    sqlCommand.Dispose();
                }
                else
                    if (bIsMySQL)
                    {
                        mySqlCommand.Dispose();
                    }
                    else
                    {
                        oleCommand.Dispose();
                    }

                ds.Dispose();
           }
            catch (Exception Ex)
            {
                // The error is shown modally and the method returns false; officers added before
                // the failure remain in listOfficers.
                MessageBox.Show(Ex.Message);
                bRetVal = false;
            }

            // The caller should check this value, since failures are not rethrown.
            return bRetVal;

        }


        /// <summary>
        /// Used to Get the active Officers with their Rank and Password
        /// </summary>
        /// <param name="listOfficers"></param>
        /// <param name="iPersonnelOrderBy"></param>
        /// <returns></returns>
        public bool GetOfficers(ref List<Firefighter> listOfficers, int iPersonnelOrderBy)
        {
            // This overload takes no bIncludeInactive and always keeps only active officers. It
            // selects the same rows the other overload returns with bIncludeInactive false, with
            // the two conditions written in the other order.
            bool bRetVal = true;

            try
            {
                string sBuilder = string.Empty;
                if (bIsSQLServer || bIsMySQL)
                {
                    sBuilder = " WHERE IsActive = 1 AND IsOfficer = 1 ";
                }
                else
                {
                    // The OLE DB clause has no trailing space, but the ORDER BY text appended next
                    // starts with one, so the SQL stays well formed: "... WHERE IsActive = YES AND
                    // IsOfficer = YES ORDER BY FFID".
                    sBuilder = " WHERE IsActive = YES AND IsOfficer = YES";
                }

                StringBuilder sbSQL = new StringBuilder();
                // Same joins as the other overload: officers need a matching Ranks row, while a
                // missing Passwords row only leaves Password null.
                sbSQL.AppendFormat("SELECT Firefighters.*, Ranks.RankName, Ranks.ID AS RankID, Ranks.DisplayOrder, Passwords.Password FROM (Firefighters INNER JOIN Ranks ON Firefighters.FFRankID = Ranks.ID) LEFT JOIN Passwords ON Firefighters.FirefighterID = Passwords.FirefighterID {0}", sBuilder);
                // With the IsActive filter every row has the same IsActive value, so under
                // iPersonnelOrderBy 0 the order is set by DisplayOrder, then LastName, then
                // FirstName.
                sbSQL.AppendFormat("{0}", (iPersonnelOrderBy == 0 ? " ORDER BY IsActive, Ranks.DisplayOrder, LastName, FirstName" : " ORDER BY FFID"));

                DataSet ds = new DataSet("Firefighters");

                SqlDataAdapter sqlCommand = null;
                OleDbDataAdapter oleCommand = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mySqlCommand = null;

                // The adapter is chosen by the same flags and in the same order as the other two
                // methods.
                if (bIsSQLServer)
                {
                    sqlCommand = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqlCommand.Fill(ds, "Firefighters");
                }
                else
                    if (bIsMySQL)
                    {
                        mySqlCommand = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                        mySqlCommand.Fill(ds, "Firefighters");
                    }
                    else
                    {
                        oleCommand = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                        oleCommand.Fill(ds, "Firefighters");
                    }

                // Rows are appended to listOfficers without clearing it first.
                foreach (DataRow rowData in ds.Tables[0].Rows)
                {

                    DateTime dtDOB = DateTime.MinValue;
                    DateTime dtInService = DateTime.MinValue;
                    DateTime dtDLExpDate = DateTime.MinValue;
                    DateTime dtInActiveDate = DateTime.MinValue;

                    int iFireFighterID = System.Convert.ToInt32(rowData["FireFighterID"]);
                    string sFFID = rowData["FFID"].ToString().Trim();
                    string sFirstName = rowData["FirstName"].ToString().Trim();
                    string sLastName = rowData["LastName"].ToString().Trim();
                    string sMI = rowData["MI"].ToString().Trim();
                    // RankID and RankName come from the Ranks join and are always present because
                    // of the inner join.
                    int iRankID = System.Convert.ToInt32(rowData["RankID"]);
                    string sRankName = rowData["RankName"].ToString().Trim();
                    string sEmail = rowData["FFEmail"].ToString().Trim();
                    bool bActive = System.Convert.ToBoolean(rowData["IsActive"]);
                    // A missing Passwords row gives a null Password, which becomes an empty string
                    // here.
                    string sPassword = rowData["Password"].ToString().Trim();
                    string sAddress = rowData["Address"].ToString().Trim();
                    string sCity = rowData["City"].ToString().Trim();
                    string sState = rowData["State"].ToString().Trim();
                    string sZip = rowData["Zip"].ToString().Trim();
                    string sSSN = string.Empty;
                    if (!rowData["DOB"].Equals(System.DBNull.Value))
                    {
                        dtDOB = System.Convert.ToDateTime(rowData["DOB"]);
                    }
                    if (!rowData["InService"].Equals(System.DBNull.Value))
                    {
                        dtInService = System.Convert.ToDateTime(rowData["InService"]);
                    }
                    if (!rowData["DLExpDate"].Equals(System.DBNull.Value))
                    {
                        dtDLExpDate = System.Convert.ToDateTime(rowData["DLExpDate"]);
                    }
                    if (!rowData["InActiveDate"].Equals(System.DBNull.Value))
                    {
                        dtInActiveDate = System.Convert.ToDateTime(rowData["InActiveDate"]);
                    }
                    string sPhone = rowData["Phone1"].ToString().Trim();
                    string sCellPhone = rowData["Phone2"].ToString().Trim();
                    int iStationAssigmentID = -1;
                    if (!rowData["StationAssignment"].Equals(System.DBNull.Value))
                    {
                        iStationAssigmentID = System.Convert.ToInt32(rowData["StationAssignment"]);
                    }
                    string sStationAssignment = string.Empty;
                    if (!rowData["Suffix"].Equals(System.DBNull.Value))
                    {
                        sStationAssignment = rowData["Suffix"].ToString();
                    }
                    double dHourlyRate = 0.00;
                    if (!rowData["HourlyRate"].Equals(System.DBNull.Value))
                    {
                        dHourlyRate = System.Convert.ToDouble(rowData["HourlyRate"]);
                    }
                    // Each optional field below keeps its default when its column is absent, null
                    // or unconvertible, exactly as in the other two methods.
                    string sDLNumber = string.Empty;
                    try
                    {
                        if (!rowData["DLNumber"].Equals(System.DBNull.Value))
                        {
                            sDLNumber = rowData["DLNumber"].ToString();
                        }
                    }
                    catch (Exception) { }
                    string sFEMAStudentID = string.Empty;
                    try
                    {
                        if (!rowData["FEMAStudentID"].Equals(System.DBNull.Value))
                        {
                            sFEMAStudentID = rowData["FEMAStudentID"].ToString();
                        }
                    }
                    catch (Exception) { }
                    int iFFTag = -1;
                    try
                    {
                        if (!rowData["FFTag"].Equals(System.DBNull.Value))
                        {
                            iFFTag = System.Convert.ToInt32(rowData["FFTag"]);
                        }
                    }
                    catch (Exception) { }
                    int iRateType = 0;
                    try
                    {
                        if (!rowData["RateType"].Equals(System.DBNull.Value))
                        {
                            iRateType = System.Convert.ToInt32(rowData["RateType"]);
                        }
                    }
                    catch (Exception) { }

                    double dTrainingRate = 0.00;
                    try
                    {
                        if (!rowData["TrainingHourlyRate"].Equals(System.DBNull.Value))
                        {
                            dTrainingRate = System.Convert.ToDouble(rowData["TrainingHourlyRate"]);
                        }
                    }
                    catch (Exception) { }

                    int iTrainingRateType = 0;
                    try
                    {
                        if (!rowData["TrainingRateType"].Equals(System.DBNull.Value))
                        {
                            iTrainingRateType = System.Convert.ToInt32(rowData["TrainingRateType"]);
                        }
                    }
                    catch (Exception) { }
                    string sAddress2 = string.Empty;
                    try
                    {
                        if (!rowData["Address2"].Equals(System.DBNull.Value))
                        {
                            sAddress2 = rowData["Address2"].ToString();
                        }
                    }
                    catch (Exception) { }
                    int iMaritalStatus = -1;
                    try
                    {
                        if (!rowData["MaritalStatus"].Equals(System.DBNull.Value))
                        {
                            iMaritalStatus = System.Convert.ToInt32(rowData["MaritalStatus"]);
                        }
                    }
                    catch (Exception) { }
                    string sPager = string.Empty;
                    try
                    {
                        if (!rowData["Pager"].Equals(System.DBNull.Value))
                        {
                            sPager = rowData["Pager"].ToString();
                        }
                    }
                    catch (Exception) { }
                    int iCallRateRound = -1;
                    try
                    {
                        if (!rowData["CallRateRound"].Equals(System.DBNull.Value))
                        {
                            iCallRateRound = System.Convert.ToInt32(rowData["CallRateRound"]);
                        }
                    }
                    catch (Exception) { }
                    int iTrainingRateRound = -1;
                    try
                    {
                        if (!rowData["TrainingRateRound"].Equals(System.DBNull.Value))
                        {
                            iTrainingRateRound = System.Convert.ToInt32(rowData["TrainingRateRound"]);
                        }
                    }
                    catch (Exception) { }
                    string sEmail2 = string.Empty;
                    try
                    {
                        if (!rowData["Email2"].Equals(System.DBNull.Value))
                        {
                            sEmail2 = rowData["Email2"].ToString();
                        }
                    }
                    catch (Exception) { }
                    string sRadioID = string.Empty;
                    try
                    {
                        if (!rowData["RadioID"].Equals(System.DBNull.Value))
                        {
                            sRadioID = rowData["RadioID"].ToString();
                        }
                    }
                    catch (Exception) { }

                    string sCarrier = string.Empty;
                    try
                    {
                        if (!rowData["Carrier"].Equals(System.DBNull.Value))
                        {
                            sCarrier = rowData["Carrier"].ToString();
                        }
                    }
                    catch (Exception) { }
                    // The positional argument list must stay in step with Firefighter's
                    // constructor and with the two calls above.
                    Firefighter ffTemp = new Firefighter(iFireFighterID, sFFID, sRadioID, sFirstName, sLastName, sMI, sEmail, sEmail2, iRankID, sRankName, bActive, sPassword,
                        sAddress, sCity, sState, sZip, sSSN, dtDOB, dtInService, sPhone, sCellPhone, iStationAssigmentID,
                        sStationAssignment, dHourlyRate, sDLNumber, sFEMAStudentID, dtDLExpDate, iFFTag, iRateType, dTrainingRate,
                        iTrainingRateType, sAddress2, iMaritalStatus, sPager, iCallRateRound, iTrainingRateRound, dtInActiveDate,
                        sCarrier);

                    listOfficers.Add(ffTemp);
                }
                // Disposal happens only when the loop finished without an exception.
                if (bIsSQLServer)
                {
                    sqlCommand.Dispose();
                }
                else
                    if (bIsMySQL)
                    {
                        mySqlCommand.Dispose();
                    }
                    else
                    {
                        oleCommand.Dispose();
                    }

                ds.Dispose();
            }
            catch (Exception Ex)
            {
                // The message box shows only the exception text; the caller sees just the false
                // return, and any officers added before the failure remain in the list.
                MessageBox.Show(Ex.Message);
                bRetVal = false;
            }

            return bRetVal;

        }


    
        #endregion

    }
}
