using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FentaRen.AppSettings;
using Xunit;

namespace FentaRen.Tests
{
    /// <summary>
    /// FentaRen.exe's own screens (login, dashboard, administration), opened as MainForm opens
    /// them, and the main SQL's database update.
    /// </summary>
    [Collection("Database")]
    public class Part007MainTests
    {
        private readonly Database db;

        /// <summary>
        /// Every test starts from the same three members: Ann and Bob active with an address, Cy
        /// inactive without one. The counts asserted below depend on exactly that.
        /// </summary>
        public Part007MainTests(Database db)
        {
            this.db = db;
            db.Execute("DELETE FROM Passwords");
            db.Execute("DELETE FROM Firefighters");
            db.Execute("DELETE FROM Ranks");
            db.Execute("DELETE FROM Permissions");
            db.Execute("INSERT INTO Ranks (ID, RankName, DisplayOrder) VALUES (1, 'Chief', 1)");
            db.Execute("INSERT INTO Firefighters (FirefighterID, FFID, FirstName, LastName, FFRankID, FFEmail, IsActive) VALUES " +
                "(1, '101', 'Ann', 'Able', 1, 'ann@example.org', 1), (2, '102', 'Bob', 'Baker', 1, 'bob@example.org', 1), (3, '103', 'Cy', 'Cole', 1, '', 0)");
        }

        private static readonly bool[] NoModules = new bool[15];

        /// <summary>
        /// The permission forms take the connection, the working folder, 14 module flags (all false
        /// here) and then the ropes flag, so 2 + 14 + 1 = 17 arguments.
        /// </summary>
        private object[] PermissionArgs(bool bRopesInstalled)
        {
            List<object> args = new List<object> { db.Connection, db.CWD };
            args.AddRange(NoModules.Take(14).Cast<object>());
            args.Add(bRopesInstalled);
            return args.ToArray();
        }

        /// <summary>
        /// Members are listed as "FFID FirstName LastName". If no item matches exactly,
        /// FindStringExact gives -1, which leaves nothing selected.
        /// </summary>
        private Form OpenLogin(string sUser, string sPassword)
        {
            Form login = Screens.Open("FentaRen.exe", "FentaRen.LoginFrm", db.Connection);
            ComboBox cbFFs = Screens.Find<ComboBox>(login, "cbFFs");
            cbFFs.SelectedIndex = cbFFs.FindStringExact(sUser);
            Screens.Find<TextBox>(login, "tbPassword").Text = sPassword;
            return login;
        }

        [Fact]
        public void LoginAcceptsTheStoredPasswordAndRefusesAWrongOne()
        {
            db.Execute("INSERT INTO Passwords (FirefighterID, Password) VALUES (2, @p0)", new Security().EncryptString("fentaren"));

            Form login = OpenLogin("102 Bob Baker", "fentaren");
            Screens.Find<Button>(login, "btnOk").PerformClick();
            Assert.Equal(DialogResult.OK, login.DialogResult);
            // The form's type comes from the loaded exe, so its public field is read by
            // reflection.
            Assert.Equal(2, login.GetType().GetField("iFirefighterID").GetValue(login));

            Form refused = OpenLogin("102 Bob Baker", "wrong");
            // A wrong password shows exactly one message box, leaves the dialog result unset and
            // clears the password box.
            Assert.Equal(1, Screens.DismissingMessageBoxes(() => Screens.Find<Button>(refused, "btnOk").PerformClick()));
            Assert.NotEqual(DialogResult.OK, refused.DialogResult);
            Assert.Equal("", Screens.Find<TextBox>(refused, "tbPassword").Text);
        }

        [Fact]
        public void FirstLoginStoresTheNewPasswordEncrypted()
        {
            // Ann has no Passwords row, so the password typed at her first login becomes hers.
            Form login = OpenLogin("101 Ann Able", "s3cret");
            Screens.Find<Button>(login, "btnOk").PerformClick();

            Assert.Equal(DialogResult.OK, login.DialogResult);
            string sStored = (string)db.Scalar("SELECT Password FROM Passwords WHERE FirefighterID = 1");
            Assert.Equal("s3cret", new Security().DecryptString(sStored));
        }

