/*
 * Loads incident calls from whichever of three backends is active (SQL Server, MySQL or an OLE DB
 * source) and turns each result row into an object in the caller's list. Both methods take the
 * same path. They build a SELECT string for the backend chosen by bIsSQLServer and bIsMySQL, and
 * fill a DataSet through the matching data adapter. They then walk the rows, replace NULL columns
 * with fixed defaults, and load attendees for each call through GetAttendeesForCall and
 * GetNumAttendees. GetNonNFIRSCallRecords returns emergency calls that have no NFIRSBasic row, and
 * GetNonEmergencyEvents returns calls whose type is flagged non-emergency. An exception is shown
 * in a message box and makes the return value false, and rows added before the failure stay in the
 * caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Globalization;
using FentaRen.Emailsender;

namespace FentaRen.PlugIns.Incentives
{
    public partial class SQL
    {
        /// <summary>
        /// Appends one CallRecord to listCallRecords for each emergency call with no NFIRSBasic
        /// row, and never clears the list first. listCallTypeIDs becomes a WHERE condition through
        /// GetCallTypesClause, bCanadian uses Canadian_Codes in place of NFIRS_Codes, and iTopCalls
        /// caps the rows fetched, with -1 meaning no cap. The cap is applied in the query and
        /// non-emergency rows are dropped afterwards in C#, so iTopCalls 50 with 10 non-emergency
        /// rows among the newest 50 yields 40 records.
        /// </summary>
        public bool GetNonNFIRSCallRecords(ref List<CallRecord> listCallRecords, List<int> listCallTypeIDs, bool bCanadian, int iTopCalls)
        {
            // Stays true unless the catch runs, and the caller learns of a failure only from this
            // value and the message box.
            bool success = true;
            try
            {
                StringBuilder cmdStr = new StringBuilder();
                // The clause text goes straight after WHERE in every backend's query, and its
                // length decides whether an AND is written between the clause and the date
                // condition.
                string sCallTypesClause = GetCallTypesClause(listCallTypeIDs);
                // The backend flags are tested in this order here, again when filling and again
                // when disposing, so all three steps take the same branch, and SQL Server wins if
                // both flags are set.
                if (bIsSQLServer)
                {
                    // {0} becomes " TOP n" right after SELECT, or nothing when iTopCalls is -1.
                    // The lower date bound is 1753 because SQL Server's datetime type starts at
                    // that year. The upper bound is written as yyyyMMdd, which the server reads
                    // the same way under any date format setting. The BETWEEN spans the whole range,
                    // which leaves out only rows whose CallDate is NULL.
                    if (bCanadian == true)
                        cmdStr.AppendFormat("SELECT{0} Calls.*, CallTypes.Type, CallTypes.NonEmergency, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, Canadian_Codes.Description AS NFIRSCode, Canadian_Codes.Code FROM Canadian_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON Canadian_Codes.ID = Calls.IncidentTypeID WHERE {1} AND Calls.CallID NOT IN (SELECT CallID FROM NFIRSBasic) {2} Calls.CallDate BETWEEN '{3}' AND '{4}' ORDER BY CallDate DESC, CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC",
                                                    iTopCalls == -1 ? "" : " TOP " + iTopCalls, sCallTypesClause, sCallTypesClause.Length > 0 ? "AND " : "", "1/1/1753", DateTime.MaxValue.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
                    else
                        cmdStr.AppendFormat("SELECT{0} Calls.*, CallTypes.Type, CallTypes.NonEmergency, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE {1} AND Calls.CallID NOT IN (SELECT CallID FROM NFIRSBasic) {2} Calls.CallDate BETWEEN '{3}' AND '{4}' ORDER BY CallDate DESC, CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC",
                                                    iTopCalls == -1 ? "" : " TOP " + iTopCalls, sCallTypesClause, sCallTypesClause.Length > 0 ? "AND " : "", "1/1/1753", DateTime.MaxValue.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
                }
                else if (bIsMySQL)
                {
                    // MySQL has no TOP, so {4} carries the cap as LIMIT at the very end, after
                    // ORDER BY. The lower date bound uses slashes and the upper bound uses the
                    // dash form. The joins, NFIRSBasic exclusion and ordering match the SQL Server
                    // text.
                    if (bCanadian == true)
                        cmdStr.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.NonEmergency, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, Canadian_Codes.Description AS NFIRSCode, Canadian_Codes.Code FROM Canadian_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON Canadian_Codes.ID = Calls.IncidentTypeID WHERE {0} AND Calls.CallID NOT IN (SELECT CallID FROM NFIRSBasic) {1} Calls.CallDate BETWEEN '{2}' AND '{3}' ORDER BY CallDate DESC, CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC{4}",
                                                    sCallTypesClause, sCallTypesClause.Length > 0 ? "AND " : "", "1753/1/1", DateTime.MaxValue.ToString("yyyy-MM-dd"), iTopCalls == -1 ? "" : " LIMIT " + iTopCalls);
                    else
                        cmdStr.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.NonEmergency, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE {0} AND Calls.CallID NOT IN (SELECT CallID FROM NFIRSBasic) {1} Calls.CallDate BETWEEN '{2}' AND '{3}' ORDER BY CallDate DESC, CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC{4}",
                                                    sCallTypesClause, sCallTypesClause.Length > 0 ? "AND " : "", "1753/1/1", DateTime.MaxValue.ToString("yyyy-MM-dd"), iTopCalls == -1 ? "" : " LIMIT " + iTopCalls);
                }
                else if (bCanadian == true)
                {
                    // The last branch is the OLE DB source, where date literals are wrapped in #
                    // signs instead of quotes and both bounds come from DateTime.MinValue and
                    // DateTime.MaxValue in the current culture's short date form. The RIGHT JOINs
                    // keep a call even when its location or incident code has no match, but the
                    // INNER JOIN drops any call whose CallTypeID is not in CallTypes.
                    cmdStr.AppendFormat("SELECT{0} Calls.*, CallTypes.Type, CallTypes.NonEmergency, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, Canadian_Codes.Description AS NFIRSCode, Canadian_Codes.Code FROM Canadian_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON Canadian_Codes.ID = Calls.IncidentTypeID WHERE {1} AND Calls.CallID NOT IN (SELECT CallID FROM NFIRSBasic) {2} Calls.CallDate Between #{3}# AND #{4}# ORDER BY CallDate DESC, CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC",
                                                iTopCalls == -1 ? "" : " TOP " + iTopCalls, sCallTypesClause, sCallTypesClause.Length > 0 ? "AND " : "", DateTime.MinValue.ToShortDateString(), DateTime.MaxValue.ToShortDateString());
                }
                else
                {
                    // Same query with NFIRS_Codes supplying Code and the NFIRSCode alias; the code
                    // table is the only difference from the Canadian branch.
                    cmdStr.AppendFormat("SELECT{0} Calls.*, CallTypes.Type, CallTypes.NonEmergency, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE {1} AND Calls.CallID NOT IN (SELECT CallID FROM NFIRSBasic) {2} Calls.CallDate Between #{3}# AND #{4}# ORDER BY CallDate DESC, CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC",
                                                iTopCalls == -1 ? "" : " TOP " + iTopCalls, sCallTypesClause, sCallTypesClause.Length > 0 ? "AND " : "", DateTime.MinValue.ToShortDateString(), DateTime.MaxValue.ToShortDateString());
                }

                // The rows go into one table named Calls, which the loop below reads as Tables[0].
                DataSet dsCalls = new DataSet("Calls");
                SqlDataAdapter sqlCalls = null;
                OleDbDataAdapter aCalls = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mCalls = null;
                // Only the adapter for the active backend is created and the other two stay null,
                // so the dispose step further down has to repeat the same flag test.
                if (bIsSQLServer)
                {
                    sqlCalls = new SqlDataAdapter(cmdStr.ToString(), m_dbSQLconn);
                    sqlCalls.Fill(dsCalls, "Calls");
                }
                else if (bIsMySQL)
                {
                    mCalls = new MySql.Data.MySqlClient.MySqlDataAdapter(cmdStr.ToString(), m_MySQLconn);
                    mCalls.Fill(dsCalls, "Calls");
                }
                else
                {
                    aCalls = new OleDbDataAdapter(cmdStr.ToString(), m_dbconn);
                    aCalls.Fill(dsCalls, "Calls");
                }

                // Rows arrive in query order, newest CallDate and CallTime first, and records are
                // appended in that order.
                foreach (DataRow drow in dsCalls.Tables[0].Rows)
                {
                    // Rows whose call type is marked non-emergency are skipped here, and the other
                    // method in this class selects exactly those. A NULL NonEmergency makes
                    // Convert.ToBoolean throw, which ends the whole load through the catch.
                    if (Convert.ToBoolean(drow["NonEmergency"]) == false)
                    {
                        bool bIncludeInManHours = Convert.ToBoolean(drow["IncludeInManHoursReport"]);
                        // GET ATTENDEES FOR THIS CALL
                        int iCallID = Convert.ToInt32(drow["CallID"]);
                        List<CallAttendee> listAttendees = new List<CallAttendee>();
                        // GetAttendeesForCall fills the new list through the ref argument, and a
                        // fresh list per row keeps each call's attendees separate.
                        GetAttendeesForCall(ref listAttendees, iCallID);
                        int iStationIncNo = 0;
                        // From here each nullable column gets a fallback when NULL. Times,
                        // MutualAid and the ID columns (location, preparer, officer, billing
                        // party, LOSAP type, station) get -1. The incident number, the four
                        // actions and the mutual aid counts get 0, coordinates get 0, the prepared
                        // date gets DateTime.MinValue, and text gets an empty string.
                        if (drow["CallIncidentNumber"] != System.DBNull.Value)
                            iStationIncNo = Convert.ToInt32(drow["CallIncidentNumber"]);
                        int iCallTime = -1;
                        if (drow["CallTime"] != System.DBNull.Value)
                            iCallTime = Convert.ToInt32(drow["CallTime"]);
                        int iEnRouteTime = -1;
                        if (drow["EnRouteTime"] != System.DBNull.Value)
                            iEnRouteTime = Convert.ToInt32(drow["EnRouteTime"]);
                        int iInServiceTime = -1;
                        if (drow["InServiceTime"] != System.DBNull.Value)
                            iInServiceTime = Convert.ToInt32(drow["InServiceTime"]);
                        int iArrivalTime = -1;
                        if (drow["ArrivalTime"] != System.DBNull.Value)
                            iArrivalTime = Convert.ToInt32(drow["ArrivalTime"]);
                        int iMutualAid = -1;
                        if (drow["MutualAid"] != System.DBNull.Value)
                            iMutualAid = Convert.ToInt32(drow["MutualAid"]);
                        int iPrimaryAction = 0;
                        if (drow["PrimaryAction"] != System.DBNull.Value)
                            iPrimaryAction = Convert.ToInt32(drow["PrimaryAction"]);
                        int iSecondaryAction = 0;
                        if (drow["SecondaryAction"] != System.DBNull.Value)
                            iSecondaryAction = Convert.ToInt32(drow["SecondaryAction"]);
                        int iOtherAction1 = 0;
                        if (drow["OtherAction1"] != System.DBNull.Value)
                            iOtherAction1 = Convert.ToInt32(drow["OtherAction1"]);
                        int iOtherAction2 = 0;
                        if (drow["OtherAction2"] != System.DBNull.Value)
                            iOtherAction2 = Convert.ToInt32(drow["OtherAction2"]);
                        int iLocID = -1;
                        if (drow["LocationID"] != System.DBNull.Value)
                            iLocID = Convert.ToInt32(drow["LocationID"]);
                        // Latitude and Longitude come from Calls.*, while LocLat and LocLong are
                        // the Locations columns aliased in the query; both pairs fall back to 0
                        // and are passed to the record separately.
                        double dLat = 0;
                        if (drow["Latitude"] != System.DBNull.Value)
                            dLat = Convert.ToDouble(drow["Latitude"]);
                        double dLong = 0;
                        if (drow["Longitude"] != System.DBNull.Value)
                            dLong = Convert.ToDouble(drow["Longitude"]);
                        double dLocLat = 0;
                        if (drow["LocLat"] != System.DBNull.Value)
                            dLocLat = Convert.ToDouble(drow["LocLat"]);
                        double dLocLong = 0;
                        if (drow["LocLong"] != System.DBNull.Value)
                            dLocLong = Convert.ToDouble(drow["LocLong"]);
                        DateTime dtPrepared = DateTime.MinValue;
                        if (drow["PreparedDate"] != System.DBNull.Value)
                            dtPrepared = Convert.ToDateTime(drow["PreparedDate"]);
                        int iPreparedBy = -1;
                        if (drow["PreparedBy"] != System.DBNull.Value)
                            iPreparedBy = Convert.ToInt32(drow["PreparedBy"]);
                        int iOIC = -1;
                        if (drow["OfficerInChargeID"] != System.DBNull.Value)
                            iOIC = Convert.ToInt32(drow["OfficerInChargeID"]);
                        int iBilling = -1;
                        if (drow["BillingPartyID"] != System.DBNull.Value)
                            iBilling = Convert.ToInt32(drow["BillingPartyID"]);
                        int iLOSAPType = -1;
                        if (drow["LOSAPType"] != System.DBNull.Value)
                            iLOSAPType = Convert.ToInt32(drow["LOSAPType"]);
                        // County and LegalDescription are checked for NULL, but the address
                        // columns further down rely on DBNull's ToString returning an empty
                        // string.
                        string sCounty = String.Empty;
                        if (drow["County"] != System.DBNull.Value)
                            sCounty = drow["County"].ToString();
                        string sBoxOrAlarmNum = String.Empty;
                        if (drow["BoxOrAlarm"] != System.DBNull.Value)
                            sBoxOrAlarmNum = drow["BoxOrAlarm"].ToString();
                        // A stored -1 in BoxOrAlarm is read as no number, so both NULL and -1 end
                        // up as an empty string.
                        if (sBoxOrAlarmNum == "-1")
                            sBoxOrAlarmNum = String.Empty;
                        int iStation = -1;
                        if (drow["StationAssignmentID"] != System.DBNull.Value)
                            iStation = Convert.ToInt32(drow["StationAssignmentID"]);
                        int iNumMutualAidDepartments = 0;
                        if (drow["NumMutualAidDepartments"] != System.DBNull.Value)
                            iNumMutualAidDepartments = Convert.ToInt32(drow["NumMutualAidDepartments"]);
                        int iNumMutualAidApparatus = 0;
                        if (drow["NumMutualAidApparatus"] != System.DBNull.Value)
                            iNumMutualAidApparatus = Convert.ToInt32(drow["NumMutualAidApparatus"]);
                        int iNumMutualAidPersonnel = 0;
                        if (drow["NumMutualAidPersonnel"] != System.DBNull.Value)
                            iNumMutualAidPersonnel = Convert.ToInt32(drow["NumMutualAidPersonnel"]);
                        // In-quarters time falls back to the in-service time. A call with
                        // InServiceTime 1530 and no InQuartersTime gets 1530 for both, and if both
                        // are NULL it gets -1.
                        int iIQTime = iInServiceTime;
                        if (drow["InQuartersTime"] != System.DBNull.Value)
                            iIQTime = Convert.ToInt32(drow["InQuartersTime"]);
                        DateTime dtEnRouteDate = DateTime.MinValue;
                        if (drow["EnRouteDate"] != System.DBNull.Value)
                            dtEnRouteDate = Convert.ToDateTime(drow["EnRouteDate"]);
                        else
                        {
                            // When EnRouteDate is NULL the date is inferred from CallDate, and a
                            // time value smaller than CallTime counts as past midnight and moves
                            // to the next day. CallTime 2350 with EnRouteTime 15 gives CallDate
                            // plus one day, while 2355 keeps CallDate. A NULL EnRouteTime held as
                            // -1 is below any CallTime of 0 or more, so it also lands on the next
                            // day.
                            if (iEnRouteTime < iCallTime)
                                dtEnRouteDate = Convert.ToDateTime(drow["CallDate"]).AddDays(1);
                            else
                                dtEnRouteDate = Convert.ToDateTime(drow["CallDate"]);
                        }
                        DateTime dtArrivalDate = DateTime.MinValue;
                        if (drow["ArrivalDate"] != System.DBNull.Value)
                            dtArrivalDate = Convert.ToDateTime(drow["ArrivalDate"]);
                        else
                        {
                            // Arrival date follows the same midnight rule, comparing ArrivalTime
                            // with CallTime and not with the en route time: CallTime 2300 and
                            // ArrivalTime 10 give CallDate plus one day.
                            if (iArrivalTime < iCallTime)
                                dtArrivalDate = Convert.ToDateTime(drow["CallDate"]).AddDays(1);
                            else
                                dtArrivalDate = Convert.ToDateTime(drow["CallDate"]);
                        }
                        DateTime dtInServiceDate = DateTime.MinValue;
                        if (drow["InServiceDate"] != System.DBNull.Value)
                            dtInServiceDate = Convert.ToDateTime(drow["InServiceDate"]);
                        else
                        {
                            // In-service date uses the same comparison against CallTime, so a call
                            // at 2300 that went back in service at 130 is dated the next day; this
                            // rule can add at most one day.
                            if (iInServiceTime < iCallTime)
                                dtInServiceDate = Convert.ToDateTime(drow["CallDate"]).AddDays(1);
                            else
                                dtInServiceDate = Convert.ToDateTime(drow["CallDate"]);
                        }
                        // When InQuartersDate is NULL the in-service date is copied, whether it
                        // was read or inferred, mirroring the time fallback above.
                        DateTime dtIQDate = DateTime.MinValue;
                        if (drow["InQuartersDate"] != System.DBNull.Value)
                            dtIQDate = Convert.ToDateTime(drow["InQuartersDate"]);
                        else
                            dtIQDate = dtInServiceDate;
                        string sLegalDescription = string.Empty;
                        if (drow["LegalDescription"] != System.DBNull.Value)
                            sLegalDescription = drow["LegalDescription"].ToString();
                        bool bNFIRSed = false;
                        if (drow["ExportedToNFIRS"] != System.DBNull.Value)
                            bNFIRSed = Convert.ToBoolean(drow["ExportedToNFIRS"]);
                        // Arguments are positional, so their order must match CallRecord's
                        // parameter list exactly. CallDate needs no NULL check because the query's
                        // BETWEEN leaves out rows with a NULL CallDate. The incident text joins
                        // Code and NFIRSCode with " - ", so code X with description Y gives "X -
                        // Y", and an unmatched code gives " - ".
                        CallRecord c = new CallRecord(iCallID, Convert.ToDateTime(drow["CallDate"]), iCallTime, Convert.ToInt32(drow["CallTypeID"]),
                                        drow["Type"].ToString(), iLOSAPType, GetNumAttendees(Convert.ToInt32(drow["CallID"])), listAttendees, iStationIncNo,
                                        Convert.ToInt32(drow["IncidentTypeID"]), drow["CallDescription"] == null ? "" : drow["CallDescription"].ToString(),
                                        iLocID, dLat, dLong, drow["LocationName"].ToString(), drow["Code"].ToString() + " - " + drow["NFIRSCode"].ToString(), sCounty,
                                        iInServiceTime, iPrimaryAction, iSecondaryAction, iOtherAction1, iOtherAction2, iArrivalTime, iMutualAid, dtPrepared,
                                        iPreparedBy, iEnRouteTime, iOIC, iBilling, dLocLat, dLocLong, sBoxOrAlarmNum, iStation, drow["StreetNumber"].ToString(),
                                        drow["StreetPrefix"].ToString(), drow["Address"].ToString(), drow["StreetType"].ToString(), drow["StreetSuffix"].ToString(),
                                        drow["Apt"].ToString(), drow["City"].ToString(), drow["State"].ToString(), drow["Zip"].ToString(), iNumMutualAidDepartments,
                                        iNumMutualAidApparatus, iNumMutualAidPersonnel, dtEnRouteDate, dtArrivalDate, dtInServiceDate, dtIQDate, iIQTime, sLegalDescription, -1, -1, -1, bNFIRSed);
                        // Only emergency rows reach this point, so the list gains at most one
                        // record per fetched row.
                        listCallRecords.Add(c);
                    }
                }
                // Disposal follows the same flag order used at creation, so the adapter that is
                // not null is the one released.
                if (bIsSQLServer)
                    sqlCalls.Dispose();
                else if (bIsMySQL)
                    mCalls.Dispose();
                else
                    aCalls.Dispose();
                dsCalls.Dispose();
            }
            catch (Exception x)
            {
                // The error is shown to the user and not rethrown, and records already added stay
                // in listCallRecords.
                MessageBox.Show(x.Message);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Appends one NonEmergencyEvent to listEvents for each call whose type has NonEmergency
        /// set, across all dates, with no cap and no call type filter. The order is station first,
        /// then newest CallDate, then call type. Only CallTypes is joined, so no location or
        /// incident code data is read.
        /// </summary>
        public bool GetNonEmergencyEvents(ref List<NonEmergencyEvent> listEvents)
        {
            bool success = true;
            try
            {
                StringBuilder cmdStr = new StringBuilder();
                // Boolean columns are compared with 1 on SQL Server and MySQL but with TRUE on the
                // OLE DB source; the two texts differ only in that literal.
                if (bIsMySQL || bIsSQLServer)
                    cmdStr.Append("SELECT Calls.*, CallTypes.Type, CallTypes.LOSAPType FROM Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID WHERE CallTypes.NonEmergency=1 ORDER BY Calls.StationAssignmentID, Calls.CallDate DESC, Calls.CallTypeID");
                else
                    cmdStr.Append("SELECT Calls.*, CallTypes.Type, CallTypes.LOSAPType FROM Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID WHERE CallTypes.NonEmergency=TRUE ORDER BY Calls.StationAssignmentID, Calls.CallDate DESC, Calls.CallTypeID");

                DataSet dsCalls = new DataSet("NonEmergencyCalls");
                SqlDataAdapter sqlCalls = null;
                OleDbDataAdapter aCalls = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mCalls = null;
                // As in the call loader, only the active backend's adapter is built, and the same
                // flag order later picks which one to dispose.
                if (bIsSQLServer)
                {
                    sqlCalls = new SqlDataAdapter(cmdStr.ToString(), m_dbSQLconn);
                    sqlCalls.Fill(dsCalls, "NonEmergencyCalls");
                }
                else if (bIsMySQL)
                {
                    mCalls = new MySql.Data.MySqlClient.MySqlDataAdapter(cmdStr.ToString(), m_MySQLconn);
                    mCalls.Fill(dsCalls, "NonEmergencyCalls");
                }
                else
                {
                    aCalls = new OleDbDataAdapter(cmdStr.ToString(), m_dbconn);
                    aCalls.Fill(dsCalls, "NonEmergencyCalls");
                }
                // There is no NonEmergency test here because the query already returned only those
                // rows, and the INNER JOIN also drops calls whose type is missing from CallTypes.
                foreach (DataRow drow in dsCalls.Tables[0].Rows)
                {
                    // GET ATTENDEES FOR THIS CALL
                    int iCallID = Convert.ToInt32(drow["CallID"]);
                    List<CallAttendee> listAttendees = new List<CallAttendee>();
                    GetAttendeesForCall(ref listAttendees, iCallID);

                    // Only the columns an event needs are read: NULL times and IDs become -1 and a
                    // NULL prepared date becomes DateTime.MinValue.
                    int iCallTime = -1;
                    if (drow["CallTime"] != System.DBNull.Value)
                        iCallTime = Convert.ToInt32(drow["CallTime"]);
                    int iInServiceTime = -1;
                    if (drow["InServiceTime"] != System.DBNull.Value)
                        iInServiceTime = Convert.ToInt32(drow["InServiceTime"]);
                    DateTime dtPrepared = DateTime.MinValue;
                    if (drow["PreparedDate"] != System.DBNull.Value)
                        dtPrepared = Convert.ToDateTime(drow["PreparedDate"]);
                    int iPreparedBy = -1;
                    if (drow["PreparedBy"] != System.DBNull.Value)
                        iPreparedBy = Convert.ToInt32(drow["PreparedBy"]);
                    int iLOSAPType = -1;
                    if (drow["LOSAPType"] != System.DBNull.Value)
                        iLOSAPType = Convert.ToInt32(drow["LOSAPType"]);
                    int iStationID = -1;
                    if (drow["StationAssignmentID"] != System.DBNull.Value)
                        iStationID = Convert.ToInt32(drow["StationAssignmentID"]);

                    // In-quarters time and date fall back to the in-service values exactly as for
                    // emergency calls.
                    int iIQTime = iInServiceTime;
                    if (drow["InQuartersTime"] != System.DBNull.Value)
                        iIQTime = Convert.ToInt32(drow["InQuartersTime"]);
                    DateTime dtInServiceDate = DateTime.MinValue;
                    if (drow["InServiceDate"] != System.DBNull.Value)
                        dtInServiceDate = Convert.ToDateTime(drow["InServiceDate"]);
                    else
                    {
                        // With no stored InServiceDate, an in-service time below CallTime counts
                        // as past midnight, so CallTime 2200 and InServiceTime 45 give CallDate
                        // plus one day. This query has no date bound, so a NULL CallDate reaches
                        // Convert.ToDateTime, which throws and ends the load through the catch.
                        if (iInServiceTime < iCallTime)
                            dtInServiceDate = Convert.ToDateTime(drow["CallDate"]).AddDays(1);
                        else
                            dtInServiceDate = Convert.ToDateTime(drow["CallDate"]);
                    }
                    DateTime dtIQDate = DateTime.MinValue;
                    if (drow["InQuartersDate"] != System.DBNull.Value)
                        dtIQDate = Convert.ToDateTime(drow["InQuartersDate"]);
                    else
                        dtIQDate = dtInServiceDate;
                    // Arguments are positional and must match NonEmergencyEvent's constructor
                    // order. The description comes from the unaliased Calls.Description column,
                    // and a NULL becomes an empty string through DBNull's ToString.
                    NonEmergencyEvent e = new NonEmergencyEvent(iCallID, Convert.ToDateTime(drow["CallDate"]), iCallTime, Convert.ToInt32(drow["CallTypeID"]),
                        drow["Type"].ToString(), iLOSAPType, GetNumAttendees(Convert.ToInt32(drow["CallID"])),
                        listAttendees, drow["Description"] == null ? "" : drow["Description"].ToString(),
                        dtInServiceDate, iInServiceTime, dtIQDate, iIQTime, dtPrepared, iPreparedBy, iStationID);
                    // Events are appended in query order, grouped by StationAssignmentID.
                    listEvents.Add(e);

                }
                // Same flag chain as the adapter creation, so the adapter that was filled is the
                // one released, along with the DataSet.
                if (bIsSQLServer)
                    sqlCalls.Dispose();
                else if (bIsMySQL)
                    mCalls.Dispose();
                else
                    aCalls.Dispose();
                dsCalls.Dispose();
            }
            catch (Exception x)
            {
                // As in the call loader, the error is shown and not rethrown, and events added
                // before the failure remain in listEvents.
                MessageBox.Show(x.Message);
                success = false;
            }
            return success;
        }
    }
}
