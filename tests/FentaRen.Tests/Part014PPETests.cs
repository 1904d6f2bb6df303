using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    [Collection("Database")]
    public class Part014PPETests
    {
        private const string Dll = "PPE.dll";
        private const string Ns = "FentaRen.PlugIns.PPE.";
        private readonly Database db;

        public Part014PPETests(Database db)
        {
            this.db = db;
            // Each test starts with these tables empty, since xUnit builds a new instance per
            // test.
            db.Execute("DELETE FROM PPE; DELETE FROM PPEInspections; DELETE FROM PPEActions; DELETE FROM PPEFileCaptions; DELETE FROM NFIRSSettings");
        }

        private Form OpenPPE()
        {
            // Expiration date tracking is off here; the tracking test passes true in the same
            // position.
            return Screens.Open(Dll, Ns + "PPETestingFrm", db.Connection, db.CWD, false, 7);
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

        [Fact]
        public void ItemIsAddedInspectedGivenAnActionEditedAndDeleted()
        {
            Form frm = OpenPPE();
            // There is no New click. The form must open ready to add an item.
            Screens.Find<TextBox>(frm, "tbName").Text = "Coat 12";
            Screens.Find<ComboBox>(frm, "cbType").Text = "Coat";
            Screens.Find<ComboBox>(frm, "cbLocation").Text = "Station 1";
            Click(frm, "tsbSave");
            Assert.Equal("Station 1", db.Scalar("SELECT Location FROM PPE WHERE PPEName = 'Coat 12'"));

            Select(frm, "lvPPE", 0);
            // Ticking the second routine coat check must show as "Routine 2" in column 3 of the
            // inspection row.
            Screens.Find<CheckBox>(frm, "cbCoatRoutine2").Checked = true;
            Screens.Find<TextBox>(frm, "tbInspectedBy").Text = "Capt. Lee";
            Click(frm, "tsbInspect");
            Assert.Equal("Capt. Lee", db.Scalar("SELECT InspectedBy FROM PPEInspections"));
            Assert.Equal("Routine 2", Screens.Find<ListView>(frm, "lvInspections").Items[0].SubItems[3].Text);

            Screens.Find<ComboBox>(frm, "cbActionPerformed").Text = "Cleaned";
            Screens.Find<TextBox>(frm, "tbWhoPerformed").Text = "J. Smith";
            // The action is saved by this button alone, without the toolbar Save.
            Screens.Find<Button>(frm, "btnAddAction").PerformClick();
            Assert.Equal("J. Smith", db.Scalar("SELECT WhoPerformed FROM PPEActions WHERE ActionPerformed = 'Cleaned'"));

            // Reselecting loads the item, so the save below edits it.
            Select(frm, "lvPPE", 0);
            Screens.Find<TextBox>(frm, "tbSize").Text = "XL";
            Click(frm, "tsbSave");
            Assert.Equal("XL", db.Scalar("SELECT PPESize FROM PPE WHERE PPEName = 'Coat 12'"));

            Select(frm, "lvPPE", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            // Deleting an item also removes its inspections and actions.
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM PPE"));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM PPEInspections"));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM PPEActions"));
        }

        [Fact]
        public void AuditKeepsANameWithABackslashAsTyped()
        {
            // A verbatim string, so the name holds one real backslash.
            const string sName = @"Coat A\B";
            Form frm = OpenPPE();
            Screens.Find<TextBox>(frm, "tbName").Text = sName;
            Screens.Find<ComboBox>(frm, "cbType").Text = "Coat";
            Click(frm, "tsbSave");
            frm.Close();
            // The name goes in as a parameter, so the query adds no escaping of its own. The audit
            // row must hold the name exactly as typed.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Audit WHERE Item = @p0 AND Description = 'Added PPE'", sName));
        }

        [Fact]
        public void ReportWritesItsPdf()
        {
            db.Execute("INSERT INTO PPE (PPEName, PPEType) VALUES ('Helmet 4', 'Helmet')");
            // One advanced check is set so the report has a ticked column to print.
            db.Execute("INSERT INTO PPEInspections (PPEID, InspectionDate, InspectedBy, InspectionType, HelmetAdvanced2) SELECT ID, NOW(), 'Capt. Lee', 'Advanced', 1 FROM PPE");
            Form frm = Screens.Open(Dll, Ns + "PPEReportFrm", db.Connection, db.CWD);
            Screens.Find<ComboBox>(frm, "cbReport").SelectedIndex = 1;
            Screens.Find<Button>(frm, "btnGo").PerformClick();
            frm.Close();

            string sReport = Assert.Single(Directory.GetFiles(db.CWD, "PPE_Report_*.PDF"));
            Assert.StartsWith("%PDF", File.ReadAllText(sReport));
        }

        [Fact]
        public void FileCaptionIsStoredThenUpdatedAndDeletedWithTheFile()
        {
            // db.CWD must end with a separator, as it is joined by concatenation. The 2 in the
            // file name is the FileID used below.
            Directory.CreateDirectory(db.CWD + "PPEFiles");
            string sFile = Path.Combine(db.CWD + "PPEFiles", "PPEFile_2.pdf");
            File.WriteAllText(sFile, "test results");
            Form frm = Screens.Open(Dll, Ns + "PPEFilesFrm", db.Connection, db.CWD);

            // The second save must overwrite the first caption, not add a row.
            foreach (string sCaption in new[] { "Test results", "Test results 2024" })
            {
                Select(frm, "lvFiles", 0);
                Screens.Find<TextBox>(frm, "tbCaption").Text = sCaption;
                Screens.Find<Button>(frm, "btnSaveCaption").PerformClick();
            }
            Assert.Equal("Test results 2024", db.Scalar("SELECT Caption FROM PPEFileCaptions WHERE FileID = 2"));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM PPEFileCaptions"));

            Select(frm, "lvFiles", 0);
            // Deleting the file must remove it from disk and drop its caption row.
            Click(frm, "tsbDelete");
            frm.Close();
            Assert.False(File.Exists(sFile));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM PPEFileCaptions"));
        }

        /// <summary>
        /// The hood has five routine checks and two advanced ones; an advanced inspection stores
        /// both kinds, each in its own column, and a routine one shows no advanced checks.
        /// </summary>
        [Fact]
        public void InspectionStoresEachCheckOfTheItemsTypeInItsOwnColumn()
        {
            db.Execute("INSERT INTO PPE (PPEName, PPEType) VALUES ('Hood 3', 'Hood')");
            Form frm = OpenPPE();
            Select(frm, "lvPPE", 0);
            // Find returns null for an absent box. Advanced boxes must not exist until Advanced is
            // picked, and a hood has no sixth routine check.
            Assert.Null(Screens.Find<CheckBox>(frm, "cbHoodAdvanced1"));
            Assert.Null(Screens.Find<CheckBox>(frm, "cbHoodRoutine6"));

            // Switching to Advanced must create the advanced boxes ticked below.
            Screens.Find<ComboBox>(frm, "cbInspectionType").Text = "Advanced";
            Screens.Find<CheckBox>(frm, "cbHoodRoutine5").Checked = true;
            Screens.Find<CheckBox>(frm, "cbHoodAdvanced2").Checked = true;
            Screens.Find<TextBox>(frm, "tbInspectedBy").Text = "Capt. Lee";
            Click(frm, "tsbInspect");
            Assert.Equal("Routine 5, Advanced 2", Screens.Find<ListView>(frm, "lvInspections").Items[0].SubItems[3].Text);
            frm.Close();

            Assert.Equal("Advanced", db.Scalar("SELECT InspectionType FROM PPEInspections"));
            // Both ticked columns hold 1, so their sum is 2.
            Assert.Equal(2L, Convert.ToInt64(db.Scalar("SELECT HoodRoutine5 + HoodAdvanced2 FROM PPEInspections")));
            // Unticked hood columns and other types' columns must stay 0.
            Assert.Equal(0L, Convert.ToInt64(db.Scalar("SELECT HoodRoutine1 + HoodRoutine4 + HoodAdvanced1 + CoatRoutine5 + FootwearAdvanced2 FROM PPEInspections")));
        }

        /// <summary>
        /// An item moved in from Inventory (its INSERT, as MoveInventoryTOPPEFrm writes it) is
        /// listed; saved back with a station, it keeps the station's ID and NULL for unticked dates.
        /// </summary>
        [Fact]
        public void ItemFromInventoryIsListedAndSavedWithItsStationIDAndUntickedDatesAsNull()
        {
            db.Execute("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 1'), ('Assignments', 'Station 2')");
            long lStation2 = Convert.ToInt64(db.Scalar("SELECT ID FROM NFIRSSettings WHERE Setting = 'Station 2'"));
            // Cost 45.50 must be shown with both decimals, "45.50".
            db.Execute("INSERT INTO PPE (PPEName, PPEType, Location, SerialNumber, PPESize, PurchaseDate, Cost) VALUES ('Gloves', 'Gloves', 'Supply', 'G-1', 'M', '2023-02-01', 45.50)");
            Form frm = OpenPPE();
            Select(frm, "lvPPE", 0);
            Assert.Equal("45.50", Screens.Find<TextBox>(frm, "tbCost").Text);
            // A stored date ticks its picker; a NULL date leaves it unticked.
            Assert.True(Screens.Find<DateTimePicker>(frm, "dtpPurchaseDate").Checked);
            Assert.False(Screens.Find<DateTimePicker>(frm, "dtpIssueDate").Checked);

            // Index 2 is the second station, as in the Ladders station test.
            Screens.Find<ComboBox>(frm, "cbStationAssignment").SelectedIndex = 2;
            Click(frm, "tsbSave");
            frm.Close();

            Assert.Equal(lStation2, Convert.ToInt64(db.Scalar("SELECT StationAssignmentID FROM PPE")));
            Assert.Equal(new DateTime(2023, 2, 1), db.Scalar("SELECT PurchaseDate FROM PPE"));
            Assert.Equal(DBNull.Value, db.Scalar("SELECT IssueDate FROM PPE"));
            // With no firefighter picked, FFIDIssuedTo is saved as NULL.
            Assert.Equal(DBNull.Value, db.Scalar("SELECT FFIDIssuedTo FROM PPE"));
        }

        /// <summary>
        /// Only with expiration date tracking installed: the first save adds the expiration item,
        /// the next one updates it.
        /// </summary>
        [Fact]
        public void EndOfServiceDateIsKeptAsTheExpirationDateWithExpirationDateTracking()
        {
            db.Execute("DELETE FROM Products");
            db.Execute("INSERT INTO PPE (PPEName, PPEType, SerialNumber) VALUES ('Coat 12', 'Coat', 'C-12')");
            // First pass: no tracking, no Products row. Second pass adds the row. Third pass must
            // update it.
            bool[] abInstalled = { false, true, true };
            for (int i = 0; i < abInstalled.Length; i++)
            {
                Form frm = Screens.Open(Dll, Ns + "PPETestingFrm", db.Connection, db.CWD, abInstalled[i], 7);
                Select(frm, "lvPPE", 0);
                DateTimePicker dtpEndOfServiceDate = Screens.Find<DateTimePicker>(frm, "dtpEndOfServiceDate");
                dtpEndOfServiceDate.Value = new DateTime(2030, 1, i + 1);
                dtpEndOfServiceDate.Checked = true;
                Click(frm, "tsbSave");
                frm.Close();
                if (i == 0)
                    Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Products"));
            }

            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Products"));
            // ItemName is type plus name, "Coat" + "Coat 12". The serial goes to Description.
            Assert.Equal(new DateTime(2030, 1, 3), db.Scalar("SELECT ExpirationDate FROM Products WHERE ItemName = 'Coat Coat 12' AND Description = 'C-12'"));
        }

        [Fact]
        public void DeleteTouchesNoOtherItemsInspectionsOrActions()
        {
            // There are two items, each with one inspection and one action. Only the first item's
            // rows may go.
            db.Execute("INSERT INTO PPE (PPEName, PPEType) VALUES ('Boots A', 'Footwear'), ('Boots B', 'Footwear')");
            db.Execute("INSERT INTO PPEInspections (PPEID, InspectionDate, InspectedBy) SELECT ID, NOW(), 'Capt. Lee' FROM PPE");
            db.Execute("INSERT INTO PPEActions (PPEID, PPEActionDate, ActionPerformed) SELECT ID, NOW(), 'Repaired' FROM PPE");

            Form frm = OpenPPE();
            Select(frm, "lvPPE", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            Assert.Equal("Boots B", db.Scalar("SELECT PPEName FROM PPE"));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM PPEInspections"));
            // The action left must belong to the item left.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM PPEActions WHERE PPEID = (SELECT ID FROM PPE)"));
        }
    }
}