        [Fact]
        public void DashboardShowsTheCountsFromTheDatabaseAndRoutesItsClicks()
        {
            db.Execute("DELETE FROM Calls");
            db.Execute("DELETE FROM CallTypes");
            db.Execute("INSERT INTO CallTypes (CallTypeID, Type) VALUES (7, 'Fire')");
            DateTime dtToday = DateTime.Today;
            // Two calls today and one a year earlier. The last call is #42 because 1300 is later
            // than 900, and only today's two count for this year.
            db.Execute("INSERT INTO Calls (CallDate, CallTime, CallIncidentNumber, CallTypeID) VALUES (@p0, 900, 41, 7), (@p0, 1300, 42, 7), (@p1, 800, 40, 7)",
                dtToday, dtToday.AddYears(-1));

            // MainForm's Window_Loaded: the figures come from the main SQL.
            SQL myDB = new SQL(db.Connection);
            DateTime dtLastCall = DateTime.MinValue;
            int iLastNumber = -1;
            string sLastType = string.Empty;
            myDB.GetLastCallInformation(ref dtLastCall, ref iLastNumber, ref sLastType);
            int iCallsThisYear = myDB.GetNumCallsThisYear();
            // Cy is inactive, so only Ann and Bob are counted.
            int iActive = myDB.GetNumberOfActiveFFs();
            Assert.Equal(2, iActive);
            Assert.Equal(2, iCallsThisYear);
            db.Execute("DELETE FROM Products");
            // Hose expires in 5 days, inside its 10 days' notice, so it counts. Gloves expire in
            // 30 days, outside it, so they don't.
            db.Execute("INSERT INTO Products (ItemName, ExpirationDate, DaysNotice) VALUES ('Hose', @p0, 10), ('Gloves', @p1, 10)",
                dtToday.AddDays(5), dtToday.AddDays(30));
            Assert.Equal(1, myDB.GetNumberOfExpiredItems());

            DateTime none = DateTime.MinValue;
            // The arguments must match the constructor's order and count. Figures this test
            // doesn't check are passed as MinValue or -1.
            Form dashboard = Screens.Open("FentaRen.exe", "FentaRen.SplashScreenFrm", new List<Apparatus>(), dtLastCall, iLastNumber, sLastType, iCallsThisYear,
                none, iActive, none, -1, none, none, none, none, -1, none, none, -1, none, none, none,
                false, false, false, false, false, false, true, false, false, false, false, false, false, false, false);
            string[] texts = dashboard.Controls.Cast<Control>().Select(c => c.Text).ToArray();
            Assert.Contains("Last incident entered: Fire #42 on " + dtToday.ToShortDateString(), texts);
            Assert.Contains("Number of calls for " + dtToday.Year + ": 2", texts);

            List<int> clicked = new List<int>();
            ((SplashScreenFrm)dashboard).ClickedOnSomething = (sender, args) => clicked.Add(args.ClickedID);
            // OnClick is protected, so it is invoked by reflection to raise Click. The personnel
            // picture reports ID 1.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Screens.Find<PictureBox>(dashboard, "pbPersonnel"), new object[] { EventArgs.Empty });
            Assert.Equal(new[] { 1 }, clicked);
        }

