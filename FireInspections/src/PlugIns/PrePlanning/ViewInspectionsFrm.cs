using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// Lists the fire inspections, newest first, with the answers and violations of the selected
    /// one. Its notes, re-inspection date and the dates its violations were complied with can be
    /// saved; it can be deleted, and its files opened.
    /// </summary>
    public partial class ViewInspectionsFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        /// <summary>
        /// When neither flag is set, the form runs on the OLE DB connection.
        /// </summary>
        private bool bIsSQLServer;
        private bool bIsMySQL;
        private string m_sCWD = string.Empty;
        private string m_sLogo = string.Empty;
        SQL myDB;
        private List<FireInspection> listFireInspections = new List<FireInspection>();
        private List<MyInspectionLocation> listLocations = new List<MyInspectionLocation>();
        /// <summary>
        /// The inspection shown below the list; null when none is selected.
        /// </summary>
        private FireInspection m_FireInspection = null;
        /// <summary>
        /// Set while the fields are being filled, so that filling them changes no violation.
        /// </summary>
        private bool m_bFilling = false;

        public ViewInspectionsFrm(OleDbConnection dbconn, string sCWD, string sLogo)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            m_sLogo = sLogo;
            myDB = new SQL(m_dbconn);
        }

        public ViewInspectionsFrm(SqlConnection dbSQLconn, string sCWD, string sLogo)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            m_sLogo = sLogo;
            myDB = new SQL(m_dbSQLconn);
        }

        public ViewInspectionsFrm(MySqlConnection mySQLconn, string sCWD, string sLogo)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            m_sLogo = sLogo;
            myDB = new SQL(m_MySQLconn);
        }

        private void ViewInspectionsFrm_Load(object sender, EventArgs e)
        {
            // Locations are read first because each inspection row looks up its location.
            myDB.GetMyInspectionLocations(ref listLocations, true);
            LoadInspections(-1);
        }

        private MyInspectionLocation GetLocation(int iLocationID)
        {
            foreach (MyInspectionLocation mil in listLocations)
            {
                if (mil.ID == iLocationID)
                    return mil;
            }
            // An inspection whose location is not in listLocations still gets a row, with a new
            // MyInspectionLocation standing in for its location.
            return new MyInspectionLocation();
        }

        private static string ShortDate(DateTime dt)
        {
            // DateTime.MinValue means no date and shows as empty; any other value gives its short
            // date in the current culture.
            return dt == DateTime.MinValue ? string.Empty : dt.ToShortDateString();
        }

        /// <summary>
        /// Lists the inspections and selects the one with iSelectID, if any.
        /// </summary>
        private void LoadInspections(int iSelectID)
        {
            listFireInspections.Clear();
            myDB.GetFireInspections(ref listFireInspections);
            lvInspections.Items.Clear();
            // The fields are cleared before the rows are rebuilt, so m_FireInspection never points
            // at an inspection from the previous read.
            ShowInspection(null);
            foreach (FireInspection fi in listFireInspections)
            {
                MyInspectionLocation mil = GetLocation(fi.LocationID);
                ListViewItem item = new ListViewItem(ShortDate(fi.InspectionDate));
                item.SubItems.Add(mil.LocationName);
                item.SubItems.Add(mil.GetAddress());
                item.SubItems.Add(fi.InspectorName);
                // For example, three violations show as "Yes (3)".
                item.SubItems.Add(fi.Violations ? "Yes (" + fi.listViolations.Count + ")" : "No");
                item.SubItems.Add(ShortDate(fi.ReInspectionDate));
                item.Tag = fi;
                lvInspections.Items.Add(item);
                // Selected is set only after Add, so the item already belongs to the list; that
                // selection shows it through lvInspections_SelectedIndexChanged.
                if (fi.ID == iSelectID)
                    item.Selected = true;
            }
        }

        private void lvInspections_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection is lost, the last inspection stays shown and m_FireInspection
            // stays set, so Save and Delete still act on it.
            if (lvInspections.SelectedItems.Count > 0)
                ShowInspection((FireInspection)lvInspections.SelectedItems[0].Tag);
        }

        /// <summary>
        /// Fills the fields below the list from fi, or clears them for null.
        /// </summary>
        private void ShowInspection(FireInspection fi)
        {
            // While this is set, the change handlers that check m_bFilling leave the violations
            // alone.
            m_bFilling = true;
            m_FireInspection = fi;
            lvAnswers.Items.Clear();
            lvViolations.Items.Clear();
            lblTimes.Text = string.Empty;
            tbNotes.Text = string.Empty;
            cbReInspection.Checked = false;
            // The violations list is emptied above, so no violation is selected and Complied On
            // starts unchecked.
            cbComplied.Checked = false;
            if (fi != null)
            {
                lblTimes.Text = string.Format("Start: {0}    End: {1}    Rental Number: {2}", fi.StartTime, fi.EndTime, fi.RentalNumber);
                List<FireInspectionAnswer> listAnswers = new List<FireInspectionAnswer>();
                myDB.GetFireInspectionAnswers(fi.ID, ref listAnswers);
                foreach (FireInspectionAnswer answer in listAnswers)
                {
                    ListViewItem item = new ListViewItem(answer.Question);
                    item.SubItems.Add(answer.Answer);
                    lvAnswers.Items.Add(item);
                }
                foreach (FireInspectionViolation violation in fi.listViolations)
                {
                    ListViewItem item = new ListViewItem(violation.Code);
                    item.SubItems.Add(violation.Description);
                    item.SubItems.Add(violation.Remark);
                    item.SubItems.Add(ShortDate(violation.ComplianceDate));
                    item.Tag = violation;
                    lvViolations.Items.Add(item);
                }
                tbNotes.Text = fi.Notes;
                // The picker is only set when there is a date: DateTime.MinValue is earlier than
                // any value a DateTimePicker accepts. Unchecked, the picker keeps its earlier
                // value.
                cbReInspection.Checked = fi.ReInspectionDate != DateTime.MinValue;
                if (cbReInspection.Checked)
                    dtpReInspectionDate.Value = fi.ReInspectionDate;
            }
            m_bFilling = false;
        }

        private void lvViolations_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvViolations.SelectedItems.Count == 0)
                return;

            FireInspectionViolation violation = (FireInspectionViolation)lvViolations.SelectedItems[0].Tag;
            m_bFilling = true;
            // Same rule as the re-inspection date: the picker is only set for a real date, never
            // for DateTime.MinValue.
            cbComplied.Checked = violation.ComplianceDate != DateTime.MinValue;
            if (cbComplied.Checked)
                dtpComplianceDate.Value = violation.ComplianceDate;
            m_bFilling = false;
        }

        /// <summary>
        /// Gives the selected violation the compliance date in the fields (none when Complied On
        /// is not checked); Save writes it.
        /// </summary>
        private void Compliance_Changed(object sender, EventArgs e)
        {
            if (m_bFilling || lvViolations.SelectedItems.Count == 0)
                return;

            FireInspectionViolation violation = (FireInspectionViolation)lvViolations.SelectedItems[0].Tag;
            // .Date drops the time of day; unchecked stores DateTime.MinValue, which means no
            // date. Only the violation in memory changes.
            violation.ComplianceDate = cbComplied.Checked ? dtpComplianceDate.Value.Date : DateTime.MinValue;
            // Column 3 is the compliance date added in ShowInspection.
            lvViolations.SelectedItems[0].SubItems[3].Text = ShortDate(violation.ComplianceDate);
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (m_FireInspection == null)
                return;

            try
            {
                // Notes are stored trimmed.
                m_FireInspection.Notes = tbNotes.Text.Trim();
                m_FireInspection.ReInspectionDate = cbReInspection.Checked ? dtpReInspectionDate.Value.Date : DateTime.MinValue;
                myDB.UpdateFireInspection(m_FireInspection);
                // Reloading re-reads every inspection and selects this one again by ID, so it
                // stays shown.
                LoadInspections(m_FireInspection.ID);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (m_FireInspection == null)
                return;

            if (MessageBox.Show("Are you sure you want to delete this inspection with its answers and violations?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            try
            {
                myDB.DeleteFireInspection(m_FireInspection.ID);
                // -1 is passed, as at load, so that no row is selected afterwards.
                LoadInspections(-1);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the files of the selected inspection, on this screen's connection.
        /// </summary>
        private void tsbFiles_Click(object sender, EventArgs e)
        {
            if (m_FireInspection == null)
                return;

            // Column 1 is the location name.
            string sTitle = "Inspection Files - " + lvInspections.SelectedItems[0].SubItems[1].Text + " " + ShortDate(m_FireInspection.InspectionDate);
            ViewInspectionFilesFrm filesFrm;
            // The files form gets the same kind of connection as this form. When neither flag is
            // set, the OLE DB connection is used.
            if (bIsSQLServer)
                filesFrm = new ViewInspectionFilesFrm(m_dbSQLconn, m_sCWD, m_FireInspection.ID, sTitle);
            else if (bIsMySQL)
                filesFrm = new ViewInspectionFilesFrm(m_MySQLconn, m_sCWD, m_FireInspection.ID, sTitle);
            else
                filesFrm = new ViewInspectionFilesFrm(m_dbconn, m_sCWD, m_FireInspection.ID, sTitle);
            filesFrm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes.
            filesFrm.Dispose();
        }
    }
}
