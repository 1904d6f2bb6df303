using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// The SQL class's connections and constructors, and the methods that its other files and the
    /// screens call but no file of the part holds.
    /// </summary>
    public partial class SQL
    {
        //
        //  ***** CLASS VARIABLES
        //
        private System.Data.OleDb.OleDbConnection m_dbconn;
        private System.Data.SqlClient.SqlConnection m_dbSQLconn = null;
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        //
        //  ***** CLASS CONSTRUCTORS
        //
        public SQL(System.Data.OleDb.OleDbConnection dbconn)
        {
            m_dbconn = dbconn;
        }
        public SQL(System.Data.SqlClient.SqlConnection dbSQLconn)
        {
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
        }
        public SQL(MySql.Data.MySqlClient.MySqlConnection mySQLconn)
        {
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            CheckConnection();
        }

        /// <summary>
        /// Runs one SELECT on whichever connection this SQL was made with. The values are bound as
        /// @p0, @p1 … on SQL Server and MySQL and, by position as ?, on OleDb.
        /// </summary>
        private DataTable GetTable(string sSQL, string sTable, params object[] values)
        {
            DataSet ds = new DataSet(sTable);
            if (bIsSQLServer)
            {
                using (SqlDataAdapter da = new SqlDataAdapter(sSQL, m_dbSQLconn))
                {
                    for (int i = 0; i < values.Length; i++)
                        da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                    da.Fill(ds, sTable);
                }
            }
            else if (bIsMySQL)
            {
                using (MySqlDataAdapter da = new MySqlDataAdapter(sSQL, m_MySQLconn))
                {
                    for (int i = 0; i < values.Length; i++)
                        da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                    da.Fill(ds, sTable);
                }
            }
            else
            {
                using (OleDbDataAdapter da = new OleDbDataAdapter(System.Text.RegularExpressions.Regex.Replace(sSQL, "@p[0-9]+", "?"), m_dbconn))
                {
                    for (int i = 0; i < values.Length; i++)
                        da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                    da.Fill(ds, sTable);
                }
            }
            return ds.Tables[0];
        }

        /// <summary>
        /// Splits a stored multi-value column ("1;3;7;") into its entries, appending to list.
        /// </summary>
        private void GetStringList(ref List<string> list, string sValues)
        {
            foreach (string s in sValues.Split(';'))
            {
                if (s.Trim().Length > 0)
                    list.Add(s.Trim());
            }
        }

        /// <summary>
        /// Appends a CallAttendee for every CallHistory row of the call.
        /// </summary>
        public void GetAttendeesForCall(ref List<CallAttendee> listAttendees, int iCallID)
        {
            try
            {
                foreach (DataRow dr in GetTable("SELECT * FROM CallHistory WHERE CallID = @p0 ORDER BY CallHistoryID", "CallHistory", iCallID).Rows)
                {
                    listAttendees.Add(new CallAttendee(Convert.ToInt32(dr["FFID"]),
                        dr["ApparatusID"] == DBNull.Value ? -1 : Convert.ToInt32(dr["ApparatusID"]),
                        dr["Hours"] == DBNull.Value ? 0.0 : Convert.ToDouble(dr["Hours"]),
                        dr["RoleID"] == DBNull.Value ? -1 : Convert.ToInt32(dr["RoleID"]),
                        dr["ApparatusHours"] == DBNull.Value ? 0.0 : Convert.ToDouble(dr["ApparatusHours"]),
                        dr["SCBA"] != DBNull.Value && Convert.ToBoolean(dr["SCBA"]),
                        dr["Bottles"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Bottles"])));
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }

        /// <summary>
        /// The number of CallHistory rows of the call, or 0 when it cannot be read.
        /// </summary>
        public int GetNumAttendees(int iCallID)
        {
            int iNum = 0;
            try
            {
                iNum = Convert.ToInt32(GetTable("SELECT COUNT(*) AS NumAttendees FROM CallHistory WHERE CallID = @p0", "CallHistory", iCallID).Rows[0]["NumAttendees"]);
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
            return iNum;
        }

        /// <summary>
        /// Appends the firefighter ID of every TrainingRecords row of the training event.
        /// </summary>
        public void GetFFIDsForTrainingEvent(ref List<int> listFFIDs, int iTrainingEventID)
        {
            try
            {
                foreach (DataRow dr in GetTable("SELECT TrainingRecordFFID FROM TrainingRecords WHERE TrainingRecordEventID = @p0", "TrainingRecords", iTrainingEventID).Rows)
                {
                    listFFIDs.Add(Convert.ToInt32(dr["TrainingRecordFFID"]));
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }

        /// <summary>
        /// Appends every incentive, by level and then name, to listIncentives.
        /// </summary>
        public bool GetIncentives(ref List<Incentive> listIncentives)
        {
            bool bReturnValue = true;
            try
            {
                foreach (DataRow dr in GetTable("SELECT ID, IncentiveName, IncentiveLevel FROM Incentives ORDER BY IncentiveLevel, IncentiveName", "Incentives").Rows)
                {
                    listIncentives.Add(new Incentive(Convert.ToInt32(dr["ID"]), dr["IncentiveName"].ToString(), Convert.ToInt32(dr["IncentiveLevel"])));
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bReturnValue = false;
            }
            return bReturnValue;
        }

        /// <summary>
        /// 1 when some call is billed the invoice line item, 0 when none is, -1 on an error.
        /// </summary>
        public int CheckForCallInvoices(int iInvoiceLineItemID)
        {
            int iReturnValue = -1;
            try
            {
                iReturnValue = GetTable("SELECT ID FROM CallInvoiceLineItems WHERE InvoiceLineItemID = @p0", "CallInvoiceLineItems", iInvoiceLineItemID).Rows.Count > 0 ? 1 : 0;
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
            return iReturnValue;
        }
    }
}
