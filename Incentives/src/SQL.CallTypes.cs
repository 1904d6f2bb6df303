/*
 * Loads lookup data for billing parties, locations, call types and training types into
 * caller-supplied lists, reads single call-type values by ID, and builds WHERE-clause fragments
 * for call queries. Each reader picks one of three adapters by testing bIsSQLServer first, then
 * bIsMySQL, and otherwise falls back to OleDb with m_dbconn, so the matching connection field must
 * be ready before any call. The reader fills a fresh DataSet, maps every row to an object with
 * DBNull replaced by a default, appends it, then disposes the adapter it chose by testing the same
 * flags in the same order. Any exception is shown in a message box and reported to the caller as
 * false, an empty string or zero rather than rethrown.
 */
namespace FentaRen.PlugIns.Incentives
{
	using FentaRen.PlugIns.PrePlanning;
	using MySql.Data.MySqlClient;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using System.Text;
	using System.Windows.Forms;

	public partial class SQL
	{
		/// <summary>
		/// Appends one BillingParty per row, in BPName order, to the existing contents of the list.
		/// It returns false after showing the error if the query or a row conversion fails. Rows
		/// appended before a failure stay in the list. A DBNull ID makes Convert.ToInt32 throw,
		/// which ends the load.
		/// </summary>
		public bool GetBillingParties(ref List<BillingParty> listBillingParties)
		{
			bool bRetVal = true;
			try
			{
				StringBuilder queryBuilder = new StringBuilder();
				queryBuilder.AppendFormat("SELECT * FROM BillingParties ORDER BY BPName");
				DataSet ds = new DataSet("ExpItems");
				SqlDataAdapter sqlDA = null;
				OleDbDataAdapter oleDA = null;
				MySqlDataAdapter myDA = null;
				// Only one of the three adapters is created, and the others stay null. The dispose
				// block further down relies on the same flag order to pick the non-null one.
				if (this.bIsSQLServer)
				{
					sqlDA = new SqlDataAdapter(queryBuilder.ToString(), this.m_dbSQLconn);
					sqlDA.Fill(ds, "BillingParties");
				}
				else if (bIsMySQL)
				{
					myDA = new MySqlDataAdapter(queryBuilder.ToString(), this.m_MySQLconn);
					myDA.Fill(ds, "BillingParties");
				}
				else
				{
					oleDA = new OleDbDataAdapter(queryBuilder.ToString(), this.m_dbconn);
					oleDA.Fill(ds, "BillingParties");
				}
				// The DataSet is new, so Tables[0] is the BillingParties table that was just
				// filled. The text columns use ToString, which turns DBNull into an empty string.
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					BillingParty bp = new BillingParty(Convert.ToInt32(dr["ID"]),
														dr["BPName"].ToString(),
														dr["BPAddress"].ToString(),
														dr["BPCity"].ToString(),
														dr["BPState"].ToString(),
														dr["BPZip"].ToString(),
														dr["BPPhone"].ToString());
					listBillingParties.Add(bp);
				}
				if (this.bIsSQLServer)
				{
					sqlDA.Dispose();
				}
				else if (this.bIsMySQL)
				{
					myDA.Dispose();
				}
				else
				{
					oleDA.Dispose();
				}
				ds.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				bRetVal = false;
			}
			return bRetVal;
		}

