/*
 * Builds and runs the daily-log, audit and call-flag SQL for one of three back ends, chosen by the
 * shared bIsMySQL and bIsSQLServer flags: MySQL through m_MySQLconn, SQL Server through
 * m_dbSQLconn, and otherwise an OLE DB connection m_dbconn whose dates use #...# literals. Read
 * methods build a statement string with a provider-specific date literal and values passed through
 * EscapeSQLValue, fill a DataSet through the matching adapter, and copy the rows into plain
 * values. Write methods pass their statement to ExecuteSQL, which throws on failure, and catch the
 * exception themselves to show it and return false. For MySQL, ExecuteSQL and CheckConnection
 * reopen the shared connection when it is not open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Timers;
using System.Text;
using System.Net.Sockets;
using System.Resources;
using System.Globalization;

using FentaRen.Logging;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Collections.Concurrent;
using MySql.Data.MySqlClient;


namespace FentaRen.PlugIns.Incentives
{
    public partial class SQL
    {
        #region Class Functions and Subroutines

        /// <summary>
        /// Null becomes an empty string, so the statement still gets '' rather than failing. MySQL
        /// values go through MySqlHelper.EscapeString, while the other providers only double each
        /// single quote, so a'b becomes a''b. The result is meant to sit between the single quotes
        /// that the callers add around it.
        /// </summary>
        private string EscapeSQLValue( string sValue )
        {
            if ( sValue == null )
                return string.Empty;

            return bIsMySQL ? MySqlHelper.EscapeString( sValue ) : sValue.Replace( "'", "''" );
        }

        /// <summary>
        /// Adds one DailyLog per row matching the date and station to listDailyLogs and returns the
        /// row count. On any exception it shows a message box and returns -1. The list is appended
        /// to and never cleared, so entries from earlier calls stay. If a row conversion throws
        /// partway through, the rows already added also stay, even though the return value is -1.
        /// </summary>
        public int GetDailyLogCount( DateTime dtTrainingEventDate, string sStation, ref List<DailyLog> listDailyLogs )
        {
            int iRecords = -1;

            try
            {
                System.Text.StringBuilder sbSQL = new System.Text.StringBuilder( );

                // Each provider needs its own date literal. MySQL gets an ISO date, SQL Server a
                // quoted yyyyMMdd date, and Access an ISO date between # signs. These formats
                // do not depend on the current culture.
                if ( bIsMySQL )
                {
                    sbSQL.AppendFormat( "SELECT ID, LogDate, Shift, Station FROM DailyLogs WHERE LogDate = '{0}' AND Station = '{1}'", dtTrainingEventDate.ToString( "yyyy-MM-dd" ), EscapeSQLValue( sStation ) );                    
                }
                else
                {
                    if ( bIsSQLServer )
                        sbSQL.AppendFormat( "SELECT ID, LogDate, Shift, Station FROM DailyLogs WHERE LogDate = '{0}' AND Station = '{1}'", dtTrainingEventDate.ToString( "yyyyMMdd", CultureInfo.InvariantCulture ), EscapeSQLValue( sStation ) );
                    else
                        sbSQL.AppendFormat( "SELECT ID, LogDate, Shift, Station FROM DailyLogs WHERE LogDate = #{0}# AND Station = '{1}'", dtTrainingEventDate.ToString( "yyyy-MM-dd", CultureInfo.InvariantCulture ), EscapeSQLValue( sStation ) );
                   
                }

                
                // All three adapters are declared here so that the disposal block after the row
                // loop can dispose whichever one the provider branch created. Both blocks test the
                // flags in the same order.
                DataSet myDataSet = new DataSet( "DailyLogs" );
                SqlDataAdapter sqlDataAdapter = null;
                OleDbDataAdapter oleDataAdapter = null;
                MySqlDataAdapter mySqlDataAdapter = null;

                if ( bIsSQLServer )
                {
                    sqlDataAdapter = new SqlDataAdapter( sbSQL.ToString( ), m_dbSQLconn );
                    sqlDataAdapter.Fill( myDataSet, "DailyLogs" );
                }
                else if ( bIsMySQL )
                {
                    mySqlDataAdapter = new MySqlDataAdapter( sbSQL.ToString( ), m_MySQLconn );
                    mySqlDataAdapter.Fill( myDataSet, "DailyLogs" );
                }
                else
                {
                    oleDataAdapter = new OleDbDataAdapter( sbSQL.ToString( ), m_dbconn );
                    oleDataAdapter.Fill( myDataSet, "DailyLogs" );
                }

                // Fill adds the DailyLogs table even when no row matches, so Tables[0] is present
                // and a count of 0 means no log exists for that date and station.
                DataTable dt = myDataSet.Tables[ 0 ];

                iRecords = dt.Rows.Count;

                foreach ( DataRow row in dt.Rows )
                {
                    DailyLog listItem = new DailyLog( );

                    // ID and LogDate are converted without a DBNull check, so a null in either one
                    // throws and the method returns -1. Shift and Station are set only when
                    // present; otherwise the DailyLog defaults stay.
                    listItem.iID = Convert.ToInt32( row[ "ID" ] );
                    listItem.dtLogDate = Convert.ToDateTime( row[ "LogDate" ] );

                    if ( row[ "Shift" ] != DBNull.Value )
                        listItem.sShift = row[ "Shift" ].ToString( );

                    if ( row[ "Station" ] != DBNull.Value )
                        listItem.sStation = row[ "Station" ].ToString( );
                   
                    listDailyLogs.Add( listItem );
                }

                if ( bIsSQLServer )
                    sqlDataAdapter.Dispose( );
                else if ( bIsMySQL )
                    mySqlDataAdapter.Dispose( );
                else
                    oleDataAdapter.Dispose( );

                myDataSet.Dispose( );
            }
            catch ( Exception exc )
            {
                // The error is shown but not rethrown, so the caller only sees the -1 return
                // value.
                MessageBox.Show( exc.Message );
            }

            return iRecords;
        }

        /// <summary>
        /// Returns the highest DailyLogActivities ID for the given daily log, or -1 when the log
        /// has no activities or the query throws. MySQL uses LIMIT 1 and the other two providers
        /// use TOP 1, both after ORDER BY ID DESC. The integer is formatted straight into the
        /// statement, so it needs no quoting or escaping.
        /// </summary>
        public int GetLatestDailyLogActivityID( int iDailyLogsID)
        {
            int iID = -1;

            try
            {
                System.Text.StringBuilder sbSQL = new System.Text.StringBuilder( );

                if ( bIsMySQL )
                {
                    sbSQL.AppendFormat( "SELECT ID FROM DailyLogActivities WHERE DailyLogsID = {0} ORDER BY ID DESC LIMIT 1", iDailyLogsID);
                }
                else
                {
                    sbSQL.AppendFormat( "SELECT TOP 1 ID FROM DailyLogActivities WHERE DailyLogsID = {0} ORDER BY ID DESC", iDailyLogsID );
                }


                DataSet myDataSet = new DataSet( "DailyLogActivities" );
                SqlDataAdapter sqlDataAdapter = null;
                OleDbDataAdapter oleDataAdapter = null;
                MySqlDataAdapter mySqlDataAdapter = null;

                if ( bIsSQLServer )
                {
                    sqlDataAdapter = new SqlDataAdapter( sbSQL.ToString( ), m_dbSQLconn );
                    sqlDataAdapter.Fill( myDataSet, "DailyLogActivities" );
                }
                else if ( bIsMySQL )
                {
                    mySqlDataAdapter = new MySqlDataAdapter( sbSQL.ToString( ), m_MySQLconn );
                    mySqlDataAdapter.Fill( myDataSet, "DailyLogActivities" );
                }
                else
                {
                    oleDataAdapter = new OleDbDataAdapter( sbSQL.ToString( ), m_dbconn );
                    oleDataAdapter.Fill( myDataSet, "DailyLogActivities" );
                }
                

                // At most one row comes back, so the loop sets iID at most once; with no rows, iID
                // stays at -1.
                foreach ( DataRow row in myDataSet.Tables[ 0 ].Rows )
                    iID = Convert.ToInt32( row[ "ID" ] );

                if ( bIsSQLServer )
                    sqlDataAdapter.Dispose( );
                else if ( bIsMySQL )
                    mySqlDataAdapter.Dispose( );
                else
                    oleDataAdapter.Dispose( );

                myDataSet.Dispose( );
            }
            catch ( Exception exc )
            {
                MessageBox.Show( exc.Message );
            }

            return iID;
        }

        /// <summary>
        /// Creates a DailyLogs row for a date and station with an empty Shift. The sShift argument
        /// is not written. When the insert throws, the error is shown in a message box and the
        /// method returns false.
        /// </summary>
        public bool InsertDummyDailyLog( DateTime dtDate, string sStation, string sShift )
        {
            bool bIsOK = true;

            try
            {
                if ( bIsSQLServer)
                {
                    // ExecuteSQL throws on failure, and the catch below handles it. A later
                    // GetDailyLogID call with the same date and station and an empty shift finds
                    // this row, because Shift is stored as ''.
                    string sExecute = "INSERT INTO DailyLogs (LogDate, Station, Shift) VALUES ('" + dtDate.ToString( "yyyyMMdd", CultureInfo.InvariantCulture ) + "', '" + EscapeSQLValue( sStation ) + "', '')";
                    ExecuteSQL( sExecute );
                }
                else if ( bIsMySQL )
                {
                    string sExecute = "INSERT INTO DailyLogs (LogDate, Station, Shift) VALUES ('" + dtDate.ToString( "yyyy-MM-dd" ) + "', '" + EscapeSQLValue( sStation ) + "', '')";
                    ExecuteSQL( sExecute );
                }

                else
                {
                    string sExecute = "INSERT INTO DailyLogs (LogDate, Station, Shift) VALUES (#" + dtDate.ToString( "yyyy-MM-dd", CultureInfo.InvariantCulture ) + "#, '" + EscapeSQLValue( sStation ) + "', '')";
                    ExecuteSQL( sExecute );
                }
                
            }
            catch ( Exception exc )
            {
                MessageBox.Show( exc.Message );
                bIsOK = false;
            }

            return bIsOK;
        }

        /// <summary>
        /// Returns the ID of a DailyLogs row whose date, station and shift all match, or -1 when
        /// none matches or the query throws. TOP 1 and LIMIT 1 are used without ORDER BY, so when
        /// there are duplicates the database decides which matching ID comes back.
        /// </summary>
        public int GetDailyLogID( DateTime dtTrainingEventDate, string sStation, string sShift )
        {
            int iID = -1;

            try
            {
                System.Text.StringBuilder sbSQL = new System.Text.StringBuilder( );

                if ( bIsMySQL )
                {
                    sbSQL.AppendFormat( "SELECT ID FROM DailyLogs WHERE LogDate = '{0}' AND Station = '{1}' AND Shift = '{2}' LIMIT 1", dtTrainingEventDate.ToString( "yyyy-MM-dd" ), EscapeSQLValue( sStation ), EscapeSQLValue( sShift ) );
                }
                else
                {
                    if ( bIsSQLServer )
                        sbSQL.AppendFormat( "SELECT TOP 1 ID FROM DailyLogs WHERE LogDate = '{0}' AND Station = '{1}' AND Shift ='{2}'", dtTrainingEventDate.ToString( "yyyyMMdd", CultureInfo.InvariantCulture ), EscapeSQLValue( sStation ), EscapeSQLValue( sShift ) );
                    else
                        sbSQL.AppendFormat( "SELECT TOP 1 ID FROM DailyLogs WHERE LogDate = #{0}# AND Station = '{1}' AND Shift = '{2}'", dtTrainingEventDate.ToString( "yyyy-MM-dd", CultureInfo.InvariantCulture ), EscapeSQLValue( sStation ), EscapeSQLValue( sShift ) );
                    
                }

                DataSet myDataSet = new DataSet( "DailyLogs" );
                SqlDataAdapter sqlDataAdapter = null;
                OleDbDataAdapter oleDataAdapter = null;
                MySqlDataAdapter mySqlDataAdapter = null;

                if ( bIsSQLServer )
                {
                    sqlDataAdapter = new SqlDataAdapter( sbSQL.ToString( ), m_dbSQLconn );
                    sqlDataAdapter.Fill( myDataSet, "DailyLogs" );
                }
                else if ( bIsMySQL )
                {
                    mySqlDataAdapter = new MySqlDataAdapter( sbSQL.ToString( ), m_MySQLconn );
                    mySqlDataAdapter.Fill( myDataSet, "DailyLogs" );
                }
                else
                {
                    oleDataAdapter = new OleDbDataAdapter( sbSQL.ToString( ), m_dbconn );
                    oleDataAdapter.Fill( myDataSet, "DailyLogs" );
                }

                foreach ( DataRow row in myDataSet.Tables[ 0 ].Rows )
                    iID = Convert.ToInt32( row[ "ID" ] );

                if ( bIsSQLServer )
                    sqlDataAdapter.Dispose( );
                else if ( bIsMySQL )
                    mySqlDataAdapter.Dispose( );
                else
                    oleDataAdapter.Dispose( );

                myDataSet.Dispose( );
            }
            catch ( Exception exc )
            {
                MessageBox.Show( exc.Message );
            }

            return iID;
        }




        /// <summary>
        /// Writes one Audit row and returns false after showing a message box if ExecuteSQL throws.
        /// The stored TimeStamp holds only today's date, formatted per provider like the DailyLogs
        /// dates, and FSSModule is always the fixed text Incident Reporting. Item and Description
        /// are escaped, while iUserID goes in as a bare number.
        /// </summary>
        public bool InsertAuditRecord( string sItem, string sDescription, int iUserID )
        {
            bool bIsOK = true;

            try
            {
                System.Text.StringBuilder sbSQL = new System.Text.StringBuilder( );
                // The TimeStamp column name is wrapped in square brackets for SQL Server and the
                // OLE DB provider and left bare for MySQL.
                sbSQL.AppendFormat( "INSERT INTO Audit ({0}, Item, Description, FSSModule, UserID) VALUES ('{1}', '{2}', '{3}', '{4}', {5})", bIsMySQL ? "TimeStamp" : "[TimeStamp]" ,  bIsMySQL ? DateTime.Now.ToString("yyyy-MM-dd") : DateTime.Now.ToString(bIsSQLServer ? "yyyyMMdd" : "yyyy-MM-dd", CultureInfo.InvariantCulture), EscapeSQLValue( sItem ), EscapeSQLValue( sDescription ), "Incident Reporting", iUserID );
                ExecuteSQL( sbSQL.ToString( ) );

            }
            catch ( Exception exc )
            {
                MessageBox.Show( exc.Message );
                bIsOK = false;
            }

            return bIsOK;
        }

        /// <summary>
        /// Sets ExportedToNFIRS to 1 for the call. Any exception from ExecuteSQL is caught and
        /// dropped, so the caller gets no sign of whether the row changed.
        /// </summary>
        public void UpdateExportedToNFIRS( int iCallID )
        {
            try
            {
                System.Text.StringBuilder sbSQL = new System.Text.StringBuilder( );
                sbSQL.AppendFormat( "UPDATE Calls SET ExportedToNFIRS = 1 WHERE CallID = {0}", iCallID );
                ExecuteSQL( sbSQL.ToString( ) );

            }
            catch ( Exception )
            {
            }
        }

        //Reopen the MySQL connection if it is not open.
        public void CheckConnection( )
        {          
            // Only the MySQL connection is checked; the SQL Server and OLE DB connections are left
            // as they are. Up to three Open calls (ctr 1, 2, 3) are made while the state is not
            // Open. The first Open that throws ends the loop and shows the error instead of trying
            // again.
            if ( bIsMySQL )
            {
                //Does it equal to false.. if so open the connection
                if ( m_MySQLconn.State != ConnectionState.Open )
                {
                    try
                    {
                        for ( int ctr = 1; m_MySQLconn.State != ConnectionState.Open && ctr < 4; ctr++ )
                        {
                            m_MySQLconn.Open( );
                        }
                    }
                    catch ( Exception exc )
                    {
                        MessageBox.Show( "Could not open database, error: " + exc.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    }

                }

            }
        }

        // SQL EXECUTE (In the case of Inserts, Updates & Deletes)
        public void ExecuteSQL( string sSQL )
        {
            // Runs a non-query statement on the connection chosen by the provider flags, and the
            // connection must already be open for ExecuteNonQuery. Failures that the MySQL retry
            // does not recover reach the caller, which is why the insert methods wrap this call.
            // SQL Server and OLE DB commands time out after 30 seconds, and the first MySQL
            // attempt after 600.
            try
            {
                if ( bIsSQLServer )
                {
                    using ( SqlCommand sqlSQLcmd = new SqlCommand( ) )
                    {
                        sqlSQLcmd.CommandType = CommandType.Text;
                        sqlSQLcmd.CommandTimeout = 30;
                        sqlSQLcmd.CommandText = sSQL;

                        sqlSQLcmd.Connection = m_dbSQLconn;

                        sqlSQLcmd.ExecuteNonQuery( );
                    }
                }
                else if ( bIsMySQL)
                {
                    try
                    {
                        using ( MySqlCommand mySqlcmd = new MySqlCommand( ) )
                        {
                            mySqlcmd.CommandTimeout = 600;
                            mySqlcmd.CommandText = sSQL;

                            mySqlcmd.Connection = m_MySQLconn;
                            mySqlcmd.ExecuteNonQuery( );
                        }
                    }
                    catch ( Exception exc )
                    {
                        // A syntax error would fail the same way on a fresh connection, so it is
                        // rethrown without a reconnect or retry.
                        if ( exc.Message.Contains( "You have an error in your SQL syntax" ) )
                        {
                            throw exc;

                        }
                        else
                        {
                            try
                            {
                                // The statement is retried only when the connection is closed or
                                // the ping fails. If the connection looks healthy, the original
                                // error is rethrown.
                                if ( m_MySQLconn.State != ConnectionState.Open || !m_MySQLconn.Ping( ) )
                                {
                                    //The connection is closed, or PING fails, the let's reconnect 
                                    m_MySQLconn.Open( );

                                    // The statement is retried once on the reopened connection. If
                                    // Open or this second run throws, that new exception goes to
                                    // the caller instead of the first one.
                                    using ( MySqlCommand mySqlcmd = new MySqlCommand( ) )
                                    {
                                        mySqlcmd.CommandTimeout = 90; //Reconnect and let's try this again.. this time out is higher as a socket reconnection could take sometime to re-establish.
                                        mySqlcmd.CommandText = sSQL;

                                        mySqlcmd.Connection = m_MySQLconn;
                                        mySqlcmd.ExecuteNonQuery( );
                                    }
                                }
                                else
                                {
                                    throw exc;
                                }
                            }
                            catch(Exception exc2)
                            {
                                throw exc2;
                            }
                        }
                    }
                }
                else
                {
                    using ( OleDbCommand accessCmd = new OleDbCommand( ) )
                    {
                        accessCmd.CommandType = CommandType.Text;
                        accessCmd.CommandTimeout = 30;
                        accessCmd.CommandText = sSQL;

                        accessCmd.Connection = m_dbconn;
                        accessCmd.ExecuteNonQuery( );
                    }
                }
           }
            catch ( Exception exc )
            {
                throw exc;
            }

           
        }
        #endregion Class Functions and Subroutines
        
    }
}
