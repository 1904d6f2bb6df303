using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    [Collection("Database")]
    public class Part006FireInspectionsTests
    {
        private const string Dll = "FireInspections.dll";
        private const string Ns = "FentaRen.PlugIns.PrePlanning.";
        private readonly Database db;

        public Part006FireInspectionsTests(Database db)
        {
            this.db = db;
            // Every table these screens touch is emptied, so each test sees only its own rows.
            db.Execute("DELETE FROM Locations; DELETE FROM PrePlans; DELETE FROM FireInspections; DELETE FROM FireInspectionAnswers; " +
                "DELETE FROM FireInspectionViolations; DELETE FROM ViolationCodes; DELETE FROM FireInspectionsTemplates; " +
                "DELETE FROM FireInspectionQuestions; DELETE FROM InspectionFileCaptions");
        }

        /// <summary>
        /// Runs a click, answering in turn each modal window it opens (a message box, the
        /// screen's dialog) as a user would. A window that an answer opens is answered by an
        /// Answering inside that answer.
        /// </summary>
        private static void Answering(Action click, params Action<Form>[] answers)
        {
            // Windows already open before the click are marked handled, so only those the click
            // opens get answered.
            var handled = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
                handled.Add(f);
            int iNext = 0;
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Answers are used in order, one per new modal window. Windows beyond the last
                    // answer are left alone.
                    if (f.Modal && f.Visible && !handled.Contains(f) && iNext < answers.Length)
                    {
                        handled.Add(f);
                        try
                        {
                            // The answer runs on a tick inside the modal window's message loop. An
                            // Answering called within it starts its own timer for any window it
                            // opens.
                            answers[iNext++](f);
                        }
                        catch (Exception ex)
                        {
                            // A failed check closes the window, so the test ends instead of waiting.
                            failure = failure ?? ex;
                            f.DialogResult = DialogResult.Cancel;
                        }
                        // Only one window is answered per tick.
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
                // The timer is stopped in finally, so a click that throws leaves no timer
                // answering later windows.
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            // Every answer must have been used, so a window that never opened fails the test.
            Assert.Equal(answers.Length, iNext);
        }

        private static Action<Form> Reply(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it with that result.
            return f => f.DialogResult = result;
        }

        private static void Click(Control frm, string sButton)
        {
            Screens.Find<ToolStrip>(frm, "toolStrip1").Items[sButton].PerformClick();
        }

        private static void Select(Control frm, string sListView, int iIndex)
        {
            ListView lv = Screens.Find<ListView>(frm, sListView);
            lv.SelectedItems.Clear();
            lv.Items[iIndex].Selected = true;
        }

        private int Insert(string sql, params object[] values)
        {
            db.Execute(sql, values);
            // LAST_INSERT_ID is kept per connection, so this relies on Execute and Scalar using
            // the same one.
            return Convert.ToInt32(db.Scalar("SELECT LAST_INSERT_ID()"));
        }

        /// <summary>
        /// A location due for fire inspection, annually (frequency 0), under the template.
        /// </summary>
        private int Location(string sName, string sNumber, string sStreet, int iTemplateID, bool bIsFireInspection = true)
        {
            return Insert("INSERT INTO Locations (LocationName, StreetNumber, Address, StreetType, City, State, Zip, IsFireInspection, Frequency, FireInspectionTemplateID, OwnerName) " +
                "VALUES (@p0, @p1, @p2, 'St', 'Springfield', 'IL', '62701', @p3, 0, @p4, 'Ann Owner')", sName, sNumber, sStreet, bIsFireInspection, iTemplateID);
        }

        private int Inspection(int iLocationID, DateTime dtDate, int iViolationCodeID)
        {
            int iInspection = Insert("INSERT INTO FireInspections (LocationID, InspectionDate, InspectorName, Violations, Notes) VALUES (@p0, @p1, 'Capt. Oak', 1, 'Blocked exit')", iLocationID, dtDate);
            Insert("INSERT INTO FireInspectionAnswers (FireInspectionID, Question, Answer, Type) VALUES (@p0, 'Exits clear', 'No', 0)", iInspection);
            Insert("INSERT INTO FireInspectionViolations (FireInspectionID, ViolationCodeID, Remark) VALUES (@p0, @p1, 'Boxes at the back door')", iInspection, iViolationCodeID);
            return iInspection;
        }

        [Fact]
        public void InspectionIsEnteredWithTemplateAnswersAndViolations()
        {
            int iTemplate = Insert("INSERT INTO FireInspectionsTemplates (Name) VALUES ('Business')");
            int iExits = Insert("INSERT INTO FireInspectionQuestions (Question, Type, FireInspectionTemplateID) VALUES ('Exits clear', 0, @p0)", iTemplate);
            int iServiced = Insert("INSERT INTO FireInspectionQuestions (Question, Type, FireInspectionTemplateID) VALUES ('Extinguisher serviced', 1, @p0)", iTemplate);
            int iLocation = Location("Corner Store", "12", "Main", iTemplate);
            int iCode = Insert("INSERT INTO ViolationCodes (Code, Description) VALUES ('10.12', 'Exit blocked')");

            Form frm = Screens.Open(Dll, Ns + "EnterFireInspectionFrm", db.Connection, db.CWD);
            ComboBox cbLocation = Screens.Find<ComboBox>(frm, "cbLocation");
            // The location is listed by street number, street and street type, not by its name.
            Assert.Equal("12 Main St", cbLocation.Items[0]);
            cbLocation.SelectedIndex = 0;
            Screens.Find<CheckBox>(frm, "UserQuestion_" + iExits + "_CheckBox").Checked = true;
            Screens.Find<TextBox>(frm, "UserQuestion_" + iServiced + "_TextBox").Text = "March";
            Screens.Find<TextBox>(frm, "tbInspectorName").Text = "Capt. Oak";
            Screens.Find<ComboBox>(frm, "cbViolationCode").SelectedIndex = 0;
            Screens.Find<TextBox>(frm, "tbRemark").Text = "Boxes at the back door";
            Screens.Find<Button>(frm, "btnAddViolation").PerformClick();
            Click(frm, "tsbSave");
            frm.Close();

            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM FireInspections WHERE LocationID = @p0 AND InspectorName = 'Capt. Oak' AND Violations = 1 AND InspectionDate = CURDATE()", iLocation));
            int iInspection = Convert.ToInt32(db.Scalar("SELECT ID FROM FireInspections"));
            // On a fire inspection a ticked yes/no question is stored as "Yes", unlike the
            // extinguisher answers.
            Assert.Equal("Yes", db.Scalar("SELECT Answer FROM FireInspectionAnswers WHERE FireInspectionID = @p0 AND Question = 'Exits clear' AND Type = 0", iInspection));
            Assert.Equal("March", db.Scalar("SELECT Answer FROM FireInspectionAnswers WHERE FireInspectionID = @p0 AND Question = 'Extinguisher serviced' AND Type = 1", iInspection));
            // A violation just added has no compliance date.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM FireInspectionViolations WHERE FireInspectionID = @p0 AND ViolationCodeID = @p1 AND Remark = 'Boxes at the back door' AND ComplianceDate IS NULL", iInspection, iCode));
        }

        [Fact]
        public void MyInspectionsListsTheLocationsDueAndPrintsTheirForms()
        {
            int iTemplate = Insert("INSERT INTO FireInspectionsTemplates (Name) VALUES ('Business')");
            Insert("INSERT INTO FireInspectionQuestions (Question, Type, FireInspectionTemplateID) VALUES ('Exits clear', 0, @p0)", iTemplate);
            int iCode = Insert("INSERT INTO ViolationCodes (Code, Description) VALUES ('10.12', 'Exit blocked')");
            // Inspected last year: due again this year, and its violation prints as a previous one.
            int iDue = Location("Corner Store", "12", "Main", iTemplate);
            Inspection(iDue, new DateTime(DateTime.Today.Year - 1, 6, 1), iCode);
            int iDone = Location("Oak Apartments", "40", "Oak", iTemplate);
            // This location was inspected this year, so it is not due again.
            Inspection(iDone, new DateTime(DateTime.Today.Year, 1, 15), iCode);
            // This location is not marked for fire inspection, so it must never be listed.
            Location("Town Hall", "1", "Center", iTemplate, false);

            Form frm = Screens.Open(Dll, Ns + "MyInspectionsFrm", db.Connection, db.CWD, "logo.png");
            CheckedListBox clb = Screens.Find<CheckedListBox>(frm, "clbPendingInspections");
            // Only the location due is listed.
            Assert.Equal(new[] { "12 Main St" }, clb.Items.Cast<string>());

            clb.SetItemChecked(0, true);
            Screens.Find<CheckBox>(frm, "cbPrintPreviousViolations").Checked = true;
            // Acrobat's place, which Load reads from the registry: here a viewer that does nothing.
            frm.GetType().GetField("sAdobeExe", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, "/bin/true");
            Click(frm, "tsbPrint");
            frm.Close();

            string sPdf = Assert.Single(Directory.GetFiles(db.CWD, "Report_Fire_Inspection*.PDF"));
            Assert.True(new FileInfo(sPdf).Length > 1000);
            File.Delete(sPdf);
        }

        [Fact]
        public void ViewInspectionsSavesComplianceAndNotesOpensFilesAndDeletesAll()
        {
            int iCode = Insert("INSERT INTO ViolationCodes (Code, Description) VALUES ('10.12', 'Exit blocked')");
            // A template ID of -1 gives the location no template.
            int iLocation = Location("Corner Store", "12", "Main", -1);
            int iInspection = Inspection(iLocation, new DateTime(2026, 3, 2), iCode);
            Insert("INSERT INTO InspectionFileCaptions (FireInspectionID, FileID, Caption) VALUES (@p0, 1, 'Back door')", iInspection);

            Form frm = Screens.Open(Dll, Ns + "ViewInspectionsFrm", db.Connection, db.CWD, "logo.png");
            ListView lvInspections = Screens.Find<ListView>(frm, "lvInspections");
            Assert.Equal("Corner Store", Assert.Single(lvInspections.Items.Cast<ListViewItem>()).SubItems[1].Text);
            Select(frm, "lvInspections", 0);
            // The answer shown is the "No" from the inserted answer row.
            Assert.Equal("No", Screens.Find<ListView>(frm, "lvAnswers").Items[0].SubItems[1].Text);

            Select(frm, "lvViolations", 0);
            Screens.Find<DateTimePicker>(frm, "dtpComplianceDate").Value = new DateTime(2026, 4, 1);
            Screens.Find<CheckBox>(frm, "cbComplied").Checked = true;
            Screens.Find<TextBox>(frm, "tbNotes").Text = "Cleared on re-inspection";
            Click(frm, "tsbSave");
            Assert.Equal(new DateTime(2026, 4, 1), db.Scalar("SELECT ComplianceDate FROM FireInspectionViolations"));
            Assert.Equal("Cleared on re-inspection", db.Scalar("SELECT Notes FROM FireInspections"));

            Select(frm, "lvInspections", 0);
            Answering(() => Click(frm, "tsbFiles"), files =>
            {
                // The title joins the location name with the inspection date in the current
                // culture's short form.
                Assert.Equal("Inspection Files - Corner Store " + new DateTime(2026, 3, 2).ToShortDateString(), files.Text);
                files.Close();
            });

            // Confirming the delete also removes the inspection's answers, violations and file
            // captions.
            Answering(() => Click(frm, "tsbDelete"), Reply(DialogResult.Yes));
            Assert.Empty(lvInspections.Items);
            frm.Close();
            foreach (string sTable in new[] { "FireInspections", "FireInspectionAnswers", "FireInspectionViolations", "InspectionFileCaptions" })
                Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM " + sTable));
        }

        [Fact]
        public void InspectionFileCaptionIsStoredThenChanged()
        {
            int iInspection = Inspection(Location("Corner Store", "12", "Main", -1), DateTime.Today, -1);
            Directory.CreateDirectory(db.CWD + "InspectionFiles");
            using (Bitmap bmp = new Bitmap(40, 30))
                bmp.Save(Path.Combine(db.CWD + "InspectionFiles", "FireInspectionFile_" + iInspection + "_1.png"));

            Form frm = Screens.Open(Dll, Ns + "ViewInspectionFilesFrm", db.Connection, db.CWD, iInspection, "Inspection Files");
            PictureBox pictureBox = Screens.Find<PictureBox>(frm, "pictureBox1");
            MethodInfo onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
            // The apostrophes check that a caption with quotes is stored intact.
            foreach (string sCaption in new[] { "O'Brien's back door", "Back door, cleared" })
            {
                // A left click on the picture opens the caption window, which Answering fills in
                // and saves.
                Answering(() => onMouseDown.Invoke(pictureBox, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) }), viewer =>
                {
                    Screens.Find<TextBox>(viewer, "tbCaption").Text = sCaption;
                    Screens.Find<Button>(viewer, "btnSaveCaption").PerformClick();
                });
                Assert.Equal(sCaption, db.Scalar("SELECT Caption FROM InspectionFileCaptions WHERE FireInspectionID = @p0 AND FileID = 1", iInspection));
            }
            // The second caption replaced the first.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM InspectionFileCaptions"));
            frm.Close();
        }

        [Fact]
        public void InspectionFileWithoutExtensionIsListedAndItsEmptiedCaptionReplaced()
        {
            int iInspection = Inspection(Location("Feed Mill", "3", "Depot", -1), DateTime.Today, -1);
            Directory.CreateDirectory(db.CWD + "InspectionFiles");
            // The file has no extension, so the viewer must still list it.
            File.WriteAllText(Path.Combine(db.CWD + "InspectionFiles", "FireInspectionFile_" + iInspection + "_1"), "notes");
            // The stock picture shown for a file that is not a picture.
            using (Bitmap bmp = new Bitmap(40, 30))
                bmp.Save(Path.Combine(db.CWD, "File.JPG"));

            Form frm = Screens.Open(Dll, Ns + "ViewInspectionFilesFrm", db.Connection, db.CWD, iInspection, "Inspection Files");
            Assert.EndsWith("FireInspectionFile_" + iInspection + "_1", Screens.Find<Label>(frm, "lblFileName").Text);
            // A right click opens the caption dialog for a file that is not a picture.
            PictureBox pictureBox = Screens.Find<PictureBox>(frm, "pictureBox1");
            MethodInfo onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
            // The empty caption in the middle must not leave a second row or stop the last caption
            // from replacing it.
            foreach (string sCaption in new[] { "Stair plan", "", "Stair plan, north" })
            {
                Answering(() => onMouseDown.Invoke(pictureBox, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) }), viewer =>
                {
                    Screens.Find<TextBox>(viewer, "tbCaption").Text = sCaption;
                    Screens.Find<Button>(viewer, "btnSaveCaption").PerformClick();
                });
            }
            Assert.Equal("Stair plan, north", db.Scalar("SELECT Caption FROM InspectionFileCaptions WHERE FireInspectionID = @p0 AND FileID = 1", iInspection));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM InspectionFileCaptions"));
            frm.Close();
        }

        [Fact]
        public void InspectionTemplateAndItsQuestionsAreEditedAndDeleted()
        {
            Form frm = Screens.Open(Dll, Ns + "EditInspectionTemplateFrm", db.Connection, db.CWD);
            Screens.Find<TextBox>(frm, "tbTemplateName").Text = "Business";
            // The template is saved first so the questions have a template to belong to.
            Click(frm, "tsbSaveTemplate");
            int iTemplate = Convert.ToInt32(db.Scalar("SELECT ID FROM FireInspectionsTemplates WHERE Name = 'Business'"));

            TextBox tbQuestion = Screens.Find<TextBox>(frm, "tbQuestion");
            foreach (string sQuestion in new[] { "Exits clear", "Extinguisher serviced" })
            {
                tbQuestion.Text = sQuestion;
                Click(frm, "tsbSaveQuestion");
            }
            // New questions default to type 0.
            Assert.Equal(2L, db.Scalar("SELECT COUNT(*) FROM FireInspectionQuestions WHERE FireInspectionTemplateID = @p0 AND Type = 0", iTemplate));

            Select(frm, "lvQuestions", 1);
            tbQuestion.Text = "Extinguisher serviced on";
            Screens.Find<ComboBox>(frm, "cbQuestionType").SelectedIndex = 1;
            Click(frm, "tsbSaveQuestion");
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM FireInspectionQuestions WHERE Question = 'Extinguisher serviced on' AND Type = 1"));

            Select(frm, "lvQuestions", 0);
            // Questions are deleted without a confirmation window. One would block here with
            // nothing to answer it.
            Click(frm, "tsbDeleteQuestion");
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM FireInspectionQuestions WHERE Question = 'Exits clear'"));

            // Deleting the template also removes all its questions.
            Answering(() => Click(frm, "tsbDeleteTemplate"), Reply(DialogResult.Yes));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM FireInspectionsTemplates"));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM FireInspectionQuestions"));
            frm.Close();
        }

        [Fact]
        public void ViolationCodesAreEditedAndACodeRecordedOnAnInspectionIsKept()
        {
            int iUsed = Insert("INSERT INTO ViolationCodes (Code, Description) VALUES ('10.12', 'Exit blocked')");
            Inspection(Location("Corner Store", "12", "Main", -1), DateTime.Today, iUsed);

            Form frm = Screens.Open(Dll, Ns + "EditViolationCodes", db.Connection, db.CWD);
            Screens.Find<TextBox>(frm, "tbCode").Text = "906.1";
            Screens.Find<TextBox>(frm, "tbDescription").Text = "Extinguisher missing";
            Click(frm, "tsbSave");
            Assert.Equal("Extinguisher missing", db.Scalar("SELECT Description FROM ViolationCodes WHERE Code = '906.1'"));

            // Sorted by code: 10.12, 906.1.
            Select(frm, "lvViolationCodes", 1);
            Screens.Find<TextBox>(frm, "tbDescription").Text = "Portable extinguisher missing";
            Click(frm, "tsbSave");
            Assert.Equal("Portable extinguisher missing", db.Scalar("SELECT Description FROM ViolationCodes WHERE Code = '906.1'"));

            Select(frm, "lvViolationCodes", 1);
            // The unused code is deleted without asking.
            Click(frm, "tsbDelete");
            Select(frm, "lvViolationCodes", 0);
            // The code used on an inspection brings up a message answered with OK and is kept, as
            // the final ID check shows.
            Answering(() => Click(frm, "tsbDelete"), Reply(DialogResult.OK));
            frm.Close();
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM ViolationCodes"));
            Assert.Equal(iUsed, Convert.ToInt32(db.Scalar("SELECT ID FROM ViolationCodes")));
        }

        [Fact]
        public void ReportWritesThePdf()
        {
            int iCode = Insert("INSERT INTO ViolationCodes (Code, Description) VALUES ('10.12', 'Exit blocked')");
            Inspection(Location("Corner Store", "12", "Main", -1), DateTime.Today, iCode);

            Form frm = Screens.Open(Dll, Ns + "FireInspectionsReportsFrm", db.Connection, db.CWD);
            Screens.Find<Button>(frm, "btnGo").PerformClick();
            string sPdf = Assert.Single(Directory.GetFiles(db.CWD, "Fire_Inspections_Report_*.PDF"));
            // The label gives the full path of the file written.
            Assert.Equal("Report written to " + sPdf, Screens.Find<Label>(frm, "lblPDF").Text);
            frm.Close();

            // Only the first five bytes are read to check the PDF header.
            byte[] header = new byte[5];
            using (FileStream fs = File.OpenRead(sPdf))
                fs.Read(header, 0, 5);
            Assert.Equal("%PDF-", System.Text.Encoding.ASCII.GetString(header));
            File.Delete(sPdf);
        }
    }
}
