using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using FentaRen.PlugIns.Incentives;
using Xunit;

namespace FentaRen.Tests
{
    [Collection("Database")]
    public class Part010IncentivesTests
    {
        private const string Dll = "Incentives.dll";
        private const string Ns = "FentaRen.PlugIns.Incentives.";
        private readonly Database db;
        private readonly int iStation, iChief, iBob, iCy, iEngine, iFire, iDrill, iBuildingFire;

        public Part010IncentivesTests(Database db)
        {
            this.db = db;
            db.Execute("DELETE FROM Calls; DELETE FROM CallHistory; DELETE FROM CallTypes; DELETE FROM Roles; DELETE FROM InvoiceLineItems; " +
                "DELETE FROM CallInvoiceLineItems; DELETE FROM Firefighters; DELETE FROM Ranks; DELETE FROM Apparatus; DELETE FROM NFIRSSettings; " +
                "DELETE FROM NFIRS_Codes; DELETE FROM Actions; DELETE FROM Audit; DELETE FROM AppSettings");
            iStation = Insert("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 1')");
            int iChiefRank = Insert("INSERT INTO Ranks (RankName, DisplayOrder, IsOfficer) VALUES ('Chief', 1, 1)");
            int iFFRank = Insert("INSERT INTO Ranks (RankName, DisplayOrder, IsOfficer) VALUES ('Firefighter', 2, 0)");
            iChief = Insert("INSERT INTO Firefighters (FFID, FirstName, LastName, Suffix, FFRankID, IsActive, StationAssignment) VALUES ('101', 'Ann', 'Adams', '', @p0, 1, @p1)", iChiefRank, iStation);
            iBob = Insert("INSERT INTO Firefighters (FFID, FirstName, LastName, Suffix, FFRankID, IsActive, StationAssignment) VALUES ('102', 'Bob', 'Brown', '', @p0, 1, @p1)", iFFRank, iStation);
            iCy = Insert("INSERT INTO Firefighters (FFID, FirstName, LastName, Suffix, FFRankID, IsActive, StationAssignment) VALUES ('103', 'Cy', 'Cole', '', @p0, 1, -1)", iFFRank);
            iEngine = Insert("INSERT INTO Apparatus (Apparatus_Name, Description, StationAssignment, DoesNotGoOnCalls, OutOfService) VALUES ('Engine 1', '', @p0, 0, 0)", iStation);
            iFire = InsertCallType("Fire", false);
            iDrill = InsertCallType("Drill", true);
            iBuildingFire = Insert("INSERT INTO NFIRS_Codes (Code, Description) VALUES ('111', 'Building fire')");
        }

        private int Insert(string sql, params object[] values)
        {
            db.Execute(sql, values);
            return Convert.ToInt32(db.Scalar("SELECT LAST_INSERT_ID()"));
        }

        private int InsertCallType(string sType, bool bNonEmergency)
        {
            return Insert("INSERT INTO CallTypes (Type, Points, IncludeInManHoursReport, LOSAPType, MaxPoints, IncidentRateType, IncidentFlatRate, IncidentPerHourRate, " +
                "IncidentRoundQuarter, IncidentRoundHour, IncidentRoundHalf, NonEmergency, PreferredOverPersonnel) VALUES (@p0, 1, 1, 1, -1, 0, 0, 0, 0, 0, 0, @p1, 0)", sType, bNonEmergency);
        }

        private long Count(string sql, params object[] values)
        {
            return Convert.ToInt64(db.Scalar(sql, values));
        }

        /// <summary>
        /// Runs a click, answering in turn each modal window it opens as a user would (a
        /// DialogResult, or what to do on that window), and returns their texts.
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
            Assert.Equal(answers.Length, seen.Count);
            return seen;
        }

