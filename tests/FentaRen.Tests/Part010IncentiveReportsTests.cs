using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    [Collection("Database")]
    public class Part010IncentiveReportsTests
    {
        private const string Dll = "Incentives.dll";
        private const string Frm = "FentaRen.PlugIns.Incentives.IncentiveReportFrm";
        private readonly Database db;
        private readonly int iStation, iAnn, iBob, iEngine, iFire, iDrill, iCall1, iCall2;

        /// <summary>
        /// Station 1 with Ann (paid 20 an hour, rounded up to the half hour) and Bob (no rate),
        /// Engine 1, the call types Fire and Drill (a non-emergency event paid 15 flat), two fires
        /// and a drill in March 2025.
        /// </summary>
        public Part010IncentiveReportsTests(Database db)
        {
            this.db = db;
            db.Execute("DELETE FROM Calls; DELETE FROM CallHistory; DELETE FROM CallTypes; DELETE FROM Roles; DELETE FROM Firefighters; DELETE FROM Ranks; " +
                "DELETE FROM Apparatus; DELETE FROM NFIRSSettings; DELETE FROM NFIRS_Codes; DELETE FROM Actions; DELETE FROM OtherCallInfo; DELETE FROM NFIRSBasic; " +
                "DELETE FROM AppSettings");
            iStation = Insert("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 1')");
            int iRank = Insert("INSERT INTO Ranks (RankName, DisplayOrder, IsOfficer) VALUES ('Firefighter', 1, 0)");
            iAnn = Insert("INSERT INTO Firefighters (FFID, FirstName, LastName, Suffix, FFRankID, IsActive, StationAssignment, RateType, HourlyRate, CallRateRound) " +
                "VALUES ('101', 'Ann', 'Adams', '', @p0, 1, @p1, 2, 20, 3)", iRank, iStation);
            iBob = Insert("INSERT INTO Firefighters (FFID, FirstName, LastName, Suffix, FFRankID, IsActive, StationAssignment, RateType, HourlyRate, CallRateRound) " +
                "VALUES ('102', 'Bob', 'Brown', '', @p0, 1, @p1, 0, 0, 0)", iRank, iStation);
            iEngine = Insert("INSERT INTO Apparatus (Apparatus_Name, Description, StationAssignment, DoesNotGoOnCalls, OutOfService) VALUES ('Engine 1', '', @p0, 0, 0)", iStation);
            iFire = InsertCallType("Fire", false, 0, 0);
            iDrill = InsertCallType("Drill", true, 1, 15);
            int iCode = Insert("INSERT INTO NFIRS_Codes (Code, Description) VALUES ('111', 'Building fire')");
            iCall1 = InsertCall("2025-03-10", 930, 935, 945, 1100, iFire, 1, iCode);
            iCall2 = InsertCall("2025-03-12", 2200, 2204, 2212, 2330, iFire, 2, iCode);
            int iCall3 = InsertCall("2025-03-20", 1900, 1900, 1900, 2100, iDrill, 0, iCode);
            Attend(iCall1, iAnn, 1.1, true, 2);
            Attend(iCall1, iBob, 1.5, false, 0);
            Attend(iCall2, iAnn, 1.5, false, 0);
            Attend(iCall3, iAnn, 2, false, 0);
            Attend(iCall3, iBob, 2, false, 0);
        }

        private int Insert(string sql, params object[] values)
        {
            db.Execute(sql, values);
            return Convert.ToInt32(db.Scalar("SELECT LAST_INSERT_ID()"));
        }

        private int InsertCallType(string sType, bool bNonEmergency, int iRateType, double dFlatRate)
        {
            return Insert("INSERT INTO CallTypes (Type, Points, IncludeInManHoursReport, LOSAPType, MaxPoints, IncidentRateType, IncidentFlatRate, IncidentPerHourRate, " +
                "IncidentRoundQuarter, IncidentRoundHour, IncidentRoundHalf, NonEmergency, PreferredOverPersonnel) VALUES (@p0, 1, 1, 1, -1, @p1, @p2, 0, 0, 0, 0, @p3, 0)",
                sType, iRateType, dFlatRate, bNonEmergency);
        }

        private int InsertCall(string sDate, int iAlarm, int iEnRoute, int iArrival, int iInService, int iCallType, int iIncidentNumber, int iIncidentType)
        {
            return Insert("INSERT INTO Calls (CallDate, CallTime, EnRouteTime, ArrivalTime, InServiceTime, CallTypeID, CallIncidentNumber, IncidentTypeID, LocationID, " +
                "StationAssignmentID, StreetNumber, Address, MutualAid, Latitude, Longitude, Description) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, -1, @p8, '12', 'Main St', 2, 41.5, -73.2, 'Kitchen fire')",
                sDate, iAlarm, iEnRoute, iArrival, iInService, iCallType, iIncidentNumber, iIncidentType, iStation);
        }

        private void Attend(int iCall, int iFF, double dHours, bool bSCBA, int iBottles)
        {
            db.Execute("INSERT INTO CallHistory (CallID, FFID, ApparatusID, Hours, RoleID, ApparatusHours, SCBA, Bottles) VALUES (@p0, @p1, @p2, @p3, -1, @p3, @p4, @p5)",
                iCall, iFF, iEngine, dHours, bSCBA, iBottles);
        }

        private Form Open()
        {
            Form frm = Screens.Open(Dll, Frm, db.Connection, db.CWD, false);
            return frm;
        }

        private static void ClickLink(Form frm, string sLink)
        {
            LinkLabel link = Screens.Find<LinkLabel>(frm, sLink);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        /// <summary>The text the PDF shows on its pages, as drawn.</summary>
        private static string PdfText(string sFile)
        {
            var reader = new iTextSharp.text.pdf.PdfReader(sFile);
            var sb = new StringBuilder();
            for (int i = 1; i <= reader.NumberOfPages; i++)
                sb.Append(Encoding.GetEncoding(1252).GetString(reader.GetPageContent(i)));
            reader.Close();
            return sb.ToString();
        }

        /// <summary>
        /// Runs a click, answering in turn each modal window it opens (a DialogResult, or what to
        /// do on that window), and returns their texts.
        /// </summary>
        private static List<string> Answering(System.Action click, params object[] answers)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
                handled.Add(f);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && f.Visible && !handled.Contains(f))
                    {
                        handled.Add(f);
                        seen.Add(f.Text);
                        object answer = seen.Count <= answers.Length ? answers[seen.Count - 1] : DialogResult.Cancel;
                        if (answer is DialogResult)
                            f.DialogResult = (DialogResult)answer;
                        else
                            ((Action<Form>)answer)(f);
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
            return seen;
        }

        /// <summary>Saves under the name the save dialog offers, in the folder it opens in.</summary>
        private static void Save(Form dlg)
        {
            foreach (Control c in dlg.Controls)
                if (c is Button && c.Text == "Save")
                    ((Button)c).PerformClick();
        }

        /// <summary>
        /// Picks the report, sets the year 2025 and creates it: returns the text of the PDF it
        /// writes (the only one in the working folder).
        /// </summary>
        private string Report(Form frm, string sLink, Action set = null)
        {
            foreach (string sFile in Directory.GetFiles(db.CWD, "*.PDF"))
                File.Delete(sFile);
            ClickLink(frm, sLink);
            Screens.Find<DateTimePicker>(frm, "dtStartDate").Value = new DateTime(2025, 1, 1);
            Screens.Find<DateTimePicker>(frm, "dtEndDate").Value = new DateTime(2025, 12, 31);
            if (set != null)
                set();
            Answering(() => Screens.Find<Button>(frm, "btnGo").PerformClick());
            string[] asPDF = Directory.GetFiles(db.CWD, "*.PDF");
            Assert.True(asPDF.Length == 1, sLink + " wrote no PDF");
            return PdfText(asPDF[0]);
        }

        /// <summary>
        /// The reports that the Create Report button writes with its table writer: each shows the
        /// calls and members of 2025.
        /// </summary>
        [Theory]
        [InlineData("lnklblCallHistory", "(12 Main St)")]
        [InlineData("lnklblGraph", "Call History Graph for March 2025")]
        [InlineData("lnklblPersonnelCallAttendance", "(Ann Adams)")]
        [InlineData("lnklblIncidentType", "(111 Building fire)")]
        [InlineData("lnklblYearSummary", "(Ann Adams)")]
        [InlineData("lnklblManHours", "(2:36)")]
        [InlineData("lnklblCallDistribution", "(Fire \\(2 Calls\\))")]
        [InlineData("lnklblMutualAidReport", "Mutual aid given - 3")]
        [InlineData("lnklblSCBAUseReport", "(Ann Adams)")]
        [InlineData("lnklblLossReport", "(5000)")]
        [InlineData("lnklblWaterUsage", "(250)")]
        [InlineData("lnklblISOFireAlarmReport", "ISO Fire Alarms Report")]
        [InlineData("lnklblCallCheckInSheet", "(Bob Brown)")]
        public void ReportWritesItsPdf(string sLink, string sShown)
        {
            db.Execute("INSERT INTO NFIRSBasic (CallID, Exposure, PropertyLoss, ContentsLoss) VALUES (@p0, 0, 5000, 1200)", iCall1);
            db.Execute("INSERT INTO OtherCallInfo (CallID, GallonsUsed, FoamUsed) VALUES (@p0, 250, 5)", iCall2);
            Form frm = Open();
            Assert.Contains(sShown, Report(frm, sLink));
            frm.Close();
        }

        /// <summary>
        /// LOSAP: the service awards report and its spreadsheet. Alarm points are all or nothing:
        /// with 100% required, Ann (all 3 alarms) gets the 25 points and Bob (2) none.
        /// </summary>
        [Fact]
        public void IncentiveReport_EditIncentivesAddsOneThatTheReportReads()
        {
            db.Execute("DELETE FROM Incentives");
            Form frm = Open();
            ClickLink(frm, "lnklblIncentives");
            Button btnEdit = Screens.Find<Button>(frm, "btnEditIncentives");
            Assert.True(btnEdit.Visible);

            // In the incentive editor: a name and a level, Save, Yes to the question, then close.
            bool bSaved = false;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form top = System.Linq.Enumerable.LastOrDefault(System.Linq.Enumerable.Cast<Form>(Application.OpenForms), f => f.Modal && f.Visible);
                if (top == null)
                    return;
                if (top.Name != "EditIncentivesFrm")
                    top.DialogResult = DialogResult.Yes;
                else if (!bSaved)
                {
                    bSaved = true;
                    Screens.Find<TextBox>(top, "tbName").Text = "Gold Badge";
                    Screens.Find<TextBox>(top, "tbLevel").Text = "2";
                    // Posted, so that this tick ends before the question's own loop starts.
                    top.BeginInvoke((MethodInvoker)(() => Screens.Find<ToolStrip>(top, "toolStrip1").Items["tsbSave"].PerformClick()));
                }
                else
                    top.Close();
            };
            timer.Start();
            btnEdit.PerformClick();
            timer.Dispose();

            Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT IncentiveLevel FROM Incentives WHERE IncentiveName = 'Gold Badge'")));
            var listIncentives = (System.Collections.IList)frm.GetType().GetField("listIncentives", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
            Assert.Equal(1, listIncentives.Count);
            frm.Close();
        }

        [Fact]
        public void LOSAPReportAndExport()
        {
            db.Execute("INSERT INTO AppSettings (SettingName, SettingValue) VALUES ('LOSAPReport', 'True'), ('LOSAPPercent', '100'), ('LOSAPPoints', '25')");
            Form frm = Open();
            Assert.True(Screens.Find<LinkLabel>(frm, "lnklblLOSAPReport").Visible);
            Action set = () =>
            {
                Screens.Find<ComboBox>(frm, "cbSortBy").SelectedIndex = 1;
                Screens.Find<ComboBox>(frm, "cbStationAssignment").SelectedIndex = 1;
            };
            Assert.Contains("(101 Adams, Ann)", Report(frm, "lnklblLOSAPReport", set));
            Assert.Equal(new[] { "Save As", "File Creation Complete" }, Answering(() => Screens.Find<Button>(frm, "btnExport").PerformClick(), (Action<Form>)Save, DialogResult.OK));
            string[] asCSV = File.ReadAllLines(Directory.GetFiles(db.CWD, "LOSAP_Report_*.csv")[0]);
            Assert.StartsWith("\"Adams, Ann\"", asCSV[1]);
            Assert.EndsWith(",\"3\",\"25\",\"25\",\"No\"", asCSV[1]);
            Assert.EndsWith(",\"2\",\"0\",\"0\",\"No\"", asCSV[2]);
            frm.Close();
        }

        /// <summary>
        /// With "Include Inactive Personnel" the LOSAP spreadsheet lists the inactive members too.
        /// </summary>
        [Fact]
        public void LOSAPExportListsInactiveMembersWhenIncluded()
        {
            db.Execute("UPDATE Firefighters SET IsActive = 0 WHERE FFID = '102'");
            db.Execute("INSERT INTO AppSettings (SettingName, SettingValue) VALUES ('LOSAPReport', 'True'), ('LOSAPPercent', '100'), ('LOSAPPoints', '25')");
            foreach (string sFile in Directory.GetFiles(db.CWD, "LOSAP_Report_*.csv"))
                File.Delete(sFile);
            Form frm = Open();
            Report(frm, "lnklblLOSAPReport", () =>
            {
                Screens.Find<ComboBox>(frm, "cbSortBy").SelectedIndex = 1;
                Screens.Find<ComboBox>(frm, "cbStationAssignment").SelectedIndex = 1;
                Screens.Find<CheckBox>(frm, "cbShowInactive").Checked = true;
            });
            Answering(() => Screens.Find<Button>(frm, "btnExport").PerformClick(), (Action<Form>)Save, DialogResult.OK);
            string[] asCSV = File.ReadAllLines(Directory.GetFiles(db.CWD, "LOSAP_Report_*.csv")[0]);
            Assert.Contains(asCSV, s => s.StartsWith("\"Brown, Bob\""));
            frm.Close();
        }

        /// <summary>
        /// A call's short report, and its NFIRS report with the wildland module: in section J each
        /// percentage is printed in the row just above its own label.
        /// </summary>
        [Fact]
        public void SingleIncidentShortAndNFIRS()
        {
            db.Execute("INSERT INTO NFIRSBasic (CallID, IncidentDate, IncidentNumber, Exposure, AlarmDateTime, MutualAid) VALUES (@p0, '2025-03-10', 1, 0, '2025-03-10 09:30', 'N')", iCall1);
            db.Execute("DELETE FROM NFIRSWildlandFire");
            db.Execute("INSERT INTO NFIRSWildlandFire (CallID, OtherAcresBurnedPerCent, ForeignAcresBurnedPerCent) VALUES (@p0, @p1, @p2)", iCall1, 17, 23);
            foreach (string sOld in Directory.GetFiles(db.CWD, "Report_NFIRS_Incident_Report*.PDF"))
                File.Delete(sOld);
            Form frm = Open();
            ClickLink(frm, "lnklblSingleIncident");
            ComboBox cb = Screens.Find<ComboBox>(frm, "cbSingleIncident");
            Assert.Equal(new[] { "Fire #2 - 2200 03/12/2025", "Fire #1 - 0930 03/10/2025 (NFIRS)" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<object>(cb.Items), o => o.ToString())));
            cb.SelectedIndex = 0;
            Answering(() => Screens.Find<Button>(frm, "btnGo").PerformClick());
            Assert.Contains("(Kitchen fire)", PdfText(Directory.GetFiles(db.CWD, "Incident_Report_*.PDF")[0]));
            cb.SelectedIndex = 1;
            Assert.Equal(new[] { "Question" }, Answering(() => Screens.Find<Button>(frm, "btnGo").PerformClick(), DialogResult.Yes));
            string sNFIRS = PdfText(Directory.GetFiles(db.CWD, "Report_NFIRS_Incident_Report*.PDF")[0]);
            Assert.Contains("(NFIRS-1 Basic)", sNFIRS);
            // A value row is drawn just before its label row: Foreign's 23% and Other's 17% end theirs.
            Assert.Matches(@"\(23%\)[^()]*\(6 Federal\)[^()]*\(7 Foreign\)", sNFIRS);
            Assert.Matches(@"\(17%\)[^()]*\(8 Military\)[^()]*\(0 Other\)", sNFIRS);
            frm.Close();
        }

        [Fact]
        public void CallsAtALocationAndBlankForm()
        {
            Form frm = Open();
            ClickLink(frm, "lnklblCallsAtALocation");
            Screens.Find<TextBox>(frm, "tbAddressSearch").Text = "main";
            // The screen searches once the typing has paused for half a second.
            DateTime dtUntil = DateTime.Now.AddSeconds(1.5);
            while (DateTime.Now < dtUntil)
                Application.DoEvents();
            Assert.Equal(2, Screens.Find<DataGridView>(frm, "dgvAddressSearchCalls").Rows.Count);
            Answering(() => Screens.Find<Button>(frm, "btnGo").PerformClick());
            Assert.Contains("(12 Main St)", PdfText(Directory.GetFiles(db.CWD, "Report_Calls_At_A_Location*.PDF")[0]));
            Assert.Contains("Incident Information", Report(frm, "lnklblBlankReport"));
            frm.Close();
        }

        [Fact]
        public void CallMappingListsTheCalls()
        {
            Form frm = Open();
            ClickLink(frm, "lnklblMapping");
            Screens.Find<DateTimePicker>(frm, "dtStartDate").Value = new DateTime(2025, 1, 1);
            Screens.Find<DateTimePicker>(frm, "dtEndDate").Value = new DateTime(2025, 12, 31);
            Screens.Find<Button>(frm, "btnGo").PerformClick();
            Form map = System.Linq.Enumerable.Single(System.Linq.Enumerable.OfType<Form>(Application.OpenForms), f => f.Text == "Call Mapping");
            Assert.Contains("Fire #1 - 0930 03/10/2025 at 41.5, -73.2", System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<object>(Screens.Find<ListBox>(map, "lbCalls").Items), o => o.ToString()));
            map.Close();
            frm.Close();
        }

        /// <summary>
        /// The NFIRS 5.0 files: the incidents with NFIRS data (then e-mailed, which the demo mail
        /// sender logs), the department's members and apparatus, and a month without activity.
        /// </summary>
        [Fact]
        public void NFIRSFilesAreWrittenAndMailed()
        {
            db.Execute("INSERT INTO NFIRSBasic (CallID, IncidentDate, IncidentNumber, Exposure, AlarmDateTime, MutualAid, PropertyLoss, ContentsLoss) " +
                "VALUES (@p0, '2025-03-10', 1, 0, '2025-03-10 09:30', 'N', 5000, 1200)", iCall1);
            db.Execute("INSERT INTO AppSettings (SettingName, SettingValue) VALUES ('FDID', '12345'), ('State', 'NY')");
            Form frm = Open();
            ClickLink(frm, "lnklblNFIRS");
            Screens.Find<DateTimePicker>(frm, "dtStartDate").Value = new DateTime(2025, 1, 1);
            Screens.Find<DateTimePicker>(frm, "dtEndDate").Value = new DateTime(2025, 12, 31);
            Screens.Find<TextBox>(frm, "tbEmail").Text = "state@example.org";
            Assert.Equal(new[] { "Save As", "Success", "File Creation Complete" },
                Answering(() => Screens.Find<Button>(frm, "btnGo").PerformClick(), (Action<Form>)Save, DialogResult.OK, DialogResult.OK));
            string[] asLines = File.ReadAllLines(db.CWD + "NFIRS_Report_20250101_to_20251231.txt");
            // Only the call with NFIRS data, with no module it does not have.
            Assert.Equal("12345^NY^20250310^1^0^1000^^^5.0^", asLines[2]);
            Assert.Contains("^5000^1200^", asLines[3]);
            Assert.DoesNotContain(asLines, s => s.Contains("^1700^") || s.Contains("^1900^"));
            Assert.Equal(true, db.Scalar("SELECT ExportedToNFIRS FROM Calls WHERE CallID = @p0", iCall1));
            Assert.Contains("DEMO Mode: email not sent", File.ReadAllText(Directory.GetFiles(db.CWD + "Logs")[0]));

            Screens.Find<RadioButton>(frm, "rbDepartment").Checked = true;
            Answering(() => Screens.Find<Button>(frm, "btnGo").PerformClick(), (Action<Form>)Save, DialogResult.OK);
            Assert.Contains("12345^NY^2010^^1^101^Ann^^Adams^", File.ReadAllText(Directory.GetFiles(db.CWD, "NFIRS_Department_Report_*.txt")[0]));
            Screens.Find<RadioButton>(frm, "rbNoActivity").Checked = true;
            Answering(() => Screens.Find<Button>(frm, "btnGo").PerformClick(), (Action<Form>)Save, DialogResult.OK, DialogResult.OK);
            Assert.Contains("^0000000^0^1000^3^", File.ReadAllText(Directory.GetFiles(db.CWD, "NFIRS_NoActivity_Report_*.txt")[0]));
            frm.Close();
        }

        /// <summary>
        /// The NFIRS file keeps a zip's leading zero and leaves an unset number of residential units
        /// blank.
        /// </summary>
        [Fact]
        public void NFIRSFileKeepsTheZipsLeadingZeroAndLeavesUnsetUnitsBlank()
        {
            db.Execute("DELETE FROM NFIRSFire");
            db.Execute("INSERT INTO NFIRSBasic (CallID, IncidentDate, IncidentNumber, Exposure, AlarmDateTime, MutualAid, StreetNumber, StreetName, City, State, Zip) " +
                "VALUES (@p0, '2025-03-10', 1, 0, '2025-03-10 09:30', 'N', '12', 'Main', 'Hamden', 'CT', '06510')", iCall1);
            db.Execute("INSERT INTO NFIRSFire (CallID, AreaOfFireOrigin) VALUES (@p0, '14')", iCall1);
            db.Execute("INSERT INTO AppSettings (SettingName, SettingValue) VALUES ('FDID', '12345'), ('State', 'NY')");
            File.Delete(db.CWD + "NFIRS_Report_20250101_to_20251231.txt");
            Form frm = Open();
            ClickLink(frm, "lnklblNFIRS");
            Screens.Find<DateTimePicker>(frm, "dtStartDate").Value = new DateTime(2025, 1, 1);
            Screens.Find<DateTimePicker>(frm, "dtEndDate").Value = new DateTime(2025, 12, 31);
            Answering(() => Screens.Find<Button>(frm, "btnGo").PerformClick(), (Action<Form>)Save, DialogResult.OK, DialogResult.OK);
            string[] asLines = File.ReadAllLines(db.CWD + "NFIRS_Report_20250101_to_20251231.txt");
            File.Delete(db.CWD + "NFIRS_Report_20250101_to_20251231.txt");
            Assert.Contains(asLines, s => s.Contains("^1010^") && s.Contains("^Hamden^CT^06510^"));
            Assert.Contains(asLines, s => s.Contains("^1100^^^N^"));
            frm.Close();
        }

        /// <summary>
        /// The hour points report, offered to the department it was made for: a call earns a
        /// point for every hour or part of one from alarm to in quarters (1.5 hours give 2).
        /// </summary>
        [Fact]
        public void HourPointsRoundUpEachCall()
        {
            db.Execute("INSERT INTO AppSettings (SettingName, SettingValue) VALUES ('TitleBarText', 'Selta Ra Fire Company')");
            Form frm = Open();
            Assert.True(Screens.Find<LinkLabel>(frm, "lnklblPointBoroPointsReport").Visible);
            string sText = Report(frm, "lnklblPointBoroPointsReport");
            Assert.Contains("(2  \\(100.0\\) 4 points)", sText);
            Assert.Contains("(1  \\(50.0\\) 2 points)", sText);
            frm.Close();
        }

        /// <summary>
        /// Pay per call: a member paid by the hour has his hours rounded as his rounding says
        /// (Ann, to the half hour: 1.1 + 1.5 + 2 hours are paid as 5.00, at 20 = 100.00); a member
        /// without a rate is paid the call type's rate (Bob: the drill's flat 15.00, nothing for a
        /// fire).
        /// </summary>
        [Fact]
        public void PayrollPaysByRateTypeAndRounding()
        {
            Form frm = Open();
            string sText = Report(frm, "lnklblPayrollReport");
            Assert.Contains("(5.00)", sText);
            Assert.Contains("100.00)", sText);
            Assert.Contains("(3.50)", sText);
            Assert.Contains("15.00)", sText);
            frm.Close();
        }

        /// <summary>
        /// The response times count only the calls whose alarm falls in the hour window.
        /// </summary>
        [Fact]
        public void AverageResponseCountsTheTimeWindow()
        {
            Form frm = Open();
            string sText = Report(frm, "lnklblAvgResponse", () => Screens.Find<Control>(frm, "mtbStartTimeHour").Text = "21");
            // Only the 22:00 call: en route 4 minutes after the alarm.
            Assert.Contains("(04m:00s)", sText);
            Assert.Contains("(1)", sText);
            // The header gives the time window, though identical times are not ignored.
            Assert.Contains("21:00 to 23:59)", sText);
            frm.Close();
        }

        /// <summary>
        /// The average call length, alarm to in service, of the 22:00 call: half an hour, then an
        /// hour.
        /// </summary>
        [Fact]
        public void AverageResponseShowsTheCallLengthInMinutes()
        {
            Form frm = Open();
            Action set = () => Screens.Find<Control>(frm, "mtbStartTimeHour").Text = "21";
            db.Execute("UPDATE Calls SET InServiceTime = 2230 WHERE CallID = @p0", iCall2);
            Assert.Contains("(30m:00s)", Report(frm, "lnklblAvgResponse", set));
            db.Execute("UPDATE Calls SET InServiceTime = 2300 WHERE CallID = @p0", iCall2);
            Assert.Contains("(01h:00m:00s)", Report(frm, "lnklblAvgResponse", set));
            frm.Close();
        }

        /// <summary>
        /// The ISO fire alarms report, long enough for a second page: each call once, with an X
        /// under the engine; a utility that does not go on calls has no column.
        /// </summary>
        [Fact]
        public void ISOFireAlarmsListsEachCallOnceOverPages()
        {
            db.Execute("INSERT INTO Apparatus (Apparatus_Name, Description, StationAssignment, DoesNotGoOnCalls, OutOfService) VALUES ('Utility 1', '', @p0, 1, 0)", iStation);
            // The report counts the incident type with ID 6.
            for (int i = 0; i < 80; i++)
                Attend(InsertCall("2025-05-01", 800 + i, 805 + i, 815 + i, 1000, iFire, 10 + i, 6), iBob, 1, false, 0);
            Form frm = Open();
            string sText = Report(frm, "lnklblISOFireAlarmReport");
            Assert.Contains("(80)", sText);
            Assert.Equal(80, sText.Split(new[] { "(X)" }, StringSplitOptions.None).Length - 1);
            // Named Incident_Report_..., as the single incident report that another test reads.
            File.Delete(Directory.GetFiles(db.CWD, "*.PDF")[0]);
            frm.Close();
        }
    }
}
