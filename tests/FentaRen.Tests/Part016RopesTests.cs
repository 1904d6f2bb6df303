using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    [Collection("Database")]
    public class Part016RopesTests
    {
        private const string Dll = "Ropes.dll";
        private const string Ns = "FentaRen.PlugIns.Ropes.";
        private readonly Database db;

        public Part016RopesTests(Database db)
        {
            this.db = db;
            db.Execute("DELETE FROM Ropes; DELETE FROM RopeInspections; DELETE FROM RopeAnswers; DELETE FROM RopeQuestions; DELETE FROM RopeActions; " +
                "DELETE FROM RopeUses; DELETE FROM RopeFileCaptions; DELETE FROM NFIRSSettings");
        }

        private Form OpenRopes(bool bExpirationDateTrackingInstalled, bool bCanDeleteRopes)
        {
            return Screens.Open(Dll, Ns + "RopeTestingFrm", db.Connection, db.CWD, bExpirationDateTrackingInstalled, bCanDeleteRopes, 7);
        }

        private static void Click(Form frm, string sButton)
        {
            Screens.Find<ToolStrip>(frm, "toolStrip1").Items[sButton].PerformClick();
        }

        private static void Select(Form frm, string sListView, int iIndex)
        {
            ListView lv = Screens.Find<ListView>(frm, sListView);
            lv.SelectedItems.Clear();
            lv.Items[iIndex].Selected = true;
        }

        private int QuestionID(string sQuestion, int iType, string sRopeType)
        {
            db.Execute("INSERT INTO RopeQuestions (RopeQuestion, RopeQuestionType, RopeType) VALUES (@p0, @p1, @p2)", sQuestion, iType, sRopeType);
            return Convert.ToInt32(db.Scalar("SELECT MAX(ID) FROM RopeQuestions"));
        }

        private static void ClickLink(Form frm, string sLink)
        {
            LinkLabel link = Screens.Find<LinkLabel>(frm, sLink);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        /// <summary>
        /// A check box left in its third state is N/A, stored as "-1" as the report prints it.
        /// </summary>
        [Fact]
        public void RopeIsAddedInspectedGivenAnActionAndAUseEditedAndDeleted()
        {
            int iSheath = QuestionID("Sheath intact", 0, "Life Safety");
            int iGlazing = QuestionID("No glazing", 0, "Life Safety");
            int iLength = QuestionID("Measured length", 1, "Life Safety");
            int iKnots = QuestionID("Knots untied", 0, "Utility");
            Form frm = OpenRopes(false, true);

            Screens.Find<TextBox>(frm, "tbName").Text = "R-01";
            Screens.Find<ComboBox>(frm, "cbType").Text = "Life Safety";
            Screens.Find<ComboBox>(frm, "cbLocation").Text = "Engine 1";
            Click(frm, "tsbSave");
            Assert.Equal("Engine 1", db.Scalar("SELECT RopeLocation FROM Ropes WHERE RopeName = 'R-01'"));

            Select(frm, "lvRopes", 0);
            Panel pnlQuestions = Screens.Find<Panel>(frm, "pnlQuestions");
            Assert.Null(Screens.Find<CheckBox>(pnlQuestions, "UserQuestion_" + iKnots + "_CheckBox"));
            Screens.Find<CheckBox>(pnlQuestions, "UserQuestion_" + iSheath + "_CheckBox").Checked = true;
            Screens.Find<CheckBox>(pnlQuestions, "UserQuestion_" + iGlazing + "_CheckBox").CheckState = CheckState.Indeterminate;
            Screens.Find<TextBox>(pnlQuestions, "UserQuestion_" + iLength + "_TextBox").Text = "148 ft";
            Screens.Find<TextBox>(frm, "tbInspectedBy").Text = "Capt. Lee";
            Screens.Find<Button>(frm, "btnInspect").PerformClick();
            Assert.Equal("Capt. Lee", db.Scalar("SELECT InspectedBy FROM RopeInspections"));
            Assert.Equal("1", db.Scalar("SELECT Answer FROM RopeAnswers WHERE RopeQuestionID = @p0", iSheath));
            Assert.Equal("-1", db.Scalar("SELECT Answer FROM RopeAnswers WHERE RopeQuestionID = @p0", iGlazing));
            Assert.Equal("148 ft", db.Scalar("SELECT Answer FROM RopeAnswers WHERE RopeQuestionID = @p0", iLength));
            Assert.Equal(3L, db.Scalar("SELECT COUNT(*) FROM RopeAnswers"));
            Assert.Contains("No glazing: N/A", Screens.Find<ListView>(frm, "lvInspections").Items[0].SubItems[3].Text);

            Screens.Find<TabControl>(frm, "tcRecords").SelectedIndex = 1;
            Screens.Find<ComboBox>(frm, "cbActionPerformed").Text = "Washed";
            Screens.Find<TextBox>(frm, "tbWhoPerformed").Text = "J. Smith";
            Screens.Find<Button>(frm, "btnAddAction").PerformClick();
            Assert.Equal("J. Smith", db.Scalar("SELECT WhoPerformed FROM RopeActions WHERE ActionPerformed = 'Washed'"));

            Screens.Find<TabControl>(frm, "tcRecords").SelectedIndex = 2;
            Screens.Find<TextBox>(frm, "tbConditions").Text = "Rappel";
            Screens.Find<TextBox>(frm, "tbShockLoads").Text = "None";
            Screens.Find<Button>(frm, "btnAddUse").PerformClick();
            Assert.Equal("None", db.Scalar("SELECT ShockLoads FROM RopeUses WHERE Conditions = 'Rappel'"));

            Select(frm, "lvRopes", 0);
            Screens.Find<TextBox>(frm, "tbDiameter").Text = "1/2 in";
            Click(frm, "tsbSave");
            Assert.Equal("1/2 in", db.Scalar("SELECT Diameter FROM Ropes WHERE RopeName = 'R-01'"));

            Select(frm, "lvRopes", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            foreach (string sTable in new[] { "Ropes", "RopeInspections", "RopeAnswers", "RopeActions", "RopeUses" })
                Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM " + sTable));
        }

        [Fact]
        public void TemplateQuestionIsAddedEditedAndDeleted()
        {
            Form frm = Screens.Open(Dll, Ns + "EditRopeInspectionTemplateFrm", db.Connection, db.CWD);
            Screens.Find<ComboBox>(frm, "cbRopeType").Text = "Utility";
            Screens.Find<TextBox>(frm, "tbQuestion").Text = "Knots untied";
            Click(frm, "tsbSave");
            Assert.Equal("Utility", db.Scalar("SELECT RopeType FROM RopeQuestions WHERE RopeQuestion = 'Knots untied'"));

            Select(frm, "lvQuestions", 0);
            Screens.Find<TextBox>(frm, "tbQuestion").Text = "Measured length";
            Screens.Find<ComboBox>(frm, "cbQuestionType").SelectedIndex = 1;
            Click(frm, "tsbSave");
            Assert.Equal(1, db.Scalar("SELECT RopeQuestionType FROM RopeQuestions WHERE RopeQuestion = 'Measured length'"));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM RopeQuestions"));

            Select(frm, "lvQuestions", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM RopeQuestions"));
        }

        [Fact]
        public void BlankInspectionFormWritesItsPdf()
        {
            db.Execute("INSERT INTO Ropes (RopeName, RopeType) VALUES ('R-01', 'Life Safety')");
            QuestionID("Sheath intact", 0, "Life Safety");
            QuestionID("Measured length", 1, "Life Safety");
            Form frm = Screens.Open(Dll, Ns + "RopeReportFrm", db.Connection, db.CWD);
            ClickLink(frm, "lnklblInspectionForm");
            Screens.Find<ComboBox>(frm, "cbType").SelectedIndex = 0;
            Screens.Find<Button>(frm, "btnGo").PerformClick();
            frm.Close();

            string sPDF = Assert.Single(Directory.GetFiles(db.CWD, "Rope_Inspection_Form_*.PDF"));
            Assert.StartsWith("%PDF", File.ReadAllText(sPDF));
        }

        /// <summary>
        /// The list of ropes, then the same ropes with their inspections, actions and uses; both
        /// again for the ropes not inspected from 3/1/2024 to 3/15/2024, which leaves out R-01,
        /// inspected at 14:30 on 3/15/2024.
        /// </summary>
        [Fact]
        public void RopeReportWritesItsPdfWithAndWithoutTheRopesRecords()
        {
            int iQuestion = QuestionID("Sheath intact", 0, "Life Safety");
            db.Execute("INSERT INTO Ropes (RopeName, RopeType, Cost) VALUES ('R-01', 'Life Safety', 210.5), ('R-02', 'Utility', NULL)");
            db.Execute("INSERT INTO RopeInspections (RopeID, InspectionDate, InspectedBy) SELECT ID, NOW(), 'Capt. Lee' FROM Ropes WHERE RopeName = 'R-01'");
            db.Execute("INSERT INTO RopeAnswers (RopeInspectionID, RopeQuestionID, Answer) SELECT ID, @p0, '1' FROM RopeInspections", iQuestion);
            db.Execute("INSERT INTO RopeActions (RopeID, RopeActionDate, ActionPerformed) SELECT ID, NOW(), 'Washed' FROM Ropes");
            db.Execute("INSERT INTO RopeUses (RopeID, RopeUseDate, Conditions) SELECT ID, NOW(), 'Rappel' FROM Ropes WHERE RopeName = 'R-02'");
            db.Execute("INSERT INTO RopeInspections (RopeID, InspectionDate, InspectedBy) SELECT ID, @p0, 'Capt. Lee' FROM Ropes WHERE RopeName = 'R-01'",
                new DateTime(2024, 3, 15, 14, 30, 0));
            Form frm = Screens.Open(Dll, Ns + "RopeReportFrm", db.Connection, db.CWD);
            ClickLink(frm, "lnklblRopeReports");
            Screens.Find<DateTimePicker>(frm, "dtpNotInspectedFrom").Value = new DateTime(2024, 3, 1);
            Screens.Find<DateTimePicker>(frm, "dtpNotInspectedTo").Value = new DateTime(2024, 3, 15);
            foreach (bool bNotInspected in new[] { false, true })
            {
                foreach (bool bIncludeRecords in new[] { false, true })
                {
                    foreach (string sFile in Directory.GetFiles(db.CWD, "Rope_Report_*.PDF"))
                        File.Delete(sFile);
                    foreach (string sCheckBox in new[] { "cbIncludeInspections", "cbIncludeActions", "cbIncludeUses" })
                        Screens.Find<CheckBox>(frm, sCheckBox).Checked = bIncludeRecords;
                    Screens.Find<CheckBox>(frm, "cbNotInspected").Checked = bNotInspected;
                    Screens.Find<Button>(frm, "btnGo").PerformClick();
                    string sPDF = Assert.Single(Directory.GetFiles(db.CWD, "Rope_Report_*.PDF"));
                    Assert.StartsWith("%PDF", File.ReadAllText(sPDF));
                    if (bNotInspected)
                    {
                        string sText = Part020TrainingTests.PdfText(sPDF);
                        Assert.Contains("R-02", sText);
                        Assert.DoesNotContain("R-01", sText);
                    }
                }
            }
            frm.Close();
        }

        [Fact]
        public void FileCaptionIsStoredThenUpdatedAndDeletedWithTheFile()
        {
            Directory.CreateDirectory(db.CWD + "RopeFiles");
            string sFile = Path.Combine(db.CWD + "RopeFiles", "RopeFile_4.pdf");
            File.WriteAllText(sFile, "certificate");
            Form frm = Screens.Open(Dll, Ns + "RopeFilesFrm", db.Connection, db.CWD);

            foreach (string sCaption in new[] { "Certificate", "Certificate R-01" })
            {
                Select(frm, "lvFiles", 0);
                Screens.Find<TextBox>(frm, "tbCaption").Text = sCaption;
                Screens.Find<Button>(frm, "btnSaveCaption").PerformClick();
            }
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM RopeFileCaptions"));
            Assert.Equal("Certificate R-01", db.Scalar("SELECT Caption FROM RopeFileCaptions WHERE FileID = 4"));

            Select(frm, "lvFiles", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            Assert.False(File.Exists(sFile));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM RopeFileCaptions"));
        }

        [Fact]
        public void DeleteIsRefusedWithoutPermissionAndTouchesNoOtherRope()
        {
            db.Execute("INSERT INTO Ropes (RopeName, RopeType) VALUES ('R-A', 'Utility'), ('R-B', 'Utility')");
            db.Execute("INSERT INTO RopeInspections (RopeID, InspectionDate, InspectedBy) SELECT ID, NOW(), 'Capt. Lee' FROM Ropes");
            db.Execute("INSERT INTO RopeAnswers (RopeInspectionID, RopeQuestionID, Answer) SELECT ID, 1, '1' FROM RopeInspections");
            db.Execute("INSERT INTO RopeActions (RopeID, RopeActionDate, ActionPerformed) SELECT ID, NOW(), 'Washed' FROM Ropes");
            db.Execute("INSERT INTO RopeUses (RopeID, RopeUseDate, Conditions) SELECT ID, NOW(), 'Rappel' FROM Ropes");

            Form frm = OpenRopes(false, false);
            Select(frm, "lvRopes", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            Assert.Equal(2L, db.Scalar("SELECT COUNT(*) FROM Ropes"));

            frm = OpenRopes(false, true);
            Select(frm, "lvRopes", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            Assert.Equal("R-B", db.Scalar("SELECT RopeName FROM Ropes"));
            foreach (string sTable in new[] { "RopeInspections", "RopeActions", "RopeUses" })
                Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM " + sTable + " WHERE RopeID = (SELECT ID FROM Ropes)"));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM RopeAnswers"));
        }

        [Fact]
        public void StationIsSavedByItsIDAndUntickedDatesAsNull()
        {
            db.Execute("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 1'), ('Assignments', 'Station 2')");
            long lStation2 = Convert.ToInt64(db.Scalar("SELECT ID FROM NFIRSSettings WHERE Setting = 'Station 2'"));
            Form frm = OpenRopes(false, true);

            Screens.Find<TextBox>(frm, "tbName").Text = "R-02";
            Screens.Find<ComboBox>(frm, "cbStationAssignment").SelectedIndex = 2;
            DateTimePicker dtpInServiceDate = Screens.Find<DateTimePicker>(frm, "dtpInServiceDate");
            dtpInServiceDate.Value = new DateTime(2021, 6, 1);
            dtpInServiceDate.Checked = true;
            Click(frm, "tsbSave");
            frm.Close();

            Assert.Equal(lStation2, Convert.ToInt64(db.Scalar("SELECT StationAssignmentID FROM Ropes")));
            Assert.Equal(new DateTime(2021, 6, 1), db.Scalar("SELECT InServiceDate FROM Ropes"));
            Assert.Equal(DBNull.Value, db.Scalar("SELECT PurchaseDate FROM Ropes"));
        }

        /// <summary>
        /// Only with expiration date tracking installed: the first save adds the expiration item,
        /// the next one updates it.
        /// </summary>
        [Fact]
        public void EndOfServiceDateIsKeptAsTheExpirationDateWithExpirationDateTracking()
        {
            db.Execute("DELETE FROM Products");
            db.Execute("INSERT INTO Ropes (RopeName, RopeType) VALUES ('R-01', 'Life Safety')");
            bool[] abInstalled = { false, true, true };
            for (int i = 0; i < abInstalled.Length; i++)
            {
                Form frm = OpenRopes(abInstalled[i], true);
                Select(frm, "lvRopes", 0);
                DateTimePicker dtpEndOfServiceDate = Screens.Find<DateTimePicker>(frm, "dtpEndOfServiceDate");
                dtpEndOfServiceDate.Value = new DateTime(2031, 1, i + 1);
                dtpEndOfServiceDate.Checked = true;
                Click(frm, "tsbSave");
                frm.Close();
                if (i == 0)
                    Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Products"));
            }

            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Products"));
            Assert.Equal(new DateTime(2031, 1, 3), db.Scalar("SELECT ExpirationDate FROM Products WHERE ItemName = 'Life Safety R-01'"));
        }
    }
}