        [Fact]
        public void PostMessageStoresTheDailyMessageAndAnEmptyOneRemovesIt()
        {
            // With true the form posts messages. With false it only shows the current one,
            // read-only, as checked below.
            Form post = Screens.Open("FentaRen.exe", "FentaRen.DailyMessageFrm", db.Connection, true);
            Screens.Find<TextBox>(post, "tbMessage").Text = "Hose testing Saturday 9am";
            Screens.Find<Button>(post, "btnPost").PerformClick();
            Assert.Equal("Hose testing Saturday 9am", new SQL(db.Connection).GetDailyMessage());

            Form home = Screens.Open("FentaRen.exe", "FentaRen.DailyMessageFrm", db.Connection, false);
            Assert.Equal("Hose testing Saturday 9am", Screens.Find<TextBox>(home, "tbMessage").Text);
            Assert.True(Screens.Find<TextBox>(home, "tbMessage").ReadOnly);

            Screens.Find<TextBox>(post, "tbMessage").Text = "";
            Screens.Find<Button>(post, "btnPost").PerformClick();
            // Posting an empty message removes the row instead of storing an empty text.
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM DailyMessage"));
        }

        [Fact]
        public void SendAnnouncementMailsTheActivePersonnelWithAnAddress()
        {
            Form frm = Screens.Open("FentaRen.exe", "FentaRen.AnnouncementFrm", db.Connection, db.CWD, false);
            // Only active members with a non-empty address are checked, which gives Ann and Bob.
            Assert.Equal(2, Screens.Find<CheckedListBox>(frm, "clbRecipients").CheckedItems.Count);
            Screens.Find<TextBox>(frm, "tbSubject").Text = "Drill moved";
            Screens.Find<TextBox>(frm, "tbMessage").Text = "Thursday instead.";
            Screens.Find<Button>(frm, "btnSend").PerformClick();

            // The log file's name isn't fixed here, so every file in Logs is read.
            string sLog = string.Join("\n", Directory.GetFiles(Path.Combine(db.CWD, "Logs")).Select(File.ReadAllText));
            Assert.Contains("Announcement sent to ann@example.org,bob@example.org: Drill moved", sLog);
        }

        [Fact]
        public void PermissionsAreSavedForTheChosenFirefighterKeepingThoseOfModulesNotInstalled()
        {
            // Ann already has ropes permission. Ropes isn't installed, so the screen doesn't list
            // it, yet saving must keep it.
            db.Execute("INSERT INTO Permissions (FirefighterID, CanManageRopes) VALUES (1, 1)");
            Form frm = Screens.Open("FentaRen.exe", "FentaRen.EditPermissionsFrm", PermissionArgs(false));
            // The assertions read FirefighterID 1, so index 0 has to be Ann.
            Screens.Find<ListBox>(frm, "lbFirefighters").SelectedIndex = 0;
            CheckedListBox clb = Screens.Find<CheckedListBox>(frm, "clbPermissions");
            Assert.DoesNotContain("Can Manage Ropes", clb.Items.Cast<object>().Select(o => o.ToString()));
            clb.SetItemChecked(clb.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf("Manage Personnel"), true);
            Screens.Find<Button>(frm, "btnSave").PerformClick();

            Permissions saved = new SQL(db.Connection).GetPermissions("", 1);
            Assert.True(saved.bManagePersonnel);
            Assert.True(saved.bCanManageRopes);
            Assert.False(saved.bManageSettings);
            // Saving updates Ann's existing row instead of adding a second one.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Permissions"));
        }

        [Fact]
        public void PermissionGroupIsSavedAndAppliedToAFirefighter()
        {
            Form groups = Screens.Open("FentaRen.exe", "FentaRen.EditPermissionGroupsFrm", PermissionArgs(true));
            Screens.Find<TextBox>(groups, "tbGroupName").Text = "Rope team";
            CheckedListBox clb = Screens.Find<CheckedListBox>(groups, "clbPermissions");
            clb.SetItemChecked(clb.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf("Can Manage Ropes"), true);
            Screens.Find<Button>(groups, "btnSave").PerformClick();
            Assert.True(new SQL(db.Connection).GetPermissions("Rope team", -1).bCanManageRopes);

            Form frm = Screens.Open("FentaRen.exe", "FentaRen.EditPermissionsFrm", PermissionArgs(true));
            // Index 1 is Bob (ID 2). Group index 0 is "Rope team", the only group saved.
            Screens.Find<ListBox>(frm, "lbFirefighters").SelectedIndex = 1;
            Screens.Find<ComboBox>(frm, "cbGroups").SelectedIndex = 0;
            Screens.Find<Button>(frm, "btnApplyGroup").PerformClick();
            Screens.Find<Button>(frm, "btnSave").PerformClick();
            Permissions saved = new SQL(db.Connection).GetPermissions("", 2);
            Assert.True(saved.bCanManageRopes);
            Assert.Equal("Rope team", saved.sGroupName);
        }

