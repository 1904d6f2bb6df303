using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows;
using FentaRen.AppSettings;
using MySql.Data.MySqlClient;
using SharpUpdate;
using Forms = System.Windows.Forms;

namespace FentaRen
{
    /// <summary>
    /// The program's start: where the database is, the login, and the fields that the menu
    /// handlers read.
    /// </summary>
    public partial class MainForm : Window, ISharpUpdatable
    {
        // The program's folder (plug-in DLLs, schema) and the working folder (logs, reports),
        // each ending with a separator.
        private string sFSDir = string.Empty;
        private string sCWD = string.Empty;

        // Exactly one connection is used; the flags say which (neither: Access through OleDb).
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private SQL myDB = null;
        private AppSettings.Settings myAppSettings = null;

        // The database location file in use, and whether there were several to choose from.
        private StringBuilder sbDBLocationFile = new StringBuilder();
        private bool bMultipleDBLocationFiles = false;

        private bool bLoggedIn = false;
        private bool bLicenseExpired = false;
        private string sFFNameLoggedIn = string.Empty;
        private int m_iLoggedInFirefighterID = -1;
        private Permissions currentUserPermissions = new Permissions();

        // A module is installed when its DLL is in the program's folder.
        private bool bApparatusChecksInstalled = false;
        private bool bExpirationDateTrackingInstalled = false;
        private bool bFireExtinguishersInstalled = false;
        private bool bFireInspectionsInstalled = false;
        private bool bHoseTestingInstalled = false;
        private bool bHydrantTestingInstalled = false;
        private bool bIncentivesInstalled = false;
        private bool bInventoryInstalled = false;
        private bool bLaddersInstalled = false;
        private bool bPPEInstalled = false;
        private bool bPrePlanningInstalled = false;
        private bool bRopesInstalled = false;
        private bool bSCBAsInstalled = false;
        private bool bSubscriptionsInstalled = false;
        private bool bTrainingInstalled = false;

        /// <summary>
        /// Reads where the database is from the database location file in the program's folder
        /// (DBLocation*.ini; the user picks one when there are several): section [Database], key
        /// Location (a DatabaseLocation number) and key ConnectionString. Opens it, shows the login
        /// and, when it is accepted, notes who logged in. Window_Loaded closes the window when
        /// nobody did.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            sFSDir = AppDomain.CurrentDomain.BaseDirectory;
            sCWD = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;

            string[] sLocationFiles = Directory.GetFiles(sFSDir, "DBLocation*.ini");
            bMultipleDBLocationFiles = sLocationFiles.Length > 1;
            if (sLocationFiles.Length == 0)
            {
                MessageBox.Show("No database location file (DBLocation.ini) was found in " + sFSDir, "Database Location", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            sbDBLocationFile.Append(sLocationFiles[0]);
            if (bMultipleDBLocationFiles)
            {
                Forms.OpenFileDialog dlg = new Forms.OpenFileDialog();
                dlg.InitialDirectory = sFSDir;
                dlg.Filter = "Database location files|DBLocation*.ini";
                dlg.Title = "Select the database";
                if (dlg.ShowDialog() != Forms.DialogResult.OK)
                    return;
                sbDBLocationFile.Length = 0;
                sbDBLocationFile.Append(dlg.FileName);
            }

            DatabaseLocation location = (DatabaseLocation)GetINIInt(sbDBLocationFile.ToString(), "Database", "Location");
            string sConnectionString = GetINIValue(sbDBLocationFile.ToString(), "Database", "ConnectionString", "") ?? string.Empty;

            LoginFrm login;
            if (location == DatabaseLocation.SQLSERVER)
            {
                bIsSQLServer = true;
                m_dbSQLconn = new SqlConnection(sConnectionString);
                m_dbSQLconn.Open();
                login = new LoginFrm(m_dbSQLconn);
            }
            else if (location == DatabaseLocation.MYSQL)
            {
                bIsMySQL = true;
                m_MySQLconn = new MySqlConnection(sConnectionString);
                m_MySQLconn.Open();
                login = new LoginFrm(m_MySQLconn);
            }
            else
            {
                m_dbconn = new OleDbConnection(sConnectionString);
                m_dbconn.Open();
                login = new LoginFrm(m_dbconn);
            }

            if (login.ShowDialog() == Forms.DialogResult.OK)
            {
                bLoggedIn = true;
                m_iLoggedInFirefighterID = login.iFirefighterID;
                sFFNameLoggedIn = login.sFFName;
            }

            bApparatusChecksInstalled = CheckForPlugin("ApparatusChecks");
            bExpirationDateTrackingInstalled = CheckForPlugin("ExpirationDateTracking");
            bFireExtinguishersInstalled = CheckForPlugin("Extinguishers");
            bFireInspectionsInstalled = CheckForPlugin("FireInspections");
            bHoseTestingInstalled = CheckForPlugin("HoseTesting");
            bHydrantTestingInstalled = CheckForPlugin("HydrantTesting");
            bIncentivesInstalled = CheckForPlugin("Incentives");
            bInventoryInstalled = CheckForPlugin("Inventory");
            bLaddersInstalled = CheckForPlugin("Ladders");
            bPPEInstalled = CheckForPlugin("PPE");
            bPrePlanningInstalled = CheckForPlugin("PrePlanning");
            bRopesInstalled = CheckForPlugin("Ropes");
            bSCBAsInstalled = CheckForPlugin("SCBAs");
            bSubscriptionsInstalled = CheckForPlugin("Subscriptions");
            bTrainingInstalled = CheckForPlugin("Training");
        }

        #region ISharpUpdatable
        public string ApplicationName
        {
            get { return "FentaRen"; }
        }

        public string ApplicationID
        {
            get { return "FentaRen"; }
        }

        public System.Reflection.Assembly ApplicationAssembly
        {
            get { return System.Reflection.Assembly.GetExecutingAssembly(); }
        }

        /// <summary>
        /// The update description named by the UpdateXmlLocation setting: a file in the program's
        /// folder, or a full path.
        /// </summary>
        public Uri UpdateXmlLocation
        {
            get { return new Uri(Path.Combine(sFSDir, myAppSettings.UpdateXmlLocation)); }
        }

        public Forms.Form Context
        {
            get { return null; }
        }
        #endregion
    }
}
