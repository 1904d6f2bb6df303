/*
 * Reads call, address, fire-department-ID and inventory data from whichever database backend the
 * SQL object is set to use, and copies the rows into lists the caller passes in. Every method
 * follows the same path: build a SELECT, choose SQL Server, MySQL or the OLE DB connection by
 * testing bIsSQLServer first and bIsMySQL second, fill a DataSet through the matching adapter,
 * walk the first table's rows, then dispose the adapter and the DataSet. Results are appended to
 * the ref list, which is never cleared here. Each method returns true when it finishes and false
 * after an exception, whose message is shown in a message box. GetMutualAidCalls also filters rows
 * by station assignment and calls GetAttendeesForCall and GetNumAttendees for each call it keeps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using FentaRen.PlugIns.PPE;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// Summary description for SQL
    /// </summary>
    public partial class SQL
    {
        /// <summary>
        /// Appends a CallRecord for each call dated between sStartDate and sEndDate whose MutualAid
        /// value is 0 to 4 and whose type passes the call-type clause. When iStationAssignment is
        /// not -1, it keeps only calls whose StationAssignmentID equals it. bCanadian joins
        /// Canadian_Codes instead of NFIRS_Codes for the incident code, and bSortByDate chooses
        /// ascending rather than descending order. The date strings are passed unchanged as
        /// parameter values.
        /// </summary>
        public bool GetMutualAidCalls(ref List<CallRecord> listCallRecords, string sStartDate, string sEndDate, List<int> listCallTypeIDs, bool bSortByDate, bool bCanadian, int iStationAssignment)
        {
            // Starts true and becomes false only in the catch, so true means the query and the
            // whole row loop completed.
            bool error = true;
            try
            {
                StringBuilder sqlSelect = new StringBuilder();
                // GetCallTypesClause turns the ID list into a WHERE fragment. When it returns an
                // empty string, the " AND " joiner is left out as well, so the WHERE starts
                // directly at the date test.
                string sCallTypesClause = GetCallTypesClause(listCallTypeIDs);
                // Within each backend branch the two query texts differ only in which code table
                // is joined. The RIGHT JOINs keep every call that has a matching call type even
                // when it has no location or code row, and leave those columns null. The INNER
                // JOIN on CallTypes drops calls whose CallTypeID matches no type. Both variants
                // alias the code description as NFIRSCode, so the row loop reads a single column
                // name. With bSortByDate false, the tail reads ORDER BY CallDate DESC, CallTime
                // DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC, and CallTypeID keeps the
                // default ascending order.
                if (bIsSQLServer)
                {
                    if (bCanadian)
                        sqlSelect.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, Canadian_Codes.Description AS NFIRSCode, Canadian_Codes.Code FROM Canadian_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON Canadian_Codes.ID = Calls.IncidentTypeID WHERE {0}{1} Calls.CallDate Between @StartDate AND @EndDate AND MutualAid IN (0,1,2,3,4) ORDER BY CallDate {2}, CallTime {3}, Calls.CallTypeID, Calls.CallIncidentNumber {4}", sCallTypesClause, sCallTypesClause.Length > 0 ? " AND " : "", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC");
                    else
                        sqlSelect.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE {0}{1} Calls.CallDate Between @StartDate AND @EndDate AND MutualAid IN (0,1,2,3,4) ORDER BY CallDate {2}, CallTime {3}, Calls.CallTypeID, Calls.CallIncidentNumber {4}", sCallTypesClause, sCallTypesClause.Length > 0 ? " AND " : "", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC");
                }
                else if (bIsMySQL)
                {
                    // MySQL uses the same named @StartDate and @EndDate placeholders as SQL
                    // Server, so this branch's text matches the one above.
                    if (bCanadian)
                        sqlSelect.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, Canadian_Codes.Description AS NFIRSCode, Canadian_Codes.Code FROM Canadian_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON Canadian_Codes.ID = Calls.IncidentTypeID WHERE {0}{1} Calls.CallDate Between @StartDate AND @EndDate AND MutualAid IN (0,1,2,3,4) ORDER BY CallDate {2}, CallTime {3}, Calls.CallTypeID, Calls.CallIncidentNumber {4}", sCallTypesClause, sCallTypesClause.Length > 0 ? " AND " : "", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC");
                    else
                        sqlSelect.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE {0}{1} Calls.CallDate Between @StartDate AND @EndDate AND MutualAid IN (0,1,2,3,4) ORDER BY CallDate {2}, CallTime {3}, Calls.CallTypeID, Calls.CallIncidentNumber {4}", sCallTypesClause, sCallTypesClause.Length > 0 ? " AND " : "", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC");
                } 
                else
                {
                    // The OLE DB text uses positional ? markers, because OLE DB binds parameters
                    // in the order they are added rather than by name. The start date must
                    // therefore be added before the end date.
                    if (bCanadian)
                        sqlSelect.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, Canadian_Codes.Description AS NFIRSCode, Canadian_Codes.Code FROM Canadian_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON Canadian_Codes.ID = Calls.IncidentTypeID WHERE {0}{1} Calls.CallDate Between ? AND ? AND MutualAid IN (0,1,2,3,4) ORDER BY CallDate {2}, CallTime {3}, Calls.CallTypeID, Calls.CallIncidentNumber {4}", sCallTypesClause, sCallTypesClause.Length > 0 ? " AND " : "", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC");
                    else
                        sqlSelect.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE {0}{1} Calls.CallDate Between ? AND ? AND MutualAid IN (0,1,2,3,4) ORDER BY CallDate {2}, CallTime {3}, Calls.CallTypeID, Calls.CallIncidentNumber {4}", sCallTypesClause, sCallTypesClause.Length > 0 ? " AND " : "", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC");
                }

                // Only one of the three adapters is created, chosen by the same flag order as the
                // query text. The dispose step after the loop relies on that same order to reach
                // the adapter that is not null.
                DataSet calls = new DataSet("Calls");
                SqlDataAdapter callsSQLAdapter = null;
                OleDbDataAdapter callsAccessAdapter = null;
                MySqlDataAdapter callsMySQLAdapter = null;
                if (bIsSQLServer)
                {
                    callsSQLAdapter = new SqlDataAdapter(sqlSelect.ToString(), m_dbSQLconn);
                    // AddWithValue with string values sends the dates as parameters rather than
                    // splicing them into the SQL text.
                    callsSQLAdapter.SelectCommand.Parameters.AddWithValue("@StartDate", sStartDate);
                    callsSQLAdapter.SelectCommand.Parameters.AddWithValue("@EndDate", sEndDate);
                    // Fill opens the connection itself if it is closed, restores that state
                    // afterwards, and adds a table named Calls to the DataSet.
                    callsSQLAdapter.Fill(calls, "Calls");
                }
                else if (bIsMySQL)
                {
                    callsMySQLAdapter = new MySqlDataAdapter(sqlSelect.ToString(), m_MySQLconn);
                    callsMySQLAdapter.SelectCommand.Parameters.AddWithValue("@StartDate", sStartDate);
                    callsMySQLAdapter.SelectCommand.Parameters.AddWithValue("@EndDate", sEndDate);
                    callsMySQLAdapter.Fill(calls, "Calls");
                }
                else
                {
                    callsAccessAdapter = new OleDbDataAdapter(sqlSelect.ToString(), m_dbconn);
                    // These names are not used for binding here; only the order of the two
                    // AddWithValue calls decides which value fills each ? marker.
                    callsAccessAdapter.SelectCommand.Parameters.AddWithValue("@StartDate", sStartDate);
                    callsAccessAdapter.SelectCommand.Parameters.AddWithValue("@EndDate", sEndDate);
                    callsAccessAdapter.Fill(calls, "Calls");
                }

                // Each row holds all the Calls columns plus the joined ones. The aliases LocLat,
                // LocLong and CallDescription keep the joined location coordinates and the call
                // description apart from the Latitude, Longitude and Description columns that
                // Calls.* also returns.
                foreach (DataRow call in calls.Tables[0].Rows)
                {
                    // A null StationAssignmentID becomes -1, so such calls pass the filter only
                    // when iStationAssignment is -1. For example, a filter of 3 keeps rows with 3
                    // and drops rows with 5 or null.
                    int iAssignmentID = -1;
                    if (call["StationAssignmentID"] != DBNull.Value)
                        iAssignmentID = Convert.ToInt32(call["StationAssignmentID"]);

                    if (iStationAssignment == -1 || iAssignmentID == iStationAssignment)
                    {
                        // Some columns are read without a DBNull check, both here and in the
                        // constructor call: IncludeInManHoursReport, CallID, CallDate, CallTypeID
                        // and IncidentTypeID. A null in any of them makes Convert throw, and the
                        // catch then ends the whole method, leaving the records added so far in
                        // the list.
                        bool bIncludeInManHoursReport = Convert.ToBoolean(call["IncludeInManHoursReport"]);
                        int iCallID = Convert.ToInt32(call["CallID"]);
                        List<CallAttendee> listAttendees = new List<CallAttendee>();
                        // Fills the new list with this call's attendees before it goes to the
                        // CallRecord. The attendee count passed to the record comes from a
                        // separate GetNumAttendees call.
                        GetAttendeesForCall(ref listAttendees, iCallID);
                        // Each nullable column below gets a fallback when it is null. The incident
                        // number, action codes and mutual-aid counts get 0; times, IDs, the
                        // mutual-aid value and the LOSAP type get -1. Coordinates get 0, the
                        // prepared date gets DateTime.MinValue, text gets an empty string and the
                        // NFIRS export flag gets false.
                        int iIncidentNumber = 0;
                        if (call["CallIncidentNumber"] != DBNull.Value)
                            iIncidentNumber = Convert.ToInt32(call["CallIncidentNumber"]);
                        // The -1 fallback for CallTime also feeds the date comparisons below. With
                        // CallTime null, a derived date rolls forward only if the other time is
                        // below -1.
                        int iCallTime = -1;
                        if (call["CallTime"] != DBNull.Value)
                            iCallTime = Convert.ToInt32(call["CallTime"]);
                        int iEnRouteTime = -1;
                        if (call["EnRouteTime"] != DBNull.Value)
                            iEnRouteTime = Convert.ToInt32(call["EnRouteTime"]);
                        int iInServiceTime = -1;
                        if (call["InServiceTime"] != DBNull.Value)
                            iInServiceTime = Convert.ToInt32(call["InServiceTime"]);
                        int iArrivalTime = -1;
                        if (call["ArrivalTime"] != DBNull.Value)
                            iArrivalTime = Convert.ToInt32(call["ArrivalTime"]);

                        int iMutualAid = -1;
                        if (call["MutualAid"] != DBNull.Value)
                            iMutualAid = Convert.ToInt32(call["MutualAid"]);

                        int iPrimaryAction = 0;
                        if (call["PrimaryAction"] != DBNull.Value)
                            iPrimaryAction = Convert.ToInt32(call["PrimaryAction"]);
                        int iSecondaryAction = 0;
                        if (call["SecondaryAction"] != DBNull.Value)
                            iSecondaryAction = Convert.ToInt32(call["SecondaryAction"]);
                        int iOtherAction1 = 0;
                        if (call["OtherAction1"] != DBNull.Value)
                            iOtherAction1 = Convert.ToInt32(call["OtherAction1"]);
                        int iOtherAction2 = 0;
                        if (call["OtherAction2"] != DBNull.Value)
                            iOtherAction2 = Convert.ToInt32(call["OtherAction2"]);

                        int iLocationID = -1;
                        if (call["LocationID"] != DBNull.Value)
                            iLocationID = Convert.ToInt32(call["LocationID"]);
                        // Latitude and Longitude come from the call row itself, while LocLat and
                        // LocLong come from the joined Locations row and stay 0 when the call has
                        // no location.
                        double dCallLatitude = 0;
                        if (call["Latitude"] != DBNull.Value)
                            dCallLatitude = Convert.ToDouble(call["Latitude"]);
                        double dCallLongitude = 0;
                        if (call["Longitude"] != DBNull.Value)
                            dCallLongitude = Convert.ToDouble(call["Longitude"]);
                        double dLocationLatitude = 0;
                        if (call["LocLat"] != DBNull.Value)
                            dLocationLatitude = Convert.ToDouble(call["LocLat"]);
                        double dLocationLongitude = 0;
                        if (call["LocLong"] != DBNull.Value)
                            dLocationLongitude = Convert.ToDouble(call["LocLong"]);
                        DateTime dPreparedDate = DateTime.MinValue;
                        if (call["PreparedDate"] != DBNull.Value)
                            dPreparedDate = Convert.ToDateTime(call["PreparedDate"]);
                        int iPreparedBy = -1;
                        if (call["PreparedBy"] != DBNull.Value)
                            iPreparedBy = Convert.ToInt32(call["PreparedBy"]);
                        int iOfficerInChargeID = -1;
                        if (call["OfficerInChargeID"] != DBNull.Value)
                            iOfficerInChargeID = Convert.ToInt32(call["OfficerInChargeID"]);
                        int iBillingPartyID = -1;
                        if (call["BillingPartyID"] != DBNull.Value)
                            iBillingPartyID = Convert.ToInt32(call["BillingPartyID"]);
                        int iLOSAPType = -1;
                        if (call["LOSAPType"] != DBNull.Value)
                            iLOSAPType = Convert.ToInt32(call["LOSAPType"]);
                        string sCounty = String.Empty;
                        if (call["County"] != DBNull.Value)
                            sCounty = call["County"].ToString();
                        string sBoxNumber = String.Empty;
                        if (call["BoxOrAlarm"] != DBNull.Value)
                            sBoxNumber = call["BoxOrAlarm"].ToString();
                        // A stored "-1" in BoxOrAlarm is handled the same as null and becomes an
                        // empty string.
                        if (sBoxNumber == "-1")
                            sBoxNumber = String.Empty;
                        int iNumMutualAidDepartments = 0;
                        if (call["NumMutualAidDepartments"] != DBNull.Value)
                            iNumMutualAidDepartments = Convert.ToInt32(call["NumMutualAidDepartments"]);
                        int iNumMutualAidApparatus = 0;
                        if (call["NumMutualAidApparatus"] != DBNull.Value)
                            iNumMutualAidApparatus = Convert.ToInt32(call["NumMutualAidApparatus"]);
                        int iNumMutualAidPersonnel = 0;
                        if (call["NumMutualAidPersonnel"] != DBNull.Value)
                            iNumMutualAidPersonnel = Convert.ToInt32(call["NumMutualAidPersonnel"]);
                        // A null InQuartersTime takes the in-service time, which may itself be the
                        // -1 fallback.
                        int iInQuartersTime = iInServiceTime;
                        if (call["InQuartersTime"] != DBNull.Value)
                            iInQuartersTime = Convert.ToInt32(call["InQuartersTime"]);

                        // When EnRouteDate is null, the date is derived from CallDate, and a time
                        // smaller than the call time moves it to the next day. For example,
                        // CallTime 2350 with EnRouteTime 15 gives 15 < 2350, so the date is
                        // CallDate plus one day, while EnRouteTime 2355 keeps CallDate. A null
                        // EnRouteTime becomes -1, which is below any call time of 0 or more, so it
                        // also yields CallDate plus one day.
                        DateTime dEnRouteDate = DateTime.MinValue;
                        if (call["EnRouteDate"] != DBNull.Value)
                            dEnRouteDate = Convert.ToDateTime(call["EnRouteDate"]);
                        else if (iEnRouteTime < iCallTime && dEnRouteDate == DateTime.MinValue)
                            dEnRouteDate = Convert.ToDateTime(call["CallDate"]).AddDays(1);
                        else
                            dEnRouteDate = Convert.ToDateTime(call["CallDate"]);

                        // The arrival date follows the same rule: use the stored value first,
                        // otherwise CallDate, plus one day when ArrivalTime is smaller than
                        // CallTime.
                        DateTime dArrivalDate = DateTime.MinValue;
                        if (call["ArrivalDate"] != DBNull.Value)
                            dArrivalDate = Convert.ToDateTime(call["ArrivalDate"]);
                        else if (iArrivalTime < iCallTime && dArrivalDate == DateTime.MinValue)
                            dArrivalDate = Convert.ToDateTime(call["CallDate"]).AddDays(1);
                        else
                            dArrivalDate = Convert.ToDateTime(call["CallDate"]);

                        // The in-service date uses the same rule. It must be computed before the
                        // in-quarters date, because that date falls back to it.
                        DateTime dInServiceDate = DateTime.MinValue;
                        if (call["InServiceDate"] != DBNull.Value)
                            dInServiceDate = Convert.ToDateTime(call["InServiceDate"]);
                        else if (iInServiceTime < iCallTime && dInServiceDate == DateTime.MinValue)
                            dInServiceDate = Convert.ToDateTime(call["CallDate"]).AddDays(1);
                        else
                            dInServiceDate = Convert.ToDateTime(call["CallDate"]);

                        // A null InQuartersDate copies the in-service date, including any one-day
                        // rollover applied above, and is not compared with CallTime itself.
                        DateTime dInQuartersDate = DateTime.MinValue;
                        if (call["InQuartersDate"] != DBNull.Value)
                            dInQuartersDate = Convert.ToDateTime(call["InQuartersDate"]);
                        else
                            dInQuartersDate = dInServiceDate;

                        string sLegalDescription = String.Empty;
                        if (call["LegalDescription"] != DBNull.Value)
                            sLegalDescription = call["LegalDescription"].ToString();

                        bool bExportedToNFIRS = false;
                        if (call["ExportedToNFIRS"] != DBNull.Value)
                            bExportedToNFIRS = Convert.ToBoolean(call["ExportedToNFIRS"]);

                        // The argument order must match the CallRecord constructor exactly, since
                        // many neighbouring parameters share a type and a swap would still
                        // compile. Columns without a null check go through ToString, which gives
                        // an empty string for DBNull. As a result, address parts, LocationName and
                        // NFIRSCode from unmatched joins arrive as empty strings.
                        CallRecord record = new CallRecord(iCallID,
                            Convert.ToDateTime(call["CallDate"]),
                            iCallTime,
                            Convert.ToInt32(call["CallTypeID"]),
                            call["Type"].ToString(),
                            iLOSAPType,
                            GetNumAttendees(Convert.ToInt32(call["CallID"])),
                            listAttendees,
                            iIncidentNumber,
                            Convert.ToInt32(call["IncidentTypeID"]),
                            call["CallDescription"] == null ? "" : call["CallDescription"].ToString(),
                            iLocationID,
                            dCallLatitude,
                            dCallLongitude,
                            call["LocationName"].ToString(),
                            call["NFIRSCode"].ToString(),
                            sCounty,
                            iInServiceTime,
                            iPrimaryAction,
                            iSecondaryAction,
                            iOtherAction1,
                            iOtherAction2,
                            iArrivalTime,
                            iMutualAid,
                            dPreparedDate,
                            iPreparedBy,
                            iEnRouteTime,
                            iOfficerInChargeID,
                            iBillingPartyID,
                            dLocationLatitude,
                            dLocationLongitude,
                            sBoxNumber,
                            iAssignmentID,
                            call["StreetNumber"].ToString(),
                            call["StreetPrefix"].ToString(),
                            call["Address"].ToString(),
                            call["StreetType"].ToString(),
                            call["StreetSuffix"].ToString(),
                            call["Apt"].ToString(),
                            call["City"].ToString(),
                            call["State"].ToString(),
                            call["Zip"].ToString(),
                            iNumMutualAidDepartments,
                            iNumMutualAidApparatus,
                            iNumMutualAidPersonnel,
                            dEnRouteDate,
                            dArrivalDate,
                            dInServiceDate,
                            dInQuartersDate,
                            iInQuartersTime,
                            sLegalDescription,
                            -1,
                            -1,
                            -1,
                            bExportedToNFIRS);

                        // Records are appended in the ORDER BY sequence, so the list keeps the
                        // chosen date direction.
                        listCallRecords.Add(record);
                    }
                }
                // Disposal repeats the backend test so that it reaches the one adapter that was
                // created.
                if (bIsSQLServer)
                    callsSQLAdapter.Dispose();
                else if (bIsMySQL)
                    callsMySQLAdapter.Dispose();
                else
                    callsAccessAdapter.Dispose();
                calls.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure, from building the query through the row loop, is reported only
                // through this message box; the caller sees only the false return.
                MessageBox.Show(ex.Message);
                error = false;
            }

            return error;
        }

        /// <summary>
        /// Appends each distinct, non-empty FDIDReceivingAid value found in NFIRSBasic, in the
        /// order the database sorts them. Null values read as empty strings through DBNull.ToString
        /// and are skipped along with the empty ones.
        /// </summary>
        public bool GetFDIDs(ref List<string> listFDIDs)
        {
            bool error = true;
            try
            {
                StringBuilder sqlSelect = new StringBuilder();
                // The query takes no parameters, so the same text serves all three backends.
                sqlSelect.AppendFormat("SELECT DISTINCT FDIDReceivingAid FROM NFIRSBasic ORDER BY FDIDReceivingAid");

                DataSet nfirs = new DataSet("NFIRSBasic");
                SqlDataAdapter nfirsSQLAdapter = null;
                OleDbDataAdapter nfirsAccessAdapter = null;
                MySqlDataAdapter nfirsMySQLAdapter = null;
                if (bIsSQLServer)
                {
                    nfirsSQLAdapter = new SqlDataAdapter(sqlSelect.ToString(), m_dbSQLconn);
                    nfirsSQLAdapter.Fill(nfirs, "NFIRSBasic");
                }
                else if (bIsMySQL)
                {
                    nfirsMySQLAdapter = new MySqlDataAdapter(sqlSelect.ToString(), m_MySQLconn);
                    nfirsMySQLAdapter.Fill(nfirs, "NFIRSBasic");
                }
                else
                {
                    nfirsAccessAdapter = new OleDbDataAdapter(sqlSelect.ToString(), m_dbconn);
                    nfirsAccessAdapter.Fill(nfirs, "NFIRSBasic");
                }

                // DISTINCT is applied by the database, so duplicates are removed only within this
                // result; values already in the caller's list can be added again.
                foreach(DataRow basicRow in nfirs.Tables[0].Rows)
                {
                    if (!String.IsNullOrEmpty(basicRow["FDIDReceivingAid"].ToString()))
                        listFDIDs.Add(basicRow["FDIDReceivingAid"].ToString());
                }
                if (bIsSQLServer)
                    nfirsSQLAdapter.Dispose();
                else if (bIsMySQL)
                    nfirsMySQLAdapter.Dispose();
                else
                    nfirsAccessAdapter.Dispose();

                nfirs.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                error = false;
            }

            return error;
        }

        /// <summary>
        /// Appends the distinct Zip values found in Calls, skipping empty ones and the value "-1".
        /// </summary>
        public bool GetZips(ref List<string> listZips)
        {
            bool error = true;
            try
            {
                StringBuilder sqlSelect = new StringBuilder();
                sqlSelect.AppendFormat("SELECT DISTINCT Zip FROM Calls Order by Zip");

                DataSet calls = new DataSet("Calls");
                SqlDataAdapter callsSQLAdapter = null;
                OleDbDataAdapter callsAccessAdapter = null;
                MySqlDataAdapter callsMySQLAdapter = null;
                if (bIsSQLServer)
                {
                    callsSQLAdapter = new SqlDataAdapter(sqlSelect.ToString(), m_dbSQLconn);
                    callsSQLAdapter.Fill(calls, "Calls");
                }
                else if (bIsMySQL)
                {
                    callsMySQLAdapter = new MySqlDataAdapter(sqlSelect.ToString(), m_MySQLconn);
                    callsMySQLAdapter.Fill(calls, "Calls");
                }
                else
                {
                    callsAccessAdapter = new OleDbDataAdapter(sqlSelect.ToString(), m_dbconn);
                    callsAccessAdapter.Fill(calls, "Calls");
                }

                foreach (DataRow callRow in calls.Tables[0].Rows)
                {
                    // A null zip reads as an empty string and fails the first test. "-1" is
                    // treated as no zip, the same way the box number is handled in
                    // GetMutualAidCalls.
                    if (!String.IsNullOrEmpty(callRow["Zip"].ToString()) && callRow["Zip"].ToString() != "-1")
                        listZips.Add(callRow["Zip"].ToString());
                }
                if (bIsSQLServer)
                    callsSQLAdapter.Dispose();
                else if (bIsMySQL)
                    callsMySQLAdapter.Dispose();
                else
                    callsAccessAdapter.Dispose();

                calls.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                error = false;
            }

            return error;
        }

        /// <summary>
        /// Fills three lists from the distinct Address, StreetType, City and Zip combinations in
        /// Calls. Streets are added once per row, so a street appears again for each different city
        /// or zip it occurs with. Cities are de-duplicated ignoring case, zips are de-duplicated
        /// exactly, and "-1" is left out. For example, rows (Oak, St, Northfield, 12345) and (Oak,
        /// St, northfield, 12346) give two Street entries, one city and both zips.
        /// </summary>
        public bool GetAddresses(ref List<Street> listStreets, ref List<string> listCities, ref List<string> listZips)
        {
            bool error = true;
            try
            {
                StringBuilder sqlSelect = new StringBuilder();
                sqlSelect.AppendFormat("SELECT DISTINCT Address, StreetType, City, Zip FROM Calls Order by Address, StreetType");

                DataSet calls = new DataSet("Calls");
                SqlDataAdapter callsSQLAdapter = null;
                OleDbDataAdapter callsAccessAdapter = null;
                MySqlDataAdapter callsMySQLAdapter = null;
                if (bIsSQLServer)
                {
                    callsSQLAdapter = new SqlDataAdapter(sqlSelect.ToString(), m_dbSQLconn);
                    callsSQLAdapter.Fill(calls, "Calls");
                }
                else if (bIsMySQL)
                {
                    callsMySQLAdapter = new MySqlDataAdapter(sqlSelect.ToString(), m_MySQLconn);
                    callsMySQLAdapter.Fill(calls, "Calls");
                }
                else
                {
                    callsAccessAdapter = new OleDbDataAdapter(sqlSelect.ToString(), m_dbconn);
                    callsAccessAdapter.Fill(calls, "Calls");
                }

                // Only this method checks that Fill produced a table before reading it. With no
                // table, the lists are left as they were and only sorted.
                if (calls.Tables.Count > 0)
                {
                    foreach (DataRow callRow in calls.Tables[0].Rows)
                    {
                        if (callRow["Address"].ToString().Length > 0)
                            listStreets.Add(new Street(callRow["Address"].ToString(), callRow["StreetType"].ToString()));
                        // Contains with StringComparer.OrdinalIgnoreCase keeps the first spelling
                        // seen, including entries the caller's list already held. "Northfield" and
                        // "NORTHFIELD" therefore produce one entry, in whichever case arrived
                        // first.
                        if (callRow["City"].ToString().Length > 0 && !listCities.Contains(callRow["City"].ToString(), StringComparer.OrdinalIgnoreCase))
                            listCities.Add(callRow["City"].ToString());
                        if (callRow["Zip"].ToString().Length > 0)
                        {
                            string sZip = callRow["Zip"].ToString();
                            // Unlike cities, zips use the default exact comparison, and the check
                            // also covers zips already in the caller's list.
                            if (!listZips.Contains(sZip) && sZip != "-1")
                                listZips.Add(callRow["Zip"].ToString());
                        }
                    }
                }
                if (bIsSQLServer)
                    callsSQLAdapter.Dispose();
                else if (bIsMySQL)
                    callsMySQLAdapter.Dispose();
                else
                    callsAccessAdapter.Dispose();

                calls.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                error = false;
            }

            // Sorting happens after the try block, so the city and zip lists are sorted even when
            // the query failed. List.Sort uses the default string comparer, which is
            // culture-sensitive, so the order can differ from the database's. The street list
            // stays in query order.
            listCities.Sort();
            listZips.Sort();

            return error;
        }

        /// <summary>
        /// Appends each distinct, non-empty Address from Calls in database order. Street types are
        /// not read, so streets that differ only by type collapse into one entry.
        /// </summary>
        public bool GetStreets(ref List<string> listStreets)
        {
            bool error = true;
            try
            {
                StringBuilder sqlSelect = new StringBuilder();
                sqlSelect.AppendFormat("SELECT DISTINCT Address FROM Calls Order by Address");

                DataSet calls = new DataSet("Calls");
                SqlDataAdapter callsSQLAdapter = null;
                OleDbDataAdapter callsAccessAdapter = null;
                MySqlDataAdapter callsMySQLAdapter = null;
                if (bIsSQLServer)
                {
                    callsSQLAdapter = new SqlDataAdapter(sqlSelect.ToString(), m_dbSQLconn);
                    callsSQLAdapter.Fill(calls, "Calls");
                }
                else if (bIsMySQL)
                {
                    callsMySQLAdapter = new MySqlDataAdapter(sqlSelect.ToString(), m_MySQLconn);
                    callsMySQLAdapter.Fill(calls, "Calls");
                }
                else
                {
                    callsAccessAdapter = new OleDbDataAdapter(sqlSelect.ToString(), m_dbconn);
                    callsAccessAdapter.Fill(calls, "Calls");
                }

                foreach (DataRow callRow in calls.Tables[0].Rows)
                {
                    if (callRow["Address"].ToString().Length > 0)
                        listStreets.Add(callRow["Address"].ToString());
                }
                if (bIsSQLServer)
                    callsSQLAdapter.Dispose();
                else if (bIsMySQL)
                    callsMySQLAdapter.Dispose();
                else
                    callsAccessAdapter.Dispose();

                calls.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                error = false;
            }

            return error;
        }

        /// <summary>
        /// Appends each distinct, non-empty City from Calls in database order. There is no case
        /// folding here, so case variants stay separate whenever the database returns them as
        /// distinct rows.
        /// </summary>
        public bool GetCities(ref List<string> listCities)
        {
            bool error = true;
            try
            {
                StringBuilder sqlSelect = new StringBuilder();
                sqlSelect.AppendFormat("SELECT DISTINCT City FROM Calls Order by City");

                DataSet calls = new DataSet("Calls");
                SqlDataAdapter callsSQLAdapter = null;
                OleDbDataAdapter callsAccessAdapter = null;
                MySqlDataAdapter callsMySQLAdapter = null;
                if (bIsSQLServer)
                {
                    callsSQLAdapter = new SqlDataAdapter(sqlSelect.ToString(), m_dbSQLconn);
                    callsSQLAdapter.Fill(calls, "Calls");
                }
                else if (bIsMySQL)
                {
                    callsMySQLAdapter = new MySqlDataAdapter(sqlSelect.ToString(), m_MySQLconn);
                    callsMySQLAdapter.Fill(calls, "Calls");
                }
                else
                {
                    callsAccessAdapter = new OleDbDataAdapter(sqlSelect.ToString(), m_dbconn);
                    callsAccessAdapter.Fill(calls, "Calls");
                }

                foreach (DataRow callRow in calls.Tables[0].Rows)
                {
                    if (callRow["City"].ToString().Length > 0)
                        listCities.Add(callRow["City"].ToString());
                }
                if (bIsSQLServer)
                    callsSQLAdapter.Dispose();
                else if (bIsMySQL)
                    callsMySQLAdapter.Dispose();
                else
                    callsAccessAdapter.Dispose();

                calls.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                error = false;
            }

            return error;
        }

        /// <summary>
        /// Appends one InventoryItem per Inventory row, ordered by location, then item, code,
        /// serial number, size and description. Cost, PurchaseDate, AlertThreshold and
        /// NotificationGroupID may be null and fall back to 0, DateTime.MinValue, -1 and -1. ID and
        /// Quantity are converted without a null check, so a null there throws and ends the method
        /// through the catch.
        /// </summary>
        public bool GetInventory(ref List<InventoryItem> listInventory)
        {
            bool error = true;
            try
            {
                StringBuilder sqlSelect = new StringBuilder();
                sqlSelect.AppendFormat("SELECT * FROM Inventory ORDER BY Location, Item, Code, SerialNumber, ItemSize, Description");

                DataSet inventory = new DataSet("Inventory");
                SqlDataAdapter inventorySQLAdapter = null;
                OleDbDataAdapter inventoryAccessAdapter = null;
                MySqlDataAdapter inventoryMySQLAdapter = null;
                if (bIsSQLServer)
                {
                    inventorySQLAdapter = new SqlDataAdapter(sqlSelect.ToString(), m_dbSQLconn);
                    inventorySQLAdapter.Fill(inventory, "Inventory");
                }
                else if (bIsMySQL)
                {
                    inventoryMySQLAdapter = new MySqlDataAdapter(sqlSelect.ToString(), m_MySQLconn);
                    inventoryMySQLAdapter.Fill(inventory, "Inventory");
                }
                else
                {
                    inventoryAccessAdapter = new OleDbDataAdapter(sqlSelect.ToString(), m_dbconn);
                    inventoryAccessAdapter.Fill(inventory, "Inventory");
                }

                // Nullable columns are tested with Equals(DBNull.Value), which has the same effect
                // as the != DBNull.Value tests used for calls, because DBNull.Value is a single
                // shared instance.
                foreach (DataRow invRow in inventory.Tables[0].Rows)
                {
                    double dCost = 0;
                    if (!invRow["Cost"].Equals(DBNull.Value))
                        dCost = Convert.ToDouble(invRow["Cost"]);
                    DateTime dPurchaseDate = DateTime.MinValue;
                    if (!invRow["PurchaseDate"].Equals(DBNull.Value))
                        dPurchaseDate = Convert.ToDateTime(invRow["PurchaseDate"]);
                    int iThreshold = -1;
                    if (!invRow["AlertThreshold"].Equals(DBNull.Value))
                        iThreshold = Convert.ToInt32(invRow["AlertThreshold"]);
                    int iNotificationGroup = -1;
                    if (!invRow["NotificationGroupID"].Equals(DBNull.Value))
                        iNotificationGroup = Convert.ToInt32(invRow["NotificationGroupID"]);

                    // Arguments must follow the InventoryItem constructor order. String columns go
                    // through ToString, so null text columns arrive as empty strings.
                    InventoryItem item = new InventoryItem(Convert.ToInt32(invRow["ID"]),
                        invRow["Item"].ToString(),
                        invRow["Code"].ToString(),
                        invRow["SerialNumber"].ToString(),
                        invRow["ItemSize"].ToString(),
                        Convert.ToInt32(invRow["Quantity"]),
                        invRow["Location"].ToString(),
                        invRow["Description"].ToString(),
                        dCost,
                        dPurchaseDate,
                        iThreshold,
                        iNotificationGroup);
                    listInventory.Add(item);
                }
                // Uses the same disposal pattern as above: the flag order picks the adapter that
                // was created.
                if (bIsSQLServer)
                    inventorySQLAdapter.Dispose();
                else if (bIsMySQL)
                    inventoryMySQLAdapter.Dispose();
                else
                    inventoryAccessAdapter.Dispose();

                inventory.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                error = false;
            }

            return error;
        }
    }
}
