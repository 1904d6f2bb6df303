using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// Enters a non-emergency event (a call of a non-emergency call type) with the personnel who
    /// attended it; EditNonEmergencyEventsFrm edits and deletes the events entered here.
    /// </summary>
    public partial class EnterNewNonEmergencyEventFrm : Form
    {
        private SQL myDB;
        private string m_sCWD = string.Empty;
        private string m_sFFLoggedIn = string.Empty;
        private FentaRen.AppSettings.Settings myAppSettings;
        private List<Firefighter> listFFs = new List<Firefighter>();
        private List<CallType> listCallTypes = new List<CallType>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();

        public EnterNewNonEmergencyEventFrm(OleDbConnection dbconn, string sCWD, string sFFLoggedIn)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(dbconn);
            m_sCWD = sCWD;
            m_sFFLoggedIn = sFFLoggedIn;
        }
        public EnterNewNonEmergencyEventFrm(SqlConnection dbSQLconn, string sCWD, string sFFLoggedIn)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(dbSQLconn);
            m_sCWD = sCWD;
            m_sFFLoggedIn = sFFLoggedIn;
        }
        public EnterNewNonEmergencyEventFrm(MySqlConnection mySQLconn, string sCWD, string sFFLoggedIn)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(mySQLconn);
            m_sCWD = sCWD;
            m_sFFLoggedIn = sFFLoggedIn;
        }

        private void EnterNewNonEmergencyEventFrm_Load(object sender, EventArgs e)
        {
            myDB.GetFirefightersByRank(ref listFFs, false, myAppSettings.PersonnelSortBy, false, false);
            myDB.GetStationAssignments(ref listStationAssignments);
            myDB.GetCallTypes(ref listCallTypes);
            // Only non-emergency call types stay in this list, and cbCallTypes is filled from it
            // in the same order, so a combo index is also an index into listCallTypes; the save
            // uses that to find the call type ID.
            listCallTypes.RemoveAll(ct => !ct.m_bNonEmergency);
            foreach (CallType ct in listCallTypes) cbCallTypes.Items.Add(ct.m_sType);
            // cbStation's items line up with listStationAssignments by index in the same way.
            foreach (StationAssignment sa in listStationAssignments) cbStation.Items.Add(sa.sAssignment);
            // Personnel by station, as the edit screen lists them: "DeptID Name".
            foreach (Firefighter ff in listFFs)
            {
                // Firefighters whose assignment matches no station are grouped under "Personnel".
                // If several assignments match, the last one wins.
                string sStation = "Personnel";
                foreach (StationAssignment sa in listStationAssignments)
                {
                    if (sa.iID == ff.StationAssignment) sStation = sa.sAssignment;
                }
                TreeNode tnStation = null;
                foreach (TreeNode tn in tvPersonnel.Nodes)
                {
                    if (tn.Text == sStation) tnStation = tn;
                }
                if (tnStation == null) tnStation = tvPersonnel.Nodes.Add(sStation);
                // The Tag holds the FFID as an int. GetSelectedFFIDs casts it back and reads only
                // these second-level nodes, so checking a station node alone selects nobody.
                tnStation.Nodes.Add(ff.DeptID + " " + ff.FFName).Tag = ff.FFID;
            }
            tvPersonnel.ExpandAll();
        }

        private DateTime GetDateTime(DateTimePicker dtp, TextBox tbHour, TextBox tbMinute)
        {
            // Convert.ToInt32 throws on non-numeric text. Values past the day are not rejected but
            // roll over: hour 25, minute 00 gives 01:00 on the next day, and minute 75 adds 1h15.
            return dtp.Value.Date.AddHours(Convert.ToInt32(tbHour.Text)).AddMinutes(Convert.ToInt32(tbMinute.Text));
        }

        private List<int> GetSelectedFFIDs()
        {
            List<int> listFFIDs = new List<int>();
            foreach (TreeNode tnStation in tvPersonnel.Nodes)
            {
                foreach (TreeNode tn in tnStation.Nodes)
                {
                    if (tn.Checked) listFFIDs.Add((int)tn.Tag);
                }
            }
            return listFFIDs;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (TextBox tb in new TextBox[] { mtbStartHour, mtbStartMinute, mtbEndHour, mtbEndMinute })
                {
                    // Exactly two characters are required, so "7" is refused and "07" is needed.
                    if (tb.Text.Length != 2)
                    {
                        MessageBox.Show("Start and end times are required (two-digit hour and minute)", "Time Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tb.Focus();
                        return;
                    }
                }
                DateTime dtStart = GetDateTime(dtpStartDate, mtbStartHour, mtbStartMinute);
                DateTime dtEnd = GetDateTime(dtpEndDate, mtbEndHour, mtbEndMinute);
                // An equal start and end passes and records zero hours.
                if (dtEnd < dtStart)
                {
                    MessageBox.Show("End time cannot be earlier than start time", "Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    dtpEndDate.Focus();
                    return;
                }
                if (cbCallTypes.SelectedIndex == -1)
                {
                    MessageBox.Show("Please select a Type", "Type Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbCallTypes.Focus();
                    return;
                }
                List<int> listFFIDs = GetSelectedFFIDs();
                if (listFFIDs.Count == 0)
                {
                    MessageBox.Show("Please select attending personnel.", "Attending Personnel Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show(string.Format("Do you want to save the {0} of {1} {2}, {3} attending?", cbCallTypes.Text, dtStart.ToShortDateString(), dtStart.ToString("HH:mm"), listFFIDs.Count),
                    "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                NonNFIRSCall call = new NonNFIRSCall();
                call.iCallID = myDB.GetNextCallID();
                // Alarm, en-route and arrival all take the start; in-service and in-quarters take
                // the end.
                call.dtAlarmDate = call.dtEnRouteDate = call.dtArrivalDate = dtStart.Date;
                // Times are stored as HHMM integers, e.g. 14:05 becomes 1405.
                call.iAlarmTime = call.iEnRouteTime = call.iArrivalTime = dtStart.Hour * 100 + dtStart.Minute;
                call.dtInServiceDate = call.dtInQuartersDate = dtEnd.Date;
                call.iInServiceTime = call.iInQuartersTime = dtEnd.Hour * 100 + dtEnd.Minute;
                call.iCallTypeID = listCallTypes[cbCallTypes.SelectedIndex].m_iCallTypeID;
                call.sCallType = cbCallTypes.Text;
                call.sDescription = rtbDescription.Text;
                // -1 means no station was chosen.
                call.iStationAssignmentID = cbStation.SelectedIndex == -1 ? -1 : listStationAssignments[cbStation.SelectedIndex].iID;
                call.dtPreparedDate = DateTime.Now;
                call.iPreparedBy = GetLoggedInFFID();
                // A call ID of -1 marks a failed lookup, and the insert is then skipped.
                if (call.iCallID == -1 || !myDB.InsertNewCall(call, myAppSettings.Australia))
                {
                    LogFile.WriteLog(m_sCWD, myDB.GetError());
                    MessageBox.Show("An error occurred: " + myDB.GetError(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Rounded to two places, e.g. 1h20m gives 1.33.
                double dHours = Math.Round((dtEnd - dtStart).TotalHours, 2);
                foreach (int iFFID in listFFIDs)
                {
                    // A failed row is only logged and the loop goes on. The call stays saved with
                    // whichever personnel did succeed.
                    if (!myDB.InsertCallHistoryRecord(call.iCallID, iFFID, -1, dHours, -1, dHours, false, 0))
                        LogFile.WriteLog(m_sCWD, myDB.GetError());
                }
                string sEvent = string.Format("Non Emergency Event {0}, on {1} entered", cbCallTypes.Text, dtStart.ToShortDateString());
                myDB.InsertAuditRecord("Non-Emergency Event Entered", sEvent, call.iPreparedBy);

                // The edit screen reminds the user of this activity when the event is deleted.
                if (myAppSettings.AutoEnterNonEmergencyEventsDailyLog)
                {
                    // The daily log is found by start date and station text, which is empty when
                    // no station is selected. If none exists, a placeholder log is inserted and
                    // its ID is looked up again.
                    int iLogID = myDB.GetDailyLogID(dtStart, cbStation.Text, string.Empty);
                    if (iLogID == -1)
                    {
                        myDB.InsertDummyDailyLog(dtStart, cbStation.Text, string.Empty);
                        iLogID = myDB.GetDailyLogID(dtStart, cbStation.Text, string.Empty);
                    }
                    // Personnel are attached to the newest activity of that log, and only if the
                    // activity insert succeeded.
                    if (myDB.InsertCallInDailyLog(iLogID, dtStart, cbCallTypes.Text + " " + rtbDescription.Text, dtEnd))
                        myDB.InsertCallPersonnelInDailyLogActivitiesPersonnel(iLogID, myDB.GetLatestDailyLogActivityID(iLogID), listFFIDs);
                }

                // Dates and station are kept, so several events for the same day and station can
                // be entered one after another.
                mtbStartHour.Text = mtbStartMinute.Text = mtbEndHour.Text = mtbEndMinute.Text = string.Empty;
                cbCallTypes.SelectedIndex = -1;
                rtbDescription.Text = string.Empty;
                foreach (TreeNode tnStation in tvPersonnel.Nodes)
                {
                    foreach (TreeNode tn in tnStation.Nodes) tn.Checked = false;
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// As the edit screen does: the logged-in firefighter's ID, 999 for a user who is none.
        /// </summary>
        private int GetLoggedInFFID()
        {
            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFName == m_sFFLoggedIn)
                    return ff.FFID;
            }
            return 999;
        }
    }
}
