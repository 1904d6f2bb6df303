/*
 * Reads and writes inventory, ladder and PPE types, apparatus, compartments, notification groups,
 * firefighters and audit rows on one of three backends: SQL Server, MySQL or OleDb, fixed by the
 * constructor used. Each reader builds a query, fills a new DataSet through the adapter matching
 * the backend flags, turns each row into an object appended to the caller's list, then disposes
 * the adapter and DataSet. Writes run through ExecuteSQL, for text built with EscapeString, or
 * ExecuteParameterSQL, which binds values. Public methods show errors in a message box and return
 * false or a sentinel; only ExecuteSQL lets exceptions escape.
 */
using FentaRen.AppSettings;
using FentaRen.PlugIns.PPE;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

namespace FentaRen.PlugIns.Inventory
{
    /// <summary>
    /// The backend is fixed at construction and never changes. Every method tests bIsSQLServer
    /// first, then bIsMySQL, and falls through to the OleDb connection when both flags are false,
    /// so the two flags must never both be true.
    /// </summary>
    class SQL
    {
        //Only 1 of these should be populated at a time:
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        /// <summary>
        /// Set only by the SqlConnection constructor. It selects SqlClient adapters and commands,
        /// the bracketed audit column and the yyyyMMdd audit date.
        /// </summary>
        private bool bIsSQLServer;
        /// <summary>
        /// Set only by the MySqlConnection constructor. It selects the MySQL classes, LIMIT instead
        /// of TOP, backslash doubling in EscapeString, the connection check in CheckConnection and
        /// the reconnect retry in ExecuteSQL.
        /// </summary>
        private bool bIsMySQL;
        /// <summary>
        /// Leaves both flags false, so this instance takes the OleDb branch in every method. No
        /// connection check is made, because CheckConnection only acts on MySQL.
        /// </summary>
        public SQL(OleDbConnection dbconn)
        {
            m_dbconn = dbconn;
        }

        /// <summary>
        /// Uses the connection as given. Adapters open and close a closed connection by themselves
        /// during Fill, but the commands in ExecuteSQL and ExecuteParameterSQL run on it in
        /// whatever state it is in.
        /// </summary>
        public SQL(SqlConnection dbSQLconn)
        {
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
        }

        public SQL(MySqlConnection mySQLconn)
        {
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            // Opens the MySQL connection at once. A failure here shows an error box from
            // CheckConnection and does not throw, so construction still succeeds with a closed
            // connection.
            CheckConnection();
        }

        /// <summary>
        /// Writes one Audit row stamped with today's date, the module name Inventory and the user
        /// ID. Item and description are escaped and placed inside quoted literals. ExecuteSQL
        /// rethrows its errors, and this catch turns any of them into a message box and a false
        /// return.
        /// </summary>
        public bool InsertAuditRecord(String sItem, String sDescription, int iUserID)
        {
            bool rtn = true;
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                // The column is bracketed as [TimeStamp] for SQL Server and Access, which treat
                // TimeStamp as a keyword. MySQL gets the bare name. Only the date is stored, never
                // the time of day. MySQL and Access receive ISO form, for example 2024-03-05.
                // SQL Server gets the unseparated form 20240305, which it reads the same under
                // any language setting.
                sbSQL.AppendFormat("INSERT INTO Audit ({0}, Item, Description, FSSModule, UserID) VALUES ('{1}', '{2}', '{3}', '{4}', {5})",
                                    (bIsMySQL ? "TimeStamp" : "[TimeStamp]"),
                                    (bIsSQLServer ? DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) : DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
                                    EscapeString(sItem),
                                    EscapeString(sDescription),
                                    "Inventory",
                                    iUserID);
                // Any exception from here, including a failed MySQL retry, lands in the catch
                // below.
                ExecuteSQL(sbSQL.ToString());
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                rtn = false;
            }

            return rtn;
        }

        /// <summary>
        /// Appends to the caller's list and never clears it, so calling twice with the same list
        /// repeats every entry. Returns true on success, and false after a message box if the query
        /// or a conversion fails. A null list throws on the first Add, which the catch also reports
        /// as false.
        /// </summary>
        public bool GetPPETypes(ref List<string> listPPETypes)
        {
            bool rtn = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                // DISTINCT with ORDER BY returns each type once, sorted by the database.
                sbSQL.AppendFormat("SELECT DISTINCT PPEType FROM PPE ORDER BY PPEType");
                DataSet data = new DataSet("PPE");
                // Only the adapter for the current backend is created. The other two stay null,
                // and the disposal after the loop chooses the same adapter by the same flags.
                SqlDataAdapter sqldata = null;
                OleDbDataAdapter dbdata = null;
                MySqlDataAdapter mydata = null;
                if (bIsSQLServer)
                {
                    sqldata = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqldata.Fill(data, "PPE");
                }
                else if (bIsMySQL)
                {
                    mydata = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mydata.Fill(data, "PPE");
                }
                else
                {
                    dbdata = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    dbdata.Fill(data, "PPE");
                }

                // The DataSet was created empty just above, so Tables[0] is the single table Fill
                // produced.
                foreach (DataRow row in data.Tables[0].Rows)
                {
                    // A NULL PPEType becomes an empty string through ToString, so the Length test
                    // drops NULL rows as well as empty ones. The six fixed names are also skipped:
                    // rows Coat, Radio, empty and Helmet add only Radio.
                    String sPPEType = row["PPEType"].ToString();
                    if (sPPEType.Length > 0 &&
                        sPPEType != "Footwear" &&
                        sPPEType != "Coat" &&
                        sPPEType != "Gloves" &&
                        sPPEType != "Helmet" &&
                        sPPEType != "Hood" &&
                        sPPEType != "Pants")
                    {
                        listPPETypes.Add(row["PPEType"].ToString());
                    }
                }

                if (bIsSQLServer) { sqldata.Dispose(); }
                else if (bIsMySQL) { mydata.Dispose(); }
                else { dbdata.Dispose(); }
                data.Dispose();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                rtn = false;
            }

