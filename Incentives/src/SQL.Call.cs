/*
 * Loads one call by its ID into a CallRecord, picking the database backend at run time from the
 * bIsSQLServer and bIsMySQL flags and the incident-code table from the bCanadian argument. The
 * query joins the call with its call type, its location and an incident code. The matching adapter
 * fills a DataSet, and each returned row is turned into typed locals with defaults for null
 * columns. Missing dates are derived from the call date and the time fields. Attendee data comes
 * from GetAttendeesForCall and GetNumAttendees before the record is built, and any exception is
 * shown in a message box and reported through a false return.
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
        /// <summary>
        /// Returns true unless an exception is thrown. myCall is replaced only when the query
        /// yields a row. If no row comes back, the caller's record is left untouched and the result
        /// is still true, so callers cannot tell "not found" from success by the return value
        /// alone.
        /// </summary>
        public Boolean GetCall(ref CallRecord myCall, int iCallID, Boolean bCanadian)
        {
            // Starts as success and is cleared only in the catch block.
            Boolean bRet = true;

            try
            {
                // get call info
                StringBuilder sbSQL = new StringBuilder("");
                // The three backend branches build the same query text. Only the code table
                // changes, between Canadian_Codes and NFIRS_Codes. That table's Description is
                // aliased to NFIRSCode in both cases, so the row-reading code below works
                // unchanged for either.
                if (bIsSQLServer == true)
                {
                    if (bCanadian == true)
                    {
                        // The INNER JOIN to CallTypes drops a call whose CallTypeID has no
                        // matching call type, which leaves zero rows. The RIGHT JOINs keep the
                        // call even when its location or incident code is missing, and those
                        // columns then come back as DBNull. iCallID is written into the text by
                        // AppendFormat rather than passed as a parameter.
                        sbSQL.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, Canadian_Codes.Description AS NFIRSCode, Canadian_Codes.Code FROM Canadian_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON Canadian_Codes.ID = Calls.IncidentTypeID WHERE Calls.CallID = {0}", iCallID);
                    }
                    else
                    {
                        sbSQL.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE Calls.CallID = {0}", iCallID);
                    }
                }
                else if (bIsMySQL == true)
                {
                    // MySQL uses the same statement as SQL Server, and the branch exists only so
                    // each backend's text can diverge independently.
                    if (bCanadian == true)
                    {
                        sbSQL.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, Canadian_Codes.Description AS NFIRSCode, Canadian_Codes.Code FROM Canadian_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON Canadian_Codes.ID = Calls.IncidentTypeID WHERE Calls.CallID = {0}", iCallID);
                    }
                    else
                    {
                        sbSQL.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE Calls.CallID = {0}", iCallID);
                    }
                }
                else
                {
                    // The fallback branch serves the OleDb connection used when neither the SQL
                    // Server nor the MySQL flag is set.
                    if (bCanadian == true)
                    {
                        sbSQL.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, Canadian_Codes.Description AS NFIRSCode, Canadian_Codes.Code FROM Canadian_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON Canadian_Codes.ID = Calls.IncidentTypeID WHERE Calls.CallID = {0}", iCallID);
                    }
                    else
                    {
                        sbSQL.AppendFormat("SELECT Calls.*, CallTypes.Type, CallTypes.IncludeInManHoursReport, CallTypes.LOSAPType, Calls.Description AS CallDescription, Locations.Latitude AS LocLat, Locations.Longitude AS LocLong, Locations.LocationName, NFIRS_Codes.Description AS NFIRSCode, NFIRS_Codes.Code FROM NFIRS_Codes RIGHT JOIN (Locations RIGHT JOIN (Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) ON Locations.LocationID = Calls.LocationID) ON NFIRS_Codes.ID = Calls.IncidentTypeID WHERE Calls.CallID = {0}", iCallID);
                    }
                }
                // The table is named "Calls", but the loop below reads it by index 0, the only
                // table this method fills.
                DataSet dsCallInfo = new DataSet("Calls");
                // Only one of the three adapters is created, chosen by the same flags as the
                // query. The dispose step at the end relies on those flags still matching so it
                // disposes the adapter that was actually created.
                SqlDataAdapter daCalls = null;
                OleDbDataAdapter daCallsAccess = null;
                MySql.Data.MySqlClient.MySqlDataAdapter daCallsAdapter = null;
                if (bIsSQLServer == true)
                {
                    // SQL Server path, using the m_dbSQLconn connection.
                    daCalls = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    daCalls.Fill(dsCallInfo, "Calls");
                }
                else if (bIsMySQL == true)
                {
                    // MySQL path, using the m_MySQLconn connection.
                    daCallsAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    daCallsAdapter.Fill(dsCallInfo, "Calls");
                }
                else
                {
                    // OleDb path, using the m_dbconn connection.
                    daCallsAccess = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    daCallsAccess.Fill(dsCallInfo, "Calls");
                }

                // Normally one row, since the filter is a single CallID. If several rows came
                // back, each would rebuild myCall and the last one would win.
                foreach (DataRow dr in dsCallInfo.Tables[0].Rows)
                {
                    // get this call's station assignment
                    int iAssignmentID = -1;
                    // A null station assignment is passed on as -1.
                    if (dr["StationAssignmentID"] != DBNull.Value)
                    {
                        iAssignmentID = Convert.ToInt32(dr["StationAssignmentID"]);
                    }

                    // see if we need to include this record - based off call type
                    Boolean bIncludeRecord = Convert.ToBoolean(dr["IncludeInManHoursReport"]);

                    {
                        // get attendees
                        List<CallAttendee> Attendees = new List<CallAttendee>();
                        // Fills the attendee list for the call requested. The count passed to
                        // CallRecord comes from a separate GetNumAttendees call.
                        GetAttendeesForCall(ref Attendees, iCallID);

                        // local variables
                        int iCallIncidentNumber = 0;
                        // The time fields default to -1 when their column is null, and the
                        // day-rollover checks below compare against these values. For example, if
                        // EnRouteTime is null (-1) while CallTime is 1200, then -1 < 1200 and the
                        // en-route date is pushed to the next day.
                        int iCallTime = -1;
                        int iEnRouteTime = -1;
                        int iInServiceTime = -1;
                        int iArrivalTime = -1;
                        int iMutualAidTime = -1;
                        // The action codes default to 0, not -1, when null.
                        int iPrimaryAction = 0;
                        int iSecondaryAction = 0;
                        int iOtherAction1 = 0;
                        int iOtherAction2 = 0;
                        int iLocationID = -1;
                        // Call coordinates and location coordinates both default to 0.0. Lat and
                        // Long come from the Calls row, while LocLat and LocLong come from the
                        // joined Locations row.
                        Double dLat = 0.0;
                        Double dLong = 0.0;
                        Double dLocLat = 0.0;
                        Double dLocLong = 0.0;
                        // A null prepared date stays DateTime.MinValue.
                        DateTime dtPreparedDate = DateTime.MinValue;
                        int iPreparedByUserID = -1;
                        int iOfficerInChargeID = -1;
                        int iBillingPartyID = -1;
                        int iLOSAPType = -1;
                        string szCounty = string.Empty;
                        string szBoxOrAlarm = string.Empty;
                        int iMutualAidDepartments = 0;
                        int iMutualAidApparatus = 0;
                        int iMutualAidPersonnel = 0;
                        // At this point iInServiceTime is still -1, so this initial value is
                        // overwritten at the point where the row's in-service time has been read.
                        int iInQuartersTime = iInServiceTime;
                        DateTime dtEnRouteDate = DateTime.MinValue;
                        DateTime dtArrivalDate = DateTime.MinValue;
                        DateTime dtInServiceDate = DateTime.MinValue;
                        DateTime dtInQuartersDate = DateTime.MinValue;
                        string szLegalDescription = string.Empty;
                        Boolean bExportedToNFIRS = false;

                        // gather local variable data
                        if (dr["CallIncidentNumber"] != DBNull.Value)
                        {
                            iCallIncidentNumber = Convert.ToInt32(dr["CallIncidentNumber"]);
                        }
                        if (dr["CallTime"] != DBNull.Value)
                        {
                            iCallTime = Convert.ToInt32(dr["CallTime"]);
                        }
                        if (dr["EnRouteTime"] != DBNull.Value)
                        {
                            iEnRouteTime = Convert.ToInt32(dr["EnRouteTime"]);
                        }
                        if (dr["InServiceTime"] != DBNull.Value)
                        {
                            iInServiceTime = Convert.ToInt32(dr["InServiceTime"]);
                        }
                        if (dr["ArrivalTime"] != DBNull.Value)
                        {
                            iArrivalTime = Convert.ToInt32(dr["ArrivalTime"]);
                        }
                        if (dr["MutualAid"] != DBNull.Value)
                        {
                            iMutualAidTime = Convert.ToInt32(dr["MutualAid"]);
                        }
                        if (dr["PrimaryAction"] != DBNull.Value)
                        {
                            iPrimaryAction = Convert.ToInt32(dr["PrimaryAction"]);
                        }
                        if (dr["SecondaryAction"] != DBNull.Value)
                        {
                            iSecondaryAction = Convert.ToInt32(dr["SecondaryAction"]);
                        }
                        if (dr["OtherAction1"] != DBNull.Value)
                        {
                            iOtherAction1 = Convert.ToInt32(dr["OtherAction1"]);
                        }
                        if (dr["OtherAction2"] != DBNull.Value)
                        {
                            iOtherAction2 = Convert.ToInt32(dr["OtherAction2"]);
                        }
                        if (dr["LocationID"] != DBNull.Value)
                        {
                            iLocationID = Convert.ToInt32(dr["LocationID"]);
                        }
                        if (dr["Latitude"] != DBNull.Value)
                        {
                            dLat = Convert.ToDouble(dr["Latitude"]);
                        }
                        if (dr["Longitude"] != DBNull.Value)
                        {
                            dLong = Convert.ToDouble(dr["Longitude"]);
                        }
                        if (dr["LocLat"] != DBNull.Value)
                        {
                            dLocLat = Convert.ToDouble(dr["LocLat"]);
                        }
                        if (dr["LocLong"] != DBNull.Value)
                        {
                            dLocLong = Convert.ToDouble(dr["LocLong"]);
                        }
                        if (dr["PreparedDate"] != DBNull.Value)
                        {
                            dtPreparedDate = Convert.ToDateTime(dr["PreparedDate"]);
                        }
                        if (dr["PreparedBy"] != DBNull.Value)
                        {
                            iPreparedByUserID = Convert.ToInt32(dr["PreparedBy"]);
                        }
                        if (dr["OfficerInChargeID"] != DBNull.Value)
                        {
                            iOfficerInChargeID = Convert.ToInt32(dr["OfficerInChargeID"]);
                        }
                        if (dr["BillingPartyID"] != DBNull.Value)
                        {
                            iBillingPartyID = Convert.ToInt32(dr["BillingPartyID"]);
                        }
                        if (dr["LOSAPType"] != DBNull.Value)
                        {
                            // LOSAPType comes from the joined CallTypes row, not from Calls.
                            iLOSAPType = Convert.ToInt32(dr["LOSAPType"]);
                        }
                        if (dr["County"] != DBNull.Value)
                        {
                            szCounty = dr["County"].ToString();
                        }
                        if (dr["BoxOrAlarm"] != DBNull.Value)
                        {
                            szBoxOrAlarm = dr["BoxOrAlarm"].ToString();
                        }
                        // A stored "-1" box or alarm value is turned into an empty string, so the
                        // record cannot tell it apart from a null column.
                        if (szBoxOrAlarm == "-1")
                        {
                            szBoxOrAlarm = string.Empty;
                        }
                        if (dr["NumMutualAidDepartments"] != DBNull.Value)
                        {
                            iMutualAidDepartments = Convert.ToInt32(dr["NumMutualAidDepartments"]);
                        }
                        if (dr["NumMutualAidApparatus"] != DBNull.Value)
                        {
                            iMutualAidApparatus = Convert.ToInt32(dr["NumMutualAidApparatus"]);
                        }
                        if (dr["NumMutualAidPersonnel"] != DBNull.Value)
                        {
                            iMutualAidPersonnel = Convert.ToInt32(dr["NumMutualAidPersonnel"]);
                        }
                        // This runs after InServiceTime has been read, so a null InQuartersTime
                        // falls back to the real in-service time instead of -1.
                        iInQuartersTime = iInServiceTime;
                        if (dr["InQuartersTime"] != DBNull.Value)
                        {
                            iInQuartersTime = Convert.ToInt32(dr["InQuartersTime"]);
                        }
                        // When a stage date is stored, it is used as is. Otherwise it is derived
                        // from CallDate and the stage time: a time numerically smaller than
                        // CallTime is taken to fall on the next day.
                        if (dr["EnRouteDate"] != DBNull.Value)
                        {
                            dtEnRouteDate = Convert.ToDateTime(dr["EnRouteDate"]);
                        }
                        else
                        {
                            // did this take place over 2 days?
                            if (iEnRouteTime < iCallTime)
                            {
                                // Example: with CallTime 2330 and EnRouteTime 15, 15 < 2330 holds,
                                // so the date becomes CallDate plus one day. With EnRouteTime 2345
                                // it stays on CallDate. Equal times also stay on the same day.
                                dtEnRouteDate = Convert.ToDateTime(dr["CallDate"]).AddDays(1.0);
                            }
                            else
                            {
                                // CallDate is read here without a DBNull check. A null CallDate
                                // makes Convert.ToDateTime throw, and the method ends in the catch
                                // and returns false.
                                dtEnRouteDate = Convert.ToDateTime(dr["CallDate"]);
                            }
                        }
                        if (dr["ArrivalDate"] != DBNull.Value)
                        {
                            dtArrivalDate = Convert.ToDateTime(dr["ArrivalDate"]);
                        }
                        else
                        {
                            // did this take place over 2 days?
                            if (iArrivalTime < iCallTime)
                            {
                                // Same next-day rule, applied to the arrival time.
                                dtArrivalDate = Convert.ToDateTime(dr["CallDate"]).AddDays(1.0);
                            }
                            else
                            {
                                dtArrivalDate = Convert.ToDateTime(dr["CallDate"]);
                            }
                        }
                        if (dr["InServiceDate"] != DBNull.Value)
                        {
                            dtInServiceDate = Convert.ToDateTime(dr["InServiceDate"]);
                        }
                        else
                        {
                            // did this take place over 2 days?
                            if (iInServiceTime < iCallTime)
                            {
                                // Same next-day rule, applied to the in-service time.
                                dtInServiceDate = Convert.ToDateTime(dr["CallDate"]).AddDays(1.0);
                            }
                            else
                            {
                                dtInServiceDate = Convert.ToDateTime(dr["CallDate"]);
                            }
                        }
                        // This block must follow the in-service date derivation, because the
                        // fallback copies dtInServiceDate, including any next-day adjustment made
                        // there.
                        if (dr["InQuartersDate"] != DBNull.Value)
                        {
                            dtInQuartersDate = Convert.ToDateTime(dr["InQuartersDate"]);
                        }
                        else
                        {
                            // No separate rollover check runs for the in-quarters time. The
                            // in-service date is reused as is.
                            dtInQuartersDate = dtInServiceDate;
                        }
                        if (dr["LegalDescription"] != DBNull.Value)
                        {
                            szLegalDescription = dr["LegalDescription"].ToString();
                        }

                        // A null export flag is read as not exported.
                        if (dr["ExportedToNFIRS"] != DBNull.Value)
                        {
                            bExportedToNFIRS = Convert.ToBoolean(dr["ExportedToNFIRS"]);
                        }

                        // build the call record for return
                        myCall = new CallRecord(iCallID,
                                                Convert.ToDateTime(dr["CallDate"]),
                                                iCallTime,
                                                Convert.ToInt32(dr["CallTypeID"]),
                                                dr["Type"].ToString(),
                                                iLOSAPType,
                                                GetNumAttendees(Convert.ToInt32(dr["CallID"])),
                                                Attendees,
                                                iCallIncidentNumber,
                                                Convert.ToInt32(dr["IncidentTypeID"]),
                                                dr["CallDescription"] == null ? "" : dr["CallDescription"].ToString(),
                                                iLocationID,
                                                dLat,
                                                dLong,
                                                dr["LocationName"].ToString(), //desc
                                                dr["Code"].ToString() + " - " + dr["NFIRSCode"].ToString(),
                                                szCounty,
                                                iInServiceTime,
                                                iPrimaryAction,
                                                iSecondaryAction,
                                                iOtherAction1,
                                                iOtherAction2,
                                                iArrivalTime,
                                                iMutualAidTime,
                                                dtPreparedDate,
                                                iPreparedByUserID,
                                                iEnRouteTime,
                                                iOfficerInChargeID,
                                                iBillingPartyID,
                                                dLocLat,
                                                dLocLong,
                                                szBoxOrAlarm,
                                                iAssignmentID,
                                                dr["StreetNumber"].ToString(),
                                                dr["StreetPrefix"].ToString(),
                                                dr["Address"].ToString(),
                                                dr["StreetType"].ToString(),
                                                dr["StreetSuffix"].ToString(),
                                                dr["Apt"].ToString(),
                                                dr["City"].ToString(),
                                                dr["State"].ToString(),
                                                dr["Zip"].ToString(),
                                                iMutualAidDepartments,
                                                iMutualAidApparatus,
                                                iMutualAidPersonnel,
                                                dtEnRouteDate,
                                                dtArrivalDate,
                                                dtInServiceDate,
                                                dtInQuartersDate,
                                                iInQuartersTime,
                                                szLegalDescription,
                                                -1, -1, -1, bExportedToNFIRS);

                    }
                }

                // dispose adapters
                if (bIsSQLServer == true)
                {
                    // Disposal is chosen by the same flags that chose the adapter. If an exception
                    // is raised earlier, these calls are skipped and control goes straight to the
                    // catch.
                    daCalls.Dispose();
                }
                else if (bIsMySQL == true)
                {
                    daCallsAdapter.Dispose();
                }
                else
                {
                    daCallsAccess.Dispose();
                }
                // The DataSet is disposed after the loop because the rows are no longer needed
                // once myCall holds copies of their values.
                dsCallInfo.Dispose();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user here instead of being rethrown, so callers see only
                // the false return value.
                MessageBox.Show(ex.Message);
                // myCall may already have been replaced if the exception came after the record was
                // built, for example while disposing.
                bRet = false;
            }

            // True covers both a loaded call and a query that matched no row.
            return bRet;
        }

    }
}
