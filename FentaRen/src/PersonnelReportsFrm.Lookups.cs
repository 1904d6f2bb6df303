using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using FentaRen.AppSettings;

namespace FentaRen
{
    /// <summary>
    /// The personnel reports screen: its connections, the lists its reports read, the report
    /// links that pick a ReportMode, and the PDF helpers that btnGo_Click writes with.
    /// </summary>
    public partial class PersonnelReportsFrm : Form
    {
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        /// <summary>
        /// With neither flag set the form works over the OleDb connection, and GetAuditSQL and
        /// EscapeText take that path.
        /// </summary>
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private SQL myDB = null;
        private Settings myAppSettings = null;
        private string m_sCWD = string.Empty;
        private string sAdobeExe = string.Empty;
        private ReportMode myReportMode = ReportMode.PERSONNEL;

        private bool m_bApparatusChecksInstalled = false;
        private bool m_bTrainingInstalled = false;
        private bool m_bIncentivesInstalled = false;
        private bool m_bHydrantTestingInstalled = false;
        private bool m_bHoseTestingInstalled = false;
        private bool m_bExpirationDateTrackingInstalled = false;
        private bool m_bPPEInstalled = false;
        private bool m_bPrePlanningInstalled = false;
        private bool m_bRopesInstalled = false;
        private bool m_bSCBAsInstalled = false;
        private bool m_bLaddersInstalled = false;
        private bool m_bInventoryInstalled = false;
        private bool m_bFireInspectionsInstalled = false;
        private bool m_bSubscriptionsInstalled = false;
        private bool m_bFireExtinguishersInstalled = false;

        // Page setup: the running offset below iTop and the page bounds.
        private int iAdjustTop = 20;
        private float iTop;
        private float iBottom;
        private float iLeft;
        private float iRight;
        private float iCenter;
        private float ColWidth5;
        private float Col1of5;
        private float Col2of5;
        private float Col3of5;
        private float Col4of5;
        private float Col5of5;
        private int iPageNo;
        private BaseFont bf;
        private BaseFont bfHeading;

        private List<Firefighter> listFFs = new List<Firefighter>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();
        private List<CustomQuestion> listCustomQuestions = new List<CustomQuestion>();
        private List<EmergencyContacts> listEmergencyContacts = new List<EmergencyContacts>();
        private List<MedicalPreplan> listMedicalPreplans = new List<MedicalPreplan>();
        private List<UniformSizes> listUniformSizes = new List<UniformSizes>();
        private List<BackgroundCheck> listBackgroundChecks = new List<BackgroundCheck>();
        private List<PersonalInventory> listPersonalInventories = new List<PersonalInventory>();
        private List<LeaveOfAbsence> listLeaveOfAbsences = new List<LeaveOfAbsence>();
        private List<CallType> listCallTypes = new List<CallType>();

        private IContainer components = null;

        /// <summary>
        /// Each constructor sets its backend flag before building SQL and Settings over the same
        /// connection, so the form only ever talks to one database.
        /// </summary>
        public PersonnelReportsFrm(OleDbConnection dbconn, string sCWD, bool bApparatusChecksInstalled, bool bTrainingInstalled, bool bIncentivesInstalled, bool bHydrantTestingInstalled,
            bool bHoseTestingInstalled, bool bExpirationDateTrackingInstalled, bool bPPEInstalled, bool bPrePlanningInstalled, bool bRopesInstalled, bool bSCBAsInstalled,
            bool bLaddersInstalled, bool bInventoryInstalled, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, bool bFireExtinguishersInstalled)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            myDB = new SQL(m_dbconn);
            myAppSettings = new Settings(m_dbconn);
            SetInstalled(sCWD, bApparatusChecksInstalled, bTrainingInstalled, bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled, bExpirationDateTrackingInstalled,
                bPPEInstalled, bPrePlanningInstalled, bRopesInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled);
        }

