using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FentaRen.PlugIns.HoseTesting;
using Xunit;

namespace FentaRen.Tests
{
    [Collection("Database")]
    public class Part008HoseTestingTests
    {
        /// <summary>
        /// The plug-in assembly and the namespace prefix that Screens.Open joins with a form name
        /// to load a screen.
        /// </summary>
        private const string Dll = "HoseTesting.dll";
        private const string Ns = "FentaRen.PlugIns.HoseTesting.";
        private readonly Database db;

        public Part008HoseTestingTests(Database db)
        {
            this.db = db;
            // Every test starts from empty tables, so the counts below include only the rows that
            // test created. The shared "Database" collection keeps these tests from running in
            // parallel on the same tables.
            db.Execute("DELETE FROM Hoses; DELETE FROM HoseInspections; DELETE FROM HoseUses; DELETE FROM HoseSizes; DELETE FROM HoseLengths; " +
                "DELETE FROM HoseConditions; DELETE FROM HoseTestPressures; DELETE FROM HoseTestTimes; DELETE FROM HoseColors; DELETE FROM HoseFileCaptions; " +
                "DELETE FROM NFIRSSettings; DELETE FROM Audit");
        }

        /// <summary>
        /// Runs a click, answering in turn each modal window it opens (a confirmation, the
        /// screen's dialog) as a user would. A window that an answer opens is answered by an
        /// Answering inside that answer.
        /// </summary>
        private static void Answering(Action click, params Action<Form>[] answers)
        {
            // Windows already open before the click are never answered, so the screen under test
            // is left alone.
            var handled = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
                handled.Add(f);
            int iNext = 0;
            Exception failure = null;
            // A Windows Forms timer ticks on the UI thread, and it ticks while the click blocks
            // inside a modal loop. That is when the answers run.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Windows beyond the given answers are left open. The count check after the
                    // click then fails if fewer windows opened than were expected.
                    if (f.Modal && f.Visible && !handled.Contains(f) && iNext < answers.Length)
                    {
                        // The window is marked first, so one whose answer throws is not answered a
                        // second time.
                        handled.Add(f);
                        try
                        {
                            answers[iNext++](f);
                        }
                        catch (Exception ex)
                        {
                            // A failed check closes the window, so the test ends instead of waiting.
                            failure = failure ?? ex;
                            f.DialogResult = DialogResult.Cancel;
                        }
                        // Only one window is answered per tick. A window opened by this answer is
                        // picked up on a later tick.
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
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.Equal(answers.Length, iNext);
        }

        private static Action<Form> Reply(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        private static void Click(Control frm, string sButton)
        {
            // If no toolStrip1 holds the button, nothing is clicked.
            foreach (Control c in frm.Controls.Find("toolStrip1", true))
                if (((ToolStrip)c).Items.ContainsKey(sButton))
                    ((ToolStrip)c).Items[sButton].PerformClick();
        }

        private static void Select(TreeView tv, string sText)
        {
            // Only the children of the first root node are searched. The match is by prefix, and
            // the last match wins.
            foreach (TreeNode node in tv.Nodes[0].Nodes)
                if (node.Text.StartsWith(sText))
                    tv.SelectedNode = node;
            // Fails the test when no node starts with the text.
            Assert.StartsWith(sText, tv.SelectedNode.Text);
        }

        private int Insert(string sql, params object[] values)
        {
            db.Execute(sql, values);
            // LAST_INSERT_ID gives the id generated by the insert just run, which lets tests link
            // rows by id.
            return Convert.ToInt32(db.Scalar("SELECT LAST_INSERT_ID()"));
        }

        /// <summary>Each lookup screen: its form, tree, name box, table, column and two values.</summary>
        public static readonly object[][] LookupLists =
        {
            new object[] { "HoseSizesFrm", "tvHoseSizes", "tbName", "HoseSizes", "HoseSize", "1.75", "2.5" },
            new object[] { "HoseLengthsFrm", "tvHoseLengths", "mtbName", "HoseLengths", "HoseLength", "50", "100" },
            new object[] { "HoseConditionsFrm", "tvHoseConditions", "tbName", "HoseConditions", "HoseCondition", "Passed", "Failed" },
            new object[] { "HoseTestPressuresFrm", "tvHoseTestPressures", "mtbName", "HoseTestPressures", "HoseTestPressure", "200", "250" },
            new object[] { "HoseTestTimesFrm", "tvHoseTestTimes", "mtbName", "HoseTestTimes", "HoseTestTime", "5", "10" },
            new object[] { "HoseTestColorsFrm", "tvHoseTestColors", "tbName", "HoseColors", "Color", "Red", "Yellow" },
        };

        [Theory]
        [MemberData(nameof(LookupLists))]
        public void LookupListIsAddedEditedAndDeleted(string sForm, string sTree, string sBox, string sTable, string sColumn, string sValue, string sEdited)
        {
            Form frm = Screens.Open(Dll, Ns + sForm, db.Connection, db.CWD);
            TreeView tv = Screens.Find<TreeView>(frm, sTree);
            TextBox tb = Screens.Find<TextBox>(frm, sBox);

            tb.Text = sValue;
            // Saving a new entry opens one window, answered OK. Saving over a selected entry asks
            // a question, answered Yes.
            Answering(() => Click(frm, "tsbSave"), Reply(DialogResult.OK));
            // The table holds only this one row, so the single-value query reads it.
            Assert.Equal(sValue, Convert.ToString(db.Scalar("SELECT " + sColumn + " FROM " + sTable)));

            Select(tv, sValue);
            tb.Text = sEdited;
            Answering(() => Click(frm, "tsbSave"), Reply(DialogResult.Yes));
            Assert.Equal(sEdited, Convert.ToString(db.Scalar("SELECT " + sColumn + " FROM " + sTable)));

            Select(tv, sEdited);
            Answering(() => Click(frm, "tsbDelete"), Reply(DialogResult.Yes));
            // COUNT(*) comes back as a long, hence 0L.
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM " + sTable));
            frm.Close();
        }

        [Theory]
        [MemberData(nameof(LookupLists))]
        public void EditSavedOnPickingAnotherEntryShowsThePickedEntry(string sForm, string sTree, string sBox, string sTable, string sColumn, string sValue, string sOther)
        {
            db.Execute("INSERT INTO " + sTable + " (" + sColumn + ") VALUES (@p0), (@p1)", sValue, sOther);
            Form frm = Screens.Open(Dll, Ns + sForm, db.Connection, db.CWD);
            TreeView tv = Screens.Find<TreeView>(frm, sTree);
            TextBox tb = Screens.Find<TextBox>(frm, sBox);

            Select(tv, sValue);
            tb.Text = sValue + "1";
            // Picking another node while an edit is pending asks whether to save. Yes saves the
            // edit before the picked entry is shown.
            Answering(() => Select(tv, sOther), Reply(DialogResult.Yes));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM " + sTable + " WHERE " + sColumn + " = @p0", sValue + "1"));
            // The selected node must still be attached to this tree and not left over from a
            // reload.
            Assert.Same(tv, tv.SelectedNode.TreeView);
            Assert.StartsWith(sOther, tv.SelectedNode.Text);
            Assert.StartsWith(sOther, tb.Text);
            frm.Close();
        }

        [Fact]
        public void HosesAreAddedEditedInspectedAndDeleted()
        {
            int iStation = Insert("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 1')");
            int iSize = Insert("INSERT INTO HoseSizes (HoseSize) VALUES ('1.75')");
            int iOtherSize = Insert("INSERT INTO HoseSizes (HoseSize) VALUES ('5')");
            Insert("INSERT INTO HoseLengths (HoseLength) VALUES (50)");
            int iPressure = Insert("INSERT INTO HoseTestPressures (HoseTestPressure) VALUES (250)");
            int iTime = Insert("INSERT INTO HoseTestTimes (HoseTestTime) VALUES (5)");
            int iCondition = Insert("INSERT INTO HoseConditions (HoseCondition) VALUES ('Passed')");
            // Of another size: not offered for the inspection of the 1.75" hoses.
            Insert("INSERT INTO Hoses (HoseNumber, HoseSizeID, StationAssignment) VALUES ('S-9', @p0, @p1)", iOtherSize, iStation);

            // 7 is the user that the audit rows are checked against below.
            Form frm = Screens.Open(Dll, Ns + "HoseTestingFrm", db.Connection, db.CWD, false, 7);
            TreeView tv = Screens.Find<TreeView>(frm, "tvHoses");

            Answering(() => Click(frm, "tsbAddHoses"), dlg =>
            {
                Screens.Find<ComboBox>(dlg, "cbStationAssignment").Text = "Station 1";
                Screens.Find<ComboBox>(dlg, "cbSize").Text = "1.75";
                Screens.Find<ComboBox>(dlg, "cbLength").Text = "50";
                foreach (string sHose in new[] { "A-1", "A-2" })
                {
                    Screens.Find<TextBox>(dlg, "tbHoseID").Text = sHose;
                    Screens.Find<Button>(dlg, "btnAdd").PerformClick();
                }
                Screens.Find<Button>(dlg, "buttSave").PerformClick();
            });
            Assert.Equal(2L, db.Scalar("SELECT COUNT(*) FROM Hoses WHERE HoseNumber LIKE 'A-%' AND StationAssignment = @p0 AND HoseSizeID = @p1", iStation, iSize));
            // One audit row is written for each hose added.
            Assert.Equal(2L, db.Scalar("SELECT COUNT(*) FROM Audit WHERE FSSModule = 'Hoses' AND UserID = 7"));

            Select(tv, "A-1");
            Screens.Find<TextBox>(frm, "tbLocation").Text = "Engine 3";
            Answering(() => Click(frm, "tsbSave"), Reply(DialogResult.Yes));
            Assert.Equal("Engine 3", db.Scalar("SELECT HoseLocation FROM Hoses WHERE HoseNumber = 'A-1'"));
            // Saving the location must leave the hose's size unchanged.
            Assert.Equal(iSize, Convert.ToInt32(db.Scalar("SELECT HoseSizeID FROM Hoses WHERE HoseNumber = 'A-1'")));

            Select(tv, "A-1");
            Answering(() => Click(frm, "tsbAddInspections"), dlg =>
            {
                TreeView tvHoses = Screens.Find<TreeView>(dlg, "tvHoses");
                // Only the two 1.75" hoses are offered. S-9 has a different size.
                Assert.Equal(2, tvHoses.Nodes.Count);
                foreach (TreeNode node in tvHoses.Nodes)
                    node.Checked = true;
                Screens.Find<ComboBox>(dlg, "cbTestPressure").Text = "250";
                Screens.Find<ComboBox>(dlg, "cbTestTime").Text = "5";
                Screens.Find<ComboBox>(dlg, "cbCondition").Text = "Passed";
                Screens.Find<TextBox>(dlg, "tbInspectedBy").Text = "Lt. Ray";
                foreach (ToolStripItem item in Screens.Find<ToolStrip>(dlg, "toolStrip1").Items)
                    item.PerformClick();
            });
            Assert.Equal(2L, db.Scalar("SELECT COUNT(*) FROM HoseInspections WHERE HoseTestPressureID = @p0 AND HoseTestTimeID = @p1 AND HoseConditionID = @p2 AND InspectedBy = 'Lt. Ray'",
                iPressure, iTime, iCondition));

            Select(tv, "A-2");
            Answering(() => Click(frm, "tsbDelete"), Reply(DialogResult.Yes));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Hoses WHERE HoseNumber = 'A-2'"));
            // Deleting A-2 also removed its inspection, leaving only A-1's.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM HoseInspections"));
            frm.Close();
        }

        [Fact]
        public void ReportWritesThePdf()
        {
            int iHose = Insert("INSERT INTO Hoses (HoseNumber, HoseManufacturer, HoseSizeID, HoseLengthID) VALUES ('R-1', 'Key Hose', 1, 1)");
            Insert("INSERT INTO HoseInspections (HoseID, InspectionDate, HoseTestPressureID, HoseTestTimeID, HoseConditionID, InspectedBy) VALUES (@p0, NOW(), 1, 1, 1, 'Capt. Oak')", iHose);

            Form frm = Screens.Open(Dll, Ns + "HoseReportsFrm", db.Connection, db.CWD);
            Screens.Find<ComboBox>(frm, "cbManufacturer").Text = "Key Hose";
            Screens.Find<CheckBox>(frm, "cbIncludeInspections").Checked = true;
            Screens.Find<Button>(frm, "btnGo").PerformClick();
            frm.Close();

            // Exactly one report may be in the folder, which is why the file is deleted at the
            // end.
            string sPdf = Assert.Single(Directory.GetFiles(db.CWD, "Hose_Report_*.PDF"));
            byte[] header = new byte[5];
            using (FileStream fs = File.OpenRead(sPdf))
                fs.Read(header, 0, 5);
            // A PDF file begins with the bytes "%PDF-".
            Assert.Equal("%PDF-", System.Text.Encoding.ASCII.GetString(header));
            File.Delete(sPdf);
        }

        [Fact]
        public void FileCaptionIsStoredThenDeletedWithItsFile()
        {
            // The path is built by plain joining, so db.CWD must end with a separator.
            Directory.CreateDirectory(db.CWD + "HoseFiles");
            string sFile = Path.Combine(db.CWD + "HoseFiles", "HoseFile_3.txt");
            File.WriteAllText(sFile, "test certificate");

            Form frm = Screens.Open(Dll, Ns + "HoseFilesFrm", db.Connection, db.CWD);
            // The file is selected when the screen opens. Its id, 3, comes from the number in the
            // file name.
            Assert.Equal("HoseFile_3.txt", Screens.Find<ListBox>(frm, "lbFiles").SelectedItem);
            TextBox tbCaption = Screens.Find<TextBox>(frm, "tbCaption");
            tbCaption.Text = "2024 test certificate";
            Click(frm, "tsbSaveCaption");
            tbCaption.Text = "2025 test certificate";
            Click(frm, "tsbSaveCaption");
            Assert.Equal("2025 test certificate", db.Scalar("SELECT Caption FROM HoseFileCaptions WHERE FileID = 3"));
            // Saving a second time replaces the caption instead of adding a row.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM HoseFileCaptions"));

            Answering(() => Click(frm, "tsbDelete"), Reply(DialogResult.Yes));
            // Deleting the file also removes its caption row.
            Assert.False(File.Exists(sFile));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM HoseFileCaptions"));
            frm.Close();
        }

        [Fact]
        public void SizeOrConditionInUseIsNotDeleted()
        {
            int iSize = Insert("INSERT INTO HoseSizes (HoseSize) VALUES ('2.5')");
            int iCondition = Insert("INSERT INTO HoseConditions (HoseCondition) VALUES ('Failed')");
            int iHose = Insert("INSERT INTO Hoses (HoseNumber, HoseSizeID) VALUES ('B-1', @p0)", iSize);
            Insert("INSERT INTO HoseInspections (HoseID, InspectionDate, HoseTestPressureID, HoseTestTimeID, HoseConditionID) VALUES (@p0, NOW(), 1, 1, @p1)", iHose, iCondition);

            // For each screen: the form, its tree, the value in use, and its table.
            foreach (string[] screen in new[] { new[] { "HoseSizesFrm", "tvHoseSizes", "2.5", "HoseSizes" }, new[] { "HoseConditionsFrm", "tvHoseConditions", "Failed", "HoseConditions" } })
            {
                Form frm = Screens.Open(Dll, Ns + screen[0], db.Connection, db.CWD);
                Select(Screens.Find<TreeView>(frm, screen[1]), screen[2]);
                // The warning is the only window: no confirmation, no delete.
                Answering(() => Click(frm, "tsbDelete"), Reply(DialogResult.OK));
                Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM " + screen[3]));
                frm.Close();
            }
        }

        [Fact]
        public void HoseNumberIsRefusedOnlyWhereItExistsAtTheSameStation()
        {
            int iStation1 = Insert("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 1')");
            int iStation2 = Insert("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 2')");
            Insert("INSERT INTO Hoses (HoseNumber, StationAssignment) VALUES ('C-1', @p0)", iStation1);

            Form frm = Screens.Open(Dll, Ns + "HoseTestingFrm", db.Connection, db.CWD, false, 7);
            Answering(() => Click(frm, "tsbAddHoses"), dlg =>
            {
                ListBox lbHoses = Screens.Find<ListBox>(dlg, "lbHoses");
                ComboBox cbStation = Screens.Find<ComboBox>(dlg, "cbStationAssignment");
                cbStation.Text = "Station 1";
                Screens.Find<TextBox>(dlg, "tbHoseID").Text = "C-1";
                // The refusal is answered by an inner Answering, because this answer itself opens
                // it.
                Answering(() => Screens.Find<Button>(dlg, "btnAdd").PerformClick(), Reply(DialogResult.OK));
                Assert.Empty(lbHoses.Items);
                cbStation.Text = "Station 2";
                // The same number is accepted at a different station.
                Screens.Find<Button>(dlg, "btnAdd").PerformClick();
                Assert.Single(lbHoses.Items);
                Screens.Find<Button>(dlg, "buttSave").PerformClick();
            });
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Hoses WHERE HoseNumber = 'C-1' AND StationAssignment = @p0", iStation2));
            frm.Close();
        }

        [Fact]
        public void HosesCarryOnlyTheInspectionsOfTheWindowNewestFirst()
        {
            int iHose = Insert("INSERT INTO Hoses (HoseNumber) VALUES ('D-1')");
            // The dates are inserted out of order, so the newest-first sort is really tested. Each
            // inspector field holds its days-ago value so the order can be read back.
            foreach (int iDaysAgo in new[] { 400, 3, 20 })
                Insert("INSERT INTO HoseInspections (HoseID, InspectionDate, HoseTestPressureID, HoseTestTimeID, HoseConditionID, InspectedBy) VALUES (@p0, @p1, 1, 1, 1, @p2)",
                    iHose, DateTime.Today.AddDays(-iDaysAgo).AddHours(10), iDaysAgo.ToString());

            FentaRen.PlugIns.HoseTesting.SQL myDB = new FentaRen.PlugIns.HoseTesting.SQL(db.Connection);
            List<Hose> listRecent = new List<Hose>();
            // A 30-day window keeps the inspections from 3 and 20 days ago and drops the one from
            // 400 days ago.
            Assert.True(myDB.GetHoses(ref listRecent, "SELECT Hoses.* FROM Hoses", 30));
            Assert.Equal(new[] { "3", "20" }, listRecent[0].listInspections.ConvertAll(x => x.InspectedBy).ToArray());

            List<Hose> listAll = new List<Hose>();
            // A window of 0 returns every inspection.
            Assert.True(myDB.GetHoses(ref listAll, "SELECT Hoses.* FROM Hoses", 0));
            Assert.Equal(new[] { "3", "20", "400" }, listAll[0].listInspections.ConvertAll(x => x.InspectedBy).ToArray());
        }

        [Fact]
        public void EndOfServiceDateIsKeptAsTheExpirationDateWithExpirationDateTracking()
        {
            // Products is not cleared by the constructor, so it is emptied here.
            db.Execute("DELETE FROM Products");
            int iStation = Insert("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 1')");
            Insert("INSERT INTO Hoses (HoseNumber, HoseLocation, StationAssignment) VALUES ('E-4', 'Engine 4', @p0)", iStation);
            // On the first run the flag is false, and saving writes no Products row. The two later
            // runs must update one row instead of adding another.
            bool[] abInstalled = { false, true, true };
            for (int i = 0; i < abInstalled.Length; i++)
            {
                Form frm = Screens.Open(Dll, Ns + "HoseTestingFrm", db.Connection, db.CWD, abInstalled[i], 7);
                Select(Screens.Find<TreeView>(frm, "tvHoses"), "E-4");
                DateTimePicker dtpEndOfServiceDate = Screens.Find<DateTimePicker>(frm, "dtpEndOfServiceDate");
                // Each run saves a different day: Jan 1, 2 and 3. Only the last one, Jan 3, should
                // be stored.
                dtpEndOfServiceDate.Value = new DateTime(2032, 1, i + 1);
                dtpEndOfServiceDate.Checked = true;
                Answering(() => Click(frm, "tsbSave"), Reply(DialogResult.Yes));
                frm.Close();
                if (i == 0)
                    Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Products"));
            }

            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Products"));
            // The product name combines "Hose", the hose number and the station name.
            Assert.Equal(new DateTime(2032, 1, 3), db.Scalar("SELECT ExpirationDate FROM Products WHERE ItemName = 'Hose E-4 Station 1' AND Location = 'Engine 4'"));
        }
    }
}
