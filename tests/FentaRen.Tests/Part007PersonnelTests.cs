using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    /// <summary>
    /// The personnel screens of FentaRen.exe, opened as MainForm's Personnel menu opens them. The
    /// confirmation boxes come before the saving methods, so a test calls the method that runs
    /// once the user has said Yes.
    /// </summary>
    [Collection("Database")]
    public class Part007PersonnelTests
    {
        private readonly Database db;

        public Part007PersonnelTests(Database db)
        {
            this.db = db;
        }

        /// <summary>
        /// Takes the first method with this name and parameter count, public or not, so overloads
        /// with equal counts can't be told apart. Exceptions thrown inside arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static object Call(object target, string sMethod, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == sMethod && m.GetParameters().Length == args.Length);
            return method.Invoke(target, args);
        }

        /// <summary>
        /// A renamed or missing control fails here, by name, instead of with a later
        /// NullReferenceException.
        /// </summary>
        private static T Find<T>(Form frm, string sName) where T : Control
        {
            T control = Screens.Find<T>(frm, sName);
            Assert.NotNull(control);
            return control;
        }

        /// <summary>A rank, a station, two members and an engine; returns the first member's ID.</summary>
        private int AddMembers()
        {
            db.Execute("INSERT INTO Ranks (RankName, DisplayOrder) VALUES ('Lieutenant', 1)");
            // Assumes the rank just inserted has the highest ID.
            int iRank = Convert.ToInt32(db.Scalar("SELECT MAX(ID) FROM Ranks"));
            db.Execute("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 7')");
            db.Execute("INSERT INTO Firefighters (FFID, FirstName, LastName, FFRankID, InService) VALUES ('701', 'Ann', 'Hale', @p0, '2010-05-01'), ('702', 'Bo', 'Reyes', @p0, '2018-02-01')", iRank);
            int iFFID = Convert.ToInt32(db.Scalar("SELECT FirefighterID FROM Firefighters WHERE FFID = '701'"));
            // Gives every member who has no Passwords row an empty one. The LEFT JOIN ... IS NULL
            // means members who already have a row get no second one.
            db.Execute("INSERT INTO Passwords (FirefighterID, Password) SELECT f.FirefighterID, '' FROM Firefighters f LEFT JOIN Passwords p ON p.FirefighterID = f.FirefighterID WHERE p.ID IS NULL");
            db.Execute("INSERT INTO Apparatus (Apparatus_Name, Description) VALUES ('Engine 7', 'Pumper')");
            return iFFID;
        }

        [Fact]
        public void DailyLogSavesADaysLogAndDeletesItOnlyWithThePermission()
        {
            int iFFID = AddMembers();
            Form frm = Screens.Open("FentaRen.exe", "FentaRen.DailyLogFrm", db.Connection, db.CWD, false);

            Find<TextBox>(frm, "tbShift").Text = "B";
            Find<DateTimePicker>(frm, "dtpDate").Value = DateTime.Today;
            Find<TextBox>(frm, "mtbTempHigh").Text = "12";
            // The negative box turns the typed 12 into -12 in WeatherTempHigh.
            Find<CheckBox>(frm, "cbNegHigh").Checked = true;
            Find<TreeView>(frm, "tvAttendees").Nodes.Add("701 Ann Hale");
            TabControl tabs = Find<TabControl>(frm, "tabControl1");
            tabs.SelectedTab = tabs.TabPages["tpActivities"];
            Find<TextBox>(frm, "mtbActivityHour").Text = "09";
            Find<RichTextBox>(frm, "rtbDescription").Text = "Hose drill";
            Find<ListBox>(frm, "lbPersonnel").Items.Add("Ann Hale");
            Find<Button>(frm, "btnAddActivity").PerformClick();
            Assert.True(Find<ToolStrip>(frm, "toolStrip1").Items["tsbSave"].Enabled);
            Assert.False(Find<ToolStrip>(frm, "toolStrip1").Items["tsbDelete"].Enabled);

            Call(frm, "InsertNewDailyLog");
            int iLogID = Convert.ToInt32(db.Scalar("SELECT ID FROM DailyLogs WHERE Shift = 'B'"));
            Assert.Equal(-12, Convert.ToInt32(db.Scalar("SELECT WeatherTempHigh FROM DailyLogs WHERE ID = @p0", iLogID)));
            Assert.Equal(iFFID, Convert.ToInt32(db.Scalar("SELECT FFID FROM DailyLogAssignments WHERE DailyLogID = @p0", iLogID)));
            Assert.Equal("Hose drill", db.Scalar("SELECT Description FROM DailyLogActivities WHERE DailyLogsID = @p0", iLogID));
            Assert.Equal(iFFID, Convert.ToInt32(db.Scalar("SELECT FFID FROM DailyLogActivitiesPersonnel WHERE DailyLogsID = @p0", iLogID)));

            // Without the permission the saved log cannot be deleted; with it, it can.
            Call(frm, "PopulateTree");
            TreeView tvDailyLogs = Find<TreeView>(frm, "tvDailyLogs");
            // The saved log is expected as the first child of the tree's second top node.
            tvDailyLogs.SelectedNode = tvDailyLogs.Nodes[1].Nodes[0];
            Assert.Equal("12", Find<TextBox>(frm, "mtbTempHigh").Text);
            Assert.True(Find<CheckBox>(frm, "cbNegHigh").Checked);
            Assert.False(Find<ToolStrip>(frm, "toolStrip1").Items["tsbDelete"].Enabled);
            frm.Close();

            Form frmAllowed = Screens.Open("FentaRen.exe", "FentaRen.DailyLogFrm", db.Connection, db.CWD, true);
            TreeView tvAllowed = Find<TreeView>(frmAllowed, "tvDailyLogs");
            tvAllowed.SelectedNode = tvAllowed.Nodes[1].Nodes[0];
            Assert.True(Find<ToolStrip>(frmAllowed, "toolStrip1").Items["tsbDelete"].Enabled);
            Call(frmAllowed, "DeleteDailyLog", iLogID);
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM DailyLogs WHERE ID = @p0", iLogID));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM DailyLogActivities WHERE DailyLogsID = @p0", iLogID));
            frmAllowed.Close();
        }

        [Fact]
        public void DailyLogDeletingAPassOnNoteEnablesSave()
        {
            db.Execute("INSERT INTO DailyLogs (LogDate, Shift, Station) VALUES (@p0, 'C', '')", DateTime.Today);
            Form frm = Screens.Open("FentaRen.exe", "FentaRen.DailyLogFrm", db.Connection, db.CWD, false);
            TreeView tvDailyLogs = Find<TreeView>(frm, "tvDailyLogs");
            // The log is picked by its "Shift C" text rather than by position.
            tvDailyLogs.SelectedNode = tvDailyLogs.Nodes[1].Nodes.Cast<TreeNode>().First(n => n.Text.Contains("Shift C"));
            ListBox lbPassOnLog = Find<ListBox>(frm, "lbPassOnLog");
            lbPassOnLog.Items.Add("Pump 2 is out of service");
            lbPassOnLog.SelectedIndex = 0;
            ToolStripItem tsbSave = Find<ToolStrip>(frm, "toolStrip1").Items["tsbSave"];
            // Save starts disabled, so any change in its state comes from deleting the note.
            Assert.False(tsbSave.Enabled);

            lbPassOnLog.ContextMenuStrip.Items["tsmDeletePassOnLog"].PerformClick();
            Assert.Empty(lbPassOnLog.Items);
            Assert.True(tsbSave.Enabled);
            frm.Close();
        }

        [Fact]
        public void DailyLogReportOfADayWithNoSavedLogSaysSo()
        {
            Form frm = Screens.Open("FentaRen.exe", "FentaRen.DailyLogFrm", db.Connection, db.CWD, false);
            Find<TextBox>(frm, "tbShift").Text = "Z";
            Assert.Equal(1, Screens.DismissingMessageBoxes(() => Find<ToolStrip>(frm, "toolStrip1").Items["tsbCreateReport"].PerformClick()));
            frm.Close();
        }

        [Fact]
        public void DailyLogSeesADuplicateOnlyForTheSameDayShiftAndStation()
        {
            db.Execute("INSERT INTO DailyLogs (LogDate, Shift, Station) VALUES ('2023-07-01', 'A', 'Station 7')");
            Form frm = Screens.Open("FentaRen.exe", "FentaRen.DailyLogFrm", db.Connection, db.CWD, false);
            Find<NumericUpDown>(frm, "nudLogDays").Value = 0;

            // The time of day is ignored, so 18:30 on the same date is still a duplicate. A
            // different shift or a different day is not.
            Assert.True((bool)Call(frm, "DailyLogAlreadyExists", new DateTime(2023, 7, 1, 18, 30, 0), "A", "Station 7"));
            Assert.False((bool)Call(frm, "DailyLogAlreadyExists", new DateTime(2023, 7, 1), "B", "Station 7"));
            Assert.False((bool)Call(frm, "DailyLogAlreadyExists", new DateTime(2023, 7, 2), "A", "Station 7"));
            frm.Close();
        }

        [Fact]
        public void ManageRanksAddsARank()
        {
            Form frm = Screens.Open("FentaRen.exe", "FentaRen.EditRankFrm", db.Connection, db.CWD, 1);
            ToolStripItem tsbSave = Find<ToolStrip>(frm, "toolStrip1").Items["tsbSave"];
            Assert.False(tsbSave.Enabled);

            Find<TextBox>(frm, "tbRank").Text = "Engineer";
            Find<TextBox>(frm, "mtbDisplayOrder").Text = "4";
            // Typing a rank enables Save.
            Assert.True(tsbSave.Enabled);
            Call(frm, "InsertNewRank", "Engineer");

            Assert.Equal(4, Convert.ToInt32(db.Scalar("SELECT DisplayOrder FROM Ranks WHERE RankName = 'Engineer'")));
            frm.Close();
        }

        [Fact]
        public void ManageRanksSavesARateTypedWithADecimalComma()
        {
            // de-DE uses a comma as the decimal separator, so "7,5" has to be stored as 7.5. The
            // caller's culture is restored in finally so other tests are unaffected.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Form frm = Screens.Open("FentaRen.exe", "FentaRen.EditRankFrm", db.Connection, db.CWD, 1);
                Find<TextBox>(frm, "tbRank").Text = "Captain";
                Find<TextBox>(frm, "tbPersonnelFlatRate").Text = "7,5";
                Find<TextBox>(frm, "tbPersonnelPerHourRate").Text = "12,25";
                // No message box means neither rate was refused as unparsable.
                Assert.Equal(0, Screens.DismissingMessageBoxes(() => Call(frm, "InsertNewRank", "Captain")));
                frm.Close();
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }

            Assert.Equal(7.5, Convert.ToDouble(db.Scalar("SELECT FlatRate FROM Ranks WHERE RankName = 'Captain'")));
            Assert.Equal(12.25, Convert.ToDouble(db.Scalar("SELECT PerHourRate FROM Ranks WHERE RankName = 'Captain'")));
        }

        [Fact]
        public void ManagePersonnelAddsEditsAndDeactivatesAMemberWithAContact()
        {
            AddMembers();
            Form frm = Screens.Open("FentaRen.exe", "FentaRen.Edit_FirefightersFrm", db.Connection, db.CWD,
                false, false, false, false, true, true, 1, true);

            Find<TextBox>(frm, "tbDeptID").Text = "777";
            Find<TextBox>(frm, "tbFirstName").Text = "Cy";
            Find<TextBox>(frm, "tbLastName").Text = "Okafor";
            Find<ComboBox>(frm, "cbRank").SelectedIndex = 0;
            Find<TextBox>(frm, "tbEmergName1").Text = "Dee Okafor";
            Find<TextBox>(frm, "tbSSN").Text = "123-45-6789";
            Assert.True((bool)Call(frm, "SaveFirefighter"));

            int iFFID = Convert.ToInt32(db.Scalar("SELECT FirefighterID FROM Firefighters WHERE FFID = '777'"));
            Assert.Equal("Dee Okafor", db.Scalar("SELECT ContactName1 FROM EmergencyContacts WHERE FFID = @p0", iFFID));
            // The SSN is stored in a form other than the typed text, yet shown as typed once the
            // member is reloaded.
            Assert.NotEqual("123-45-6789", db.Scalar("SELECT SSN FROM Firefighters WHERE FirefighterID = @p0", iFFID));
            // The label now holds the new ID, so the second save below updates this member instead
            // of inserting another, as the count of 1 confirms.
            Assert.Equal(iFFID.ToString(), Find<Label>(frm, "lblID2").Text);
            Assert.Equal("123-45-6789", Find<TextBox>(frm, "tbSSN").Text);

            // The saved member is on screen again: edit him and take him off active duty.
            Find<TextBox>(frm, "tbPhone1").Text = "555-0100";
            Find<CheckBox>(frm, "cbIsActive").Checked = false;
            DateTimePicker dtpInactive = Find<DateTimePicker>(frm, "dtpInactiveDate");
            dtpInactive.Format = DateTimePickerFormat.Short;
            dtpInactive.Value = new DateTime(2024, 1, 15);
            Assert.True((bool)Call(frm, "SaveFirefighter"));

            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Firefighters WHERE FFID = '777'"));
            Assert.Equal("555-0100", db.Scalar("SELECT Phone1 FROM Firefighters WHERE FirefighterID = @p0", iFFID));
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT IsActive FROM Firefighters WHERE FirefighterID = @p0", iFFID)));
            Assert.Equal(new DateTime(2024, 1, 15), db.Scalar("SELECT InActiveDate FROM Firefighters WHERE FirefighterID = @p0", iFFID));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM EmergencyContacts WHERE FFID = @p0", iFFID));
            TreeView tvPersonnel = Find<TreeView>(frm, "tvPersonnel");
            // Once deactivated, the member appears under the tree's "Inactive" node.
            Assert.Contains(tvPersonnel.Nodes.Cast<TreeNode>().First(n => n.Text == "Inactive").Nodes.Cast<TreeNode>(), n => n.Text == "777 Cy Okafor");
            frm.Close();
        }

        private Form OpenPersonnel()
        {
            return Screens.Open("FentaRen.exe", "FentaRen.Edit_FirefightersFrm", db.Connection, db.CWD,
                false, false, false, false, true, true, 1, true);
        }

        [Fact]
        public void ManagePersonnelShowsAMembersFileThatHasNoExtension()
        {
            int iFFID = AddMembers();
            Directory.CreateDirectory(Path.Combine(db.CWD, "FFFiles"));
            // The name has no extension, for example "FFFile_5_1" for member 5.
            string sFile = Path.Combine(db.CWD, "FFFiles", "FFFile_" + iFFID + "_1");
            File.WriteAllText(sFile, "notes");
            // The icon a file that is no image shows, kept in the working folder.
            using (System.Drawing.Bitmap icon = new System.Drawing.Bitmap(8, 8))
                icon.Save(Path.Combine(db.CWD, "File.JPG"), System.Drawing.Imaging.ImageFormat.Jpeg);
            Form frm = OpenPersonnel();
            Call(frm, "SelectFirefighter", iFFID);

            Assert.Equal(sFile, Find<Label>(frm, "lblFileName").Text);
            frm.Close();
        }

        [Fact]
        public void ManagePersonnelKeepsTheIDOfALeaveJustAddedSoItCanBeDeleted()
        {
            int iFFID = AddMembers();
            Form frm = OpenPersonnel();
            Call(frm, "SelectFirefighter", iFFID);
            TabControl tabs = Find<TabControl>(frm, "tabControl1");
            tabs.SelectedTab = tabs.TabPages["tpLeave"];
            Find<ComboBox>(frm, "cbLOAReason").Text = "Jury duty";
            Find<Button>(frm, "btnAddLeaveOfAbsence").PerformClick();

            DataGridViewRow row = Find<DataGridView>(frm, "dgvLeaveOfAbsence").Rows.Cast<DataGridViewRow>()
                .Last(r => Convert.ToString(r.Cells["LOAReason"].Value) == "Jury duty");
            // The grid row's LOAID must equal the newest database ID, so deleting that row removes
            // the leave just added.
            Assert.Equal(Convert.ToInt32(db.Scalar("SELECT MAX(ID) FROM LeaveOfAbsence WHERE FFID = @p0", iFFID)), Convert.ToInt32(row.Cells["LOAID"].Value));
            frm.Close();
        }

        [Fact]
        public void ManagePersonnelCountsServiceDaysByTheMonthBeforeTheEnd()
        {
            int iFFID = AddMembers();
            Form frm = OpenPersonnel();
            // Adding 1 year and 1 month to 2020-01-15 gives 2021-02-15. February 2021 has 28 days,
            // so 13 days to its end plus 10 into March gives 23.
            Assert.Equal("1 year, 1 month, 23 days", Call(frm, "GetTotalService", new DateTime(2020, 1, 15), new DateTime(2021, 3, 10), iFFID, false));
            frm.Close();
        }

        [Fact]
        public void ManageCustomQuestionsAddsAQuestion()
        {
            Form frm = Screens.Open("FentaRen.exe", "FentaRen.EditCustomQuestionsFrm", db.Connection, db.CWD);
            Find<TextBox>(frm, "tbQuestion").Text = "Shirt size?";
            Call(frm, "InsertNewCustomQuestion", "Shirt size?");
            Call(frm, "PopulateTree");

            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM PersonnelQuestions WHERE PersonnelQuestion = 'Shirt size?'"));
            Assert.Equal("Shirt size?", Find<TreeView>(frm, "tvCustomQuestions").Nodes[0].Nodes.Cast<TreeNode>().Last().Text);
            frm.Close();
        }

        [Fact]
        public void EachPersonnelReportWritesItsPdf()
        {
            AddMembers();
            // The connection and working folder, then 15 false flags: 17 arguments.
            object[] args = new object[] { db.Connection, db.CWD }.Concat(Enumerable.Repeat((object)false, 15)).ToArray();
            Form frm = Screens.Open("FentaRen.exe", "FentaRen.PersonnelReportsFrm", args);
            // The report opens in the PDF viewer; here the viewer is a program that does nothing.
            frm.GetType().GetField("sAdobeExe", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, "/bin/true");

            foreach (string sLink in new[] { "lnklblPersonnel", "lnklblLengthofService", "lnklblMailingList", "lnklblPersonalInventory",
                "lnklblActivityReport", "lnklblIDCard", "lnklblAuditReport" })
            {
                // Report file names aren't fixed, so each link must add exactly one new PDF to the
                // folder.
                int iBefore = Directory.GetFiles(db.CWD, "*.PDF").Length;
                // The handlers are called with null event args, so they must not read them.
                Call(frm, sLink + "_LinkClicked", frm, null);
                Find<Button>(frm, "btnGo").PerformClick();
                Assert.True(Directory.GetFiles(db.CWD, "*.PDF").Length == iBefore + 1, sLink + " wrote no PDF");
            }
            frm.Close();
        }
    }
}
