using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FentaRen.PlugIns.HydrantTesting;
using Xunit;

namespace FentaRen.Tests
{
    /// <summary>
    /// The fixture is shared by every test class in this collection, which also keeps those tests
    /// from running side by side. Each test starts from the tables emptied in the constructor.
    /// </summary>
    [Collection("Database")]
    public class Part009HydrantTestingTests
    {
        private const string Dll = "HydrantTesting.dll";
        private const string Ns = "FentaRen.PlugIns.HydrantTesting.";
        private readonly Database db;

        public Part009HydrantTestingTests(Database db)
        {
            this.db = db;
            // xUnit builds a new instance for every test, so this clears the tables before each
            // test rather than once. Rows left by another test would break the exact counts
            // asserted below.
            db.Execute("DELETE FROM Hydrants; DELETE FROM HydrantInspections; DELETE FROM WaterSupplyTypes; DELETE FROM HydrantFileCaptions; DELETE FROM NFIRSSettings");
        }

        /// <summary>
        /// Runs a click and answers, in turn, each modal window it opens; fails unless every
        /// answer was used.
        /// </summary>
        private static void Answering(Action click, params DialogResult[] answers)
        {
            // Forms already open before the click, including the screen under test, are marked
            // handled. Only windows the click opens get an answer.
            var handled = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
                handled.Add(f);
            int iNext = 0;
            // A Windows Forms timer ticks on the UI thread and keeps ticking while a modal window
            // runs its own message loop. That lets it answer the windows that click() is blocked
            // on.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && f.Visible && !handled.Contains(f) && iNext < answers.Length)
                    {
                        handled.Add(f);
                        // Setting DialogResult closes a modal window. One window is answered per
                        // tick, and the loop returns before OpenForms can change under it.
                        f.DialogResult = answers[iNext++];
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                click();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            // Fails when fewer windows opened than answers were given.
            Assert.Equal(answers.Length, iNext);
        }

        /// <summary>
        /// Finds the tool strip anywhere under the form and clicks the item whose Name is sButton.
        /// </summary>
        private static void Click(Control frm, string sButton)
        {
            ((ToolStrip)frm.Controls.Find("toolStrip1", true)[0]).Items[sButton].PerformClick();
        }

        private static void Select(TreeView tv, string sText)
        {
            // Only the children of the first root node are searched. When several start with
            // sText, the last one stays selected.
            foreach (TreeNode node in tv.Nodes[0].Nodes)
                if (node.Text.StartsWith(sText))
                    tv.SelectedNode = node;
            Assert.StartsWith(sText, tv.SelectedNode.Text);
        }

        private int Insert(string sql, params object[] values)
        {
            db.Execute(sql, values);
            // LAST_INSERT_ID is kept per connection, so this relies on Execute and Scalar using
            // the same connection.
            return Convert.ToInt32(db.Scalar("SELECT LAST_INSERT_ID()"));
        }

        [Fact]
        public void HydrantIsAddedInspectedEditedAndDeleted()
        {
            int iStation = Insert("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 1')");
            Insert("INSERT INTO WaterSupplyTypes (Description) VALUES ('Municipal')");

            Form frm = Screens.Open(Dll, Ns + "HydrantTestingFrm", db.Connection, db.CWD);
            TreeView tv = Screens.Find<TreeView>(frm, "tvHydrants");
            Screens.Find<TextBox>(frm, "tbDescription").Text = "H-1";
            // Picking the station by its text must store the ID of its NFIRSSettings row, as the
            // count after the save checks.
            Screens.Find<ComboBox>(frm, "cbStationAssignment").Text = "Station 1";
            Screens.Find<ComboBox>(frm, "cbWaterSupplyType").Text = "Municipal";
            Screens.Find<TextBox>(frm, "tbLatitude").Text = "41.5";
            Click(frm, "tsbSave");
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Hydrants WHERE Description = 'H-1' AND StationAssignmentID = @p0 AND WaterSupplyType = 'Municipal' AND Latitude = 41.5", iStation));

            Select(tv, "H-1");
            Screens.Find<TextBox>(frm, "tbInspectedBy").Text = "Lt. Ray";
            Screens.Find<TextBox>(frm, "tbStatic").Text = "70";
            Screens.Find<TextBox>(frm, "tbResidual").Text = "50";
            Screens.Find<TextBox>(frm, "tbPitot").Text = "16";
            Screens.Find<TextBox>(frm, "tbSize").Text = "2.5";
            CheckedListBox clbChecks = Screens.Find<CheckedListBox>(frm, "clbChecks");
            clbChecks.SetItemChecked(clbChecks.Items.IndexOf("Flushed"), true);
            clbChecks.SetItemChecked(clbChecks.Items.IndexOf("Problems"), true);
            Screens.Find<TextBox>(frm, "tbProblemStatement").Text = "Cap stuck";
            Click(frm, "tsbAddInspection");
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM HydrantInspections WHERE InspectedBy = 'Lt. Ray' AND Flushed = 1 AND Problems = 1 AND Damage = 0 AND Pitot = '16' AND ProblemStatement = 'Cap stuck'"));
            // The hydrant stays selected, shows the flows worked out from the readings, and is
            // marked for its problem.
            ListViewItem item = Assert.Single(Screens.Find<ListView>(frm, "lvInspections").Items.Cast<ListViewItem>());
            // Both flows are worked out from the static, residual, pitot and size entered above.
            // Changing any of those readings changes these expected texts.
            Assert.Equal("671", item.SubItems[6].Text);
            Assert.Equal("1101", item.SubItems[7].Text);
            Assert.Equal("Flushed, Problems", item.SubItems[8].Text);
            Assert.Equal(System.Drawing.Color.Red, tv.SelectedNode.ForeColor);

            Screens.Find<TextBox>(frm, "tbAddress").Text = "12 Main St";
            Click(frm, "tsbSave");
            Assert.Equal("12 Main St", db.Scalar("SELECT Address FROM Hydrants WHERE Description = 'H-1'"));
            // Saving the address a second time must leave the first-stored latitude as it was.
            Assert.Equal(41.5, Convert.ToDouble(db.Scalar("SELECT Latitude FROM Hydrants WHERE Description = 'H-1'")));

            Select(tv, "H-1");
            Answering(() => Click(frm, "tsbDelete"), DialogResult.Yes);
            // Deleting the hydrant also removes its inspections.
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Hydrants"));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM HydrantInspections"));
            frm.Close();
        }

