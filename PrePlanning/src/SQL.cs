using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// The database calls of the pre-planning screens. Wraps exactly one connection; the
    /// constructor used decides which. With neither flag set every method takes the OleDb
    /// (Access) branch. Readers append to the caller's lists, show a failure in a message box and
    /// return false.
    /// </summary>
    class SQL
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;

        /// <summary>
        /// The Locations columns that InsertLocation and UpdateLocation write, in the order of
        /// LocationValues.
        /// </summary>
        private static readonly string[] sLocationColumns = { "LocationName", "StreetNumber", "StreetPrefix", "Address", "StreetType",
            "StreetSuffix", "Apt", "City", "State", "Zip", "Address2", "Latitude", "Longitude", "IsFireInspection", "Frequency",
            "OwnerName", "OwnerPhone", "OwnerStreetNumber", "OwnerStreetPrefix", "OwnerAddress", "OwnerStreetType", "OwnerStreetSuffix",
            "OwnerApt", "OwnerCity", "OwnerState", "OwnerZip", "FireInspectionTemplateID", "LocationTypeID", "SubscriptionMember",
            "Email", "Status", "Description", "GridNumber", "Phone", "RentalCompany", "RentalNumber", "RentalAddress", "RentalPhone",
            "RentalEmail", "Pool", "SignInstall" };

        /// <summary>
        /// The PrePlans columns that InsertPrePlan and UpdatePrePlan write, in the order of
        /// PrePlanValues.
        /// </summary>
        private static readonly string[] sPrePlanColumns = { "LocationID", "LastUpdated", "ConstructionType", "RoofType", "WallType",
            "FloorType", "ExtinguishmentSystemType", "Length", "Width", "KnoxBoxLocation", "Description", "ClosestHydrant1",
            "ClosestHydrant2", "FireFlow100", "FireFlow75", "FireFlow50", "FireFlow25", "Standpipes", "FDCs", "SprinklerPercentCoverage",
            "SprinklerShutoffLocation", "FuseBoxLocation", "AlarmCompany", "AlarmPhone", "AlarmPanelLocation", "Zones",
            "PrimaryContactName", "PrimaryContactPhone", "PrimaryContactMobile", "SecondaryContactName", "SecondaryContactPhone",
            "SecondaryContactMobile", "PropertyStatus", "StoriesAboveGround", "StoriesBelowGround", "OccupancyType",
            "GasShutoffLocation", "ElectricShutoffLocation", "WaterShutoffLocation", "PropaneShutoffLocation", "SolarPower",
            "SpecialHazards", "NotesComments", "SPDescription", "SPLocation", "SPIsolationPoints" };

        public SQL(OleDbConnection dbconn)
        {
            m_dbconn = dbconn;
        }

        public SQL(SqlConnection dbSQLconn)
        {
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
        }

        public SQL(MySqlConnection mySQLconn)
        {
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            CheckConnection();
        }

        /// <summary>
        /// Runs sSQL and returns its rows in a new data set, through the adapter of the
        /// connection kind. Errors go to the caller.
        /// </summary>
        private DataSet GetDataSet(string sSQL, string sTable)
        {
            DataSet ds = new DataSet(sTable);

            if (bIsSQLServer)
            {
                using (SqlDataAdapter daSQL = new SqlDataAdapter(sSQL, m_dbSQLconn))
                {
                    daSQL.Fill(ds, sTable);
                }
            }
            else if (bIsMySQL)
            {
                using (MySqlDataAdapter daMySQL = new MySqlDataAdapter(sSQL, m_MySQLconn))
                {
                    daMySQL.SelectCommand.CommandTimeout = 600;
                    daMySQL.Fill(ds, sTable);
                }
            }
            else
            {
                using (OleDbDataAdapter da = new OleDbDataAdapter(sSQL, m_dbconn))
                {
                    da.Fill(ds, sTable);
                }
            }

            return ds;
        }

        /// <summary>
        /// A null number becomes -1, the value the data classes use for "none".
        /// </summary>
        private static int GetInt(DataRow dr, string sColumn)
        {
            return dr[sColumn] == DBNull.Value ? -1 : Convert.ToInt32(dr[sColumn]);
        }

        private static bool GetBool(DataRow dr, string sColumn)
        {
            return dr[sColumn] != DBNull.Value && Convert.ToBoolean(dr[sColumn]);
        }

        private static double GetDouble(DataRow dr, string sColumn)
        {
            return dr[sColumn] == DBNull.Value ? 0.0 : Convert.ToDouble(dr[sColumn]);
        }

        public bool GetConstructionTypes(ref List<ConstructionType> listConstructionTypes)
        {
            bool bRetVal = true;

            try
            {
                DataSet ds = GetDataSet("SELECT ID, Type FROM ConstructionTypes ORDER BY Type", "ConstructionTypes");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    listConstructionTypes.Add(new ConstructionType(Convert.ToInt32(dr["ID"]), dr["Type"].ToString()));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool GetRoofTypes(ref List<RoofType> listRoofTypes)
        {
            bool bRetVal = true;

            try
            {
                DataSet ds = GetDataSet("SELECT ID, Type FROM RoofTypes ORDER BY Type", "RoofTypes");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    listRoofTypes.Add(new RoofType(Convert.ToInt32(dr["ID"]), dr["Type"].ToString()));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Status types live in the PropertyStatus table, as PrePlanStatusTypesFrm writes them.
        /// </summary>
        public bool GetStatusTypes(ref List<StatusType> listStatusTypes)
        {
            bool bRetVal = true;

            try
            {
                DataSet ds = GetDataSet("SELECT ID, Status FROM PropertyStatus ORDER BY Status", "PropertyStatus");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    listStatusTypes.Add(new StatusType(Convert.ToInt32(dr["ID"]), dr["Status"].ToString()));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool GetOccupancyTypes(ref List<OccupancyType> listOccupancyTypes)
        {
            bool bRetVal = true;

            try
            {
                DataSet ds = GetDataSet("SELECT ID, Type FROM OccupancyTypes ORDER BY Type", "OccupancyTypes");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    listOccupancyTypes.Add(new OccupancyType(Convert.ToInt32(dr["ID"]), dr["Type"].ToString()));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Reads ID and one text column of a lookup table (WallTypes, FloorTypes, ...), sorted by
        /// that column. The table and column names come from the program, never from the user.
        /// </summary>
        public bool GetGenericTable(ref List<IDnStrings> listThings, string sTable, string sColumn)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sSQL = new StringBuilder();
                sSQL.AppendFormat("SELECT ID, {0} FROM {1} ORDER BY {0}", sColumn, sTable);

                DataSet ds = GetDataSet(sSQL.ToString(), sTable);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    listThings.Add(new IDnStrings(Convert.ToInt32(dr["ID"]), dr[sColumn].ToString()));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Loads the locations, sorted by name or by street, optionally only those that have a
        /// pre-plan. The street name is kept in the Address column and the owner's in
        /// OwnerAddress.
        /// </summary>
        public bool GetLocations(ref List<Location> listLocations, bool bOnlyIncludeLocationsWithPrePlans, bool bSortLocationsByName)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sSQL = new StringBuilder();
                sSQL.Append("SELECT * FROM Locations");
                if (bOnlyIncludeLocationsWithPrePlans)
                {
                    sSQL.Append(" WHERE LocationID IN (SELECT LocationID FROM PrePlans)");
                }
                sSQL.Append(bSortLocationsByName ? " ORDER BY LocationName" : " ORDER BY Address, StreetNumber, StreetPrefix, StreetSuffix");

                DataSet ds = GetDataSet(sSQL.ToString(), "Locations");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Location l = new Location(Convert.ToInt32(dr["LocationID"]), dr["LocationName"].ToString(), dr["StreetNumber"].ToString(),
                        dr["StreetPrefix"].ToString(), dr["Address"].ToString(), dr["StreetType"].ToString(), dr["StreetSuffix"].ToString(),
                        dr["Apt"].ToString(), dr["City"].ToString(), dr["State"].ToString(), dr["Zip"].ToString(), dr["Address2"].ToString(),
                        GetDouble(dr, "Latitude"), GetDouble(dr, "Longitude"), GetBool(dr, "IsFireInspection"), GetInt(dr, "Frequency"),
                        dr["OwnerName"].ToString(), dr["OwnerPhone"].ToString(), dr["OwnerStreetNumber"].ToString(), dr["OwnerStreetPrefix"].ToString(),
                        dr["OwnerAddress"].ToString(), dr["OwnerStreetType"].ToString(), dr["OwnerStreetSuffix"].ToString(), dr["OwnerApt"].ToString(),
                        dr["OwnerCity"].ToString(), dr["OwnerState"].ToString(), dr["OwnerZip"].ToString(), GetInt(dr, "FireInspectionTemplateID"),
                        GetInt(dr, "LocationTypeID"), GetBool(dr, "SubscriptionMember"), dr["Email"].ToString(), dr["Status"].ToString(),
                        dr["Description"].ToString(), dr["GridNumber"].ToString(), dr["Phone"].ToString(), dr["RentalCompany"].ToString(),
                        dr["RentalNumber"].ToString(), dr["RentalAddress"].ToString(), dr["RentalPhone"].ToString(), dr["RentalEmail"].ToString(),
                        GetBool(dr, "Pool"), GetBool(dr, "SignInstall"));
                    listLocations.Add(l);
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool GetPrePlans(ref List<PrePlan> listPrePlans)
        {
            bool bRetVal = true;

            try
            {
                DataSet ds = GetDataSet("SELECT * FROM PrePlans ORDER BY LocationID, ID", "PrePlans");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    PrePlan pp = new PrePlan(Convert.ToInt32(dr["ID"]));
                    pp.iLocationID = GetInt(dr, "LocationID");
                    if (dr["LastUpdated"] != DBNull.Value)
                        pp.dtLastUpdated = Convert.ToDateTime(dr["LastUpdated"]);
                    pp.iConstructionType = GetInt(dr, "ConstructionType");
                    pp.iRoofType = GetInt(dr, "RoofType");
                    pp.iWallType = GetInt(dr, "WallType");
                    pp.iFloorType = GetInt(dr, "FloorType");
                    pp.iExtinguishmentSystemType = GetInt(dr, "ExtinguishmentSystemType");
                    pp.iLength = GetInt(dr, "Length");
                    pp.iWidth = GetInt(dr, "Width");
                    pp.sKnoxBoxLocation = dr["KnoxBoxLocation"].ToString();
                    pp.sDescription = dr["Description"].ToString();
                    pp.sClosestHydrant1 = dr["ClosestHydrant1"].ToString();
                    pp.sClosestHydrant2 = dr["ClosestHydrant2"].ToString();
                    pp.iFireFlow100 = GetInt(dr, "FireFlow100");
                    pp.iFireFlow75 = GetInt(dr, "FireFlow75");
                    pp.iFireFlow50 = GetInt(dr, "FireFlow50");
                    pp.iFireFlow25 = GetInt(dr, "FireFlow25");
                    pp.sStandpipes = dr["Standpipes"].ToString();
                    pp.sFDCs = dr["FDCs"].ToString();
                    pp.sSprinklerPercentCoverage = dr["SprinklerPercentCoverage"].ToString();
                    pp.sSprinklerShutoffLocation = dr["SprinklerShutoffLocation"].ToString();
                    pp.sFuseBoxLocation = dr["FuseBoxLocation"].ToString();
                    pp.sAlarmCompany = dr["AlarmCompany"].ToString();
                    pp.sAlarmPhone = dr["AlarmPhone"].ToString();
                    pp.sAlarmPanelLocation = dr["AlarmPanelLocation"].ToString();
                    pp.sZones = dr["Zones"].ToString();
                    pp.sPrimaryContactName = dr["PrimaryContactName"].ToString();
                    pp.sPrimaryContactPhone = dr["PrimaryContactPhone"].ToString();
                    pp.sPrimaryContactMobile = dr["PrimaryContactMobile"].ToString();
                    pp.sSecondaryContactName = dr["SecondaryContactName"].ToString();
                    pp.sSecondaryContactPhone = dr["SecondaryContactPhone"].ToString();
                    pp.sSecondaryContactMobile = dr["SecondaryContactMobile"].ToString();
                    pp.iPropertyStatus = GetInt(dr, "PropertyStatus");
                    pp.iStoriesAboveGround = GetInt(dr, "StoriesAboveGround");
                    pp.iStoriesBelowGround = GetInt(dr, "StoriesBelowGround");
                    pp.iOccupancyType = GetInt(dr, "OccupancyType");
                    pp.sGasShutoffLocation = dr["GasShutoffLocation"].ToString();
                    pp.sElectricShutoffLocation = dr["ElectricShutoffLocation"].ToString();
                    pp.sWaterShutoffLocation = dr["WaterShutoffLocation"].ToString();
                    pp.sPropaneShutoffLocation = dr["PropaneShutoffLocation"].ToString();
                    pp.bSolarPower = GetBool(dr, "SolarPower");
                    pp.sSpecialHazards = dr["SpecialHazards"].ToString();
                    pp.sNotesComments = dr["NotesComments"].ToString();
                    pp.sSPDescription = dr["SPDescription"].ToString();
                    pp.sSPLocation = dr["SPLocation"].ToString();
                    pp.sSPIsolationPoints = dr["SPIsolationPoints"].ToString();
                    listPrePlans.Add(pp);
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        private static object[] LocationValues(Location l)
        {
            return new object[] { l.LocationName, l.StreetNumber, l.StreetPrefix, l.StreetName, l.StreetType, l.StreetSuffix, l.Apt,
                l.City, l.State, l.Zip, l.Address2, l.Latitude, l.Longitude, l.IsFireInspection, l.Frequency, l.OwnerName, l.OwnerPhone,
                l.OwnerStreetNumber, l.OwnerStreetPrefix, l.OwnerStreetName, l.OwnerStreetType, l.OwnerStreetSuffix, l.OwnerApt,
                l.OwnerCity, l.OwnerState, l.OwnerZip, l.FireInspectionTemplateID, l.LocationTypeID, l.SubscriptionMember, l.Email,
                l.Status, l.Description, l.GridNumber, l.Phone, l.RentalCompany, l.RentalNumber, l.RentalAddress, l.RentalPhone,
                l.RentalEmail, l.Pool, l.SignInstall };
        }

        private static object[] PrePlanValues(PrePlan pp)
        {
            return new object[] { pp.iLocationID, pp.dtLastUpdated, pp.iConstructionType, pp.iRoofType, pp.iWallType, pp.iFloorType,
                pp.iExtinguishmentSystemType, pp.iLength, pp.iWidth, pp.sKnoxBoxLocation, pp.sDescription, pp.sClosestHydrant1,
                pp.sClosestHydrant2, pp.iFireFlow100, pp.iFireFlow75, pp.iFireFlow50, pp.iFireFlow25, pp.sStandpipes, pp.sFDCs,
                pp.sSprinklerPercentCoverage, pp.sSprinklerShutoffLocation, pp.sFuseBoxLocation, pp.sAlarmCompany, pp.sAlarmPhone,
                pp.sAlarmPanelLocation, pp.sZones, pp.sPrimaryContactName, pp.sPrimaryContactPhone, pp.sPrimaryContactMobile,
                pp.sSecondaryContactName, pp.sSecondaryContactPhone, pp.sSecondaryContactMobile, pp.iPropertyStatus,
                pp.iStoriesAboveGround, pp.iStoriesBelowGround, pp.iOccupancyType, pp.sGasShutoffLocation, pp.sElectricShutoffLocation,
                pp.sWaterShutoffLocation, pp.sPropaneShutoffLocation, pp.bSolarPower, pp.sSpecialHazards, pp.sNotesComments,
                pp.sSPDescription, pp.sSPLocation, pp.sSPIsolationPoints };
        }

        /// <summary>
        /// INSERT INTO sTable (columns) VALUES (@p0, ...) with one value per column.
        /// </summary>
        private void InsertRow(string sTable, string[] sColumns, object[] values)
        {
            StringBuilder sSQL = new StringBuilder();
            sSQL.AppendFormat("INSERT INTO {0} ({1}) VALUES (", sTable, string.Join(", ", sColumns));
            for (int i = 0; i < sColumns.Length; i++)
            {
                sSQL.AppendFormat("{0}@p{1}", i > 0 ? ", " : "", i);
            }
            sSQL.Append(")");

            ExecuteParameterizedSQL(sSQL.ToString(), values);
        }

        /// <summary>
        /// UPDATE sTable SET column = @pN, ... WHERE sIDColumn = @p(last); the row's ID is the
        /// last value, so the placeholders stay in index order for OleDb.
        /// </summary>
        private void UpdateRow(string sTable, string[] sColumns, object[] values, string sIDColumn, int iID)
        {
            StringBuilder sSQL = new StringBuilder();
            sSQL.AppendFormat("UPDATE {0} SET ", sTable);
            for (int i = 0; i < sColumns.Length; i++)
            {
                sSQL.AppendFormat("{0}{1} = @p{2}", i > 0 ? ", " : "", sColumns[i], i);
            }
            sSQL.AppendFormat(" WHERE {0} = @p{1}", sIDColumn, sColumns.Length);

            object[] allValues = new object[values.Length + 1];
            values.CopyTo(allValues, 0);
            allValues[values.Length] = iID;
            ExecuteParameterizedSQL(sSQL.ToString(), allValues);
        }

        public bool InsertLocation(Location myLocation)
        {
            bool bRetVal = true;

            try
            {
                InsertRow("Locations", sLocationColumns, LocationValues(myLocation));
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool UpdateLocation(Location myLocation)
        {
            bool bRetVal = true;

            try
            {
                UpdateRow("Locations", sLocationColumns, LocationValues(myLocation), "LocationID", myLocation.ID);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool InsertPrePlan(PrePlan myPrePlan)
        {
            bool bRetVal = true;

            try
            {
                InsertRow("PrePlans", sPrePlanColumns, PrePlanValues(myPrePlan));
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool UpdatePrePlan(PrePlan myPrePlan)
        {
            bool bRetVal = true;

            try
            {
                UpdateRow("PrePlans", sPrePlanColumns, PrePlanValues(myPrePlan), "ID", myPrePlan.iID);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public void CheckConnection()
        {
            if (bIsMySQL)
            {
                if (m_MySQLconn.State != ConnectionState.Open)
                {
                    try
                    {
                        for (int iRetry = 1; m_MySQLconn.State != ConnectionState.Open && iRetry < 4; iRetry++)
                            m_MySQLconn.Open();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Could not open database, error: " + ex.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Runs sSQL with values bound to @p0, @p1, ... For OleDb, which binds "?" markers by
        /// position, each @pN becomes "?", from the highest index down so that @p1 does not
        /// rewrite the front of @p10; the markers must then appear in index order. A null value is
        /// sent as DBNull. Errors go to the caller.
        /// </summary>
        public void ExecuteParameterizedSQL(string sSQL, params object[] values)
        {
            CheckConnection();

            IDbCommand cmd;
            if (bIsSQLServer)
            {
                cmd = new SqlCommand(sSQL, m_dbSQLconn);
                cmd.CommandTimeout = 30;
            }
            else if (bIsMySQL)
            {
                cmd = new MySqlCommand(sSQL, m_MySQLconn);
                cmd.CommandTimeout = 600;
            }
            else
            {
                string sOleSQL = sSQL;
                for (int i = values.Length - 1; i >= 0; i--)
                {
                    sOleSQL = sOleSQL.Replace("@p" + i.ToString(), "?");
                }
                cmd = new OleDbCommand(sOleSQL, m_dbconn);
                cmd.CommandTimeout = 30;
            }

            using (cmd)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    IDbDataParameter param = cmd.CreateParameter();
                    param.ParameterName = "@p" + i.ToString();
                    param.Value = values[i] ?? DBNull.Value;
                    cmd.Parameters.Add(param);
                }
                cmd.ExecuteNonQuery();
            }
        }

        public void ExecuteSQL(string sSQL)
        {
            CheckConnection();

            if (bIsSQLServer)
            {
                using (SqlCommand cmd = new SqlCommand(sSQL, m_dbSQLconn))
                {
                    cmd.CommandTimeout = 30;
                    cmd.ExecuteNonQuery();
                }
            }
            else if (bIsMySQL)
            {
                using (MySqlCommand cmd = new MySqlCommand(sSQL, m_MySQLconn))
                {
                    cmd.CommandTimeout = 600;
                    cmd.ExecuteNonQuery();
                }
            }
            else
            {
                using (OleDbCommand cmd = new OleDbCommand(sSQL, m_dbconn))
                {
                    cmd.CommandTimeout = 30;
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
