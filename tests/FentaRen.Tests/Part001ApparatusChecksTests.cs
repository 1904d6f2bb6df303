using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    /// <summary>
    /// The Apparatus menu's screens (ApparatusChecks.dll), opened with MainForm's arguments and
    /// driven as a user would, on MariaDB.
    /// </summary>
    [Collection("Database")]
    public class Part001ApparatusChecksTests
    {
        private const string Dll = "ApparatusChecks.dll";
        private const string Ns = "FentaRen.PlugIns.ApparatusChecks.";
        private readonly Database db;

        public Part001ApparatusChecksTests(Database db)
        {
            this.db = db;
        }

        /// <summary>
        /// LAST_INSERT_ID is kept per connection, and every statement here goes through
        /// db.Connection. If sql adds no auto-increment row, it returns the previous id.
        /// </summary>
        private int Insert(string sql, params object[] values)
        {
            db.Execute(sql, values);
            return Convert.ToInt32(db.Scalar("SELECT LAST_INSERT_ID()"));
        }

        private int NewFirefighter(string sFirst, string sLast)
        {
            // Each call adds another Firefighter rank, so the Ranks table holds duplicates.
            int iRank = Insert("INSERT INTO Ranks (RankName, DisplayOrder) VALUES ('Firefighter', 1)");
            return Insert("INSERT INTO Firefighters (FFID, FirstName, LastName, MI, Suffix, FFEmail, FFRankID, IsActive, StationAssignment) VALUES ('7', @p0, @p1, '', '', '', @p2, 1, -1)",
                          sFirst, sLast, iRank);
        }

        /// <summary>An apparatus with one compartment holding one item.</summary>
        private int NewApparatus(string sName)
        {
            // IsTruckCheck = 1 puts the apparatus in any schedule created later.
            int iApparatus = Insert("INSERT INTO Apparatus (Apparatus_Name, Description, IsTruckCheck, FuelLevel, Mileage, StationAssignment) VALUES (@p0, 'Pumper', 1, 1, 1, -1)", sName);
            int iCompartment = Insert("INSERT INTO Apparatus_Compartments (Apparatus_id, Apparatus_Compartments_Name) VALUES (@p0, 'Driver Side')", iApparatus);
            Insert("INSERT INTO Equipment (Equipment_Apparatus_id, Equipment_Apparatus_Compartment_id, Equipment_Name) VALUES (@p0, @p1, 'Halligan')", iApparatus, iCompartment);
            return iApparatus;
        }

        /// <summary>
        /// Screens.Open, then the form's handle as MainForm's host creates it, so that its Load
        /// runs (a form that is not top-level gets no handle from Show under Mono).
        /// </summary>
        private static Form Open(string sType, params object[] args)
        {
            Form frm = Screens.Open(Dll, Ns + sType, args);
            frm.CreateControl();
            // This runs the messages queued by the handle's creation, so Load has finished before
            // the test reads the controls.
            Application.DoEvents();
            return frm;
        }

        private static T Find<T>(Form frm, string sName) where T : Control
        {
            T control = Screens.Find<T>(frm, sName);
            // A renamed control fails here, by name, rather than later as a
            // NullReferenceException.
            Assert.NotNull(control);
            return control;
        }

        private static void Pick(ComboBox cb, string sText)
        {
            // A text that is not listed gives -1, which only clears the selection. The test then
            // fails at its assertion, not here.
            cb.SelectedIndex = cb.FindStringExact(sText);
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks the button; the modal dialog it opens (a message box or a form of the plug-in)
        /// is handed to answer, which fills it and clicks one of its buttons. The answer is given
        /// again at each tick while that dialog stays open, so a click that Mono loses while it is
        /// still showing the dialog does not leave the test waiting; no later dialog is answered.
        /// </summary>
        private static void ClickAnswering(Action click, Action<Form> answer)
        {
            Form answered = null;
            // A Windows Forms timer ticks on the UI thread. While click() is blocked in the
            // dialog's modal loop, that loop still dispatches the ticks.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The last modal form is the most recently opened dialog.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                // Only the first dialog seen is answered. A dialog that it opens in turn is left
                // alone.
                if (dialog != null && (answered == null || dialog == answered))
                {
                    answered = dialog;
                    answer(dialog);
                }
            };
            timer.Start();
            click();
            timer.Stop();
        }

        private static void PressButton(Form dialog, string sText)
        {
            foreach (Control c in Screens.AllControls(dialog))
            {
                // The ampersands are stripped so that a button shown as "&OK" matches "OK".
                if (c is Button && c.Text.Replace("&", "") == sText)
                {
                    ((Button)c).PerformClick();
                    return;
                }
            }
            throw new InvalidOperationException("no button " + sText + " on " + dialog.Text);
        }

        [Fact]
        public void EnterCheckStoresTheAnswersAndCompletesTheScheduledCheck()
        {
            int iFF = NewFirefighter("Ann", "Checker");
            // All tests share one database and nothing is cleaned up between them. Each test
            // therefore uses its own apparatus and firefighter names and selects rows by them.
            int iApparatus = NewApparatus("Engine 41");
            Insert("INSERT INTO ApparatusQuestions (ApparatusQuestion, ApparatusQuestionType, ApparatusID, Required, OrderBy) VALUES ('Tire pressure', 1, @p0, 1, 1)", iApparatus);
            int iGroup = Insert("INSERT INTO Groups (GroupName, Color) VALUES ('Check Group', '')");
            // The scheduled check for this apparatus is dated yesterday. After saving, the test
            // expects its IsComplete to be 1.
            int iScheduled = Insert("INSERT INTO Schedule (TargetDate, GroupID, TruckCheckID) VALUES (@p0, @p1, @p2)", DateTime.Today.AddDays(-1), iGroup, iApparatus);

            Form frm = Open("NewTruckCheck", db.Connection, db.CWD, iFF);
            Pick(Find<ComboBox>(frm, "cbApparatus"), "Engine 41");
            CheckedListBox clb = Find<CheckedListBox>(frm, "clbInventory");
            // Inventory items are listed as "compartment - item".
            Assert.Equal("Driver Side - Halligan", clb.Items[0]);
            clb.SetItemChecked(0, true);
            Find<DataGridView>(frm, "dgvQuestions").Rows[0].Cells["Answer"].Value = "110 psi";
            Find<TextBox>(frm, "tbMileage").Text = "12000";
            Find<Button>(frm, "btnSave").PerformClick();

            // Each ticked item is followed by " (checked)", then each question as
            // "question:answer", all joined by commas.
            Assert.Equal("Driver Side - Halligan (checked),Tire pressure:110 psi",
                         db.Scalar("SELECT Inventory_Report FROM Completed_TruckChecks WHERE Apparatus = 'Engine 41'"));
            // Participants holds firefighter ids as text. With only the opener taking part, it is
            // just iFF.
            Assert.Equal(iFF.ToString(), db.Scalar("SELECT Participants FROM Completed_TruckChecks WHERE Apparatus = 'Engine 41'"));
            Assert.Equal("12000", db.Scalar("SELECT Mileage FROM Completed_TruckChecks WHERE Apparatus = 'Engine 41'"));
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT IsComplete FROM Schedule WHERE ID = @p0", iScheduled)));
            frm.Close();
        }

        [Fact]
        public void CreateScheduleHandsTheChecksToTheGroupsInTurn()
        {
            // These tables are emptied so the counts below cover only this test's rows, and the
            // groups are just Blue and Red, in that order.
            db.Execute("DELETE FROM Schedule");
            db.Execute("DELETE FROM WeeklyReport");
            // Apparatus from other tests are taken out of the check, which leaves the two added
            // here.
            db.Execute("UPDATE Apparatus SET IsTruckCheck = 0");
            db.Execute("DELETE FROM GroupMembers");
            db.Execute("DELETE FROM Groups");
            int iA = NewApparatus("Engine 51");
            int iB = NewApparatus("Ladder 52");
            int iGroup1 = Insert("INSERT INTO Groups (GroupName, Color) VALUES ('Blue', '#0000FF')");
            int iGroup2 = Insert("INSERT INTO Groups (GroupName, Color) VALUES ('Red', '#FF0000')");
            FentaRen.AppSettings.Settings settings = new FentaRen.AppSettings.Settings(db.Connection);
            // With 7 days from 7 Jan to 14 Jan 2030, there are two periods, starting on 7 Jan and
            // on 14 Jan.
            settings.ApparatusCheckIntervalDays = 7;
            settings.Save();

            Form frm = Open("ScheduleFrm", db.Connection, true, db.CWD);
            ToolStripButton tsbCreate = Find<ToolStrip>(frm, "toolStrip1").Items.Cast<ToolStripItem>().OfType<ToolStripButton>().First(b => b.Name == "tsbCreateSchedule");
            ClickAnswering(tsbCreate.PerformClick, dialog =>
            {
                Find<DateTimePicker>(dialog, "dtpStart").Value = new DateTime(2030, 1, 7);
                Find<DateTimePicker>(dialog, "dtpEnd").Value = new DateTime(2030, 1, 14);
                // Index 1 starts the rotation at the second group, Red.
                Find<ComboBox>(dialog, "cbGroup").SelectedIndex = 1;
                PressButton(dialog, "Create");
            });

            // Two weekly periods, two apparatus each; the groups take the checks in turn from
            // the second group on, carrying over into the next period.
            Assert.Equal(4L, db.Scalar("SELECT COUNT(*) FROM Schedule"));
            // On 7 Jan, Engine 51 goes to Red and Ladder 52 to Blue. On 14 Jan the turn carries
            // on, so Engine 51 is Red again.
            Assert.Equal(iGroup2, Convert.ToInt32(db.Scalar("SELECT GroupID FROM Schedule WHERE TruckCheckID = @p0 AND TargetDate = '2030-01-07'", iA)));
            Assert.Equal(iGroup1, Convert.ToInt32(db.Scalar("SELECT GroupID FROM Schedule WHERE TruckCheckID = @p0 AND TargetDate = '2030-01-07'", iB)));
            Assert.Equal(iGroup2, Convert.ToInt32(db.Scalar("SELECT GroupID FROM Schedule WHERE TruckCheckID = @p0 AND TargetDate = '2030-01-14'", iA)));
            // COUNT(*) comes back as a long, which is why the expected values are 2L and 4L. An
            // int would not be Equal to it. WeeklyReport gets one row per period.
            Assert.Equal(2L, db.Scalar("SELECT COUNT(*) FROM WeeklyReport"));
            frm.Close();
        }

        [Fact]
        public void ViewChecklistShowsTheCompartmentsAndItemsOfTheApparatusPicked()
        {
            NewApparatus("Rescue 61");

            Form frm = Open("View_Checklist", db.Connection, db.CWD);
            Pick(Find<ComboBox>(frm, "cbApparatus"), "Rescue 61");

            // PopulateTreeView renames the tree after the apparatus.
            TreeView tvTree = Screens.AllControls(frm).OfType<TreeView>().Single();
            // The roots are the compartments, and their children are the items.
            Assert.Equal("Driver Side", tvTree.Nodes[0].Text);
            Assert.Equal("Halligan", tvTree.Nodes[0].Nodes[0].Text);
            frm.Close();
        }

        [Fact]
        public void CompletedChecksListsTheChecksWithTheirParticipantsNames()
        {
            int iFF = NewFirefighter("Bea", "Listed");
            // Participants is stored as ids. The grid shows the names behind them.
            db.Execute("INSERT INTO Completed_TruckChecks (TimeStamp, Apparatus, Problems, Participants, Inventory_Report) VALUES (@p0, 'Engine 71', 1, @p1, '')",
                       DateTime.Now, iFF.ToString());

            Form frm = Open("CompletedChecksFrm", db.Connection, db.CWD, true);

            DataGridViewRow row = Find<DataGridView>(frm, "dgvCompletedChecks").Rows.Cast<DataGridViewRow>()
                                      .Single(r => (string)r.Cells["Apparatus"].Value == "Engine 71");
            Assert.Equal("Bea Listed", row.Cells["Participants"].Value);
            // Problems is stored as 1 and shows in the grid as true.
            Assert.Equal(true, row.Cells["Problems"].Value);
            frm.Close();
        }

        [Fact]
        public void SubmittedProblemIsListedAndMarkedFixed()
        {
            int iFF = NewFirefighter("Cy", "Reporter");
            int iApparatus = NewApparatus("Brush 81");

            Form frmReport = Open("ReportProblemFrm", db.Connection, db.CWD, iFF);
            Pick(Find<ComboBox>(frmReport, "cbApparatus"), "Brush 81");
            Find<TextBox>(frmReport, "tbEquipment").Text = "Pump";
            Find<TextBox>(frmReport, "tbProblem").Text = "Primer leaks";
            Find<Button>(frmReport, "btnSubmit").PerformClick();
            frmReport.Close();
            Assert.Equal(iFF, Convert.ToInt32(db.Scalar("SELECT ReportedByID FROM ApparatusProblems WHERE Problem = 'Primer leaks' AND ApparatusID = @p0", iApparatus)));

            // The last argument is the name of the user who has the screen open.
            Form frm = Open("ApparatusProblemsFrm", db.Connection, db.CWD, "Cy Reporter");
            DataGridView dgv = Find<DataGridView>(frm, "dgvProblems");
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Problem"].Value == "Primer leaks");
            Assert.Equal("Cy Reporter", row.Cells["ReportedBy"].Value);
            // The row is selected so that the assignment and the save below act on this problem.
            row.Selected = true;
            // Assigned through SelectFirefighterFrm: the member double-clicked in its tree.
            ClickAnswering(Find<Button>(frm, "btnSelectFirefighter").PerformClick, dialog =>
            {
                TreeView tv = (TreeView)Screens.AllControls(dialog).First(c => c.Name == "tvPersonnel");
                // all is declared first so the lambda can call itself and reach nodes at any
                // depth.
                Func<TreeNodeCollection, System.Collections.Generic.IEnumerable<TreeNode>> all = null;
                all = nodes => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
                // EndsWith is used because the node text may carry more before the name.
                tv.SelectedNode = all(tv.Nodes).First(n => n.Text.EndsWith("Cy Reporter"));
                // OnDoubleClick is protected, so it is called through reflection to raise
                // DoubleClick as a user's double-click would.
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(tv, new object[] { EventArgs.Empty });
            });
            Find<CheckBox>(frm, "cbFixed").Checked = true;
            Find<TextBox>(frm, "tbResolution").Text = "New gasket";
            Find<Button>(frm, "btnSave").PerformClick();
            Assert.Equal(iFF, Convert.ToInt32(db.Scalar("SELECT AssignedToID FROM ApparatusProblems WHERE Problem = 'Primer leaks'")));

            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT Fixed FROM ApparatusProblems WHERE Problem = 'Primer leaks'")));
            Assert.NotEqual(DBNull.Value, db.Scalar("SELECT DateFixed FROM ApparatusProblems WHERE Problem = 'Primer leaks'"));
            // A fixed problem leaves the grid while cbShowFixed is clear.
            Assert.DoesNotContain(dgv.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["Problem"].Value == "Primer leaks");
            frm.Close();
        }

        [Fact]
        public void MaintenanceRecordIsEnteredForTheApparatus()
        {
            NewApparatus("Engine 91");

            Form frm = Open("MaintenanceFrm", db.Connection, db.CWD);
            Pick(Find<ComboBox>(frm, "cbItem"), "Engine 91");
            Find<TextBox>(frm, "tbDescription").Text = "Oil change";
            // A currency sign and a thousands separator are accepted, so "$1,250.50" is stored as
            // 1250.5.
            Find<TextBox>(frm, "tbCost").Text = "$1,250.50";
            Find<TextBox>(frm, "tbHours").Text = "2.5";
            Find<Button>(frm, "btnSave").PerformClick();

            Assert.Equal(1250.5, Convert.ToDouble(db.Scalar("SELECT Cost FROM MaintenanceRecords WHERE Item = 'Engine 91' AND Description = 'Oil change'")));
            Assert.Equal(2.5, Convert.ToDouble(db.Scalar("SELECT Hours FROM MaintenanceRecords WHERE Item = 'Engine 91'")));
            frm.Close();
        }

        [Fact]
        public void PumpTestIsEnteredAndListed()
        {
            int iApparatus = NewApparatus("Engine 101");

            Form frm = Open("EnterPumpTestFrm", db.Connection, db.CWD);
            Pick(Find<ComboBox>(frm, "cbApparatus"), "Engine 101");
            Find<TextBox>(frm, "tbTestedBy").Text = "Pump Co.";
            Find<TextBox>(frm, "tbGPM").Text = "1500";
            Find<TextBox>(frm, "tbPSI").Text = "150";
            Find<CheckBox>(frm, "cbPassed").Checked = true;
            Find<Button>(frm, "btnSave").PerformClick();

            Assert.Equal(1500.0, Convert.ToDouble(db.Scalar("SELECT GPM FROM ApparatusServiceTesting WHERE ApparatusID = @p0 AND Passed = 1", iApparatus)));
            Assert.Equal(1, Find<DataGridView>(frm, "dgvTests").Rows.Count);
            frm.Close();
        }

        [Fact]
        public void FileAddedIsCopiedWithItsCaption()
        {
            int iApparatus = NewApparatus("Tanker 111");
            // The source file lies outside the folder it is copied into, which is
            // CWD/ApparatusFiles/Apparatus_<id>/, keeping the file's name.
            string sFile = Path.Combine(db.CWD, "registration.txt");
            File.WriteAllText(sFile, "title");

            Form frm = Open("ApparatusFilesFrm", db.Connection, db.CWD);
            Pick(Find<ComboBox>(frm, "cbApparatus"), "Tanker 111");
            Find<TextBox>(frm, "tbFile").Text = sFile;
            Find<TextBox>(frm, "tbCaption").Text = "Registration";
            Find<Button>(frm, "btnAdd").PerformClick();

            Assert.True(File.Exists(Path.Combine(db.CWD, "ApparatusFiles", "Apparatus_" + iApparatus, "registration.txt")));
            Assert.Equal("Registration", db.Scalar("SELECT Caption FROM ApparatusFileCaptions WHERE ApparatusID = @p0 AND FileName = 'registration.txt'", iApparatus));
            Assert.Equal("Registration", Find<DataGridView>(frm, "dgvFiles").Rows[0].Cells["Caption"].Value);
            frm.Close();
        }

        [Fact]
        public void ReportWritesItsPdf()
        {
            db.Execute("INSERT INTO MaintenanceRecords (DateCompleted, Item, Description, Cost) VALUES (@p0, 'Engine 121', 'Brakes', 300)", DateTime.Today);

            Form frm = Open("ApparatusReportsFrm", db.Connection, db.CWD);
            Pick(Find<ComboBox>(frm, "cbReport"), "Maintenance");
            Find<Button>(frm, "btnRun").PerformClick();

            // Single needs exactly one Maintenance PDF in CWD. CWD is shared by the whole
            // collection, so another test writing this report would make this one fail.
            string sReport = Directory.GetFiles(db.CWD, "Apparatus_Report_Maintenance_*.PDF").Single();
            // A PDF file begins with "%PDF".
            Assert.StartsWith("%PDF", File.ReadAllText(sReport).Substring(0, 4));
            frm.Close();
        }

        [Fact]
        public void GroupIsAddedWithAMember()
        {
            NewFirefighter("Dee", "Member");

            Form frm = Open("EditGroupsFrm", db.Connection, db.CWD);
            Find<TextBox>(frm, "tbGroupName").Text = "Green Shift";
            Find<TextBox>(frm, "tbColor").Text = "#00FF00";
            Find<Button>(frm, "btnAddGroup").PerformClick();
            Pick(Find<ComboBox>(frm, "cbFirefighter"), "Dee Member");
            Find<Button>(frm, "btnAddMember").PerformClick();

            int iGroup = Convert.ToInt32(db.Scalar("SELECT GroupID FROM Groups WHERE GroupName = 'Green Shift' AND Color = '#00FF00'"));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM GroupMembers WHERE GroupID = @p0", iGroup));
            // Members are listed as "First Last".
            Assert.Equal("Dee Member", Find<ListBox>(frm, "lbMembers").Items[0]);
            frm.Close();
        }

        [Fact]
        public void EditInventorySavesTheApparatusAndTheItemPicked()
        {
            int iApparatus = NewApparatus("Engine 131");

            Form frm = Open("EditInventoryFrm", db.Connection, db.CWD, true, 1);
            TreeView tv = Find<TreeView>(frm, "tvApparatus");
            // The apparatus nodes sit one level below the roots.
            TreeNode nodeApparatus = tv.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == "Engine 131");
            tv.SelectedNode = nodeApparatus;
            Find<TextBox>(frm, "tbDescription").Text = "Class A pumper";
            Find<CheckBox>(frm, "cbPumpHours").Checked = true;
            ToolStripItem tsbSave = Find<ToolStrip>(frm, "toolStrip1").Items["tsbSave"];
            Assert.True(tsbSave.Enabled);
            tsbSave.PerformClick();
            Assert.Equal("Class A pumper", db.Scalar("SELECT Description FROM Apparatus WHERE Apparatus_id = @p0", iApparatus));
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT PumpHours FROM Apparatus WHERE Apparatus_id = @p0", iApparatus)));

            // The node is looked up again rather than reused, in case the save rebuilt the tree.
            nodeApparatus = tv.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == "Engine 131");
            // This is the first compartment's first item, the Halligan.
            tv.SelectedNode = nodeApparatus.Nodes[0].Nodes[0];
            Find<TextBox>(frm, "tbSerialNumber").Text = "SN-5";
            Find<TextBox>(frm, "tbCost").Text = "$89.99";
            tsbSave.PerformClick();
            Assert.Equal("SN-5", db.Scalar("SELECT SerialNumber FROM Equipment WHERE Equipment_Apparatus_id = @p0", iApparatus));
            Assert.Equal(89.99, Convert.ToDouble(db.Scalar("SELECT Cost FROM Equipment WHERE Equipment_Apparatus_id = @p0", iApparatus)));
            frm.Close();
        }

        [Fact]
        public void QuestionIsAddedToTheApparatusChecklist()
        {
            int iApparatus = NewApparatus("Engine 141");

            Form frm = Open("EditApparatusQuestionsFrm", db.Connection, db.CWD);
            TreeView tv = Find<TreeView>(frm, "tvApparatusQuestions");
            tv.SelectedNode = tv.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == "Engine 141");
            Find<TextBox>(frm, "tbQuestion").Text = "Lights work";
            // Index 0 is stored as ApparatusQuestionType 0.
            Find<ComboBox>(frm, "cbType").SelectedIndex = 0;
            ToolStripItem tsbSave = Find<ToolStrip>(frm, "toolStrip1").Items["tsbSave"];
            // Saving shows a message that has to be closed with OK.
            ClickAnswering(tsbSave.PerformClick, dialog => PressButton(dialog, "OK"));

            Assert.Equal("Lights work", db.Scalar("SELECT ApparatusQuestion FROM ApparatusQuestions WHERE ApparatusID = @p0 AND ApparatusQuestionType = 0", iApparatus));
            frm.Close();
        }

        [Fact]
        public void InstructionsAreStoredWithTildesForBackslashesAndReadBack()
        {
            Form frm = Open("EditInstructionsFrm", db.Connection, db.CWD);
            Find<RichTextBox>(frm, "rtbInstructions").Text = "Check the oil first.";
            Find<Button>(frm, "btnSave").PerformClick();
            frm.Close();

            // Instructions saved with no apparatus picked are stored under ApparatusID -1, the
            // default.
            string sStored = (string)db.Scalar("SELECT Instructions FROM ApparatusInstructions WHERE ApparatusID = -1");
            // Every backslash of the RTF is stored as "~", so "\rtf" is stored as "~rtf". Reading
            // the text back turns the tildes into backslashes again.
            Assert.DoesNotContain("\\", sStored);
            Assert.Contains("~rtf", sStored);

            frm = Open("EditInstructionsFrm", db.Connection, db.CWD);
            Assert.Equal("Check the oil first.", Find<RichTextBox>(frm, "rtbInstructions").Text.Trim());
            frm.Close();
        }

        [Fact]
        public void CheckWithARequiredQuestionUnansweredIsNotStored()
        {
            int iFF = NewFirefighter("Eve", "Hasty");
            int iApparatus = NewApparatus("Engine 151");
            Insert("INSERT INTO ApparatusQuestions (ApparatusQuestion, ApparatusQuestionType, ApparatusID, Required, OrderBy) VALUES ('Hours on pump', 1, @p0, 1, 1)", iApparatus);

            Form frm = Open("NewTruckCheck", db.Connection, db.CWD, iFF);
            Pick(Find<ComboBox>(frm, "cbApparatus"), "Engine 151");
            // The unanswered required question brings up a message, closed with OK, and the check
            // is not stored.
            ClickAnswering(Find<Button>(frm, "btnSave").PerformClick, dialog => PressButton(dialog, "OK"));

            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Completed_TruckChecks WHERE Apparatus = 'Engine 151'"));
            frm.Close();
        }

        [Fact]
        public void ProblemsAssignedToMeAndReopenedProblemLosesItsFixDate()
        {
            int iMe = NewFirefighter("Flo", "Mechanic");
            int iOther = NewFirefighter("Gus", "Other");
            int iApparatus = NewApparatus("Engine 161");
            db.Execute("INSERT INTO ApparatusProblems (ApparatusID, Equipment, DateReported, Problem, AssignedToID, Fixed, DateFixed) VALUES (@p0, '', @p1, 'Siren dead', @p2, 1, @p1)",
                       iApparatus, DateTime.Now, iMe);
            db.Execute("INSERT INTO ApparatusProblems (ApparatusID, Equipment, DateReported, Problem, AssignedToID, Fixed) VALUES (@p0, '', @p1, 'Wipers worn', @p2, 0)",
                       iApparatus, DateTime.Now, iOther);

            Form frm = Open("ApparatusProblemsFrm", db.Connection, db.CWD, "Flo Mechanic");
            // Fixed problems are shown and only Flo's are kept, which leaves just "Siren dead".
            Find<CheckBox>(frm, "cbShowFixed").Checked = true;
            Find<CheckBox>(frm, "cbAssignedToMe").Checked = true;
            DataGridViewRow row = Find<DataGridView>(frm, "dgvProblems").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal("Siren dead", row.Cells["Problem"].Value);

            row.Selected = true;
            // Clearing Fixed and saving also sets DateFixed back to NULL.
            Find<CheckBox>(frm, "cbFixed").Checked = false;
            Find<Button>(frm, "btnSave").PerformClick();
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT Fixed FROM ApparatusProblems WHERE Problem = 'Siren dead'")));
            Assert.Equal(DBNull.Value, db.Scalar("SELECT DateFixed FROM ApparatusProblems WHERE Problem = 'Siren dead'"));
            frm.Close();
        }

        [Fact]
        public void ChecklistShowsTheApparatusOwnInstructionsElseTheDefault()
        {
            NewApparatus("Engine 171");
            NewApparatus("Engine 172");
            Form frmEdit = Open("EditInstructionsFrm", db.Connection, db.CWD);
            // The backslash in the text checks that a real backslash survives the tilde swap when
            // the text is stored and read back.
            Find<RichTextBox>(frmEdit, "rtbInstructions").Text = @"Default: open C:\Checklists first.";
            Find<Button>(frmEdit, "btnSave").PerformClick();
            Pick(Find<ComboBox>(frmEdit, "cbApparatus"), "Engine 171");
            Find<RichTextBox>(frmEdit, "rtbInstructions").Text = "Engine 171: drain the tank.";
            Find<Button>(frmEdit, "btnSave").PerformClick();
            frmEdit.Close();

            Form frm = Open("View_Checklist", db.Connection, db.CWD);
            Pick(Find<ComboBox>(frm, "cbApparatus"), "Engine 171");
            // richTextBox2 shows the instructions for the apparatus that is picked.
            Assert.Equal("Engine 171: drain the tank.", Find<RichTextBox>(frm, "richTextBox2").Text.Trim());
            Pick(Find<ComboBox>(frm, "cbApparatus"), "Engine 172");
            Assert.Equal(@"Default: open C:\Checklists first.", Find<RichTextBox>(frm, "richTextBox2").Text.Trim());
            frm.Close();
        }

        [Fact]
        public void AddParticipantsTakesOnlyThePersonnelLeftTicked()
        {
            int iFF = NewFirefighter("Hal", "Lead");
            NewFirefighter("Ivy", "Kept");
            NewFirefighter("Jo", "Dropped");

            Form frm = Open("NewTruckCheck", db.Connection, db.CWD, iFF);
            ListBox lbParticipants = Find<ListBox>(frm, "lbParticipants");
            // Space on a node ticks or clears it, as the user's key does.
            Action<Form, string[]> tickAndAdd = (dialog, texts) =>
            {
                TreeView tv = (TreeView)Screens.AllControls(dialog).First(c => c.Name == "tvPersonnel");
                foreach (string sText in texts)
                {
                    // Only the roots and their direct children are searched.
                    tv.SelectedNode = tv.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => n.Text.EndsWith(sText));
                    // OnKeyDown is protected, so the Space key is raised through reflection.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tv, new object[] { new KeyEventArgs(Keys.Space) });
                }
                PressButton(dialog, "Add");
            };

            // A root ticked and cleared again adds nobody.
            ClickAnswering(Find<Button>(frm, "btnAddParticipants").PerformClick, dialog => tickAndAdd(dialog, new[] { "Personnel", "Personnel" }));
            // Only the opener stays in the list.
            Assert.Equal(new object[] { "Hal Lead" }, lbParticipants.Items.Cast<object>());
            // A root ticked, then one of its members cleared, adds the others.
            ClickAnswering(Find<Button>(frm, "btnAddParticipants").PerformClick, dialog => tickAndAdd(dialog, new[] { "Personnel", "Jo Dropped" }));
            Assert.Contains("Ivy Kept", lbParticipants.Items.Cast<object>());
            Assert.DoesNotContain("Jo Dropped", lbParticipants.Items.Cast<object>());
            frm.Close();
        }

        [Fact]
        public void ScheduleShowsAnApparatusAddedAfterTheScheduleWasMade()
        {
            int iGroup = Insert("INSERT INTO Groups (GroupName, Color) VALUES ('Green', '#00FF00')");
            int iApparatus = NewApparatus("Engine 181");
            db.Execute("INSERT INTO Schedule (TargetDate, GroupID, TruckCheckID) VALUES (@p0, @p1, @p2)", DateTime.Today, iGroup, iApparatus);
            // Engine 182 is added after the schedule row, so it has no Schedule row of its own.
            NewApparatus("Engine 182");

            Form frm = Open("ScheduleFrm", db.Connection, false, db.CWD);
            // The page's file name is held only in a private field, so it is read through
            // reflection.
            string sFile = frm.GetType().GetField("sbScheduleFileName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm).ToString();
            frm.Close();
            // The page is written through its closing tag even with an apparatus missing from the
            // schedule.
            Assert.EndsWith("</html>\n", File.ReadAllText(sFile));
        }
    }
}