        private Form OpenSettings()
        {
            return Screens.Open("FentaRen.exe", "FentaRen.AdminFrm", db.Connection, Database.ProgramDir, db.CWD,
                false, false, false, false, false, false, false, 1, Path.Combine(Database.ProgramDir, "DBLocation.ini"), false);
        }

        [Fact]
        public void SettingsAreSavedThroughAppSettings()
        {
            Form frm = OpenSettings();
            Settings shown = (Settings)Screens.Find<PropertyGrid>(frm, "pgSettings").SelectedObject;
            shown.FDID = "12345";
            shown.Logo = "logo.png";
            Button save = Screens.Find<Button>(frm, "btnSave");
            // PerformClick works even on a button placed off its page, so the bounds check catches
            // a Save the user could not reach.
            Assert.True(Screens.Find<TabPage>(frm, "tabSettings").ClientRectangle.Contains(save.Bounds), "Save lies on its page");
            save.PerformClick();

            Settings saved = new Settings(db.Connection);
            Assert.Equal("12345", saved.FDID);
            Assert.Equal("logo.png", saved.Logo);
        }

        [Fact]
        public void QueryTabRunsAQuery()
        {
            Form frm = OpenSettings();
            TabPage page = Screens.Find<TabPage>(frm, "tabQuery");
            Screens.Find<TabControl>(frm, "tabControl1").SelectedTab = page;
            Screens.Find<ComboBox>(frm, "cbSQL").Text = "SELECT FirstName FROM Firefighters ORDER BY FirefighterID";
            Screens.Find<Button>(frm, "btnRunQuery").PerformClick();

            Assert.Equal(new object[] { "Ann", "Bob", "Cy" },
                Screens.Find<DataGridView>(frm, "dgvQuery").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            foreach (string sButton in new[] { "btnRunQuery", "btnPrint", "btnExport" })
                Assert.True(page.ClientRectangle.Contains(Screens.Find<Button>(frm, sButton).Bounds), sButton + " lies on its page");

            // Export saves the rows under the name typed in the save dialog and tells their count.
            string sFile = Path.Combine(db.CWD, "query.csv"), sMessage = null;
            bool bSaved = false;
            // Export opens a modal save dialog and then a message box, and both block
            // PerformClick. This timer keeps ticking inside their message loops and answers them.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A form that carries the private field msgbox_text is taken to be the message
                    // box; its text is kept and the box is closed.
                    FieldInfo message = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (message != null) { sMessage = (string)message.GetValue(open); open.Close(); }
                    else if (open.Modal && open.Visible && !bSaved)
                    {
                        // The dialog is filled only once, so later ticks don't press Save again
                        // while it closes.
                        bSaved = true;
                        // The file-name box is the combo whose default text ends in ".csv".
                        Screens.AllControls(open).OfType<ComboBox>().First(c => c.Text.EndsWith(".csv")).Text = sFile;
                        Screens.AllControls(open).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
                }
            };
            timer.Start();
            try { Screens.Find<Button>(frm, "btnExport").PerformClick(); } finally { timer.Stop(); }
            // 3 records plus one header line make 4 lines.
            Assert.Equal(4, File.ReadAllLines(sFile).Length);
            Assert.EndsWith("created for 3 records", sMessage);
        }

