/*
 * Builds a SELECT over the Calls table, runs it against SQL Server, MySQL or an OleDb source, and
 * turns each returned row into a SimpleCallRecord appended to the caller's list. The class's
 * bIsSQLServer and bIsMySQL flags are read twice, once to pick the SQL dialect and again to pick
 * the adapter and connection, so each query text goes to the matching backend. bCanadian picks the
 * incident code table. iNumDaysEditIncidents limits the calls to a date window. bSortByStation
 * changes the ordering only when there is no window. Failures are shown in a message box and
 * reported through the boolean result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    // =====================================================
    // Class : SQL
    // Runs queries and returns records.
    // =====================================================
    public partial class SQL
    {
		// ===========================================================
		// Function: GetSimpleCallRecords
		// CAUTION! Adding/updating/changing this function will change it for all incentive plug-ins.
		// Return list of all calls.
		// ===========================================================
		public bool GetSimpleCallRecords(ref List<SimpleCallRecord> listCallRecords, int iNumDaysEditIncidents, bool bSortByStation, bool bCanadian)
		{
			// Starts true and is returned unchanged when every step finishes; only the catch sets
			// it to false. So true means the records loaded, and false means an exception was
			// shown to the user.
			bool bDidErrorOccur = true;

			// Any exception from building the query, filling the dataset or reading rows lands in
			// the catch below, and records already appended to the list stay there.
			try
			{
				// Setup an SQL query to get some calls list.
				StringBuilder sbSQL = new StringBuilder();
				DataSet dsTable;
				// Only the adapter that matches the backend flags is created further down; the
				// other two stay null.
				SqlDataAdapter SqlDataAdapter = null;
				OleDbDataAdapter OleDataAdapter = null;
				MySqlDataAdapter MySQLAdapter = null;

				// bCanadian decides which table supplies the incident code and description:
				// Canadian_Codes here, NFIRS_Codes in the else branch. Both are joined on
				// Calls.IncidentTypeID with an inner join, so a call whose type id has no row in
				// the chosen table is left out, as is a call with no matching CallTypes row.
				if (bCanadian)
				{ 
					// A positive day count limits the calls to a date window ending today, while
					// zero or a negative count falls through to the unfiltered queries. In the
					// windowed form the rows are always ordered by station first, whatever
					// bSortByStation says.
					if (iNumDaysEditIncidents > 0)
					{
						string sDateNumDaysAgo = string.Empty;
						string sDateNow = string.Empty;

						// bIsSQLServer is tested before bIsMySQL here and again when the adapter
						// is chosen. If both were set, SQL Server would win in both places and the
						// query and connection would still match.
						if (bIsSQLServer)
						{
							// Subtracting the day count from the current local time and keeping
							// only the date part gives the lower bound of the window.
							DateTime dt = System.DateTime.Now;
							dt = dt.AddDays(-iNumDaysEditIncidents);
							// The yyyyMMdd form reads the same under any date format setting and drops
							// the time. For example, a limit of 7 run on March 10 gives the range
							// March 3 to March 10, and both ends are included by BETWEEN.
							sDateNumDaysAgo = dt.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

							dt = DateTime.Now;
							sDateNow = dt.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

							// SQL Server has no false literal for a bit column, so NonEmergency is
							// compared with 0; the MySQL and OleDb queries use false instead. The
							// LEFT JOIN keeps calls that have no NFIRSBasic row, which gives a
							// null NFIRS column that later becomes -1.
							sbSQL.AppendFormat("SELECT Calls.CallID, Calls.CallDate, Calls.CallTime, Calls.BoxOrAlarm, CallTypes.Type, Calls.StationAssignmentID, Calls.CallIncidentNumber, Calls.Description, Canadian_Codes.Code, Canadian_Codes.Description AS TypeDescription, Calls.ExportedToNFIRS, Calls.StreetNumber, Calls.StreetPrefix, Calls.Address, Calls.StreetType, Calls.StreetSuffix, Calls.Apt, NFIRSBasic.ID AS NFIRS " +
								"FROM ((Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) LEFT JOIN NFIRSBasic ON Calls.CallID = NFIRSBasic.CallID) INNER JOIN Canadian_Codes ON Calls.IncidentTypeID = Canadian_Codes.ID " +
								"WHERE CallTypes.NonEmergency = 0 AND Calls.CallDate BETWEEN '{0}' AND '{1}' " +
								"ORDER BY Calls.StationAssignmentID, Calls.CallDate DESC, Calls.CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC", sDateNumDaysAgo, sDateNow);
						}
						else if (bIsMySQL)
						{
							// The MySQL window uses the yyyy-MM-dd form inside single quotes,
							// which MySQL reads as a date string.
							DateTime dt = System.DateTime.Now;
							dt = dt.AddDays(-iNumDaysEditIncidents);
							sDateNumDaysAgo = dt.ToString("yyyy-MM-dd");

							dt = DateTime.Now;
							sDateNow = dt.ToString("yyyy-MM-dd");

							sbSQL.AppendFormat("SELECT Calls.CallID, Calls.CallDate, Calls.CallTime, Calls.BoxOrAlarm, CallTypes.Type, Calls.StationAssignmentID, Calls.CallIncidentNumber, Calls.Description, Canadian_Codes.Code, Canadian_Codes.Description AS TypeDescription, Calls.ExportedToNFIRS, Calls.StreetNumber, Calls.StreetPrefix, Calls.Address, Calls.StreetType, Calls.StreetSuffix, Calls.Apt, NFIRSBasic.ID AS NFIRS " +
								"FROM ((Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) LEFT JOIN NFIRSBasic ON Calls.CallID = NFIRSBasic.CallID) INNER JOIN Canadian_Codes ON Calls.IncidentTypeID = Canadian_Codes.ID " +
								"WHERE CallTypes.NonEmergency = false AND Calls.CallDate BETWEEN '{0}' AND '{1}' " +
								"ORDER BY Calls.StationAssignmentID, Calls.CallDate DESC, Calls.CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC", sDateNumDaysAgo, sDateNow);
						}
						else
						{
							// The OleDb branch wraps the dates in # signs, the date literal syntax
							// of Access/Jet SQL, instead of quotes.
							DateTime dt = System.DateTime.Now;
							dt = dt.AddDays(-iNumDaysEditIncidents);
							sDateNumDaysAgo = dt.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);

							dt = DateTime.Now;
							sDateNow = dt.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);

							// Apart from the date delimiters and the boolean literal, this text
							// matches the other two windowed Canadian queries, so a change to the
							// column list or joins has to be made in each of them.
							sbSQL.AppendFormat("SELECT Calls.CallID, Calls.CallDate, Calls.CallTime, Calls.BoxOrAlarm, CallTypes.Type, Calls.StationAssignmentID, Calls.CallIncidentNumber, Calls.Description, Canadian_Codes.Code, Canadian_Codes.Description AS TypeDescription, Calls.ExportedToNFIRS, Calls.StreetNumber, Calls.StreetPrefix, Calls.Address, Calls.StreetType, Calls.StreetSuffix, Calls.Apt, NFIRSBasic.ID AS NFIRS " +
								"FROM ((Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) LEFT JOIN NFIRSBasic ON Calls.CallID = NFIRSBasic.CallID) INNER JOIN Canadian_Codes ON Calls.IncidentTypeID = Canadian_Codes.ID " +
								"WHERE CallTypes.NonEmergency = false AND Calls.CallDate BETWEEN #{0}# AND #{1}# " +
								"ORDER BY Calls.StationAssignmentID, Calls.CallDate DESC, Calls.CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC", sDateNumDaysAgo, sDateNow);
						}
					}
					else
					{
						// With no date window, bSortByStation only changes the ORDER BY. With it,
						// rows group by StationAssignmentID before the date and time sort; without
						// it, they run newest first across all stations.
						if (bSortByStation)
						{
							if (bIsSQLServer)
							{
								// The select list orders columns differently from the windowed
								// queries, which does no harm because every row is read by column
								// name, not by position.
								sbSQL.Append("SELECT Calls.CallID, Calls.CallDate, Calls.CallTime, Calls.BoxOrAlarm, CallTypes.Type, Calls.StationAssignmentID, Calls.CallIncidentNumber, Calls.Description, Calls.ExportedToNFIRS, Calls.StreetNumber, Calls.StreetPrefix, Calls.Address, Calls.StreetType, Calls.StreetSuffix, Calls.Apt, Canadian_Codes.Code, Canadian_Codes.Description AS TypeDescription, NFIRSBasic.ID AS NFIRS " +
									"FROM ((Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) LEFT JOIN NFIRSBasic ON Calls.CallID = NFIRSBasic.CallID) INNER JOIN Canadian_Codes ON Calls.IncidentTypeID = Canadian_Codes.ID " +
									"WHERE CallTypes.NonEmergency = 0 " +
									"ORDER BY Calls.StationAssignmentID, Calls.CallDate DESC, Calls.CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC");
							}
							else
							{
								sbSQL.Append("SELECT Calls.CallID, Calls.CallDate, Calls.CallTime, Calls.BoxOrAlarm, CallTypes.Type, Calls.StationAssignmentID, Calls.CallIncidentNumber, Calls.Description, Calls.ExportedToNFIRS, Calls.StreetNumber, Calls.StreetPrefix, Calls.Address, Calls.StreetType, Calls.StreetSuffix, Calls.Apt, Canadian_Codes.Code, Canadian_Codes.Description AS TypeDescription, NFIRSBasic.ID AS NFIRS " +
									"FROM ((Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) LEFT JOIN NFIRSBasic ON Calls.CallID = NFIRSBasic.CallID) INNER JOIN Canadian_Codes ON Calls.IncidentTypeID = Canadian_Codes.ID " +
									"WHERE CallTypes.NonEmergency = false " +
									"ORDER BY Calls.StationAssignmentID, Calls.CallDate DESC, Calls.CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC");
							}
						} 
						else
						{
							if (bIsSQLServer)
							{
								sbSQL.Append("SELECT Calls.CallID, Calls.CallDate, Calls.CallTime, Calls.BoxOrAlarm, CallTypes.Type, Calls.StationAssignmentID, Calls.CallIncidentNumber, Calls.Description, Calls.ExportedToNFIRS, Calls.StreetNumber, Calls.StreetPrefix, Calls.Address, Calls.StreetType, Calls.StreetSuffix, Calls.Apt, Canadian_Codes.Code, Canadian_Codes.Description AS TypeDescription, NFIRSBasic.ID AS NFIRS " +
									"FROM ((Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) LEFT JOIN NFIRSBasic ON Calls.CallID = NFIRSBasic.CallID) INNER JOIN Canadian_Codes ON Calls.IncidentTypeID = Canadian_Codes.ID " +
									"WHERE CallTypes.NonEmergency = 0 " +
									"ORDER BY Calls.CallDate DESC, Calls.CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC");
							}
							else
							{
								sbSQL.Append("SELECT Calls.CallID, Calls.CallDate, Calls.CallTime, Calls.BoxOrAlarm, CallTypes.Type, Calls.StationAssignmentID, Calls.CallIncidentNumber, Calls.Description, Calls.ExportedToNFIRS, Calls.StreetNumber, Calls.StreetPrefix, Calls.Address, Calls.StreetType, Calls.StreetSuffix, Calls.Apt, Canadian_Codes.Code, Canadian_Codes.Description AS TypeDescription, NFIRSBasic.ID AS NFIRS " +
									"FROM ((Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) LEFT JOIN NFIRSBasic ON Calls.CallID = NFIRSBasic.CallID) INNER JOIN Canadian_Codes ON Calls.IncidentTypeID = Canadian_Codes.ID " +
									"WHERE CallTypes.NonEmergency = false " +
									"ORDER BY Calls.CallDate DESC, Calls.CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC");
							}
						}
					}
				}
				else
				{ 
					// Mirrors the Canadian branch with NFIRS_Codes in place of Canadian_Codes; the
					// same windowing, ordering and dialect rules apply.
					if (iNumDaysEditIncidents > 0)
					{
						string sDateNumDaysAgo = string.Empty;
						string sDateNow = string.Empty;

						if (bIsSQLServer)
						{
							DateTime dt = System.DateTime.Now;
							dt = dt.AddDays(-iNumDaysEditIncidents);
							sDateNumDaysAgo = dt.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

							dt = DateTime.Now;
							sDateNow = dt.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

							sbSQL.AppendFormat("SELECT Calls.CallID, Calls.CallDate, Calls.CallTime, Calls.BoxOrAlarm, CallTypes.Type, Calls.StationAssignmentID, Calls.CallIncidentNumber, Calls.Description, Calls.ExportedToNFIRS, Calls.StreetNumber, Calls.StreetPrefix, Calls.Address, Calls.StreetType, Calls.StreetSuffix, Calls.Apt, NFIRS_Codes.Code, NFIRS_Codes.Description AS TypeDescription, NFIRSBasic.ID AS NFIRS " +
								"FROM ((Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) LEFT JOIN NFIRSBasic ON Calls.CallID = NFIRSBasic.CallID) INNER JOIN NFIRS_Codes ON Calls.IncidentTypeID = NFIRS_Codes.ID " +
								"WHERE CallTypes.NonEmergency = 0 AND Calls.CallDate BETWEEN '{0}' AND '{1}' " +
								"ORDER BY Calls.StationAssignmentID, Calls.CallDate DESC, Calls.CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC", sDateNumDaysAgo, sDateNow);
						}
						else if (bIsMySQL)
						{
							DateTime dt = System.DateTime.Now;
							dt = dt.AddDays(-iNumDaysEditIncidents);
							sDateNumDaysAgo = dt.ToString("yyyy-MM-dd");

							dt = DateTime.Now;
							sDateNow = dt.ToString("yyyy-MM-dd");

							sbSQL.AppendFormat("SELECT Calls.CallID, Calls.CallDate, Calls.CallTime, Calls.BoxOrAlarm, CallTypes.Type, Calls.StationAssignmentID, Calls.CallIncidentNumber, Calls.Description, Calls.ExportedToNFIRS, NFIRS_Codes.Code, NFIRS_Codes.Description AS TypeDescription, Calls.StreetNumber, Calls.StreetPrefix, Calls.Address, Calls.StreetType, Calls.StreetSuffix, Calls.Apt, NFIRSBasic.ID AS NFIRS " +
								"FROM ((Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) LEFT JOIN NFIRSBasic ON Calls.CallID = NFIRSBasic.CallID) INNER JOIN NFIRS_Codes ON Calls.IncidentTypeID = NFIRS_Codes.ID " +
								"WHERE CallTypes.NonEmergency = false AND Calls.CallDate BETWEEN '{0}' AND '{1}' " +
								"ORDER BY Calls.StationAssignmentID, Calls.CallDate DESC, Calls.CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC", sDateNumDaysAgo, sDateNow);
						}
						else
						{
							DateTime dt = System.DateTime.Now;
							dt = dt.AddDays(-iNumDaysEditIncidents);
							sDateNumDaysAgo = dt.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);

							dt = DateTime.Now;
							sDateNow = dt.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);

							sbSQL.AppendFormat("SELECT Calls.CallID, Calls.CallDate, Calls.CallTime, Calls.BoxOrAlarm, CallTypes.Type, Calls.StationAssignmentID, Calls.CallIncidentNumber, Calls.Description, Calls.ExportedToNFIRS, NFIRS_Codes.Code, NFIRS_Codes.Description AS TypeDescription, Calls.StreetNumber, Calls.StreetPrefix, Calls.Address, Calls.StreetType, Calls.StreetSuffix, Calls.Apt, NFIRSBasic.ID AS NFIRS " +
								"FROM ((Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) LEFT JOIN NFIRSBasic ON Calls.CallID = NFIRSBasic.CallID) INNER JOIN NFIRS_Codes ON Calls.IncidentTypeID = NFIRS_Codes.ID " +
								"WHERE CallTypes.NonEmergency = false AND Calls.CallDate BETWEEN #{0}# AND #{1}# " +
								"ORDER BY Calls.StationAssignmentID, Calls.CallDate DESC, Calls.CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC", sDateNumDaysAgo, sDateNow);
						}
					}
					else
					{ 
						if (bSortByStation)
						{ 
							if (bIsSQLServer)
							{
								sbSQL.Append("SELECT Calls.CallID, Calls.CallDate, Calls.CallTime, Calls.BoxOrAlarm, CallTypes.Type, Calls.StationAssignmentID, Calls.CallIncidentNumber, Calls.Description, Calls.ExportedToNFIRS, NFIRS_Codes.Code, NFIRS_Codes.Description AS TypeDescription, Calls.StreetNumber, Calls.StreetPrefix, Calls.Address, Calls.StreetType, Calls.StreetSuffix, Calls.Apt, NFIRSBasic.ID AS NFIRS " +
									"FROM ((Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) LEFT JOIN NFIRSBasic ON Calls.CallID = NFIRSBasic.CallID) INNER JOIN NFIRS_Codes ON Calls.IncidentTypeID = NFIRS_Codes.ID " +
									"WHERE CallTypes.NonEmergency = 0 " +
									"ORDER BY Calls.StationAssignmentID, Calls.CallDate DESC, Calls.CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC");
							}
							else
							{
								sbSQL.Append("SELECT Calls.CallID, Calls.CallDate, Calls.CallTime, Calls.BoxOrAlarm, CallTypes.Type, Calls.StationAssignmentID, Calls.CallIncidentNumber, Calls.Description, Calls.ExportedToNFIRS, NFIRS_Codes.Code, NFIRS_Codes.Description AS TypeDescription, Calls.StreetNumber, Calls.StreetPrefix, Calls.Address, Calls.StreetType, Calls.StreetSuffix, Calls.Apt, NFIRSBasic.ID AS NFIRS " +
									"FROM ((Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) LEFT JOIN NFIRSBasic ON Calls.CallID = NFIRSBasic.CallID) INNER JOIN NFIRS_Codes ON Calls.IncidentTypeID = NFIRS_Codes.ID " +
									"WHERE CallTypes.NonEmergency = false " +
									"ORDER BY Calls.StationAssignmentID, Calls.CallDate DESC, Calls.CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC");
							}
						} 
						else
						{
							// Newest call first: date and time descending, then call type and
							// incident number as tie breakers.
							if (bIsSQLServer)
							{
								sbSQL.Append("SELECT Calls.CallID, Calls.CallDate, Calls.CallTime, Calls.BoxOrAlarm, CallTypes.Type, Calls.StationAssignmentID, Calls.CallIncidentNumber, Calls.Description, Calls.ExportedToNFIRS, NFIRS_Codes.Code, NFIRS_Codes.Description AS TypeDescription, Calls.StreetNumber, Calls.StreetPrefix, Calls.Address, Calls.StreetType, Calls.StreetSuffix, Calls.Apt, NFIRSBasic.ID AS NFIRS " +
									"FROM ((Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) LEFT JOIN NFIRSBasic ON Calls.CallID = NFIRSBasic.CallID) INNER JOIN NFIRS_Codes ON Calls.IncidentTypeID = NFIRS_Codes.ID " +
									"WHERE CallTypes.NonEmergency = 0 " +
									"ORDER BY Calls.CallDate DESC, Calls.CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC");
							}
							else
							{
								sbSQL.Append("SELECT Calls.CallID, Calls.CallDate, Calls.CallTime, Calls.BoxOrAlarm, CallTypes.Type, Calls.StationAssignmentID, Calls.CallIncidentNumber, Calls.Description, Calls.ExportedToNFIRS, NFIRS_Codes.Code, NFIRS_Codes.Description AS TypeDescription, Calls.StreetNumber, Calls.StreetPrefix, Calls.Address, Calls.StreetType, Calls.StreetSuffix, Calls.Apt, NFIRSBasic.ID AS NFIRS " +
									"FROM ((Calls INNER JOIN CallTypes ON Calls.CallTypeID = CallTypes.CallTypeID) LEFT JOIN NFIRSBasic ON Calls.CallID = NFIRSBasic.CallID) INNER JOIN NFIRS_Codes ON Calls.IncidentTypeID = NFIRS_Codes.ID " +
									"WHERE CallTypes.NonEmergency = false " +
									"ORDER BY Calls.CallDate DESC, Calls.CallTime DESC, Calls.CallTypeID, Calls.CallIncidentNumber DESC");
							}
						}
					}
				}

                // Load the calls into a dataset.
                dsTable = new DataSet("Calls");
				SqlDataAdapter = null;
				OleDataAdapter = null;
				MySQLAdapter = null;

				// The adapter is chosen with the same flag order as the query text, so the SQL
				// Server dialect goes to m_dbSQLconn, MySQL to m_MySQLconn and everything else to
				// the OleDb connection m_dbconn.
				if (bIsSQLServer)
				{
					SqlDataAdapter = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
					// Fill loads the result into a table named Calls in the new dataset. Since the
					// dataset starts empty, that table is Tables[0] in the loop below.
					SqlDataAdapter.Fill(dsTable, "Calls");
				}
				else if (bIsMySQL)
				{
					MySQLAdapter = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
					// CommandTimeout is in seconds, so 600 allows ten minutes before the MySQL
					// command gives up; the other two adapters keep their default command timeout.
					MySQLAdapter.SelectCommand.CommandTimeout = 600;  // Was running into time out issues.
					MySQLAdapter.Fill(dsTable, "Calls");
				}
				else
				{
					OleDataAdapter = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
					OleDataAdapter.Fill(dsTable, "Calls");
				}

                // Load up the return list.
                foreach (DataRow dr in dsTable.Tables[0].Rows)
				{
					// Missing values get sentinels instead of nulls: -1 for station, NFIRS id and
					// call time, 0 for incident number, false for the export flag, and an empty
					// string for box or alarm and the code title.
					int StationAssignmentID = -1;
					if (dr["StationAssignmentID"] != System.DBNull.Value)
						StationAssignmentID = Convert.ToInt32(dr["StationAssignmentID"]);

					// The NFIRS column is the NFIRSBasic id from the left join, so -1 here marks a
					// call with no NFIRSBasic row.
					int NFIRS = -1;
                    if (dr["NFIRS"] != System.DBNull.Value)
                        NFIRS = Convert.ToInt32(dr["NFIRS"]);

                    // CallID, and CallDate further down, are converted without a null check. A
                    // DBNull in either makes Convert throw, which ends the loop in the catch with
                    // the earlier rows already added.
                    int CallID = Convert.ToInt32(dr["CallID"]);
                    
                    int IncidentNumber = 0;
                    if (dr["CallIncidentNumber"] != System.DBNull.Value)
                        IncidentNumber = Convert.ToInt32(dr["CallIncidentNumber"]);

                    // CallTime is read as an integer, not as a time value, and passed to the
                    // record unchanged.
                    int CallTime = -1;
                    if (dr["CallTime"] != System.DBNull.Value)
                        CallTime = Convert.ToInt32(dr["CallTime"]);

                    string BoxOrAlarm = string.Empty;
                    if (dr["BoxOrAlarm"] != System.DBNull.Value)
                        BoxOrAlarm = dr["BoxOrAlarm"].ToString();

                    // A stored value of -1 is treated the same as a missing one, so the record
                    // gets an empty string either way.
                    if (BoxOrAlarm == "-1")
                        BoxOrAlarm = string.Empty;

                    bool bExportedToNFIRS = false;
                    if (dr["ExportedToNFIRS"] != System.DBNull.Value)
                        bExportedToNFIRS = Convert.ToBoolean(dr["ExportedToNFIRS"]);

                    // The title is built only when both parts are present, as the code and
                    // description joined by a spaced dash. For example, code A1 with description
                    // Sample gives "A1 - Sample".
                    string sNFIRSTitle = string.Empty;
                    if (dr["Code"] != System.DBNull.Value && dr["TypeDescription"] != System.DBNull.Value)
                        sNFIRSTitle = dr["Code"].ToString() + " - " + dr["TypeDescription"];

					// Create the full address string.
					StringBuilder sb = new StringBuilder();
					// Each address part is followed by one space only when it is non-empty, and a
					// DBNull part becomes an empty string through ToString, so missing parts leave
					// no double spaces. The apartment, when present, comes last as "Apt" plus its
					// value. For example, number 12, address Main, type St and no apartment give
					// "12 Main St " with a trailing space, which TrimEnd removes when the record
					// is built.
					sb.AppendFormat("{0}{1}{2}{3}{4}{5}", dr["StreetNumber"].ToString().Length > 0 ? dr["StreetNumber"].ToString() + " " : "", dr["StreetPrefix"].ToString().Length > 0 ? dr["StreetPrefix"].ToString() + " " : "", dr["Address"].ToString().Length > 0 ? dr["Address"].ToString() + " " : "", dr["StreetType"].ToString().Length > 0 ? dr["StreetType"].ToString() + " " : "", dr["StreetSuffix"].ToString().Length > 0 ? dr["StreetSuffix"].ToString() + " " : "", dr["Apt"].ToString().Length > 0 ? "Apt " + dr["Apt"].ToString() : "");

					// A DBNull description also turns into an empty string through ToString, so
					// the record never receives null for it. CallDate goes through
					// Convert.ToDateTime as stored, including any time part.
					SimpleCallRecord callRecord = new SimpleCallRecord(CallID, Convert.ToDateTime(dr["CallDate"]), CallTime, dr["Type"].ToString(), BoxOrAlarm, StationAssignmentID, NFIRS, dr["Description"] == null ? "" : dr["Description"].ToString(), IncidentNumber, bExportedToNFIRS, sNFIRSTitle, sb.ToString().TrimEnd());
					// Records are appended to the caller's list, which is not cleared first, so
					// two calls with the same list leave both result sets in it. A null list
					// throws on the first row and is reported through the catch; an empty result
					// leaves the list untouched.
					listCallRecords.Add(callRecord);
				}

				// Disposal picks the adapter with the same flags used to create it, so Dispose is
				// called on the one variable that was assigned.
				if (bIsSQLServer)
					SqlDataAdapter.Dispose();
				else if (bIsMySQL)
					MySQLAdapter.Dispose();
				else
					OleDataAdapter.Dispose();

				// The dataset is released only after every row has been copied into a
				// SimpleCallRecord, so the records hold no reference to it.
				dsTable.Dispose();
			}
			catch (Exception ex)
			{
				// MessageBox.Show blocks until the user closes the box. The caller learns of the
				// failure only through the false return, not through the exception itself.
				MessageBox.Show(ex.Message);
				bDidErrorOccur = false;
			}

			// True after a complete load. False after any exception, in which case the list may
			// already hold some of the rows.
			return bDidErrorOccur;
        }

    }
}
