using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using FentaRen.AppSettings;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.ExpirationDateTracking
{
    /// <summary>
    /// The database calls of the expiration date screens. The items are the rows of Products
    /// (the table the PPE plug-in looks its expiration items up in). Wraps exactly one
    /// connection; the constructor used decides which. With neither flag set every method takes
    /// the OleDb (Access) branch. Readers append to the caller's lists, show a failure in a
    /// message box and return false.
    /// </summary>
    class SQL
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;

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
        /// Every expiration item, soonest first. A null DaysNotice reads as 0 (due on the
        /// expiration date itself), a null NotificationGroupID as -1 (no group).
        /// </summary>
        public bool GetExpItems(ref List<ExpItem> listExpItems)
        {
            bool bRetVal = true;

            try
            {
                DataSet ds = GetDataSet("SELECT ID, Description, ExpirationDate, ItemName, Location, DaysNotice, NotificationGroupID FROM Products ORDER BY ExpirationDate, ItemName", "Products");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    int iDaysNotice = dr["DaysNotice"] == DBNull.Value ? 0 : Convert.ToInt32(dr["DaysNotice"]);
                    int iNotificationGroupID = dr["NotificationGroupID"] == DBNull.Value ? -1 : Convert.ToInt32(dr["NotificationGroupID"]);
                    listExpItems.Add(new ExpItem(Convert.ToInt32(dr["ID"]), dr["Description"].ToString(), Convert.ToDateTime(dr["ExpirationDate"]),
                        dr["ItemName"].ToString(), dr["Location"].ToString(), iDaysNotice, iNotificationGroupID));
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
        /// The notification groups (AppSettings' Notifications.GroupID names one), sorted by name.
        /// </summary>
        public bool GetNotificationGroups(ref List<NotificationGroup> listNotificationGroups)
        {
            bool bRetVal = true;

            try
            {
                DataSet ds = GetDataSet("SELECT ID, NotificationGroupName, EmailText FROM NotificationGroup ORDER BY NotificationGroupName", "NotificationGroup");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    listNotificationGroups.Add(new NotificationGroup(Convert.ToInt32(dr["ID"]), dr["NotificationGroupName"].ToString(), dr["EmailText"].ToString()));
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

        public bool InsertExpItem(ExpItem myItem)
        {
            return SaveExpItem("INSERT INTO Products (ItemName, Description, Location, ExpirationDate, DaysNotice, NotificationGroupID) " +
                "VALUES (@ItemName, @Description, @Location, @ExpirationDate, @DaysNotice, @NotificationGroupID)", myItem);
        }

        public bool UpdateExpItem(ExpItem myItem)
        {
            return SaveExpItem("UPDATE Products SET ItemName = @ItemName, Description = @Description, Location = @Location, " +
                "ExpirationDate = @ExpirationDate, DaysNotice = @DaysNotice, NotificationGroupID = @NotificationGroupID WHERE ID = @ID", myItem);
        }

        private bool SaveExpItem(string sSQL, ExpItem myItem)
        {
            bool bRetVal = true;

            try
            {
                ExecuteSQL(sSQL, new string[] { "@ItemName", "@Description", "@Location", "@ExpirationDate", "@DaysNotice", "@NotificationGroupID", "@ID" },
                    new object[] { myItem.ItemName, myItem.Description, myItem.Location, myItem.ExpirationDate, myItem.DaysNotice, myItem.NotificationGroupID, myItem.ID });
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool DeleteExpItem(int iID)
        {
            bool bRetVal = true;

            try
            {
                ExecuteSQL("DELETE FROM Products WHERE ID = @ID", new string[] { "@ID" }, new object[] { iID });
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// One Audit row for the "Expiration Dates" module, the module name the personnel audit
        /// report filters on.
        /// </summary>
        public bool InsertAuditRecord(string sItem, string sDescription, int iUserID)
        {
            bool bRetVal = true;

            try
            {
                ExecuteSQL(bIsMySQL ? "INSERT INTO Audit (TimeStamp, Item, Description, FSSModule, UserID) VALUES (@TimeStamp, @Item, @Description, @FSSModule, @UserID)" :
                    "INSERT INTO Audit ([TimeStamp], Item, Description, FSSModule, UserID) VALUES (@TimeStamp, @Item, @Description, @FSSModule, @UserID)",
                    new string[] { "@TimeStamp", "@Item", "@Description", "@FSSModule", "@UserID" },
                    new object[] { DateTime.Now, sItem, sDescription, "Expiration Dates", iUserID });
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
            if (bIsMySQL && m_MySQLconn.State != ConnectionState.Open)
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

        /// <summary>
        /// Runs sSQL with its @Name placeholders bound to aoValues. The names are given in the
        /// order they stand in sSQL, since OleDb binds by position (each placeholder becomes ?);
        /// a name that sSQL does not hold is left out.
        /// </summary>
        public void ExecuteSQL(string sSQL, string[] asNames, object[] aoValues)
        {
            CheckConnection();

            DbCommand cmd;
            if (bIsSQLServer)
                cmd = new SqlCommand(sSQL, m_dbSQLconn);
            else if (bIsMySQL)
                cmd = new MySqlCommand(sSQL, m_MySQLconn);
            else
            {
                string sOleDbSQL = sSQL;
                foreach (string sName in asNames)
                    sOleDbSQL = sOleDbSQL.Replace(sName, "?");
                cmd = new OleDbCommand(sOleDbSQL, m_dbconn);
            }

            using (cmd)
            {
                cmd.CommandTimeout = bIsMySQL ? 600 : 30;
                for (int i = 0; i < asNames.Length; i++)
                {
                    if (!sSQL.Contains(asNames[i]))
                        continue;
                    DbParameter param = cmd.CreateParameter();
                    param.ParameterName = asNames[i];
                    param.Value = aoValues[i];
                    cmd.Parameters.Add(param);
                }
                cmd.ExecuteNonQuery();
            }
        }
    }
}