        [Fact]
        public void BackupWritesAScriptAndRecordsTheDate()
        {
            string sFile = Path.Combine(db.CWD, "backup.sql");
            Form frm = Screens.Open("FentaRen.exe", "FentaRen.BackupFrm", db.Connection, db.CWD);
            Screens.Find<TextBox>(frm, "tbBackupFile").Text = sFile;
            Screens.Find<Button>(frm, "btnBackup").PerformClick();

            Assert.Contains("INSERT INTO `Firefighters` VALUES (2, '102'", File.ReadAllText(sFile));
            // Only the date is compared, so the time of the backup doesn't matter.
            Assert.Equal(DateTime.Today, new SQL(db.Connection).GetLastBackup().Date);
        }

        [Fact]
        public void WhatsNewShowsTheReleaseNotesOfTheProgramsFolder()
        {
            Form frm = Screens.Open("FentaRen.exe", "FentaRen.WhatsNewFrm", Database.ProgramDir);

            Assert.StartsWith("FentaRen - What's New", Screens.Find<TextBox>(frm, "tbWhatsNew").Text);
        }

        [Fact]
        public void HelpsUserGuideIsAPdfInTheProgramsFolder()
        {
            // MainForm's lblHelp_MouseDown opens "FSS_User_Guide.pdf" from the program's folder.
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(Database.ProgramDir, "FSS_User_Guide.pdf")));
        }

        [Fact]
        public void MapShowsTheStationsPositionAndTheHydrants()
        {
            db.Execute("DELETE FROM Hydrants");
            // The hydrant without a position must be left out of the list, and the station's own
            // position comes first.
            db.Execute("INSERT INTO Hydrants (Description, Latitude, Longitude) VALUES ('Main St', 44.51, -73.26), ('Elm St', 44.52, -73.27), ('No position', NULL, NULL)");
            // MainForm's HydrantsMap handler: the form shows itself when it is made.
            using (GoogleMapViewerFrm frm = new GoogleMapViewerFrm(44.5, -73.25, "Station 9 - Hydrant Map", db.Connection))
            {
                Assert.Equal("Station 9 - Hydrant Map", frm.Text);
                Assert.Equal(new[] { "Station at 44.5, -73.25", "Main St at 44.51, -73.26", "Elm St at 44.52, -73.27" },
                    Screens.Find<ListBox>(frm, "lbCalls").Items.Cast<string>());
            }
        }

        [Fact]
        public void AboutShowsTheProgramAndDatabaseVersions()
        {
            string sVersion = string.Empty;
            // UpateDatabase fills in the version that both labels are expected to show.
            new SQL(db.Connection).UpateDatabase(ref sVersion);
            Form frm = Screens.Open("FentaRen.exe", "FentaRen.AboutBox", db.Connection);

            Assert.Equal("Version " + sVersion, Screens.Find<Label>(frm, "lblVersion").Text);
            Assert.Equal("Database version " + sVersion, Screens.Find<Label>(frm, "lblDatabaseVersion").Text);
        }

        [Fact]
        public void UpateDatabaseBuildsTheShippedSchemaOnAnEmptyDatabase()
        {
            List<string> tables = new List<string>();
            // All table names are read first, because the reader must be closed before other
            // commands run on the same connection.
            using (var reader = new MySql.Data.MySqlClient.MySqlCommand("SHOW TABLES", db.Connection).ExecuteReader())
                while (reader.Read())
                    tables.Add(reader.GetString(0));
            // With foreign key checks off, the tables can be dropped in any order.
            db.Execute("SET FOREIGN_KEY_CHECKS = 0");
            foreach (string sTable in tables)
                db.Execute("DROP TABLE `" + sTable + "`");
            db.Execute("SET FOREIGN_KEY_CHECKS = 1");

            string sVersion = string.Empty;
            Assert.True(new SQL(db.Connection).UpateDatabase(ref sVersion));

            // The version recorded is the assembly version of SQL's own assembly.
            Assert.Equal(typeof(SQL).Assembly.GetName().Version.ToString(), sVersion);
            Assert.Equal(sVersion, db.Scalar("SELECT Version FROM Version"));
            // The schema is built empty: no members and no settings rows are seeded.
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Firefighters"));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM AppSettings"));
        }
    }
}
