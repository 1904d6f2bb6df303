using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    /// <summary>
    /// The NFIRS incident editor of Incentives.dll: Enter New Call and Edit Entered Calls.
    /// </summary>
    [Collection("Database")]
    public class Part010NFIRSTests
    {
        private const string Dll = "Incentives.dll";
        private const string Ns = "FentaRen.PlugIns.Incentives.";
        private readonly Database db;
        private readonly int iStation, iAnn, iBob, iEngine, iFire, i611, i111;

        public Part010NFIRSTests(Database db)
        {
            this.db = db;
            db.Execute("DELETE FROM Calls; DELETE FROM CallHistory; DELETE FROM CallTypes; DELETE FROM Firefighters; DELETE FROM Ranks; DELETE FROM Apparatus; " +
                "DELETE FROM NFIRSSettings; DELETE FROM NFIRS_Codes; DELETE FROM Actions; DELETE FROM Audit; DELETE FROM AppSettings; DELETE FROM NFIRSBasic; " +
                "DELETE FROM NFIRSBasicCont; DELETE FROM NFIRSApparatus; DELETE FROM NFIRSPersonnel; DELETE FROM NFIRSFire; DELETE FROM NFIRSPersonInvolved; DELETE FROM NFIRSEMS; DELETE FROM Audit");
            iStation = Insert("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 1')");
            int iChief = Insert("INSERT INTO Ranks (RankName, DisplayOrder, IsOfficer) VALUES ('Chief', 1, 1)");
            iAnn = Insert("INSERT INTO Firefighters (FFID, FirstName, LastName, MI, Suffix, FFRankID, IsActive, StationAssignment) VALUES ('101', 'Ann', 'Adams', '', '', @p0, 1, @p1)", iChief, iStation);
            iBob = Insert("INSERT INTO Firefighters (FFID, FirstName, LastName, MI, Suffix, FFRankID, IsActive, StationAssignment) VALUES ('102', 'Bob', 'Brown', '', '', @p0, 1, @p1)", iChief, iStation);
            iEngine = Insert("INSERT INTO Apparatus (Apparatus_Name, Description, NFIRSID, ApparatusNFIRSType, ApparatusUse, StationAssignment, DoesNotGoOnCalls, OutOfService) " +
                "VALUES ('Engine 1', '', 'E1', '11', 1, @p0, 0, 0)", iStation);
            iFire = Insert("INSERT INTO CallTypes (Type, Points, IncludeInManHoursReport, LOSAPType, MaxPoints, IncidentRateType, IncidentFlatRate, IncidentPerHourRate, " +
                "IncidentRoundQuarter, IncidentRoundHour, IncidentRoundHalf, NonEmergency, PreferredOverPersonnel) VALUES ('Fire', 1, 1, 1, -1, 0, 0, 0, 0, 0, 0, 0, 0)");
            i611 = Insert("INSERT INTO NFIRS_Codes (Code, Description) VALUES ('611', 'Dispatched and cancelled en route')");
            i111 = Insert("INSERT INTO NFIRS_Codes (Code, Description) VALUES ('111', 'Building fire')");
            db.Execute("INSERT INTO Actions (ActionNumber, ActionDescription) VALUES (93, 'Cancelled en route'), (11, 'Extinguishment by fire service personnel')");
            db.Execute("INSERT INTO AppSettings (SettingName, SettingValue) VALUES ('FDID', '12345'), ('State', 'NY'), ('ShowEMSTabNFIRS', 'False'), " +
                "('ShowVehiclesTabNFIRS', 'False'), ('ShowOtherTabNFIRS', 'False')");
        }

        private int Insert(string sql, params object[] values)
        {
            db.Execute(sql, values);
            return Convert.ToInt32(db.Scalar("SELECT LAST_INSERT_ID()"));
        }

        private long Count(string sql, params object[] values)
        {
            return Convert.ToInt64(db.Scalar(sql, values));
        }

        /// <summary>
        /// Runs a click and closes each modal window it opens (message boxes) with the answers
        /// given in turn; returns the windows' texts.
        /// </summary>
        private static List<string> Answering(System.Action click, params DialogResult[] answers)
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
                        var field = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        seen.Add(f.Text + ": " + (field != null ? field.GetValue(f) : string.Join(" ", GetTexts(f))));
                        f.DialogResult = seen.Count <= answers.Length ? answers[seen.Count - 1] : DialogResult.Cancel;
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

        private static IEnumerable<string> GetTexts(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child.Text.Length > 0) yield return child.Text;
                foreach (string s in GetTexts(child)) yield return s;
            }
        }

        /// <summary>Lets the editor run its timers (the incident type is applied 800 ms after it is picked).</summary>
        private static void Wait(int iMilliseconds)
        {
            DateTime dtEnd = DateTime.Now.AddMilliseconds(iMilliseconds);
            while (DateTime.Now < dtEnd)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static void Pick(Form frm, string sCombo, string sStart)
        {
            ComboBox cb = Screens.Find<ComboBox>(frm, sCombo);
            cb.SelectedIndex = cb.FindString(sStart);
            Assert.NotEqual(-1, cb.SelectedIndex);
        }

        private static void Type(Form frm, string sBox, string sText)
        {
            Screens.Find<TextBox>(frm, sBox).Text = sText;
        }

        /// <summary>Brings the editor's tab to the front, as a user clicks it, so its buttons can be clicked.</summary>
        private static void ShowTab(Form frm, string sTab)
        {
            Screens.Find<TabControl>(frm, "tabControl1").SelectedTab = Screens.Find<TabPage>(frm, sTab);
            Application.DoEvents();
        }

        private static void ClickTool(Form frm, string sButton)
        {
            Screens.Find<ToolStrip>(frm, "toolStrip1").Items[sButton].PerformClick();
        }

        /// <summary>
        /// A call cancelled en route (611) typed on the Basic tabs as a user does.
        /// </summary>
        private static void EnterCancelledCall(Form frm, string sIncidentNumber)
        {
            Pick(frm, "cbIncidentTypes", "611 ");
            Wait(1200);
            Type(frm, "mtbIncidentNumber", sIncidentNumber);
            Pick(frm, "cbCallTypes", "Fire");
            Pick(frm, "cbPrimaryStation", "Station 1");
            Pick(frm, "cbAidGiven", "N ");
            Screens.Find<DateTimePicker>(frm, "dtpAlarm").Value = DateTime.Today.AddDays(-1);
            Screens.Find<DateTimePicker>(frm, "dtpIncidentDate").Value = DateTime.Today.AddDays(-1);
            Screens.Find<DateTimePicker>(frm, "dtpLastUnitCleared").Value = DateTime.Today.AddDays(-1);
            Screens.Find<DateTimePicker>(frm, "dtpInService").Value = DateTime.Today.AddDays(-1);
            Type(frm, "mtbAlarmHour", "10");
            Type(frm, "mtbAlarmMinute", "05");
            Type(frm, "mtbLastUnitHour", "10");
            Type(frm, "mtbLastUnitMinute", "20");
            Type(frm, "mtbInServiceHour", "10");
            Type(frm, "mtbInServiceMinute", "30");
            Type(frm, "tbILStreetNumber", "12");
            Screens.Find<ComboBox>(frm, "cbStreetName").Text = "Main";
            Pick(frm, "cbPrimaryAction", "93 ");
            Type(frm, "mtbSuppresionApparatusCount", "1");
            Type(frm, "mtbSuppressionPersonnelCount", "2");
            Pick(frm, "cbAuthOICSignature", "101 Ann Adams");
            Pick(frm, "cbAuthMemberSignature", "102 Bob Brown");
        }

        /// <summary>
        /// A fire call put out by the fire service (action 11), typed on the Basic tabs and the
        /// Fire tab's required fields as a user does.
        /// </summary>
        private static void EnterFireCall(Form frm, string sIncidentNumber, string sIncidentType, string sPropertyUse)
        {
            EnterCancelledCall(frm, sIncidentNumber);
            Pick(frm, "cbIncidentTypes", sIncidentType);
            Wait(1200);
            Pick(frm, "cbPrimaryAction", "11 ");
            Screens.Find<DateTimePicker>(frm, "dtpArrival").Value = DateTime.Today.AddDays(-1);
            Type(frm, "mtbArrivalHour", "10");
            Type(frm, "mtbArrivalMinute", "10");
            Type(frm, "mtbPropertyLosses", "100");
            Type(frm, "mtbContentsLosses", "0");
            Pick(frm, "cbPropertyUse", sPropertyUse);
            Type(frm, "mtbEMSNumPatients", "0");
            Pick(frm, "cbAreaOfOrigin", "24 ");
            Pick(frm, "cbItemFirstIgnited", "76 ");
            Pick(frm, "cbTypeFirstIgnited", "31 ");
            Pick(frm, "cbHeatSource", "12 ");
        }

        [Fact]
        public void EnterNewCall_SavesTheIncidentWithItsNFIRSModules()
        {
            Form frm = Screens.Open(Dll, Ns + "EnterNFIRSIncidentFrm", db.Connection, db.CWD, true, "Ann Adams");
            EnterCancelledCall(frm, "2401");
            List<string> messages = Answering(() => ClickTool(frm, "tsbSave"));
            Assert.Empty(messages);

            Assert.Equal(1L, Count("SELECT COUNT(*) FROM Calls WHERE CallIncidentNumber = 2401 AND CallTypeID = @p0 AND IncidentTypeID = @p1 AND StationAssignmentID = @p2 AND Address = 'Main'",
                iFire, i611, iStation));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSBasic b JOIN Calls c ON c.CallID = b.CallID WHERE b.IncidentNumber = 2401 AND b.IncidentType = '611' " +
                "AND b.PrimaryAction = 93 AND b.MutualAid = 'N' AND HOUR(b.AlarmDateTime) = 10 AND MINUTE(b.InServiceDateTime) = 30"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSBasicCont WHERE OICSLastName = 'Adams' AND MMRFirstName = 'Bob'"));
            Assert.Equal(iAnn, Convert.ToInt32(db.Scalar("SELECT PreparedBy FROM Calls WHERE CallIncidentNumber = 2401")));
            frm.Close();
        }
            /// <summary>
        /// A call entered on the quick call screen: no NFIRS modules yet, one firefighter on no
        /// apparatus with a role.
        /// </summary>
        private int InsertQuickCall(int iIncidentNumber)
        {
            int iCallID = Insert("INSERT INTO Calls (CallDate, CallTime, InServiceDate, InServiceTime, CallTypeID, CallIncidentNumber, IncidentTypeID, StationAssignmentID, " +
                "StreetNumber, Address, City, State, PrimaryAction, SecondaryAction, OtherAction1, OtherAction2, MutualAid, PreparedDate, PreparedBy, OfficerInChargeID, " +
                "BillingPartyID, LocationID, BoxOrAlarm, ExportedToNFIRS) VALUES (@p0, 1400, @p0, 1500, @p1, @p2, @p3, @p4, '7', 'Elm', 'Town', 'NY', -1, -1, -1, -1, 5, @p0, @p5, @p5, -1, -1, '', 0)",
                DateTime.Today.AddDays(-2), iFire, iIncidentNumber, i111, iStation, iAnn);
            db.Execute("INSERT INTO CallHistory (CallID, FFID, ApparatusID, Hours, RoleID, ApparatusHours, SCBA, Bottles) VALUES (@p0, @p1, -1, 1, 3, 0, 1, 2)", iCallID, iBob);
            return iCallID;
        }

        private Form OpenEditEnteredCalls(bool bCanDelete, bool bCanEditQuickCalls, bool bCanEditIncidents, bool bCanOnlyView)
        {
            return Screens.Open(Dll, Ns + "EditEnteredCallswApparatusFrm", db.Connection, db.CWD, true, "Ann Adams", bCanDelete, false, false, true,
                bCanEditQuickCalls, bCanEditIncidents, bCanOnlyView);
        }

        private static string TreeText(TreeNodeCollection nodes)
        {
            string sText = string.Empty;
            foreach (TreeNode node in nodes)
                sText += node.Text + "\n" + TreeText(node.Nodes);
            return sText;
        }

        /// <summary>Picks the call in the list of entered calls, as a user clicks it.</summary>
        private static void PickCall(Form frm, int iIncidentNumber)
        {
            TreeView tv = Screens.Find<TreeView>(frm, "tvCalls");
            TreeNode found = null;
            foreach (TreeNode year in tv.Nodes)
                foreach (TreeNode station in year.Nodes)
                    foreach (TreeNode call in station.Nodes)
                        if (call.Text.Contains("#" + iIncidentNumber + " "))
                            found = call;
            Assert.NotNull(found);
            tv.SelectedNode = found;
            Application.DoEvents();
        }

        [Fact]
        public void EnterNewCall_OpensTheQuickCallPickedInChooseQuickIncident()
        {
            InsertQuickCall(2403);
            Form frm = Screens.Open(Dll, Ns + "EnterNFIRSIncidentFrm", db.Connection, db.CWD, true, "Ann Adams");
            var timer = new Timer { Interval = 100 };
            Exception failed = null;
            timer.Tick += (s, e) =>
            {
                foreach (Form dlg in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    if (dlg.Modal && dlg.Visible && dlg.Name == "ChooseQuickIncident")
                    {
                        // A failed pick closes the dialog, so that the test fails rather than waits;
                        // a click that Mono loses while the dialog is still being shown is made again
                        // at the next tick, for as long as the dialog stays open.
                        try { if (failed == null) { PickCall(dlg, 2403); Screens.Find<Button>(dlg, "btnOk").PerformClick(); } }
                        catch (Exception ex) { failed = ex; }
                        if (failed != null) dlg.DialogResult = DialogResult.Cancel;
                        return;
                    }
                }
            };
            timer.Start();
            Screens.Find<ToolStrip>(frm, "tsQuickCall").Items["tsbCompleteQuickCall"].PerformClick();
            timer.Dispose();
            Assert.Null(failed);

            Assert.Equal("2403", Screens.Find<TextBox>(frm, "mtbIncidentNumber").Text);
            Assert.Equal("Elm", Screens.Find<ComboBox>(frm, "cbStreetName").Text);
            frm.Close();
        }

        [Fact]
        public void ChooseQuickIncident_RefusesAStationNode()
        {
            var call = new CallRecord { m_iCallRecordID = 7, m_dtAlarmDate = DateTime.Today, m_iStationAssignmentID = iStation, m_sCallType = "Fire", m_iIncidentNumber = 2404 };
            var station = new StationAssignment { iID = iStation, sAssignment = "Station 1" };
            Form dlg = Screens.Open(Dll, Ns + "ChooseQuickIncident", new List<CallRecord> { call }, new List<StationAssignment> { station }, string.Empty);
            TreeView tv = Screens.Find<TreeView>(dlg, "tvCalls");
            tv.SelectedNode = tv.Nodes[0].Nodes[0];
            List<string> messages = Answering(() => Screens.Find<Button>(dlg, "btnOk").PerformClick(), DialogResult.OK);
            Assert.Equal(new[] { "Invalid Selection: Select an incident" }, messages);
            Assert.Equal(-1, dlg.GetType().GetField("IncidentID").GetValue(dlg));
            dlg.Close();
        }

        /// <summary>
        /// Add Multiple Personnel: a station ticked and unticked again (with the space bar, as a
        /// user does) leaves its members unticked, so Add adds nobody.
        /// </summary>
        [Fact]
        public void AddMultiplePersonnel_StationUntickedAddsNobody()
        {
            var sql = new FentaRen.PlugIns.Incentives.SQL(db.Connection);
            var listFFs = new List<Firefighter>();
            sql.GetFirefightersByRank(ref listFFs, false, 0, false, false);
            var listStations = new List<StationAssignment>();
            sql.GetStationAssignments(ref listStations);
            Form frm = Screens.Open(Dll, Ns + "AddMultiplePersonnelFrm", listFFs, listStations, new FentaRen.AppSettings.Settings(db.Connection),
                new List<FentaRen.PlugIns.Incentives.NFIRSApparatus>(), new List<FentaRen.PlugIns.Incentives.NFIRSPersonnel>());
            TreeView tv = Screens.Find<TreeView>(frm, "tvPersonnel");
            tv.SelectedNode = tv.Nodes[0];
            var onKeyDown = typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            onKeyDown.Invoke(tv, new object[] { new KeyEventArgs(Keys.Space) });
            Assert.True(tv.Nodes[0].Nodes[0].Checked);
            onKeyDown.Invoke(tv, new object[] { new KeyEventArgs(Keys.Space) });
            Screens.Find<Button>(frm, "btnAdd").PerformClick();
            Assert.Empty((List<int>)frm.GetType().GetField("listFFIDs").GetValue(frm));
        }

        [Fact]
        public void EditEnteredCalls_PickedQuickCallIsCompletedAsAnIncident()
        {
            int iCallID = InsertQuickCall(2402);
            Form frm = OpenEditEnteredCalls(false, true, true, false);
            PickCall(frm, 2402);
            // The editor starts from the quick call: its date, times, number and address.
            Assert.Equal("2402", Screens.Find<TextBox>(frm, "mtbIncidentNumber").Text);
            Assert.Equal("14", Screens.Find<TextBox>(frm, "mtbAlarmHour").Text);
            Assert.Equal("Elm", Screens.Find<ComboBox>(frm, "cbStreetName").Text);
            Assert.StartsWith("111 ", Screens.Find<ComboBox>(frm, "cbIncidentTypes").Text);
            Assert.False(Screens.Find<ToolStrip>(frm, "toolStrip1").Items["tsbDelete"].Enabled);

            Wait(1200);
            Pick(frm, "cbAidGiven", "N ");
            Pick(frm, "cbPrimaryAction", "11 ");
            Type(frm, "mtbArrivalHour", "14");
            Type(frm, "mtbArrivalMinute", "10");
            Type(frm, "mtbLastUnitHour", "14");
            Type(frm, "mtbLastUnitMinute", "50");
            Screens.Find<DateTimePicker>(frm, "dtpArrival").Value = DateTime.Today.AddDays(-2);
            Screens.Find<DateTimePicker>(frm, "dtpLastUnitCleared").Value = DateTime.Today.AddDays(-2);
            Type(frm, "mtbSuppresionApparatusCount", "1");
            Type(frm, "mtbSuppressionPersonnelCount", "1");
            Type(frm, "mtbPropertyLosses", "500");
            Type(frm, "mtbContentsLosses", "0");
            Pick(frm, "cbPropertyUse", "419 ");
            Pick(frm, "cbAuthOICSignature", "101 Ann Adams");
            Pick(frm, "cbAuthMemberSignature", "101 Ann Adams");
            // A building fire asks for the fire and structure fire modules; they are left out here.
            Screens.Find<TabControl>(frm, "tabControl1").TabPages.Remove(Screens.Find<TabPage>(frm, "tpFire"));
            Screens.Find<TabControl>(frm, "tabControl1").TabPages.Remove(Screens.Find<TabPage>(frm, "tpStructureFire"));
            Type(frm, "mtbEMSNumPatients", "0");
            List<string> messages = Answering(() => ClickTool(frm, "tsbSave"));
            Assert.Empty(messages);

            Assert.Equal(1L, Count("SELECT COUNT(*) FROM Calls WHERE CallID = @p0 AND CallIncidentNumber = 2402 AND ArrivalTime = 1410 AND Address = 'Elm'", iCallID));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSBasic WHERE CallID = @p0 AND IncidentType = '111' AND PrimaryAction = 11 AND HOUR(LastUnitClearedDateTime) = 14 AND PropertyLoss = 500", iCallID));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSBasicCont WHERE CallID = @p0 AND PropertyUse = '419'", iCallID));
            // The firefighter who was on no apparatus keeps the role, SCBA and bottles he had.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM CallHistory WHERE CallID = @p0 AND FFID = @p1 AND ApparatusID = -1 AND RoleID = 3 AND SCBA = 1 AND Bottles = 2", iCallID, iBob));
            // The list, read again, shows it as an incident.
            Wait(300);
            string sTree = TreeText(Screens.Find<TreeView>(frm, "tvCalls").Nodes);
            Assert.Contains("#2402 ", sTree);
            Assert.DoesNotContain("[quick call]", sTree);
            frm.Close();
        }

        [Fact]
        public void EditEnteredCalls_DeleteAndSaveFollowThePermissions()
        {
            int iCallID = InsertQuickCall(2403);

            Form frm = OpenEditEnteredCalls(false, false, true, false);
            PickCall(frm, 2403);
            ToolStrip ts = Screens.Find<ToolStrip>(frm, "toolStrip1");
            Assert.False(ts.Items["tsbDelete"].Enabled);
            // Quick calls may not be edited by this user: the call is only shown.
            Assert.False(ts.Items["tsbSave"].Enabled);
            frm.Close();

            frm = OpenEditEnteredCalls(true, true, true, true);
            PickCall(frm, 2403);
            ts = Screens.Find<ToolStrip>(frm, "toolStrip1");
            Assert.False(ts.Items["tsbSave"].Enabled);
            Assert.True(ts.Items["tsbDelete"].Enabled);
            List<string> messages = Answering(() => ts.Items["tsbDelete"].PerformClick(), DialogResult.Yes);
            Assert.Single(messages);
            Wait(300);
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM Calls WHERE CallID = @p0", iCallID));
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM CallHistory WHERE CallID = @p0", iCallID));
            Assert.DoesNotContain("#2403 ", TreeText(Screens.Find<TreeView>(frm, "tvCalls").Nodes));
            frm.Close();
        }
            /// <summary>
        /// Fire Recovery USA: the incident's NFIRS modules written as an XML file in the working
        /// folder and sent to the blob store the setting names (Azurite on loopback here).
        /// </summary>
        [Fact]
        public void FireRecoveryUSA_WritesTheIncidentFileAndUploadsIt()
        {
            db.Execute("INSERT INTO AppSettings (SettingName, SettingValue) VALUES ('FireRecoveryUSAStorage', 'UseDevelopmentStorage=true')");
            var container = Microsoft.WindowsAzure.Storage.CloudStorageAccount.DevelopmentStorageAccount.CreateCloudBlobClient().GetContainerReference("incidents");
            container.CreateIfNotExists();
            DateTime dtAlarm = DateTime.Today.AddDays(-3).AddHours(9);
            int iCallID = Insert("INSERT INTO Calls (CallDate, CallTime, CallTypeID, CallIncidentNumber, IncidentTypeID, StationAssignmentID, Address, PrimaryAction, " +
                "SecondaryAction, OtherAction1, OtherAction2, MutualAid, PreparedBy, OfficerInChargeID, BillingPartyID, LocationID, BoxOrAlarm, ExportedToNFIRS) " +
                "VALUES (@p0, 900, @p1, 2404, @p2, @p3, 'Oak', -1, -1, -1, -1, 5, -1, -1, -1, -1, '', 0)", dtAlarm.Date, iFire, i611, iStation);
            db.Execute("INSERT INTO NFIRSBasic (CallID, IncidentDate, IncidentNumber, Exposure, IncidentType, MutualAid, AlarmDateTime, StreetName, PrimaryAction) " +
                "VALUES (@p0, @p1, 2404, 0, '611', 'N', @p2, 'Oak', 93)", iCallID, dtAlarm.Date, dtAlarm);

            Form frm = OpenEditEnteredCalls(true, true, true, false);
            PickCall(frm, 2404);
            List<string> messages = Answering(() => ClickTool(frm, "tsbFireRecoveryUSA"), DialogResult.Yes, DialogResult.OK);
            Assert.Equal(2, messages.Count);
            Assert.Contains("successfully sent", messages[1]);

            string sFile = string.Format("12345_{0}_2404_0.xml", dtAlarm.ToString("yyyyMMdd"));
            string sXml = File.ReadAllText(Path.Combine(db.CWD, sFile));
            Assert.Contains("<iIncidentNumber>2404</iIncidentNumber>", sXml);
            Assert.Contains("<sNFIRSIncidentType>611</sNFIRSIncidentType>", sXml);
            Assert.Contains("<sStreet>Oak</sStreet>", sXml);
            Assert.True(container.GetBlockBlobReference(sFile).Exists());
            frm.Close();
        }
            /// <summary>
        /// The apparatus and personnel modules come from the call's attendees; saving the call
        /// again, as read back, keeps its ID and writes each module once.
        /// </summary>
        [Fact]
        public void SavingAnIncidentAgain_KeepsItsCallAndWritesTheApparatusModuleOnce()
        {
            int iAction93 = Convert.ToInt32(db.Scalar("SELECT ID FROM Actions WHERE ActionNumber = 93"));
            int iCallID = Insert("INSERT INTO Calls (CallDate, CallTime, InServiceDate, InServiceTime, CallTypeID, CallIncidentNumber, IncidentTypeID, StationAssignmentID, " +
                "Address, PrimaryAction, SecondaryAction, OtherAction1, OtherAction2, MutualAid, PreparedBy, OfficerInChargeID, BillingPartyID, LocationID, BoxOrAlarm, ExportedToNFIRS) " +
                "VALUES (@p0, 800, @p0, 830, @p1, 2405, @p2, @p3, 'Pine', @p4, -1, -1, -1, 5, @p5, @p5, -1, -1, '', 0)", DateTime.Today.AddDays(-1), iFire, i611, iStation, iAction93, iAnn);
            db.Execute("INSERT INTO CallHistory (CallID, FFID, ApparatusID, Hours, RoleID, ApparatusHours, SCBA, Bottles) VALUES (@p0, @p1, @p2, 0.5, -1, 0.5, 0, 0)", iCallID, iAnn, iEngine);

            Form frm = OpenEditEnteredCalls(true, true, true, false);
            for (int iSave = 0; iSave < 2; iSave++)
            {
                PickCall(frm, 2405);
                Wait(1200);
                Assert.StartsWith("93 ", Screens.Find<ComboBox>(frm, "cbPrimaryAction").Text);
                if (iSave == 0)
                {
                    Pick(frm, "cbAidGiven", "N ");
                    Type(frm, "mtbLastUnitHour", "08");
                    Type(frm, "mtbLastUnitMinute", "20");
                    Screens.Find<DateTimePicker>(frm, "dtpLastUnitCleared").Value = DateTime.Today.AddDays(-1);
                    Screens.Find<CheckBox>(frm, "cbApparatusModuleUsed").Checked = true;
                    Pick(frm, "cbAuthOICSignature", "101 Ann Adams");
                    Pick(frm, "cbAuthMemberSignature", "102 Bob Brown");
                }
                Assert.Equal(1, Screens.Find<DataGridView>(frm, "dgvApparatusApparatus").Rows.Count);
                List<string> messages = Answering(() => ClickTool(frm, "tsbSave"));
                Assert.Empty(messages);
                Wait(300);
            }

            Assert.Equal(1L, Count("SELECT COUNT(*) FROM Calls WHERE CallIncidentNumber = 2405"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM Calls WHERE CallID = @p0 AND PrimaryAction = @p1", iCallID, iAction93));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSBasic WHERE CallID = @p0 AND PrimaryAction = 93 AND ResourceFormUsed = 1", iCallID));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSBasicCont WHERE CallID = @p0", iCallID));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSApparatus WHERE CallID = @p0 AND ApparatusSequenceNumber = 1 AND ApparatusID = 'E1' " +
                "AND NumberOfPeople = 1 AND ActionsTaken = '93;' AND HOUR(DispatchDateTime) = 8", iCallID));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSPersonnel WHERE CallID = @p0 AND ApparatusSequenceNumber = 1 AND PersonnelID = '101' AND LastName = 'Adams' " +
                "AND Rank = 'Chief' AND ActionsTaken = '93;'", iCallID));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM CallHistory WHERE CallID = @p0 AND FFID = @p1 AND ApparatusID = @p2", iCallID, iAnn, iEngine));
            frm.Close();
        }

        /// <summary>
        /// An exposure (exposure number above 0) is saved only when its main incident, the same
        /// number on the same day with exposure 0, was saved first.
        /// </summary>
        [Fact]
        public void Exposure_NeedsTheMainIncidentOfTheSameDay()
        {
            Insert("INSERT INTO NFIRS_Codes (Code, Description) VALUES ('118', 'Trash or rubbish fire, contained')");
            Form frm = Screens.Open(Dll, Ns + "EnterNFIRSIncidentFrm", db.Connection, db.CWD, true, "Ann Adams");
            EnterFireCall(frm, "2406", "118 ", "419 ");
            Pick(frm, "cbDetector", "3 ");
            Type(frm, "mtbExposure", "1");

            List<string> messages = Answering(() => ClickTool(frm, "tsbSave"), DialogResult.OK);
            Assert.Single(messages);
            Assert.Contains("exposure of 0 must exist", messages[0]);
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM Calls WHERE CallIncidentNumber = 2406"));

            // The main incident of the day before does not count.
            db.Execute("INSERT INTO NFIRSBasic (CallID, IncidentDate, IncidentNumber, Exposure) VALUES (-5, @p0, 2406, 0)", DateTime.Today.AddDays(-2).AddHours(23));
            Assert.Single(Answering(() => ClickTool(frm, "tsbSave"), DialogResult.OK));
            db.Execute("INSERT INTO NFIRSBasic (CallID, IncidentDate, IncidentNumber, Exposure) VALUES (-6, @p0, 2406, 0)", DateTime.Today.AddDays(-1).AddHours(23));
            Assert.Empty(Answering(() => ClickTool(frm, "tsbSave")));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSBasic b JOIN Calls c ON c.CallID = b.CallID WHERE b.IncidentNumber = 2406 AND b.Exposure = 1"));
            // An exposure is reported as caused by the main fire.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSFire f JOIN NFIRSBasic b ON b.CallID = f.CallID WHERE b.IncidentNumber = 2406 AND f.ExposureReport = 1 " +
                "AND f.CauseOfIgnition = '0' AND f.FactorsContributingToIgnition = '71;'"));
            frm.Close();
        }

        /// <summary>
        /// On a database brought up to the shipped schema (at each start), Enter New Call saves an
        /// EMS incident typed from the shipped code lists, with its actions, patient count, an
        /// apparatus and two invoice lines, from its own toolbar; Edit Entered Calls opens it again
        /// with all of them, copies a picked action to the apparatus, and Print Invoice lists the lines.
        /// </summary>
        [Fact]
        public void EnterNewCall_SavesAnEMSIncidentThatEditEnteredCallsOpensAndInvoices()
        {
            string sVersion = string.Empty;
            new SQL(db.Connection).UpateDatabase(ref sVersion);
            new SQL(db.Connection).UpateDatabase(ref sVersion);
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRS_Codes WHERE Code = '321'"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM Actions WHERE ActionNumber = 92"));
            db.Execute("DELETE FROM InvoiceLineItems; DELETE FROM CallInvoiceLineItems; " +
                "INSERT INTO InvoiceLineItems (Description, LineItemAmount) VALUES ('Engine hour', 250), ('Rescue hour', 300)");
            DateTime dtCall = DateTime.Today.AddDays(-1);

            Form frm = Screens.Open(Dll, Ns + "EnterNFIRSIncidentFrm", db.Connection, db.CWD, true, "Ann Adams");
            // The editor, with its toolbar, is below the quick call strip, not under it.
            Assert.True(Screens.Find<Control>(frm, "editNFIRSCallControl1").Top >= Screens.Find<ToolStrip>(frm, "tsQuickCall").Bottom);
            Pick(frm, "cbIncidentTypes", "321 ");
            Wait(1200);
            Type(frm, "mtbIncidentNumber", "2408");
            Pick(frm, "cbCallTypes", "Fire");
            Pick(frm, "cbPrimaryStation", "Station 1");
            Pick(frm, "cbAidGiven", "N ");
            foreach (string sDate in new[] { "dtpAlarm", "dtpIncidentDate", "dtpArrival", "dtpLastUnitCleared", "dtpInService" })
                Screens.Find<DateTimePicker>(frm, sDate).Value = dtCall;
            foreach (string[] time in new[] { new[] { "Alarm", "05" }, new[] { "Arrival", "12" }, new[] { "LastUnit", "40" }, new[] { "InService", "45" } })
            {
                Type(frm, "mtb" + time[0] + "Hour", "10");
                Type(frm, "mtb" + time[0] + "Minute", time[1]);
            }
            Screens.Find<ComboBox>(frm, "cbStreetName").Text = "Main";
            Pick(frm, "cbPrimaryAction", "33 ");
            Pick(frm, "cbSecondaryAction", "34 ");
            Pick(frm, "cbPropertyUse", "419 ");
            Pick(frm, "cbAuthOICSignature", "101 Ann Adams");
            Pick(frm, "cbAuthMemberSignature", "102 Bob Brown");
            Screens.Find<CheckBox>(frm, "cbApparatusModuleUsed").Checked = true;
            Type(frm, "mtbEMSNumPatients", "0");

            ShowTab(frm, "tpApparatus");
            Screens.Find<CheckBox>(frm, "cbApparatusApparatusSameAsBasic").Checked = true;
            Pick(frm, "cbApparatusApparatusName", "Engine 1");
            Screens.Find<ComboBox>(frm, "cbApparatusApparatusType").SelectedIndex = 1;
            Pick(frm, "cbApparatusApparatusUse", "2 ");
            Pick(frm, "cbApparatusPersonnelName", "101 Ann Adams");
            Screens.Find<CheckBox>(frm, "cbApparatusPersonnelActionsSameAsApparatus").Checked = true;
            Assert.Empty(Answering(() => Screens.Find<Button>(frm, "btnApparatusAddPersonnel").PerformClick()));
            Assert.Empty(Answering(() => Screens.Find<Button>(frm, "btnApparatusAddApparatus").PerformClick()));
            ShowTab(frm, "tpInvoiceLineItems");
            foreach (string sLine in new[] { "Engine hour", "Rescue hour" })
            {
                Pick(frm, "cbInvoiceLineItems", sLine);
                Type(frm, "mtbInvoiceLineItemQuantity", "2");
                Screens.Find<Button>(frm, "btnAddInvoiceLineItem").PerformClick();
            }
            Assert.Empty(Answering(() => ClickTool(frm, "tsbSave")));
            Wait(300);
            // The blank editor the screen starts over with is in front too.
            Assert.True(Screens.Find<Control>(frm, "editNFIRSCallControl1").Top >= Screens.Find<ToolStrip>(frm, "tsQuickCall").Bottom);
            frm.Close();
            Assert.Equal(2L, Count("SELECT COUNT(*) FROM CallInvoiceLineItems i JOIN Calls c ON c.CallID = i.CallID WHERE c.CallIncidentNumber = 2408 AND i.InvoiceItemQuantity = 2"));

            frm = OpenEditEnteredCalls(true, true, true, false);
            PickCall(frm, 2408);
            Wait(1200);
            Assert.StartsWith("33 ", Screens.Find<ComboBox>(frm, "cbPrimaryAction").Text);
            Assert.StartsWith("34 ", Screens.Find<ComboBox>(frm, "cbSecondaryAction").Text);
            Assert.StartsWith("33 ", Screens.Find<ComboBox>(frm, "cbApparatusApparatusPrimaryAction").Text);
            Assert.Equal("0", Screens.Find<TextBox>(frm, "mtbEMSNumPatients").Text);
            Assert.Equal(1, Screens.Find<DataGridView>(frm, "dgvApparatusApparatus").Rows.Count);
            Assert.Equal(2, Screens.Find<DataGridView>(frm, "dgvInvoiceLineItems").Rows.Count);
            // The most used actions head the call's lists; one of the last is copied as it is too.
            Pick(frm, "cbPrimaryAction", "92 ");
            Assert.StartsWith("92 ", Screens.Find<ComboBox>(frm, "cbApparatusApparatusPrimaryAction").Text);

            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dlg in Application.OpenForms)
                {
                    if (dlg.Modal && dlg.GetType().Name == "EnterInvoiceOwnerInfoDlg")
                    {
                        timer.Stop();
                        Screens.Find<TextBox>(dlg, "tbName").Text = "Carl Clark";
                        Screens.Find<Button>(dlg, "btnOK").PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            ClickTool(frm, "tsbPrintInvoice");
            timer.Dispose();
            var reader = new iTextSharp.text.pdf.PdfReader(Directory.GetFiles(db.CWD, "Report_Invoice*.PDF")[0]);
            string sInvoice = System.Text.Encoding.ASCII.GetString(reader.GetPageContent(1));
            reader.Close();
            Assert.Contains("Engine hour", sInvoice);
            Assert.Contains("Rescue hour", sInvoice);
            frm.Close();
        }

        /// <summary>
        /// The EMS tab adds patients with their ticked lists, and a "None" box leaves only its none
        /// entry ticked; the call saved with two patients and the Basic tab's loss and value "None"
        /// boxes ticked reopens in Edit Entered Calls with all of them, and saves again.
        /// </summary>
        [Fact]
        public void EMSTab_AddsPatientsThatTheSavedCallReopensWith()
        {
            Insert("INSERT INTO NFIRS_Codes (Code, Description) VALUES ('321', 'EMS call excluding vehicle accident with injury')");
            db.Execute("INSERT INTO Actions (ActionNumber, ActionDescription) VALUES (33, 'Provide basic life support (BLS)')");
            string[] asNone = { "cbBasicPropertyLossesNone", "cbBasicContentsLossesNone", "cbBasicPreIncidentPropertyNone", "cbBasicPreIncidentContentsNone" };
            Form frm = Screens.Open(Dll, Ns + "EnterNFIRSIncidentFrm", db.Connection, db.CWD, true, "Ann Adams");
            EnterCancelledCall(frm, "2411");
            Pick(frm, "cbIncidentTypes", "321 ");
            Wait(1200);
            Pick(frm, "cbPropertyUse", "419 ");
            Screens.Find<DateTimePicker>(frm, "dtpArrival").Value = DateTime.Today.AddDays(-1);
            Type(frm, "mtbArrivalHour", "10");
            Type(frm, "mtbArrivalMinute", "08");
            Pick(frm, "cbPrimaryAction", "33 ");
            foreach (string sNone in asNone)
                Screens.Find<CheckBox>(frm, sNone).Checked = true;
            ShowTab(frm, "tpEMS");
            CheckedListBox clbHumanFactors = Screens.Find<CheckedListBox>(frm, "clbEMSHumanFactors");
            CheckedListBox clbProcedures = Screens.Find<CheckedListBox>(frm, "clbEMSProceduresUsed");
            CheckedListBox clbSafety = Screens.Find<CheckedListBox>(frm, "clbEMSSafetyEquip");
            foreach (string sAge in new[] { "30", "40" })
            {
                Type(frm, "mtbEMSTimeArrivedHour", "10");
                Type(frm, "mtbEMSTimeArrivedMinute", "10");
                Type(frm, "mtbEMSTimeTransferHour", "10");
                Type(frm, "mtbEMSTimeTransferMinute", "30");
                Type(frm, "mtbEMSAge", sAge);
                Pick(frm, "cbEMSProviderImpression", "18 ");
                Pick(frm, "cbEMSGender", "1 ");
                Pick(frm, "cbEMSInitialLevel", "2 ");
                clbProcedures.SetItemChecked(0, true);
                clbProcedures.SetItemChecked(17, true);
                clbSafety.SetItemChecked(0, true);
                clbHumanFactors.SetItemChecked(0, true);
                if (sAge == "40")
                {
                    Screens.Find<CheckBox>(frm, "cbEMSHumanFactorsNone").Checked = true;
                    Screens.Find<CheckBox>(frm, "cbEMSSafetyEquipmentNone").Checked = true;
                    Assert.Equal(new object[] { "N None" }, clbHumanFactors.CheckedItems.Cast<object>());
                    Assert.Equal(new object[] { "N None" }, clbSafety.CheckedItems.Cast<object>());
                }
                Assert.Empty(Answering(() => Screens.Find<Button>(frm, "btnEMSAdd").PerformClick()));
                Assert.Empty(clbProcedures.CheckedIndices);
                Assert.Empty(clbHumanFactors.CheckedIndices);
            }
            Assert.Equal("2", Screens.Find<TextBox>(frm, "mtbEMSNumPatients").Text);
            Assert.Empty(Answering(() => ClickTool(frm, "tsbSave")));
            frm.Close();
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSBasic WHERE IncidentNumber = 2411 AND PropertyLossNone = 1 AND ContentsLossNone = 1 AND PropertyValueNone = 1 AND ContentsValueNone = 1"));
            Assert.Equal(2L, Count("SELECT COUNT(*) FROM NFIRSEMS e JOIN NFIRSBasic b ON b.CallID = e.CallID WHERE b.IncidentNumber = 2411 AND e.ProceduresUsed = '01;18;'"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSEMS e JOIN NFIRSBasic b ON b.CallID = e.CallID WHERE b.IncidentNumber = 2411 AND e.HumanFactors = 'N;' AND e.SafetyEquipmentUsed = 'N;'"));

            frm = OpenEditEnteredCalls(true, true, true, false);
            PickCall(frm, 2411);
            Wait(1200);
            Assert.Equal("2", Screens.Find<TextBox>(frm, "mtbEMSNumPatients").Text);
            Assert.Equal(2, Screens.Find<DataGridView>(frm, "dgvEMSPatients").Rows.Count);
            foreach (string sNone in asNone)
                Assert.True(Screens.Find<CheckBox>(frm, sNone).Checked, sNone);
            Assert.Empty(Answering(() => ClickTool(frm, "tsbSave")));
            frm.Close();
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSBasic WHERE IncidentNumber = 2411 AND PropertyLossNone = 1 AND ContentsLossNone = 1 AND PropertyValueNone = 1 AND ContentsValueNone = 1"));
            Assert.Equal(2L, Count("SELECT COUNT(*) FROM NFIRSEMS e JOIN NFIRSBasic b ON b.CallID = e.CallID WHERE b.IncidentNumber = 2411"));
        }

        /// <summary>
        /// The Basic tab's Same Date link gives the alarm date to the call's other dates and leaves
        /// the date of birth of the EMS patient being entered as it is.
        /// </summary>
        [Fact]
        public void SameDateLink_LeavesThePatientsDateOfBirth()
        {
            db.Execute("UPDATE AppSettings SET SettingValue = @p0 WHERE SettingName = @p1", "True", "ShowEMSTabNFIRS");
            Form frm = Screens.Open(Dll, Ns + "EnterNFIRSIncidentFrm", db.Connection, db.CWD, true, "Ann Adams");
            Pick(frm, "cbIncidentTypes", "611 ");
            Wait(1200);
            ShowTab(frm, "tpQuickEMS");
            DateTimePicker dtpDOB = Screens.Find<DateTimePicker>(frm, "dtpEMSPatientDOB");
            dtpDOB.Value = new DateTime(1960, 5, 4);
            ShowTab(frm, "tpBasic");
            Screens.Find<DateTimePicker>(frm, "dtpAlarm").Value = DateTime.Today.AddDays(-1);
            LinkLabel link = Screens.Find<LinkLabel>(frm, "lnklblSameDate");
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            Assert.Equal(DateTime.Today.AddDays(-1), Screens.Find<DateTimePicker>(frm, "dtpInService").Value.Date);
            Assert.Equal(new DateTime(1960, 5, 4), dtpDOB.Value.Date);
            frm.Close();
        }

        /// <summary>
        /// A wildland incident type shows its Wildland page beside the Fire, EMS and Apparatus
        /// pages; moving each shown page into place loses no other page.
        /// </summary>
        [Fact]
        public void WildlandIncidentType_ShowsTheWildlandPageAndLosesNoOther()
        {
            Insert("INSERT INTO NFIRS_Codes (Code, Description) VALUES ('142', 'Brush or brush-and-grass mixture fire')");
            Form frm = Screens.Open(Dll, Ns + "EnterNFIRSIncidentFrm", db.Connection, db.CWD, true, "Ann Adams");
            Pick(frm, "cbIncidentTypes", "142 ");
            Wait(1200);
            var tabs = Screens.Find<TabControl>(frm, "tabControl1").TabPages.Cast<TabPage>().Select(tp => tp.Text).ToList();
            frm.Close();
            Assert.Equal(new[] { "1 - Basic", "1 - Basic (cont.)", "2 - Fire", "6 - EMS", "8 - Wildland Fire", "9 - Apparatus / 10 - Personnel", "Files" }, tabs);
        }

        /// <summary>
        /// A wildland call saved with its wind direction, subsection and the Fire, Basic (cont.) and
        /// HazMat pages' None boxes reopens in Edit Entered Calls with them, and saving it again keeps them.
        /// </summary>
        [Fact]
        public void WildlandCall_ReopensWithItsWindDirectionAndNoneBoxesAndSavesThemAgain()
        {
            Insert("INSERT INTO NFIRS_Codes (Code, Description) VALUES ('142', 'Brush or brush-and-grass mixture fire')");
            db.Execute("DELETE FROM NFIRSWildlandFire; DELETE FROM NFIRSHazMat; DELETE FROM NFIRSHazMatEquipmentInvolved; DELETE FROM NFIRSHazMatMobileProperty");
            string[] asNone = { "cbAcresBurnedNone", "cbBuildingsNotInvolved", "cbOnSiteNone", "cbEquipmentInvolvedNone", "cbMobileNone", "cbBasicContCasualtiesNone",
                "cbHazMatEquipmentNone", "cbHazMatMobileInvolvedNone" };
            string sSaved = "SELECT COUNT(*) FROM NFIRSFire f JOIN NFIRSBasic b ON b.CallID = f.CallID JOIN NFIRSBasicCont c ON c.CallID = f.CallID " +
                "JOIN NFIRSWildlandFire w ON w.CallID = f.CallID WHERE b.IncidentNumber = 2412 AND f.AcresBurnedNone = 1 AND f.BuildingsNotInvolved = 1 " +
                "AND f.OnSiteMaterialsNone = 1 AND f.EquipmentInvolvedNone = 1 AND f.MobilePropertyInvolvedNone = 1 AND c.CasualtiesNone = 1 " +
                "AND w.WindDirection = 'SW' AND w.Subsection = 'NE' AND (SELECT COUNT(*) FROM NFIRSHazMat h WHERE h.CallID = f.CallID AND h.EquipmentInvolvedFlag = 0 " +
                "AND h.MobilePropertyInvolved = 0) = 1 AND NOT EXISTS (SELECT * FROM NFIRSHazMatEquipmentInvolved) AND NOT EXISTS (SELECT * FROM NFIRSHazMatMobileProperty)";
            Form frm = Screens.Open(Dll, Ns + "EnterNFIRSIncidentFrm", db.Connection, db.CWD, true, "Ann Adams");
            EnterFireCall(frm, "2412", "142 ", "931 ");
            Pick(frm, "cbCauseOfIgnition", "U ");
            Pick(frm, "cbHazMatRelease", "0 ");
            Pick(frm, "cbHazMatCauseOfRelease", "U ");
            Pick(frm, "cbHazMatDisposition", "1 ");
            foreach (string sNone in asNone)
                Screens.Find<CheckBox>(frm, sNone).Checked = true;
            Pick(frm, "cbWildlandWindDirection", "SW ");
            Pick(frm, "cbWildlandSubsection", "NE ");
            Assert.StartsWith("Optional: Wildland", Assert.Single(Answering(() => ClickTool(frm, "tsbSave"), DialogResult.No)));
            frm.Close();
            Assert.Equal(1L, Count(sSaved));

            frm = OpenEditEnteredCalls(true, true, true, false);
            PickCall(frm, 2412);
            Wait(1200);
            Assert.Equal("SW Southwest", Screens.Find<ComboBox>(frm, "cbWildlandWindDirection").Text);
            foreach (string sNone in asNone)
                Assert.True(Screens.Find<CheckBox>(frm, sNone).Checked, sNone);
            Assert.StartsWith("Optional: Wildland", Assert.Single(Answering(() => ClickTool(frm, "tsbSave"), DialogResult.No)));
            frm.Close();
            Assert.Equal(1L, Count(sSaved));
        }

        /// <summary>
        /// A minute above 59 typed in a Basic tab time is refused as it is typed, as the alarm
        /// minute is, so validating the call asks for the time instead of failing.
        /// </summary>
        [Fact]
        public void BasicTimes_RefuseAMinuteAbove59()
        {
            Form frm = Screens.Open(Dll, Ns + "EnterNFIRSIncidentFrm", db.Connection, db.CWD, true, "Ann Adams");
            EnterCancelledCall(frm, "2413");
            Assert.Contains("Minute must be between 0 and 59", Assert.Single(Answering(() => Type(frm, "mtbLastUnitMinute", "75"))));
            Assert.Contains("Last Unit Cleared Time is required", Assert.Single(Answering(() => ClickTool(frm, "tsbSave"))));
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM Calls WHERE CallIncidentNumber = 2413"));
            frm.Close();
        }

        /// <summary>
        /// Persons involved of a reopened call are deleted one after the other from the Basic
        /// (cont.) grid; the call saves again with the one left, numbered 1.
        /// </summary>
        [Fact]
        public void InvolvedPersons_DeletedOneAfterTheOtherLeaveTheRest()
        {
            Form frm = Screens.Open(Dll, Ns + "EnterNFIRSIncidentFrm", db.Connection, db.CWD, true, "Ann Adams");
            EnterCancelledCall(frm, "2414");
            Assert.Empty(Answering(() => ClickTool(frm, "tsbSave")));
            frm.Close();
            int iCallID = Convert.ToInt32(db.Scalar("SELECT CallID FROM NFIRSBasic WHERE IncidentNumber = 2414"));
            db.Execute("INSERT INTO NFIRSPersonInvolved (ID, CallID, SequenceNumber, Type, IsOwner, FirstName, LastName) VALUES " +
                "(71, @p0, 1, '1 Person', 0, 'Al', 'Ames'), (72, @p0, 2, '1 Person', 0, 'Bea', 'Bell'), (73, @p0, 3, '1 Person', 0, 'Cy', 'Cole')", iCallID);

            frm = OpenEditEnteredCalls(true, true, true, false);
            PickCall(frm, 2414);
            Wait(1200);
            ShowTab(frm, "tpBasicCont");
            DataGridView dgv = Screens.Find<DataGridView>(frm, "dgvEntitiesInvolved");
            var onClick = typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            for (int i = 0; i < 2; i++)
                Assert.Single(Answering(() => onClick.Invoke(dgv, new object[] { new DataGridViewCellEventArgs(0, 0) }), DialogResult.Yes));
            Assert.Empty(Answering(() => ClickTool(frm, "tsbSave")));
            frm.Close();
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSPersonInvolved WHERE CallID = @p0", iCallID));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSPersonInvolved WHERE CallID = @p0 AND LastName = 'Cole' AND SequenceNumber = 1", iCallID));
        }

        /// <summary>
        /// Print NFIRS reads the saved modules back into the NFIRS-1 report, and the wildland
        /// module into NFIRS-8, where each section J percentage stands above its own label.
        /// </summary>
        [Fact]
        public void PrintNFIRS_WritesTheReportOfTheSavedIncident()
        {
            Form frm = Screens.Open(Dll, Ns + "EnterNFIRSIncidentFrm", db.Connection, db.CWD, true, "Ann Adams");
            EnterCancelledCall(frm, "2407");
            Assert.Empty(Answering(() => ClickTool(frm, "tsbSave")));
            frm.Close();
            db.Execute("DELETE FROM NFIRSWildlandFire");
            db.Execute("INSERT INTO NFIRSWildlandFire (CallID, OtherAcresBurnedPerCent, ForeignAcresBurnedPerCent) VALUES (@p0, @p1, @p2)",
                db.Scalar("SELECT CallID FROM NFIRSBasic WHERE IncidentNumber = @p0", 2407), 17, 23);

            frm = OpenEditEnteredCalls(true, true, true, false);
            PickCall(frm, 2407);
            foreach (string sOld in Directory.GetFiles(db.CWD, "Report_*.PDF"))
                File.Delete(sOld);
            List<string> messages = Answering(() => ClickTool(frm, "tsbPrintNFIRS"));
            Assert.Empty(messages);
            string[] reports = Directory.GetFiles(db.CWD, "Report_*.PDF");
            Assert.Single(reports);
            Assert.True(new FileInfo(reports[0]).Length > 1000);
            var reader = new iTextSharp.text.pdf.PdfReader(reports[0]);
            string sText = string.Concat(Enumerable.Range(1, reader.NumberOfPages).Select(i => System.Text.Encoding.ASCII.GetString(reader.GetPageContent(i))));
            reader.Close();
            // A value row is drawn just before its label row: Foreign's 23% and Other's 17% end theirs.
            Assert.Matches(@"\(23%\)[^()]*\(6 Federal\)[^()]*\(7 Foreign\)", sText);
            Assert.Matches(@"\(17%\)[^()]*\(8 Military\)[^()]*\(0 Other\)", sText);
            frm.Close();
        }
    }
}