		/// <summary>
		/// Appends Location objects to the list and returns false after showing any error. The two
		/// flags choose one of four queries: every location or only those joined to PrePlans,
		/// sorted by LocationName or by the address columns. With the inner join, a location that
		/// has several PrePlans rows is added once per matching row.
		/// </summary>
		public bool GetLocations(ref List<FentaRen.PlugIns.PrePlanning.Location> listLocations,
									bool bOnlyIncludeLocationsWithPrePlans,
									bool bSortLocationsByName)
		{
			bool bRetVal = true;
			try
			{
				StringBuilder queryBuilder = new StringBuilder();
				// Each branch builds a complete statement, so a new filter or sort order needs its
				// own string in every combination.
				if (!bOnlyIncludeLocationsWithPrePlans)
				{
					if (bSortLocationsByName)
					{
						queryBuilder.Append("SELECT * FROM Locations ORDER BY LocationName");
					}
					else
					{
						queryBuilder.Append("SELECT * FROM Locations ORDER BY Address, StreetNumber, StreetPrefix, StreetSuffix");
					}
				}
				else
				{
					if (bSortLocationsByName)
					{
						queryBuilder.Append("SELECT * FROM Locations INNER JOIN PrePlans ON Locations.LocationID = PrePlans.LocationID ORDER BY LocationName");
					}
					else
					{
						queryBuilder.Append("SELECT * FROM Locations INNER JOIN PrePlans ON Locations.LocationID = PrePlans.LocationID ORDER BY Address, StreetNumber, StreetPrefix, StreetSuffix");
					}
				}
				DataSet ds = new DataSet("Locations");
				SqlDataAdapter sqlDA = null;
				OleDbDataAdapter oleDA = null;
				MySqlDataAdapter myDA = null;
				if (bIsSQLServer)
				{
					sqlDA = new SqlDataAdapter(queryBuilder.ToString(), m_dbSQLconn);
					sqlDA.Fill(ds, "Locations");
				}
				else if (bIsMySQL)
				{
					myDA = new MySqlDataAdapter(queryBuilder.ToString(), m_MySQLconn);
					// Of the readers here, only this MySQL path, and only in this method, raises
					// the command timeout, to 600 seconds.
					myDA.SelectCommand.CommandTimeout = 600;
					myDA.Fill(ds, "Locations");
				}
				else
				{
					oleDA = new OleDbDataAdapter(queryBuilder.ToString(), m_dbconn);
					oleDA.Fill(ds, "Locations");
				}
				// Nullable columns are checked against DBNull and fall back to defaults. IDs and
				// frequency become -1, coordinates 0, flags false and text empty. The columns
				// passed straight to the constructor rely on ToString turning DBNull into an empty
				// string.
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					// The float literal 0.0f widens to the double 0.0, so a missing coordinate
					// reads as 0, the same as a stored zero.
					double fLatitude = 0.0f;
					if (dr["Latitude"] != DBNull.Value)
					{
						fLatitude = Convert.ToDouble(dr["Latitude"]);
					}
					double fLongitude = 0.0f;
					if (dr["Longitude"] != DBNull.Value)
					{
						fLongitude = Convert.ToDouble(dr["Longitude"]);
					}
					int nFrequency = -1;
					if (dr["Frequency"] != DBNull.Value)
					{
						nFrequency = Convert.ToInt32(dr["Frequency"]);
					}
					int nInspectionTemplateID = -1;
					if (dr["FireInspectionTemplateID"] != DBNull.Value)
					{
						nInspectionTemplateID = Convert.ToInt32(dr["FireInspectionTemplateID"]);
					}
					int nLocationTypeID = -1;
					if (dr["LocationTypeID"] != DBNull.Value)
					{
						nLocationTypeID = Convert.ToInt32(dr["LocationTypeID"]);
					}
					bool bSubscriptionMember = false;
					if (dr["SubscriptionMember"] != DBNull.Value)
					{
						bSubscriptionMember = Convert.ToBoolean(dr["SubscriptionMember"]);
					}
					string strEmail = string.Empty;
					if (dr["Email"] != DBNull.Value)
					{
						strEmail = dr["Email"].ToString();
					}
					string strStatus = string.Empty;
					if (dr["Status"] != DBNull.Value)
					{
						strStatus = dr["Status"].ToString();
					}
					string strDescription = string.Empty;
					if (dr["Description"] != DBNull.Value)
					{
						strDescription = dr["Description"].ToString();
					}
					string strGridNumber = string.Empty;
					if (dr["GridNumber"] != DBNull.Value)
					{
						strGridNumber = dr["GridNumber"].ToString();
					}
					string streetNumber = string.Empty;
					if (dr["StreetNumber"] != DBNull.Value)
					{
						streetNumber = dr["StreetNumber"].ToString();
					}
					string streetPrefix = string.Empty;
					if (dr["StreetPrefix"] != DBNull.Value)
					{
						streetPrefix = dr["StreetPrefix"].ToString();
					}
					string streetType = string.Empty;
					if (dr["StreetType"] != DBNull.Value)
					{
						streetType = dr["StreetType"].ToString();
					}
					string streetSuffix = string.Empty;
					if (dr["StreetSuffix"] != DBNull.Value)
					{
						streetSuffix = dr["StreetSuffix"].ToString();
					}
					string apt = string.Empty;
					if (dr["Apt"] != DBNull.Value)
					{
						apt = dr["Apt"].ToString();
					}
					string ownerStreetNumber = string.Empty;
					if (dr["OwnerStreetNumber"] != DBNull.Value)
					{
						ownerStreetNumber = dr["OwnerStreetNumber"].ToString();
					}
					string ownerStreetPrefix = string.Empty;
					if (dr["OwnerStreetPrefix"] != DBNull.Value)
					{
						ownerStreetPrefix = dr["OwnerStreetPrefix"].ToString();
					}
					string ownerStreetType = string.Empty;
					if (dr["OwnerStreetType"] != DBNull.Value)
					{
						ownerStreetType = dr["OwnerStreetType"].ToString();
					}
					string ownerStreetSuffix = string.Empty;
					if (dr["OwnerStreetSuffix"] != DBNull.Value)
					{
						ownerStreetSuffix = dr["OwnerStreetSuffix"].ToString();
					}
					string ownerApt = string.Empty;
					if (dr["OwnerApt"] != DBNull.Value)
					{
						ownerApt = dr["OwnerApt"].ToString();
					}
					string strPhone = string.Empty;
					if (dr["Phone"] != DBNull.Value)
					{
						strPhone = dr["Phone"].ToString();
					}
					string rentalCompany = string.Empty;
					if (dr["RentalCompany"] != DBNull.Value)
					{
						rentalCompany = dr["RentalCompany"].ToString();
					}
					string rentalNumber = string.Empty;
					if (dr["RentalNumber"] != DBNull.Value)
					{
						rentalNumber = dr["RentalNumber"].ToString();
					}
					string rentalAddress = string.Empty;
					if (dr["RentalAddress"] != DBNull.Value)
					{
						rentalAddress = dr["RentalAddress"].ToString();
					}
					string rentalPhone = string.Empty;
					if (dr["RentalPhone"] != DBNull.Value)
					{
						rentalPhone = dr["RentalPhone"].ToString();
					}
					string rentalEmail = string.Empty;
					if (dr["RentalEmail"] != DBNull.Value)
					{
						rentalEmail = dr["RentalEmail"].ToString();
					}
					bool bPool = false;
					if (dr["Pool"] != DBNull.Value)
					{
						bPool = Convert.ToBoolean(dr["Pool"]);
					}
					bool bSignInstall = false;
					if (dr["SignInstall"] != DBNull.Value)
					{
						bSignInstall = Convert.ToBoolean(dr["SignInstall"]);
					}
					// Arguments are positional and must match the Location constructor order
					// exactly. LocationID and IsFireInspection are converted without a DBNull
					// check, so a null in either throws, and the method returns false with the
					// rows read so far already in the list.
					FentaRen.PlugIns.PrePlanning.Location l = new FentaRen.PlugIns.PrePlanning.Location(Convert.ToInt32(dr["LocationID"]),
															dr["LocationName"].ToString(),
															streetNumber,
															streetPrefix,
															dr["Address"].ToString(),
															streetType,
															streetSuffix,
															apt,
															dr["City"].ToString(),
															dr["State"].ToString(),
															dr["Zip"].ToString(),
															dr["Address2"].ToString(),
															fLatitude,
															fLongitude,
															Convert.ToBoolean(dr["IsFireInspection"]),
															nFrequency,
															dr["OwnerName"].ToString(),
															dr["OwnerPhone"].ToString(),
															ownerStreetNumber,
															ownerStreetPrefix,
															dr["OwnerAddress"].ToString(),
															ownerStreetType,
															ownerStreetSuffix,
															ownerApt,
															dr["OwnerCity"].ToString(),
															dr["OwnerState"].ToString(),
															dr["OwnerZip"].ToString(),
															nInspectionTemplateID,
															nLocationTypeID,
															bSubscriptionMember,
															strEmail,
															strStatus,
															strDescription,
															strGridNumber,
															strPhone,
															rentalCompany,
															rentalNumber,
															rentalAddress,
															rentalPhone,
															rentalEmail,
															bPool,
															bSignInstall);
					listLocations.Add(l);
				}
				// The disposal branch must mirror the creation branch above. Otherwise it would
				// call Dispose on an adapter variable that is still null.
				if (bIsSQLServer)
				{
					sqlDA.Dispose();
				}
				else if (bIsMySQL)
				{
					myDA.Dispose();
				}
				else
				{
					oleDA.Dispose();
				}
				ds.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				bRetVal = false;
			}
			return bRetVal;
		}

		/// <summary>
		/// Appends one CallType per row, ordered by Type, and returns false after showing any
		/// error. The query names its columns explicitly, so any column read below has to be in
		/// this SELECT list as well.
		/// </summary>
		public bool GetCallTypes(ref List<CallType> listCallTypes)
		{
			bool bRetVal = true;
			try
			{
				StringBuilder queryBuilder = new StringBuilder();
				queryBuilder.AppendFormat("SELECT CallTypeID, Type, Points, IncludeInManHoursReport, LOSAPType, MaxPoints, IncidentRateType, IncidentFlatRate, IncidentPerHourRate, IncidentRoundQuarter, IncidentRoundHour, NonEmergency, IncidentRoundHalf, PreferredOverPersonnel FROM CallTypes ORDER BY Type");
				DataSet ds = new DataSet("CallTypes");
				SqlDataAdapter sqlDA = null;
				OleDbDataAdapter oleDA = null;
                MySqlDataAdapter myDA = null;
                
				if (this.bIsSQLServer)
				{
					sqlDA = new SqlDataAdapter(queryBuilder.ToString(), this.m_dbSQLconn);
					sqlDA.Fill(ds, "CallTypes");
				}
                else if (this.bIsMySQL)
                {
                    myDA = new MySqlDataAdapter(queryBuilder.ToString(), this.m_MySQLconn);
                    myDA.Fill(ds, "CallTypes");
                }
				else
				{
					oleDA = new OleDbDataAdapter(queryBuilder.ToString(), this.m_dbconn);
					oleDA.Fill(ds, "CallTypes");
				}
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					// LOSAPType and MaxPoints default to -1 when null, but IncidentRateType
					// defaults to 0. Code that checks these values must treat the two sentinels
					// differently.
					int nLOSAPType = -1;
					if (dr["LOSAPType"] != DBNull.Value)
					{
						nLOSAPType = Convert.ToInt32(dr["LOSAPType"]);
					}
					int nMaxPoints = -1;
					if (dr["MaxPoints"] != DBNull.Value)
					{
						nMaxPoints = Convert.ToInt32(dr["MaxPoints"]);
					}
					int nIncidentRateType = 0;
					if (dr["IncidentRateType"] != DBNull.Value)
					{
						nIncidentRateType = Convert.ToInt32(dr["IncidentRateType"]);
					}
					double fPerHourRate = 0;
					if (dr["IncidentPerHourRate"] != DBNull.Value)
					{
						fPerHourRate = Convert.ToDouble(dr["IncidentPerHourRate"]);
					}
					double fFlatRate = 0;
					if (dr["IncidentFlatRate"] != DBNull.Value)
					{
						fFlatRate = Convert.ToDouble(dr["IncidentFlatRate"]);
					}
					bool bRoundHour = false;
					if (dr["IncidentRoundHour"] != DBNull.Value)
					{
						bRoundHour = Convert.ToBoolean(dr["IncidentRoundHour"]);
					}
					bool bRoundQuarter = false;
					if (dr["IncidentRoundQuarter"] != DBNull.Value)
					{
						bRoundQuarter = Convert.ToBoolean(dr["IncidentRoundQuarter"]);
					}
					bool bNonEmergency = false;
					if (dr["NonEmergency"] != DBNull.Value)
					{
						bNonEmergency = Convert.ToBoolean(dr["NonEmergency"]);
					}
					bool bRoundHalf = false;
					if (dr["IncidentRoundHalf"] != DBNull.Value)
					{
						bRoundHalf = Convert.ToBoolean(dr["IncidentRoundHalf"]);
					}
					bool bPreferredOverPersonnel = false;
					if (dr["PreferredOverPersonnel"] != DBNull.Value)
					{
						bPreferredOverPersonnel = Convert.ToBoolean(dr["PreferredOverPersonnel"]);
					}
					// Values are read in a different order than the constructor takes them. It
					// takes the flat rate before the per-hour rate, and the quarter-hour rounding
					// flag before the hour flag. CallTypeID, Points and IncludeInManHoursReport
					// have no DBNull check, and a null in any of them throws.
					CallType ct = new CallType(Convert.ToInt32(dr["CallTypeID"]),
												dr["Type"].ToString(),
												Convert.ToInt32(dr["Points"]),
												Convert.ToBoolean(dr["IncludeInManHoursReport"]),
												nLOSAPType,
												nMaxPoints,
												nIncidentRateType,
												fFlatRate,
												fPerHourRate,
												bRoundQuarter,
												bRoundHour,
												bNonEmergency,
												bRoundHalf,
												bPreferredOverPersonnel);
					listCallTypes.Add(ct);
				}
				if (this.bIsSQLServer)
				{
					sqlDA.Dispose();
				}
				else if (this.bIsMySQL)
				{
                    myDA.Dispose();
				}
				else
				{
					oleDA.Dispose();
				}
				ds.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				bRetVal = false;
			}
			return bRetVal;
		}

		/// <summary>
		/// Appends one TrainingType per row, ordered by TrainingTypeName, and returns false after
		/// showing any error. The query is a plain string, as it has no parameters.
		/// </summary>
		public bool GetTrainingTypes(ref List<TrainingType> listTrainingTypes)
		{
			bool bRetVal = true;
			try
			{
				string strQuery = "SELECT TrainingTypeID, TrainingTypeName, LOSAPType, Points, MaxPoints, TrainingRateType, TrainingFlatRate, TrainingPerHourRate, TrainingRoundQuarter, TrainingRoundHour, TrainingRoundHalf FROM TrainingTypes ORDER BY TrainingTypeName";
				DataSet ds = new DataSet("TrainingTypes");
				SqlDataAdapter sqlDA = null;
				OleDbDataAdapter oleDA = null;
                MySqlDataAdapter myDA = null;
                
				if (this.bIsSQLServer)
				{
					sqlDA = new SqlDataAdapter(strQuery, this.m_dbSQLconn);
					sqlDA.Fill(ds, "TrainingTypes");
				}
				else if (this.bIsMySQL)
				{
                    myDA = new MySqlDataAdapter(strQuery, this.m_MySQLconn);
                    myDA.Fill(ds, "TrainingTypes");
				}
				else
				{
					oleDA = new OleDbDataAdapter(strQuery, this.m_dbconn);
					oleDA.Fill(ds, "TrainingTypes");
				}
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					// Both nTypeID and nTypeNumber come from the TrainingTypeID column. Because
					// this line converts the column unconditionally, a DBNull here throws before
					// the -1 fallback below is reached.
					int nTypeID = Convert.ToInt32(dr["TrainingTypeID"]);
					int nTypeNumber = -1;
					if (dr["TrainingTypeID"] != DBNull.Value)
					{
						nTypeNumber = Convert.ToInt32(dr["TrainingTypeID"]);
					}
					// The name is trimmed, which none of the other readers here do, so leading and
					// trailing spaces stored in the table do not reach the list.
					string strTypeName = dr["TrainingTypeName"].ToString().Trim();
					int nLOSAPType = -1;
					if (dr["LOSAPType"] != DBNull.Value)
					{
						nLOSAPType = Convert.ToInt32(dr["LOSAPType"]);
					}
					int nMaxPoints = -1;
					if (dr["MaxPoints"] != DBNull.Value)
					{
						nMaxPoints = Convert.ToInt32(dr["MaxPoints"]);
					}
					// Points may be null here and then defaults to -1. The call-type reader, by
					// contrast, converts Points unconditionally.
					int iPoints = -1;
					if (dr["Points"] != DBNull.Value)
					{
						iPoints = Convert.ToInt32(dr["Points"]);
					}
					int rateType = 0;
					if (dr["TrainingRateType"] != DBNull.Value)
					{
						rateType = Convert.ToInt32(dr["TrainingRateType"]);
					}
					double perHourRate = 0;
					if (dr["TrainingPerHourRate"] != DBNull.Value)
					{
						perHourRate = Convert.ToDouble(dr["TrainingPerHourRate"]);
					}
					double flatRate = 0;
					if (dr["TrainingFlatRate"] != DBNull.Value)
					{
						flatRate = Convert.ToDouble(dr["TrainingFlatRate"]);
					}
					bool bTrainingRoundHour = false;
					if (dr["TrainingRoundHour"] != DBNull.Value)
					{
						bTrainingRoundHour = Convert.ToBoolean(dr["TrainingRoundHour"]);
					}
					bool bTrainingRoundQuarter = false;
					if (dr["TrainingRoundQuarter"] != DBNull.Value)
					{
						bTrainingRoundQuarter = Convert.ToBoolean(dr["TrainingRoundQuarter"]);
					}
					bool bTrainingRoundHalf = false;
					if (dr["TrainingRoundHalf"] != DBNull.Value)
					{
						bTrainingRoundHalf = Convert.ToBoolean(dr["TrainingRoundHalf"]);
					}
					// The argument order follows the TrainingType constructor: the flat rate comes
					// before the per-hour rate, and the quarter, hour and half rounding flags come
					// last.
					TrainingType tt = new TrainingType(nTypeID, nTypeNumber, strTypeName, iPoints, nLOSAPType, nMaxPoints, rateType, flatRate, perHourRate, bTrainingRoundQuarter, bTrainingRoundHour, bTrainingRoundHalf);
					listTrainingTypes.Add(tt);
				}
				if (this.bIsSQLServer)
				{
					sqlDA.Dispose();
				}
				else if (this.bIsMySQL)
				{
                    myDA.Dispose();
				}
				else
				{
					oleDA.Dispose();
				}
				ds.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				bRetVal = false;
			}
			return bRetVal;
		}

		/// <summary>
		/// Returns the Type text for one CallTypeID. An unknown ID, a failed query and a stored
		/// null all yield an empty string, so callers cannot tell these cases apart from the
		/// result.
		/// </summary>
		public string GetCallTypeName(int iCallTypeID)
		{
			string strName = string.Empty;
			try
			{
				StringBuilder queryBuilder = new StringBuilder();
				// The integer ID is formatted straight into the SQL text. For example, 12 gives
				// "SELECT Type FROM CallTypes WHERE CallTypeID = 12".
				queryBuilder.AppendFormat("SELECT Type FROM CallTypes WHERE CallTypeID = {0}", iCallTypeID);
				DataSet ds = new DataSet("CallTypes");
				SqlDataAdapter sqlDA = null;
				OleDbDataAdapter oleDA = null;
                MySqlDataAdapter myDA = null;
                if (this.bIsSQLServer)
				{
					sqlDA = new SqlDataAdapter(queryBuilder.ToString(), this.m_dbSQLconn);
					sqlDA.Fill(ds, "CallTypes");
				}
				else if (this.bIsMySQL)
				{
                    myDA = new MySqlDataAdapter(queryBuilder.ToString(), this.m_MySQLconn);
                    myDA.Fill(ds, "CallTypes");
				}
				else
				{
					oleDA = new OleDbDataAdapter(queryBuilder.ToString(), this.m_dbconn);
					oleDA.Fill(ds, "CallTypes");
				}
				// The loop keeps the value of the last row returned. With a unique CallTypeID that
				// is the only row, and with no rows strName stays empty.
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					strName = dr["Type"].ToString();
				}
				if (this.bIsSQLServer)
				{
					sqlDA.Dispose();
				}
				else if (this.bIsMySQL)
				{
                    myDA.Dispose();
				}
				else
				{
					oleDA.Dispose();
				}
				ds.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			return strName;
		}

		/// <summary>
		/// Returns the Points value for one CallTypeID, or 0 when the ID is not found or the query
		/// fails. A stored zero cannot be told apart from a missing row.
		/// </summary>
		public int GetCallTypePoints(int iCallTypeID)
		{
			int nPoints = 0;
			try
			{
				StringBuilder queryBuilder = new StringBuilder();
				queryBuilder.AppendFormat("SELECT Points FROM CallTypes WHERE CallTypeID = {0}", iCallTypeID);
				DataSet ds = new DataSet("CallTypes");
				SqlDataAdapter sqlDA = null;
				OleDbDataAdapter oleDA = null;
                MySqlDataAdapter myDA = null;

                if (this.bIsSQLServer)
				{
					sqlDA = new SqlDataAdapter(queryBuilder.ToString(), this.m_dbSQLconn);
					sqlDA.Fill(ds, "CallTypes");
				}
				else if (this.bIsMySQL)
				{
                    myDA = new MySqlDataAdapter(queryBuilder.ToString(), this.m_MySQLconn);
                    myDA.Fill(ds, "CallTypes"); 
				}
				else
				{
					oleDA = new OleDbDataAdapter(queryBuilder.ToString(), this.m_dbconn);
					oleDA.Fill(ds, "CallTypes");
				}
				// A DBNull Points value makes Convert.ToInt32 throw. The catch shows the message
				// and the method still returns 0.
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					nPoints = Convert.ToInt32(dr["Points"]);
				}
				if (this.bIsSQLServer)
				{
					sqlDA.Dispose();
				}
				else if (this.bIsMySQL)
				{
                    myDA.Dispose();
                    
				}
				else
				{
					oleDA.Dispose();
				}
				ds.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			return nPoints;
		}

		/// <summary>
		/// Builds an IN filter on Calls.CallTypeID from the given IDs. An empty list yields an
		/// empty string, which callers have to check before adding an AND. A null list throws
		/// NullReferenceException at Count, outside any try.
		/// </summary>
		private string GetCallTypesClause(List<int> listCallTypeIDs)
		{
			StringBuilder clause = new StringBuilder();

			if (listCallTypeIDs.Count > 0)
			{
				clause.Append("Calls.CallTypeID IN (");
		
				foreach(int nCallTypeID in listCallTypeIDs)
				{
					// Each ID is followed by ", ", which leaves a trailing separator before the
					// closing parenthesis.
					clause.AppendFormat("{0}, ", nCallTypeID);
				}

				clause.Append(")");
			}

			// The Replace removes that trailing separator. For example, IDs 3 and 7 build
			// "Calls.CallTypeID IN (3, 7, )", which becomes "Calls.CallTypeID IN (3, 7)". A single
			// ID 5 becomes "Calls.CallTypeID IN (5)".
			return clause.ToString().Replace(", )", ")");
		}

		/// <summary>
		/// Returns a fixed condition on IncidentTypeID. The StringBuilder adds nothing beyond the
		/// literal.
		/// </summary>
		private string GetISOIncidentTypeClause()
		{
			StringBuilder clause = new StringBuilder();

			clause.Append("IncidentTypeID = 6");

			return clause.ToString();
		}

		/// <summary>
		/// Builds a parenthesised AND of exclusions on CallTypes.Type names, one for each flag that
		/// is set. When no flag is set, the result is an empty string rather than "()".
		/// </summary>
		private string GetCallTypesClause(bool bExcludeEMS, bool bExcludeFire, bool bExcludeSpecialDuty)
		{
			StringBuilder clause = new StringBuilder();
			
			// The opening parenthesis gives the builder a length of 1. A length above 1 later
			// shows that an earlier condition was already added and that " AND " is needed.
			clause.AppendFormat("(");

			if (bExcludeEMS == true)
			{
				clause.AppendFormat("CallTypes.Type <> 'EMS'");
			}

			if (bExcludeFire == true)
			{
				// Without this length test, a Fire-only exclusion would start with " AND" and
				// produce "( AND ...)".
				if (clause.Length > 1)
				{
					clause.AppendFormat(" AND CallTypes.Type <> 'Fire'");
				}
				else
				{
					clause.AppendFormat("CallTypes.Type <> 'Fire'");
				}
			}

			if (bExcludeSpecialDuty == true)
			{
				// Example: excluding EMS and Special Duty but not Fire gives "(CallTypes.Type <>
				// 'EMS' AND CallTypes.Type <> 'Special Duty')".
				if (clause.Length > 1)
				{
					clause.AppendFormat(" AND CallTypes.Type <> 'Special Duty'");
				}
				else
				{
					clause.AppendFormat("CallTypes.Type <> 'Special Duty'");
				}
			}

			clause.AppendFormat(")");

			// A length of exactly 2 means only "()" was written, because no flag was set. Clearing
			// it returns an empty string, so callers can skip the fragment instead of emitting an
			// empty, invalid condition.
			if (clause.Length == 2)
			{
				clause.Length = 0;
			}

			return clause.ToString();
		}
	}
}