        public PersonnelReportsFrm(SqlConnection dbSQLconn, string sCWD, bool bApparatusChecksInstalled, bool bTrainingInstalled, bool bIncentivesInstalled, bool bHydrantTestingInstalled,
            bool bHoseTestingInstalled, bool bExpirationDateTrackingInstalled, bool bPPEInstalled, bool bPrePlanningInstalled, bool bRopesInstalled, bool bSCBAsInstalled,
            bool bLaddersInstalled, bool bInventoryInstalled, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, bool bFireExtinguishersInstalled)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new Settings(m_dbSQLconn);
            SetInstalled(sCWD, bApparatusChecksInstalled, bTrainingInstalled, bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled, bExpirationDateTrackingInstalled,
                bPPEInstalled, bPrePlanningInstalled, bRopesInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled);
        }

        public PersonnelReportsFrm(MySqlConnection mySQLconn, string sCWD, bool bApparatusChecksInstalled, bool bTrainingInstalled, bool bIncentivesInstalled, bool bHydrantTestingInstalled,
            bool bHoseTestingInstalled, bool bExpirationDateTrackingInstalled, bool bPPEInstalled, bool bPrePlanningInstalled, bool bRopesInstalled, bool bSCBAsInstalled,
            bool bLaddersInstalled, bool bInventoryInstalled, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, bool bFireExtinguishersInstalled)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new Settings(m_MySQLconn);
            SetInstalled(sCWD, bApparatusChecksInstalled, bTrainingInstalled, bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled, bExpirationDateTrackingInstalled,
                bPPEInstalled, bPrePlanningInstalled, bRopesInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled);
        }

        private void SetInstalled(string sCWD, bool bApparatusChecksInstalled, bool bTrainingInstalled, bool bIncentivesInstalled, bool bHydrantTestingInstalled,
            bool bHoseTestingInstalled, bool bExpirationDateTrackingInstalled, bool bPPEInstalled, bool bPrePlanningInstalled, bool bRopesInstalled, bool bSCBAsInstalled,
            bool bLaddersInstalled, bool bInventoryInstalled, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, bool bFireExtinguishersInstalled)
        {
            m_sCWD = sCWD;
            m_bApparatusChecksInstalled = bApparatusChecksInstalled;
            m_bTrainingInstalled = bTrainingInstalled;
            m_bIncentivesInstalled = bIncentivesInstalled;
            m_bHydrantTestingInstalled = bHydrantTestingInstalled;
            m_bHoseTestingInstalled = bHoseTestingInstalled;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            m_bPPEInstalled = bPPEInstalled;
            m_bPrePlanningInstalled = bPrePlanningInstalled;
            m_bRopesInstalled = bRopesInstalled;
            m_bSCBAsInstalled = bSCBAsInstalled;
            m_bLaddersInstalled = bLaddersInstalled;
            m_bInventoryInstalled = bInventoryInstalled;
            m_bFireInspectionsInstalled = bFireInspectionsInstalled;
            m_bSubscriptionsInstalled = bSubscriptionsInstalled;
            m_bFireExtinguishersInstalled = bFireExtinguishersInstalled;
        }

        private void PersonnelReportsFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing key leaves sAdobeExe empty.
                RegistryKey rkAdobe = Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe");
                sAdobeExe = rkAdobe.GetValue("").ToString();
            }
            catch (Exception)
            {
            }

            // Every lookup list is filled here, before the combos are built from them, and the
            // lookups below read only these lists.
            myDB.GetFirefighters(ref listFFs, true, myAppSettings.PersonnelSortBy, true);
            myDB.GetStationAssignments(ref listStationAssignments);
            myDB.GetCustomQuestions(ref listCustomQuestions);
            myDB.GetEmergencyContacts(ref listEmergencyContacts);
            myDB.GetMedicalPreplans(ref listMedicalPreplans);
            myDB.GetUniformSizes(ref listUniformSizes);
            myDB.GetBackgroundChecks(ref listBackgroundChecks);
            myDB.GetPersonalInventories(ref listPersonalInventories);
            myDB.GetLeaveOfAbsences(ref listLeaveOfAbsences);
            // Without the incentives module listCallTypes stays empty, and CallTypeIsNonEmergency
            // then treats every call as an emergency.
            if (m_bIncentivesInstalled)
            {
                myDB.GetCallTypes(ref listCallTypes);
            }

            PopulatePersonnel();
            // The blank first item lets the station filter be cleared.
            cbStationAssignment.Items.Add(string.Empty);
            foreach (StationAssignment sa in listStationAssignments)
            {
                cbStationAssignment.Items.Add(sa.sAssignment);
            }

            // The audit report lists the modules whose records it may show.
            clbModules.Items.Add("Personnel");
            AddModule(m_bApparatusChecksInstalled, "Apparatus");
            AddModule(m_bTrainingInstalled, "Training");
            AddModule(m_bIncentivesInstalled, "Incident Reporting");
            AddModule(m_bHydrantTestingInstalled, "Hydrants");
            AddModule(m_bHoseTestingInstalled, "Hoses");
            AddModule(m_bExpirationDateTrackingInstalled, "Expiration Dates");
            AddModule(m_bPPEInstalled, "PPE");
            AddModule(m_bPrePlanningInstalled, "Pre-Planning");
            AddModule(m_bRopesInstalled, "Ropes");
            AddModule(m_bSCBAsInstalled, "SCBAs");
            AddModule(m_bLaddersInstalled, "Ladders");
            AddModule(m_bInventoryInstalled, "Inventory");
            AddModule(m_bFireInspectionsInstalled, "Fire Inspections");
            AddModule(m_bSubscriptionsInstalled, "Subscriptions");
            AddModule(m_bFireExtinguishersInstalled, "Fire Extinguishers");
            // Every listed module starts checked, so the audit report covers them all until the
            // user unchecks some.
            for (int i = 0; i < clbModules.Items.Count; i++)
            {
                clbModules.SetItemChecked(i, true);
            }

            cbOrderBy.SelectedIndex = 0;
            cbSortBy.SelectedIndex = 0;
            cbNumPerPage.SelectedIndex = 0;
            // The event args are null here; the handler does not read them.
            lnklblPersonnel_LinkClicked(this, null);
        }

        private void AddModule(bool bInstalled, string sModule)
        {
            if (bInstalled)
            {
                clbModules.Items.Add(sModule);
            }
        }

        /// <summary>The personnel combo: a blank first item (everybody), then every member.</summary>
        private void PopulatePersonnel()
        {
            // Clearing the items also drops the current selection, so the member has to be picked
            // again after Show Inactive is toggled.
            cbPersonnel.Items.Clear();
            cbPersonnel.Items.Add(string.Empty);
            foreach (Firefighter ff in listFFs)
            {
                // Inactive members are listed only while the box is checked; GetFF still finds
                // them, since listFFs holds everyone.
                if (ff.IsActive || cbShowInactive.Checked)
                {
                    cbPersonnel.Items.Add(ff.FFName);
                }
            }
        }

        private void cbShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            PopulatePersonnel();
        }

        private void tbFilterItem_TextChanged(object sender, EventArgs e)
        {
            PopulateGrid();
        }

        private void btnClearFilters_Click(object sender, EventArgs e)
        {
            tbFilterEquipment.Text = string.Empty;
            tbFilterSerialNumber.Text = string.Empty;
            tbFilterDescription.Text = string.Empty;
            tbFilterCode.Text = string.Empty;
            PopulateGrid();
        }

        #region Report links
        /// <summary>
        /// Shows the controls of one report and hides the others; the dates start as today.
        /// </summary>
        private void ShowReport(ReportMode mode, string sTitle)
        {
            myReportMode = mode;
            lblReportTitle.Text = sTitle;

            bool bPersonnel = mode == ReportMode.PERSONNEL;
            bool bDates = mode == ReportMode.ACTIVITY || mode == ReportMode.AUDIT;
            // Clearing both selections keeps a member or station picked for one report from
            // carrying into the next.
            cbPersonnel.SelectedIndex = -1;
            cbStationAssignment.SelectedIndex = -1;

            tblblPersonnel.Visible = cbPersonnel.Visible = bPersonnel || mode == ReportMode.ACTIVITY || mode == ReportMode.PERSONALINVENTORY;
            // Every report except Activity and Audit can be filtered by station.
            tblblStation.Visible = cbStationAssignment.Visible = mode != ReportMode.ACTIVITY && mode != ReportMode.AUDIT;
            tblblOrderBy.Visible = cbOrderBy.Visible = bPersonnel || mode == ReportMode.ACTIVITY;
            cbShowInactive.Visible = bPersonnel || mode == ReportMode.LENGTHOFSERVICE || mode == ReportMode.ACTIVITY;
            cbHidePrivate.Visible = false;

            cbIncludeAddress.Visible = cbIncludeDeptID.Visible = cbIncludeEmail.Visible = cbIncludePhone.Visible = bPersonnel;
            cbIncludeRadioID.Visible = cbIncludeRank.Visible = cbIncludeDL.Visible = cbIncludeBirthdate.Visible = bPersonnel;
            // These four start checked on the Personnel report and unchecked on every other
            // report.
            cbIncludeDeptID.Checked = cbIncludeRank.Checked = cbIncludeEmail.Checked = cbIncludePhone.Checked = bPersonnel;
            cbIncludeBackgroundChecks.Visible = cbIncludeCertifications.Visible = cbIncludeCustomQuestions.Visible = cbIncludeEmergencyContacts.Visible = false;
            cbIncludeImmunizations.Visible = cbIncludeMedicalPreplan.Visible = cbIncludePersonalInventory.Visible = cbIncludeUniformSizes.Visible = false;
            cbIncludeCallDetail.Visible = cbIncludeApparatusChecks.Visible = cbIncludeDailyActivities.Visible = cbIncludeMaintenance.Visible = cbIncludeTraining.Visible = false;

            lblSortBy.Visible = cbSortBy.Visible = cbAnniversaryMatrix.Visible = lblEndDate.Visible = dtServiceEnd.Visible = mode == ReportMode.LENGTHOFSERVICE;
            dtStartDate.Visible = dtEndDate.Visible = bDates;
            tblblStartDate.Visible = tblblEndDate.Visible = mode == ReportMode.ACTIVITY;
            tblblAuditDateFrom.Visible = tblblAuditDateTo.Visible = gbFilters.Visible = btnAllModules.Visible = btnNoneModules.Visible = mode == ReportMode.AUDIT;
            panel2.Visible = mode == ReportMode.PERSONALINVENTORY;
            foreach (Control ctl in new Control[] { nudFFImageSize, nudFontSize, nudHorizontalSpaceBetweenLabels, nudLeft, nudLogoSize, nudSpaceBetweenLogoAndFFImage,
                nudTextHeight, nudTop, nudVerticalSpaceBetweenLabels, tblblFFImageSize, tblblFontSize, tblblHorizontalSpaceBetweenLabels, tblblLeft, tblblLogoSize,
                tblblSpaceBetweenLogoAndFFImage, tblblTextHeight, tblblTop, tblblVerticalSpaceBetweenLabels, cbNumPerPage, tblblNumPerPage })
            {
                ctl.Visible = mode == ReportMode.IDCARDS;
            }
            // All three dates are reset to today on every switch, so dates picked for one report
            // are not kept.
            dtStartDate.Value = DateTime.Now;
            dtEndDate.Value = DateTime.Now;
            dtServiceEnd.Value = DateTime.Now;

            // Only this report shows the grid, so it is refilled only here.
            if (mode == ReportMode.PERSONALINVENTORY)
            {
                PopulateGrid();
            }
        }

        private void lnklblPersonnel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowReport(ReportMode.PERSONNEL, "Personnel Report");
        }

        private void lnklblLengthofService_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowReport(ReportMode.LENGTHOFSERVICE, "Length of Service Report");
        }

        private void lnklblMailingList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowReport(ReportMode.MAILINGLIST, "Mailing List");
        }

        private void lnklblPersonalInventory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowReport(ReportMode.PERSONALINVENTORY, "Personal Inventory Report");
        }

        private void lnklblActivityReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowReport(ReportMode.ACTIVITY, "Activity Report");
        }

        private void lnklblIDCard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowReport(ReportMode.IDCARDS, "ID Cards");
        }

        private void lnklblAuditReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowReport(ReportMode.AUDIT, "Audit Report");
        }
        #endregion

        #region Lookups
        /// <summary>
        /// The first member with this exact name wins; an unknown name gives null, which
        /// GetReportTitle takes as "no single member".
        /// </summary>
        private Firefighter GetFF(string sName)
        {
            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFName == sName)
                {
                    return ff;
                }
            }
            return null;
        }

        /// <summary>
        /// An unknown ID gives an empty name rather than null.
        /// </summary>
        private string GetFFName(int iFFID)
        {
            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFID == iFFID)
                {
                    return ff.FFName;
                }
            }
            return string.Empty;
        }

        /// <summary>The member's name for a report on one member, else the report's name.</summary>
        private string GetReportTitle(Firefighter selectedFF)
        {
            return selectedFF != null ? selectedFF.FFName : lblReportTitle.Text;
        }

        /// <summary>
        /// -1 when no station has this name, which includes the blank first item of the combo.
        /// </summary>
        private int GetStationAssignmentID(string sAssignment)
        {
            foreach (StationAssignment sa in listStationAssignments)
            {
                if (sa.sAssignment == sAssignment)
                {
                    return sa.iID;
                }
            }
            return -1;
        }

        /// <summary>
        /// -1 when the member is not in listFFs.
        /// </summary>
        private int GetStationAssignmentIDForFF(int iFFID)
        {
            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFID == iFFID)
                {
                    return ff.StationAssignment;
                }
            }
            return -1;
        }

        private string GetCustomQuestionAnswer(int iQuestionID, int iFFID)
        {
            return myDB.GetCustomQuestionAnswer(iQuestionID, iFFID);
        }

        /// <summary>
        /// Appends without clearing, so the caller passes a new list; a member with several leave
        /// records gets the items of all of them.
        /// </summary>
        private void GetLeaveOfAbsences(int iFFID, ref List<LeaveOfAbsenceItem> list)
        {
            foreach (LeaveOfAbsence loa in listLeaveOfAbsences)
            {
                if (loa.iFirefighterID == iFFID)
                {
                    list.AddRange(loa.listLeaveOfAbsences);
                }
            }
        }

        private bool IsThereALOA(List<LeaveOfAbsenceItem> list)
        {
            return list.Count > 0;
        }

        /// <summary>The date a member reaches iYears of service, counted from the adjusted in-service date.</summary>
        private string GetInService(DateTime dtInService, int iYears)
        {
            // DateTime.MinValue stands for "no in-service date" and gives an empty cell. For
            // example, 3/15/2010 with 5 years gives 3/15/2015; a Feb 29 start lands on Feb 28 in a
            // non-leap year.
            return dtInService == DateTime.MinValue ? string.Empty : dtInService.AddYears(iYears).ToShortDateString();
        }

        /// <summary>The time from dtStart to today, e.g. "12 years, 3 months, 5 days".</summary>
        private string GetTotalService(DateTime dtStart)
        {
            return new DateDifference(dtStart, DateTime.Now).ToString();
        }

        /// <summary>
        /// The length of service from the in-service date to the inactive date (or dtEnd when the
        /// member is active), less the member's leaves of absence when bSubtractLOA is set.
        /// </summary>
        private string GetTotalService(DateTime dtInService, DateTime dtInactive, int iFFID, bool bSubtractLOA, DateTime dtEnd)
        {
            // When LOA is not subtracted, or the member is not in listFFs, the raw in-service date
            // is the start.
            DateTime dtStart = dtInService;
            if (bSubtractLOA)
            {
                List<LeaveOfAbsenceItem> list = new List<LeaveOfAbsenceItem>();
                GetLeaveOfAbsences(iFFID, ref list);
                foreach (Firefighter ff in listFFs)
                {
                    if (ff.FFID == iFFID)
                    {
                        dtStart = ff.AdjustedInServiceDate(list);
                        break;
                    }
                }
            }
            // Service stops at the inactive date only when one is set and falls before dtEnd. For
            // example, inactive 6/1/2020 with dtEnd 1/1/2024 ends at 6/1/2020, and an inactive
            // date after dtEnd is capped at dtEnd.
            DateTime dtFinish = (dtInactive != DateTime.MinValue && dtInactive < dtEnd) ? dtInactive : dtEnd;
            return new DateDifference(dtStart, dtFinish).ToString();
        }

        private bool ModuleIsSelected(string sModule)
        {
            // The match is on the displayed text, so callers must pass the exact strings used in
            // AddModule.
            return clbModules.CheckedItems.Contains(sModule);
        }

        /// <summary>The audit rows between the dates, filtered by item and description text.</summary>
        private string GetAuditSQL()
        {
            StringBuilder sb = new StringBuilder();
            // MySQL gets full datetime literals covering the whole start and end days; the other
            // backends get short dates.
            string sStart = bIsMySQL ? dtStartDate.Value.ToString("yyyy-MM-dd") + " 00:00:00" : dtStartDate.Value.ToShortDateString();
            // Outside MySQL the bound is the day after the end date, so rows timed during the end
            // date still fall inside. For example, an end of 3/5 gives 3/6.
            string sEnd = bIsMySQL ? dtEndDate.Value.ToString("yyyy-MM-dd") + " 23:59:59" : dtEndDate.Value.AddDays(1).ToShortDateString();
            // The OleDb path takes # around dates; SQL Server and MySQL take quotes.
            string sDelim = bIsMySQL || bIsSQLServer ? "'" : "#";
            // TimeStamp is bracketed for the OleDb and SQL Server paths and left bare for MySQL.
            sb.AppendFormat("SELECT * FROM Audit WHERE {0} >= {1}{2}{1} AND {0} <= {1}{3}{1}", bIsMySQL ? "TimeStamp" : "[TimeStamp]", sDelim, sStart, sEnd);
            if (tbAuditItem.Text.Length > 0)
            {
                sb.AppendFormat(" AND Item LIKE '%{0}%'", EscapeText(tbAuditItem.Text));
            }
            if (tbAuditDescription.Text.Length > 0)
            {
                sb.AppendFormat(" AND Description LIKE '%{0}%'", EscapeText(tbAuditDescription.Text));
            }
            sb.AppendFormat(" ORDER BY {0}", bIsMySQL ? "TimeStamp" : "[TimeStamp]");
            return sb.ToString();
        }

        /// <summary>
        /// The text goes inside a quoted literal, so single quotes are doubled to keep it from
        /// ending the literal.
        /// </summary>
        private string EscapeText(string sText)
        {
            string sRet = sText;
            if (bIsMySQL)
            {
                // MySQL also reads backslash as an escape inside literals, so it is doubled there
                // only.
                sRet = sRet.Replace("\\", "\\\\");
            }
            return sRet.Replace("'", "''");
        }

        private List<int> GetCallTypeIDList()
        {
            List<int> list = new List<int>();
            foreach (CallType ct in listCallTypes)
            {
                list.Add(ct.m_iCallTypeID);
            }
            return list;
        }

        /// <summary>
        /// A call type not in listCallTypes counts as an emergency.
        /// </summary>
        private bool CallTypeIsNonEmergency(string sCallType)
        {
            foreach (CallType ct in listCallTypes)
            {
                if (ct.m_sType == sCallType)
                {
                    return ct.m_bNonEmergency;
                }
            }
            return false;
        }

        private string GetTrainingSubject(List<TrainingSubject> listSubjects, int iSubjectID)
        {
            foreach (TrainingSubject ts in listSubjects)
            {
                if (ts.ID == iSubjectID)
                {
                    return ts.Subject;
                }
            }
            return string.Empty;
        }

        /// <summary>The minutes of the training events; each event's hours text is read as decimal hours.</summary>
        private int GetTotalTrainingMinutes(List<TrainingEvent> events)
        {
            // Hours that do not parse add nothing. The total is rounded once, after summing, so
            // fractions of each event are not lost. For example, "1.5" and "0.25" give 1.75 hours,
            // or 105 minutes.
            double dHours = 0;
            foreach (TrainingEvent te in events)
            {
                double d;
                if (double.TryParse(te.sHours, out d))
                {
                    dHours += d;
                }
            }
            return (int)Math.Round(dHours * 60);
        }

        private int GetMinutes(DateTime dtStart, DateTime dtEnd)
        {
            // The cast drops partial minutes (90.9 gives 90), and an end before the start gives a
            // negative count.
            return (int)(dtEnd - dtStart).TotalMinutes;
        }

        /// <summary>Minutes as hours and minutes, e.g. 135 gives "2:15".</summary>
        private string ConvertMinutesToHoursFormat(int iMinutes)
        {
            // Hours do not wrap at 24, so 1500 minutes gives "25:00".
            return string.Format("{0}:{1:00}", iMinutes / 60, iMinutes % 60);
        }

        private string FormatMinutes(int iMinutes)
        {
            return ConvertMinutesToHoursFormat(iMinutes);
        }

        /// <summary>A member's photo: the first image among his files, or "" when there is none.</summary>
        private string GetFFPhoto(string sCWD, int iFFID)
        {
            // The shared files path is used only when it is set and exists; otherwise FFFiles
            // under sCWD is searched.
            string sDir = (myAppSettings.SharedFilesPath.Length > 0 && Directory.Exists(myAppSettings.SharedFilesPath))
                ? Path.Combine(myAppSettings.SharedFilesPath, "FFFiles") : Path.Combine(sCWD, "FFFiles");
            if (Directory.Exists(sDir))
            {
                // The underscore after the ID keeps member 1 from matching member 12's files.
                // Subfolders are searched too.
                foreach (string sFile in Directory.GetFiles(sDir, "FFFile_" + iFFID + "_*.*", SearchOption.AllDirectories))
                {
                    string sExt = Path.GetExtension(sFile).ToUpper();
                    if (sExt == ".JPG" || sExt == ".JPEG" || sExt == ".PNG" || sExt == ".BMP" || sExt == ".GIF")
                    {
                        return sFile;
                    }
                }
            }
            return string.Empty;
        }
        #endregion

        #region PDF helpers
        /// <summary>The calls (or the non-emergency events) of the member, one row each.</summary>
        private void WriteCallDetailRecords(Document doc, PdfContentByte cb, string sTitle, string sSubtitle, string sFFName, int iFFID, List<CallRecord> listCallRecords, bool bNonEmergency)
        {
            iTextSharp.text.Font hfont = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0x00));
            iTextSharp.text.Font cfont = FontFactory.GetFont("Helvetica", 8);
            // Rows go into one table and are written to the page one at a time, so a page break
            // can fall between any two rows.
            PdfPTable table = new PdfPTable(3);
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100;
            table.SetWidths(new float[] { 20f, 30f, 50f });
            table.AddCell(new Phrase("Date", hfont));
            table.AddCell(new Phrase("Call Type", hfont));
            table.AddCell(new Phrase("Description", hfont));
            // WriteSelectedRows returns the y just below what it wrote, so iAdjustTop becomes the
            // distance from iTop to below this row. For example, iTop 800 and a returned 700 give
            // 100.
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
            // nCurrentRow counts the rows added to the table so far, so nCurrentRow - 1 is the
            // index of the row just added.
            int nCurrentRow = 1;
            foreach (CallRecord call in listCallRecords)
            {
                // Emergency and non-emergency calls are listed in separate passes; this pass keeps
                // only the kind asked for.
                if (CallTypeIsNonEmergency(call.m_sCallType) != bNonEmergency)
                {
                    continue;
                }
                // On a new page the column headings are added as one more row and written first,
                // so each page starts with them.
                if (CheckForPageBreak(doc, cb, sTitle, sSubtitle, sFFName, iFFID, ""))
                {
                    table.AddCell(new Phrase("Date", hfont));
                    table.AddCell(new Phrase("Call Type", hfont));
                    table.AddCell(new Phrase("Description", hfont));
                    ++nCurrentRow;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                }
                table.AddCell(new Phrase(call.m_dtAlarmDate.ToShortDateString(), cfont));
                table.AddCell(new Phrase(call.m_sCallType, cfont));
                table.AddCell(new Phrase(call.m_sDescription, cfont));
                ++nCurrentRow;
                // Writing from the newest row to the end (-1) puts only that row on the page; the
                // earlier rows are already drawn.
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
            }
        }

        /// <summary>An ID card image scaled into fWidth x fHeight at (fX, fY); a missing file is skipped.</summary>
        private void AddIDBadgeImage(Document doc, string sImageFile, float fX, float fY, float fWidth, float fHeight, float fCardHeight)
        {
            // A missing image leaves the page without it and raises no error.
            if (File.Exists(sImageFile))
            {
                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(sImageFile);
                // ScaleToFit keeps the aspect ratio, so one side may come out shorter than the
                // box.
                img.ScaleToFit(fWidth, fHeight);
                // iText places an image by its lower-left corner, so subtracting the scaled height
                // makes fY the top edge.
                img.SetAbsolutePosition(fX, fY - img.ScaledHeight);
                doc.Add(img);
            }
        }

        private bool CheckForPageBreak(Document doc, PdfContentByte cb, string sTitle, string sLine2, string sLine3, int iFFID, string sHeaderContinued)
        {
            bool bNewPage = false;
            // A break comes when the next line would fall within 50 points of iBottom, which keeps
            // the body clear of the trailer drawn at iBottom + 20.
            if ((iTop - iAdjustTop) < (iBottom + 50))
            {
                // The trailer is written before WritePageHeader raises iPageNo, so it shows the
                // number of the page it closes.
                WritePageTrailer(cb);
                doc.NewPage();
                // WritePageHeader resets iAdjustTop, so the body continues at the top of the new
                // page.
                WritePageHeader(doc, cb, sTitle, sLine2, sLine3, iFFID, myAppSettings.TitleBarText);
                // An empty string means no boxed caption repeats on the new page.
                if (sHeaderContinued.Length > 0)
                {
                    WriteRoundRectangle(doc, cb, sHeaderContinued);
                }
                bNewPage = true;
            }
            return bNewPage;
        }

        private void WriteText(PdfContentByte cb, string sLabel, string sValue)
        {
            cb.BeginText();
            cb.SetFontAndSize(bf, 10);
            cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sLabel, iLeft + 5, iTop - iAdjustTop, 0);
            // Values start at a fixed column right of the labels; a null value prints as empty.
            cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sValue ?? string.Empty, Col1of5 + 50, iTop - iAdjustTop, 0);
            cb.EndText();
            // Each text line takes 12 points.
            iAdjustTop += 12;
        }

        private void WriteRoundRectangle(Document doc, PdfContentByte cb, string sText)
        {
            // The box is 15 points high and the text sits 6 points below its top; the next line
            // starts 25 points further down.
            cb.RoundRectangle(iLeft, iTop - (iAdjustTop + 10), iRight - iLeft, 15, 8);
            cb.Stroke();
            cb.BeginText();
            cb.SetFontAndSize(bf, 10);
            cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sText, iLeft + 10, iTop - (iAdjustTop + 6), 0);
            cb.EndText();
            iAdjustTop += 25;
        }

        /// <summary>
        /// The department, the report's title and two more lines, the logo at the left and, for a
        /// report on one member, his photo at the right.
        /// </summary>
        private void WritePageHeader(Document doc, PdfContentByte cb, string sTitle, string sLine2, string sLine3, int iFFID, string sDepartment)
        {
            // The number is raised here, so every header must be matched by exactly one trailer
            // that prints it.
            iPageNo++;
            iAdjustTop = 2;
            // None of these lines may be null; empty lines are skipped and leave no gap.
            foreach (string sLine in new string[] { sDepartment, sTitle, sLine2, sLine3 })
            {
                if (sLine.Length > 0)
                {
                    cb.BeginText();
                    cb.SetFontAndSize(bfHeading, 12);
                    // Headings start 80 points in, to clear the 75-point logo at the left edge.
                    cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sLine, iLeft + 80, iTop - iAdjustTop, 0);
                    cb.EndText();
                    iAdjustTop += 15;
                }
            }
            if (myAppSettings.Logo.Length > 0)
            {
                // The logo path is taken relative to m_sCWD unless Logo holds a rooted path, which
                // Path.Combine then returns unchanged.
                AddIDBadgeImage(doc, Path.Combine(m_sCWD, myAppSettings.Logo), iLeft, iTop + 10, 75, 75, 75);
            }
            // -1 means the report is not on one member, so no photo is drawn.
            if (iFFID != -1)
            {
                string sPhoto = GetFFPhoto(m_sCWD, iFFID);
                if (sPhoto.Length > 0)
                {
                    AddIDBadgeImage(doc, sPhoto, iRight - 75, iTop + 10, 75, 75, 75);
                }
            }
            // The body always starts 80 points below iTop, below the 75-point images, however many
            // heading lines were drawn.
            iAdjustTop = 80;
        }

        private void WritePageTrailer(PdfContentByte cb)
        {
            // The rule and the trailer row share the line at iBottom + 20; the row hangs below the
            // rule.
            cb.MoveTo(iLeft, iBottom + 20);
            cb.LineTo(iRight, iBottom + 20);
            cb.Stroke();

            PdfPTable page = new PdfPTable(3);
            page.TotalWidth = iRight - iLeft;
            page.WidthPercentage = 100;
            page.DefaultCell.BorderWidth = 0;
            page.SetWidths(new float[] { 20.0f, 60.0f, 20.0f });
            iTextSharp.text.Font font = FontFactory.GetFont("Helvetica", 8);
            page.AddCell(new Phrase("Page " + iPageNo.ToString(), font));
            // AddCell takes the default cell's settings at the moment it is called, so alignment
            // is set before each cell: page number left, title centered, date right.
            page.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            page.AddCell(new Phrase(myAppSettings.TitleBarText, font));
            page.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            page.AddCell(new Phrase(DateTime.Now.ToShortDateString(), font));
            page.WriteSelectedRows(0, 1, iLeft, iBottom + 20, cb);
        }
        #endregion

        #region Controls
        private System.Windows.Forms.Label lblReportTitle;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.LinkLabel lnklblPersonnel;
        private System.Windows.Forms.TextBox tblblPersonnel;
        private System.Windows.Forms.ComboBox cbPersonnel;
        private System.Windows.Forms.CheckBox cbShowInactive;
        private System.Windows.Forms.LinkLabel lnklblLengthofService;
        private System.Windows.Forms.CheckBox cbHidePrivate;
        private System.Windows.Forms.TextBox tblblOrderBy;
        private System.Windows.Forms.ComboBox cbOrderBy;
        private System.Windows.Forms.LinkLabel lnklblMailingList;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox tbFilterCode;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox tbFilterSerialNumber;
        private System.Windows.Forms.Button btnClearFilters;
        private System.Windows.Forms.TextBox tbFilterDescription;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox tbFilterEquipment;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.DataGridView dgvPersonalInventory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Firefighter;
        private System.Windows.Forms.DataGridViewTextBoxColumn Equipment;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchaseDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAllModules;
        private System.Windows.Forms.CheckBox cbIncludeBirthdate;
        private System.Windows.Forms.Button btnNoneModules;
        private System.Windows.Forms.CheckBox cbIncludeDL;
        private System.Windows.Forms.CheckBox cbIncludePhone;
        private System.Windows.Forms.CheckBox cbIncludeRank;
        private System.Windows.Forms.CheckBox cbIncludeAddress;
        private System.Windows.Forms.CheckBox cbIncludeEmail;
        private System.Windows.Forms.CheckBox cbIncludeRadioID;
        private System.Windows.Forms.CheckBox cbIncludeDeptID;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblSortBy;
        private System.Windows.Forms.DateTimePicker dtServiceEnd;
        private System.Windows.Forms.ComboBox cbSortBy;
        private System.Windows.Forms.CheckBox cbAnniversaryMatrix;
        private System.Windows.Forms.CheckBox cbIncludeBackgroundChecks;
        private System.Windows.Forms.CheckBox cbIncludeMedicalPreplan;
        private System.Windows.Forms.CheckBox cbIncludeUniformSizes;
        private System.Windows.Forms.CheckBox cbIncludeEmergencyContacts;
        private System.Windows.Forms.CheckBox cbIncludePersonalInventory;
        private System.Windows.Forms.CheckBox cbIncludeImmunizations;
        private System.Windows.Forms.CheckBox cbIncludeCustomQuestions;
        private System.Windows.Forms.CheckBox cbIncludeCertifications;
        private System.Windows.Forms.CheckBox cbIncludeTraining;
        private System.Windows.Forms.CheckBox cbIncludeDailyActivities;
        private System.Windows.Forms.CheckBox cbIncludeMaintenance;
        private System.Windows.Forms.CheckBox cbIncludeApparatusChecks;
        private System.Windows.Forms.ComboBox cbNumPerPage;
        private System.Windows.Forms.TextBox tblblNumPerPage;
        private System.Windows.Forms.GroupBox gbFilters;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.CheckedListBox clbModules;
        private System.Windows.Forms.TextBox tbAuditDescription;
        private System.Windows.Forms.TextBox tbAuditItem;
        private System.Windows.Forms.TextBox tblblAuditDescription;
        private System.Windows.Forms.TextBox tblblAuditItem;
        private System.Windows.Forms.LinkLabel lnklblAuditReport;
        private System.Windows.Forms.TextBox tblblStation;
        private System.Windows.Forms.ComboBox cbStationAssignment;
        private System.Windows.Forms.CheckBox cbIncludeCallDetail;
        private System.Windows.Forms.NumericUpDown nudFontSize;
        private System.Windows.Forms.NumericUpDown nudTextHeight;
        private System.Windows.Forms.NumericUpDown nudHorizontalSpaceBetweenLabels;
        private System.Windows.Forms.NumericUpDown nudSpaceBetweenLogoAndFFImage;
        private System.Windows.Forms.NumericUpDown nudLogoSize;
        private System.Windows.Forms.NumericUpDown nudFFImageSize;
        private System.Windows.Forms.NumericUpDown nudVerticalSpaceBetweenLabels;
        private System.Windows.Forms.NumericUpDown nudLeft;
        private System.Windows.Forms.NumericUpDown nudTop;
        private System.Windows.Forms.TextBox tblblFFImageSize;
        private System.Windows.Forms.TextBox tblblLogoSize;
        private System.Windows.Forms.TextBox tblblHorizontalSpaceBetweenLabels;
        private System.Windows.Forms.TextBox tblblSpaceBetweenLogoAndFFImage;
        private System.Windows.Forms.TextBox tblblVerticalSpaceBetweenLabels;
        private System.Windows.Forms.TextBox tblblFontSize;
        private System.Windows.Forms.TextBox tblblTextHeight;
        private System.Windows.Forms.TextBox tblblTop;
        private System.Windows.Forms.TextBox tblblLeft;
        private System.Windows.Forms.TextBox tblblEndDate;
        private System.Windows.Forms.TextBox tblblStartDate;
        private System.Windows.Forms.DateTimePicker dtEndDate;
        private System.Windows.Forms.DateTimePicker dtStartDate;
        private System.Windows.Forms.LinkLabel lnklblIDCard;
        private System.Windows.Forms.LinkLabel lnklblActivityReport;
        private System.Windows.Forms.LinkLabel lnklblPersonalInventory;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.TextBox tblblAuditDateFrom;
        private System.Windows.Forms.TextBox tblblAuditDateTo;
        #endregion
    }
}
