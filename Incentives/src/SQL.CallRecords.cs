/*
 * Loads emergency-call records and training events that fall between two date strings, from
 * whichever database backend the class's flags select (bIsSQLServer, bIsMySQL, or OleDb when
 * neither is set). Each method builds one SELECT in the backend's placeholder style, fills a
 * DataSet through the matching data adapter, then walks the rows in query order, turning nullable
 * columns into sentinel defaults and appending one object per row to the caller's list. For every
 * row, further helper queries (GetAttendeesForCall, GetNumAttendees, GetFFIDsForTrainingEvent) run
 * against the same connections, so one result set causes one extra round trip per row. Failures
 * are shown in a message box and reported only through a false return value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.Incentives
{
    public partial class SQL
    {
        /// <summary>
        /// Fills listCallRecords with every call whose CallDate lies between the two date strings.
        /// BETWEEN includes both ends, and the strings are sent as parameter values, so the
        /// database decides how they compare with CallDate. bCanadian picks which code table
        /// supplies the incident code text. Records are appended to the list the caller passes in,
        /// which is not cleared first. If an exception is thrown partway, the rows already
        /// processed stay in the list and the method returns false.
        /// </summary>
        public bool GetCallRecords(ref List<CallRecord> listCallRecords, string sStartDate, string sEndDate, bool bCanadian)
        {
            // Only the catch block sets this to false, so true means the query and every row
            // conversion finished.
            bool success = true;

            try
            {

                // Fill a dataset
                StringBuilder sb = new StringBuilder();

                // Both branches join a code table on Calls.IncidentTypeID and alias its columns to
                // NFIRSCode and Code. That keeps the column names the same, so one row-reading
                // loop serves both. Because that join is INNER, calls whose IncidentTypeID matches
                // no row in the chosen table are left out. The Locations RIGHT JOIN keeps calls
                // that have no location.
                if (bCanadian)
                {
                    // SQL Server and MySQL take named @StartDate/@EndDate placeholders. OleDb
                    // takes positional ? markers and ignores the names, so for OleDb only the
                    // order in which the parameters are added matters.
                    if (bIsSQLServer || bIsMySQL)
                    {
                        sb.Append("SELECT Calls.*, CallTypes.Type, CallTypes.LOSAPType, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, Canadian_Codes.Description AS NFIRSCode, Canadian_Codes.Code FROM Canadian_Codes INNER JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON Canadian_Codes.ID = Calls.IncidentTypeID WHERE (((Calls.CallDate) BETWEEN @StartDate AND @EndDate)) ORDER BY Calls.CallDate, Calls.CallTypeID, Calls.CallIncidentNumber");
                    }
                    else
                    {
                        sb.Append("SELECT Calls.*, CallTypes.Type, CallTypes.LOSAPType, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, Canadian_Codes.Description AS NFIRSCode, Canadian_Codes.Code FROM Canadian_Codes INNER JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON Canadian_Codes.ID = Calls.IncidentTypeID WHERE (((Calls.CallDate) BETWEEN ? AND ?)) ORDER BY Calls.CallDate, Calls.CallTypeID, Calls.CallIncidentNumber");
                    }
                }
                else
                {
                    if (bIsSQLServer || bIsMySQL)
                    {
                        sb.Append("SELECT Calls.*, CallTypes.Type, CallTypes.LOSAPType, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code FROM NFIRS_Codes INNER JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE (((Calls.CallDate) BETWEEN @StartDate AND @EndDate)) ORDER BY Calls.CallDate, Calls.CallTypeID, Calls.CallIncidentNumber");
                    }
                    else
                    {
                        sb.Append("SELECT Calls.*, CallTypes.Type, CallTypes.LOSAPType, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code FROM NFIRS_Codes INNER JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE (((Calls.CallDate) BETWEEN ? AND ?)) ORDER BY Calls.CallDate, Calls.CallTypeID, Calls.CallIncidentNumber");
                    }
                }

                // The table is named "Calls", but the loop reads Tables[0]. That works because
                // this DataSet only ever holds the one table filled here.
                DataSet dsCalls = new DataSet("Calls");

                // Exactly one of these three adapters is created, chosen by the same flag order
                // used later for disposal. The two flag tests must stay in the same order, or
                // Dispose would be called on a null adapter.
                SqlDataAdapter da_Calls_SD = null;
                OleDbDataAdapter da_Calls_OD = null;
                MySqlDataAdapter da_Calls_MySQL = null;
                if (bIsSQLServer)
                {
                    da_Calls_SD = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    // A null date becomes an empty string, so the parameter always has a value.
                    // StartDate is added before EndDate, which is the order the positional ?
                    // markers in the OleDb query depend on.
                    da_Calls_SD.SelectCommand.Parameters.AddWithValue("@StartDate", sStartDate ?? string.Empty);
                    da_Calls_SD.SelectCommand.Parameters.AddWithValue("@EndDate", sEndDate ?? string.Empty);
                    da_Calls_SD.Fill(dsCalls, "Calls");
                }
                else if (bIsMySQL)
                {
                    da_Calls_MySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    // MySQL is the only backend given a longer timeout here. CommandTimeout is in
                    // seconds, so 600 allows ten minutes.
                    da_Calls_MySQL.SelectCommand.CommandTimeout = 600;
                    da_Calls_MySQL.SelectCommand.Parameters.AddWithValue("@StartDate", sStartDate ?? string.Empty);
                    da_Calls_MySQL.SelectCommand.Parameters.AddWithValue("@EndDate", sEndDate ?? string.Empty);
                    da_Calls_MySQL.Fill(dsCalls, "Calls");
                }
                else
                {
                    da_Calls_OD = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    da_Calls_OD.SelectCommand.Parameters.AddWithValue("@StartDate", sStartDate ?? string.Empty);
                    da_Calls_OD.SelectCommand.Parameters.AddWithValue("@EndDate", sEndDate ?? string.Empty);
                    da_Calls_OD.Fill(dsCalls, "Calls");
                }

                // Rows arrive ordered by CallDate, CallTypeID and CallIncidentNumber, so the list
                // keeps that order.
                foreach (DataRow dr in dsCalls.Tables[0].Rows)
                {
                    // CallID is read without a DBNull check, so it is assumed always present. It
                    // keys both the attendee lookup and the attendee count below.
                    int iCallID = Convert.ToInt32(dr["CallID"]);

                    List<CallAttendee> listAttendees = new List<CallAttendee>();
                    // The list is filled by a separate query for each call, on the same connection
                    // as the outer query.
                    GetAttendeesForCall(ref listAttendees, iCallID);

                    int iCallIncidentNumber = 0;
                    if (dr["CallIncidentNumber"] != System.DBNull.Value) { iCallIncidentNumber = Convert.ToInt32(dr["CallIncidentNumber"]); }

                    // Times whose column is DBNull default to -1, while counts and action codes
                    // default to 0. The date fallbacks below compare these values directly, so -1
                    // takes part in those comparisons.
                    int iCallTime = -1;
                    if (dr["CallTime"] != System.DBNull.Value) { iCallTime = Convert.ToInt32(dr["CallTime"]); }

                    int iEnRouteTime = -1;
                    if (dr["EnRouteTime"] != System.DBNull.Value) { iEnRouteTime = Convert.ToInt32(dr["EnRouteTime"]); }

                    int iSceneTime = -1;
                    // The InServiceTime column is stored under the name iSceneTime. That value is
                    // passed where the LOSAP method passes iInServiceTime, and it is also the
                    // fallback for iInQuartersTime.
                    if (dr["InServiceTime"] != System.DBNull.Value) { iSceneTime = Convert.ToInt32(dr["InServiceTime"]); }

                    int iArrivalTime = -1;
                    if (dr["ArrivalTime"] != System.DBNull.Value) { iArrivalTime = Convert.ToInt32(dr["ArrivalTime"]); }

                    int iAided = 0;
                    if (dr["MutualAid"] != System.DBNull.Value) { iAided = Convert.ToInt32(dr["MutualAid"]); }

                    int iPrimaryAction = 0;
                    if (dr["PrimaryAction"] != System.DBNull.Value) { iPrimaryAction = Convert.ToInt32(dr["PrimaryAction"]); }

                    int iSecondaryAction = 0;
                    if (dr["SecondaryAction"] != System.DBNull.Value) { iSecondaryAction = Convert.ToInt32(dr["SecondaryAction"]); }

                    int iOtherAction1 = 0;
                    if (dr["OtherAction1"] != System.DBNull.Value) { iOtherAction1 = Convert.ToInt32(dr["OtherAction1"]); }

                    int iOtherAction2 = 0;
                    if (dr["OtherAction2"] != System.DBNull.Value) { iOtherAction2 = Convert.ToInt32(dr["OtherAction2"]); }

                    int iLocationID = -1;
                    if (dr["LocationID"] != System.DBNull.Value) { iLocationID = Convert.ToInt32(dr["LocationID"]); }

                    double dLatitude = 0.0;
                    if (dr["Latitude"] != System.DBNull.Value) { dLatitude = Convert.ToDouble(dr["Latitude"]); }

                    double dLongitude = 0.0;
                    if (dr["Longitude"] != System.DBNull.Value) { dLongitude = Convert.ToDouble(dr["Longitude"]); }

                    double dLocationLatitude = 0.0;
                    if (dr["LocLat"] != System.DBNull.Value) { dLocationLatitude = Convert.ToDouble(dr["LocLat"]); }

                    double dLocationLongitude = 0.0;
                    if (dr["LocLong"] != System.DBNull.Value) { dLocationLongitude = Convert.ToDouble(dr["LocLong"]); }

                    // DateTime.MinValue stands for a missing prepared date, just as -1 does for
                    // the missing IDs below.
                    DateTime dPreparedDate = DateTime.MinValue;
                    if (dr["PreparedDate"] != System.DBNull.Value) { dPreparedDate = Convert.ToDateTime(dr["PreparedDate"]); }

                    int iPreparedBy = -1;
                    if (dr["PreparedBy"] != System.DBNull.Value) { iPreparedBy = Convert.ToInt32(dr["PreparedBy"]); }

                    int iOfficerInCharge = -1;
                    if (dr["OfficerInChargeID"] != System.DBNull.Value) { iOfficerInCharge = Convert.ToInt32(dr["OfficerInChargeID"]); }

                    int iBillingPartyID = -1;
                    if (dr["BillingPartyID"] != System.DBNull.Value) { iBillingPartyID = Convert.ToInt32(dr["BillingPartyID"]); }

                    int iLOSAPType = -1;
                    if (dr["LOSAPType"] != System.DBNull.Value) { iLOSAPType = Convert.ToInt32(dr["LOSAPType"]); }

                    string sCounty = string.Empty;
                    if (dr["County"] != System.DBNull.Value) { sCounty = dr["County"].ToString(); }

                    string sBoxOrAlarm = string.Empty;
                    if (dr["BoxOrAlarm"] != System.DBNull.Value) { sBoxOrAlarm = dr["BoxOrAlarm"].ToString(); }
                    // A stored "-1" is treated the same as a DBNull box or alarm, so the record
                    // gets an empty string in both cases.
                    if (sBoxOrAlarm == "-1") { sBoxOrAlarm = string.Empty; }

                    int iStationAssignmentID = -1;
                    if (dr["StationAssignmentID"] != System.DBNull.Value) { iStationAssignmentID = Convert.ToInt32(dr["StationAssignmentID"]); }

                    int iNumMutualAidDepartments = 0;
                    if (dr["NumMutualAidDepartments"] != System.DBNull.Value) { iNumMutualAidDepartments = Convert.ToInt32(dr["NumMutualAidDepartments"]); }

                    int iNumMutualAidApparatus = 0;
                    if (dr["NumMutualAidApparatus"] != System.DBNull.Value) { iNumMutualAidApparatus = Convert.ToInt32(dr["NumMutualAidApparatus"]); }

                    int iNumMutualAidPersonnel = 0;
                    if (dr["NumMutualAidPersonnel"] != System.DBNull.Value) { iNumMutualAidPersonnel = Convert.ToInt32(dr["NumMutualAidPersonnel"]); }

                    // If InQuartersTime is DBNull, the in-service time is used instead. When that
                    // is also DBNull, the value ends up as -1.
                    int iInQuartersTime = iSceneTime;
                    if (dr["InQuartersTime"] != System.DBNull.Value) { iInQuartersTime = Convert.ToInt32(dr["InQuartersTime"]); }

                    DateTime dtEnRouteDate = DateTime.MinValue;
                    // If no EnRouteDate is stored, the date is worked out from CallDate. An
                    // en-route time lower than the call time is taken to mean the next day. For
                    // example, CallTime 2350 with EnRouteTime 15 gives 15 < 2350, so the date
                    // becomes CallDate plus one day. A DBNull en-route time (-1) against any call
                    // time of 0 or more also takes the next-day branch.
                    if (dr["EnRouteDate"] != System.DBNull.Value) { dtEnRouteDate = Convert.ToDateTime(dr["EnRouteDate"]); }
                    else if (iEnRouteTime < iCallTime) { dtEnRouteDate = Convert.ToDateTime(dr["CallDate"]).AddDays(1); }
                    else dtEnRouteDate = Convert.ToDateTime(dr["CallDate"]);

                    // This uses the same rollover rule as the en-route date, with ArrivalTime
                    // compared against CallTime.
                    DateTime dtArrivalDate = DateTime.MinValue;
                    if (dr["ArrivalDate"] != System.DBNull.Value) { dtArrivalDate = Convert.ToDateTime(dr["ArrivalDate"]); }
                    else if (iArrivalTime < iCallTime) { dtArrivalDate = Convert.ToDateTime(dr["CallDate"]).AddDays(1); }
                    else dtArrivalDate = Convert.ToDateTime(dr["CallDate"]);

                    // This uses the same rollover rule, applied to the in-service time held in
                    // iSceneTime.
                    DateTime dtInServiceDate = DateTime.MinValue;
                    if (dr["InServiceDate"] != System.DBNull.Value) { dtInServiceDate = Convert.ToDateTime(dr["InServiceDate"]); }
                    else if (iSceneTime < iCallTime) { dtInServiceDate = Convert.ToDateTime(dr["CallDate"]).AddDays(1); }
                    else dtInServiceDate = Convert.ToDateTime(dr["CallDate"]);

                    // A missing in-quarters date takes the in-service date just computed. So it
                    // needs no rollover test of its own, and it must be worked out after
                    // dtInServiceDate.
                    DateTime dtInQuartersDate = DateTime.MinValue;
                    if (dr["InQuartersDate"] != System.DBNull.Value) { dtInQuartersDate = Convert.ToDateTime(dr["InQuartersDate"]); }
                    else { dtInQuartersDate = dtInServiceDate; }

                    string sLegalDesc = string.Empty;
                    if (dr["LegalDescription"] != System.DBNull.Value) { sLegalDesc = dr["LegalDescription"].ToString(); }

                    bool bExportedToNFIRS = false;
                    if (dr["ExportedToNFIRS"] != System.DBNull.Value) { bExportedToNFIRS = Convert.ToBoolean(dr["ExportedToNFIRS"]); }

                    // The argument order must match the CallRecord constructor. CallDate,
                    // CallTypeID and IncidentTypeID are converted without DBNull checks.
                    // DBNull.ToString() gives an empty string, so address fields and LocationName
                    // come out empty for calls with no location. The incident text joins code and
                    // description, for example code X and description Y become "X - Y". The
                    // attendee count comes from another query on the same CallID.
                    CallRecord rec = new CallRecord(iCallID, Convert.ToDateTime(dr["CallDate"]), iCallTime, Convert.ToInt32(dr["CallTypeID"]),
                        dr["Type"].ToString(), iLOSAPType, GetNumAttendees(Convert.ToInt32(dr["CallID"])), listAttendees, iCallIncidentNumber,
                        Convert.ToInt32(dr["IncidentTypeID"]), dr["Description"] == null ? "" : dr["Description"].ToString(), iLocationID, dLatitude, dLongitude,
                        dr["LocationName"].ToString(), dr["Code"].ToString() + " - " + dr["NFIRSCode"].ToString(), sCounty, iSceneTime, iPrimaryAction, iSecondaryAction,
                        iOtherAction1, iOtherAction2, iArrivalTime, iAided, dPreparedDate, iPreparedBy, iEnRouteTime, iOfficerInCharge, iBillingPartyID,
                        dLocationLatitude, dLocationLongitude, sBoxOrAlarm, iStationAssignmentID, dr["StreetNumber"].ToString(), dr["StreetPrefix"].ToString(),
                        dr["Address"].ToString(), dr["StreetType"].ToString(), dr["StreetSuffix"].ToString(), dr["Apt"].ToString(), dr["City"].ToString(),
                        dr["State"].ToString(), dr["Zip"].ToString(), iNumMutualAidDepartments, iNumMutualAidApparatus, iNumMutualAidPersonnel, dtEnRouteDate, dtArrivalDate,
                        dtInServiceDate, dtInQuartersDate, iInQuartersTime, sLegalDesc, -1, -1, -1, bExportedToNFIRS);

                    listCallRecords.Add(rec);
                }

                // Only the adapter created above is non-null, so the same flag order is used here
                // to pick the one to dispose.
                if (bIsSQLServer)
                {
                    da_Calls_SD.Dispose();
                }
                else if (bIsMySQL)
                {
                    da_Calls_MySQL.Dispose();
                }
                else
                {
                    da_Calls_OD.Dispose();
                }
                dsCalls.Dispose();
            }
            catch (Exception Ex)
            {
                // The error text goes to the user interface, so this method must run where a
                // message box can be shown. The caller receives only false.
                MessageBox.Show(Ex.Message);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Works like GetCallRecords, with four differences: it always uses NFIRS_Codes, it can
        /// limit calls to the given call types, it also orders by CallTime, and it passes only the
        /// code description as incident text. Every join outward from Calls is a RIGHT JOIN, so
        /// calls with no matching location or incident code row are still returned. Their code and
        /// location columns come back DBNull.
        /// </summary>
        public bool GetCallRecordsLOSAP(ref List<CallRecord> listCallRecords, string sStartDate, string sEndDate, List<int> listCallTypeIDs)
        {
            bool success = true;

            try
            {
                // Fill a dataset
                StringBuilder sb = new StringBuilder();

                // GetCallTypesClause turns the list into a SQL fragment, which is placed into the
                // query text itself rather than sent as a parameter. If the fragment is empty, the
                // WHERE clause holds only the date test. If it is a condition C, the text reads
                // "WHERE C AND Calls.CallDate BETWEEN ...".
                string sCallTypeClause = GetCallTypesClause(listCallTypeIDs);
                if (bIsSQLServer)
                {
                    // The SQL Server and MySQL texts are identical. Only the OleDb text differs,
                    // using positional ? markers, so the date parameters must still be added start
                    // first.
                    sb.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE {0}{1} Calls.CallDate BETWEEN @StartDate AND @EndDate ORDER BY CallDate, CallTime, Calls.CallTypeID, Calls.CallIncidentNumber", sCallTypeClause, (sCallTypeClause.Length > 0 ? "AND " : ""));
                }
                else if (bIsMySQL)
                {
                    sb.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE {0}{1} Calls.CallDate BETWEEN @StartDate AND @EndDate ORDER BY CallDate, CallTime, Calls.CallTypeID, Calls.CallIncidentNumber", sCallTypeClause, (sCallTypeClause.Length > 0 ? "AND " : ""));
                }
                else
                {
                    // Here the ? markers come after whatever the call-type fragment contains. The
                    // fragment must not add parameter markers of its own, or the two date values
                    // would bind to the wrong positions.
                    sb.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE {0}{1} Calls.CallDate BETWEEN ? AND ? ORDER BY CallDate, CallTime, Calls.CallTypeID, Calls.CallIncidentNumber", sCallTypeClause, (sCallTypeClause.Length > 0 ? "AND " : ""));
                }

                DataSet dsCalls = new DataSet("Calls");

                SqlDataAdapter da_Calls_SD = null;
                OleDbDataAdapter da_Calls_OD = null;
                MySqlDataAdapter da_Calls_MySQL = null;
                if (bIsSQLServer)
                {
                    da_Calls_SD = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    da_Calls_SD.SelectCommand.Parameters.AddWithValue("@StartDate", sStartDate ?? string.Empty);
                    da_Calls_SD.SelectCommand.Parameters.AddWithValue("@EndDate", sEndDate ?? string.Empty);
                    da_Calls_SD.Fill(dsCalls, "Calls");
                }
                else if (bIsMySQL)
                {
                    da_Calls_MySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    // CommandTimeout is in seconds, giving MySQL ten minutes as in GetCallRecords.
                    da_Calls_MySQL.SelectCommand.CommandTimeout = 600;
                    da_Calls_MySQL.SelectCommand.Parameters.AddWithValue("@StartDate", sStartDate ?? string.Empty);
                    da_Calls_MySQL.SelectCommand.Parameters.AddWithValue("@EndDate", sEndDate ?? string.Empty);
                    da_Calls_MySQL.Fill(dsCalls, "Calls");
                }
                else
                {
                    da_Calls_OD = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    da_Calls_OD.SelectCommand.Parameters.AddWithValue("@StartDate", sStartDate ?? string.Empty);
                    da_Calls_OD.SelectCommand.Parameters.AddWithValue("@EndDate", sEndDate ?? string.Empty);
                    da_Calls_OD.Fill(dsCalls, "Calls");
                }

                // Each row becomes one CallRecord, in the order given by CallDate, CallTime,
                // CallTypeID and incident number.
                foreach (DataRow dr in dsCalls.Tables[0].Rows)
                {
                    int iCallID = Convert.ToInt32(dr["CallID"]);

                    List<CallAttendee> listAttendees = new List<CallAttendee>();
                    GetAttendeesForCall(ref listAttendees, iCallID);

                    int iCallIncidentNumber = 0;
                    if (dr["CallIncidentNumber"] != System.DBNull.Value) { iCallIncidentNumber = Convert.ToInt32(dr["CallIncidentNumber"]); }

                    int iCallTime = -1;
                    if (dr["CallTime"] != System.DBNull.Value) { iCallTime = Convert.ToInt32(dr["CallTime"]); }

                    int iEnRouteTime = -1;
                    if (dr["EnRouteTime"] != System.DBNull.Value) { iEnRouteTime = Convert.ToInt32(dr["EnRouteTime"]); }

                    int iInServiceTime = -1;
                    if (dr["InServiceTime"] != System.DBNull.Value) { iInServiceTime = Convert.ToInt32(dr["InServiceTime"]); }

                    int iArrivalTime = -1;
                    if (dr["ArrivalTime"] != System.DBNull.Value) { iArrivalTime = Convert.ToInt32(dr["ArrivalTime"]); }

                    // Unlike GetCallRecords, a DBNull MutualAid here becomes -1 rather than 0.
                    // Code that reads records from both methods can therefore see either value for
                    // a missing flag.
                    int iMutualAid = -1;
                    if (dr["MutualAid"] != System.DBNull.Value) { iMutualAid = Convert.ToInt32(dr["MutualAid"]); }

                    int iPrimaryAction = 0;
                    if (dr["PrimaryAction"] != System.DBNull.Value) { iPrimaryAction = Convert.ToInt32(dr["PrimaryAction"]); }

                    int iSecondaryAction = 0;
                    if (dr["SecondaryAction"] != System.DBNull.Value) { iSecondaryAction = Convert.ToInt32(dr["SecondaryAction"]); }

                    int iOtherAction1 = 0;
                    if (dr["OtherAction1"] != System.DBNull.Value) { iOtherAction1 = Convert.ToInt32(dr["OtherAction1"]); }

                    int iOtherAction2 = 0;
                    if (dr["OtherAction2"] != System.DBNull.Value) { iOtherAction2 = Convert.ToInt32(dr["OtherAction2"]); }

                    int iLocationID = -1;
                    if (dr["LocationID"] != System.DBNull.Value) { iLocationID = Convert.ToInt32(dr["LocationID"]); }

                    double dLatitude = 0.0;
                    if (dr["Latitude"] != System.DBNull.Value) { dLatitude = Convert.ToDouble(dr["Latitude"]); }

                    double dLongitude = 0.0;
                    if (dr["Longitude"] != System.DBNull.Value) { dLongitude = Convert.ToDouble(dr["Longitude"]); }

                    double dLocationLatitude = 0.0;
                    if (dr["LocLat"] != System.DBNull.Value) { dLocationLatitude = Convert.ToDouble(dr["LocLat"]); }

                    double dLocationLongitude = 0.0;
                    if (dr["LocLong"] != System.DBNull.Value) { dLocationLongitude = Convert.ToDouble(dr["LocLong"]); }

                    DateTime dPreparedDate = DateTime.MinValue;
                    if (dr["PreparedDate"] != System.DBNull.Value) { dPreparedDate = Convert.ToDateTime(dr["PreparedDate"]); }

                    int iPreparedBy = -1;
                    if (dr["PreparedBy"] != System.DBNull.Value) { iPreparedBy = Convert.ToInt32(dr["PreparedBy"]); }

                    int iOfficerInCharge = -1;
                    if (dr["OfficerInChargeID"] != System.DBNull.Value) { iOfficerInCharge = Convert.ToInt32(dr["OfficerInChargeID"]); }

                    int iBillingPartyID = -1;
                    if (dr["BillingPartyID"] != System.DBNull.Value) { iBillingPartyID = Convert.ToInt32(dr["BillingPartyID"]); }

                    int iLOSAPType = -1;
                    if (dr["LOSAPType"] != System.DBNull.Value) { iLOSAPType = Convert.ToInt32(dr["LOSAPType"]); }

                    string sCounty = string.Empty;
                    if (dr["County"] != System.DBNull.Value) { sCounty = dr["County"].ToString(); }

                    string sBoxOrAlarm = string.Empty;
                    if (dr["BoxOrAlarm"] != System.DBNull.Value) { sBoxOrAlarm = dr["BoxOrAlarm"].ToString(); }
                    // A stored "-1" box or alarm value becomes an empty string, as in
                    // GetCallRecords.
                    if (sBoxOrAlarm == "-1") { sBoxOrAlarm = string.Empty; }

                    int iStationAssignmentID = -1;
                    if (dr["StationAssignmentID"] != System.DBNull.Value) { iStationAssignmentID = Convert.ToInt32(dr["StationAssignmentID"]); }

                    int iNumMutualAidDepartments = 0;
                    if (dr["NumMutualAidDepartments"] != System.DBNull.Value) { iNumMutualAidDepartments = Convert.ToInt32(dr["NumMutualAidDepartments"]); }

                    int iNumMutualAidApparatus = 0;
                    if (dr["NumMutualAidApparatus"] != System.DBNull.Value) { iNumMutualAidApparatus = Convert.ToInt32(dr["NumMutualAidApparatus"]); }

                    int iNumMutualAidPersonnel = 0;
                    if (dr["NumMutualAidPersonnel"] != System.DBNull.Value) { iNumMutualAidPersonnel = Convert.ToInt32(dr["NumMutualAidPersonnel"]); }

                    // InQuartersTime falls back to the in-service time, and becomes -1 when both
                    // columns are DBNull.
                    int iInQuartersTime = iInServiceTime;
                    if (dr["InQuartersTime"] != System.DBNull.Value) { iInQuartersTime = Convert.ToInt32(dr["InQuartersTime"]); }

                    DateTime dtEnRouteDate = DateTime.MinValue;
                    // A missing en-route date is derived from CallDate. It moves one day forward
                    // when the en-route time is lower than the call time, for example 15 against
                    // 2350. A DBNull time of -1 also counts as lower than any call time of 0 or
                    // more.
                    if (dr["EnRouteDate"] != System.DBNull.Value) { dtEnRouteDate = Convert.ToDateTime(dr["EnRouteDate"]); }
                    else if (iEnRouteTime < iCallTime) { dtEnRouteDate = Convert.ToDateTime(dr["CallDate"]).AddDays(1); }
                    else dtEnRouteDate = Convert.ToDateTime(dr["CallDate"]);

                    DateTime dtArrivalDate = DateTime.MinValue;
                    if (dr["ArrivalDate"] != System.DBNull.Value) { dtArrivalDate = Convert.ToDateTime(dr["ArrivalDate"]); }
                    else if (iArrivalTime < iCallTime) { dtArrivalDate = Convert.ToDateTime(dr["CallDate"]).AddDays(1); }
                    else dtArrivalDate = Convert.ToDateTime(dr["CallDate"]);

                    DateTime dtInServiceDate = DateTime.MinValue;
                    // The in-service date uses the same rollover rule. The in-quarters date then
                    // copies it when InQuartersDate is DBNull, so this must be computed first.
                    if (dr["InServiceDate"] != System.DBNull.Value) { dtInServiceDate = Convert.ToDateTime(dr["InServiceDate"]); }
                    else if (iInServiceTime < iCallTime) { dtInServiceDate = Convert.ToDateTime(dr["CallDate"]).AddDays(1); }
                    else dtInServiceDate = Convert.ToDateTime(dr["CallDate"]);

                    DateTime dtInQuartersDate = DateTime.MinValue;
                    if (dr["InQuartersDate"] != System.DBNull.Value) { dtInQuartersDate = Convert.ToDateTime(dr["InQuartersDate"]); }
                    else { dtInQuartersDate = dtInServiceDate; }

                    string sLegalDesc = string.Empty;
                    if (dr["LegalDescription"] != System.DBNull.Value) { sLegalDesc = dr["LegalDescription"].ToString(); }

					bool bExportedToNFIRS = false;
					if (dr["ExportedToNFIRS"] != System.DBNull.Value) { bExportedToNFIRS = Convert.ToBoolean(dr["ExportedToNFIRS"]); }

					// The description is read from the CallDescription alias, and only the
					// NFIRSCode description is passed, without the code prefix that GetCallRecords
					// adds. IncidentTypeID is converted without a DBNull check. So a call that
					// kept its place through the RIGHT JOIN but has a DBNull IncidentTypeID throws
					// here and ends the method with false.
					CallRecord rec = new CallRecord(iCallID, Convert.ToDateTime(dr["CallDate"]), iCallTime, Convert.ToInt32(dr["CallTypeID"]), dr["Type"].ToString(),
                        iLOSAPType, GetNumAttendees(Convert.ToInt32(dr["CallID"])), listAttendees, iCallIncidentNumber, Convert.ToInt32(dr["IncidentTypeID"]),
                        dr["CallDescription"] == null ? "" : dr["CallDescription"].ToString(), iLocationID, dLatitude, dLongitude, dr["LocationName"].ToString(), dr["NFIRSCode"].ToString(),
                        sCounty, iInServiceTime, iPrimaryAction, iSecondaryAction, iOtherAction1, iOtherAction2, iArrivalTime, iMutualAid,
                        dPreparedDate, iPreparedBy, iEnRouteTime, iOfficerInCharge, iBillingPartyID, dLocationLatitude, dLocationLongitude,
                        sBoxOrAlarm, iStationAssignmentID, dr["StreetNumber"].ToString(), dr["StreetPrefix"].ToString(), dr["Address"].ToString(),
                        dr["StreetType"].ToString(), dr["StreetSuffix"].ToString(), dr["Apt"].ToString(), dr["City"].ToString(),
                        dr["State"].ToString(), dr["Zip"].ToString(), iNumMutualAidDepartments, iNumMutualAidApparatus, iNumMutualAidPersonnel, dtEnRouteDate, dtArrivalDate,
                        dtInServiceDate, dtInQuartersDate, iInQuartersTime, sLegalDesc, -1, -1, -1, bExportedToNFIRS);

                    listCallRecords.Add(rec);
                }

                // The adapter to dispose is chosen by the same flag order that created it.
                if (bIsSQLServer)
                {
                    da_Calls_SD.Dispose();
                }
                else if (bIsMySQL)
                {
                    da_Calls_MySQL.Dispose();
                }
                else
                {
                    da_Calls_OD.Dispose();
                }
                dsCalls.Dispose();
            }
            catch (Exception Ex)
            {
                // The exception message is shown to the user, and any records added before the
                // failure stay in the caller's list.
                MessageBox.Show(Ex.Message);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Fills listTrainingEvents with events whose TrainingEventDate lies within the inclusive
        /// range, ordered by date ascending. All three joins are INNER, so an event whose subject,
        /// type or instructor ID matches no row is left out. For each event, a second query
        /// collects the attending firefighter IDs.
        /// </summary>
        public bool GetTrainingEvents(ref List<TrainingEvent> listTrainingEvents, string sStartDate, string sEndDate)
        {
            bool success = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                // Fill a dataset
                if (bIsSQLServer || bIsMySQL)
                {
                    // Named placeholders serve SQL Server and MySQL. OleDb gets ? markers that
                    // bind by the order the parameters are added below.
                    sb.Append("SELECT TrainingEvents.*, TrainingSubjects.Subject, TrainingSubjects.Objective, TrainingTypes.TrainingTypeName, Instructors.InstructorName FROM Instructors INNER JOIN (TrainingTypes INNER JOIN (TrainingSubjects INNER JOIN TrainingEvents ON TrainingSubjects.TrainingSubjectID = TrainingEvents.TrainingEventSubjectID) ON TrainingTypes.TrainingTypeID = TrainingEvents.TrainingEventTypeID) ON Instructors.InstructorID = TrainingEvents.TrainingEventInstructorID WHERE TrainingEvents.TrainingEventDate BETWEEN @StartDate AND @EndDate ORDER BY TrainingEvents.TrainingEventDate ASC");
                }
                else
                {
                    sb.Append("SELECT TrainingEvents.*, TrainingSubjects.Subject, TrainingSubjects.Objective, TrainingTypes.TrainingTypeName, Instructors.InstructorName FROM Instructors INNER JOIN (TrainingTypes INNER JOIN (TrainingSubjects INNER JOIN TrainingEvents ON TrainingSubjects.TrainingSubjectID = TrainingEvents.TrainingEventSubjectID) ON TrainingTypes.TrainingTypeID = TrainingEvents.TrainingEventTypeID) ON Instructors.InstructorID = TrainingEvents.TrainingEventInstructorID WHERE TrainingEvents.TrainingEventDate BETWEEN ? AND ? ORDER BY TrainingEvents.TrainingEventDate ASC");
                }

                DataSet dsTrainingEvents = new DataSet("TrainingRecords");

                SqlDataAdapter da_TrainingEvents_SD = null;
                OleDbDataAdapter da_TrainingEvents_OD = null;
                MySqlDataAdapter da_TrainingEvents_MySQL = null;
                if (bIsSQLServer)
                {
                    da_TrainingEvents_SD = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    da_TrainingEvents_SD.SelectCommand.Parameters.AddWithValue("@StartDate", sStartDate ?? string.Empty);
                    da_TrainingEvents_SD.SelectCommand.Parameters.AddWithValue("@EndDate", sEndDate ?? string.Empty);
                    da_TrainingEvents_SD.Fill(dsTrainingEvents, "TrainingRecords");
                }
                else if (bIsMySQL)
                {
                    // This MySQL command keeps the provider's default timeout, unlike the call
                    // queries, which set 600 seconds.
                    da_TrainingEvents_MySQL = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    da_TrainingEvents_MySQL.SelectCommand.Parameters.AddWithValue("@StartDate", sStartDate ?? string.Empty);
                    da_TrainingEvents_MySQL.SelectCommand.Parameters.AddWithValue("@EndDate", sEndDate ?? string.Empty);
                    da_TrainingEvents_MySQL.Fill(dsTrainingEvents, "TrainingRecords");
                }
                else
                {
                    da_TrainingEvents_OD = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    da_TrainingEvents_OD.SelectCommand.Parameters.AddWithValue("@StartDate", sStartDate ?? string.Empty);
                    da_TrainingEvents_OD.SelectCommand.Parameters.AddWithValue("@EndDate", sEndDate ?? string.Empty);
                    da_TrainingEvents_OD.Fill(dsTrainingEvents, "TrainingRecords");
                }

                foreach (DataRow dr in dsTrainingEvents.Tables[0].Rows)
                {
                    // The ID, date and the three foreign-key IDs are converted without DBNull
                    // checks. The text fields are trimmed, and a DBNull in any of them becomes an
                    // empty string through ToString.
                    int iTrainingEventID = Convert.ToInt32(dr["TrainingEventID"]);
                    DateTime dtrainingEventDate = Convert.ToDateTime(dr["TrainingEventDate"]);
                    string sTrainingEventTimeStarted = dr["TrainingEventTimeStarted"].ToString().Trim();
                    string sTrainingEventTimeFinished = dr["TrainingEventTimeFinished"].ToString().Trim();
                    // Hours stay as the trimmed column text rather than a number, while HoursPaid
                    // below is parsed as a double that defaults to 0.0.
                    string sTrainingEventHours = dr["TrainingEventHours"].ToString().Trim();
                    int iTrainingEventSubjectID = Convert.ToInt32(dr["TrainingEventSubjectID"]);
                    string sSubject = dr["Subject"].ToString().Trim();
                    string sObjective = dr["Objective"].ToString().Trim();
                    int iTrainingEventTypeID = Convert.ToInt32(dr["TrainingEventTypeID"]);
                    string sTrainingTypeName = dr["TrainingTypeName"].ToString().Trim();
                    int iTrainingEventInstructorID = Convert.ToInt32(dr["TrainingEventInstructorID"]);
                    string sInstructor = dr["InstructorName"].ToString().Trim();
                    string sTrainingEventDescription = dr["TrainingEventDescription"].ToString().Trim();
                    double dHoursPaid = 0.0;
                    if (dr["HoursPaid"] != System.DBNull.Value) {dHoursPaid = Convert.ToDouble(dr["HoursPaid"]);}

                    int iStationAssignmentID = -1;
                    if (dr["StationAssignmentID"] != System.DBNull.Value) { iStationAssignmentID = Convert.ToInt32(dr["StationAssignmentID"]); }

                    List<int> listFFs = new List<int>();
                    // The firefighter ID list is filled by another query for each event, keyed on
                    // iTrainingEventID.
                    GetFFIDsForTrainingEvent(ref listFFs, iTrainingEventID);
                    // The argument order must match the TrainingEvent constructor.
                    // StationAssignmentID defaults to -1 when it is DBNull.
                    TrainingEvent training = new TrainingEvent(iTrainingEventID, dtrainingEventDate, sTrainingEventTimeStarted, sTrainingEventTimeFinished,
                        sTrainingEventHours, iTrainingEventSubjectID, sSubject, sObjective, iTrainingEventTypeID, sTrainingTypeName, iTrainingEventInstructorID,
                        sInstructor, sTrainingEventDescription, listFFs, dHoursPaid, iStationAssignmentID);
                    listTrainingEvents.Add(training);
                }

                // Only the adapter for the active backend exists, so the same flag test picks
                // which one to dispose.
                if (bIsSQLServer)
                {
                    da_TrainingEvents_SD.Dispose();
                }
                else if (bIsMySQL)
                {
                    da_TrainingEvents_MySQL.Dispose();
                }
                else
                {
                    da_TrainingEvents_OD.Dispose();
                }
                dsTrainingEvents.Dispose();
            }
            catch (Exception Ex)
            {
                // On any exception the message is shown and false is returned, and events already
                // added stay in the list.
                MessageBox.Show(Ex.Message);
                success = false;
            }

            return success;
        }
    }
}
