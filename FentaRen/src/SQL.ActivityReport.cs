/*
 * Loads activity data (calls attended, per-type call counts, training subjects, apparatus checks
 * and training events) from whichever backend the bIsSQLServer and bIsMySQL flags select: SQL
 * Server, MySQL, or otherwise Access through OLE DB. Each method builds its SQL text, creates the
 * matching data adapter on that backend's connection, and binds any date range through
 * AddTextParameters. It then fills a DataSet and turns each row into an object appended to the
 * caller's list, or into a count. SQL Server and MySQL text uses @p0/@p1 markers while Access text
 * uses ?, so the start value must always be bound before the end value. Exceptions are caught per
 * method, shown in a message box and reported as a false return, or as a zero count.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using FentaRen;

namespace FentaRen {


    //A class used to perform SQL operations.
    partial class SQL {

        /// <summary>
        /// Fills listCallRecords with one CallRecord per matching call. The query text is one of
        /// eight, chosen by backend, by scope and by code table (Canadian_Codes or NFIRS_Codes).
        /// For scope, iFFID of -1 means all calls; any other value means only calls with a
        /// CallHistory row for that firefighter. Returns true on success. On any exception it shows
        /// the message and returns false. The list is appended to and never cleared, so records
        /// added before a failure stay in it, and a fresh load needs an empty list.
        /// </summary>
        public bool GetCallRecords(ref List<CallRecord> listCallRecords, string sStartDate, 
             string sEndDate, int iFFID, List<int> listCallTypeIDs, bool bSortByDate, bool bCanadian) { 
            //Get the calls that the ff attended between the start and end date
           

            bool bSuccess = true;   //the return value

            // One try covers query building, the fill and row conversion, so a connection failure,
            // bad SQL or a throwing conversion all end in the same catch.
            try {

                StringBuilder sb = new StringBuilder(1000);  //the query

                //get the call type ids string
                string sCallTypeIDs = GetCallTypesClause(listCallTypeIDs);


                // The two server backends share query text because both accept the named @p0/@p1
                // markers. The Access branch below repeats the same shapes with positional ?
                // markers.
                if ((bIsSQLServer) || (bIsMySQL)) {   //sql server
                    // Team scope has no firefighter join, so each call in the date range that
                    // passes the call type clause is returned once. The sort adds
                    // CallIncidentNumber as a last key, which the single-firefighter query does
                    // not.
                    if (iFFID == -1) {   //team
                        if (bCanadian) {
                            // RIGHT JOINs keep calls that have no location or no matching code
                            // row, leaving nulls in those columns. The INNER JOIN with CallTypes
                            // drops calls whose CallTypeID has no CallTypes row. {1} inserts " AND
                            // " only when the call type clause is non-empty, so with no clause the
                            // WHERE goes straight to Calls.CallDate. Placeholders {2} to {4} all
                            // take the same direction: bSortByDate true gives ASC, false gives
                            // DESC.
                            sb.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, " + 
                                "Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, " + 
                                "Canadian_Codes.Description AS NFIRSCode, Canadian_Codes.Code " + 
                                "FROM Canadian_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) " +
                                "ON Locations.LocationID = Calls.LocationID) ON Canadian_Codes.ID = Calls.IncidentTypeID WHERE {0}{1} Calls.CallDate " +
                                "Between @p0 AND @p1 ORDER BY CallDate {2}, CallTime {3}, Calls.CallTypeID, Calls.CallIncidentNumber {4}", 
                                sCallTypeIDs, sCallTypeIDs.Length > 0 ? " AND " : "",
                                bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC");
                        }
                        else {
                            // Same text as the Canadian branch except that the code columns come
                            // from NFIRS_Codes. Both tables' Description is aliased NFIRSCode, so
                            // the row reading below needs no Canadian case.
                            sb.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, " +
                                "Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, " + 
                                "NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code " +
                                "FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) " +
                                "ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE {0}{1} Calls.CallDate " +
                                "Between @p0 AND @p1 ORDER BY CallDate {2}, CallTime {3}, Calls.CallTypeID, Calls.CallIncidentNumber {4}", 
                                sCallTypeIDs, sCallTypeIDs.Length > 0 ? " AND " : "",
                                bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC");
                        }
                    }
                    else {   //single firefighter
                        // Single-firefighter scope: the inner joins through Firefighters and
                        // CallHistory keep only calls that have a CallHistory row whose FFID
                        // equals iFFID. A call therefore appears once for each such row.
                        if (bCanadian) {
                            sb.Append("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, " +
                                "Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, " +
                                "Canadian_Codes.Description AS NFIRSCode, Canadian_Codes.Code ");
                            sb.Append("FROM Canadian_Codes RIGHT JOIN (Locations RIGHT JOIN (((Firefighters INNER JOIN CallHistory ON Firefighters.FirefighterID = CallHistory.FFID) INNER JOIN Calls ON (CallHistory.CallID = Calls.CallID) " +
                                "AND (CallHistory.CallID = Calls.CallID)) INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON Canadian_Codes.ID = Calls.IncidentTypeID ");
                            // The call type clause is wrapped as " AND (clause) " only when it is
                            // non-empty. With an empty clause the WHERE reduces to the date range
                            // AND FirefighterID = iFFID. iFFID is written into the text as a
                            // number, while both dates travel as parameters.
                            sb.AppendFormat("WHERE (((Calls.CallDate) Between @p0 AND @p1) {0}{1}{2} AND ((Firefighters.FirefighterID)={3})) ORDER BY CallDate {4}, CallTime {5}, Calls.CallTypeID",
                                sCallTypeIDs.Length > 0 ? " AND (" : "", sCallTypeIDs, sCallTypeIDs.Length > 0 ? ") " : "", iFFID,
                                                     bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC");
                        }
                        else {
                            sb.Append("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, " +
                                "Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, " + 
                                "NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code ");
                            sb.Append("FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT JOIN (((Firefighters INNER JOIN CallHistory ON Firefighters.FirefighterID = CallHistory.FFID) INNER JOIN Calls ON (CallHistory.CallID = Calls.CallID) " + 
                                "AND (CallHistory.CallID = Calls.CallID)) INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID ");
                            // Same filter and ordering as the Canadian single-firefighter text,
                            // over NFIRS_Codes.
                            sb.AppendFormat("WHERE (((Calls.CallDate) Between @p0 AND @p1) {0}{1}{2} AND ((Firefighters.FirefighterID)={3})) ORDER BY CallDate {4}, CallTime {5}, Calls.CallTypeID",
                                sCallTypeIDs.Length > 0 ? " AND (" : "", sCallTypeIDs, sCallTypeIDs.Length > 0 ? ") " : "", iFFID,
                                                     bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC");
                        }
                    }
                }                    
                else {   //MS Access
                    // Access branch with the same four query shapes. OLE DB fills each bare ? by
                    // position and ignores the @p names AddTextParameters assigns. The start date
                    // must therefore stay the first marker in the text and the end date the
                    // second.
                    if (iFFID == -1) {   //team
                        if (bCanadian) {
                            sb.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, " +
                                "Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, " + 
                                "Canadian_Codes.Description AS NFIRSCode, Canadian_Codes.Code FROM Canadian_Codes RIGHT JOIN (Locations RIGHT" +
                                " JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) " +
                                "ON Canadian_Codes.ID = Calls.IncidentTypeID WHERE {0}{1} Calls.CallDate Between ? AND ? ORDER BY CallDate {2}, CallTime {3}, Calls.CallTypeID, Calls.CallIncidentNumber {4}",
                                sCallTypeIDs, sCallTypeIDs.Length > 0 ? " AND " : "",
                                bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC");
                        }
                        else {
                            sb.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, " +
                                "Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, " + 
                                "NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT" +
                                " JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) " +
                                "ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE {0}{1} Calls.CallDate Between ? AND ? ORDER BY CallDate {2}, CallTime {3}, Calls.CallTypeID, Calls.CallIncidentNumber {4}",
                                sCallTypeIDs, sCallTypeIDs.Length > 0 ? " AND " : "",
                                bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC");
                        }
                    }
                    else {   //single firefighter
                        if (bCanadian) {
                            sb.Append("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, " +
                                "Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, " + 
                                "Canadian_Codes.Description AS NFIRSCode, Canadian_Codes.Code ");
                            sb.Append("FROM Canadian_Codes RIGHT JOIN (Locations RIGHT JOIN (((Firefighters INNER JOIN CallHistory" +
                                " ON Firefighters.FirefighterID = CallHistory.FFID) INNER JOIN Calls ON (CallHistory.CallID =" +
                                " Calls.CallID) AND (CallHistory.CallID = Calls.CallID)) INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID)" +
                                " ON Locations.LocationID = Calls.LocationID) ON Canadian_Codes.ID = Calls.IncidentTypeID ");
                            sb.AppendFormat("WHERE (((Calls.CallDate) Between ? AND ?) {0}{1}{2} AND ((Firefighters.FirefighterID)={3}))" +
                                " ORDER BY CallDate {4}, CallTime {5}, Calls.CallTypeID", sCallTypeIDs.Length > 0 ? " AND (" : "", sCallTypeIDs, sCallTypeIDs.Length > 0 ? ") " : "", iFFID,
                                               bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC");
                        }
                        else {
                            sb.Append("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, " +
                                "Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, " + 
                                "NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code ");
                            sb.Append("FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT JOIN (((Firefighters INNER JOIN CallHistory" +
                                " ON Firefighters.FirefighterID = CallHistory.FFID) INNER JOIN Calls ON (CallHistory.CallID =" +
                                " Calls.CallID) AND (CallHistory.CallID = Calls.CallID)) INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID)" +
                                " ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID ");
                            sb.AppendFormat("WHERE (((Calls.CallDate) Between ? AND ?) {0}{1}{2} AND ((Firefighters.FirefighterID)={3}))" +
                                " ORDER BY CallDate {4}, CallTime {5}, Calls.CallTypeID", sCallTypeIDs.Length > 0 ? " AND (" : "", sCallTypeIDs, sCallTypeIDs.Length > 0 ? ") " : "", iFFID,
                                               bSortByDate ? "ASC" : "DESC", bSortByDate ? "ASC" : "DESC");
                        }
                    }
                }

                // The fill below creates one table named Calls, and rows are read from Tables[0].
                DataSet ds1 = new DataSet("Calls");

                // Only the adapter for the active backend is assigned. The other two stay null,
                // and the disposal block after the loop tests the same flags so it only touches
                // the assigned one.
                SqlDataAdapter sqlda = null;
                OleDbDataAdapter oleda = null;
                MySqlDataAdapter myda = null;
                // The flags are tested in the same order as when the text was built, so the marker
                // style in the text always matches the provider filling it.
                if (bIsSQLServer) {     //SQL server
                    sqlda = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    AddTextParameters(sqlda.SelectCommand, sStartDate, sEndDate);
                    sqlda.Fill(ds1, "Calls");
                }
                else if(bIsMySQL) {   //MySQL
                    myda = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    // CommandTimeout is in seconds, so this MySQL query may run for up to 600
                    // seconds before failing. The SQL Server and Access adapters keep their
                    // provider default.
                    myda.SelectCommand.CommandTimeout = 600;
                    AddTextParameters(myda.SelectCommand, sStartDate, sEndDate);
                    myda.Fill(ds1, "Calls");
                }
                else {       //access
                    // Access path, on the OLE DB connection m_dbconn. The positional binding
                    // described above applies here.
                    oleda = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    AddTextParameters(oleda.SelectCommand, sStartDate, sEndDate);
                    oleda.Fill(ds1, "Calls");
                }
                    
                // Each row becomes one CallRecord. Nullable columns are read behind a DBNull check
                // and fall back to a default. Times and foreign IDs fall back to -1. Action codes,
                // mutual-aid counts and coordinates fall back to 0. The prepared date falls back
                // to DateTime.MinValue and text to an empty string.
                foreach (DataRow dr in ds1.Tables[0].Rows) {    //walk down the rows
                    bool bIncludeInManHoursReport = Convert.ToBoolean(dr["IncludeInManHoursReport"]);  //whether to include this call in the man hours report
                    //get the attendees
                    int iCallID = Convert.ToInt32(dr["CallID"]);
                    // A fresh attendee list is built for each call and handed to its record, so no
                    // two records share one list.
                    List<CallAttendee> listAttendees = new List<CallAttendee>();
                    GetAttendeesForCall(ref listAttendees, iCallID);

                    // Stays 0, not -1, when CallIncidentNumber is null.
                    int iCallID2 = 0;   //the call year-based ID
                    if (dr["CallIncidentNumber"] != DBNull.Value) {
                        iCallID2 = Convert.ToInt32(dr["CallIncidentNumber"]);
                    }

                    // A missing call time stays -1. The date inference further down compares the
                    // other times against this value.
                    int iTime = -1;
                    if (dr["CallTime"] != DBNull.Value) {
                        iTime = Convert.ToInt32(dr["CallTime"]);
                    }

                    int iEnRouteTime = -1;
                    if (dr["EnRouteTime"] != DBNull.Value) {
                        iEnRouteTime = Convert.ToInt32(dr["EnRouteTime"]);
                    }

                    int iInServiceTime = -1;
                    if (dr["InServiceTime"] != DBNull.Value) {
                        iInServiceTime = Convert.ToInt32(dr["InServiceTime"]);
                    }

                    int iArrivalTime = -1;
                    if (dr["ArrivalTime"] != DBNull.Value) {
                        iArrivalTime = Convert.ToInt32(dr["ArrivalTime"]);
                    }

                    int iMutualAid = -1;
                    if (dr["MutualAid"] != DBNull.Value) {
                        iMutualAid = Convert.ToInt32(dr["MutualAid"]);
                    }

                    // Unlike the times, the four action codes default to 0 when null.
                    int iPrimaryAction = 0;
                    if (dr["PrimaryAction"] != DBNull.Value) {
                        iPrimaryAction = Convert.ToInt32(dr["PrimaryAction"]);
                    }

                    int iSecondaryAction = 0;
                    if (dr["SecondaryAction"] != DBNull.Value) {
                        iSecondaryAction = Convert.ToInt32(dr["SecondaryAction"]);
                    }

                    int iOtherAction1 = 0;
                    if (dr["OtherAction1"] != DBNull.Value) {
                        iOtherAction1 = Convert.ToInt32(dr["OtherAction1"]);
                    }

                    int iOtherAction2 = 0;
                    if (dr["OtherAction2"] != DBNull.Value) {
                        iOtherAction2 = Convert.ToInt32(dr["OtherAction2"]);
                    }

                    // -1 marks a call with no LocationID. In that case the RIGHT JOIN also leaves
                    // LocLat, LocLong and LocationName null.
                    int iLocationID = -1; //the location ID
                    if (dr["LocationID"] != DBNull.Value) {
                        iLocationID = Convert.ToInt32(dr["LocationID"]);
                    }

                    // Latitude and Longitude here come from the call row itself through Calls.*,
                    // since the Locations columns are aliased LocLat and LocLong. Each pair
                    // defaults to 0 when missing.
                    double fLat = 0;
                    if (dr["Latitude"] != DBNull.Value) {
                        fLat = Convert.ToDouble(dr["Latitude"]);
                    }

                    double fLong = 0;
                    if (dr["Longitude"] != DBNull.Value) {
                        fLong = Convert.ToDouble(dr["Longitude"]);
                    }

                    
                    
                    // Coordinates of the joined Locations row. They are 0 when the call has no
                    // location, and are passed to the record separately from the call's own
                    // coordinates.
                    double fLocLat = 0;
                    if (dr["LocLat"] != DBNull.Value) {
                        fLocLat = Convert.ToDouble(dr["LocLat"]);
                    }

                    double fLocLong = 0;
                    if (dr["LocLong"] != DBNull.Value) {
                        fLocLong = Convert.ToDouble(dr["LocLong"]);
                    }

                    DateTime datePreparedDate = DateTime.MinValue;
                    if (dr["PreparedDate"] != DBNull.Value) {
                        datePreparedDate = Convert.ToDateTime(dr["PreparedDate"]);
                    }

                    int iPreparedByFFID = -1;
                    if (dr["PreparedBy"] != DBNull.Value) {
                        iPreparedByFFID = Convert.ToInt32(dr["PreparedBy"]);
                    }

                    int iOfficerInChargeFFID = -1;
                    if (dr["OfficerInChargeID"] != DBNull.Value) {
                        iOfficerInChargeFFID = Convert.ToInt32(dr["OfficerInChargeID"]);
                    }

                    int iBillingPartyID = -1;
                    if (dr["BillingPartyID"] != DBNull.Value) {
                        iBillingPartyID = Convert.ToInt32(dr["BillingPartyID"]);
                    }

                    // LOSAPType is selected from the joined CallTypes row, so it belongs to the
                    // call type rather than to the call. It defaults to -1 when null.
                    int iLOSAPType = -1;
                    if (dr["LOSAPType"] != DBNull.Value) {
                        iLOSAPType = Convert.ToInt32(dr["LOSAPType"]);
                    }

                    string sCountyName = string.Empty;
                    if (dr["County"] != DBNull.Value) {
                        sCountyName = dr["County"].ToString();
                    }

                    string sBoxOrAlarmNum = string.Empty;
                    if (dr["BoxOrAlarm"] != DBNull.Value) {
                        sBoxOrAlarmNum = dr["BoxOrAlarm"].ToString();
                    }
                    // A stored box or alarm value of "-1" becomes an empty string, so the record
                    // carries either real text or nothing.
                    if (sBoxOrAlarmNum == "-1") {
                        sBoxOrAlarmNum = string.Empty;
                    }

                    int iStationID = -1;
                    if (dr["StationAssignmentID"] != DBNull.Value) {
                        iStationID = Convert.ToInt32(dr["StationAssignmentID"]);
                    }

                    int iNumMADepartments = 0;
                    if (dr["NumMutualAidDepartments"] != DBNull.Value) {
                        iNumMADepartments = Convert.ToInt32(dr["NumMutualAidDepartments"]);
                    }

                    int iNumMAApparatus = 0;
                    if (dr["NumMutualAidApparatus"] != DBNull.Value) {
                        iNumMAApparatus = Convert.ToInt32(dr["NumMutualAidApparatus"]);
                    }

                    int iNumMAPersonnel = 0;
                    if (dr["NumMutualAidPersonnel"] != DBNull.Value) {
                        iNumMAPersonnel = Convert.ToInt32(dr["NumMutualAidPersonnel"]);
                    }

                    // When InQuartersTime is null, the in-quarters time falls back to the
                    // in-service time, which may itself be -1.
                    int iInQuartersTime = iInServiceTime;                   
                    if (dr["InQuartersTime"] != DBNull.Value) {
                        iInQuartersTime = Convert.ToInt32(dr["InQuartersTime"]);
                    }
                    // When EnRouteDate is not stored, it is inferred from CallDate. A time
                    // numerically smaller than the call time is taken as falling on the next day.
                    // Example: iTime 2330 and iEnRouteTime 5 give CallDate plus one day, while
                    // iEnRouteTime 2340 gives CallDate. A missing en route time (-1) is also
                    // smaller than any non-negative call time, so it too yields the next day.
                    DateTime dEnRouteDate = DateTime.MinValue;
                    if (dr["EnRouteDate"] != DBNull.Value)
                    {
                        dEnRouteDate = Convert.ToDateTime(dr["EnRouteDate"]);
                    }
                    else if(iEnRouteTime < iTime)
                    {
                        dEnRouteDate = Convert.ToDateTime(dr["CallDate"]).AddDays(1);
                    }
                    else
                    {
                        dEnRouteDate = Convert.ToDateTime(dr["CallDate"]);
                    }

                    // Same inference for arrival. Example: iTime 2330 and iArrivalTime 15 give
                    // CallDate plus one day. With iTime -1 and iArrivalTime -1 the times are
                    // equal, so CallDate is used.
                    DateTime dArrivalDate = DateTime.MinValue;
                    if (dr["ArrivalDate"] != DBNull.Value)
                    {
                        dArrivalDate = Convert.ToDateTime(dr["ArrivalDate"]);
                    }
                    else if (iArrivalTime < iTime)
                    {
                        dArrivalDate = Convert.ToDateTime(dr["CallDate"]).AddDays(1);
                    }
                    else
                    {
                        dArrivalDate = Convert.ToDateTime(dr["CallDate"]);
                    }

                    // Same inference for the in-service date, compared against the call time.
                    DateTime dInServiceDate = DateTime.MinValue;
                    if (dr["InServiceDate"] != DBNull.Value) {
                        dInServiceDate = Convert.ToDateTime(dr["InServiceDate"]);
                    }
                    else if(iInServiceTime < iTime) {
                        dInServiceDate = Convert.ToDateTime(dr["CallDate"]).AddDays(1);
                    }
                    else {
                        dInServiceDate = Convert.ToDateTime(dr["CallDate"]);
                    }

                    // With no stored in-quarters date, the in-service date is reused, including
                    // one inferred just above. No separate comparison against the call time is
                    // made.
                    DateTime dInQuartersDate = DateTime.MinValue;
                    if (dr["InQuartersDate"] != DBNull.Value) {
                        dInQuartersDate = Convert.ToDateTime(dr["InQuartersDate"]);
                    }
                    else {
                        dInQuartersDate = dInServiceDate;
                    }

                    string sLegalDescription = string.Empty;
                    if (dr["LegalDescription"] != DBNull.Value) {
                        sLegalDescription = dr["LegalDescription"].ToString();
                    }


                    // A null ExportedToNFIRS is read as false.
                    bool bExportedToNFIRS = false;
                    if (dr["ExportedToNFIRS"] != DBNull.Value) {
                        bExportedToNFIRS= Convert.ToBoolean(dr["ExportedToNFIRS"]);
                    }

                    // CallID, CallDate, CallTypeID and IncidentTypeID are converted without a
                    // DBNull check. A null in any of them throws, and the catch then ends the
                    // whole load with false. Columns read with ToString turn DBNull into an empty
                    // string. A call without a location thus gets an empty LocationName and
                    // address parts, and a call without a code row gets the code label " - ". The
                    // attendee count comes from GetNumAttendees, not from listAttendees.Count.
                    CallRecord callRecord = new CallRecord(Convert.ToInt32(dr["CallID"]),
                                                        Convert.ToDateTime(dr["CallDate"]),
                                                        iTime,
                                                        Convert.ToInt32(dr["CallTypeID"]),
                                                        dr["Type"].ToString(),
                                                        iLOSAPType,
                                                        GetNumAttendees(Convert.ToInt32(dr["CallID"])),
                                                        listAttendees,
                                                        iCallID2,
                                                        Convert.ToInt32(dr["IncidentTypeID"]),
                                                        dr["CallDescription"] == null ? "" : dr["CallDescription"].ToString(),
                                                        iLocationID,
                                                        fLat,
                                                        fLong,
                                                        dr["LocationName"].ToString(),
                                                        dr["Code"].ToString() + " - " + dr["NFIRSCode"].ToString(),
                                                        sCountyName,
                                                        iInServiceTime,
                                                        iPrimaryAction,
                                                        iSecondaryAction,
                                                        iOtherAction1,
                                                        iOtherAction2,
                                                        iArrivalTime,
                                                        iMutualAid,
                                                        datePreparedDate,
                                                        iPreparedByFFID,
                                                        iEnRouteTime,
                                                        iOfficerInChargeFFID,
                                                        iBillingPartyID,
                                                        fLocLat,
                                                        fLocLong,
                                                        sBoxOrAlarmNum,
                                                        iStationID,                                                        
                                                        dr["StreetNumber"].ToString(),
                                                        dr["StreetPrefix"].ToString(),
                                                        dr["Address"].ToString(),
                                                        dr["StreetType"].ToString(),
                                                        dr["StreetSuffix"].ToString(),
                                                        dr["Apt"].ToString(),
                                                        dr["City"].ToString(),
                                                        dr["State"].ToString(),
                                                        dr["Zip"].ToString(),
                                                        iNumMADepartments,
                                                        iNumMAApparatus,
                                                        iNumMAPersonnel,
                                                        dEnRouteDate,
                                                        dArrivalDate,
                                                        dInServiceDate,
                                                        dInQuartersDate,
                                                        iInQuartersTime,
                                                        sLegalDescription,
                                                        -1, -1, -1, bExportedToNFIRS);

                    // Each record is appended as soon as it is built, so an exception on a later
                    // row leaves the earlier records in the caller's list.
                    listCallRecords.Add(callRecord);    //add it to the list
                }
               
                // Disposal runs only after every row has been read. It disposes the one adapter
                // created for the active backend, then the DataSet.
                if (bIsSQLServer) {
                    sqlda.Dispose();
                }
                else if(bIsMySQL) {
                    myda.Dispose();
                }
                else {
                    oleda.Dispose();
                }
                ds1.Dispose();

            }
            catch (Exception e) {
                // A failure reaches the caller only as the false return; the details appear to the
                // user alone.
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

    

        //Get the total number of calls for a call type, for a firefighter, between the given dates
        public int GetTotalForCallType(int iFFID, int iCallTypeID, string sStartDate, string sEndDate) {
           
            

            // iCount stays 0 if the query fails, so a failed lookup and a real zero count both
            // return 0. The message box is the only sign of failure.
            int iCount = 0;

            try {

                StringBuilder sb = new StringBuilder(1000);  //the query

                // Counts CallHistory rows, not distinct calls, so two history rows for the same
                // firefighter and call count twice. The inner joins drop history rows whose
                // firefighter, call or call type row is missing.
                sb.Append("SELECT Count(CallHistory.CallHistoryID) AS NumCalls ");
                sb.Append("FROM CallTypes ");
                sb.Append("INNER JOIN ((Firefighters INNER JOIN CallHistory ON Firefighters.FirefighterID = CallHistory.FFID) ");
                sb.Append("INNER JOIN Calls ON CallHistory.CallID = Calls.CallID) ON CallTypes.CallTypeID = Calls.CallTypeID ");
                // Firefighter and call type IDs are formatted into the text as integers. Only the
                // date bounds go through parameters.
                sb.AppendFormat("WHERE (((CallHistory.FFID)={0}) ", iFFID);
                sb.AppendFormat("AND ((CallTypes.CallTypeID)={0}) ", iCallTypeID);
                // Both endings close the outer WHERE parenthesis. The marker style must match the
                // adapter chosen below, where AddTextParameters binds the start date first and the
                // end date second.
                if ((bIsSQLServer) || (bIsMySQL)) {
                    sb.Append("AND ((Calls.CallDate) BETWEEN @p0 AND @p1))");
                }
                else {
                    sb.Append("AND ((Calls.CallDate) BETWEEN ? AND ?))");
                }


                DataSet ds1 = new DataSet("Calls");

                SqlDataAdapter sqlda = null;
                OleDbDataAdapter oleda = null;
                MySqlDataAdapter myda = null;
                        
                if (bIsSQLServer) {    //SQL server
                    sqlda = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    AddTextParameters(sqlda.SelectCommand, sStartDate, sEndDate);
                    sqlda.Fill(ds1, "Calls");
                }
                else if (bIsMySQL) {   //MySQL
                    myda = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    AddTextParameters(myda.SelectCommand, sStartDate, sEndDate);
                    myda.Fill(ds1, "Calls");
                }
                else {      //Access
                    oleda = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    AddTextParameters(oleda.SelectCommand, sStartDate, sEndDate);
                    oleda.Fill(ds1, "Calls");
                }

                // COUNT without GROUP BY returns a single row, so the loop assigns once. When
                // nothing matches, that row holds 0.
                foreach (DataRow dr in ds1.Tables[0].Rows) {    //walk down the rows
                    iCount = Convert.ToInt32(dr["NumCalls"]);
                }
               
                if (bIsSQLServer) {
                    sqlda.Dispose();
                }
                else if (bIsMySQL) {
                    myda.Dispose();
                }
                else {
                    oleda.Dispose();
                }
                ds1.Dispose();

            }
            catch (Exception e) {
                MessageBox.Show(e.Message);
            }

            return iCount;
        }



        /// <summary>
        /// Fills listSubjects with every training subject ordered by Subject. Returns false after a
        /// message box on any exception. The query has no parameters, so one text serves all three
        /// backends.
        /// </summary>
        public bool GetTrainingSubjects(ref List<TrainingSubject> listSubjects) {
            //Get the training subjects stored

            bool bSuccess = true;

            try {

                string sSQL = "SELECT TrainingSubjectID, Subject, Objective " +
                   "FROM TrainingSubjects ORDER BY Subject";

                DataSet ds1 = new DataSet("Subjects");

                SqlDataAdapter sqlda = null;
                OleDbDataAdapter oleda = null;
                MySqlDataAdapter myda = null;
                if (bIsSQLServer) {     //SQL server
                    sqlda = new SqlDataAdapter(sSQL, m_dbSQLconn);
                    sqlda.Fill(ds1, "Subjects");
                }
                else if (bIsMySQL) {   //MySQL
                    myda = new MySqlDataAdapter(sSQL, m_MySQLconn);
                    myda.Fill(ds1, "Subjects");
                }
                else {       //access
                    oleda = new OleDbDataAdapter(sSQL, m_dbconn);
                    oleda.Fill(ds1, "Subjects");
                }
                    
                foreach (DataRow dr in ds1.Tables[0].Rows) {    //walk down the rows
                    int iID = Convert.ToInt32(dr["TrainingSubjectID"]);
                    // Subject and Objective are trimmed, and a null in either becomes an empty
                    // string through DBNull's ToString. The ID is converted without a null check.
                    string sSub = dr["Subject"].ToString().Trim();
                    string sObjective = dr["Objective"].ToString().Trim();

                    TrainingSubject trainingSubject = new TrainingSubject(iID, sSub, sObjective);
                    listSubjects.Add(trainingSubject);    //add it to the list
                }
                
                if (bIsSQLServer) {
                    sqlda.Dispose();
                }
                else if (bIsMySQL) {
                    myda.Dispose();
                }
                else {
                    oleda.Dispose();
                }
                ds1.Dispose();

            }
            catch (Exception e) {
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }


        //utility routine for checking if an ff is in a list of ffs
        private bool FFInList(int iFFID, string sList) {
            // Splits the list on commas, trims each entry and parses it as an integer; entries
            // that do not parse are skipped. Example: iFFID 12 with "3, 12,x" checks "3" (no
            // match), then "12" (match), and returns true without reading "x". An empty list
            // splits into one empty entry, which fails to parse, so the result is false.
            bool bFFInList = false;

            string[] sFFs = sList.Split(new char[] { ',' });
            foreach (string sFF in sFFs) {
                int iListFFID;
                if (int.TryParse(sFF.Trim(), out iListFFID) && iFFID == iListFFID) {
                    bFFInList = true;
                    break;
                }
            }

            return bFFInList;
        }


        //utility routine for binding text values to the numbered markers of a query, in order
        private void AddTextParameters(IDbCommand command, params string[] sValues) {
            // Parameter i is named "@p" + i, so the first value binds to @p0 and the second to @p1
            // in SQL Server and MySQL text. For Access the names are ignored and values fill the ?
            // markers in the order they are added. Each value is typed DbType.String. A null value
            // is sent as DBNull.Value, and a BETWEEN against NULL matches no rows.
            for (int i = 0; i < sValues.Length; i++) {
                IDbDataParameter param = command.CreateParameter();
                param.ParameterName = "@p" + i;
                param.DbType = DbType.String;
                param.Value = (object)sValues[i] ?? DBNull.Value;
                command.Parameters.Add(param);
            }
        }


        /// <summary>
        /// Returns, ordered by TimeStamp, the apparatus checks in the date range whose participants
        /// include iFFID. Returns false after a message box on any exception, keeping any checks
        /// already added.
        /// </summary>
        public bool GetApparatusChecks(ref List<ApparatusCheck> listApparatusChecks, int iFFID, string sDateFrom, string sDateTo) {
            //Get the apparatus checks that an ff took part in

            bool bSuccess = true;

            try {

                StringBuilder sb = new StringBuilder(1000);
                
                // The query fetches every check in the range regardless of firefighter. Narrowing
                // to iFFID happens in code through FFInList, because Participants is parsed as a
                // comma-separated list of IDs.
                if ((bIsSQLServer) || (bIsMySQL)) {
                    sb.Append("SELECT TimeStamp, Apparatus, Participants FROM Completed_TruckChecks WHERE TimeStamp BETWEEN @p0 AND @p1 ORDER BY TimeStamp");
                }
                else {
                    sb.Append("SELECT TimeStamp, Apparatus, Participants FROM Completed_TruckChecks WHERE TimeStamp BETWEEN ? AND ? ORDER BY TimeStamp");
                }
                // Times are appended so the bounds span both whole days. With date text D1 and D2,
                // the bounds become "D1 00:00:00" and "D2 23:59:59".
                string sTimeFrom = sDateFrom + " 00:00:00";
                string sTimeTo = sDateTo + " 23:59:59";
                
                DataSet ds1 = new DataSet("Completed_TruckChecks");

                SqlDataAdapter sqlda = null;
                OleDbDataAdapter oleda = null;
                MySqlDataAdapter myda = null;
                if (bIsSQLServer) {    //SQL server
                    sqlda = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    AddTextParameters(sqlda.SelectCommand, sTimeFrom, sTimeTo);
                    sqlda.Fill(ds1, "Completed_TruckChecks");
                }
                else if (bIsMySQL) {   //MySQL
                    myda = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    AddTextParameters(myda.SelectCommand, sTimeFrom, sTimeTo);
                    myda.Fill(ds1, "Completed_TruckChecks");
                }
                else {     //access
                    oleda = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    AddTextParameters(oleda.SelectCommand, sTimeFrom, sTimeTo);
                    oleda.Fill(ds1, "Completed_TruckChecks");
                }
                    
                foreach (DataRow dr in ds1.Tables[0].Rows) {    //walk down the rows
                    DateTime dTimeStamp = Convert.ToDateTime(dr["TimeStamp"]);
                    string sApparatus = dr["Apparatus"].ToString().Trim();
                    string sParticipants = dr["Participants"].ToString().Trim();

                    // A check is kept only when iFFID appears in its trimmed participant list. A
                    // blank participant value never matches.
                    if (FFInList(iFFID, sParticipants)) {
                        listApparatusChecks.Add(new ApparatusCheck(dTimeStamp, sApparatus));
                    }
                }
                                               
                if (bIsSQLServer) {
                    sqlda.Dispose();
                }
                else if (bIsMySQL) {
                    myda.Dispose();
                }
                else {
                    oleda.Dispose();
                }

                ds1.Dispose();

            }
            catch (Exception e) {
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }



        /// <summary>
        /// Returns training events linked to iFFID through TrainingRecords with an event date in
        /// the range. Returns false after a message box on error. Unlike the apparatus checks, the
        /// dates are bound exactly as given, with no time of day appended.
        /// </summary>
        public bool GetTrainingEvents(ref List<TrainingEvent> listTrainingEvents, string sDateFrom, string sDateTo, int iFFID) {
            //Get the training events for an ff

            bool bSuccess = true;

            try {

                StringBuilder sb = new StringBuilder(1000);  //the sql query

                // iFFID is formatted into the text and the dates are parameters. An event with two
                // TrainingRecords rows for the same firefighter comes back twice and is added
                // twice.
                if ((bIsSQLServer) || (bIsMySQL)) {   //sql server
                    sb.AppendFormat("SELECT TrainingEvents.* FROM TrainingEvents " + 
                        "INNER JOIN TrainingRecords ON TrainingEvents.TrainingEventID = TrainingRecords.TrainingRecordEventID " +
                        "WHERE (((TrainingRecords.TrainingRecordFFID)={0}) AND ((TrainingEvents.TrainingEventDate) BETWEEN @p0 And @p1))",
                        iFFID);
                }
                else {   //access
                    sb.AppendFormat("SELECT TrainingEvents.* FROM TrainingEvents " +
                        "INNER JOIN TrainingRecords ON TrainingEvents.TrainingEventID = TrainingRecords.TrainingRecordEventID " +
                        "WHERE (((TrainingRecords.TrainingRecordFFID)={0}) AND ((TrainingEvents.TrainingEventDate) BETWEEN ? And ?))",
                        iFFID);
                }

                DataSet ds1 = new DataSet("TrainingRecords");

                SqlDataAdapter sqlda = null;
                OleDbDataAdapter oleda = null;
                MySqlDataAdapter myda = null;
                if (bIsSQLServer) {     //SQL server
                    sqlda = new SqlDataAdapter(sb.ToString(), m_dbSQLconn);
                    AddTextParameters(sqlda.SelectCommand, sDateFrom, sDateTo);
                    sqlda.Fill(ds1, "TrainingRecords");
                }
                else if (bIsMySQL) {   //MySQL
                    myda = new MySqlDataAdapter(sb.ToString(), m_MySQLconn);
                    AddTextParameters(myda.SelectCommand, sDateFrom, sDateTo);
                    myda.Fill(ds1, "TrainingRecords");
                }
                else {      //access
                    oleda = new OleDbDataAdapter(sb.ToString(), m_dbconn);
                    AddTextParameters(oleda.SelectCommand, sDateFrom, sDateTo);
                    oleda.Fill(ds1, "TrainingRecords");
                }
                    
                foreach (DataRow dr in ds1.Tables[0].Rows) {    //walk down the rows
                    int iEventID = Convert.ToInt32(dr["TrainingEventID"]);
                    DateTime dEventDate = Convert.ToDateTime(dr["TrainingEventDate"]);
                    string sTimeStarted = dr["TrainingEventTimeStarted"].ToString().Trim();
                    string sTimeFinished = dr["TrainingEventTimeFinished"].ToString().Trim();
                    string sHours = dr["TrainingEventHours"].ToString().Trim();
                    int iSubjectID = Convert.ToInt32(dr["TrainingEventSubjectID"]);
                    // Only the ID, date, start and finish times, hours and subject ID are read
                    // from the row. The remaining constructor fields get fixed values: empty
                    // strings for text, and -1 for the instructor ID and type.
                    string sOtherInformation = string.Empty;                   
                    string sNotes = string.Empty;
                    int iInstructorID = -1;
                    string sInstructorName = string.Empty;
                    int iType = -1;
                    string sTypeName = string.Empty;
                    string sSubjectName = string.Empty;
                    // The IDs of everyone on the event are loaded into a fresh list per event by
                    // GetFFIDsForTrainingEvent. This list is not limited to iFFID.
                    List<int> listFFIDs = new List<int> { };
                    GetFFIDsForTrainingEvent(ref listFFIDs, iEventID);

                    TrainingEvent trainingEvent = new TrainingEvent(iEventID, dEventDate, sTimeStarted, sTimeFinished,
                        sHours, iSubjectID, sOtherInformation, sNotes, iInstructorID, sInstructorName, iType, sTypeName, sSubjectName, listFFIDs);
                    // Events are appended as they are read, so a failure on a later row leaves the
                    // earlier events in the caller's list.
                    listTrainingEvents.Add(trainingEvent);    //add it to the list
                }
               
                if (bIsSQLServer) {
                    sqlda.Dispose();
                }
                else if (bIsMySQL) {
                    myda.Dispose();
                }
                else {
                    oleda.Dispose();
                }
                ds1.Dispose();

            }
            catch (Exception e) {
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }
    }

}
