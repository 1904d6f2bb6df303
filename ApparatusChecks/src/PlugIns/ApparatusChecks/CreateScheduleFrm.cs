using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// Asks ScheduleFrm for a new schedule's dates and the group that takes the first check.
    /// iGroupIndex is that group's index in GetGroupInfo's order, the order ScheduleFrm's
    /// listGroups has; bRandomizeGroups makes each period start with the next group.
    /// </summary>
    public partial class CreateScheduleFrm : Form
    {
        public DateTime dtSchedStartTime = DateTime.Today;
        public DateTime dtSchedEndTime = DateTime.Today;
        public int iGroupIndex = 0;
        public bool bRandomizeGroups = false;

        private SQL myDB;

        public CreateScheduleFrm(System.Data.OleDb.OleDbConnection dbconn)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
        }

        public CreateScheduleFrm(System.Data.SqlClient.SqlConnection dbSQLconn)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
        }

        public CreateScheduleFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
        }

        private void CreateScheduleFrm_Load(object sender, EventArgs e)
        {
            List<TCGroup> listGroups = new List<TCGroup>();
            myDB.GetGroupInfo(ref listGroups);
            foreach (TCGroup g in listGroups)
                cbGroup.Items.Add(g.sGroupName);
            if (cbGroup.Items.Count > 0)
                cbGroup.SelectedIndex = 0;
            // The end date defaults to one year after today.
            dtpEnd.Value = DateTime.Today.AddYears(1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 only when GetGroupInfo returned no groups, because Load selects
            // the first group whenever there is one.
            if (cbGroup.SelectedIndex == -1)
            {
                MessageBox.Show("Set up your groups first (Apparatus, Manage Groups).", "No Groups", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // .Date drops the time of day, so both ends of the schedule are whole days.
            dtSchedStartTime = dtpStart.Value.Date;
            dtSchedEndTime = dtpEnd.Value.Date;
            iGroupIndex = cbGroup.SelectedIndex;
            bRandomizeGroups = cbRandomize.Checked;
            // DialogResult is set before Close, so the caller sees OK. The public fields are
            // written only on this path.
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
