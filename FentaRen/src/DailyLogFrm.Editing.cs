using System;
using System.Collections.Generic;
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
using FentaRen.Logging;

namespace FentaRen
{
    /// <summary>
    /// The daily log screen: its connections, the lists it works on, the tree of logs, and the
    /// reading of the screen into a DailyLog that is inserted, updated or deleted.
    /// </summary>
    public partial class DailyLogFrm : Form
    {
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        /// <summary>
        /// When neither flag is set, the form works over the OleDb connection.
        /// </summary>
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private SQL myDB = null;
        private Settings myAppSettings = null;
        private string m_sCWD = string.Empty;
        private string sAdobeExe = string.Empty;
        /// <summary>Only a user with this permission may delete a daily log.</summary>
        private bool m_bCanDeleteDailyLogs = false;
        /// <summary>The extra daily activity report fields are filled and saved with each log.</summary>
        private bool bExtraDAR = true;

        private List<DailyLog> listDailyLogs = new List<DailyLog>();
        private List<Firefighter> listFFs = new List<Firefighter>();
        private List<Apparatus> listApparatus = new List<Apparatus>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();

        private TreeNode m_node = null;
        private TreeNode m_OldSelectNode = null;
        /// <summary>lblID2 shows this text while the log on screen has not been saved yet.</summary>
        private string sNewMessage = "Enter a new daily log and click the Save button";
        private string sNewNode = "New Daily Log";

        private string sSearchCriteria = string.Empty;
        private List<TreeNode> listSearchHitNodes = new List<TreeNode>();
        private int iHitListIndex = -1;

        // Page setup for the reports.
        private int iAdjustTop = 20;
        private float iTop;
        private float iBottom;
        private float iLeft;
        private float iRight;
        private float iCenter;
        private float Col1of5;
        private int iPageNo;
        private BaseFont bf;
        private BaseFont bfHeading;

        public DailyLogFrm(OleDbConnection dbconn, string sCWD, bool bCanDeleteDailyLogs)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            m_bCanDeleteDailyLogs = bCanDeleteDailyLogs;
            myDB = new SQL(m_dbconn);
            myAppSettings = new Settings(m_dbconn);
        }