        [Fact]
        public void ReportWritesThePdf()
        {
            int iHydrant = Insert("INSERT INTO Hydrants (Description, WaterSupplyType) VALUES ('R-1', 'Pond')");
            Insert("INSERT INTO Hydrants (Description, WaterSupplyType) VALUES ('R-2', 'Municipal')");
            Insert("INSERT INTO WaterSupplyTypes (Description) VALUES ('Pond')");
            Insert("INSERT INTO HydrantInspections (HydrantID, InspectionDateTime, Static, Residual, Pitot, Size, InspectedBy) VALUES (@p0, NOW(), '70', '50', '16', '2.5', 'Capt. Oak')", iHydrant);

            Form frm = Screens.Open(Dll, Ns + "HydrantReportFrm", db.Connection, db.CWD);
            // Only R-1 has the Pond supply type, and its inspection from NOW() lies inside the
            // 30-day window.
            Screens.Find<ComboBox>(frm, "cbWaterSupplyType").Text = "Pond";
            Screens.Find<NumericUpDown>(frm, "nudDays").Value = 30;
            Screens.Find<CheckBox>(frm, "cbIncludeInspections").Checked = true;
            Screens.Find<Button>(frm, "btnGo").PerformClick();
            frm.Close();

            // Single fails if a report from an earlier run is still in the folder, so the file is
            // deleted at the end.
            string sPdf = Assert.Single(Directory.GetFiles(db.CWD, "Hydrant_Report_*.PDF"));
            byte[] header = new byte[5];
            using (FileStream fs = File.OpenRead(sPdf))
                fs.Read(header, 0, 5);
            // Every PDF file starts with "%PDF-", so this checks the format without reading the
            // content.
            Assert.Equal("%PDF-", System.Text.Encoding.ASCII.GetString(header));
            File.Delete(sPdf);
        }

        [Fact]
        public void FileCaptionIsStoredThenDeletedWithItsFile()
        {
            // CWD is joined by plain concatenation, so it has to end in a directory separator.
            Directory.CreateDirectory(db.CWD + "HydrantFiles");
            string sFile = Path.Combine(db.CWD + "HydrantFiles", "HydrantFile_2.txt");
            File.WriteAllText(sFile, "flow test sheet");

            Form frm = Screens.Open(Dll, Ns + "HydrantFilesFrm", db.Connection, db.CWD);
            // The file is picked on opening. Its caption rows use FileID 2, the number in the file
            // name.
            Assert.Equal("HydrantFile_2.txt", Screens.Find<ListBox>(frm, "lbFiles").SelectedItem);
            TextBox tbCaption = Screens.Find<TextBox>(frm, "tbCaption");
            tbCaption.Text = "2024 flow test";
            Click(frm, "tsbSaveCaption");
            tbCaption.Text = "2025 flow test";
            Click(frm, "tsbSaveCaption");
            Assert.Equal("2025 flow test", db.Scalar("SELECT Caption FROM HydrantFileCaptions WHERE FileID = 2"));
            // Saving a second caption replaces the first rather than adding a row.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM HydrantFileCaptions"));

            Answering(() => Click(frm, "tsbDelete"), DialogResult.Yes);
            // Delete removes both the file on disk and its caption row.
            Assert.False(File.Exists(sFile));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM HydrantFileCaptions"));
            frm.Close();
        }

