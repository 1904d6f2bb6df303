using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace FentaRen.AppSettings
{
    /// <summary>
    /// The department's settings. Each property is one row of the AppSettings table (SettingName,
    /// SettingValue), read when the class is made from one of the three connection kinds, and
    /// written back by Save. The invoicing options are kept under "invoiceOptions.Name" and the
    /// e-mail notifications come from the Notifications table. A setting with no row keeps the
    /// default below.
    /// </summary>
    public class Settings
    {
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;

        public string TitleBarText { get; set; } = "Fire Department";
        public string FDID { get; set; } = string.Empty;
        public string State { get; set; } = string.Empty;
        public string Logo { get; set; } = string.Empty;
        public string SharedFilesPath { get; set; } = string.Empty;
        public string CustomURL { get; set; } = string.Empty;
        public string InvoiceAddress { get; set; } = string.Empty;
        public string NFIRSEmail { get; set; } = string.Empty;
        // The blob store that "Fire Recovery USA" uploads incidents to (a storage connection string); empty keeps the service's own.
        public string FireRecoveryUSAStorage { get; set; } = string.Empty;
        public string ProgrammerEmailAddress { get; set; } = string.Empty;
        public bool Canadian { get; set; }
        public bool NewZealand { get; set; }
        public bool Australia { get; set; }
        public bool InActiveIsReserve { get; set; }
        public bool SortLocationsByName { get; set; }
        public bool LOSAPReport { get; set; }
        public int LOSAPPercent { get; set; }
        public int LOSAPPoints { get; set; }
        public bool UseNFIRS { get; set; } = true;
        public bool UseAutoIncidentNumbers { get; set; }
        public bool ShowOtherTabNFIRS { get; set; } = true;
        public bool ShowOtherTabQuick { get; set; } = true;
        public bool ShowVehiclesTabNFIRS { get; set; } = true;
        public bool ShowEMSTabNFIRS { get; set; } = true;
        public bool AutoEnterIncidentsDailyLog { get; set; }
        public bool AutoEnterNonEmergencyEventsDailyLog { get; set; }
        public bool DoNotAutoUpdate { get; set; }
        // The update description that "Check for Update" reads: a file in the program's folder, or a full path.
        public string UpdateXmlLocation { get; set; } = "update.xml";
        public int PersonnelSortBy { get; set; }
        public int ApparatusCheckIntervalDays { get; set; } = 7;
        public int NumDaysEditTrainingEvents { get; set; } = 30;
        public int NumBackupDays { get; set; } = 7;
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string SMTPServerIPAddress { get; set; } = string.Empty;
        public int SMTPPort { get; set; } = 25;
        public bool SMTPUseSSL { get; set; }
        public string SMTPUsername { get; set; } = string.Empty;
        public string SMTPPassword { get; set; } = string.Empty;
        public string FromEmailAddress { get; set; } = string.Empty;
        public Color MenuColor { get; set; } = Color.SteelBlue;
        public Color MenuHeadersColor { get; set; } = Color.Navy;
        public Color BackgroundColor { get; set; } = Color.White;
        public Color PastDueColor { get; set; } = Color.Red;
        public Color CurrentColor { get; set; } = Color.Yellow;
        public Color CompletedColor { get; set; } = Color.LightGreen;
        public double DefaultSubscription { get; set; }
        public string AmountMask { get; set; } = "$999.99";
        public string AutoPrintText { get; set; } = string.Empty;
        public string AutoEmailText { get; set; } = string.Empty;

        public InvoicingOptions invoiceOptions = new InvoicingOptions();
        public List<Notification> listNotifications = new List<Notification>();

        /// <summary>
        /// Each constructor loads at once through its connection. A DbException while reading,
        /// including a failed Open, is swallowed in Load and leaves the defaults.
        /// </summary>
        public Settings(OleDbConnection dbconn)
        {
            m_dbconn = dbconn;
            Load();
        }

        public Settings(SqlConnection dbSQLconn)
        {
            m_dbSQLconn = dbSQLconn;
            Load();
        }

        public Settings(MySqlConnection mySQLconn)
        {
            m_MySQLconn = mySQLconn;
            Load();
        }

        /// <summary>
        /// Only one connection is set, by whichever constructor ran. The order MySQL, then SQL
        /// Server, then OleDb only matters if more than one were set.
        /// </summary>
        private DbConnection Connection
        {
            get { return m_MySQLconn != null ? (DbConnection)m_MySQLconn : m_dbSQLconn != null ? (DbConnection)m_dbSQLconn : m_dbconn; }
        }

        private DbCommand NewCommand(string sSQL, params object[] aValues)
        {
            DbConnection conn = Connection;
            if (conn.State != ConnectionState.Open)
                conn.Open();
            DbCommand cmd = conn.CreateCommand();
            for (int i = 0; i < aValues.Length; i++)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = aValues[i];
                cmd.Parameters.Add(p);
            }
            // OleDb parameters are positional (?); the other two kinds take the names.
            if (m_dbconn != null)
                sSQL = Regex.Replace(sSQL, @"@p\d+", "?");
            cmd.CommandText = sSQL;
            return cmd;
        }

        /// <summary>
        /// Every public instance property of Settings and InvoicingOptions gets a row, keyed by its
        /// name; InvoicingOptions names are prefixed "invoiceOptions.". owners gives the object to
        /// read or set each one on. A new public property's type must go through ToText and
        /// FromText.
        /// </summary>
        private IEnumerable<KeyValuePair<string, PropertyInfo>> Stored(out Dictionary<string, object> owners)
        {
            owners = new Dictionary<string, object>();
            List<KeyValuePair<string, PropertyInfo>> list = new List<KeyValuePair<string, PropertyInfo>>();
            foreach (PropertyInfo pi in typeof(Settings).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                list.Add(new KeyValuePair<string, PropertyInfo>(pi.Name, pi));
                owners[pi.Name] = this;
            }
            foreach (PropertyInfo pi in typeof(InvoicingOptions).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                list.Add(new KeyValuePair<string, PropertyInfo>("invoiceOptions." + pi.Name, pi));
                owners["invoiceOptions." + pi.Name] = invoiceOptions;
            }
            return list;
        }

        /// <summary>
        /// Invariant culture keeps 1.5 as "1.5" on any locale. A Color is stored as its signed ARGB
        /// int, so White (0xFFFFFFFF) is stored as -1.
        /// </summary>
        private static string ToText(object oValue)
        {
            if (oValue is Color)
                return ((Color)oValue).ToArgb().ToString(CultureInfo.InvariantCulture);
            return Convert.ToString(oValue, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Read back, -1 has White's ARGB but no known name. Text that doesn't parse throws
        /// FormatException, which Load skips.
        /// </summary>
        private static object FromText(string sValue, Type type)
        {
            if (type == typeof(Color))
                return Color.FromArgb(int.Parse(sValue, CultureInfo.InvariantCulture));
            return Convert.ChangeType(sValue, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads every stored setting over the defaults, then the notifications. A missing table
        /// leaves the defaults.
        /// </summary>
        public void Load()
        {
            // If SettingName repeats, the last row read wins. A NULL value is read as empty: that
            // blanks a string setting, and a number, bool or color fails to convert and stays as
            // it was.
            Dictionary<string, string> values = new Dictionary<string, string>();
            try
            {
                using (DbCommand cmd = NewCommand("SELECT SettingName, SettingValue FROM AppSettings"))
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                        values[reader.GetString(0)] = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                }
            }
            catch (DbException)
            {
                // Returning here also skips the notifications, so listNotifications keeps what it
                // held.
                return;
            }

            Dictionary<string, object> owners;
            foreach (KeyValuePair<string, PropertyInfo> setting in Stored(out owners))
            {
                string sValue;
                // A setting with no row keeps its current value: the default on the first load,
                // and whatever was set before on a later call.
                if (values.TryGetValue(setting.Key, out sValue))
                {
                    try { setting.Value.SetValue(owners[setting.Key], FromText(sValue, setting.Value.PropertyType), null); }
                    catch (FormatException) { }
                }
            }

            // Cleared so that a second Load doesn't append duplicates.
            listNotifications.Clear();
            try
            {
                using (DbCommand cmd = NewCommand("SELECT ID, EmailAddress, SendApparatusCheckEmails, SendExpirationEmails, GroupID FROM Notifications ORDER BY ID"))
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    // Columns are read by position, so the SELECT order must stay ID, address, the
                    // two SendEmail flags, GroupID.
                    while (reader.Read())
                        listNotifications.Add(new Notification(Convert.ToInt32(reader[0]), reader[1].ToString(),
                            (SendEmail)Convert.ToInt32(reader[2]), (SendEmail)Convert.ToInt32(reader[3]), Convert.ToInt32(reader[4])));
                }
            }
            catch (DbException)
            {
            }
        }

        /// <summary>
        /// Writes every setting back to the AppSettings table, replacing the stored rows.
        /// </summary>
        public bool Save()
        {
            // Each setting is deleted and then inserted on its own, with no transaction. A failing
            // command throws with the earlier settings already written, so true is the only value
            // returned. The delete also folds duplicate rows into one.
            Dictionary<string, object> owners;
            foreach (KeyValuePair<string, PropertyInfo> setting in Stored(out owners))
            {
                string sValue = ToText(setting.Value.GetValue(owners[setting.Key], null));
                using (DbCommand cmd = NewCommand("DELETE FROM AppSettings WHERE SettingName = @p0", setting.Key))
                    cmd.ExecuteNonQuery();
                using (DbCommand cmd = NewCommand("INSERT INTO AppSettings (SettingName, SettingValue) VALUES (@p0, @p1)", setting.Key, sValue))
                    cmd.ExecuteNonQuery();
            }
            return true;
        }
    }
}
