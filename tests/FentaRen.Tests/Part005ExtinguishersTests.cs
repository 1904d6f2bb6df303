using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    [Collection("Database")]
    public class Part005ExtinguishersTests
    {
        private const string Dll = "Extinguishers.dll";
        private const string Ns = "FentaRen.PlugIns.Extinguishers.";
        private readonly Database db;

        public Part005ExtinguishersTests(Database db)
        {
            this.db = db;
            // NFIRSSettings is emptied too, so the station list holds only the rows a test
            // inserts.
            db.Execute("DELETE FROM FireExtinguishers; DELETE FROM FireExtinguisherInspections; DELETE FROM FireExtinguisherAnswers; " +
                "DELETE FROM FireExtinguisherQuestions; DELETE FROM FireExtinguisherFileCaptions; DELETE FROM NFIRSSettings");
        }

        private Form OpenExtinguishers(bool bCanDelete, bool bExpirationDateTrackingInstalled = false)
        {
            // Arguments after the folder are: whether expiration date tracking is installed,
            // whether the user may delete, and the user ID.
            return Screens.Open(Dll, Ns + "ExtinguishersFrm", db.Connection, db.CWD, bExpirationDateTrackingInstalled, bCanDelete, 7);
        }

        private static void Click(Form frm, string sButton)
        {
            ToolStrip toolStrip = Screens.Find<ToolStrip>(frm, "toolStrip1");
            toolStrip.Items[sButton].PerformClick();
        }

        private static void Select(Form frm, string sListView, int iIndex)
        {
            ListView lv = Screens.Find<ListView>(frm, sListView);
            // A ListView adds to its selection unless cleared, so earlier picks are dropped first.
            lv.SelectedItems.Clear();
            lv.Items[iIndex].Selected = true;
        }

        private int QuestionID(string sQuestion, int iType, string sFireExtinguisherType)
        {
            db.Execute("INSERT INTO FireExtinguisherQuestions (FireExtinguisherQuestion, FireExtinguisherQuestionType, FireExtinguisherType) VALUES (@p0, @p1, @p2)", sQuestion, iType, sFireExtinguisherType);
            // MAX(ID) is the row just inserted, since tests in the collection run one at a time.
            return Convert.ToInt32(db.Scalar("SELECT MAX(ID) FROM FireExtinguisherQuestions"));
        }

        [Fact]
        public void ExtinguisherIsAddedInspectedWithTheTemplateEditedAndDeleted()
        {
            int iGauge = QuestionID("Gauge in green", 0, "ABC");
            int iWeight = QuestionID("Weight", 1, "ABC");
            // This is a CO2 question, so the ABC extinguisher must get no control for it.
            int iHorn = QuestionID("Horn intact", 0, "CO2");
            Form frm = OpenExtinguishers(true);

            Click(frm, "tsbNew");
            Screens.Find<TextBox>(frm, "tbName").Text = "FE-01";
            Screens.Find<ComboBox>(frm, "cbType").Text = "ABC";
            Screens.Find<ComboBox>(frm, "cbLocation").Text = "Engine Bay";
            Click(frm, "tsbSave");
            Assert.Equal("Engine Bay", db.Scalar("SELECT Location FROM FireExtinguishers WHERE Name = 'FE-01'"));

            Select(frm, "lvFireExtinguishers", 0);
            Panel pnlQuestions = Screens.Find<Panel>(frm, "pnlQuestions");
            // Only questions of the extinguisher's type get controls, so Find returns null for the
            // CO2 question.
            Assert.Null(Screens.Find<CheckBox>(pnlQuestions, "UserQuestion_" + iHorn + "_CheckBox"));
            Screens.Find<CheckBox>(pnlQuestions, "UserQuestion_" + iGauge + "_CheckBox").Checked = true;
            Screens.Find<TextBox>(pnlQuestions, "UserQuestion_" + iWeight + "_TextBox").Text = "10 lb";
            Screens.Find<TextBox>(frm, "tbInspectedBy").Text = "J. Smith";
            Click(frm, "tsbInspect");
            Assert.Equal("J. Smith", db.Scalar("SELECT InspectorName FROM FireExtinguisherInspections"));
            // A ticked yes/no question is stored as "1".
            Assert.Equal("1", db.Scalar("SELECT Answer FROM FireExtinguisherAnswers WHERE FireExtinguisherQuestionID = @p0", iGauge));
            Assert.Equal("10 lb", db.Scalar("SELECT Answer FROM FireExtinguisherAnswers WHERE FireExtinguisherQuestionID = @p0", iWeight));
            // Column 4 of the list shows "Yes" once the extinguisher has an inspection.
            Assert.Equal("Yes", Screens.Find<ListView>(frm, "lvFireExtinguishers").Items[0].SubItems[4].Text);

            Select(frm, "lvFireExtinguishers", 0);
            Screens.Find<TextBox>(frm, "tbSize").Text = "10 lb";
            Click(frm, "tsbSave");
            Assert.Equal("10 lb", db.Scalar("SELECT Size FROM FireExtinguishers WHERE Name = 'FE-01'"));

            Select(frm, "lvFireExtinguishers", 0);
            // Deleting the extinguisher also removes its inspections and their answers, as the
            // three counts check.
            Click(frm, "tsbDelete");
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM FireExtinguishers"));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM FireExtinguisherInspections"));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM FireExtinguisherAnswers"));
            frm.Close();
        }

        [Fact]
        public void TemplateQuestionIsAddedEditedAndDeleted()
        {
            Form frm = Screens.Open(Dll, Ns + "EditInspectionTemplateFrm", db.Connection, db.CWD);
            Screens.Find<ComboBox>(frm, "cbFireExtinguisherType").Text = "CO2";
            Screens.Find<TextBox>(frm, "tbQuestion").Text = "Horn intact";
            Click(frm, "tsbSave");
            Assert.Equal("CO2", db.Scalar("SELECT FireExtinguisherType FROM FireExtinguisherQuestions WHERE FireExtinguisherQuestion = 'Horn intact'"));

            Select(frm, "lvQuestions", 0);
            Screens.Find<TextBox>(frm, "tbQuestion").Text = "Weight";
            Screens.Find<ComboBox>(frm, "cbQuestionType").SelectedIndex = 1;
            Click(frm, "tsbSave");
            // This is compared as int because that is how the type column comes back. COUNT(*)
            // comes back as long, hence the 1L elsewhere.
            Assert.Equal(1, db.Scalar("SELECT FireExtinguisherQuestionType FROM FireExtinguisherQuestions WHERE FireExtinguisherQuestion = 'Weight'"));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM FireExtinguisherQuestions"));

            Select(frm, "lvQuestions", 0);
            Click(frm, "tsbDelete");
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM FireExtinguisherQuestions"));
            frm.Close();
        }

        [Fact]
        public void ReportWritesItsPdf()
        {
            db.Execute("INSERT INTO FireExtinguishers (Name, Type, Location) VALUES ('FE-01', 'ABC', 'Kitchen')");
            QuestionID("Gauge in green", 0, "ABC");
            Form frm = Screens.Open(Dll, Ns + "FireExtinguisherReportFrm", db.Connection, db.CWD);
            // Report 0 writes the inspection form and report 1 the report, one file each, as the
            // two file checks below show.
            foreach (int iReport in new[] { 0, 1 })
            {
                Screens.Find<ComboBox>(frm, "cbReport").SelectedIndex = iReport;
                Screens.Find<ComboBox>(frm, "cbType").SelectedIndex = 0;
                Screens.Find<Button>(frm, "btnGo").PerformClick();
            }
            frm.Close();

            Assert.Single(Directory.GetFiles(db.CWD, "Fire_Extinguisher_Inspection_Form_*.PDF"));
            string sReport = Assert.Single(Directory.GetFiles(db.CWD, "Fire_Extinguisher_Report_*.PDF"));
            Assert.StartsWith("%PDF", File.ReadAllText(sReport));
        }

        [Fact]
        public void FileCaptionIsStoredThenUpdatedAndDeletedWithTheFile()
        {
            // db.CWD must end with a path separator for this concatenation to name a subfolder.
            Directory.CreateDirectory(db.CWD + "FireExtinguisherFiles");
            // The number in the file name is the FileID that the caption row is stored under.
            string sFile = Path.Combine(db.CWD + "FireExtinguisherFiles", "FireExtinguisherFile_3.pdf");
            File.WriteAllText(sFile, "service contract");
            Form frm = Screens.Open(Dll, Ns + "FireExtinguisherFilesFrm", db.Connection, db.CWD);

            // Saving twice for the same file must update the one caption row, not add a second.
            foreach (string sCaption in new[] { "Service contract", "Service contract 2024" })
            {
                Select(frm, "lvFiles", 0);
                Screens.Find<TextBox>(frm, "tbCaption").Text = sCaption;
                Screens.Find<Button>(frm, "btnSaveCaption").PerformClick();
            }
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM FireExtinguisherFileCaptions"));
            Assert.Equal("Service contract 2024", db.Scalar("SELECT Caption FROM FireExtinguisherFileCaptions WHERE FileID = 3"));

            Select(frm, "lvFiles", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            // Deleting removes both the file on disk and its caption row.
            Assert.False(File.Exists(sFile));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM FireExtinguisherFileCaptions"));
        }

        [Fact]
        public void StationIsSavedByItsIDAndUntickedDatesAsNull()
        {
            db.Execute("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 1'), ('Assignments', 'Station 2')");
            long lStation2 = Convert.ToInt64(db.Scalar("SELECT ID FROM NFIRSSettings WHERE Setting = 'Station 2'"));
            Form frm = OpenExtinguishers(true);

            Screens.Find<TextBox>(frm, "tbName").Text = "FE-02";
            // Index 2 is expected to be Station 2. The stored ID is checked, not the text.
            Screens.Find<ComboBox>(frm, "cbStationAssignment").SelectedIndex = 2;
            DateTimePicker dtpPurchaseDate = Screens.Find<DateTimePicker>(frm, "dtpPurchaseDate");
            dtpPurchaseDate.Value = new DateTime(2020, 5, 1);
            // Only a ticked date picker is saved as a date. The end-of-service picker is left
            // unticked and must be stored as NULL.
            dtpPurchaseDate.Checked = true;
            Click(frm, "tsbSave");
            frm.Close();

            Assert.Equal(lStation2, Convert.ToInt64(db.Scalar("SELECT StationAssignmentID FROM FireExtinguishers")));
            Assert.Equal(new DateTime(2020, 5, 1), db.Scalar("SELECT PurchaseDate FROM FireExtinguishers"));
            Assert.Equal(DBNull.Value, db.Scalar("SELECT EndOfServiceDate FROM FireExtinguishers"));
        }

        [Fact]
        public void DeleteIsRefusedWithoutPermissionAndTouchesNoOtherExtinguisher()
        {
            db.Execute("INSERT INTO FireExtinguishers (Name, Type) VALUES ('FE-A', 'ABC'), ('FE-B', 'ABC')");
            db.Execute("INSERT INTO FireExtinguisherInspections (FireExtinguisherID, InspectionDate, InspectorName) SELECT ID, NOW(), 'J. Smith' FROM FireExtinguishers");
            // Each extinguisher gets one inspection with one answer, so deleting one must leave
            // exactly one of each.
            db.Execute("INSERT INTO FireExtinguisherAnswers (FireExtinguisherInspectionID, FireExtinguisherQuestionID, Answer) SELECT ID, 1, '1' FROM FireExtinguisherInspections");

            // Without delete permission the click must leave both extinguishers in place.
            Form frm = OpenExtinguishers(false);
            Select(frm, "lvFireExtinguishers", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            Assert.Equal(2L, db.Scalar("SELECT COUNT(*) FROM FireExtinguishers"));

            frm = OpenExtinguishers(true);
            Select(frm, "lvFireExtinguishers", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            Assert.Equal("FE-B", db.Scalar("SELECT Name FROM FireExtinguishers"));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM FireExtinguisherInspections"));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM FireExtinguisherAnswers"));
        }

        [Fact]
        public void EndOfServiceDateIsKeptAsTheExpirationDateWithExpirationDateTracking()
        {
            db.Execute("DELETE FROM Products");
            db.Execute("INSERT INTO FireExtinguishers (Name, Type, SerialNumber, Location) VALUES ('FE-01', 'ABC', 'SN-5', 'Kitchen')");
            // The first save runs without tracking and must add no product. The next two run with
            // tracking and must add one product, then update it, not add a second.
            bool[] abInstalled = { false, true, true };
            for (int i = 0; i < abInstalled.Length; i++)
            {
                Form frm = OpenExtinguishers(false, abInstalled[i]);
                Select(frm, "lvFireExtinguishers", 0);
                DateTimePicker dtpEndOfServiceDate = Screens.Find<DateTimePicker>(frm, "dtpEndOfServiceDate");
                // Day i + 1 gives each pass a different date, so the final day 3 shows that the
                // last save wrote it.
                dtpEndOfServiceDate.Value = new DateTime(2033, 1, i + 1);
                dtpEndOfServiceDate.Checked = true;
                Click(frm, "tsbSave");
                frm.Close();
                if (i == 0)
                    Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Products"));
            }

            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Products"));
            // The product is named from the type and the extinguisher name, with the serial number
            // as its description.
            Assert.Equal(new DateTime(2033, 1, 3), db.Scalar("SELECT ExpirationDate FROM Products WHERE ItemName = 'ABC FE-01' AND Description = 'SN-5'"));
        }
    }
}
