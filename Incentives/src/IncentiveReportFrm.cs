/*
 * Runs a Windows Forms screen for choosing and configuring a report on calls, personnel
 * attendance, incident types or calls at a location. One of three constructors binds the form to
 * an OLE DB, SQL Server or MySQL connection and builds the SQL data wrapper and settings object
 * over it. On Load, the form fills in-memory lists (personnel, years, apparatus, call and incident
 * types, stations, alarm box zones, locations) from that wrapper, fills the selection controls
 * from those lists, and hides every option with HideControls. Each report link then sets
 * myReportMode, hides everything again and shows only the inputs that report uses. The counting
 * helpers at the end read lists of CallRecord to give per-hour, per-weekday, mutual aid and
 * hour-based point totals.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using FentaRen.AppSettings;
using FentaRen.PlugIns.PrePlanning;
using FentaRen.Emailsender;
using Microsoft.Win32;

namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : System.Windows.Forms.Form
    {
        #region Private Members

        /// <summary>
        /// Only the connection passed to the constructor in use is set; the other two stay null,
        /// and bIsSQLServer and bIsMySQL both stay false when the OLE DB constructor is used.
        /// </summary>
        private System.Data.OleDb.OleDbConnection m_dbconn;
        private System.Data.SqlClient.SqlConnection m_dbSQLconn;
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
        private bool bIsSQLServer;
        private bool bIsMySQL;
        /// <summary>
        /// Created in each constructor over whichever connection was passed, and every list fetch
        /// in Load goes through it, so it must exist before Load runs.
        /// </summary>
        private SQL myDB;
        private bool m_bTrainingInstalled;
        private FentaRen.AppSettings.Settings myAppSettings;
        private EnterNFIRSIncidentFrm NFIRSEnterFrm;
        private FentaRen.Emailsender.EmailSender myEmail;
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
        private iTextSharp.text.pdf.BaseFont bf;
        private iTextSharp.text.pdf.BaseFont bfHeading;
        private iTextSharp.text.pdf.BaseFont bfSymbol;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.LinkLabel lnklblIncentives;
        private System.Windows.Forms.ComboBox cbPersonnel;
        private System.Windows.Forms.Label lblReportTitle;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.Button btnEditIncentives;
        private System.Windows.Forms.DateTimePicker dtEndDate;
        private System.Windows.Forms.DateTimePicker dtStartDate;
        private System.Windows.Forms.LinkLabel lnklblPersonnelCallAttendance;
        private System.Windows.Forms.LinkLabel lnklblCallHistory;
        private System.Windows.Forms.LinkLabel lnklblYearSummary;
        private System.Windows.Forms.ComboBox cbYear;
        private System.Windows.Forms.LinkLabel lnklblCallCheckInSheet;
        private System.Windows.Forms.CheckBox cbHideNames;
        private System.Windows.Forms.LinkLabel lnklblGraph;
        private System.Windows.Forms.TextBox tblblYear;
        private System.Windows.Forms.TextBox tblblPersonnel;
        private System.Windows.Forms.TextBox tblblEndDate;
        private System.Windows.Forms.TextBox tblblStartDate;
        private System.Windows.Forms.LinkLabel lnklblManHours;
        private System.Windows.Forms.LinkLabel lnklblNFIRS;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.CheckBox cbShowInactive;
        private System.Windows.Forms.LinkLabel lnklblCallDistribution;
        private System.Windows.Forms.CheckBox cbIncludeTraining;
        private System.Windows.Forms.RadioButton rbDepartment;
        private System.Windows.Forms.RadioButton rbIncidents;
        private System.Windows.Forms.TextBox tblblStartMonth;
        private System.Windows.Forms.ComboBox cbStartMonth;
        private System.Windows.Forms.CheckedListBox clbCallTypes;
        private System.Windows.Forms.Label lblCallTypesToInclude;
        private System.Windows.Forms.TextBox tblblEndTime;
        private System.Windows.Forms.TextBox tblblStartTime;
        private MaskedTextBox.MaskedTextBox mtbStartTimeMinute;
        private MaskedTextBox.MaskedTextBox mtbStartTimeHour;
        private System.Windows.Forms.Label lblStartTimeColon;
        private MaskedTextBox.MaskedTextBox mtbEndTimeMinute;
        private MaskedTextBox.MaskedTextBox mtbEndTimeHour;
        private System.Windows.Forms.Label lblEndTimeColon;
        private System.Windows.Forms.LinkLabel lnklblAvgResponse;
        private System.Windows.Forms.Button btnResetTimes;
        private System.Windows.Forms.ComboBox cbStationAssignment;
        private System.Windows.Forms.TextBox tblblStation;
        private System.Windows.Forms.CheckBox cbIgnoreIdenticalTimes;
        private System.Windows.Forms.LinkLabel lnklblLOSAPReport;
        private System.Windows.Forms.TextBox tblblSortBy;
        private System.Windows.Forms.ComboBox cbSortBy;
        private System.Windows.Forms.LinkLabel lnklblMapping;
        private System.Windows.Forms.LinkLabel lnklblPayrollReport;
        private System.Windows.Forms.LinkLabel lnklblIncidentType;
        private System.Windows.Forms.LinkLabel lnklblMutualAidReport;
        private System.Windows.Forms.TextBox tblblAlarmBoxZone;
        private System.Windows.Forms.ComboBox cbAlarmBoxZone;
        private System.Windows.Forms.TextBox tblblapparatus;
        private System.Windows.Forms.ComboBox cbApparatus;
        private System.Windows.Forms.LinkLabel lnklblPointBoroPointsReport;
        private System.Windows.Forms.LinkLabel lnklblSCBAUseReport;
        private System.Windows.Forms.TextBox tblblCallType;
        private System.Windows.Forms.ComboBox cbIncidentType;
        private System.Windows.Forms.ComboBox cbSingleIncident;
        private System.Windows.Forms.TextBox tblblSingleIncident;
        private System.Windows.Forms.LinkLabel lnklblSingleIncident;
        private System.Windows.Forms.ComboBox cbMobilePropertyType;
        private System.Windows.Forms.ComboBox cbMobilePropertyMake;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.TextBox tblblEmail;
        private System.Windows.Forms.LinkLabel lnklblLossReport;
        private System.Windows.Forms.RadioButton rbNoActivity;
        private System.Windows.Forms.DateTimePicker dtpNoActivityMonth;
        private System.Windows.Forms.CheckBox cbRoundToNearestHour;
        private System.Windows.Forms.CheckBox cbIncludeCallsAlreadyExported;
        private System.Windows.Forms.LinkLabel lnklblBlankReport;
        private System.Windows.Forms.Button btnCheckAllCallTypes;
        private System.Windows.Forms.CheckBox cbStandbyTotals;
        private System.Windows.Forms.LinkLabel lnklblCallsAtALocation;
        private System.Windows.Forms.GroupBox gbLocationSearch;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvAddressSearchCalls;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbAddressSearch;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn IncidentNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn IncidentType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.LinkLabel lnklblWaterUsage;
        private System.Windows.Forms.Button btnCheckNoneCallTypes;
        private System.Windows.Forms.CheckBox cbHoursInDecimal;
        private System.Windows.Forms.LinkLabel lnklblISOFireAlarmReport;
        /// <summary>
        /// Load appends "IncidentFiles" straight onto this value with no separator, so the fallback
        /// directory is only a subfolder when this path ends in a separator.
        /// </summary>
        private string m_sCWD = string.Empty;
        /// <summary>
        /// Starts as CALLS, and each report link handler overwrites it before showing that report's
        /// controls.
        /// </summary>
        private ReportMode myReportMode = ReportMode.CALLS;
        /// <summary>
        /// Stays empty when the registry lookup in Load fails for any reason, because that
        /// exception is swallowed.
        /// </summary>
        private string sAdobeExe = string.Empty;
        private List<float> listColumnWidths = new List<float>();
        private List<string> listValues = new List<string>();
        private List<string> listTitles = new List<string>();
        /// <summary>
        /// Both personnel lists come from the same GetFirefighters call in Load, differing only in
        /// the second argument; the personnel combo box is filled from listFFs alone.
        /// </summary>
        private List<Firefighter> listFFs = new List<Firefighter>();
        private List<Firefighter> listAllFFs = new List<Firefighter>();
        private List<Incentive> listIncentives = new List<Incentive>();
        private List<int> listYears = new List<int>();
        private List<Apparatus> listApparatus = new List<Apparatus>();
        private List<IncidentType> listIncidentTypes = new List<IncidentType>();
        private List<CallType> listCallTypes = new List<CallType>();
        private List<TrainingType> listTrainingTypes = new List<TrainingType>();
        private List<TrainingEvent> listTrainingEvents = new List<TrainingEvent>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();
        private List<FentaRen.PlugIns.PrePlanning.Location> listLocations = new List<FentaRen.PlugIns.PrePlanning.Location>();
        private NFIRSDepartmentRecord deptRec = new NFIRSDepartmentRecord();
        private List<string> listAlarmBoxZones = new List<string>();
        private List<Action> listActions = new List<Action>();
        /// <summary>
        /// Replaced wholesale by the calls-at-a-location link handler with a sorted copy of the
        /// fetched calls, and read by PopulateSingleIncidents.
        /// </summary>
        private List<SimpleCallRecord> listSimpleCalls = new List<SimpleCallRecord>();
        private List<IncidentFileCaption> listIncidentFileCaptions = new List<IncidentFileCaption>();
        private List<Role> listRoles = new List<Role>();
        /// <summary>
        /// Filled once in Load with either the shared-files path or the working-directory path,
        /// then used as the incident files folder.
        /// </summary>
        private StringBuilder sbIncidentFilesDirectory = new StringBuilder();
        private DateTime dtTimeElapsedSinceTextChanged = DateTime.MinValue;
        private int iAdjustTop = 20;
        private int iLineHeight = 18;
        private iTextSharp.text.Font fontBold8 = FontFactory.GetFont("Helvetica", 8f, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
        private iTextSharp.text.Font fontBold10 = FontFactory.GetFont("Helvetica", 10f, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
        private iTextSharp.text.Font fontBold12 = FontFactory.GetFont("Helvetica", 10f, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
        private iTextSharp.text.Font font6 = FontFactory.GetFont("Helvetica", 4f);
        private iTextSharp.text.Font font8 = FontFactory.GetFont("Helvetica", 8f);
        private iTextSharp.text.Font font10 = FontFactory.GetFont("Helvetica", 10f);
        private iTextSharp.text.Font font12 = FontFactory.GetFont("Helvetica", 12f);
        private iTextSharp.text.Font fontSymbol = FontFactory.GetFont("ZapfDingbats", 10f, new BaseColor(0, 0, 0));

        #endregion

        #region Public Methods

        /// <summary>
        /// Binds the form to an OLE DB connection; bIsSQLServer and bIsMySQL keep their false
        /// defaults, which marks this connection type.
        /// </summary>
        public IncentiveReportFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD, bool bTrainingInstalled)
        {
            // Designer controls are created first so that later setup and Load can rely on them
            // existing.
            InitializeComponent();

            m_dbconn = dbconn;
            m_sCWD = sCWD;
            m_bTrainingInstalled = bTrainingInstalled;

            myDB = new SQL(m_dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);

            // The NFIRS entry form is built once here over the same connection and reused by the
            // form rather than created per report.
            NFIRSEnterFrm = new EnterNFIRSIncidentFrm(m_dbconn, m_sCWD, true, "");
        }
        /// <summary>
        /// Same setup as the OLE DB constructor, but over a SQL Server connection and with
        /// bIsSQLServer set to true.
        /// </summary>
        public IncentiveReportFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD, bool bTrainingInstalled)
        {
            InitializeComponent();

            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            m_bTrainingInstalled = bTrainingInstalled;

            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);

            NFIRSEnterFrm = new EnterNFIRSIncidentFrm(m_dbSQLconn, m_sCWD, true, "");
        }
        /// <summary>
        /// Same setup again for a MySQL connection, with bIsMySQL set to true.
        /// </summary>
        public IncentiveReportFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD, bool bTrainingInstalled)
        {
            InitializeComponent();

            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            m_bTrainingInstalled = bTrainingInstalled;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);

            NFIRSEnterFrm = new EnterNFIRSIncidentFrm(m_MySQLconn, m_sCWD, true, "");
        }

        /// <summary>
        /// Load does the data work: it fetches every list through myDB, fills the controls from
        /// those lists, then hides all report options until a report link is clicked.
        /// </summary>
        private void IncentiveReportFrm_Load(object sender, System.EventArgs e)
        {
            // The NFIRS link shows only when UseNFIRS is on and none of the Australia, NewZealand
            // or Canadian settings is set; any one of them hides it.
            if ((!(myAppSettings.UseNFIRS)) || (myAppSettings.Australia) || (myAppSettings.NewZealand) || (myAppSettings.Canadian))
            {
                lnklblNFIRS.Visible = false;
            }
            else
            {
                lnklblNFIRS.Visible = true;
            }

            try
            {
                // Reads the default value of this key under HKEY_CLASSES_ROOT; a missing key gives
                // a null regKey, and the resulting exception is caught and ignored so Load
                // continues.
                RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe");
                sAdobeExe = regKey.GetValue("").ToString();
            }
            catch (Exception) { } //ignore if this fails

            myEmail = new EmailSender(m_sCWD, myAppSettings.SMTPServerIPAddress, myAppSettings.SMTPPort, myAppSettings.SMTPUseSSL, myAppSettings.SMTPUsername, myAppSettings.SMTPPassword, myAppSettings.FromEmailAddress);

            // The shared path is used only when it is non-empty and exists, so a configured but
            // unreachable share falls back to the working directory; for example, a working
            // directory of C:\App\ gives C:\App\IncidentFiles.
            if (myAppSettings.SharedFilesPath.Length > 0 && Directory.Exists(myAppSettings.SharedFilesPath))
            {
                sbIncidentFilesDirectory.AppendFormat("{0}", Path.Combine(myAppSettings.SharedFilesPath, "IncidentFiles"));
            }
            else
            {
                sbIncidentFilesDirectory.AppendFormat("{0}IncidentFiles", m_sCWD);
            }
            // The folder is created when missing so that later file work can assume it exists.
            if (!Directory.Exists(sbIncidentFilesDirectory.ToString()))
            {
                Directory.CreateDirectory(sbIncidentFilesDirectory.ToString());
            }

            // These fetches must finish before the Populate calls below, because each Populate
            // method reads one of these lists.
            myDB.GetFirefighters(ref listAllFFs, true, myAppSettings.PersonnelSortBy, false, false);
            myDB.GetFirefighters(ref listFFs, false, myAppSettings.PersonnelSortBy, false, false);
            myDB.GetIncentives(ref listIncentives);
            myDB.GetYears(ref listYears);
            myDB.GetApparatusData(ref listApparatus, true);
            myDB.GetIncidentTypes(ref listIncidentTypes, myAppSettings.Canadian);
            myDB.GetCallTypes(ref listCallTypes);
            // Training types are loaded only when training is installed, so listTrainingTypes
            // stays empty otherwise.
            if (m_bTrainingInstalled)
            {
                myDB.GetTrainingTypes(ref listTrainingTypes);
            }
            myDB.GetStationAssignments(ref listStationAssignments);
            myDB.GetAlarmBoxZones(ref listAlarmBoxZones);
            myDB.GetRoles(ref listRoles);
            myDB.GetActions(ref listActions);

            myDB.GetLocations(ref listLocations, false, myAppSettings.SortLocationsByName);

            // The department identity fields are set from settings before the record is passed by
            // ref, so GetNFIRSStationInfo receives them already filled.
            deptRec.FDID = myAppSettings.FDID;
            deptRec.FDState = myAppSettings.State;
            deptRec.sFDName = myAppSettings.TitleBarText;
            myDB.GetNFIRSStationInfo(ref deptRec);

            GetIncidentFileData();

            // Each of these fills its control from the matching list loaded above; the ones that
            // add a blank first entry let a selection be left empty.
            PopulateFirefighters();
            PopulateYears();
            PopulateCallTypes();
            PopulateIncidentTypes();
            PopulateStationAssignments();
            PopulateAlarmBoxZones();
            PopulateApparatus();

            // The start date defaults to 1 January of the current year, while the end date keeps
            // its designer value.
            DateTime d = new DateTime(DateTime.Now.Year, 1, 1);
            dtStartDate.Value = d;

            // Every report option starts hidden, and the visibility tweaks below change only the
            // report links and the inactive-personnel caption.
            HideControls();

            if (myAppSettings.InActiveIsReserve)
            {
                cbShowInactive.Text = "Include Reserve";
            }
            if (myAppSettings.Canadian)
            {
                lnklblISOFireAlarmReport.Visible = false;
            }

            // When the LOSAP report is enabled and the state setting equals "NE", only the link
            // text changes; the link stays the same control.
            if (!(myAppSettings.LOSAPReport))
            {
                lnklblLOSAPReport.Visible = false;
            }
            else
            {
                if (myAppSettings.State == "NE")
                {
                    lnklblLOSAPReport.Text = "LB886 Report";
                }
            }

            // The points report link shows only when myDB's IsCustomForSeltaRa check returns true.
            if (!(myDB.IsCustomForSeltaRa()))
            {
                lnklblPointBoroPointsReport.Visible = false;
            }

            if (!myAppSettings.UseNFIRS)
            {
                lnklblLossReport.Visible = false;
            }
        }
        /// <summary>
        /// Empties the four lists before the usual component disposal; components are disposed only
        /// on an explicit Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            listFFs.Clear();
            listAllFFs.Clear();
            listIncentives.Clear();
            listYears.Clear();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Appends without clearing first, so each call adds another full set of entries; Load is
        /// the only caller here.
        /// </summary>
        private void PopulateStationAssignments()
        {
            cbStationAssignment.Items.Add("");
            foreach (StationAssignment mySA in listStationAssignments)
            {
                cbStationAssignment.Items.Add(mySA.sAssignment);
            }
        }
        /// <summary>
        /// Rebuilds the single-incident combo from listSimpleCalls, clearing it first so repeated
        /// calls do not stack entries.
        /// </summary>
        private void PopulateSingleIncidents()
        {
            cbSingleIncident.Items.Clear();

            foreach (SimpleCallRecord mySimpleCallRecord in listSimpleCalls)
            {
                StringBuilder sb = new StringBuilder();
                ComboboxItem cbi = new ComboboxItem();
                // An m_iNFIRS of -1 means no suffix, and any other value appends " (NFIRS)" to the
                // display name.
                sb.AppendFormat("{0}{1}", mySimpleCallRecord.GetDisplayName(), (mySimpleCallRecord.m_iNFIRS == -1 ? "" : " (NFIRS)"));
                cbi.Text = sb.ToString();
                // The combo item keeps the call record ID as its Value, so code reading a
                // selection gets the ID without parsing the text.
                cbi.Value = mySimpleCallRecord.m_iCallRecordID;
                cbSingleIncident.Items.Add(cbi);
            }
        }
        private void PopulateApparatus()
        {
            cbApparatus.Items.Add("");
            foreach (Apparatus myApparatus in listApparatus)
            {
                cbApparatus.Items.Add(myApparatus.ApparatusName);
            }
        }

        /// <summary>
        /// Clears and re-adds every call type, so calling it from a report link throws away any
        /// boxes the user checked or unchecked earlier.
        /// </summary>
        private void PopulateCallTypes()
        {
            clbCallTypes.Items.Clear();
            foreach (CallType myType in listCallTypes)
            {
                // The check state is set from m_bIncludeInManHoursReport at the index returned by
                // Add, which keeps the check aligned with the right item.
                int iIndex = clbCallTypes.Items.Add(myType.m_sType);
                if (myType.m_bIncludeInManHoursReport)
                {
                    clbCallTypes.SetItemChecked(iIndex, true);
                }
                else
                {
                    clbCallTypes.SetItemChecked(iIndex, false);
                }
            }
        }
        private void PopulateIncidentTypes()
        {
            cbIncidentType.Items.Add("");
            foreach (IncidentType myType in listIncidentTypes)
            {
                cbIncidentType.Items.Add(myType.m_sIncidentTypeNumber + " - " + myType.m_sIncidentTypeDescription);
            }
        }
        /// <summary>
        /// Clears first and puts a blank entry at index 0, so personnel names start at index 1,
        /// offset by one from listFFs.
        /// </summary>
        private void PopulateFirefighters()
        {
            cbPersonnel.Items.Clear();
            cbPersonnel.Items.Add("");

            foreach (Firefighter myFF in listFFs)
            {
                cbPersonnel.Items.Add(myFF.FFName);
            }
        }
        private void PopulateAlarmBoxZones()
        {
            cbAlarmBoxZone.Items.Clear();
            cbAlarmBoxZone.Items.Add("");

            foreach (string myZone in listAlarmBoxZones)
            {
                cbAlarmBoxZone.Items.Add(myZone);
            }
        }
        /// <summary>
        /// Selects the first year in the order listYears holds them; with no years, no item is
        /// selected and SelectedIndex stays -1.
        /// </summary>
        private void PopulateYears()
        {
            foreach (int myYear in listYears)
            {
                cbYear.Items.Add(myYear.ToString());
            }
            if (listYears.Count > 0)
            {
                cbYear.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Hides every report-specific control. It clears only the personnel and station selections
        /// and the hide-names, show-inactive and include-training checkboxes, so other combo
        /// selections carry over between reports.
        /// </summary>
        private void HideControls()
        {
            tblblStartDate.Visible = false;
            tblblEndDate.Visible = false;
            dtStartDate.Visible = false;
            dtEndDate.Visible = false;
            btnGo.Visible = false;
            btnEditIncentives.Visible = false;
            cbPersonnel.Visible = false;
            cbPersonnel.SelectedIndex = -1;
            tblblPersonnel.Visible = false;
            cbYear.Visible = false;
            tblblYear.Visible = false;
            cbYear.Visible = false;
            cbHideNames.Visible = false;
            cbHideNames.Checked = false;
            clbCallTypes.Visible = false;
            btnCheckAllCallTypes.Visible = false;
            btnCheckNoneCallTypes.Visible = false;
            lblCallTypesToInclude.Visible = false;
            cbShowInactive.Visible = false;
            cbShowInactive.Checked = false;
            cbIncludeTraining.Visible = false;
            cbIncludeTraining.Checked = false;
            rbDepartment.Visible = false;
            rbIncidents.Visible = false;
            rbNoActivity.Visible = false;
            dtpNoActivityMonth.Visible = false;

            cbRoundToNearestHour.Visible = false;
            cbHoursInDecimal.Visible = false;

            tblblCallType.Visible = false;
            cbIncidentType.Visible = false;

            tblblEndTime.Visible = false;
            tblblStartTime.Visible = false;
            mtbEndTimeHour.Visible = false;
            mtbEndTimeMinute.Visible = false;
            mtbStartTimeHour.Visible = false;
            mtbStartTimeMinute.Visible = false;
            lblEndTimeColon.Visible = false;
            lblStartTimeColon.Visible = false;
            btnResetTimes.Visible = false;
            cbIgnoreIdenticalTimes.Visible = false;

            tblblSingleIncident.Visible = false;
            cbSingleIncident.Visible = false;

            tblblEmail.Visible = false;
            tbEmail.Visible = false;

            cbIncludeCallsAlreadyExported.Visible = false;

            tblblStartMonth.Visible = false;
            cbStartMonth.Visible = false;

            tblblStation.Visible = false;
            cbStationAssignment.Visible = false;
            cbStationAssignment.SelectedIndex = -1;

            tblblAlarmBoxZone.Visible = false;
            cbAlarmBoxZone.Visible = false;

            tblblapparatus.Visible = false;
            cbApparatus.Visible = false;

            tblblSortBy.Visible = false;
            cbSortBy.Visible = false;

            cbStandbyTotals.Visible = false;

            gbLocationSearch.Visible = false;
            btnExport.Visible = false;
        }
        /// <summary>
        /// Fetches all calls before showing the location search; the wait dialog is shown and
        /// refreshed so it paints before the blocking database call.
        /// </summary>
        private void lnklblCallsAtALocation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.CALLSATALOCATION;
            Cursor.Current = Cursors.WaitCursor;
            PleaseWaitDlg myDlg = new PleaseWaitDlg();
            myDlg.Show();
            myDlg.Refresh();
            myDlg.SetMessage("Fetching incidents...");

            List<SimpleCallRecord> listFetchedSimpleCalls = new List<SimpleCallRecord>();
            myDB.GetSimpleCallRecords(ref listFetchedSimpleCalls, 0, false, myAppSettings.Canadian);

            // Sorts newest alarm date first, then earliest alarm time within the same date; the
            // sorted copy replaces listSimpleCalls.
            listSimpleCalls = listFetchedSimpleCalls.OrderByDescending(p => p.m_dtAlarmDate).ThenBy(p => p.m_iAlarmTime).ToList();
            myDlg.Close();
            Cursor.Current = Cursors.Default;
            // HideControls runs after the fetch, so the old report's controls stay visible while
            // the data loads.
            HideControls();

            gbLocationSearch.Visible = true;
            btnGo.Visible = true;
            lblReportTitle.Text = "CALLS AT A LOCATION REPORT";
        }
        /// <summary>
        /// The call history report shows dates, call type checkboxes (reset to their defaults),
        /// station, alarm box zone, apparatus and incident type filters.
        /// </summary>
        private void lnklblCallHistory_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.CALLS;
            HideControls();

            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            btnGo.Visible = true;

            PopulateCallTypes();
            clbCallTypes.Visible = true;
            btnCheckAllCallTypes.Visible = true;
            btnCheckNoneCallTypes.Visible = true;
            lblCallTypesToInclude.Visible = true;

            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;

            tblblAlarmBoxZone.Visible = true;
            cbAlarmBoxZone.Visible = true;

            tblblapparatus.Visible = true;
            cbApparatus.Visible = true;

            tblblCallType.Visible = true;
            cbIncidentType.Visible = true;
            lblReportTitle.Text = "CALL HISTORY REPORT";
        }
        /// <summary>
        /// Shows the same inputs as call history except the incident type filter.
        /// </summary>
        private void lnklblIncidentType_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.INCIDENTTYPE;
            HideControls();

            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            btnGo.Visible = true;

            PopulateCallTypes();
            clbCallTypes.Visible = true;
            btnCheckAllCallTypes.Visible = true;
            btnCheckNoneCallTypes.Visible = true;
            lblCallTypesToInclude.Visible = true;

            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;

            tblblAlarmBoxZone.Visible = true;
            cbAlarmBoxZone.Visible = true;

            tblblapparatus.Visible = true;
            cbApparatus.Visible = true;
            lblReportTitle.Text = "INCIDENT TYPE REPORT";
        }
        /// <summary>
        /// Shows dates, personnel with the inactive option, call types, station and alarm box zone,
        /// but not the apparatus or incident type filters.
        /// </summary>
        private void lnklblPersonnelCallAttendance_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.PERSONNEL;
            HideControls();
            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            btnGo.Visible = true;

            cbPersonnel.Visible = true;
            tblblPersonnel.Visible = true;
            cbShowInactive.Visible = true;

            PopulateCallTypes();
            clbCallTypes.Visible = true;
            btnCheckAllCallTypes.Visible = true;
            btnCheckNoneCallTypes.Visible = true;
            lblCallTypesToInclude.Visible = true;

            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;

            tblblAlarmBoxZone.Visible = true;
            cbAlarmBoxZone.Visible = true;
            lblReportTitle.Text = "CALL ATTENDANCE REPORT";
        }
        /// <summary>
        /// Returns true at the first apparatus whose upper-cased name contains "STANDBY" or "STAND
        /// BY", so "Standby 1" and "stand by" both match, and an empty list gives false.
        /// </summary>
        private bool ApparatusCalledStandbyExists()
        {
            bool bExists = false;

            foreach (Apparatus myApparatus in listApparatus)
            {
                if (myApparatus.ApparatusName.ToUpper().Contains("STANDBY") || myApparatus.ApparatusName.ToUpper().Contains("STAND BY"))
                {
                    bExists = true;
                    break;
                }
            }
            return bExists;
        }
        /// <summary>
        /// Returns true when at least one call has both coordinates of either pair non-zero; a call
        /// with latitude 0.0 and a non-zero longitude does not count for that pair.
        /// </summary>
        private bool CallListHasLatLng(List<CallRecord> listCalls)
        {
            Boolean retVal = false;

            foreach (CallRecord myCall in listCalls)
            {
                if (((myCall.m_dLatitude != 0.0) && (myCall.m_dLongitude != 0.0)) || (((myCall.m_dLocationLatitude != 0.0) && (myCall.m_dLocationLongitude != 0.0))))
                {
                    retVal = true;
                    break;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Counts calls whose m_iMutualAid equals the given index exactly; an empty list gives 0.
        /// </summary>
        private int GetMutualAidCallCount(List<CallRecord> listCalls, int iMutualAidIndex)
        {
            int iCount = 0;
            foreach (CallRecord myCall in listCalls)
            {
                if (myCall.m_iMutualAid == iMutualAidIndex)
                {
                    iCount++;
                }
            }
            return iCount;
        }
        /// <summary>
        /// Counts calls for each of the seven DayOfWeek values and returns the largest count, for
        /// example 12 when Monday has 12 and no day has more; an empty list gives 0.
        /// </summary>
        private int GetMaxCallsForADay(int iCallTypeID, List<CallRecord> listCalls, Boolean bIncludeSpecialDuty)
        {
            int iRetVal = 0;

            foreach (DayOfWeek myDOW in Enum.GetValues(typeof(DayOfWeek)))
            {
                int iCount = GetNumberOfCallsForThisDayAndType(myDOW, iCallTypeID, listCalls, bIncludeSpecialDuty);
                if (iCount > iRetVal)
                {
                    iRetVal = iCount;
                }
            }
            return iRetVal;
        }
        /// <summary>
        /// Runs the hourly count for hours 0 to 23 and keeps the largest, so the list is scanned 24
        /// times.
        /// </summary>
        private int GetMaxCalls(int iCallTypeID, List<CallRecord> listCalls, Boolean bIncludeSpecialDuty)
        {
            int iRetVal = 0;

            for (int i = 0; i < 24; i++)
            {
                int iCount = GetNumberOfCallsForThisHourAndType(i, iCallTypeID, listCalls, bIncludeSpecialDuty);
                if (iCount > iRetVal)
                {
                    iRetVal = iCount;
                }
            }
            return iRetVal;
        }
        /// <summary>
        /// Counts every call except those with call type ID 3, the type that the other helpers skip
        /// unless bIncludeSpecialDuty is true.
        /// </summary>
        private int GetTotalCallsNoSpecialDuty(List<CallRecord> listCalls)
        {
            int iCount = 0;

            foreach (CallRecord myCall in listCalls)
            {
                if (myCall.m_iCallTypeID != 3)
                {
                    iCount++;
                }
            }
            return iCount;
        }
        /// <summary>
        /// An iCallTypeID of -1 counts calls of every type in the given hour; any other value
        /// counts only that type.
        /// </summary>
        private int GetNumberOfCallsForThisHourAndType(int iHour, int iCallTypeID, List<CallRecord> listCalls, Boolean bIncludeSpecialDuty)
        {
            int iCount = 0;

            foreach (CallRecord myCall in listCalls)
            {
                int iCallTime = myCall.m_iAlarmTime;
                // The alarm time is padded to four digits and its first two are taken as the hour:
                // 935 becomes "0935" and hour 9, and 1427 gives hour 14.
                int iCallHour = Convert.ToInt32(iCallTime.ToString("D4").Substring(0, 2));

                // Calls of type ID 3 are skipped unless bIncludeSpecialDuty is true, and this
                // check runs before the type and hour checks.
                if ((myCall.m_iCallTypeID != 3) || (bIncludeSpecialDuty))
                {
                    if (iCallTypeID != -1)
                    {
                        if (myCall.m_iCallTypeID == iCallTypeID && iCallHour == iHour)
                        {
                            iCount++;
                        }
                    }
                    else
                    {
                        if (iCallHour == iHour)
                        {
                            iCount++;
                        }
                    }
                }
            }
            return iCount;
        }
        /// <summary>
        /// Same rules as the hourly count, but it matches the weekday of m_dtAlarmDate instead of
        /// the alarm hour.
        /// </summary>
        private int GetNumberOfCallsForThisDayAndType(DayOfWeek dowDay, int iCallTypeID, List<CallRecord> listCalls, Boolean bIncludeSpecialDuty)
        {
            int iCount = 0;

            foreach (CallRecord myCall in listCalls)
            {
                DayOfWeek dowCallDay = myCall.m_dtAlarmDate.DayOfWeek;
                if ((myCall.m_iCallTypeID != 3) || (bIncludeSpecialDuty))
                {
                    if (iCallTypeID != -1)
                    {
                        if (myCall.m_iCallTypeID == iCallTypeID && dowCallDay == dowDay)
                        {
                            iCount++;
                        }
                    }
                    else
                    {
                        if (dowCallDay == dowDay)
                        {
                            iCount++;
                        }
                    }
                }
            }
            return iCount;
        }
        /// <summary>
        /// Sums hour-based points over calls of one type that the given firefighter attended. An
        /// iStationAssignmentID of -1 or an empty sAlarmBoxZone disables that filter.
        /// </summary>
        private int GetNumberOfPointsForThisCallType(int iCallTypeID, List<CallRecord> listCalls, int iStationAssignmentID, string sAlarmBoxZone,
            int iFFID)
        {
            int iPoints = 0;

            foreach (CallRecord myCall in listCalls)
            {
                // Calls from a different station are skipped only when a station was asked for.
                if (iStationAssignmentID != -1 && myCall.m_iStationAssignmentID != iStationAssignmentID)
                {
                    continue;
                }
                // An empty zone string matches every call; otherwise the zone must equal the
                // call's zone exactly, including case.
                if (sAlarmBoxZone.Length > 0 && myCall.m_sAlarmBoxZone != sAlarmBoxZone)
                {
                    continue;
                }
                if (myCall.m_iCallTypeID == iCallTypeID)
                {
                    // The break after the first match means a call earns its points once, even if
                    // the same firefighter appears more than once among its attendees.
                    foreach (CallAttendee myAttendee in myCall.m_listAttendees)
                    {
                        if (myAttendee.FFID == iFFID)
                        {
                            iPoints = iPoints + GetPointsForCall(myCall);
                            break;
                        }
                    }
                }
            }

            return iPoints;
        }
        /// <summary>
        /// Department-wide version of the per-firefighter sum: same station and zone filters, but
        /// it adds each matching call's points regardless of who attended.
        /// </summary>
        private int GetNumberOfPointsForThisCallType(int iCallTypeID, List<CallRecord> listCalls, int iStationAssignmentID, string sAlarmBoxZone)
        {
            int iPoints = 0;

            foreach (CallRecord myCall in listCalls)
            {
                if (iStationAssignmentID != -1 && myCall.m_iStationAssignmentID != iStationAssignmentID)
                {
                    continue;
                }
                if (sAlarmBoxZone.Length > 0 && myCall.m_sAlarmBoxZone != sAlarmBoxZone)
                {
                    continue;
                }
                if (myCall.m_iCallTypeID == iCallTypeID)
                {
                    iPoints = iPoints + GetPointsForCall(myCall);
                }
            }
            return iPoints;
        }
        /// <summary>
        /// Points for a call are whole hours from alarm to in-quarters, plus one for any part-hour,
        /// so 5400 gives 2 points, 3600 gives 1 and 0 gives 0.
        /// </summary>
        private int GetPointsForCall(CallRecord myCall)
        {
            // The code treats the difference as seconds, which is why it divides by 3600; the
            // seconds arguments passed are 0 at both ends.
            int iDifference = GetTimeDifference(myCall.m_dtAlarmDate, myCall.m_iAlarmTime, 0, myCall.m_dtInQuartersDate, myCall.m_iInQuartersTime, 0);

            // add 1 to the number of points for every full hour and 1 point if any remainder (ie at least 1 min)
            int iHours = iDifference / 3600;
            // Because the C# remainder keeps the dividend's sign, a negative difference under an
            // hour leaves iLeftOver at zero or below, so no part-hour point is added.
            int iLeftOver = iDifference % 3600;
            return (iHours + (iLeftOver > 0 ? 1 : 0));
        }
        #endregion
    }
}