            return rtn;
        }

        /// <summary>
        /// Returns the ID of the row whose LadderType equals the given text. The result is -1 when
        /// no row matches, and also after a failed query has shown its message box. If several rows
        /// match, the loop keeps the ID of the last one returned.
        /// </summary>
        public int GetLadderTypeID(String sLadderType)
        {
            int rtn = -1;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                // The name goes inside a quoted literal, so it is escaped first: Type'A becomes
                // Type''A. A null name throws inside EscapeString, and the catch returns -1.
                sbSQL.AppendFormat("SELECT ID FROM LadderTypes WHERE LadderType = '{0}'", EscapeString(sLadderType));
                DataSet data = new DataSet("LadderTypes");
                SqlDataAdapter sqldata = null;
                OleDbDataAdapter dbdata = null;
                MySqlDataAdapter mydata = null;
                if (bIsSQLServer)
                {
                    sqldata = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqldata.Fill(data, "LadderTypes");
                }
                else if (bIsMySQL)
                {
                    mydata = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mydata.Fill(data, "LadderTypes");
                }
                else
                {
                    dbdata = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    dbdata.Fill(data, "LadderTypes");
                }

                foreach (DataRow row in data.Tables[0].Rows)
                {
                    // A NULL ID would throw here and end in the catch, which leaves rtn at -1 or
                    // at an ID taken from an earlier row.
                    rtn = Convert.ToInt32(row["ID"]);
                }

                if (bIsSQLServer) { sqldata.Dispose(); }
                else if (bIsMySQL) { mydata.Dispose(); }
                else { dbdata.Dispose(); }
                data.Dispose();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            return rtn;
        }

        /// <summary>
        /// Appends every distinct LadderType, in the order the database sorts them, to the caller's
        /// list without clearing it. Unlike GetPPETypes nothing is filtered, so a NULL type is
        /// added as an empty string.
        /// </summary>
        public bool GetLadderTypes(ref List<string> listLadderTypes)
        {
            bool rtn = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendFormat("SELECT DISTINCT LadderType FROM LadderTypes ORDER BY LadderType");
                DataSet data = new DataSet("Ladders");
                SqlDataAdapter sqldata = null;
                OleDbDataAdapter dbdata = null;
                MySqlDataAdapter mydata = null;
                if (bIsSQLServer)
                {
                    sqldata = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqldata.Fill(data, "Ladders");
                }
                else if (bIsMySQL)
                {
                    mydata = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mydata.Fill(data, "Ladders");
                }
                else
                {
                    dbdata = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    dbdata.Fill(data, "Ladders");
                }

                foreach (DataRow row in data.Tables[0].Rows)
                {
                    // ToString turns a NULL value into an empty string, so this line does not
                    // throw on NULL.
                    listLadderTypes.Add(row["LadderType"].ToString());
                }

                if (bIsSQLServer) { sqldata.Dispose(); }
                else if (bIsMySQL) { mydata.Dispose(); }
                else { dbdata.Dispose(); }
                data.Dispose();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                rtn = false;
            }

            return rtn;
        }

        /// <summary>
        /// Appends every Inventory row as an InventoryItem. Nullable columns become sentinels: Cost
        /// 0, PurchaseDate DateTime.MinValue, AlertThreshold and NotificationGroupID -1.
        /// InventoryValues turns these same sentinels back into NULL, so loading an item and saving
        /// it again leaves NULL columns as NULL.
        /// </summary>
        public bool GetInventory(ref List<InventoryItem> listInventory)
        {
            bool rtn = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                // SELECT * means every column read by name below must exist in the table, or the
                // indexer throws and the whole load returns false.
                sbSQL.AppendFormat("SELECT * FROM Inventory ORDER BY Location, Item, Code, SerialNumber, ItemSize, Description");
                DataSet data = new DataSet("Inventory");
                SqlDataAdapter sqldata = null;
                OleDbDataAdapter dbdata = null;
                MySqlDataAdapter mydata = null;
                if (bIsSQLServer)
                {
                    sqldata = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqldata.Fill(data, "Inventory");
                }
                else if (bIsMySQL)
                {
                    mydata = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mydata.Fill(data, "Inventory");
                }
                else
                {
                    dbdata = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    dbdata.Fill(data, "Inventory");
                }

                foreach (DataRow row in data.Tables[0].Rows)
                {
                    Double dCost = 0;
                    if (!row["Cost"].Equals(DBNull.Value))
                    {
                        dCost = Convert.ToDouble(row["Cost"]);
                    }

                    DateTime dtPurchased = DateTime.MinValue;
                    if (!row["PurchaseDate"].Equals(DBNull.Value))
                    {
                        dtPurchased = Convert.ToDateTime(row["PurchaseDate"]);
                    }

                    // -1 stands for no threshold, the same value InventoryValues stores back as
                    // NULL.
                    int iAlertThreshold = -1;
                    if (!row["AlertThreshold"].Equals(DBNull.Value))
                    {
                        iAlertThreshold = Convert.ToInt32(row["AlertThreshold"]);
                    }

                    int iNotificationGroupID = -1;
                    if (!row["NotificationGroupID"].Equals(DBNull.Value))
                    {
                        iNotificationGroupID = Convert.ToInt32(row["NotificationGroupID"]);
                    }

                    // ID and Quantity are converted with no NULL check, so a NULL in either
                    // throws. The load then returns false, and the items added before that row
                    // stay in the caller's list.
                    InventoryItem iItem = new InventoryItem(Convert.ToInt32(row["ID"]),
                                                            row["Item"].ToString(),
                                                            row["Code"].ToString(),
                                                            row["SerialNumber"].ToString(),
                                                            row["ItemSize"].ToString(),
                                                            Convert.ToInt32(row["Quantity"]),
                                                            row["Location"].ToString(),
                                                            row["Description"].ToString(),
                                                            dCost,
                                                            dtPurchased,
                                                            iAlertThreshold,
                                                            iNotificationGroupID);

                    listInventory.Add(iItem);
                }

                if (bIsSQLServer) { sqldata.Dispose(); }
                else if (bIsMySQL) { mydata.Dispose(); }
                else { dbdata.Dispose(); }
                data.Dispose();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                rtn = false;
            }

            return rtn;
        }

        /// <summary>
        /// Appends each NotificationGroup row, sorted by name, as an object made of its ID, name
        /// and email text. A NULL EmailText or name becomes an empty string, while a NULL ID throws
        /// and the method returns false.
        /// </summary>
        public bool GetNotificationGroups(ref List<NotificationGroup> listNotificationGroups)
        {
            bool rtn = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append("SELECT * FROM NotificationGroup ORDER BY NotificationGroupName");
                DataSet data = new DataSet("CallHistory");
                SqlDataAdapter sqldata = null;
                OleDbDataAdapter dbdata = null;
                MySqlDataAdapter mydata = null;
                if (bIsSQLServer)
                {
                    sqldata = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    // The table name passed to Fill only labels the table inside the DataSet. The
                    // loop reads Tables[0] whatever the DataSet or table is called.
                    sqldata.Fill(data, "NotificationGroup");
                }
                else if (bIsMySQL)
                {
                    mydata = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mydata.Fill(data, "NotificationGroup");
                }
                else
                {
                    dbdata = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    dbdata.Fill(data, "NotificationGroup");
                }

                foreach (DataRow row in data.Tables[0].Rows)
                {
                    NotificationGroup sNotificationGroup = new NotificationGroup(Convert.ToInt32(row["ID"]),
                                                                                 row["NotificationGroupName"].ToString(),
                                                                                 row["EmailText"].ToString());
                    listNotificationGroups.Add(sNotificationGroup);
                }

                if (bIsSQLServer) { sqldata.Dispose(); }
                else if (bIsMySQL) { mydata.Dispose(); }
                else { dbdata.Dispose(); }
                data.Dispose();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                rtn = false;
            }

            return rtn;
        }

        /// <summary>
        /// Proposes the next EquipmentID for one firefighter. It reads that firefighter's newest
        /// PersonalInventory row, the one with the highest ID, and adds 1 to its EquipmentID. If
        /// the newest row holds 7 the result is 8. With no rows, or after a failed query has shown
        /// its message box, the result is 1, because rtn starts at 0. The newest row decides, not
        /// the largest EquipmentID.
        /// </summary>
        public int GetNextEquipmentID(int iFFID)
        {
            int rtn = 0;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                // MySQL has no TOP, so it uses LIMIT 1. SQL Server and the OleDb branch both
                // accept TOP 1. The ID is an int, so formatting it straight into the text needs no
                // quoting.
                if (bIsMySQL)
                {
                    sbSQL.AppendFormat("SELECT EquipmentID FROM PersonalInventory WHERE FirefighterID = {0} ORDER BY ID DESC LIMIT 1", iFFID);
                }
                else
                {
                    sbSQL.AppendFormat("SELECT TOP 1 EquipmentID FROM PersonalInventory WHERE FirefighterID = {0} ORDER BY ID DESC", iFFID);
                }
                DataSet data = new DataSet("PersonalInventory");
                SqlDataAdapter sqldata = null;
                OleDbDataAdapter dbdata = null;
                MySqlDataAdapter mydata = null;
                if (bIsSQLServer)
                {
                    sqldata = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqldata.Fill(data, "PersonalInventory");
                }
                else if (bIsMySQL)
                {
                    mydata = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mydata.Fill(data, "PersonalInventory");
                }
                else
                {
                    dbdata = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    dbdata.Fill(data, "PersonalInventory");
                }

                foreach (DataRow row in data.Tables[0].Rows)
                {
                    // At most one row is returned. A NULL EquipmentID throws here and leaves rtn
                    // at 0.
                    rtn = Convert.ToInt32(row["EquipmentID"]);
                }

                if (bIsSQLServer) { sqldata.Dispose(); }
                else if (bIsMySQL) { mydata.Dispose(); }
                else { dbdata.Dispose(); }
                data.Dispose();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // The 1 is added on every path, including the error path.
            return rtn + 1;
        }

        /// <summary>
        /// Appends every Apparatus row, sorted by station and then by name. NULL dates become
        /// DateTime.MinValue, NULL station, replacement year and use become -1, and NULL flags
        /// become false. A NULL Apparatus_id throws. This catch returns false directly, so rtn
        /// itself is never changed.
        /// </summary>
        public bool GetApparatusData(ref List<Apparatus> listApparatus)
        {
            bool rtn = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append("SELECT * FROM Apparatus ORDER BY StationAssignment, Apparatus_Name");
                DataSet data = new DataSet("Apparatus");
                SqlDataAdapter sqldata = null;
                OleDbDataAdapter dbdata = null;
                MySqlDataAdapter mydata = null;
                if (bIsSQLServer)
                {
                    sqldata = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqldata.Fill(data, "Apparatus");
                }
                else if (bIsMySQL)
                {
                    mydata = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mydata.Fill(data, "Apparatus");
                }
                else
                {
                    dbdata = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    dbdata.Fill(data, "Apparatus");
                }

                foreach (DataRow row in data.Tables[0].Rows)
                {
                    DateTime dtInService = DateTime.MinValue;
                    if (!row["InService"].Equals(DBNull.Value))
                    {
                        dtInService = Convert.ToDateTime(row["InService"]);
                    }

                    int iStationAssignment = -1;
                    if (!row["StationAssignment"].Equals(DBNull.Value))
                    {
                        iStationAssignment = Convert.ToInt32(row["StationAssignment"]);
                    }

                    int iReplacementYear = -1;
                    if (!row["ReplacementYear"].Equals(DBNull.Value))
                    {
                        iReplacementYear = Convert.ToInt32(row["ReplacementYear"]);
                    }

                    // Each check flag is read the same way: NULL becomes false, and any other
                    // value goes through Convert.ToBoolean.
                    Boolean bIsTruckCheck = false;
                    if (!row["IsTruckCheck"].Equals(DBNull.Value))
                    {
                        bIsTruckCheck = Convert.ToBoolean(row["IsTruckCheck"]);
                    }

                    Boolean bFuelLevel = false;
                    if (!row["FuelLevel"].Equals(DBNull.Value))
                    {
                        bFuelLevel = Convert.ToBoolean(row["FuelLevel"]);
                    }

                    Boolean bMileage = false;
                    if (!row["Mileage"].Equals(DBNull.Value))
                    {
                        bMileage = Convert.ToBoolean(row["Mileage"]);
                    }

                    Boolean bPumpHours = false;
                    if (!row["PumpHours"].Equals(DBNull.Value))
                    {
                        bPumpHours = Convert.ToBoolean(row["PumpHours"]);
                    }

                    Boolean bEngineHours = false;
                    if (!row["EngineHours"].Equals(DBNull.Value))
                    {
                        bEngineHours = Convert.ToBoolean(row["EngineHours"]);
                    }

                    Boolean bServiceDue = false;
                    if (!row["ServiceDue"].Equals(DBNull.Value))
                    {
                        bServiceDue = Convert.ToBoolean(row["ServiceDue"]);
                    }

                    Boolean bO2Level = false;
                    if (!row["O2Level"].Equals(DBNull.Value))
                    {
                        bO2Level = Convert.ToBoolean(row["O2Level"]);
                    }

                    int iApparatusUse = -1;
                    if (!row["ApparatusUse"].Equals(DBNull.Value))
                    {
                        iApparatusUse = Convert.ToInt32(row["ApparatusUse"]);
                    }

                    Boolean bDoesNotGoOnCalls = false;
                    if (!row["DoesNotGoOnCalls"].Equals(DBNull.Value))
                    {
                        bDoesNotGoOnCalls = Convert.ToBoolean(row["DoesNotGoOnCalls"]);
                    }

                    Boolean bOutOfService = false;
                    if (!row["OutOfService"].Equals(DBNull.Value))
                    {
                        bOutOfService = Convert.ToBoolean(row["OutOfService"]);
                    }

                    // The Apparatus constructor takes its arguments by position. The flags come in
                    // table order from IsTruckCheck through O2Level, then the remaining fields, so
                    // a new column must be placed at its matching position.
                    Apparatus a = new Apparatus(Convert.ToInt32(row["Apparatus_id"]),
                                                row["Apparatus_Name"].ToString(),
                                                row["Description"].ToString(),
                                                bIsTruckCheck,
                                                bFuelLevel,
                                                bMileage,
                                                bPumpHours,
                                                bEngineHours,
                                                bServiceDue,
                                                bO2Level,
                                                dtInService,
                                                row["ApparatusCheckTitle"].ToString(),
                                                row["NFIRSID"].ToString(),
                                                iStationAssignment,
                                                iReplacementYear,
                                                iApparatusUse,
                                                bDoesNotGoOnCalls,
                                                bOutOfService);

                    // ApparatusYear is not a constructor argument. It is set only when the column
                    // is non-NULL, and otherwise keeps whatever default Apparatus gives it.
                    if (!row["ApparatusYear"].Equals(DBNull.Value))
                    {
                        a.iApparatusYear = Convert.ToInt32(row["ApparatusYear"]);
                    }

                    // The remaining text columns use ToString, so NULL becomes an empty string.
                    // Each of these columns must exist in the table, or the load stops with false.
                    a.sApparatusGearRatio = row["ApparatusGearRatio"].ToString();
                    a.sApparatusManufacturer = row["ApparatusManufacturer"].ToString();
                    a.sApparatusModel = row["ApparatusModel"].ToString();
                    a.sApparatusNFIRSType = row["ApparatusNFIRSType"].ToString();
                    a.sApparatusSerial = row["ApparatusSerial"].ToString();
                    a.sApparatusVIN = row["ApparatusVIN"].ToString();
                    a.sChassisManufacturer = row["ChassisManufacturer"].ToString();
                    a.sChassisModel = row["ChassisModel"].ToString();
                    a.sChassisSerial = row["ChassisSerial"].ToString();
                    a.sEngineManufacturer = row["EngineManufacturer"].ToString();
                    a.sEngineModel = row["EngineModel"].ToString();
                    a.sEngineSerial = row["EngineSerial"].ToString();
                    a.sPumpManufacturer = row["PumpManufacturer"].ToString();
                    a.sPumpModel = row["PumpModel"].ToString();
                    a.sPumpSerial = row["PumpSerial"].ToString();
                    a.sPumpType = row["PumpType"].ToString();

                    listApparatus.Add(a);
                }

                if (bIsSQLServer) { sqldata.Dispose(); }
                else if (bIsMySQL) { mydata.Dispose(); }
                else { dbdata.Dispose(); }
                data.Dispose();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return false;
            }

            return rtn;
        }

        /// <summary>
        /// Appends the compartments of one apparatus, sorted by compartment name. An apparatus with
        /// no compartments leaves the list unchanged and still returns true.
        /// </summary>
        public bool GetCompartmentData(ref List<Compartment> listCompartments, int iApparatusID)
        {
            bool rtn = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                // The apparatus ID is an int, so it is formatted straight into the text without
                // quotes or escaping.
                sbSQL.AppendFormat("SELECT * FROM Apparatus_Compartments WHERE Apparatus_id = {0} ORDER BY Apparatus_Compartments_Name", iApparatusID);
                DataSet data = new DataSet("Compartments");
                SqlDataAdapter sqldata = null;
                OleDbDataAdapter dbdata = null;
                MySqlDataAdapter mydata = null;
                if (bIsSQLServer)
                {
                    sqldata = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqldata.Fill(data, "Compartments");
                }
                else if (bIsMySQL)
                {
                    mydata = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mydata.Fill(data, "Compartments");
                }
                else
                {
                    dbdata = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    dbdata.Fill(data, "Compartments");
                }

                foreach (DataRow row in data.Tables[0].Rows)
                {

                    Compartment c = new Compartment(Convert.ToInt32(row["Apparatus_Compartments_id"]),
                                                    Convert.ToInt32(row["Apparatus_id"]),
                                                    row["Apparatus_Compartments_Name"].ToString());

                    listCompartments.Add(c);
                }

                if (bIsSQLServer) { sqldata.Dispose(); }
                else if (bIsMySQL) { mydata.Dispose(); }
                else { dbdata.Dispose(); }
                data.Dispose();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                rtn = false;
            }

            return rtn;
        }

        /// <summary>
        /// Deletes by primary key. An ID that matches nothing affects no rows and still returns
        /// true, because the row count from ExecuteNonQuery is not checked.
        /// </summary>
        public bool DeleteInventoryRow(int iInventoryID)
        {
            bool rtn = true;

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendFormat("DELETE FROM Inventory WHERE ID = {0}", iInventoryID);
                ExecuteSQL(sbSQL.ToString());
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                rtn = false;
            }

            return rtn;
        }
        /// <summary>
        /// Adds one inventory row. A cost of 0, a DateTime.MinValue purchase date and -1 for the
        /// alert threshold or notification group are stored as NULL, the values GetInventory reads
        /// back as "not set".
        /// </summary>
        public bool InsertInventoryItem(InventoryItem myII)
        {
            // Placeholders @p0 to @p10 follow the order of InventoryValues. ID is not in the
            // column list, so the database supplies it.
            return ExecuteParameterSQL("INSERT INTO Inventory (Item, Code, SerialNumber, ItemSize, Quantity, Location, Description, Cost, PurchaseDate, AlertThreshold, NotificationGroupID) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)", InventoryValues(myII));
        }

        /// <summary>
        /// Writes every column of the row whose ID is myII.ID, using the same NULL mapping as the
        /// insert. An ID that matches no row changes nothing and still returns true.
        /// </summary>
        public bool UpdateInventoryItem(InventoryItem myII)
        {
            // The eleven insert values are copied into a list so the ID can be added as @p11. The
            // OleDb branch binds by position, so the ID must stay last, matching the WHERE clause
            // at the end of the statement.
            List<object> values = new List<object>(InventoryValues(myII));
            values.Add(myII.ID);
            return ExecuteParameterSQL("UPDATE Inventory SET Item = @p0, Code = @p1, SerialNumber = @p2, ItemSize = @p3, Quantity = @p4, Location = @p5, Description = @p6, " +
                "Cost = @p7, PurchaseDate = @p8, AlertThreshold = @p9, NotificationGroupID = @p10 WHERE ID = @p11", values.ToArray());
        }

        /// <summary>
        /// Builds the eleven column values in placeholder order. The sentinels 0, DateTime.MinValue
        /// and -1 become DBNull so those columns are stored as NULL. A real cost of 0 is therefore
        /// stored as NULL and reads back as 0 through GetInventory. The (object) casts give each
        /// conditional one type that covers both DBNull and the number or date.
        /// </summary>
        private object[] InventoryValues(InventoryItem myII)
        {
            return new object[] { myII.Item, myII.Code, myII.SerialNumber, myII.Size, myII.Quantity, myII.Location, myII.Description,
                myII.Cost == 0 ? (object)DBNull.Value : myII.Cost,
                myII.PurchaseDate == DateTime.MinValue ? (object)DBNull.Value : myII.PurchaseDate,
                myII.AlertThreshold == -1 ? (object)DBNull.Value : myII.AlertThreshold,
                myII.NotificationGroupID == -1 ? (object)DBNull.Value : myII.NotificationGroupID };
        }

        /// <summary>
        /// Runs a statement with its values as parameters @p0, @p1, ... (positional ? for OleDb).
        /// Shows the error and returns false if it fails.
        /// </summary>
        private bool ExecuteParameterSQL(string sSQL, params object[] values)
        {
            bool bSuccess = true;

            try
            {
                // Reopens a dropped MySQL connection before the command is built. For the other
                // backends this call does nothing.
                CheckConnection();
                if (bIsSQLServer)
                {
                    using (SqlCommand sqlcmd = new SqlCommand(sSQL, m_dbSQLconn))
                    {
                        sqlcmd.CommandType = CommandType.Text;
                        // Commands on SQL Server and OleDb wait 30 seconds, while MySQL commands
                        // wait 600.
                        sqlcmd.CommandTimeout = 30;
                        // A null value is replaced by DBNull.Value, because ADO.NET treats a
                        // parameter whose Value is null as not supplied rather than as SQL NULL.
                        for (int i = 0; i < values.Length; i++)
                            sqlcmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                        sqlcmd.ExecuteNonQuery();
                    }
                }
                else if (bIsMySQL)
                {
                    using (MySqlCommand mySQLcmd = new MySqlCommand(sSQL, m_MySQLconn))
                    {
                        mySQLcmd.CommandTimeout = 600;
                        for (int i = 0; i < values.Length; i++)
                            mySQLcmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                        mySQLcmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // OleDb binds only positional ? markers, so every @pN is rewritten to ? and
                    // the values bind in list order. The statement must therefore use each @pN
                    // once and in ascending order. \d+ matches @p10 whole, so it becomes a single
                    // ?, not @p1 followed by 0.
                    using (OleDbCommand oledbCmd = new OleDbCommand(System.Text.RegularExpressions.Regex.Replace(sSQL, @"@p\d+", "?"), m_dbconn))
                    {
                        oledbCmd.CommandType = CommandType.Text;
                        oledbCmd.CommandTimeout = 30;
                        // The @pN names are kept for readability only. OleDb matches these
                        // parameters by their position, not by name.
                        for (int i = 0; i < values.Length; i++)
                            oledbCmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                        oledbCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Appends firefighters with their rank name and password. The LEFT JOIN keeps people who
        /// have no password row, and their password becomes an empty string. The INNER JOIN drops
        /// anyone whose FFRankID matches no rank. When bIncludeMI, bIncludeStationAssignment or
        /// bIncludeSuffix is false, that column is never read, so a table without it loads without
        /// error.
        /// </summary>
        public bool GetFirefighters(ref List<Firefighter> listFFs, Boolean bIncludeInactive, Int32 iPersonnelOrderBy, bool bIncludeMI, bool bIncludeStationAssignment = true, bool bIncludeSuffix = true)
        {
            Boolean bRtn = true;
            StringBuilder sbSQL = new StringBuilder();
            OleDbDataAdapter dbdata = null;
            SqlDataAdapter sqldata = null;
            MySqlDataAdapter mydata = null;
            DataSet data = null;

            try
            {
                string sIsActive = string.Empty;
                // SQL Server and MySQL compare IsActive with 1, while the OleDb branch compares it
                // with the YES keyword. The filter is left out entirely when bIncludeInactive is
                // true.
                if (bIsSQLServer || bIsMySQL)
                {
                    sIsActive = " WHERE IsActive = 1 ";
                }
                else
                {
                    sIsActive = " WHERE IsActive = YES ";
                }
                // The first join is wrapped in parentheses because Access SQL on the OleDb branch
                // needs them when a query has more than one join, and the other servers also
                // accept them. Ranks.ID is aliased to RankID so it stays apart from the
                // Firefighters columns.
                sbSQL.AppendFormat("SELECT Firefighters.*, Ranks.RankName, Ranks.ID AS RankID, Passwords.Password FROM (Firefighters INNER JOIN Ranks ON Firefighters.FFRankID = Ranks.ID) LEFT JOIN Passwords ON Firefighters.FirefighterID = Passwords.FirefighterID {0}", bIncludeInactive ? "" : sIsActive);
                // An iPersonnelOrderBy of 0 sorts by last name and then first name. Any other
                // value, for example 1 or -1, sorts by FFID.
                sbSQL.AppendFormat("{0}", iPersonnelOrderBy == 0 ? " ORDER BY LastName, FirstName" : " ORDER BY FFID");

                data = new DataSet("Firefighters");
                if (bIsSQLServer)
                {
                    sqldata = new SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    sqldata.Fill(data, "Firefighters");
                }
                else if (bIsMySQL)
                {
                    mydata = new MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    mydata.Fill(data, "Firefighters");
                }
                else
                {
                    dbdata = new OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    dbdata.Fill(data, "Firefighters");
                }
                foreach (DataRow row in data.Tables[0].Rows)
                {
                    DateTime dtDOB = DateTime.MinValue;
                    DateTime dtInService = DateTime.MinValue;
                    DateTime dtDLExpDate = DateTime.MinValue;
                    DateTime dtOutOfServiceDate = DateTime.MinValue;

                    // These required columns are read without NULL checks. A NULL FireFighterID,
                    // RankID or IsActive throws and ends the load with false. The text fields only
                    // lose surrounding spaces, and a NULL among them becomes an empty string.
                    Int32 iFireFighterID = Convert.ToInt32(row["FireFighterID"]);
                    String sFFID = row["FFID"].ToString().Trim();
                    String sFirstName = row["FirstName"].ToString().Trim();
                    String sLastName = row["LastName"].ToString().Trim();
                    String sMI = string.Empty;
                    if (bIncludeMI)
                    {
                        sMI = row["MI"].ToString().Trim();
                    }
                    Int32 iRankID = Convert.ToInt32(row["RankID"]);
                    String sRankName = row["RankName"].ToString().Trim();
                    String sEmail = row["FFEmail"].ToString().Trim();
                    Boolean bIsActive = System.Convert.ToBoolean(row["IsActive"]);
                    String sPassword = row["Password"].ToString().Trim();
                    String sAddress = row["Address"].ToString().Trim();
                    String sCity = row["City"].ToString().Trim();
                    String sState = row["State"].ToString().Trim();
                    String sZip = row["Zip"].ToString().Trim();
                    String sHiredFrom = string.Empty;
                    if (!row["DOB"].Equals(System.DBNull.Value))
                    {
                        dtDOB = Convert.ToDateTime(row["DOB"]);
                    }
                    if (!row["InService"].Equals(System.DBNull.Value))
                    {
                        dtInService = Convert.ToDateTime(row["InService"]);
                    }
                    if (!row["DLExpDate"].Equals(System.DBNull.Value))
                    {
                        dtDLExpDate = Convert.ToDateTime(row["DLExpDate"]);
                    }
                    if (!row["InActiveDate"].Equals(System.DBNull.Value))
                    {
                        dtOutOfServiceDate = Convert.ToDateTime(row["InActiveDate"]);
                    }
                    String sPhone1 = row["Phone1"].ToString().Trim();
                    String sPhone2 = row["Phone2"].ToString().Trim();
                    Int32 iStationAssignment = -1;
                    if (bIncludeStationAssignment && !row["StationAssignment"].Equals(System.DBNull.Value))
                    {
                        iStationAssignment = Convert.ToInt32(row["StationAssignment"]);
                    }
                    String sSuffix = string.Empty;
                    if (bIncludeSuffix && !row["Suffix"].Equals(System.DBNull.Value))
                    {
                        sSuffix = row["Suffix"].ToString();
                    }
                    // From here on, each optional column is read inside its own try with an empty
                    // catch. A missing column or a failed conversion leaves that field at its
                    // starting value (0, -1 or empty) and the load goes on. A table without
                    // RateType, for example, still loads, with iRateType left at 0.
                    Double dHourlyRate = 0;
                    try
                    {
                        if (!row["HourlyRate"].Equals(System.DBNull.Value))
                        {
                            dHourlyRate = Convert.ToDouble(row["HourlyRate"]);
                        }
                    }
                    catch (Exception) { }
                    String sDLNumber = string.Empty;
                    try
                    {
                        if (!row["DLNumber"].Equals(System.DBNull.Value))
                        {
                            sDLNumber = row["DLNumber"].ToString();
                        }
                    }
                    catch (Exception) { }
                    String sFEMAStudentID = string.Empty;
                    try
                    {
                        if (!row["FEMAStudentID"].Equals(System.DBNull.Value))
                        {
                            sFEMAStudentID = row["FEMAStudentID"].ToString();
                        }
                    }
                    catch (Exception) { }
                    Int32 iFFTag = -1;
                    try
                    {
                        if (!row["FFTag"].Equals(System.DBNull.Value))
                        {
                            iFFTag = Convert.ToInt32(row["FFTag"]);
                        }
                    }
                    catch (Exception) { }
                    Int32 iRateType = 0;
                    try
                    {
                        if (!row["RateType"].Equals(System.DBNull.Value))
                        {
                            iRateType = Convert.ToInt32(row["RateType"]);
                        }
                    }
                    catch (Exception) { }
                    Double dTrainingHourlyRate = 0;
                    try
                    {
                        if (!row["TrainingHourlyRate"].Equals(System.DBNull.Value))
                        {
                            dTrainingHourlyRate = Convert.ToDouble(row["TrainingHourlyRate"]);
                        }
                    }
                    catch (Exception) { }
                    Int32 iTrainingRateType = 0;
                    try
                    {
                        if (!row["TrainingRateType"].Equals(System.DBNull.Value))
                        {
                            iTrainingRateType = Convert.ToInt32(row["TrainingRateType"]);
                        }
                    }
                    catch (Exception) { }
                    String sAddress2 = string.Empty;
                    try
                    {
                        if (!row["Address2"].Equals(System.DBNull.Value))
                        {
                            sAddress2 = row["Address2"].ToString();
                        }
                    }
                    catch (Exception) { }
                    Int32 iMaritalStatus = -1;
                    try
                    {
                        if (!row["MaritalStatus"].Equals(System.DBNull.Value))
                        {
                            iMaritalStatus = Convert.ToInt32(row["MaritalStatus"]);
                        }
                    }
                    catch (Exception) { }
                    String sPager = string.Empty;
                    try
                    {
                        if (!row["Pager"].Equals(System.DBNull.Value))
                        {
                            sPager = row["Pager"].ToString();
                        }
                    }
                    catch (Exception) { }
                    Int32 iCallRateRound = -1;
                    try
                    {
                        if (!row["CallRateRound"].Equals(System.DBNull.Value))
                        {
                            iCallRateRound = Convert.ToInt32(row["CallRateRound"]);
                        }
                    }
                    catch (Exception) { }
                    Int32 iTrainingRateRound = -1;
                    try
                    {
                        if (!row["TrainingRateRound"].Equals(System.DBNull.Value))
                        {
                            iTrainingRateRound = Convert.ToInt32(row["TrainingRateRound"]);
                        }
                    }
                    catch (Exception) { }
                    String sEmail2 = string.Empty;
                    try
                    {
                        if (!row["Email2"].Equals(System.DBNull.Value))
                        {
                            sEmail2 = row["Email2"].ToString();
                        }
                    }
                    catch (Exception) { }
                    // The remote access ID comes from the RadioID column.
                    String sRemoteAccessID = string.Empty;
                    try
                    {
                        if (!row["RadioID"].Equals(System.DBNull.Value))
                        {
                            sRemoteAccessID = row["RadioID"].ToString();
                        }
                    }
                    catch (Exception) { }
                    // The email carrier comes from the Carrier column.
                    String sEmailCarrier = string.Empty;
                    try
                    {
                        if (!row["Carrier"].Equals(System.DBNull.Value))
                        {
                            sEmailCarrier = row["Carrier"].ToString();
                        }
                    }
                    catch (Exception) { }

                    // Firefighter takes its many values by position, and several neighbours share
                    // a type, such as the strings and the Int32 values. Swapping two of them would
                    // still compile, so the order here must match the constructor's parameter
                    // order.
                    Firefighter ff = new Firefighter(iFireFighterID, sFFID, sRemoteAccessID, sFirstName, sLastName, sMI, sEmail, sEmail2, iRankID, sRankName,
                        bIsActive, sPassword, sAddress, sCity, sState, sZip, sHiredFrom, dtDOB, dtInService, sPhone1, sPhone2, iStationAssignment, sSuffix,
                        dHourlyRate, sDLNumber, sFEMAStudentID, dtDLExpDate, iFFTag, iRateType, dTrainingHourlyRate, iTrainingRateType, sAddress2, iMaritalStatus,
                        sPager, iCallRateRound, iTrainingRateRound, dtOutOfServiceDate, sEmailCarrier);

                    listFFs.Add(ff);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                bRtn = false;
            }
            finally
            {
                // This finally block runs after success and after a caught error, and disposes the
                // adapter chosen by the same flags used for Fill.
                if (bIsSQLServer)
                {
                    sqldata.Dispose();
                }
                else if (bIsMySQL)
                {
                    mydata.Dispose();
                }
                else
                {
                    dbdata.Dispose();
                }
                data.Dispose();
            }

            return bRtn;
        }

        /// <summary>
        /// Only acts for MySQL. If the connection is not open, it calls Open up to three times (i =
        /// 1, 2, 3), stopping as soon as State reads Open. Open throws when it fails, so the first
        /// failure leaves the loop and shows an error box. The method itself never throws, and
        /// callers carry on with the connection closed.
        /// </summary>
        public void CheckConnection()
        {
            if (bIsMySQL)
            {
                if (m_MySQLconn.State != ConnectionState.Open)
                {
                    try
                    {
                        for (int i = 1; (m_MySQLconn.State != ConnectionState.Open && i < 4); i++)
                        {
                            m_MySQLconn.Open();
                        }
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Could not open database, error: " + exc.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Runs the given text as a non-query, so any values in it must already be escaped. Unlike
        /// the other methods it shows nothing and lets every exception reach the caller. On MySQL,
        /// a failure that is not a syntax error triggers at most one reconnect and one retry.
        /// </summary>
        public void ExecuteSQL(String sSQL)
        {
            try
            {
                CheckConnection();
                if (bIsSQLServer)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        // SQL Server uses the same 30-second timeout as ExecuteParameterSQL.
                        cmd.CommandTimeout = 30;
                        cmd.CommandText = sSQL;
                        cmd.Connection = m_dbSQLconn;

                        cmd.ExecuteNonQuery();
                    }
                }
                else if (bIsMySQL) //MySQL
                {
                    try
                    {
                        using (MySqlCommand cmd = new MySqlCommand())
                        {
                            // The first MySQL attempt waits up to 600 seconds.
                            cmd.CommandTimeout = 600;
                            cmd.CommandText = sSQL;
                            cmd.Connection = m_MySQLconn;

                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch (Exception exc)
                    {
                        // A syntax error is rethrown at once, because the same text would fail
                        // again after a reconnect. The test matches the text of the MySQL error
                        // message.
                        if (exc.Message.Contains("You have an error in your SQL syntax"))
                        {
                            throw exc;
                        }
                        else
                        {
                            try
                            {
                                // Ping catches a connection that still reports Open but has been
                                // lost. Only then is the connection reopened and the statement run
                                // once more, with a 90-second timeout. If the connection is
                                // healthy, the first error is rethrown, since a reconnect would
                                // not change the result.
                                if ((m_MySQLconn.State != ConnectionState.Open) || (!m_MySQLconn.Ping()))
                                {
                                    m_MySQLconn.Open();
                                    //try again
                                    using (MySqlCommand cmd = new MySqlCommand())
                                    {
                                        cmd.CommandTimeout = 90;
                                        cmd.CommandText = sSQL;
                                        cmd.Connection = m_MySQLconn;

                                        cmd.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    throw exc;
                                }
                            }
                            catch (Exception exc2)
                            {
                                // An error from the reopen or the retry reaches the caller in
                                // place of the first error.
                                throw exc2;
                            }
                        }
                    }
                }
                else //MS Access
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 30;
                        cmd.CommandText = sSQL;
                        cmd.Connection = m_dbconn;

                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception exc)
            {
                // Every failure, including one from the MySQL retry, leaves the method here.
                throw exc;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal: it's becomes it''s.
        /// On MySQL, backslashes are doubled as well, so a\b'c becomes a\\b''c. The two
        /// replacements never create each other's character, so their order does not change the
        /// result. A null value throws NullReferenceException.
        /// </summary>
        private String EscapeString(String sValue)
        {
            //MySQL also treats backslashes as escape characters inside string literals
            if (bIsMySQL)
            {
                // On SQL Server and OleDb, backslashes are left as written.
                sValue = sValue.Replace("\\", "\\\\");
            }
            return sValue.Replace("'", "''");
        }
    }
}
