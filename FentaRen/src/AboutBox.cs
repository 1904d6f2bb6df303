using System;
using System.Reflection;
using System.Windows.Forms;

namespace FentaRen
{
    /// <summary>
    /// The program's name and version, and the version and last backup of the database in use.
    /// </summary>
    public partial class AboutBox : Form
    {
        private SQL myDB;

        public AboutBox(System.Data.SqlClient.SqlConnection dbSQLconn)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            Setup();
        }

        public AboutBox(MySql.Data.MySqlClient.MySqlConnection mySQLconn)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            Setup();
        }

        public AboutBox(System.Data.OleDb.OleDbConnection dbconn)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            Setup();
        }

        /// <summary>
        /// Runs after InitializeComponent, because the labels must already exist.
        /// </summary>
        private void Setup()
        {
            // This is the version of the assembly holding AboutBox.
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            lblDatabaseVersion.Text = "Database version " + myDB.GetDatabaseVersion();
            DateTime dtLastBackup = myDB.GetLastBackup();
            // DateTime.MinValue from GetLastBackup is shown as "never".
            lblLastBackup.Text = "Last backup: " + (dtLastBackup == DateTime.MinValue ? "never" : dtLastBackup.ToString("g"));
        }
    }
}