        public DailyLogFrm(SqlConnection dbSQLconn, string sCWD, bool bCanDeleteDailyLogs)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            m_bCanDeleteDailyLogs = bCanDeleteDailyLogs;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new Settings(m_dbSQLconn);
        }

        public DailyLogFrm(MySqlConnection mySQLconn, string sCWD, bool bCanDeleteDailyLogs)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            m_bCanDeleteDailyLogs = bCanDeleteDailyLogs;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new Settings(m_MySQLconn);
        }

        private void DailyLogFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // OpenSubKey returns null when the key is absent. The resulting exception is
                // swallowed and sAdobeExe stays empty.
                RegistryKey rkAdobe = Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe");
                sAdobeExe = rkAdobe.GetValue("").ToString();
            }
            catch (Exception)
            {
            }

            // The members, apparatus and stations are loaded before the lists and tree are filled.
            // The name and ID lookups below search these lists.
            myDB.GetFirefighters(ref listFFs, true, myAppSettings.PersonnelSortBy, true);
            myDB.GetApparatus(ref listApparatus);
            myDB.GetStationAssignments(ref listStationAssignments);
            PopulatePersonnel();
            PopulateApparatus();
            foreach (StationAssignment sa in listStationAssignments)
            {
                cbStation.Items.Add(sa.sAssignment);
            }
            PopulateTree();
        }

        /// <summary>
        /// Reloads the logs (the last nudLogDays days, all of them at 0) into the tree: a "New
        /// Daily Log" node, then a node per month holding that month's logs (Tag: the log's ID).
        /// The screen then shows a new, empty log.
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                // The list is emptied first; FindDailyLog searches it.
                listDailyLogs.Clear();
                myDB.GetDailyLogs(ref listDailyLogs, (int)nudLogDays.Value);

                tvDailyLogs.BeginUpdate();
                tvDailyLogs.Nodes.Clear();
                TreeNode tnNew = tvDailyLogs.Nodes.Add(sNewNode);
                foreach (DailyLog log in listDailyLogs)
                {
                    // Logs are grouped by this month text, and an existing month node is found by
                    // comparing node text.
                    string sMonth = log.dtLogDate.ToString("MMMM yyyy");
                    TreeNode tnMonth = null;
                    foreach (TreeNode tn in tvDailyLogs.Nodes)
                    {
                        if (tn.Text == sMonth)
                        {
                            tnMonth = tn;
                            break;
                        }
                    }
                    if (tnMonth == null)
                    {
                        tnMonth = tvDailyLogs.Nodes.Add(sMonth);
                    }
                    tnMonth.Nodes.Add(GetLogTitle(log)).Tag = log.iID;
                }
                // Index 0 is the "New Daily Log" node, so index 1 is the first month node added.
                if (tvDailyLogs.Nodes.Count > 1)
                {
                    tvDailyLogs.Nodes[1].Expand();
                }
                tvDailyLogs.EndUpdate();

                // m_node points at the new-log node before the screen is reset, so the screen and
                // the selection agree.
                m_node = tnNew;
                ShowDailyLog(null);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private string GetLogTitle(DailyLog log)
        {
            // Shift and station are appended only when non-empty. For example, the date followed
            // by " Shift B" when the shift is "B" and there is no station.
            return log.dtLogDate.ToShortDateString() + (log.sShift.Length > 0 ? " Shift " + log.sShift : "") + (log.sStation.Length > 0 ? " " + log.sStation : "");
        }

        /// <summary>Shows a saved log, or a new one for today when log is null.</summary>
        private void ShowDailyLog(DailyLog log)
        {
            ClearControls();
            ClearDARControls();
            bool bNew = log == null;
            if (bNew)
            {
                log = new DailyLog();
                // A new log defaults to the current date and time.
                log.dtLogDate = DateTime.Now;
            }
            PopulateEditBoxes(log);
            if (bNew)
            {
                lblID2.Text = sNewMessage;
                lblDailyLogTitle.Text = sNewNode;
            }
            // Save is disabled after the boxes are filled, so change events raised while filling
            // them do not count as edits.
            tsbDelete.Enabled = !bNew && m_bCanDeleteDailyLogs;
            tsbSave.Enabled = false;
        }

        private void ClearControls()
        {
            tbShift.Text = string.Empty;
            cbStation.SelectedIndex = -1;
            cbDutyOfficer.SelectedIndex = -1;
            foreach (Control ctl in new Control[] { mtbTempHigh, mtbTempLow, mtbRHHigh, mtbRHLow, mtbWind, mtbWindGust, mtbLAL, tbRain,
                tbMorningSkyCondition, tbMorningAirTemp, tbMorningWindCondition, tbEveningSkyCondition, tbEveningAirTemp, tbEveningWindCondition,
                mtbActivityHour, mtbActivityMinute, mtbActivityHourStop, mtbActivityMinuteStop, mtbAmount, rtbDescription })
            {
                ctl.Text = string.Empty;
            }
            cbBurnDay.Checked = false;
            foreach (RadioButton rb in new RadioButton[] { rb4_10s, rb2_24s, rbOther, rb10hourdays, rb14hournights, rb6amto6pm, rb6pmto6am, rb12HourDays, rb12HourNights })
            {
                rb.Checked = false;
            }
            lbPersonnel.Items.Clear();
        }

        private void tvDailyLogs_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // SaveData runs before m_node moves to the new selection.
            SaveData();
            m_node = e.Node;
            // Only log nodes carry an int Tag. Selecting a month node leaves the screen as it is.
            if (m_node.Tag is int)
            {
                ShowDailyLog(GetDailyLog((int)m_node.Tag));
            }
            else if (m_node.Text == sNewNode)
            {
                ShowDailyLog(null);
            }
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Pending changes are handled before the screen switches to a new log.
            SaveData();
            m_node = tvDailyLogs.Nodes[0];
            ShowDailyLog(null);
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            SaveDailyLogInfo();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // lblID2 holds either a saved log's ID, which is parsed below, or sNewMessage. An
            // unsaved log therefore cannot be deleted.
            if (!m_bCanDeleteDailyLogs || lblID2.Text == sNewMessage)
            {
                return;
            }
            if (MessageBox.Show("Are you sure you want to delete the daily log " + lblDailyLogTitle.Text + "?", "Confirm",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DeleteDailyLog(Convert.ToInt32(lblID2.Text));
            }
        }

        private void DeleteDailyLog(int iID)
        {
            try
            {
                myDB.DeleteDailyLog(iID);
                LogFile.WriteLog(m_sCWD, "Deleted daily log " + iID);
                tsbSave.Enabled = false;
                PopulateTree();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void InsertNewDailyLog()
        {
            DailyLog log = GetDailyLogFromScreen();
            myDB.InsertDailyLog(log);
            tsbSave.Enabled = false;
        }

        private void UpdateDailyLog(int iID)
        {
            DailyLog log = GetDailyLogFromScreen();
            log.iID = iID;
            myDB.UpdateDailyLog(log);
            tsbSave.Enabled = false;
        }

        private DailyLog FindDailyLog(DateTime dtDate, string sShift, string sStation)
        {
            foreach (DailyLog log in listDailyLogs)
            {
                // A log is identified by its calendar date, shift and station. The strings are
                // compared exactly.
                if (log.dtLogDate.Date == dtDate.Date && log.sShift == sShift && log.sStation == sStation)
                {
                    return log;
                }
            }
            return null;
        }

        #region Reading the screen
        /// <summary>A number typed in a box, or -1 when the box is empty.</summary>
        private int GetNumber(Control ctl)
        {
            int i;
            return int.TryParse(ctl.Text.Trim(), out i) ? i : -1;
        }

        /// <summary>A temperature: the box holds the magnitude and the checkbox the sign.</summary>
        private int GetTemperature(Control ctl, CheckBox cbNegative)
        {
            int i = GetNumber(ctl);
            // The sign is applied only to a positive magnitude, so an empty box stays -1 whether
            // or not the checkbox is ticked, and 0 stays 0. For example, "12" with the box ticked
            // gives -12.
            return (i > 0 && cbNegative.Checked) ? -i : i;
        }

        private int GetWorkSchedule()
        {
            RadioButton[] schedules = { rb4_10s, rb2_24s, rbOther, rb10hourdays, rb14hournights, rb6amto6pm, rb6pmto6am, rb12HourDays, rb12HourNights };
            for (int i = 0; i < schedules.Length; i++)
            {
                if (schedules[i].Checked)
                {
                    // The stored code is the radio button's 1-based position in this array: 1 for
                    // rb4_10s up to 9 for rb12HourNights. Reordering the array changes what saved
                    // codes mean. The result is -1 when none is checked.
                    return i + 1;
                }
            }
            return -1;
        }

        /// <summary>
        /// The log as the screen shows it: fields, the attendee tree (a member under an apparatus
        /// or on his own, an apparatus without crew), the activities grid and the report tab.
        /// </summary>
        private DailyLog GetDailyLogFromScreen()
        {
            DailyLog log = new DailyLog();
            // Only the date part is kept.
            log.dtLogDate = dtpDate.Value.Date;
            log.sShift = GetText(tbShift.Text, 50);
            log.sStation = cbStation.Text;
            log.iWeatherTempHigh = GetTemperature(mtbTempHigh, cbNegHigh);
            log.iWeatherTempLow = GetTemperature(mtbTempLow, cbNegLow);
            log.iWeatherRHHigh = GetNumber(mtbRHHigh);
            log.iWeatherRHLow = GetNumber(mtbRHLow);
            log.iWeatherWind = GetNumber(mtbWind);
            log.iWeatherWindGust = GetNumber(mtbWindGust);
            log.iLAL = GetNumber(mtbLAL);
            log.sRain = GetText(tbRain.Text, 50);
            log.bBurnDay = cbBurnDay.Checked;
            log.sMorningSkyCondition = GetText(tbMorningSkyCondition.Text, 50);
            log.sMorningAirTemp = GetText(tbMorningAirTemp.Text, 50);
            log.sMorningWindCondition = GetText(tbMorningWindCondition.Text, 50);
            log.sEveningSkyCondition = GetText(tbEveningSkyCondition.Text, 50);
            log.sEveningAirTemp = GetText(tbEveningAirTemp.Text, 50);
            log.sEveningWindCondition = GetText(tbEveningWindCondition.Text, 50);
            log.iWorkSchedule = GetWorkSchedule();
            // This is -1 when no officer is chosen or the name matches no member.
            log.iDutyOfficerID = cbDutyOfficer.Text.Length > 0 ? GetFFIDByName(cbDutyOfficer.Text) : -1;

            foreach (TreeNode tn in tvAttendees.Nodes)
            {
                // An apparatus with no crew still yields one assignment that carries only its
                // apparatus ID. A member directly at the top level yields an assignment without an
                // apparatus.
                if (IsApparatus(tn.Text))
                {
                    int iApparatusID = GetApparatusID(tn.Text);
                    if (tn.Nodes.Count == 0)
                    {
                        log.listAssignments.Add(new DailyLogAssignment() { iApparatusID = iApparatusID });
                    }
                    foreach (TreeNode tnFF in tn.Nodes)
                    {
                        log.listAssignments.Add(new DailyLogAssignment() { iApparatusID = iApparatusID, iFFID = GetFFID(tnFF.Text) });
                    }
                }
                else
                {
                    log.listAssignments.Add(new DailyLogAssignment() { iFFID = GetFFID(tn.Text) });
                }
            }

            foreach (DataGridViewRow row in dgvActivities.Rows)
            {
                DailyLogActivity act = new DailyLogActivity();
                act.dtActivityTimeStart = DateTime.Parse(row.Cells["TimeStart"].Value.ToString());
                // The end time is optional; a missing or empty cell leaves dtActivityTimeEnd
                // unset.
                if (row.Cells["TimeEnd"].Value != null && row.Cells["TimeEnd"].Value.ToString().Length > 0)
                {
                    act.dtActivityTimeEnd = DateTime.Parse(row.Cells["TimeEnd"].Value.ToString());
                }
                if (row.Cells["Personnel"].Value != null)
                {
                    // Each comma-separated name is trimmed and looked up by member name.
                    foreach (string sName in row.Cells["Personnel"].Value.ToString().Split(','))
                    {
                        int iFFID = GetFFIDByName(sName.Trim());
                        if (iFFID != -1)
                        {
                            act.listPersonnelIDs.Add(iFFID);
                        }
                    }
                }
                double dAmount;
                // A missing or unparseable amount becomes 0.0.
                act.dAmount = (row.Cells["Amount"].Value != null && double.TryParse(row.Cells["Amount"].Value.ToString(), out dAmount)) ? dAmount : 0.0;
                act.sDescription = row.Cells["Description"].Value == null ? string.Empty : row.Cells["Description"].Value.ToString();
                log.listActivities.Add(act);
            }

            if (bExtraDAR)
            {
                ExtraDARInfo x = log.extraDARInfo;
                x.iMedicalResponses = GetNumber(mtbMedical);
                x.iAircraftResponses = GetNumber(mtbAircraft);
                x.iStructuralResponses = GetNumber(mtbStructural);
                x.iHazmatResponses = GetNumber(mtbHazmat);
                x.iRescueResponses = GetNumber(mtbRescue);
                x.iOtherResponses = GetNumber(mtbOther);
                x.iFirstFlightStandby = GetNumber(mtbFirstFlight);
                x.iGreenEngineStandby = GetNumber(mtbGreenEngine);
                x.iGreenAPUStandby = GetNumber(mtbGreenAPU);
                x.iConcurrentFuelingStandby = GetNumber(mtbConcurrentFueling);
                x.iOtherStandby = GetNumber(mtbAircraftOther);
                x.iNorthPermitsIssued = GetNumber(mtbNorthPermitsIssued);
                x.iNorthPermitsReturned = GetNumber(mtbNorthPermitsReturned);
                x.iSouthPermitsIssued = GetNumber(mtbSouthPermitsIssued);
                x.iSouthPermitsReturned = GetNumber(mtbSouthPermitsReturned);
                x.iNorthValvesReturned = GetNumber(mtbNorthValvesReturned);
                x.iNorthValvesTagged = GetNumber(mtbNorthValvesTagged);
                x.iSouthValvesReturned = GetNumber(mtbSouthValvesReturned);
                x.iSouthValvesTagged = GetNumber(mtbSouthValvesTagged);
                x.iAcademicTrainingClasses = GetNumber(mtbAcademicClasses);
                x.iAcademicTrainingManHours = GetNumber(mtbAcademicManHours);
                x.iPracticalTrainingClasses = GetNumber(mtbPracticalClasses);
                x.iPracticalTrainingManHours = GetNumber(mtbPracticalManHours);
                foreach (DataGridViewRow row in dgvStaffing.Rows)
                {
                    DARStaffing s = new DARStaffing();
                    s.sName = Convert.ToString(row.Cells["StaffingName"].Value);
                    s.sCode = Convert.ToString(row.Cells["StaffingCode"].Value);
                    s.sComments = Convert.ToString(row.Cells["StaffingComments"].Value);
                    // The date and time cells are joined with a space and parsed as one value.
                    // Convert.ToString turns an empty cell into "".
                    s.dtStaffingDate = DateTime.Parse(Convert.ToString(row.Cells["StaffingDate"].Value) + " " + Convert.ToString(row.Cells["StaffingTime"].Value));
                    x.listDARStaffing.Add(s);
                }
                foreach (object o in lbPassOnLog.Items)
                {
                    // Each pass-on log item is saved as one note.
                    x.listDARPassOnLog.Add(new DARPassOnLog() { sPassOnLogNote = o.ToString() });
                }
                AddHoldovers(x, lbOperations, "Operations");
                AddHoldovers(x, lbPrevention, "Prevention");
            }
            return log;
        }

        /// <summary>Each list item is "Name - Note" (the add buttons strip other hyphens).</summary>
        private void AddHoldovers(ExtraDARInfo x, ListBox lb, string sType)
        {
            foreach (object o in lb.Items)
            {
                string sItem = o.ToString();
                // Only the first " - " splits the item. "Smith - Called in" gives the name "Smith"
                // and the note "Called in". With no separator, the whole item is the name and the
                // note is empty.
                int iDash = sItem.IndexOf(" - ");
                DAROTHoldover h = new DAROTHoldover();
                h.sType = sType;
                h.sName = iDash == -1 ? sItem : sItem.Substring(0, iDash);
                h.sNote = iDash == -1 ? string.Empty : sItem.Substring(iDash + 3);
                x.listDAROTHoldover.Add(h);
            }
        }
        #endregion

        #region Helpers
        private void EnableSaveButton()
        {
            // Save is only switched on here; it is switched off after a save, a delete or a
            // reload.
            if (!tsbSave.Enabled)
            {
                tsbSave.Enabled = true;
            }
        }

        private void SomethingChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            // The day of the week follows the chosen date.
            tbDayOfWeek.Text = dtpDate.Value.DayOfWeek.ToString();
            EnableSaveButton();
        }

        /// <summary>The text cut to iLength characters and trimmed.</summary>
        private string GetText(string sText, int iLength)
        {
            // The text is cut before it is trimmed, so leading spaces count toward the limit. For
            // example, 60 characters become the first 50, which are then trimmed.
            return (sText.Length > iLength ? sText.Substring(0, iLength) : sText).Trim();
        }

        /// <summary>An hour box accepts 0 to 23; anything else is cleared.</summary>
        private void ValidateHour(object sender, EventArgs e)
        {
            Control ctl = (Control)sender;
            int iHour;
            // An empty box is left alone. Text that is not a number, or an hour above 23, is
            // cleared.
            if (ctl.Text.Length > 0 && (!int.TryParse(ctl.Text, out iHour) || iHour > 23))
            {
                ctl.Text = string.Empty;
            }
        }

        /// <summary>The member whose tree text ("DeptID Name") this is, or -1.</summary>
        private int GetFFID(string sText)
        {
            foreach (Firefighter ff in listFFs)
            {
                // The first member whose text matches wins.
                if (GetDeptID(ff.FFID) + " " + ff.FFName == sText)
                {
                    return ff.FFID;
                }
            }
            return -1;
        }

        private int GetFFIDByName(string sName)
        {
            foreach (Firefighter ff in listFFs)
            {
                // The name must match exactly. When two members share a name, the first one found
                // is used.
                if (ff.FFName == sName)
                {
                    return ff.FFID;
                }
            }
            return -1;
        }

        private bool IsRank(string sText)
        {
            // This is true when any loaded member has exactly this rank text.
            foreach (Firefighter ff in listFFs)
            {
                if (ff.Rank == sText)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Adds the activity typed on the Activities tab to the grid.</summary>
        private void btnAddActivity_Click(object sender, EventArgs e)
        {
            if (rtbDescription.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter a description", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                rtbDescription.Focus();
                return;
            }
            // GetNumber gives -1 for an empty box, and Math.Max turns that into 0. With hour "14"
            // and minute empty, the start is 14:00 on the chosen start date.
            DateTime dtStart = dtpActivityStart.Value.Date.AddHours(Math.Max(GetNumber(mtbActivityHour), 0)).AddMinutes(Math.Max(GetNumber(mtbActivityMinute), 0));
            string sEnd = string.Empty;
            // An end time is recorded only when a stop hour is typed. An empty stop minute counts
            // as 0.
            if (mtbActivityHourStop.Text.Length > 0)
            {
                DateTime dtEnd = dtpActivityEnd.Value.Date.AddHours(GetNumber(mtbActivityHourStop)).AddMinutes(Math.Max(GetNumber(mtbActivityMinuteStop), 0));
                sEnd = dtEnd.ToShortDateString() + dtEnd.ToString(" HH:mm");
            }
            List<string> listNames = new List<string>();
            foreach (object o in lbPersonnel.Items)
            {
                if (o.ToString().Length > 0)
                {
                    listNames.Add(o.ToString());
                }
            }
            double dAmount;
            int index = dgvActivities.Rows.Add();
            dgvActivities.Rows[index].Cells["Delete"].Value = "x";
            // This text is read back with DateTime.Parse in GetDailyLogFromScreen, so it must stay
            // parseable in the current culture.
            dgvActivities.Rows[index].Cells["TimeStart"].Value = dtStart.ToShortDateString() + dtStart.ToString(" HH:mm");
            // An empty string here means "no end time" when the grid is read back.
            dgvActivities.Rows[index].Cells["TimeEnd"].Value = sEnd;
            // Names are joined with ", " and later split on ',' and trimmed. A name that contains
            // a comma is split into pieces, and names that match no member are dropped.
            dgvActivities.Rows[index].Cells["Personnel"].Value = string.Join(", ", listNames);
            // Only a positive amount is kept, shown with two decimals, for example "12.50".
            // Anything else is left blank and reads back as 0.0.
            dgvActivities.Rows[index].Cells["Amount"].Value = double.TryParse(mtbAmount.Text, out dAmount) && dAmount > 0 ? dAmount.ToString("F2") : "";
            dgvActivities.Rows[index].Cells["Description"].Value = rtbDescription.Text.Trim();
            rtbDescription.Text = string.Empty;
            mtbAmount.Text = string.Empty;
            lbPersonnel.Items.Clear();
            EnableSaveButton();
        }

        /// <summary>The "x" column removes the activity.</summary>
        private void dgvActivities_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header row. Column 0 must stay the "x" Delete column, because any
            // click in column 0 removes the row.
            if (e.RowIndex != -1 && e.ColumnIndex == 0)
            {
                dgvActivities.Rows.RemoveAt(e.RowIndex);
                EnableSaveButton();
            }
        }

        private void StartReport(Document document, ref PdfContentByte cbDetail, string sTempFileName)
        {
            // FileMode.Create overwrites any existing file with this name.
            PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(sTempFileName, FileMode.Create));
            // The title and author are set before Open, because document metadata is written when
            // the document opens.
            document.AddTitle("Daily Log Report");
            document.AddAuthor("FentaRen");
            document.Open();
            cbDetail = writer.DirectContent;
        }
        #endregion
    }
}
