using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    [Collection("Database")]
    public class Part020TrainingTests
    {
        private const string Dll = "Training.dll";
        private const string Ns = "FentaRen.PlugIns.Training.";
        private readonly Database db;
        private readonly int iSmith, iJones, iSubject, iType, iInstructor, iStation, iEngine;

        /// <summary>
        /// Two active members at two stations, a subject, a type, an instructor and an engine.
        /// </summary>
        public Part020TrainingTests(Database db)
        {
            this.db = db;
            db.Execute("DELETE FROM TrainingEvents; DELETE FROM TrainingRecords; DELETE FROM DriverOperatorHours; DELETE FROM TrainingSubjects; " +
                "DELETE FROM TrainingTypes; DELETE FROM Instructors; DELETE FROM Certifications; DELETE FROM CertificationGroups; DELETE FROM UserCertifications; " +
                "DELETE FROM Firefighters; DELETE FROM Ranks; DELETE FROM NFIRSSettings; DELETE FROM Apparatus; DELETE FROM CallTypes; DELETE FROM Calls; DELETE FROM CallHistory");
            int iRank = Insert("INSERT INTO Ranks (RankName) VALUES ('Captain')", "Ranks", "ID");
            iStation = Insert("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 1')", "NFIRSSettings", "ID");
            db.Execute("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 2')");
            iSmith = Insert("INSERT INTO Firefighters (FFID, FirstName, LastName, FFRankID, IsActive, StationAssignment) VALUES ('101', 'John', 'Smith', @p0, 1, @p1)",
                "Firefighters", "FirefighterID", iRank, iStation);
            iJones = Insert("INSERT INTO Firefighters (FFID, FirstName, LastName, FFRankID, IsActive, StationAssignment) VALUES ('102', 'Mary', 'Jones', @p0, 1, -1)",
                "Firefighters", "FirefighterID", iRank);
            iEngine = Insert("INSERT INTO Apparatus (Apparatus_Name, StationAssignment) VALUES ('Engine 1', @p0)", "Apparatus", "Apparatus_id", iStation);
            iSubject = Insert("INSERT INTO TrainingSubjects (Subject, Objective) VALUES ('Hose Lays', 'Deploy supply lines')", "TrainingSubjects", "TrainingSubjectID");
            iType = Insert("INSERT INTO TrainingTypes (TrainingTypeName, LOSAPType, Points, MaxPoints, TrainingRateType, TrainingPerHourRate, TrainingRoundHour, ISOType) " +
                "VALUES ('Drill', 2, 1, 20, 2, 10, 1, 2)", "TrainingTypes", "TrainingTypeID");
            iInstructor = Insert("INSERT INTO Instructors (InstructorName, Title, Contact) VALUES ('Chief Adams', 'Chief', '555-1000')", "Instructors", "InstructorID");
        }

        private int Insert(string sSQL, string sTable, string sKey, params object[] values)
        {
            db.Execute(sSQL, values);
            return Convert.ToInt32(db.Scalar("SELECT MAX(" + sKey + ") FROM " + sTable));
        }

        /// <summary>
        /// A training event today at Station 1 attended by both members, with driver hours for Smith.
        /// </summary>
        private int InsertEvent()
        {
            int iEvent = Insert("INSERT INTO TrainingEvents (TrainingEventDate, TrainingEventTimeStarted, TrainingEventTimeFinished, TrainingEventHours, " +
                "TrainingEventSubjectID, TrainingEventTypeID, TrainingEventInstructorID, TrainingEventDescription, HoursPaid, StationAssignmentID, CourseName, OHSCBA) " +
                "VALUES (CURDATE(), '18:00', '20:30', '2.5', @p0, @p1, @p2, 'Supply line drill', 2.5, @p3, 'Pump Ops', 1.5)", "TrainingEvents", "TrainingEventID",
                iSubject, iType, iInstructor, iStation);
            db.Execute("INSERT INTO TrainingRecords (TrainingRecordEventID, TrainingRecordFFID) VALUES (@p0, @p1), (@p0, @p2)", iEvent, iSmith, iJones);
            db.Execute("INSERT INTO DriverOperatorHours (TrainingEventID, ApparatusID, FFID, Activity, Hours) VALUES (@p0, @p1, @p2, 'Driver', 1)", iEvent, iEngine, iSmith);
            return iEvent;
        }

        /// <summary>
        /// Runs a click while answering, in turn, each modal window it opens (a confirmation or a
        /// warning) with the given result.
        /// </summary>
        private static void Answering(Action click, params DialogResult[] answers)
        {
            var handled = new HashSet<Form>();
            int iNext = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && f.Visible && !handled.Contains(f) && iNext < answers.Length)
                    {
                        handled.Add(f);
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
            Assert.Equal(answers.Length, iNext);
        }

        private static void Click(Form frm, string sButton)
        {
            Screens.Find<ToolStrip>(frm, "toolStrip1").Items[sButton].PerformClick();
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, string sText)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Text == sText)
                    return n;
                TreeNode found = FindNode(n.Nodes, sText);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static void Select(Form frm, string sTree, string sText)
        {
            TreeView tv = Screens.Find<TreeView>(frm, sTree);
            tv.SelectedNode = FindNode(tv.Nodes, sText);
            Application.DoEvents();
        }

        [Fact]
        public void EnteredEventIsSavedWithItsAttendees()
        {
            Form frm = Screens.Open(Dll, Ns + "Add_TrainingFrm", db.Connection, 7, db.CWD);
            Screens.Find<ComboBox>(frm, "cbSubjects").SelectedIndex = 0;
            Screens.Find<ComboBox>(frm, "cbTrainingTypes").SelectedIndex = 0;
            Screens.Find<ComboBox>(frm, "cbInstructors").SelectedIndex = 0;
            Screens.Find<ComboBox>(frm, "cbStationAssignment").SelectedIndex = 1;
            Screens.Find<TextBox>(frm, "mtbStartHour").Text = "18";
            Screens.Find<TextBox>(frm, "mtbHours").Text = "2.5";
            CheckedListBox clbPersonnel = Screens.Find<CheckedListBox>(frm, "clbPersonnel");
            clbPersonnel.SetItemChecked(0, true);
            clbPersonnel.SetItemChecked(1, true);
            Click(frm, "tsbSave");
            frm.Close();

            Assert.Equal("2.5", db.Scalar("SELECT TrainingEventHours FROM TrainingEvents"));
            Assert.Equal("18:00", db.Scalar("SELECT TrainingEventTimeStarted FROM TrainingEvents"));
            Assert.Equal(iStation, db.Scalar("SELECT StationAssignmentID FROM TrainingEvents"));
            Assert.Equal(2L, db.Scalar("SELECT COUNT(*) FROM TrainingRecords WHERE TrainingRecordFFID IN (@p0, @p1)", iSmith, iJones));
        }

        [Fact]
        public void EnteredEventEditedReplacesAttendeesAndDriverHoursThenIsDeleted()
        {
            int iEvent = InsertEvent();
            Form frm = Screens.Open(Dll, Ns + "EditTrainingEventsFrm", db.Connection, 7, db.CWD);
            Select(frm, "tvTrainingEvents", DateTime.Today.ToShortDateString() + " Hose Lays");
            Assert.Equal(iEvent.ToString(), Screens.Find<Label>(frm, "lblID2").Text);
            Assert.Equal("Deploy supply lines", Screens.Find<ComboBox>(frm, "cbObjectives").Text);

            Screens.Find<TextBox>(frm, "mtbHours").Text = "3";
            FindNode(Screens.Find<TreeView>(frm, "tvPersonnel").Nodes, "102 Mary Jones").Checked = false;
            Screens.Find<TabControl>(frm, "tabControl1").SelectedIndex = 3;
            Screens.Find<ComboBox>(frm, "cbApparatus").SelectedIndex = 0;
            Screens.Find<ComboBox>(frm, "cbFirefighter").Text = "Mary Jones";
            Screens.Find<ComboBox>(frm, "cbActivity").SelectedIndex = 1;
            Screens.Find<TextBox>(frm, "tbHours").Text = "2";
            Screens.Find<Button>(frm, "btnAdd").PerformClick();
            Click(frm, "tsbSave");

            Assert.Equal("3", db.Scalar("SELECT TrainingEventHours FROM TrainingEvents WHERE TrainingEventID = @p0", iEvent));
            Assert.Equal(1.5, db.Scalar("SELECT OHSCBA FROM TrainingEvents WHERE TrainingEventID = @p0", iEvent));
            Assert.Equal(iSmith, db.Scalar("SELECT TrainingRecordFFID FROM TrainingRecords WHERE TrainingRecordEventID = @p0", iEvent));
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM TrainingRecords"));
            Assert.Equal(2L, db.Scalar("SELECT COUNT(*) FROM DriverOperatorHours WHERE TrainingEventID = @p0", iEvent));
            Assert.Equal("Operator", db.Scalar("SELECT Activity FROM DriverOperatorHours WHERE FFID = @p0", iJones));

            Answering(() => Click(frm, "tsbDelete"), DialogResult.Yes);
            frm.Close();
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM TrainingEvents"));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM TrainingRecords"));
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM DriverOperatorHours"));
        }

        /// <summary>
        /// Each report link, then Create Report: every report writes its PDF, named after its title.
        /// </summary>
        [Fact]
        public void EachReportWritesItsPdf()
        {
            InsertEvent();
            int iCert = Insert("INSERT INTO Certifications (Description) VALUES ('CPR')", "Certifications", "CertificationID");
            db.Execute("INSERT INTO UserCertifications (FFID, CertificationID, CertDate) VALUES (@p0, @p1, CURDATE())", iSmith, iCert);
            int iCallType = Insert("INSERT INTO CallTypes (Type, LOSAPType) VALUES ('Fire', 1)", "CallTypes", "CallTypeID");
            int iCall = Insert("INSERT INTO Calls (CallDate, CallTime, CallTypeID) VALUES (CURDATE(), 1200, @p0)", "Calls", "CallID", iCallType);
            db.Execute("INSERT INTO CallHistory (CallID, FFID, ApparatusID, Hours) VALUES (@p0, @p1, @p2, 2)", iCall, iSmith, iEngine);
            Form frm = Screens.Open(Dll, Ns + "TrainingReportsFrm", db.Connection, db.CWD);
            MethodInfo onLinkClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
            var reports = new Dictionary<string, string>
            {
                { "lnklblTraining", "TRAINING_RECORDS_REPORT" }, { "lnklblTrainingOverview", "TRAINING_RECORDS_OVERVIEW_REPORT" },
                { "lnklblCertifications", "CERTIFICATIONS_MATRIX_REPORT" }, { "lnklblCertificationsReport", "CERTIFICATIONS_REPORT" },
                { "lnklblYearSummary", "TRAINING_YEAR_SUMMARY_REPORT" }, { "lnklblLOSAPReport", "LOSAP_REPORT" },
                { "lnklblOSHAHours", "OSHA_HOURS_REPORT" }, { "lnklblDriverOperatorHours", "DRIVER-OPERATOR_HOURS_REPORT" },
                { "lnklblPayroll", "PAYROLL_REPORT" }, { "lnklblCheckIn", "CHECK_IN_SHEET" }, { "lnklblInstructors", "INSTRUCTORS_REPORT" },
                { "lnklblInstructorReport", "INSTRUCTOR_HOURS_REPORT" }, { "lnklblISOTrainingReport", "ISO_TRAINING_REPORT" }
            };
            foreach (var report in reports)
            {
                LinkLabel link = Screens.Find<LinkLabel>(frm, report.Key);
                onLinkClicked.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                if (report.Key == "lnklblLOSAPReport")
                {
                    Screens.Find<ComboBox>(frm, "cbSortBy").SelectedIndex = 1;
                    Screens.Find<ComboBox>(frm, "cbStationAssignment").SelectedIndex = 1;
                }
                Screens.Find<Button>(frm, "btnGo").PerformClick();
                string[] asPDF = Directory.GetFiles(db.CWD, "Training_Report_" + report.Value + "*.PDF");
                Assert.True(asPDF.Length == 1, report.Key + " wrote no PDF");
                Assert.StartsWith("%PDF", File.ReadAllText(asPDF[0]));
            }

            // Year Summary, OSHA Hours for everyone and the Certifications Matrix, run again in the
            // same window, list each member and each certification once.
            Screens.Find<ComboBox>(frm, "cbStationAssignment").SelectedIndex = 0;
            foreach (string sLink in new[] { "lnklblYearSummary", "lnklblOSHAHours", "lnklblCertifications" })
            {
                foreach (string sFile in Directory.GetFiles(db.CWD, "Training_Report_" + reports[sLink] + "*.PDF"))
                    File.Delete(sFile);
                LinkLabel link = Screens.Find<LinkLabel>(frm, sLink);
                onLinkClicked.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                Screens.Find<Button>(frm, "btnGo").PerformClick();
                string sText = PdfText(Directory.GetFiles(db.CWD, "Training_Report_" + reports[sLink] + "*.PDF")[0]);
                foreach (string sWord in sLink == "lnklblCertifications" ? new[] { "Smith", "Jones", "CPR" } : new[] { "Smith", "Jones" })
                    Assert.True(sText.Split(new[] { sWord }, StringSplitOptions.None).Length == 2, sLink + ": " + sWord + " not listed once");
            }

            // One member's training records and OSHA hours take their own paths.
            foreach (string sLink in new[] { "lnklblTraining", "lnklblOSHAHours" })
            {
                foreach (string sFile in Directory.GetFiles(db.CWD, "Training_Report_" + reports[sLink] + "*.PDF"))
                    File.Delete(sFile);
                LinkLabel link = Screens.Find<LinkLabel>(frm, sLink);
                onLinkClicked.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                Screens.Find<ComboBox>(frm, "cbPersonnel").Text = "John Smith";
                Screens.Find<Button>(frm, "btnGo").PerformClick();
                Assert.Single(Directory.GetFiles(db.CWD, "Training_Report_" + reports[sLink] + "*.PDF"));
            }
            frm.Close();

            // With none of the rounding boxes ticked, the per-hour type pays the 2.5 hours at 10 an hour.
            db.Execute("UPDATE TrainingTypes SET TrainingRoundHour = 0 WHERE TrainingTypeID = @p0", iType);
            foreach (string sFile in Directory.GetFiles(db.CWD, "Training_Report_PAYROLL_REPORT*.PDF"))
                File.Delete(sFile);
            frm = Screens.Open(Dll, Ns + "TrainingReportsFrm", db.Connection, db.CWD);
            LinkLabel lnklblPayroll = Screens.Find<LinkLabel>(frm, "lnklblPayroll");
            onLinkClicked.Invoke(lnklblPayroll, new object[] { new LinkLabelLinkClickedEventArgs(lnklblPayroll.Links[0]) });
            Screens.Find<Button>(frm, "btnGo").PerformClick();
            frm.Close();
            string sPayroll = PdfText(Directory.GetFiles(db.CWD, "Training_Report_PAYROLL_REPORT*.PDF")[0]);
            Assert.Contains("(2.50)", sPayroll);
            Assert.Contains("($25.00)", sPayroll);
        }

        /// <summary>The text drawn on the PDF's first page.</summary>
        internal static string PdfText(string sPdf)
        {
            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(sPdf);
            string sText = Encoding.ASCII.GetString(reader.GetPageContent(1));
            reader.Close();
            return sText;
        }

        [Fact]
        public void CertificationIsAddedGroupedAndDeleted()
        {
            Form frm = Screens.Open(Dll, Ns + "EditCertificationsFrm", db.Connection, db.CWD, 7);
            Screens.Find<TextBox>(frm, "tbName").Text = "Hazmat Ops";
            Answering(() => Click(frm, "tsbSave"), DialogResult.Yes);
            Assert.Equal(-1, db.Scalar("SELECT GroupID FROM Certifications WHERE Description = 'Hazmat Ops'"));

            // A group name typed for the certification creates the group.
            Select(frm, "tvCertifications", "Hazmat Ops");
            Screens.Find<ComboBox>(frm, "cbGroupName").Text = "Hazmat";
            Answering(() => Click(frm, "tsbSave"), DialogResult.Yes);
            object iGroup = db.Scalar("SELECT ID FROM CertificationGroups WHERE GroupName = 'Hazmat'");
            Assert.Equal(iGroup, db.Scalar("SELECT GroupID FROM Certifications WHERE Description = 'Hazmat Ops'"));

            Select(frm, "tvCertifications", "Hazmat Ops");
            Answering(() => Click(frm, "tsbDelete"), DialogResult.Yes);
            frm.Close();
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Certifications"));
            Assert.Equal("Certification deleted", db.Scalar("SELECT Description FROM Audit WHERE Item = 'Hazmat Ops' ORDER BY ID DESC LIMIT 1"));
        }

        [Fact]
        public void InstructorIsAddedEditedAndDeleted()
        {
            Form frm = Screens.Open(Dll, Ns + "EditInstructorsFrm", db.Connection, db.CWD);
            Screens.Find<TextBox>(frm, "tbName").Text = "Lt. Baker";
            Screens.Find<TextBox>(frm, "tbTitle").Text = "Lieutenant";
            Click(frm, "tsbSave");
            Assert.Equal("Lieutenant", db.Scalar("SELECT Title FROM Instructors WHERE InstructorName = 'Lt. Baker'"));

            Select(frm, "tvInstructors", "Lt. Baker");
            Screens.Find<TextBox>(frm, "tbContact").Text = "555-2000";
            Click(frm, "tsbSave");
            Assert.Equal("555-2000", db.Scalar("SELECT Contact FROM Instructors WHERE InstructorName = 'Lt. Baker'"));
            Assert.Equal(2L, db.Scalar("SELECT COUNT(*) FROM Instructors"));

            Select(frm, "tvInstructors", "Lt. Baker");
            Answering(() => Click(frm, "tsbDelete"), DialogResult.Yes);
            frm.Close();
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Instructors WHERE InstructorName = 'Lt. Baker'"));
        }

        [Fact]
        public void TypeIsAddedEditedAndDeleted()
        {
            Form frm = Screens.Open(Dll, Ns + "EditTrainingTypesFrm", db.Connection, db.CWD);
            Screens.Find<TextBox>(frm, "tbName").Text = "Class";
            Answering(() => Click(frm, "tsbSave"), DialogResult.OK);
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM TrainingTypes WHERE TrainingTypeName = 'Class'"));

            Select(frm, "tvTrainingTypes", "Class");
            Screens.Find<RadioButton>(frm, "rbTrainingRateTypeFlat").Checked = true;
            Screens.Find<TextBox>(frm, "tbTrainingFlatRate").Text = "25";
            Answering(() => Click(frm, "tsbSave"), DialogResult.Yes);
            Assert.Equal(25.0, db.Scalar("SELECT TrainingFlatRate FROM TrainingTypes WHERE TrainingTypeName = 'Class'"));
            Assert.Equal(1, db.Scalar("SELECT TrainingRateType FROM TrainingTypes WHERE TrainingTypeName = 'Class'"));

            Select(frm, "tvTrainingTypes", "Class");
            Answering(() => Click(frm, "tsbDelete"), DialogResult.Yes);
            frm.Close();
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM TrainingTypes WHERE TrainingTypeName = 'Class'"));
        }

        [Fact]
        public void SubjectIsAddedEditedAndDeleted()
        {
            Form frm = Screens.Open(Dll, Ns + "EditTrainingSubjectsFrm", db.Connection, db.CWD);
            Screens.Find<TextBox>(frm, "tbSubject").Text = "Ventilation";
            Screens.Find<TextBox>(frm, "tbObjective").Text = "Vertical ventilation";
            Answering(() => Click(frm, "tsbSave"), DialogResult.OK);
            Assert.Equal("Vertical ventilation", db.Scalar("SELECT Objective FROM TrainingSubjects WHERE Subject = 'Ventilation'"));

            Select(frm, "tvSubjects", "Ventilation");
            Screens.Find<TextBox>(frm, "tbObjective").Text = "Roof ventilation";
            Answering(() => Click(frm, "tsbSave"), DialogResult.Yes);
            Assert.Equal("Roof ventilation", db.Scalar("SELECT Objective FROM TrainingSubjects WHERE Subject = 'Ventilation'"));

            Select(frm, "tvSubjects", "Ventilation");
            Answering(() => Click(frm, "tsbDelete"), DialogResult.Yes);
            frm.Close();
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM TrainingSubjects WHERE Subject = 'Ventilation'"));
        }

        /// <summary>
        /// A type that training events use is refused with a warning and stays.
        /// </summary>
        [Fact]
        public void TypeInUseIsNotDeleted()
        {
            InsertEvent();
            Form frm = Screens.Open(Dll, Ns + "EditTrainingTypesFrm", db.Connection, db.CWD);
            Select(frm, "tvTrainingTypes", "Drill");
            Answering(() => Click(frm, "tsbDelete"), DialogResult.OK);
            frm.Close();
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM TrainingTypes WHERE TrainingTypeID = @p0", iType));
        }

        /// <summary>
        /// The type in use stays, also when its name box was edited before Delete.
        /// </summary>
        [Fact]
        public void TypeInUseWithItsNameEditedIsNotDeleted()
        {
            InsertEvent();
            Form frm = Screens.Open(Dll, Ns + "EditTrainingTypesFrm", db.Connection, db.CWD);
            Select(frm, "tvTrainingTypes", "Drill");
            Screens.Find<TextBox>(frm, "tbName").Text = "Drills";
            Answering(() => Click(frm, "tsbDelete"), DialogResult.Yes);
            frm.Close();
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM TrainingTypes WHERE TrainingTypeID = @p0", iType));
        }

        /// <summary>
        /// With inactive members counted as reserve, the activity picker still lists the active ones.
        /// </summary>
        [Fact]
        public void ActivityPickerListsActiveMembersWhenInactiveIsReserve()
        {
            db.Execute("DELETE FROM AppSettings WHERE SettingName = 'InActiveIsReserve'; INSERT INTO AppSettings (SettingName, SettingValue) VALUES ('InActiveIsReserve', 'True')");
            try
            {
                Form frm = Screens.Open(Dll, Ns + "EditTrainingEventsFrm", db.Connection, 7, db.CWD);
                Assert.Contains("John Smith", Screens.Find<ComboBox>(frm, "cbFirefighter").Items.Cast<string>());
                frm.Close();
            }
            finally
            {
                db.Execute("DELETE FROM AppSettings WHERE SettingName = 'InActiveIsReserve'");
            }
        }
    }
}
