using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using FentaRen.AppSettings;
using FentaRen.Logging;

namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// Enter Check: the apparatus picked with its inventory (compartment and item) and its
    /// check-box questions to tick, its fill-in questions to answer and the readings its settings
    /// ask for; the logged-in member is the first participant. Save stores the check in
    /// Completed_TruckChecks the way CompletedChecksFrm reads it (participants as FirefighterIDs
    /// separated by commas, answers as "Question (checked)" / "Question (unchecked)" and
    /// "Question:Answer" entries) and completes the apparatus's scheduled check.
    /// </summary>
    public partial class NewTruckCheck : Form
    {
        private SQL myDB;
        private Settings myAppSettings;
        private string m_sCWD = string.Empty;
        private int m_iLoggedInFFID = -1;
        private List<Apparatus> listApparatus = new List<Apparatus>();
        private List<Compartment> listCompartments = new List<Compartment>();
        private List<Equipment> listEquipment = new List<Equipment>();
        private List<Firefighter> listFFs = new List<Firefighter>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();
        private List<int> listParticipantIDs = new List<int>();

        /// <summary>
        /// Each constructor does the same set-up; only the connection type handed to SQL and
        /// Settings differs.
        /// </summary>
        public NewTruckCheck(System.Data.OleDb.OleDbConnection dbconn, string sCWD, int iLoggedInFFID)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            myAppSettings = new Settings(dbconn);
            m_sCWD = sCWD;
            m_iLoggedInFFID = iLoggedInFFID;
        }

        public NewTruckCheck(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD, int iLoggedInFFID)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            myAppSettings = new Settings(dbSQLconn);
            m_sCWD = sCWD;
            m_iLoggedInFFID = iLoggedInFFID;
        }

        public NewTruckCheck(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD, int iLoggedInFFID)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            myAppSettings = new Settings(mySQLconn);
            m_sCWD = sCWD;
            m_iLoggedInFFID = iLoggedInFFID;
        }

        private void NewTruckCheck_Load(object sender, EventArgs e)
        {
            myDB.GetApparatusData(ref listApparatus, false);
            myDB.GetCompartments(ref listCompartments);
            myDB.GetEquipment(ref listEquipment);
            myDB.GetFirefighters(ref listFFs, false, myAppSettings.PersonnelSortBy, true, true, true);
            myDB.GetStationAssignments(ref listStationAssignments);
            // Only apparatus flagged IsTruckCheck are offered for a check.
            foreach (Apparatus app in listApparatus)
            {
                if (app.IsTruckCheck)
                    cbApparatus.Items.Add(app.ApparatusName);
            }
            dgvQuestions.Columns.Add("Question", "Question");
            dgvQuestions.Columns.Add("Answer", "Answer");
            dgvQuestions.Columns["Question"].ReadOnly = true;
            // The logged-in member starts as a participant only when found in listFFs; otherwise
            // the list starts empty and Save asks for members.
            if (listFFs.Exists(f => f.FFID == m_iLoggedInFFID))
                listParticipantIDs.Add(m_iLoggedInFFID);
            PopulateParticipants();
            // Every reading stays hidden and Save stays off until an apparatus is picked; the
            // selection handler turns them back on.
            ShowReadings(null);
            btnSave.Enabled = false;
        }

        private Apparatus GetApparatus()
        {
            // Looks up by name, so the first apparatus with that name wins; null when the text
            // matches none.
            return listApparatus.Find(a => a.ApparatusName == cbApparatus.Text);
        }

        private void ShowReadings(Apparatus app)
        {
            // Each reading shows only when the apparatus's settings ask for it; with null all are
            // hidden.
            tblblFuelLevel.Visible = tbFuelLevel.Visible = app != null && app.FuelLevel;
            tblblMileage.Visible = tbMileage.Visible = app != null && app.Mileage;
            tblblServiceDue.Visible = tbServiceDue.Visible = app != null && app.ServiceDue;
            tblblPumpHours.Visible = tbPumpHours.Visible = app != null && app.PumpHours;
            tblblEngineHours.Visible = tbEngineHours.Visible = app != null && app.EngineHours;
            tblblO2Level.Visible = tbO2Level.Visible = app != null && app.O2Level;
        }

        private void cbApparatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            Apparatus app = GetApparatus();
            // Clearing first means switching apparatus, or the reload after a save, starts with
            // nothing ticked and no answers.
            clbInventory.Items.Clear();
            dgvQuestions.Rows.Clear();
            foreach (Compartment comp in listCompartments)
            {
                if (comp.ApparatusID != app.ID)
                    continue;
                foreach (Equipment eq in listEquipment)
                {
                    // Inventory entries read "Compartment - Item", for example "Cab - Radio".
                    if (eq.CompartmentID == comp.ID)
                        clbInventory.Items.Add(comp.Name + " - " + eq.Name);
                }
            }
            List<ApparatusQuestion> listQuestions = new List<ApparatusQuestion>();
            myDB.GetApparatusQuestions(app.ID, ref listQuestions);
            foreach (ApparatusQuestion q in listQuestions)
            {
                // Check-box questions share the ticked list with the inventory. The rest go to the
                // grid with the question in Tag, which Save casts back to test Required.
                if (q.Type == (int)ApparatusQuestion.ApparatusQuestionType.eCheckBox)
                    clbInventory.Items.Add(q.Question);
                else
                    dgvQuestions.Rows[dgvQuestions.Rows.Add(q.Question, "")].Tag = q;
            }
            ShowReadings(app);
            btnSave.Enabled = true;
        }

        private void PopulateParticipants()
        {
            // Rebuilt in listParticipantIDs order, so list box index i is participant i; the
            // remove button relies on this.
            lbParticipants.Items.Clear();
            foreach (int iFFID in listParticipantIDs)
            {
                Firefighter ff = listFFs.Find(f => f.FFID == iFFID);
                // A participant missing from listFFs shows as the bare ID.
                lbParticipants.Items.Add(ff == null ? iFFID.ToString() : ff.FFName);
            }
        }

        private void btnAddParticipants_Click(object sender, EventArgs e)
        {
            AddMultiplePersonnelFrm frm = new AddMultiplePersonnelFrm(listFFs, listStationAssignments, myAppSettings, listParticipantIDs);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                foreach (int iFFID in frm.listFFIDs)
                {
                    // IDs already present are skipped so a member is listed once.
                    if (!listParticipantIDs.Contains(iFFID))
                        listParticipantIDs.Add(iFFID);
                }
                PopulateParticipants();
            }
        }

        private void btnRemoveParticipant_Click(object sender, EventArgs e)
        {
            if (lbParticipants.SelectedIndex != -1)
            {
                listParticipantIDs.RemoveAt(lbParticipants.SelectedIndex);
                PopulateParticipants();
            }
        }

        /// <summary>
        /// The answers as CompletedChecksFrm reads them: entries separated by commas, so a comma
        /// inside a question or answer becomes a space.
        /// </summary>
        private string GetInventoryReport()
        {
            List<string> listEntries = new List<string>();
            for (int i = 0; i < clbInventory.Items.Count; i++)
            {
                // A ticked "Cab - Radio" gives "Cab - Radio (checked)".
                listEntries.Add(clbInventory.Items[i].ToString().Replace(",", " ") + (clbInventory.GetItemChecked(i) ? " (checked)" : " (unchecked)"));
            }
            foreach (DataGridViewRow row in dgvQuestions.Rows)
            {
                // Colons in the question become spaces so the first colon splits question from
                // answer, while the answer keeps its colons. For example, "Tires, front" answered
                // "OK, 32" gives "Tires  front:OK  32". A blank cell gives an empty answer.
                listEntries.Add(Convert.ToString(row.Cells["Question"].Value).Replace(",", " ").Replace(":", " ") + ":" + Convert.ToString(row.Cells["Answer"].Value).Replace(",", " "));
            }
            return string.Join(",", listEntries.ToArray());
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Apparatus app = GetApparatus();
            // With no apparatus matched, nothing is saved and no message shows.
            if (app == null)
                return;
            if (listParticipantIDs.Count == 0)
            {
                MessageBox.Show("Add the members who did the check.", "No Participants", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A Required answer of only spaces counts as blank; Save stops at the first one.
            foreach (DataGridViewRow row in dgvQuestions.Rows)
            {
                ApparatusQuestion q = (ApparatusQuestion)row.Tag;
                if (q.Required && Convert.ToString(row.Cells["Answer"].Value).Trim().Length == 0)
                {
                    MessageBox.Show("Answer the question: " + q.Question, "Required Question", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            try
            {
                // One timestamp serves both the stored check and the scheduled check so they
                // match.
                DateTime dtNow = DateTime.Now;
                StringBuilder sbParticipants = new StringBuilder();
                // IDs 12 and 7 give "12,7," and the TrimEnd below leaves "12,7".
                foreach (int iFFID in listParticipantIDs)
                    sbParticipants.AppendFormat("{0},", iFFID);

                if (myDB.InsertCompletedCheck(dtNow, app.ApparatusName, cbProblems.Checked, tbProblems.Text, tbComments.Text, sbParticipants.ToString().TrimEnd(','),
                                              tbFuelLevel.Text, tbMileage.Text, tbServiceDue.Text, tbPumpHours.Text, tbEngineHours.Text, tbO2Level.Text,
                                              GetInventoryReport()))
                {
                    // The scheduled check is completed only when the insert reports success.
                    myDB.CompleteScheduledCheck(app.ID, dtNow);
                    LogFile.WriteLog(m_sCWD, "Apparatus check entered for " + app.ApparatusName);
                    lblStatus.Text = "Apparatus check saved for " + app.ApparatusName + ".";
                    // Reset for the next check but keep the apparatus and participants; rerunning
                    // the selection handler reloads the inventory unticked and the answers blank.
                    cbProblems.Checked = false;
                    tbProblems.Text = tbComments.Text = string.Empty;
                    tbFuelLevel.Text = tbMileage.Text = tbServiceDue.Text = tbPumpHours.Text = tbEngineHours.Text = tbO2Level.Text = string.Empty;
                    cbApparatus_SelectedIndexChanged(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                // The full exception goes to the log and only its message to the user; the entries
                // stay in the form.
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
