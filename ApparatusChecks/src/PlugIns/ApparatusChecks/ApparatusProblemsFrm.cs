using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FentaRen.AppSettings;
using FentaRen.Logging;

namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// View Problems: the reported problems (open ones unless Show Fixed), optionally only those
    /// assigned to the logged-in member. A problem picked can be assigned, marked fixed with its
    /// resolution, or deleted.
    /// </summary>
    public partial class ApparatusProblemsFrm : Form
    {
        private SQL myDB;
        private Settings myAppSettings;
        private System.Data.OleDb.OleDbConnection m_dbconn;
        private System.Data.SqlClient.SqlConnection m_dbSQLconn;
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
        private string m_sCWD = string.Empty;
        private string m_sFFNameLoggedIn = string.Empty;
        private bool bLoading = false;
        private List<Apparatus> listApparatus = new List<Apparatus>();
        private List<Firefighter> listFFs = new List<Firefighter>();
        private List<ApparatusProblem> listProblems = new List<ApparatusProblem>();

        public ApparatusProblemsFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD, string sFFNameLoggedIn)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            myDB = new SQL(dbconn);
            myAppSettings = new Settings(dbconn);
            m_sCWD = sCWD;
            m_sFFNameLoggedIn = sFFNameLoggedIn;
        }

        public ApparatusProblemsFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD, string sFFNameLoggedIn)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            myDB = new SQL(dbSQLconn);
            myAppSettings = new Settings(dbSQLconn);
            m_sCWD = sCWD;
            m_sFFNameLoggedIn = sFFNameLoggedIn;
        }

        public ApparatusProblemsFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD, string sFFNameLoggedIn)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            myDB = new SQL(mySQLconn);
            myAppSettings = new Settings(mySQLconn);
            m_sCWD = sCWD;
            m_sFFNameLoggedIn = sFFNameLoggedIn;
        }

        private void ApparatusProblemsFrm_Load(object sender, EventArgs e)
        {
            myDB.GetApparatusData(ref listApparatus, false);
            myDB.GetFirefighters(ref listFFs, true, myAppSettings.PersonnelSortBy, true, true, true);
            // The blank first entry means "unassigned", so combo index i corresponds to listFFs[i
            // - 1]. btnSelectFirefighter_Click and btnSave_Click both rely on this offset.
            cbAssignedTo.Items.Add("");
            foreach (Firefighter ff in listFFs)
                cbAssignedTo.Items.Add(ff.FFName);
            foreach (string sColumn in new string[] { "ID", "Apparatus", "Equipment", "Reported", "Reported By", "Problem", "Assigned To", "Fixed" })
                dgvProblems.Columns.Add(sColumn.Replace(" ", ""), sColumn);
            dgvProblems.Columns["ID"].Visible = false;
            PopulateGrid();
        }

        private string GetFFName(int iFFID)
        {
            Firefighter ff = listFFs.Find(f => f.FFID == iFFID);
            return ff == null ? string.Empty : ff.FFName;
        }

        private void PopulateGrid()
        {
            // While rows are cleared and re-added, SelectionChanged fires for rows that are only
            // partly built. The flag makes the handler ignore those events.
            bLoading = true;
            listProblems.Clear();
            dgvProblems.Rows.Clear();
            myDB.GetApparatusProblems(ref listProblems, cbShowFixed.Checked);
            foreach (ApparatusProblem p in listProblems)
            {
                // The filter compares names rather than IDs. A problem whose assignee ID is not in
                // listFFs gets an empty name, so it only matches when the logged-in name is also
                // empty.
                if (cbAssignedToMe.Checked && GetFFName(p.AssignedToID) != m_sFFNameLoggedIn)
                    continue;
                Apparatus app = listApparatus.Find(a => a.ID == p.ApparatusID);
                dgvProblems.Rows.Add(p.ID, app == null ? string.Empty : app.ApparatusName, p.Equipment, p.DateReported.ToShortDateString(),
                                     GetFFName(p.ReportedByID), p.Problem, GetFFName(p.AssignedToID), p.Fixed ? "Yes" : "No");
            }
            bLoading = false;
            // After every reload nothing is selected and the fields are blanked. Save and Delete
            // stay disabled until a row is picked.
            dgvProblems.ClearSelection();
            ShowProblem(null);
        }

        private ApparatusProblem GetSelectedProblem()
        {
            if (dgvProblems.SelectedRows.Count == 0)
                return null;
            // The hidden ID column maps the grid row back to its object in listProblems.
            int iID = Convert.ToInt32(dgvProblems.SelectedRows[0].Cells["ID"].Value);
            return listProblems.Find(p => p.ID == iID);
        }

        private void ShowProblem(ApparatusProblem p)
        {
            tbProblem.Text = p == null ? string.Empty : p.Problem;
            cbAssignedTo.Text = p == null ? string.Empty : GetFFName(p.AssignedToID);
            cbFixed.Checked = p != null && p.Fixed;
            tbResolution.Text = p == null ? string.Empty : p.Resolution;
            btnSave.Enabled = p != null;
            btnDelete.Enabled = p != null;
        }

        private void dgvProblems_SelectionChanged(object sender, EventArgs e)
        {
            // Selection changes made by PopulateGrid itself are skipped.
            if (!bLoading)
                ShowProblem(GetSelectedProblem());
        }

        private void Filter_Changed(object sender, EventArgs e)
        {
            PopulateGrid();
        }

        /// <summary>
        /// The member to assign, picked by station and rank in SelectFirefighterFrm.
        /// </summary>
        private void btnSelectFirefighter_Click(object sender, EventArgs e)
        {
            // The picker uses whichever connection this form was built with, trying MySQL first,
            // then SQL Server, then OleDb.
            SelectFirefighterFrm frm = m_MySQLconn != null ? new SelectFirefighterFrm(m_MySQLconn, new List<int>())
                : m_dbSQLconn != null ? new SelectFirefighterFrm(m_dbSQLconn, new List<int>()) : new SelectFirefighterFrm(m_dbconn, new List<int>());
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // A member is matched on both DeptID and name. If nothing matches, the current
                // choice is left unchanged. The + 1 skips the blank entry.
                int iIndex = listFFs.FindIndex(ff => ff.DeptID == frm.sFFID && ff.FFName == frm.sFFName);
                if (iIndex != -1)
                    cbAssignedTo.SelectedIndex = iIndex + 1;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ApparatusProblem p = GetSelectedProblem();
            if (p == null)
                return;
            try
            {
                // Index 0 (the blank entry) or no selection stores -1 as unassigned.
                p.AssignedToID = cbAssignedTo.SelectedIndex > 0 ? listFFs[cbAssignedTo.SelectedIndex - 1].FFID : -1;
                // The fix date is set when the problem is first marked fixed and cleared when it
                // is opened again.
                if (cbFixed.Checked && !p.Fixed)
                    p.DateFixed = DateTime.Now;
                else if (!cbFixed.Checked)
                    p.DateFixed = DateTime.MinValue;
                // This must come after the date checks above, which compare against the previous
                // value of p.Fixed.
                p.Fixed = cbFixed.Checked;
                p.Resolution = tbResolution.Text;
                if (myDB.UpdateApparatusProblem(p))
                    lblStatus.Text = "Problem saved.";
                // The status text is set only when the update reports success. The reload then
                // clears the selection and the fields.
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
            ApparatusProblem p = GetSelectedProblem();
            if (p != null && MessageBox.Show("Are you sure you want to delete this problem?", "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                myDB.DeleteApparatusProblem(p.ID);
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