        [Fact]
        public void WaterSourceIsAddedEditedAndDeleted()
        {
            Form frm = Screens.Open(Dll, Ns + "HydrantEditWaterSourcesFrm", db.Connection, db.CWD);
            TreeView tv = Screens.Find<TreeView>(frm, "tvWaterSources");
            TextBox tbName = Screens.Find<TextBox>(frm, "tbName");

            tbName.Text = "Pond";
            Click(frm, "tsbSave");
            Assert.Equal("Pond", db.Scalar("SELECT Description FROM WaterSupplyTypes"));

            Select(tv, "Pond");
            tbName.Text = "Cistern";
            Click(frm, "tsbSave");
            Assert.Equal("Cistern", db.Scalar("SELECT Description FROM WaterSupplyTypes"));

            Select(tv, "Cistern");
            Answering(() => Click(frm, "tsbDelete"), DialogResult.Yes);
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM WaterSupplyTypes"));
            frm.Close();
        }

        [Fact]
        public void WaterSourceInUseIsRenamedWithItsHydrantsAndNotDeleted()
        {
            Insert("INSERT INTO WaterSupplyTypes (Description) VALUES ('Pond')");
            Insert("INSERT INTO Hydrants (Description, WaterSupplyType) VALUES ('P-1', 'Pond')");

            Form frm = Screens.Open(Dll, Ns + "HydrantEditWaterSourcesFrm", db.Connection, db.CWD);
            TreeView tv = Screens.Find<TreeView>(frm, "tvWaterSources");
            Select(tv, "Pond");
            Screens.Find<TextBox>(frm, "tbName").Text = "Mill Pond";
            Click(frm, "tsbSave");
            // Hydrants hold the supply type as text, so a rename must be carried over to them.
            Assert.Equal("Mill Pond", db.Scalar("SELECT WaterSupplyType FROM Hydrants WHERE Description = 'P-1'"));

            Select(tv, "Mill Pond");
            // The warning is the only window: no confirmation, no delete.
            Answering(() => Click(frm, "tsbDelete"), DialogResult.OK);
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM WaterSupplyTypes"));
            frm.Close();
        }

        [Fact]
        public void BlankNumbersAreStoredAsNullAndABadNumberIsRefused()
        {
            Form frm = Screens.Open(Dll, Ns + "HydrantTestingFrm", db.Connection, db.CWD);
            Screens.Find<TextBox>(frm, "tbDescription").Text = "N-1";
            TextBox tbYear = Screens.Find<TextBox>(frm, "tbHydrantYear");
            tbYear.Text = "19x8";
            // "19x8" is not a number: the save shows one message and stores nothing.
            Answering(() => Click(frm, "tsbSave"), DialogResult.OK);
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Hydrants"));

            tbYear.Text = string.Empty;
            Click(frm, "tsbSave");
            // Blank numeric boxes are stored as NULL, not as zero.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Hydrants WHERE Description = 'N-1' AND Latitude IS NULL AND Longitude IS NULL AND WaterFlow IS NULL AND HydrantYear IS NULL AND StationAssignmentID IS NULL"));

            // Read back, the blanks stay blank.
            Select(Screens.Find<TreeView>(frm, "tvHydrants"), "N-1");
            Assert.Equal(string.Empty, tbYear.Text);
            Assert.Equal(string.Empty, Screens.Find<TextBox>(frm, "tbLatitude").Text);
            Assert.Equal(string.Empty, Screens.Find<TextBox>(frm, "tbWaterFlow").Text);
            frm.Close();
        }

        [Fact]
        public void HydrantsCarryOnlyTheInspectionsOfTheWindowNewestFirst()
        {
            int iHydrant = Insert("INSERT INTO Hydrants (Description) VALUES ('W-1')");
            // The rows are inserted out of date order, so the order read back can only come from
            // sorting. InspectedBy carries the days-ago number so that order can be checked.
            foreach (int iDaysAgo in new[] { 400, 3, 20 })
                Insert("INSERT INTO HydrantInspections (HydrantID, InspectionDateTime, InspectedBy) VALUES (@p0, @p1, @p2)",
                    iHydrant, DateTime.Today.AddDays(-iDaysAgo).AddHours(10), iDaysAgo.ToString());

            FentaRen.PlugIns.HydrantTesting.SQL myDB = new FentaRen.PlugIns.HydrantTesting.SQL(db.Connection);
            List<Hydrant> listRecent = new List<Hydrant>();
            // The last argument is the window in days: 30 keeps the inspections 3 and 20 days old
            // and drops the one 400 days old.
            Assert.True(myDB.GetHydrants(ref listRecent, "SELECT * FROM Hydrants", 30));
            Assert.Equal(new[] { "3", "20" }, listRecent[0].listInspections.ConvertAll(x => x.InspectedBy).ToArray());
            Assert.Equal(iHydrant, listRecent[0].listInspections[0].HydrantID);

            List<Hydrant> listAll = new List<Hydrant>();
            // A window of 0 returns every inspection.
            Assert.True(myDB.GetHydrants(ref listAll, "SELECT * FROM Hydrants", 0));
            Assert.Equal(new[] { "3", "20", "400" }, listAll[0].listInspections.ConvertAll(x => x.InspectedBy).ToArray());
        }
    }
}
