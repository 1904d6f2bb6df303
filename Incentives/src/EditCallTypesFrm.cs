using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// The call types: the list, with a new type, an edit of its points, LOSAP type and pay
    /// rates, and a delete (refused while a call has the type).
    /// </summary>
    public partial class EditCallTypesFrm : Form
    {
        private SQL myDB;
        private string m_sCWD = string.Empty;
        private TreeNode m_node;
        private List<CallType> listCallTypes = new List<CallType>();
        private string sNewMessage = "Enter a new call type and click the Save button";

        public EditCallTypesFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_sCWD = sCWD;
            myDB = new SQL(dbconn);
        }
        public EditCallTypesFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_sCWD = sCWD;
            myDB = new SQL(dbSQLconn);
        }
        public EditCallTypesFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_sCWD = sCWD;
            myDB = new SQL(mySQLconn);
        }

        private void EditCallTypesFrm_Load(object sender, EventArgs e)
        {
            // Stored LOSAPType is the item's index + 1 (1 alarms, 2 to 6 departmental, 7
            // miscellaneous), -1 for none; the rate type is the index: none, flat, per hour.
            cbLOSAPType.Items.AddRange(new object[] { "Alarms",
                "Departmental - Completion of Training Courses", "Departmental - Attendance at Drills",
                "Departmental - Participating in Sleep-in or Stand-by session", "Departmental - Attendance at Official Fire Department Meetings",
                "Departmental - Holding a Specified Elected or Appointed Position", "Miscellaneous Activities" });
            cbRateType.Items.AddRange(new object[] { "None", "Flat", "Per Hour" });
            PopulateTree();
        }

        private void PopulateTree()
        {
            tvCallTypes.Nodes.Clear();
            listCallTypes.Clear();
            myDB.GetCallTypes(ref listCallTypes);
            TreeNode tnRoot = tvCallTypes.Nodes.Add("Call Types");
            foreach (CallType ct in listCallTypes)
            {
                tnRoot.Nodes.Add(ct.m_sType).Tag = ct.m_iCallTypeID;
            }
            tnRoot.Expand();
            PopulateEditBoxes(new CallType(-1, string.Empty, 1, true, -1, -1, 0, 0, 0, false, false, false, false, false));
            lblID2.Text = sNewMessage;
            tsbDelete.Enabled = false;
        }

        private void PopulateEditBoxes(CallType ct)
        {
            lblID2.Text = ct.m_iCallTypeID.ToString();
            tbName.Text = ct.m_sType;
            cbLOSAPType.SelectedIndex = ct.m_iLOSAPType >= 1 && ct.m_iLOSAPType <= cbLOSAPType.Items.Count ? ct.m_iLOSAPType - 1 : -1;
            mtbPoints.Text = ct.m_iPoints == -1 ? string.Empty : ct.m_iPoints.ToString();
            mtbMaxPoints.Text = ct.m_iMaxPoints == -1 ? string.Empty : ct.m_iMaxPoints.ToString();
            cbIncludeInManHoursReport.Checked = ct.m_bIncludeInManHoursReport;
            cbNonEmergency.Checked = ct.m_bNonEmergency;
            cbPreferred.Checked = ct.m_bPreferredOverPersonnel;
            cbRateType.SelectedIndex = ct.m_iIncidentRateType >= 0 && ct.m_iIncidentRateType <= 2 ? ct.m_iIncidentRateType : 0;
            tbFlatRate.Text = ct.m_dIncidentFlatRate.ToString("F2");
            tbPerHourRate.Text = ct.m_dIncidentPerHourRate.ToString("F2");
            cbRoundQuarter.Checked = ct.m_bIncidentRoundQuarter;
            cbRoundHalf.Checked = ct.m_bIncidentRoundHalf;
            cbRoundHour.Checked = ct.m_bIncidentRoundHour;
            // Filling the boxes fires their change handlers; showing a type is not an edit.
            tsbSave.Enabled = false;
        }

        private void tvCallTypes_AfterSelect(object sender, TreeViewEventArgs e)
        {
            m_node = tvCallTypes.SelectedNode;
            if (m_node.Level == 0)
            {
                PopulateEditBoxes(new CallType(-1, string.Empty, 1, true, -1, -1, 0, 0, 0, false, false, false, false, false));
                lblID2.Text = sNewMessage;
            }
            else
            {
                PopulateEditBoxes(listCallTypes.Find(ct => ct.m_iCallTypeID == (int)m_node.Tag));
            }
            tsbDelete.Enabled = m_node.Level > 0;
        }

        private void EditBox_Changed(object sender, EventArgs e)
        {
            tsbSave.Enabled = tbName.Text.Length > 0;
        }

        private double GetRate(string sRate)
        {
            double dRate;
            return double.TryParse(sRate, NumberStyles.Float, CultureInfo.CurrentCulture, out dRate) ? dRate : 0.0;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            bool bNew = lblID2.Text == sNewMessage;
            if (MessageBox.Show((bNew ? "Do you want to create the new call type " : "Do you want to save the call type ") + tbName.Text + "?", "Confirm",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            CallType ct = new CallType(bNew ? -1 : Convert.ToInt32(lblID2.Text), tbName.Text.Trim(),
                mtbPoints.Text.Length > 0 ? Convert.ToInt32(mtbPoints.Text) : -1, cbIncludeInManHoursReport.Checked,
                cbLOSAPType.SelectedIndex == -1 ? -1 : cbLOSAPType.SelectedIndex + 1, mtbMaxPoints.Text.Length > 0 ? Convert.ToInt32(mtbMaxPoints.Text) : -1,
                cbRateType.SelectedIndex, GetRate(tbFlatRate.Text), GetRate(tbPerHourRate.Text), cbRoundQuarter.Checked, cbRoundHour.Checked,
                cbNonEmergency.Checked, cbRoundHalf.Checked, cbPreferred.Checked);
            if (!myDB.SaveCallType(ct))
            {
                LogFile.WriteLog(m_sCWD, myDB.GetError());
                MessageBox.Show(myDB.GetError());
            }
            PopulateTree();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            int iCallTypeID = Convert.ToInt32(lblID2.Text);
            if (myDB.CheckForCallsWithThisCallType(iCallTypeID) != 0)
            {
                MessageBox.Show("You cannot delete the call type " + tbName.Text + ", because there are calls entered with that type.", "Warning",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Are you sure you want to delete the " + tbName.Text + " call type?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (!myDB.DeleteCallType(iCallTypeID))
            {
                LogFile.WriteLog(m_sCWD, myDB.GetError());
                MessageBox.Show(myDB.GetError());
            }
            PopulateTree();
        }
    }
}