        private static void Click(Control frm, string sButton)
        {
            foreach (ToolStrip ts in new[] { Screens.Find<ToolStrip>(frm, "toolStrip1") })
                ts.Items[sButton].PerformClick();
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, string sText)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == sText) return node;
                TreeNode found = FindNode(node.Nodes, sText);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Picks the node and double-clicks it, as a user does.</summary>
        private static void DoubleClick(TreeView tv, string sText)
        {
            tv.SelectedNode = FindNode(tv.Nodes, sText);
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tv, new object[] { EventArgs.Empty });
        }

        private static void SetTime(Form frm, string sTime, string sHour, string sMinute)
        {
            Screens.Find<TextBox>(frm, "mtb" + sTime + "Hour").Text = sHour;
            Screens.Find<TextBox>(frm, "mtb" + sTime + "Minute").Text = sMinute;
        }

        private Form OpenQuickCall()
        {
            Form frm = Screens.Open(Dll, Ns + "EnterNewCallwApparatusFrm", db.Connection, db.CWD, false, "Ann Adams", false);
            SetTime(frm, "Alarm", "08", "00");
            SetTime(frm, "EnRoute", "08", "05");
            SetTime(frm, "Arrival", "08", "15");
            SetTime(frm, "InService", "09", "30");
            SetTime(frm, "InQuarters", "10", "00");
            Screens.Find<ComboBox>(frm, "cbCallTypes").SelectedIndex = 0;
            Screens.Find<ComboBox>(frm, "cbIncidentTypes").SelectedIndex = 0;
            Screens.Find<ComboBox>(frm, "cbOfficerInCharge").SelectedIndex = 0;
            return frm;
        }

        [Fact]
        public void QuickCallIsEnteredWithItsApparatusAndPersonnel()
        {
            Form frm = OpenQuickCall();
            // Non-emergency types are the other screen's.
            Assert.Equal(1, Screens.Find<ComboBox>(frm, "cbCallTypes").Items.Count);
            TreeView tvAttendees = Screens.Find<TreeView>(frm, "tvAttendees");
            DoubleClick(Screens.Find<TreeView>(frm, "tvApparatus"), "Engine 1");
            DoubleClick(Screens.Find<TreeView>(frm, "tvPersonnel"), "Bob Brown");
            tvAttendees.SelectedNode = null;
            DoubleClick(Screens.Find<TreeView>(frm, "tvPersonnel"), "Cy Cole");

            List<string> seen = Answering(() => Click(frm, "tsbSubmit"), DialogResult.OK);

            Assert.Equal("Call History Records Added", seen[0]);
            int iCallID = Convert.ToInt32(db.Scalar("SELECT CallID FROM Calls"));
            CallRecord call = null;
            Assert.True(new FentaRen.PlugIns.Incentives.SQL(db.Connection).GetCall(ref call, iCallID, false));
            Assert.Equal(iFire, call.m_iCallTypeID);
            Assert.Equal(iChief, call.m_iOfficerInChargeID);
            Assert.Equal(800, call.m_iAlarmTime);
            Assert.Equal(1000, call.m_iInQuartersTime);
            // Bob rode the engine: its hours (en route to in quarters) are his apparatus hours.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM CallHistory WHERE CallID = @p0 AND FFID = @p1 AND ApparatusID = @p2 AND Hours = 2 AND ApparatusHours = 1.92", iCallID, iBob, iEngine));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM CallHistory WHERE CallID = @p0 AND FFID = @p1 AND ApparatusID = -1 AND Hours = 2 AND ApparatusHours = 0", iCallID, iCy));
            // The screen is ready for the next call: nobody is left responding.
            Assert.Equal(0, tvAttendees.Nodes.Count);
            frm.Close();
        }

        [Fact]
        public void QuickCallApparatusDraggedInGetsItsApparatusHours()
        {
            Form frm = OpenQuickCall();
            TreeView tvAttendees = Screens.Find<TreeView>(frm, "tvAttendees");
            // Dropped below the list's last node, on no node.
            TreeNode engine = FindNode(Screens.Find<TreeView>(frm, "tvApparatus").Nodes, "Engine 1");
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tvAttendees,
                new object[] { new DragEventArgs(new DataObject(engine), 0, -10000, -10000, DragDropEffects.Move, DragDropEffects.Move) });
            tvAttendees.SelectedNode = FindNode(tvAttendees.Nodes, "Engine 1");
            DoubleClick(Screens.Find<TreeView>(frm, "tvPersonnel"), "Bob Brown");

            Answering(() => Click(frm, "tsbSubmit"), DialogResult.OK);

            Assert.Equal(1L, Count("SELECT COUNT(*) FROM CallHistory WHERE FFID = @p0 AND ApparatusID = @p1 AND Hours = 2 AND ApparatusHours = 1.92", iBob, iEngine));
            frm.Close();
        }

        [Fact]
        public void QuickCallAddressIsAddedToThePrePlansAndPicked()
        {
            db.Execute("DELETE FROM Locations");
            Form frm = Screens.Open(Dll, Ns + "EnterNewCallwApparatusFrm", db.Connection, db.CWD, true, "Ann Adams", false);
            Screens.Find<TextBox>(frm, "tbILStreetNumber").Text = "44";
            Screens.Find<ComboBox>(frm, "cbStreetName").Text = "Oak";
            Screens.Find<ComboBox>(frm, "cbILCity").Text = "Town";
            Button btnAdd = Screens.Find<Button>(frm, "btnAddToPrePlans");
            Assert.True(btnAdd.Enabled);
            btnAdd.PerformClick();

            Assert.Equal(1L, Count("SELECT COUNT(*) FROM Locations WHERE StreetNumber = '44' AND Address = 'Oak' AND City = 'Town'"));
            Assert.NotEqual(string.Empty, Screens.Find<ComboBox>(frm, "cbLocation").Text);
            Assert.False(btnAdd.Enabled);
            frm.Close();
        }

        [Fact]
        public void QuickCallIsRefusedWhenATimeRunsBackwards()
        {
            Form frm = OpenQuickCall();
            SetTime(frm, "Arrival", "07", "50");

            List<string> seen = Answering(() => Click(frm, "tsbSubmit"), DialogResult.OK);

            Assert.Equal("Validation Failed", seen[0]);
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM Calls"));
            frm.Close();
        }

        [Fact]
        public void QuickCallsTakeTheNextIDAndTheirPatientsAndVehicles()
        {
            db.Execute("INSERT INTO Calls (CallID, CallDate, CallTypeID) VALUES (41, NOW(), @p0)", iFire);
            Form frm = OpenQuickCall();
            TabControl tc = Screens.Find<TabControl>(frm, "tcEnterNewCall");
            tc.SelectedTab = (TabPage)Screens.Find<Control>(frm, "tpQuickEMS");
            Screens.Find<TextBox>(frm, "tbPatientName").Text = "Pat Smith";
            Screens.Find<Button>(frm, "btnAddPatient").PerformClick();
            tc.SelectedTab = (TabPage)Screens.Find<Control>(frm, "tpVehicle");
            Screens.Find<ComboBox>(frm, "cbMobilePropertyType").Text = "Car";
            Screens.Find<TextBox>(frm, "tbMobileLicensePlate").Text = "ABC 123";
            Screens.Find<Button>(frm, "btnAddVehicle").PerformClick();

            Answering(() => Click(frm, "tsbSubmit"), DialogResult.OK);

            Assert.Equal(1L, Count("SELECT COUNT(*) FROM Calls WHERE CallID = 42"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM EMSCallInfo WHERE CallID = 42 AND PatientNumber = 1 AND PatientName = 'Pat Smith'"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM VehicleCallInfo WHERE CallID = 42 AND MobilePropertyType = 'Car' AND LicensePlateNumber = 'ABC 123'"));
            // What was added goes with the call it was added to, not with the next one.
            OpenQuickCallAndSubmit(frm);
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM EMSCallInfo"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM VehicleCallInfo"));
            frm.Close();
        }

        private void OpenQuickCallAndSubmit(Form frm)
        {
            SetTime(frm, "Alarm", "08", "00");
            SetTime(frm, "EnRoute", "08", "05");
            SetTime(frm, "Arrival", "08", "15");
            SetTime(frm, "InService", "09", "30");
            SetTime(frm, "InQuarters", "10", "00");
            Screens.Find<ComboBox>(frm, "cbCallTypes").SelectedIndex = 0;
            Screens.Find<ComboBox>(frm, "cbIncidentTypes").SelectedIndex = 0;
            Screens.Find<ComboBox>(frm, "cbOfficerInCharge").SelectedIndex = 0;
            Answering(() => Click(frm, "tsbSubmit"), DialogResult.OK);
            Assert.Equal(2L, Count("SELECT COUNT(*) FROM Calls WHERE CallID > 41"));
        }

        [Fact]
        public void IncidentFileIsImportedAsCallsWithTheirPersonnel()
        {
            db.Execute("UPDATE Apparatus SET NFIRSID = 'E1'; DELETE FROM NFIRSStationInfo; INSERT INTO NFIRSStationInfo (FDID) VALUES ('FD123')");
            string sFile = db.CWD + "incidents.txt";
            System.IO.File.WriteAllLines(sFile, new[] { "^", "header",
                "FD123^IL^20261201^0007^000^1000^N",
                "FD123^IL^20261201^0007^000^1005^N^111^x^3^202612010800^202612010815^x^202612010930^x^x^x^UU;",
                "FD123^IL^20261201^0007^000^1010^N^x^x^12^^Main^ST^^^Springfield^IL^62701",
                "FD123^IL^20261201^0007^000^1800^N^1^E1",
                "FD123^IL^20261201^0007^000^1810^N^1^1^x^Bob^x^Brown",
                // Another department's call lies between this department's two calls.
                "FD999^IL^20261201^0050^000^1000^N",
                "FD123^IL^20261202^0008^000^1000^N",
                "FD123^IL^20261202^0008^000^1005^N^111^x^3^202612021400^202612021410^x^202612021500^x^x^x^UU;" });
            Form frm = Screens.Open(Dll, Ns + "EnterNewCallwApparatusFrm", db.Connection, db.CWD, false, "Ann Adams", false);

            Answering(() => Click(frm, "tsbImport"), new Action<Form>(importer =>
            {
                Screens.Find<TextBox>(importer, "tbInputFile").Text = sFile;
                Screens.Find<Button>(importer, "btnImport").Visible = true;
                // Read twice: the second read replaces the first.
                Screens.Find<Button>(importer, "btnImport").PerformClick();
                Screens.Find<Button>(importer, "btnImport").PerformClick();
                Screens.Find<Button>(importer, "btnImportFile").PerformClick();
            }), DialogResult.OK);

            Assert.Equal("7,8", db.Scalar("SELECT GROUP_CONCAT(CallIncidentNumber ORDER BY CallIncidentNumber) FROM Calls"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM Calls WHERE CallIncidentNumber = 7 AND CallTypeID = @p0 AND IncidentTypeID = @p1 AND MutualAid = 2 AND CallTime = 800 " +
                "AND ArrivalTime = 815 AND StreetNumber = '12' AND Address = 'Main'", iFire, iBuildingFire));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM CallHistory WHERE FFID = @p0 AND ApparatusID = @p1 AND Hours = 1.5", iBob, iEngine));
            frm.Close();
        }

        [Fact]
        public void MissingIncidentFileIsReported()
        {
            Form frm = Screens.Open(Dll, Ns + "EnterNewCallwApparatusFrm", db.Connection, db.CWD, false, "Ann Adams", false);
            int iShown = 0;

            Answering(() => Click(frm, "tsbImport"), new Action<Form>(importer =>
            {
                Screens.Find<TextBox>(importer, "tbInputFile").Text = db.CWD + "missing.txt";
                Screens.Find<Button>(importer, "btnImport").Visible = true;
                iShown = Screens.DismissingMessageBoxes(() => Screens.Find<Button>(importer, "btnImport").PerformClick());
                importer.DialogResult = DialogResult.Cancel;
            }));

            Assert.Equal(1, iShown);
            frm.Close();
        }

        [Fact]
        public void NonEmergencyEventIsEnteredEditedAndDeleted()
        {
            Form frm = Screens.Open(Dll, Ns + "EnterNewNonEmergencyEventFrm", db.Connection, db.CWD, "Ann Adams");
            Assert.Equal(1, Screens.Find<ComboBox>(frm, "cbCallTypes").Items.Count);
            Screens.Find<ComboBox>(frm, "cbCallTypes").SelectedIndex = 0;
            Screens.Find<ComboBox>(frm, "cbStation").SelectedIndex = 0;
            SetTime(frm, "Start", "19", "00");
            SetTime(frm, "End", "21", "30");
            Screens.Find<RichTextBox>(frm, "rtbDescription").Text = "Pump drill";
            FindNode(Screens.Find<TreeView>(frm, "tvPersonnel").Nodes, "102 Bob Brown").Checked = true;
            Answering(() => Click(frm, "tsbSave"), DialogResult.Yes);
            frm.Close();
            int iCallID = Convert.ToInt32(db.Scalar("SELECT CallID FROM Calls WHERE CallTypeID = @p0 AND CallTime = 1900 AND InQuartersTime = 2130 AND Description = 'Pump drill'", iDrill));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM CallHistory WHERE CallID = @p0 AND FFID = @p1 AND Hours = 2.5", iCallID, iBob));

            Form viewOnly = Screens.Open(Dll, Ns + "EditNonEmergencyEventsFrm", db.Connection, db.CWD, "Ann Adams", false, false);
            TreeView tvEvents = Screens.Find<TreeView>(viewOnly, "tvNonEmergencyEvents");
            tvEvents.SelectedNode = FindNode(tvEvents.Nodes, DateTime.Today.ToString("MM/dd/yyyy") + " Drill");
            Assert.False(Screens.Find<ToolStrip>(viewOnly, "toolStrip1").Items["tsbDelete"].Enabled);
            viewOnly.Close();

            Form edit = Screens.Open(Dll, Ns + "EditNonEmergencyEventsFrm", db.Connection, db.CWD, "Ann Adams", true, false);
            tvEvents = Screens.Find<TreeView>(edit, "tvNonEmergencyEvents");
            tvEvents.SelectedNode = FindNode(tvEvents.Nodes, DateTime.Today.ToString("MM/dd/yyyy") + " Drill");
            Screens.Find<RichTextBox>(edit, "rtbDescription").Text = "Pump and ladder drill";
            Answering(() => Click(edit, "tsbSave"), DialogResult.Yes, DialogResult.OK);
            Assert.Equal("Pump and ladder drill", db.Scalar("SELECT Description FROM Calls WHERE CallID = @p0", iCallID));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM CallHistory WHERE CallID = @p0 AND FFID = @p1", iCallID, iBob));
            tvEvents.SelectedNode = FindNode(tvEvents.Nodes, DateTime.Today.ToString("MM/dd/yyyy") + " Drill");
            Click(edit, "tsbPrint");
            Assert.NotEmpty(System.IO.Directory.GetFiles(db.CWD, "Report_Non_Emergency_Event*.PDF"));

            tvEvents.SelectedNode = FindNode(tvEvents.Nodes, DateTime.Today.ToString("MM/dd/yyyy") + " Drill");
            Answering(() => Click(edit, "tsbDelete"), DialogResult.Yes);
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM Calls"));
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM CallHistory"));
            edit.Close();
        }

        /// <summary>Opens the edit screen on today's drill, attended by Ann and Bob (Station 1) and Cy.</summary>
        private Form OpenEventAttendedByAll()
        {
            int iCallID = Insert("INSERT INTO Calls (CallDate, CallTime, CallTypeID, StationAssignmentID, InQuartersDate, InQuartersTime) VALUES (@p0, @p1, @p2, -1, @p0, @p3)",
                DateTime.Today, 1900, iDrill, 2130);
            foreach (int iFF in new[] { iChief, iBob, iCy })
                db.Execute("INSERT INTO CallHistory (CallID, FFID, ApparatusID, Hours, RoleID, ApparatusHours, SCBA, Bottles) VALUES (@p0, @p1, -1, @p2, -1, @p2, 0, 0)", iCallID, iFF, 2.5);
            Form edit = Screens.Open(Dll, Ns + "EditNonEmergencyEventsFrm", db.Connection, db.CWD, "Ann Adams", true, false);
            TreeView tvEvents = Screens.Find<TreeView>(edit, "tvNonEmergencyEvents");
            tvEvents.SelectedNode = FindNode(tvEvents.Nodes, DateTime.Today.ToString("MM/dd/yyyy") + " Drill");
            return edit;
        }

        /// <summary>Flips the node's box and raises AfterCheck as a user's click does.</summary>
        private static void ClickBox(TreeView tv, string sText)
        {
            TreeNode node = FindNode(tv.Nodes, sText);
            node.Checked = !node.Checked;
            typeof(TreeView).GetMethod("OnAfterCheck", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tv, new object[] { new TreeViewEventArgs(node, TreeViewAction.ByMouse) });
        }

        [Fact]
        public void NonEmergencyEventAttendeesAreRemovedOneByOneOrByTheirGroup()
        {
            Form edit = OpenEventAttendedByAll();
            TreeView tvPersonnel = Screens.Find<TreeView>(edit, "tvPersonnel");
            ClickBox(tvPersonnel, "Station 1");
            ClickBox(tvPersonnel, "102 Bob Brown");
            Answering(() => Click(edit, "tsbSave"), DialogResult.Yes, DialogResult.OK);
            Assert.Equal(iChief + "," + iCy, db.Scalar("SELECT GROUP_CONCAT(FFID ORDER BY FFID) FROM CallHistory"));

            ClickBox(tvPersonnel, "Station 1");
            Assert.True(FindNode(tvPersonnel.Nodes, "102 Bob Brown").Checked);
            ClickBox(tvPersonnel, "Station 1");
            Answering(() => Click(edit, "tsbSave"), DialogResult.Yes, DialogResult.OK);
            Assert.Equal(iCy.ToString(), db.Scalar("SELECT GROUP_CONCAT(FFID ORDER BY FFID) FROM CallHistory"));
            edit.Close();
        }

        [Fact]
        public void NonEmergencyEventUpdateWithAGroupPickedChangesNoHours()
        {
            Form edit = OpenEventAttendedByAll();
            TreeView tvPersonnel = Screens.Find<TreeView>(edit, "tvPersonnel");
            tvPersonnel.SelectedNode = FindNode(tvPersonnel.Nodes, "103 Cy Cole");
            tvPersonnel.SelectedNode = FindNode(tvPersonnel.Nodes, "Station 1");
            Button btnUpdate = Screens.Find<Button>(edit, "btnUpdate");
            Assert.True(btnUpdate.Visible);
            NumericUpDown nudHours = Screens.Find<NumericUpDown>(edit, "nudHours");
            nudHours.Value = 1;

            btnUpdate.PerformClick();

            tvPersonnel.SelectedNode = FindNode(tvPersonnel.Nodes, "103 Cy Cole");
            Assert.Equal(2.5m, nudHours.Value);
            edit.Close();
        }

        [Fact]
        public void CallTypesAreAddedEditedAndDeletedOnlyWhenUnused()
        {
            db.Execute("INSERT INTO Calls (CallID, CallDate, CallTypeID) VALUES (1, NOW(), @p0)", iFire);
            Form frm = Screens.Open(Dll, Ns + "EditCallTypesFrm", db.Connection, db.CWD);
            TreeView tv = Screens.Find<TreeView>(frm, "tvCallTypes");
            Screens.Find<TextBox>(frm, "tbName").Text = "Rescue";
            Screens.Find<TextBox>(frm, "mtbPoints").Text = "3";
            Screens.Find<ComboBox>(frm, "cbRateType").SelectedIndex = 2;
            Screens.Find<TextBox>(frm, "tbPerHourRate").Text = "12.50";
            Answering(() => Click(frm, "tsbSave"), DialogResult.Yes);
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM CallTypes WHERE Type = 'Rescue' AND Points = 3 AND IncidentRateType = 2 AND IncidentPerHourRate = 12.5 AND NonEmergency = 0"));

            tv.SelectedNode = FindNode(tv.Nodes, "Rescue");
            Assert.Equal("3", Screens.Find<TextBox>(frm, "mtbPoints").Text);
            Screens.Find<TextBox>(frm, "tbName").Text = "Technical Rescue";
            Screens.Find<CheckBox>(frm, "cbNonEmergency").Checked = true;
            Answering(() => Click(frm, "tsbSave"), DialogResult.Yes);
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM CallTypes WHERE Type = 'Technical Rescue' AND Points = 3 AND NonEmergency = 1"));

            tv.SelectedNode = FindNode(tv.Nodes, "Fire");
            Assert.Equal("Warning", Answering(() => Click(frm, "tsbDelete"), DialogResult.OK)[0]);
            tv.SelectedNode = FindNode(tv.Nodes, "Technical Rescue");
            Answering(() => Click(frm, "tsbDelete"), DialogResult.Yes);
            Assert.Equal(new object[] { "Fire", "Drill" }, Types());
            frm.Close();
        }

        private object[] Types()
        {
            var list = new List<object>();
            using (var reader = new MySql.Data.MySqlClient.MySqlCommand("SELECT Type FROM CallTypes ORDER BY CallTypeID", db.Connection).ExecuteReader())
                while (reader.Read()) list.Add(reader.GetString(0));
            return list.ToArray();
        }

        [Fact]
        public void RolesAreAddedRenamedAndDeletedOnlyWhenUnused()
        {
            int iDriver = Insert("INSERT INTO Roles (Role) VALUES ('Driver')");
            db.Execute("INSERT INTO CallHistory (CallID, FFID, ApparatusID, Hours, RoleID, ApparatusHours, SCBA, Bottles) VALUES (1, @p0, -1, 1, @p1, 0, 0, 0)", iBob, iDriver);
            Form frm = Screens.Open(Dll, Ns + "EditRolesFrm", db.Connection, db.CWD);
            TreeView tv = Screens.Find<TreeView>(frm, "tvRoles");
            Screens.Find<TextBox>(frm, "tbName").Text = "Nozzle";
            Answering(() => Click(frm, "tsbSave"), DialogResult.Yes);
            tv.SelectedNode = FindNode(tv.Nodes, "Nozzle");
            Screens.Find<TextBox>(frm, "tbName").Text = "Nozzleman";
            Answering(() => Click(frm, "tsbSave"), DialogResult.Yes);
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM Roles WHERE Role = 'Nozzleman'"));

            tv.SelectedNode = FindNode(tv.Nodes, "Driver");
            Assert.Equal("Warning", Answering(() => Click(frm, "tsbDelete"), DialogResult.OK)[0]);
            tv.SelectedNode = FindNode(tv.Nodes, "Nozzleman");
            Answering(() => Click(frm, "tsbDelete"), DialogResult.Yes);
            Assert.Equal("Driver", db.Scalar("SELECT GROUP_CONCAT(Role) FROM Roles"));
            frm.Close();
        }

        [Fact]
        public void InvoiceLineItemsAreAddedEditedAndDeletedOnlyWhenUnbilled()
        {
            int iUsed = Insert("INSERT INTO InvoiceLineItems (Description, LineItemAmount) VALUES ('Engine hour', 250)");
            db.Execute("INSERT INTO CallInvoiceLineItems (CallID, InvoiceLineItemID, InvoiceItemQuantity) VALUES (1, @p0, 2)", iUsed);
            Form frm = Screens.Open(Dll, Ns + "EditInvoiceLineItemsFrm", db.Connection, db.CWD);
            TreeView tv = Screens.Find<TreeView>(frm, "tvInvoiceLineItems");
            Screens.Find<TextBox>(frm, "tbName").Text = "Foam";
            Screens.Find<TextBox>(frm, "tbInvoiceLineItemAmount").Text = "40";
            Answering(() => Click(frm, "tsbSave"), DialogResult.Yes);
            tv.SelectedNode = FindNode(tv.Nodes, "Foam");
            Screens.Find<TextBox>(frm, "tbInvoiceLineItemAmount").Text = "45.5";
            Answering(() => Click(frm, "tsbSave"), DialogResult.Yes);
            Assert.Equal(45.5, Convert.ToDouble(db.Scalar("SELECT LineItemAmount FROM InvoiceLineItems WHERE Description = 'Foam'")));

            tv.SelectedNode = FindNode(tv.Nodes, "Engine hour");
            Assert.Equal("Warning", Answering(() => Click(frm, "tsbDelete"), DialogResult.OK)[0]);
            tv.SelectedNode = FindNode(tv.Nodes, "Foam");
            Answering(() => Click(frm, "tsbDelete"), DialogResult.Yes);
            Assert.Equal("Engine hour", db.Scalar("SELECT GROUP_CONCAT(Description) FROM InvoiceLineItems"));
            frm.Close();
        }
    }
}
