using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Emailsender;
using FentaRen.Logging;
using FentaRen.PlugIns.PPE;
using FentaRen.PlugIns.PrePlanning;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// The quick call screen's connections, lists and the members its other files call: the call
    /// is typed on the Call Info tab, the apparatus and personnel are moved into the Responding
    /// tree, and Submit writes it all.
    /// </summary>
    public partial class EnterNewCallwApparatusFrm : System.Windows.Forms.Form
    {
        OleDbConnection m_dbconn;
        SqlConnection m_dbSQLconn;
        MySqlConnection m_MySQLconn;
        bool bIsSQLServer;
        bool bIsMySQL;
        SQL myDB;
        private string m_sCWD = string.Empty;
        private bool m_bPrePlanningInstalled;
        private string m_sFFNameLoggedIn = string.Empty;
        private bool m_bInventoryInstalled;
        private FentaRen.AppSettings.Settings myAppSettings;
        private EmailSender myEmail;
        private NFIRSDepartmentRecord deptRec = new NFIRSDepartmentRecord();
        private TreeNode m_node;
        private TreeNode m_OldSelectNode;
        internal int iNumMutualAidDepartments;
        internal int iNumMutualAidApparatus;
        internal int iNumMutualAidPersonnel;

        private List<Firefighter> listFFs = new List<Firefighter>();
        private List<Firefighter> listOfficers = new List<Firefighter>();
        private List<FFRank> listRanks = new List<FFRank>();
        private List<Apparatus> listApparatus = new List<Apparatus>();
        private List<Location> listLocations = new List<Location>();
        private List<CallType> listCallTypes = new List<CallType>();
        private List<IncidentType> listIncidentTypes = new List<IncidentType>();
        private List<Action> listActions = new List<Action>();
        private List<Action> listTopTenActions = new List<Action>();
        private List<Role> listRoles = new List<Role>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();
        private List<InventoryItem> listInventory = new List<InventoryItem>();
        internal List<EMSCallInfo> listQuickEMSPatients = new List<EMSCallInfo>();
        private List<VehicleCallInfo> listQuickVehicles = new List<VehicleCallInfo>();

        public EnterNewCallwApparatusFrm(OleDbConnection dbconn, string sCWD, bool bPrePlanningInstalled, string sFFNameLoggedIn, bool bInventoryInstalled)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            myDB = new SQL(m_dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);
            Init(sCWD, bPrePlanningInstalled, sFFNameLoggedIn, bInventoryInstalled);
        }
        public EnterNewCallwApparatusFrm(SqlConnection dbSQLconn, string sCWD, bool bPrePlanningInstalled, string sFFNameLoggedIn, bool bInventoryInstalled)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);
            Init(sCWD, bPrePlanningInstalled, sFFNameLoggedIn, bInventoryInstalled);
        }
        public EnterNewCallwApparatusFrm(MySqlConnection mySQLconn, string sCWD, bool bPrePlanningInstalled, string sFFNameLoggedIn, bool bInventoryInstalled)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);
            Init(sCWD, bPrePlanningInstalled, sFFNameLoggedIn, bInventoryInstalled);
        }
        private void Init(string sCWD, bool bPrePlanningInstalled, string sFFNameLoggedIn, bool bInventoryInstalled)
        {
            m_sCWD = sCWD;
            m_bPrePlanningInstalled = bPrePlanningInstalled;
            m_sFFNameLoggedIn = sFFNameLoggedIn;
            m_bInventoryInstalled = bInventoryInstalled;
            myEmail = new EmailSender(m_sCWD, myAppSettings.SMTPServerIPAddress, myAppSettings.SMTPPort, myAppSettings.SMTPUseSSL, myAppSettings.SMTPUsername, myAppSettings.SMTPPassword, myAppSettings.FromEmailAddress);
        }

        private void EnterNewCallwApparatusFrm_Load(object sender, EventArgs e)
        {
            try
            {
                myDB.GetFirefightersByRank(ref listFFs, false, myAppSettings.PersonnelSortBy, false, false);
                myDB.GetOfficers(ref listOfficers, false, myAppSettings.PersonnelSortBy);
                myDB.GetApparatusData(ref listApparatus, true);
                myDB.GetCallTypes(ref listCallTypes);
                listCallTypes.RemoveAll(ct => ct.m_bNonEmergency);
                myDB.GetIncidentTypes(ref listIncidentTypes, myAppSettings.Canadian);
                myDB.GetActions(ref listActions);
                myDB.GetRoles(ref listRoles);
                myDB.GetStationAssignments(ref listStationAssignments);
                myDB.GetNFIRSStationInfo(ref deptRec);
                if (m_bPrePlanningInstalled)
                    myDB.GetLocations(ref listLocations, false, myAppSettings.SortLocationsByName);
                if (m_bInventoryInstalled)
                    myDB.GetInventory(ref listInventory);
                // A rank is added to listRanks only when IsRank returns false for it, so it ends
                // up with one entry per rank name that IsRank does not already report.
                foreach (Firefighter ff in listFFs)
                {
                    if (!IsRank(ff.Rank))
                        listRanks.Add(new FFRank(ff.RankID, ff.Rank, 0, 0, false, 0, string.Empty));
                }

                foreach (CallType ct in listCallTypes) cbCallTypes.Items.Add(ct.m_sType);
                foreach (IncidentType it in listIncidentTypes) cbIncidentTypes.Items.Add(it.m_sIncidentTypeNumber + " " + it.m_sIncidentTypeDescription);
                foreach (StationAssignment sa in listStationAssignments) cbStation.Items.Add(sa.sAssignment);
                foreach (Firefighter ff in listOfficers) cbOfficerInCharge.Items.Add(ff.FFName);
                cbAidGiven.Items.AddRange(new object[] { "1 Mutual aid received", "2 Automatic aid received", "3 Mutual aid given", "4 Automatic aid given", "5 Other aid given", "N None" });
                List<string> listAlarmBoxZones = new List<string>();
                myDB.GetAlarmBoxZones(ref listAlarmBoxZones);
                foreach (string s in listAlarmBoxZones) cbAlarmBoxZone.Items.Add(s);
                // The four action combos show the same text that GetActionID matches back to an
                // ID, so both must use GetActionText.
                foreach (ComboBox cb in new ComboBox[] { cbPrimaryAction, cbSecondaryAction, cbOtherAction1, cbOtherAction2 })
                {
                    foreach (Action a in listActions) cb.Items.Add(GetActionText(a));
                }
                // cbRole is filled in listRoles order, which btnUpdate_Click relies on when it
                // indexes listRoles.
                foreach (Role r in listRoles) cbRole.Items.Add(r.m_sRole);
                // The empty first entry means no location. The combo is offset by one from
                // listLocations, so a location is looked up by its text, never by its index.
                cbLocation.Items.Add(string.Empty);
                foreach (Location l in listLocations) cbLocation.Items.Add(myAppSettings.SortLocationsByName ? l.LocationName : l.GetAddress());
                string[] saDirections = { "N North", "NE Northeast", "E East", "SE Southeast", "S South", "SW Southwest", "W West", "NW Northwest" };
                cbILStreetPrefix.Items.AddRange(saDirections);
                cbILStreetSuffix.Items.AddRange(saDirections);
                cbILStreetType.Items.AddRange(new object[] { "AVE Avenue", "BLVD Boulevard", "CIR Circle", "CT Court", "DR Drive", "HWY Highway", "LN Lane", "LOOP Loop",
                    "PKWY Parkway", "PL Place", "RD Road", "ST Street", "TER Terrace", "TRL Trail", "WAY Way" });
                PopulateStateComboBoxes();
                foreach (InventoryItem item in listInventory) cbInventoryItem.Items.Add(item.Item);

                cbILCity.Text = deptRec.sCity;
                // FindString matches by prefix and gives -1, which is no selection, when no state
                // starts with the setting.
                cbILState.SelectedIndex = cbILState.FindString(myAppSettings.State);
                cbILZip.Text = deptRec.sZip;
                tbCounty.Text = deptRec.sCounty;
                // No location is picked yet: a typed address may be added to the pre-plans.
                btnAddToPrePlans.Enabled = m_bPrePlanningInstalled;
                if (myAppSettings.UseAutoIncidentNumbers)
                {
                    tbIncidentNumber.Visible = false;
                    lblAutoIncidentYear.Visible = true;
                    mtbAutoIncidentNumber.Visible = true;
                    // This is the two-digit year of the alarm date, so 2024 gives "24".
                    lblAutoIncidentYear.Text = dtpAlarm.Value.Year.ToString().Substring(2, 2);
                    // This must come after the year label is set, because GetAutoIncidentNumber
                    // compares against its text.
                    mtbAutoIncidentNumber.Text = GetAutoIncidentNumber();
                }
                // Removing a page only hides it. Its controls still exist and are still read when
                // the call is written.
                if (!myAppSettings.ShowOtherTabQuick)
                    tcEnterNewCall.TabPages.Remove(tpOther);
                if (!m_bInventoryInstalled)
                    tcEnterNewCall.TabPages.Remove(tpInventory);
                // The patient grid shows "#" for the number and "Name" as the header of the name
                // column.
                foreach (string sColumn in new string[] { "PatientNumber", "PatientName" })
                    dgvQuickEMSPatients.Columns.Add(sColumn, sColumn == "PatientNumber" ? "#" : "Name");
                // This column order is the order btnAddPatient_Click reads cells 0 to 8 in.
                foreach (string sColumn in new string[] { "Time", "Pulse", "BP", "Respiratory", "AVPU", "Skin", "Pupils", "SPO2", "Glucose" })
                    dgvVitals.Columns.Add(sColumn, sColumn);
                foreach (string sColumn in new string[] { "VehicleType", "VehicleMake", "VehicleLicensePlate", "VehicleState", "DriversName", "DriverLicenseState" })
                    dgvVehicles.Columns.Add(sColumn, sColumn);
                dgvInventoryItems.Columns.Add("Item", "Item");
                dgvInventoryItems.Columns.Add("Quantity", "Quantity");

                // The trees are built last because they need the apparatus, personnel and station
                // lists loaded above.
                PopulateApparatus();
                PopulatePersonnel();
                ShowHoursRole(false);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        #region Apparatus and personnel trees
        /// <summary>
        /// Apparatus under a node per station; the station nodes carry the station ID as Tag.
        /// </summary>
        private void PopulateApparatus()
        {
            tvApparatus.Nodes.Clear();
            foreach (Apparatus a in listApparatus)
            {
                // The station node for the apparatus is found or made first, then the apparatus is
                // added under it.
                GetTreeNode(a.StationAssignment).Nodes.Add(a.ApparatusName);
            }
            tvApparatus.ExpandAll();
        }

        /// <summary>
        /// Personnel under station, then rank: a station node has its ID as Tag, a rank node none,
        /// which is what the drag and double-click handlers test.
        /// </summary>
        private void PopulatePersonnel()
        {
            tvPersonnel.Nodes.Clear();
            foreach (Firefighter ff in listFFs)
            {
                GetTreeNode(ff.StationAssignment, ff.Rank).Nodes.Add(ff.FFName);
            }
            tvPersonnel.ExpandAll();
            UpdateStatusBar();
        }

        private string GetStationName(int iStationAssignment)
        {
            foreach (StationAssignment sa in listStationAssignments)
            {
                if (sa.iID == iStationAssignment)
                    return sa.sAssignment;
            }
            // An ID that is not in listStationAssignments is shown as "Unassigned".
            return "Unassigned";
        }

        private TreeNode GetStationNode(TreeView tv, int iStationAssignment)
        {
            // Nodes are matched by their text. All unknown IDs therefore share one "Unassigned"
            // node, which keeps the ID it was made with as its Tag.
            string sStation = GetStationName(iStationAssignment);
            foreach (TreeNode tn in tv.Nodes)
            {
                if (tn.Text == sStation)
                    return tn;
            }
            TreeNode tnStation = tv.Nodes.Add(sStation);
            tnStation.Tag = iStationAssignment;
            return tnStation;
        }

        /// <summary>
        /// The station's node of the apparatus tree, made when it is not there yet.
        /// </summary>
        private TreeNode GetTreeNode(int iStationAssignment)
        {
            return GetStationNode(tvApparatus, iStationAssignment);
        }

        /// <summary>
        /// The rank's node under the station's node of the personnel tree, made when needed.
        /// </summary>
        private TreeNode GetTreeNode(int iStationAssignment, string sRank)
        {
            TreeNode tnStation = GetStationNode(tvPersonnel, iStationAssignment);
            // Rank nodes are made without a Tag, which is what sets them apart from station nodes.
            foreach (TreeNode tn in tnStation.Nodes)
            {
                if (tn.Text == sRank)
                    return tn;
            }
            return tnStation.Nodes.Add(sRank);
        }

        /// <summary>
        /// This gives the ID of the first firefighter with that name, or -1 when no one has it.
        /// </summary>
        private int GetFFID(string sFFName)
        {
            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFName == sFFName)
                    return ff.FFID;
            }
            return -1;
        }

        /// <summary>
        /// This gives the ID of the first apparatus with that name, or -1 when none has it.
        /// </summary>
        private int GetApparatusID(string sApparatusName)
        {
            foreach (Apparatus a in listApparatus)
            {
                if (a.ApparatusName == sApparatusName)
                    return a.ID;
            }
            return -1;
        }

        /// <summary>
        /// A responding firefighter's node reads "Name (Role)" once a role is set; this gives the
        /// name back.
        /// </summary>
        private string RemoveRole(string sText)
        {
            // "Name (Driver)" gives "Name". Text that starts with " (" or does not end with ")" is
            // returned as it is.
            int iIndex = sText.LastIndexOf(" (");
            return (iIndex > 0 && sText.EndsWith(")")) ? sText.Substring(0, iIndex) : sText;
        }

        private string GetRoleName(int iRoleID)
        {
            foreach (Role r in listRoles)
            {
                if (r.m_iRoleID == iRoleID)
                    return r.m_sRole;
            }
            return string.Empty;
        }

        /// <summary>
        /// Hours between two of the call's times (date picker, hour and minute boxes); 0 while
        /// either time is not filled in.
        /// </summary>
        private double GetHours(DateTimePicker dtpStart, TextBox tbStartHour, TextBox tbStartMinute, DateTimePicker dtpEnd, TextBox tbEndHour, TextBox tbEndMinute)
        {
            // Any empty or non-numeric hour or minute box gives 0 hours.
            int iStartHour, iStartMinute, iEndHour, iEndMinute;
            if (!int.TryParse(tbStartHour.Text, out iStartHour) || !int.TryParse(tbStartMinute.Text, out iStartMinute) ||
                !int.TryParse(tbEndHour.Text, out iEndHour) || !int.TryParse(tbEndMinute.Text, out iEndMinute))
                return 0;
            // Each time is built from the picker's date plus the typed hour and minute, so a call
            // can span midnight. For example, 23:30 on one day to 01:15 on the next is 1.75 hours.
            DateTime dtStart = dtpStart.Value.Date.AddHours(iStartHour).AddMinutes(iStartMinute);
            DateTime dtEnd = dtpEnd.Value.Date.AddHours(iEndHour).AddMinutes(iEndMinute);
            // The result is rounded to two places, and an end before the start gives 0 rather than
            // a negative number.
            return Math.Max(0, Math.Round((dtEnd - dtStart).TotalHours, 2));
        }

        /// <summary>
        /// Personnel hours run from the alarm to in quarters.
        /// </summary>
        private double GetCallHoursPersonnel()
        {
            return GetHours(dtpAlarm, mtbAlarmHour, mtbAlarmMinute, dtpInQuarters, mtbInQuartersHour, mtbInQuartersMinute);
        }

        /// <summary>
        /// Apparatus hours run from en route to in quarters.
        /// </summary>
        private double GetCallHoursApparatus()
        {
            return GetHours(dtpEnRoute, mtbEnRouteHour, mtbEnRouteMinute, dtpInQuarters, mtbInQuartersHour, mtbInQuartersMinute);
        }

        /// <summary>
        /// One line per responding apparatus or firefighter with more than 24 hours; empty when
        /// there is none.
        /// </summary>
        private string GetPeronnelHours()
        {
            StringBuilder sb = new StringBuilder();
            List<TreeNode> listNodes = new List<TreeNode>();
            // Only the top nodes and their direct children are checked. A node without info in its
            // Tag is skipped.
            foreach (TreeNode node in tvAttendees.Nodes)
            {
                listNodes.Add(node);
                foreach (TreeNode n in node.Nodes) listNodes.Add(n);
            }
            foreach (TreeNode node in listNodes)
            {
                PersonnelIncidentInfo info = (PersonnelIncidentInfo)node.Tag;
                // More than 24 is the rule, so exactly 24 hours is not listed.
                if (info != null && info.Hours > 24)
                    sb.AppendFormat("{0}: {1} hours\n", node.Text, info.Hours);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Picking a responding firefighter shows the role, hours, SCBA and bottles to edit;
        /// picking an apparatus shows its hours only.
        /// </summary>
        private void tvAttendees_AfterSelect(object sender, TreeViewEventArgs e)
        {
            PersonnelIncidentInfo info = (PersonnelIncidentInfo)e.Node.Tag;
            // The edit controls are shown only for nodes that carry info. Grouping nodes hide
            // them.
            ShowHoursRole(info != null);
            if (info == null) return;
            bool bApparatus = IsApparatus(e.Node.Text);
            cbRole.Visible = tblblRole.Visible = cbSCBA.Visible = mtbBottles.Visible = tblblBottles.Visible = !bApparatus;
            // Setting the value above nudHours.Maximum throws, so larger hours are shown at the
            // maximum.
            nudHours.Value = Math.Min(nudHours.Maximum, (decimal)info.Hours);
            // When the role is not found, this gives -1, which clears the selection.
            cbRole.SelectedIndex = cbRole.FindStringExact(GetRoleName(info.RoleID));
            cbSCBA.Checked = info.SCBA;
            // A bottle count of 0 is shown as an empty box, and an empty box is read back as 0 in
            // btnUpdate_Click.
            mtbBottles.Text = info.Bottles > 0 ? info.Bottles.ToString() : string.Empty;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            TreeNode node = tvAttendees.SelectedNode;
            // Nodes without info cannot be updated.
            if (node == null || node.Tag == null) return;
            PersonnelIncidentInfo info = (PersonnelIncidentInfo)node.Tag;
            info.Hours = (double)nudHours.Value;
            // An apparatus node keeps only its hours. Role, SCBA and bottles apply to personnel.
            if (!IsApparatus(node.Text))
            {
                // No role selected is stored as -1.
                info.RoleID = cbRole.SelectedIndex == -1 ? -1 : listRoles[cbRole.SelectedIndex].m_iRoleID;
                info.SCBA = cbSCBA.Checked;
                info.Bottles = mtbBottles.Text.Length > 0 ? Convert.ToInt32(mtbBottles.Text) : 0;
                // The old role is stripped first so the text never holds two roles. With no role
                // the node shows the name alone.
                node.Text = RemoveRole(node.Text) + (info.RoleID == -1 ? string.Empty : " (" + GetRoleName(info.RoleID) + ")");
            }
        }
        #endregion

        #region Call information
        private string GetActionText(Action a)
        {
            // Action number 0 is shown as "00". Other numbers are shown as they are.
            return (a.m_iActionNumber == 0 ? "00" : a.m_iActionNumber.ToString()) + " " + a.m_sActionDescription;
        }

        /// <summary>
        /// This gives -1 when the text matches no action, including when the combo is empty.
        /// </summary>
        private int GetActionID(string sAction)
        {
            foreach (Action a in listActions)
            {
                if (GetActionText(a) == sAction)
                    return a.m_iActionID;
            }
            return -1;
        }

        /// <summary>
        /// The number an incident type starts with, "611 Dispatched and cancelled" gives 611; -1
        /// when it starts with none.
        /// </summary>
        private int GetNumberFromCallType(string sIncidentType)
        {
            int iNumber;
            // Only the first word is read, so "611 Dispatched and cancelled" gives 611 and text
            // that does not start with a number gives -1.
            return int.TryParse(sIncidentType.Split(' ')[0], out iNumber) ? iNumber : -1;
        }

        /// <summary>
        /// True when the text has a character outside ~"#%&amp;:&lt;&gt;?/\{|}. that the
        /// Alarm/Box/Zone message names.
        /// </summary>
        private bool ContainsSpecialCharacters(string sText)
        {
            return sText.IndexOfAny(new char[] { '~', '"', '#', '%', '&', ':', '<', '>', '?', '/', '\\', '{', '|', '}', '.' }) >= 0;
        }

        /// <summary>
        /// True when a filled-in latitude or longitude is not a decimal number.
        /// </summary>
        private bool LatLongHasInvalidCharacters(string sLatitude, string sLongitude)
        {
            double d;
            return (sLatitude.Length > 0 && !double.TryParse(sLatitude, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d)) ||
                (sLongitude.Length > 0 && !double.TryParse(sLongitude, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d));
        }

        private int GetTime(TextBox tbHour, TextBox tbMinute)
        {
            // The time is an HHMM integer, so hour 14 and minute 5 give 1405. An empty hour gives
            // -1 and an empty minute counts as 0.
            return tbHour.Text.Length == 0 ? -1 : Convert.ToInt32(tbHour.Text) * 100 + (tbMinute.Text.Length > 0 ? Convert.ToInt32(tbMinute.Text) : 0);
        }

        /// <summary>
        /// The address typed for the call becomes a pre-plan location (PrePlanning's Locations),
        /// which the call is then at.
        /// </summary>
        private void btnAddToPrePlans_Click(object sender, EventArgs e)
        {
            Location loc = new Location();
            loc.LocationName = GetAddressString();
            loc.StreetNumber = tbILStreetNumber.Text;
            loc.StreetPrefix = GetFirstWord(cbILStreetPrefix.Text);
            loc.StreetName = cbStreetName.Text;
            loc.StreetType = GetFirstWord(cbILStreetType.Text);
            loc.StreetSuffix = GetFirstWord(cbILStreetSuffix.Text);
            loc.Apt = tbILApt.Text;
            loc.City = cbILCity.Text;
            loc.State = cbILState.Text;
            loc.Zip = cbILZip.Text;
            // The PrePlanning SQL object is chosen by which connection is set: MySQL first, then
            // SQL Server, else OleDb.
            FentaRen.PlugIns.PrePlanning.SQL prePlanDB = m_MySQLconn != null ? new FentaRen.PlugIns.PrePlanning.SQL(m_MySQLconn)
                : m_dbSQLconn != null ? new FentaRen.PlugIns.PrePlanning.SQL(m_dbSQLconn) : new FentaRen.PlugIns.PrePlanning.SQL(m_dbconn);
            // After a successful insert, the locations are reloaded so the new one has its ID, and
            // it is selected by the same text the combo shows.
            if (prePlanDB.InsertLocation(loc))
            {
                listLocations.Clear();
                myDB.GetLocations(ref listLocations, false, myAppSettings.SortLocationsByName);
                cbLocation.Items.Clear();
                cbLocation.Items.Add(string.Empty);
                foreach (Location l in listLocations) cbLocation.Items.Add(myAppSettings.SortLocationsByName ? l.LocationName : l.GetAddress());
                cbLocation.SelectedIndex = cbLocation.FindStringExact(myAppSettings.SortLocationsByName ? loc.LocationName : loc.GetAddress());
                // This keeps the same address from being added twice.
                btnAddToPrePlans.Enabled = false;
            }
        }

        /// <summary>
        /// "N North" gives "N". An empty text gives an empty string.
        /// </summary>
        private string GetFirstWord(string sText)
        {
            return sText.Split(' ')[0];
        }

        private string GetAddressString()
        {
            StringBuilder sb = new StringBuilder();
            // Empty parts are skipped, so "12", "N", "Main", "ST" with apartment "3" and a city
            // give "12 N Main ST Apt 3, City".
            foreach (string s in new string[] { tbILStreetNumber.Text, GetFirstWord(cbILStreetPrefix.Text), cbStreetName.Text, GetFirstWord(cbILStreetType.Text), GetFirstWord(cbILStreetSuffix.Text) })
            {
                if (s.Length > 0) sb.Append(s + " ");
            }
            if (tbILApt.Text.Length > 0) sb.Append("Apt " + tbILApt.Text + " ");
            return sb.ToString().Trim() + (cbILCity.Text.Length > 0 ? ", " + cbILCity.Text : string.Empty);
        }

        /// <summary>
        /// The next incident number of the alarm's year, after the two-digit year that
        /// lblAutoIncidentYear shows: incident 241 is number 1 of 2024.
        /// </summary>
        private string GetAutoIncidentNumber()
        {
            string sNext = myDB.GetNextIncidentNumber();
            // For year "24", a next number of "2417" gives "17". When the next number does not
            // start with the year, numbering starts again at "1".
            return (sNext.StartsWith(lblAutoIncidentYear.Text) && sNext.Length > lblAutoIncidentYear.Text.Length) ? sNext.Substring(lblAutoIncidentYear.Text.Length) : "1";
        }

        private string GetAutoIncidentNumberText()
        {
            return lblAutoIncidentYear.Text + mtbAutoIncidentNumber.Text;
        }

        /// <summary>
        /// Copies the Call Info tab into the call that Submit writes under the given ID.
        /// </summary>
        private void GetNonNFIRSCallInfo(ref NonNFIRSCall call, int iCallID)
        {
            call.iCallID = iCallID;
            call.dtAlarmDate = dtpAlarm.Value.Date;
            call.iAlarmTime = GetTime(mtbAlarmHour, mtbAlarmMinute);
            call.dtEnRouteDate = dtpEnRoute.Value.Date;
            call.iEnRouteTime = GetTime(mtbEnRouteHour, mtbEnRouteMinute);
            call.dtArrivalDate = dtpArrival.Value.Date;
            call.iArrivalTime = GetTime(mtbArrivalHour, mtbArrivalMinute);
            call.dtInServiceDate = dtpInService.Value.Date;
            call.iInServiceTime = GetTime(mtbInServiceHour, mtbInServiceMinute);
            call.dtInQuartersDate = dtpInQuarters.Value.Date;
            call.iInQuartersTime = GetTime(mtbInQuartersHour, mtbInQuartersMinute);
            call.iCallTypeID = listCallTypes[cbCallTypes.SelectedIndex].m_iCallTypeID;
            call.sCallType = cbCallTypes.Text;
            int iIncidentNumber;
            // An incident number that is not numeric is stored as -1.
            call.iCallIncidentNumber = int.TryParse(myAppSettings.UseAutoIncidentNumbers ? GetAutoIncidentNumberText() : tbIncidentNumber.Text, out iIncidentNumber) ? iIncidentNumber : -1;
            call.iIncidentTypeID = listIncidentTypes[cbIncidentTypes.SelectedIndex].m_iIncidentTypeID;
            call.sNFIRSIncidentType = cbIncidentTypes.Text;
            call.sDescription = rtbDescription.Text;
            // The location is looked up by name or by address, whichever the combo shows under
            // SortLocationsByName. Empty text means no location.
            Location loc = cbLocation.Text.Length == 0 ? null : (myAppSettings.SortLocationsByName ? GetLocation(cbLocation.Text) : GetLocationByAddress(cbLocation.Text));
            call.iLocationID = loc == null ? -1 : loc.ID;
            call.iStationAssignmentID = cbStation.SelectedIndex == -1 ? -1 : listStationAssignments[cbStation.SelectedIndex].iID;
            call.sStreetNumber = tbILStreetNumber.Text;
            call.sStreetPrefix = GetFirstWord(cbILStreetPrefix.Text);
            call.sStreetName = cbStreetName.Text;
            call.sStreetType = GetFirstWord(cbILStreetType.Text);
            call.sStreetSuffix = GetFirstWord(cbILStreetSuffix.Text);
            call.sApt = tbILApt.Text;
            call.sCity = cbILCity.Text;
            call.sState = cbILState.Text;
            call.sZip = cbILZip.Text;
            call.sCounty = tbCounty.Text;
            call.dLatitude = tbLatitude.Text.Length > 0 ? Convert.ToDouble(tbLatitude.Text, System.Globalization.CultureInfo.InvariantCulture) : 0;
            call.dLongitude = tbLongitude.Text.Length > 0 ? Convert.ToDouble(tbLongitude.Text, System.Globalization.CultureInfo.InvariantCulture) : 0;
            call.iPrimaryAction = GetActionID(cbPrimaryAction.Text);
            call.iSecondaryAction = GetActionID(cbSecondaryAction.Text);
            call.iOtherAction1 = GetActionID(cbOtherAction1.Text);
            call.iOtherAction2 = GetActionID(cbOtherAction2.Text);
            // The index follows the cbAidGiven order, 0 to 5, and -1 means no aid was chosen.
            call.iMutualAid = cbAidGiven.SelectedIndex;
            call.dtPreparedDate = DateTime.Now;
            // This is -1 when the logged-in name is not in listFFs.
            call.iPreparedBy = GetFFID(m_sFFNameLoggedIn);
            call.iOfficerInChargeID = listOfficers[cbOfficerInCharge.SelectedIndex].FFID;
            call.sAlarmBoxZone = cbAlarmBoxZone.Text;
            call.iMutualAidDepartments = iNumMutualAidDepartments;
            call.iMutualAidApparatus = iNumMutualAidApparatus;
            call.iMutualAidPersonnel = iNumMutualAidPersonnel;
        }
        #endregion

        #region Other, vehicle, law enforcement and EMS tabs
        private void GetOtherCallInfo(ref CallRecordOtherInfo callInfo, int iCallID)
        {
            callInfo.iCallID = iCallID;
            callInfo.sOwnerName = tbOtherOwnerName.Text;
            callInfo.sOwnerAddress = tbOtherOwnerAddress.Text;
            callInfo.sOwnerCity = tbOtherOwnerCity.Text;
            callInfo.sOwnerZip = tbOtherOwnerZip.Text;
            callInfo.sOwnerPhone = tbOtherOwnerPhone.Text;
        }

        private void ResetOtherInfo()
        {
            tbOtherOwnerName.Text = string.Empty;
            tbOtherOwnerAddress.Text = string.Empty;
            tbOtherOwnerCity.Text = string.Empty;
            tbOtherOwnerZip.Text = string.Empty;
            tbOtherOwnerPhone.Text = string.Empty;
        }

        private void btnAddVehicle_Click(object sender, EventArgs e)
        {
            VehicleCallInfo info = new VehicleCallInfo();
            info.sMobilePropertyType = cbMobilePropertyType.Text;
            info.sMobilePropertyMake = tbMobileMake.Text;
            info.sMobilePropertyLicensePlateNumber = tbMobileLicensePlate.Text;
            info.sMobilePropertyIssuedByState = cbMobileState.Text;
            info.sDriversName = tbDriversName.Text;
            info.sDriversLicenseState = cbDriverLicenseState.Text;
            // Rows with no vehicle data are not added.
            if (!info.HasData()) return;
            // listQuickVehicles and the grid rows are kept in the same order.
            listQuickVehicles.Add(info);
            dgvVehicles.Rows.Add(info.sMobilePropertyType, info.sMobilePropertyMake, info.sMobilePropertyLicensePlateNumber, info.sMobilePropertyIssuedByState,
                info.sDriversName, info.sDriversLicenseState);
            ResetVehicleInfo(false);
        }

        private void btnClearVehicle_Click(object sender, EventArgs e)
        {
            ResetVehicleInfo(false);
        }

        private void GetVehicleCallInfo(ref List<VehicleCallInfo> listVehicles, int iCallID)
        {
            // The call ID is set on the objects held in listQuickVehicles, and those same objects
            // are added to listVehicles.
            foreach (VehicleCallInfo info in listQuickVehicles)
            {
                info.iCallID = iCallID;
                listVehicles.Add(info);
            }
        }

        /// <summary>
        /// Clears the vehicle fields and, with bClearRows, the vehicles added so far.
        /// </summary>
        private void ResetVehicleInfo(bool bClearRows)
        {
            if (bClearRows)
            {
                dgvVehicles.Rows.Clear();
                listQuickVehicles.Clear();
            }
            cbMobilePropertyType.Text = string.Empty;
            tbMobileMake.Text = string.Empty;
            tbMobileLicensePlate.Text = string.Empty;
            cbMobileState.SelectedIndex = -1;
            tbDriversName.Text = string.Empty;
            cbDriverLicenseState.SelectedIndex = -1;
        }

        private void ResetLawEnforcementInfo()
        {
            tbLawEnforcementAgency.Text = string.Empty;
            tbLawEnforcementIncidentNumber.Text = string.Empty;
            tbLawEnforcementOIC.Text = string.Empty;
        }

        /// <summary>
        /// Adds the patient typed in, with the vital signs in the grid, to the patients of the call.
        /// </summary>
        private void btnAddPatient_Click(object sender, EventArgs e)
        {
            if (tbPatientName.Text.Length == 0)
            {
                MessageBox.Show("Please enter a patient name", "Name Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbPatientName.Focus();
                return;
            }
            EMSCallInfo info = new EMSCallInfo();
            // Patients are numbered from 1 in the order they are added. Clearing the list starts
            // numbering again at 1.
            info.PatientNumber = listQuickEMSPatients.Count + 1;
            info.PatientName = tbPatientName.Text;
            info.PatientAddress = tbPatientAddress.Text;
            info.PatientCity = tbPatientCity.Text;
            info.PatientState = cbPatientState.Text;
            info.PatientZip = tbPatientZip.Text;
            info.PatientPhone = tbPatientPhone.Text;
            info.Transported = cbPatientTransported.Checked;
            info.Treatment = rtbTreatmentGiven.Text;
            foreach (DataGridViewRow row in dgvVitals.Rows)
            {
                if (row.IsNewRow) continue;
                string[] sa = new string[9];
                // Empty cells are read as empty strings.
                for (int i = 0; i < 9; i++) sa[i] = row.Cells[i].Value == null ? string.Empty : row.Cells[i].Value.ToString();
                // "9:05" becomes "0905", and 905 then splits into hour 9 and minute 5. A time that
                // does not parse is stored as 00:00.
                string sTime = sa[0].Replace(":", "").PadLeft(4, '0');
                int iTime;
                int.TryParse(sTime, out iTime);
                info.listVitalSigns.Add(new VitalSign(-1, -1, iTime / 100, iTime % 100, sa[1], sa[2], sa[3], sa[4], sa[5], sa[6], sa[7], sa[8]));
            }
            listQuickEMSPatients.Add(info);
            dgvQuickEMSPatients.Rows.Add(info.PatientNumber.ToString(), info.PatientName);
            foreach (TextBox tb in new TextBox[] { tbPatientName, tbPatientAddress, tbPatientCity, tbPatientZip, tbPatientPhone })
                tb.Text = string.Empty;
            cbPatientState.SelectedIndex = -1;
            cbPatientTransported.Checked = false;
            rtbTreatmentGiven.Text = string.Empty;
            ResetVitalSigns(true);
        }

        /// <summary>
        /// After a call is submitted: the patient fields, and the patients already added, are
        /// cleared.
        /// </summary>
        private void ResetEMSPatientFields()
        {
            foreach (TextBox tb in new TextBox[] { tbPatientName, tbPatientAddress, tbPatientCity, tbPatientZip, tbPatientPhone })
                tb.Text = string.Empty;
            cbPatientState.SelectedIndex = -1;
            cbPatientTransported.Checked = false;
            rtbTreatmentGiven.Text = string.Empty;
            listQuickEMSPatients.Clear();
            dgvQuickEMSPatients.Rows.Clear();
        }

        private void ResetVitalSigns(bool bClearRows)
        {
            if (bClearRows)
                dgvVitals.Rows.Clear();
        }
        #endregion

        #region Inventory
        private void btnAddInventory_Click(object sender, EventArgs e)
        {
            // Both an item and a quantity are needed. The quantity is kept as typed until the call
            // is written.
            if (cbInventoryItem.SelectedIndex == -1 || mtbInventoryQuantity.Text.Length == 0) return;
            dgvInventoryItems.Rows.Add(cbInventoryItem.Text, mtbInventoryQuantity.Text);
            cbInventoryItem.SelectedIndex = -1;
            mtbInventoryQuantity.Text = string.Empty;
        }

        private InventoryItem GetInventoryItem(int iID)
        {
            foreach (InventoryItem item in listInventory)
            {
                if (item.ID == iID)
                    return item;
            }
            return null;
        }

        private int GetInventoryID(string sItem)
        {
            foreach (InventoryItem item in listInventory)
            {
                if (item.Item == sItem)
                    return item.ID;
            }
            return -1;
        }

        /// <summary>
        /// Takes the quantity used off the item's stock in the list and returns what is left.
        /// </summary>
        private int ReduceInventoryInList(int iID, int iQuantity)
        {
            // iID must belong to an item in listInventory.
            InventoryItem item = GetInventoryItem(iID);
            item.Quantity -= iQuantity;
            return item.Quantity;
        }

        /// <summary>
        /// An item down to its alert threshold is mailed to its notification group.
        /// </summary>
        private void CheckInventoryItemForNotification(int iID)
        {
            InventoryItem item = GetInventoryItem(iID);
            // An AlertThreshold or NotificationGroupID of -1 means no alert. A mail is sent when
            // the quantity is at or below the threshold, so threshold 5 with quantity 5 sends one.
            if (item == null || item.AlertThreshold == -1 || item.Quantity > item.AlertThreshold || item.NotificationGroupID == -1)
                return;
            StringBuilder sbTo = new StringBuilder();
            foreach (FentaRen.AppSettings.Notification notification in myAppSettings.listNotifications)
            {
                if (notification.GroupID == item.NotificationGroupID)
                    sbTo.AppendFormat("{0},", notification.EmailAddress);
            }
            // A group with no addresses sends nothing.
            if (sbTo.Length == 0) return;
            string sBody = string.Format("{0}\n\nInventory item {1} is down to {2}.", myAppSettings.TitleBarText, item.Item, item.Quantity);
            // A failed send is only logged, not shown to the user.
            if (!myEmail.SendEmail(sbTo.ToString(), sBody, "Inventory Low", false, ""))
                LogFile.WriteLog(m_sCWD, myEmail.ErrorMessage);
        }
        #endregion

        /// <summary>
        /// Reads an NFIRS 5.0 incident file and enters its calls, with their apparatus and
        /// personnel, the way Submit enters a call.
        /// </summary>
        private void tsbImport_Click(object sender, EventArgs e)
        {
            NFIRSImportFrm frm = new NFIRSImportFrm(listFFs, listApparatus, listIncidentTypes, listCallTypes, listActions, deptRec.FDID, bIsMySQL);
            if (frm.ShowDialog() != DialogResult.OK) return;
            int nCount = 0;
            foreach (NonNFIRSCall call in frm.listCalls)
            {
                // Each imported call gets its own ID. A call that cannot get an ID or be inserted
                // is logged and skipped along with its personnel.
                call.iCallID = myDB.GetNextCallID();
                if (call.iCallID == -1 || !myDB.InsertNewCall(call, myAppSettings.Australia))
                {
                    LogFile.WriteLog(m_sCWD, myDB.GetError());
                    continue;
                }
                foreach (NFIRSApparatus apparatus in call.listApparatus)
                {
                    foreach (NFIRSPersonnel person in apparatus.listPersonnel)
                    {
                        // A personnel record that fails is logged, and the call still counts as
                        // imported.
                        if (!myDB.InsertCallHistoryRecord(call.iCallID, person.iFFID, apparatus.iApparatusID, person.dHours, -1, person.dHours, false, 0))
                            LogFile.WriteLog(m_sCWD, myDB.GetError());
                    }
                }
                nCount++;
            }
            // Only the calls that were inserted are counted, against all calls read from the file.
            MessageBox.Show(string.Format("Imported {0} of {1} calls from {2}", nCount, frm.listCalls.Count, frm.m_sInputFile), "Import", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
