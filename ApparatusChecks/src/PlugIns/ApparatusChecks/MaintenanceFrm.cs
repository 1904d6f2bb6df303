using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using FentaRen.Logging;

namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// Maintenance: the maintenance records, all or of one apparatus (the record's Item is the
    /// apparatus name), newest first; a record picked can be changed or deleted, New starts a
    /// record.
    /// </summary>
    public partial class MaintenanceFrm : Form
    {
        private SQL myDB;
        private string m_sCWD = string.Empty;
        private bool bLoading = false;
        private List<Apparatus> listApparatus = new List<Apparatus>();
        private List<MaintenanceRecord> listRecords = new List<MaintenanceRecord>();
        private MaintenanceRecord m_record = null;

        public MaintenanceFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            m_sCWD = sCWD;
        }

        public MaintenanceFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            m_sCWD = sCWD;
        }

        public MaintenanceFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            m_sCWD = sCWD;
        }

        private void MaintenanceFrm_Load(object sender, EventArgs e)
        {
            myDB.GetApparatusData(ref listApparatus, false);
            // Guards the filter fill: setting SelectedIndex fires cbFilter_SelectedIndexChanged,
            // which would otherwise fill the grid before its columns exist.
            bLoading = true;
            // The empty first entry stands for all apparatus.
            cbFilter.Items.Add("");
            foreach (Apparatus app in listApparatus)
            {
                cbFilter.Items.Add(app.ApparatusName);
                cbItem.Items.Add(app.ApparatusName);
            }
            cbFilter.SelectedIndex = 0;
            foreach (string sColumn in new string[] { "Date", "Apparatus", "Description", "Personnel", "Cost", "Hours", "Mileage", "Amount Used" })
                dgvRecords.Columns.Add(sColumn.Replace(" ", ""), sColumn);
            bLoading = false;
            PopulateGrid();
        }

        private void PopulateGrid()
        {
            // Clearing and adding rows fires SelectionChanged; the flag stops it from indexing
            // listRecords while that list and the rows disagree.
            bLoading = true;
            listRecords.Clear();
            dgvRecords.Rows.Clear();
            myDB.GetMaintenanceRecords(ref listRecords, cbFilter.Text);
            foreach (MaintenanceRecord mr in listRecords)
            {
                dgvRecords.Rows.Add(mr.dtDate.ToShortDateString(), mr.sItem, mr.sDescription, mr.sPersonnel, mr.dCost.ToString("C"),
                                    mr.dHours, mr.dMileage, mr.sAmountUsed);
            }
            bLoading = false;
            dgvRecords.ClearSelection();
            ShowRecord(null);
        }

        private void ShowRecord(MaintenanceRecord mr)
        {
            m_record = mr;
            dtpDate.Value = mr == null ? DateTime.Today : mr.dtDate;
            // A new record takes the filtered apparatus; with no filter it is empty, and Save
            // refuses it.
            cbItem.Text = mr == null ? cbFilter.Text : mr.sItem;
            tbDescription.Text = mr == null ? string.Empty : mr.sDescription;
            tbPersonnel.Text = mr == null ? string.Empty : mr.sPersonnel;
            // Written invariant so GetNumber reads it back: a culture's "12,5" would lose its
            // comma there and become 125.
            tbCost.Text = mr == null ? string.Empty : mr.dCost.ToString(CultureInfo.InvariantCulture);
            tbHours.Text = mr == null ? string.Empty : mr.dHours.ToString(CultureInfo.InvariantCulture);
            tbMileage.Text = mr == null ? string.Empty : mr.dMileage.ToString(CultureInfo.InvariantCulture);
            tbAmountUsed.Text = mr == null ? string.Empty : mr.sAmountUsed;
            btnDelete.Enabled = mr != null;
        }

        private void dgvRecords_SelectionChanged(object sender, EventArgs e)
        {
            if (!bLoading && dgvRecords.SelectedRows.Count > 0)
                ShowRecord(listRecords[dgvRecords.SelectedRows[0].Index]);
        }

        private void cbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bLoading)
                PopulateGrid();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            dgvRecords.ClearSelection();
            ShowRecord(null);
        }

        /// <summary>
        /// A number as typed ("$1,250.50", "12.5"); empty is 0.
        /// </summary>
        private static double GetNumber(string sText)
        {
            // "$1,250.50" becomes "1250.50" and parses to 1250.5; any other text makes
            // double.Parse throw, which btnSave_Click catches and logs.
            sText = sText.Replace("$", "").Replace(",", "").Trim();
            return sText.Length == 0 ? 0.0 : double.Parse(sText, CultureInfo.InvariantCulture);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cbItem.Text.Length == 0 || tbDescription.Text.Trim().Length == 0)
            {
                MessageBox.Show("Pick the apparatus and describe the maintenance.", "Missing Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // A picked record is changed in place, so the object in listRecords carries the
                // edits before the database does.
                MaintenanceRecord mr = m_record ?? new MaintenanceRecord();
                // Only the day is kept; the time of day is dropped.
                mr.dtDate = dtpDate.Value.Date;
                mr.sItem = cbItem.Text;
                mr.sDescription = tbDescription.Text;
                mr.sPersonnel = tbPersonnel.Text;
                mr.dCost = GetNumber(tbCost.Text);
                mr.dHours = GetNumber(tbHours.Text);
                mr.dMileage = GetNumber(tbMileage.Text);
                mr.sAmountUsed = tbAmountUsed.Text;
                // An iID of -1 marks a record not yet stored, so it is inserted; any other is
                // updated.
                if (mr.iID == -1 ? myDB.InsertMaintenanceRecord(mr) : myDB.UpdateMaintenanceRecord(mr))
                    lblStatus.Text = "Maintenance record saved.";
                // Reloading also clears the selection and empties the form for a new record.
                PopulateGrid();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m_record != null && MessageBox.Show("Are you sure you want to delete this maintenance record?", "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                myDB.DeleteMaintenanceRecord(m_record.iID);
                PopulateGrid();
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
