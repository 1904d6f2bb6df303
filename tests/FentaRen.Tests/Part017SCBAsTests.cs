using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    [Collection("Database")]
    public class Part017SCBAsTests
    {
        private const string Dll = "SCBAs.dll";
        private const string Ns = "FentaRen.PlugIns.SCBAs.";
        private readonly Database db;

        public Part017SCBAsTests(Database db)
        {
            this.db = db;
            db.Execute("DELETE FROM SCBAs; DELETE FROM SCBAInspections; DELETE FROM SCBAAnswers; DELETE FROM SCBAQuestions; DELETE FROM SCBAFileCaptions; " +
                "DELETE FROM NFIRSSettings; DELETE FROM Audit; DELETE FROM Products");
        }

        /// <summary>
        /// Runs a click, answering in turn each modal window it opens as a user would.
        /// </summary>
        private static void Answering(Action click, params Action<Form>[] answers)
        {
            // Forms already open count as handled, so the form under test is never taken for the
            // dialog.
            var handled = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
                handled.Add(f);
            int iNext = 0;
            Exception failure = null;
            // A WinForms timer ticks on the UI thread inside the modal message loop that blocks
            // click(), which is the only place the dialog can be driven from.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && f.Visible && !handled.Contains(f) && iNext < answers.Length)
                    {
                        handled.Add(f);
                        try
                        {
                            // iNext moves on before the answer runs, so a failed answer still
                            // counts toward the total checked at the end.
                            answers[iNext++](f);
                        }
                        catch (Exception ex)
                        {
                            // A failed check closes the window, so the test ends instead of waiting.
                            failure = failure ?? ex;
                            // Setting DialogResult on a modal form closes it, which ends the
                            // nested loop and returns control from click().
                            f.DialogResult = DialogResult.Cancel;
                        }
                        // Only one dialog is answered per tick, so a dialog that opens another
                        // gets the next answer on a later tick.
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
                // The timer is stopped and disposed even when click() throws, so it cannot tick
                // into a later test.
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            // Fails when fewer dialogs opened than answers were given.
            Assert.Equal(answers.Length, iNext);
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

        private int QuestionID(string sQuestion, int iType, string sSCBAType)
        {
            db.Execute("INSERT INTO SCBAQuestions (SCBAQuestion, SCBAQuestionType, SCBAType) VALUES (@p0, @p1, @p2)", sQuestion, iType, sSCBAType);
            return Convert.ToInt32(db.Scalar("SELECT MAX(ID) FROM SCBAQuestions"));
        }

        /// <summary>
        /// Fills AddMultipleInspectionsFrm as a user does: ticks the SCBAs, picks the dates (a
        /// picked date shows once its picker closes up), enters the inspector and submits.
        /// </summary>
        private static void Inspect(Form dlg, string sSCBANumber, Action<Form> answer)
        {
            // Only the SCBA named is ticked; all the others are cleared.
            foreach (TreeNode node in Screens.Find<TreeView>(dlg, "tvSCBAs").Nodes)
                node.Checked = node.Text == sSCBANumber;
            foreach (string sPicker in new[] { "dtInspectionDate", "dtReInspectionDate" })
                Screens.Find<DateTimePicker>(dlg, sPicker).Format = DateTimePickerFormat.Short;
            Screens.Find<DateTimePicker>(dlg, "dtReInspectionDate").Value = DateTime.Today.AddYears(1);
            answer(dlg);
            Screens.Find<TextBox>(dlg, "tbInspectedBy").Text = "Lt. Ray";
            Click(dlg, "tsbSubmit");
        }

        [Fact]
        public void SCBAIsAddedInspectedWithTheTemplateEditedAndDeletedOnlyWhereAllowed()
        {
            int iValve = QuestionID("Valve operates", 0, "Air Cylinder");
            int iPressure = QuestionID("Pressure (psi)", 1, "Air Cylinder");
            int iLens = QuestionID("Lens clean", 0, "Mask");
            // Expiration tracking is off and deletion is not allowed; 7 is the user ID that the
            // audit count below checks.
            Form frm = Screens.Open(Dll, Ns + "SCBATestingFrm", db.Connection, db.CWD, false, false, 7);

            Click(frm, "tsbNew");
            Screens.Find<TextBox>(frm, "tbSCBANumber").Text = "C-1";
            // Index 0 is Air Cylinder, as the assertion below confirms.
            Screens.Find<ComboBox>(frm, "cbType").SelectedIndex = 0;
            Screens.Find<ComboBox>(frm, "cbLocation").Text = "Engine 1";
            Click(frm, "tsbSave");
            Assert.Equal("Air Cylinder", db.Scalar("SELECT SCBAType FROM SCBAs WHERE SCBANumber = 'C-1' AND Location = 'Engine 1'"));

            Select(frm, "lvSCBAs", 0);
            Answering(() => Click(frm, "tsbInspect"), dlg => Inspect(dlg, "C-1", d =>
            {
                // Control is used because the mask question must have no control of any kind here.
                Assert.Null(Screens.Find<Control>(d, "UserQuestion_" + iLens + "_CheckBox"));
                Screens.Find<CheckBox>(d, "cbHydrostaticTest").Checked = true;
                Screens.Find<CheckBox>(d, "UserQuestion_" + iValve + "_CheckBox").Checked = true;
                Screens.Find<TextBox>(d, "UserQuestion_" + iPressure + "_TextBox").Text = "4500";
            }));
            Assert.Equal(true, db.Scalar("SELECT PassedHydrostaticTest FROM SCBAInspections WHERE InspectedBy = 'Lt. Ray'"));
            Assert.Equal("1", db.Scalar("SELECT Answer FROM SCBAAnswers WHERE SCBAQuestionID = @p0", iValve));
            Assert.Equal("4500", db.Scalar("SELECT Answer FROM SCBAAnswers WHERE SCBAQuestionID = @p0", iPressure));
            // Column 4 shows the last inspection date in short date form.
            Assert.Equal(DateTime.Today.ToShortDateString(), Screens.Find<ListView>(frm, "lvSCBAs").Items[0].SubItems[4].Text);

            Select(frm, "lvSCBAs", 0);
            Screens.Find<TextBox>(frm, "tbSerialNumber").Text = "SN-77";
            Click(frm, "tsbSave");
            Assert.Equal("SN-77", db.Scalar("SELECT SerialNumber FROM SCBAs WHERE SCBANumber = 'C-1'"));

            Select(frm, "lvSCBAs", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            // The refused delete leaves the SCBA in place.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM SCBAs"));

            frm = Screens.Open(Dll, Ns + "SCBATestingFrm", db.Connection, db.CWD, false, true, 7);
            Select(frm, "lvSCBAs", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM SCBAs"));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM SCBAInspections"));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM SCBAAnswers"));
            // The audit count is tied to the number of audited steps in this test, all made by
            // user 7; adding or removing a step changes it.
            Assert.Equal(4L, db.Scalar("SELECT COUNT(*) FROM Audit WHERE FSSModule = 'SCBAs' AND UserID = 7"));
        }

        [Fact]
        public void TemplateQuestionIsAddedEditedAndDeleted()
        {
            Form frm = Screens.Open(Dll, Ns + "SCBAEditInspectionTemplateFrm", db.Connection, db.CWD);
            // Index 2 is Mask.
            Screens.Find<ComboBox>(frm, "cbSCBAType").SelectedIndex = 2;
            Screens.Find<TextBox>(frm, "tbQuestion").Text = "Lens clean";
            Click(frm, "tsbSave");
            Assert.Equal("Mask", db.Scalar("SELECT SCBAType FROM SCBAQuestions WHERE SCBAQuestion = 'Lens clean'"));

            Select(frm, "lvQuestions", 0);
            Screens.Find<TextBox>(frm, "tbQuestion").Text = "Exhalation valve";
            Screens.Find<ComboBox>(frm, "cbQuestionType").SelectedIndex = 1;
            Click(frm, "tsbSave");
            Assert.Equal(1, db.Scalar("SELECT SCBAQuestionType FROM SCBAQuestions WHERE SCBAQuestion = 'Exhalation valve'"));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM SCBAQuestions"));

            Select(frm, "lvQuestions", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM SCBAQuestions"));
        }

        [Fact]
        public void ReportWritesItsPdf()
        {
            db.Execute("INSERT INTO SCBAs (SCBANumber, SCBAType, Location) VALUES ('P-1', 'Air Pack', 'Engine 1')");
            db.Execute("INSERT INTO SCBAInspections (SCBAID, InspectionDate, InspectedBy) SELECT ID, NOW(), 'Lt. Ray' FROM SCBAs");
            Form frm = Screens.Open(Dll, Ns + "SCBAReportFrm", db.Connection, db.CWD);
            foreach (int iReport in new[] { 0, 1 })
            {
                Screens.Find<ComboBox>(frm, "cbReport").SelectedIndex = iReport;
                Screens.Find<Button>(frm, "btnGo").PerformClick();
            }
            frm.Close();

            // Each report index writes its own file; only the SCBA report's content is checked.
            Assert.Single(Directory.GetFiles(db.CWD, "SCBA_Inspections_Report_*.PDF"));
            string sReport = Assert.Single(Directory.GetFiles(db.CWD, "SCBA_Report_*.PDF"));
            Assert.StartsWith("%PDF", File.ReadAllText(sReport));
        }

        [Fact]
        public void FileCaptionIsStoredThenUpdatedAndDeletedWithTheFile()
        {
            Directory.CreateDirectory(db.CWD + "SCBAFiles");
            string sFile = Path.Combine(db.CWD + "SCBAFiles", "SCBAFile_2.pdf");
            File.WriteAllText(sFile, "hydrostatic test certificate");
            Form frm = Screens.Open(Dll, Ns + "SCBAFilesFrm", db.Connection, db.CWD);

            foreach (string sCaption in new[] { "Hydro certificate", "Hydro certificate 2024" })
            {
                Select(frm, "lvFiles", 0);
                Screens.Find<TextBox>(frm, "tbCaption").Text = sCaption;
                Screens.Find<Button>(frm, "btnSaveCaption").PerformClick();
            }
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM SCBAFileCaptions"));
            Assert.Equal("Hydro certificate 2024", db.Scalar("SELECT Caption FROM SCBAFileCaptions WHERE FileID = 2"));

            Select(frm, "lvFiles", 0);
            Click(frm, "tsbDelete");
            frm.Close();
            Assert.False(File.Exists(sFile));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM SCBAFileCaptions"));
        }

        [Fact]
        public void InspectionKeepsTheAnswersOfTheTypeShownAndTheFillDateOnlyWhenPicked()
        {
            db.Execute("INSERT INTO SCBAs (SCBANumber, SCBAType) VALUES ('C-2', 'Air Cylinder'), ('M-2', 'Mask')");
            QuestionID("Valve operates", 0, "Air Cylinder");
            int iLens = QuestionID("Lens clean", 0, "Mask");
            Form frm = Screens.Open(Dll, Ns + "SCBATestingFrm", db.Connection, db.CWD, false, true, 7);

            // Opened on the cylinder's type, switched to masks: the mask's question is answered.
            Select(frm, "lvSCBAs", 0);
            Answering(() => Click(frm, "tsbInspect"), dlg =>
            {
                // Switching the type to Mask before filling in shows the mask's question in place
                // of the cylinder's.
                Screens.Find<ComboBox>(dlg, "cbType").SelectedIndex = 2;
                Inspect(dlg, "M-2", d =>
                {
                    Screens.Find<CheckBox>(d, "UserQuestion_" + iLens + "_CheckBox").CheckState = CheckState.Indeterminate;
                    Screens.Find<CheckBox>(d, "cbFitTest").Checked = true;
                });
            });
            Assert.Equal("-1", db.Scalar("SELECT Answer FROM SCBAAnswers"));
            Assert.Equal(true, db.Scalar("SELECT MaskFit FROM SCBAInspections"));
            // The fill date picker was never given a format in this inspection, so it stores NULL.
            Assert.Equal(DBNull.Value, db.Scalar("SELECT FillDate FROM SCBAInspections"));

            Select(frm, "lvSCBAs", 0);
            Answering(() => Click(frm, "tsbInspect"), dlg => Inspect(dlg, "C-2", d =>
            {
                DateTimePicker dtpFillDate = Screens.Find<DateTimePicker>(d, "dtpFillDate");
                // Giving the picker a format marks the fill date as picked, so this time it is
                // saved.
                dtpFillDate.Format = DateTimePickerFormat.Short;
                dtpFillDate.Value = new DateTime(2024, 3, 9);
            }));
            frm.Close();
            Assert.Equal(new DateTime(2024, 3, 9), db.Scalar("SELECT FillDate FROM SCBAInspections JOIN SCBAs ON SCBAs.ID = SCBAID WHERE SCBANumber = 'C-2'"));
        }

        [Fact]
        public void EndOfServiceIsKeptAsOneExpirationDateOnlyWithTrackingInstalled()
        {
            foreach (bool bTracking in new[] { false, true })
            {
                Form frm = Screens.Open(Dll, Ns + "SCBATestingFrm", db.Connection, db.CWD, bTracking, true, 7);
                Screens.Find<TextBox>(frm, "tbSCBANumber").Text = bTracking ? "C-9" : "C-8";
                Screens.Find<ComboBox>(frm, "cbType").SelectedIndex = 0;
                DateTimePicker dtpEndOfService = Screens.Find<DateTimePicker>(frm, "dtpEndOfServiceDate");
                dtpEndOfService.Value = new DateTime(2035, 1, 31);
                dtpEndOfService.Checked = true;
                Click(frm, "tsbSave");
                frm.Close();
            }
            // Only the save made with tracking installed writes a product.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Products"));

            Form edit = Screens.Open(Dll, Ns + "SCBATestingFrm", db.Connection, db.CWD, true, true, 7);
            // Index 1 is C-9, the SCBA saved with tracking.
            Select(edit, "lvSCBAs", 1);
            Screens.Find<DateTimePicker>(edit, "dtpEndOfServiceDate").Value = new DateTime(2036, 6, 30);
            Click(edit, "tsbSave");
            edit.Close();
            Assert.Equal(new DateTime(2036, 6, 30), db.Scalar("SELECT ExpirationDate FROM Products WHERE ItemName = 'Air Cylinder C-9'"));
            // Editing the date updates the existing product instead of adding another.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Products"));
        }
    }
}
