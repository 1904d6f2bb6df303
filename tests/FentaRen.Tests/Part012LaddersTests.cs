using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    [Collection("Database")]
    public class Part012LaddersTests
    {
        private const string Dll = "Ladders.dll";
        private const string Ns = "FentaRen.PlugIns.Ladders.";
        private readonly Database db;

        public Part012LaddersTests(Database db)
        {
            this.db = db;
            db.Execute("DELETE FROM Ladders; DELETE FROM LadderInspections; DELETE FROM LadderTypes; DELETE FROM LadderFileCaptions; DELETE FROM NFIRSSettings");
        }

        private Form OpenLadders()
        {
            return Screens.Open(Dll, Ns + "LadderInspectionsFrm", db.Connection, db.CWD, false);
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
        public void LadderIsAddedInspectedEditedAndDeleted()
        {
            Form frm = OpenLadders();
            Click(frm, "tsbNew");
            Screens.Find<TextBox>(frm, "tbName").Text = "L-24";
            Screens.Find<ComboBox>(frm, "cbType").Text = "Extension";
            Screens.Find<NumericUpDown>(frm, "nudLength").Value = 24;
            Click(frm, "tsbSave");
            Assert.Equal(24, db.Scalar("SELECT Length FROM Ladders WHERE LadderName = 'L-24'"));
            Assert.Equal(db.Scalar("SELECT ID FROM LadderTypes WHERE LadderType = 'Extension'"), db.Scalar("SELECT Type FROM Ladders"));

            Select(frm, "lvLadders", 0);
            CheckedListBox clbChecks = Screens.Find<CheckedListBox>(frm, "clbChecks");
            for (int i = 0; i < clbChecks.Items.Count; i++)
                clbChecks.SetItemChecked(i, i != 3 && i != 12);
            Screens.Find<TextBox>(frm, "tbInspectedBy").Text = "J. Smith";
            Click(frm, "tsbInspect");
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM LadderInspections WHERE InspectedBy = 'J. Smith' AND HeatSensors AND HingeAssembly AND NOT Welds AND NOT Pawls"));
            ListView lvInspections = Screens.Find<ListView>(frm, "lvInspections");
            Assert.Equal("Welds, Pawls", Assert.Single(lvInspections.Items.Cast<ListViewItem>()).SubItems[2].Text);
            Assert.NotEqual(string.Empty, Screens.Find<ListView>(frm, "lvLadders").Items[0].SubItems[4].Text);

            Select(frm, "lvLadders", 0);
            Screens.Find<TextBox>(frm, "tbCost").Text = "$899.50";
            Click(frm, "tsbSave");
            Assert.Equal(899.5, db.Scalar("SELECT Cost FROM Ladders WHERE LadderName = 'L-24'"));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM LadderTypes"));

            Select(frm, "lvLadders", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Ladders"));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM LadderInspections"));
        }

        [Fact]
        public void ReportWritesItsPdf()
        {
            db.Execute("INSERT INTO Ladders (LadderName, Type, Length, Location) VALUES ('L-24', -1, 24, 'Engine 1')");
            db.Execute("INSERT INTO LadderInspections (LadderID, InspectionDate, InspectedBy) SELECT ID, NOW(), 'J. Smith' FROM Ladders");
            Form frm = Screens.Open(Dll, Ns + "LadderReportFrm", db.Connection, db.CWD);
            foreach (int iReport in new[] { 0, 1 })
            {
                Screens.Find<ComboBox>(frm, "cbReport").SelectedIndex = iReport;
                Screens.Find<Button>(frm, "btnGo").PerformClick();
            }
            frm.Close();

            Assert.Single(Directory.GetFiles(db.CWD, "Ladder_Inspection_Form_*.PDF"));
            string sReport = Assert.Single(Directory.GetFiles(db.CWD, "Ladder_Report_*.PDF"));
            Assert.StartsWith("%PDF", File.ReadAllText(sReport));
        }

        [Fact]
        public void FileCaptionIsStoredThenUpdatedAndDeletedWithTheFile()
        {
            Directory.CreateDirectory(db.CWD + "LadderFiles");
            string sFile = Path.Combine(db.CWD + "LadderFiles", "LadderFile_2.pdf");
            File.WriteAllText(sFile, "test certificate");
            Form frm = Screens.Open(Dll, Ns + "LaderFilesFrm", db.Connection, db.CWD);

            foreach (string sCaption in new[] { "Certificate", "Certificate 2024" })
            {
                Select(frm, "lvFiles", 0);
                Screens.Find<TextBox>(frm, "tbCaption").Text = sCaption;
                Screens.Find<Button>(frm, "btnSaveCaption").PerformClick();
            }
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM LadderFileCaptions"));
            Assert.Equal("Certificate 2024", db.Scalar("SELECT Caption FROM LadderFileCaptions WHERE FileID = 2"));

            Select(frm, "lvFiles", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            Assert.False(File.Exists(sFile));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM LadderFileCaptions"));
        }

        [Fact]
        public void KnownTypeIsReusedStationSavedByItsIDAndUntickedDatesAsNull()
        {
            db.Execute("INSERT INTO LadderTypes (LadderType) VALUES ('Roof')");
            db.Execute("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 1'), ('Assignments', 'Station 2')");
            long lStation2 = Convert.ToInt64(db.Scalar("SELECT ID FROM NFIRSSettings WHERE Setting = 'Station 2'"));
            Form frm = OpenLadders();

            Screens.Find<TextBox>(frm, "tbName").Text = "R-16";
            Screens.Find<ComboBox>(frm, "cbType").Text = "roof";
            Screens.Find<ComboBox>(frm, "cbStationAssignment").SelectedIndex = 2;
            DateTimePicker dtpPurchaseDate = Screens.Find<DateTimePicker>(frm, "dtpPurchaseDate");
            dtpPurchaseDate.Value = new DateTime(2019, 3, 1);
            dtpPurchaseDate.Checked = true;
            Click(frm, "tsbSave");
            Select(frm, "lvLadders", 0);
            Assert.Equal("Roof", Screens.Find<ComboBox>(frm, "cbType").Text);
            Assert.Equal("Station 2", Screens.Find<ComboBox>(frm, "cbStationAssignment").Text);
            frm.Close();

            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM LadderTypes"));
            Assert.Equal(lStation2, Convert.ToInt64(db.Scalar("SELECT StationAssignment FROM Ladders")));
            Assert.Equal(new DateTime(2019, 3, 1), db.Scalar("SELECT PurchaseDate FROM Ladders"));
            Assert.Equal(DBNull.Value, db.Scalar("SELECT EndOfServiceDate FROM Ladders"));
        }

        [Fact]
        public void DeletingOneLadderKeepsTheOthersAndTheirInspections()
        {
            db.Execute("INSERT INTO Ladders (LadderName, Type, Length) VALUES ('L-A', -1, 24), ('L-B', -1, 35)");
            db.Execute("INSERT INTO LadderInspections (LadderID, InspectionDate, InspectedBy) SELECT ID, NOW(), 'J. Smith' FROM Ladders");

            Form frm = OpenLadders();
            Select(frm, "lvLadders", 0);
            Click(frm, "tsbDelete");
            Select(frm, "lvLadders", 0);
            Assert.Single(Screens.Find<ListView>(frm, "lvInspections").Items.Cast<ListViewItem>());
            frm.Close();
            Assert.Equal("L-B", db.Scalar("SELECT LadderName FROM Ladders"));
            Assert.Equal(db.Scalar("SELECT ID FROM Ladders"), db.Scalar("SELECT LadderID FROM LadderInspections"));
        }
    }
}
