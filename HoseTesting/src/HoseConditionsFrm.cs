using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.HoseTesting
{
    /// <summary>
    /// Lists the hose conditions and adds, edits and deletes them, the way HoseSizesFrm does for
    /// the sizes. lblID2 holds sNewMessage while a new condition is entered, else the ID.
    /// </summary>
    public partial class HoseConditionsFrm : Form
    {
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        private SQL myDB = null;
        private TreeNode m_node = null;
        private string sNewMessage = "Enter a new Hose condition and click the Save button";

        private List<HoseCondition> listHoseConditions = new List<HoseCondition>();
        private List<HoseInspection> listHoseInspections = new List<HoseInspection>();

        public HoseConditionsFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            this.m_dbconn = dbconn;
            this.m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
        }
        public HoseConditionsFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            this.m_dbSQLconn = dbSQLconn;
            this.bIsSQLServer = true;
            this.m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
        }
        public HoseConditionsFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            this.m_MySQLconn = mySQLconn;
            this.bIsMySQL = true;
            this.m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
        }

        /// <summary>
        /// The inspections are loaded before the tree so the delete check has data. The form then
        /// starts in new-condition mode, with Save and Delete off.
        /// </summary>
        private void HoseConditionsFrm_Load(object sender, EventArgs e)
        {
            // Every inspection, whatever its date: a condition that any of them holds is not
            // deleted.
            myDB.GetHoseInspections(ref listHoseInspections, 0);
            PopulateTree();
            lblID2.Text = sNewMessage;
            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;
            tbName.Focus();
        }
        private void PopulateTree()
        {
            try
            {
                this.tvHoseConditions.Nodes.Clear();
                ClearControls();
                GetData();

                TreeNode myNode = this.tvHoseConditions.Nodes.Add("Hose Conditions");
                foreach (HoseCondition myHC in listHoseConditions)
                {
                    // The tag holds the condition's ID as an int. CheckNode casts it back and
                    // AfterSelect compares it, so it must stay an int.
                    myNode.Nodes.Add(myHC.Condition).Tag = myHC.ID;
                }
                myNode.Expand();
                lblID2.Text = sNewMessage;
                tbName.Focus();
                tsbDelete.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void CheckNode()
        {
            if (m_node != null)
            {
                // Level 0 is the root, which has no tag; level 1 is a condition.
                switch (m_node.Level)
                {
                    case 0: //Hose Conditions
                        ClearControls();
                        tsbSave.Enabled = false;
                        tsbDelete.Enabled = false;
                        lblID2.Text = sNewMessage;
                        tbName.Focus();
                        break;
                    case 1: //hose condition
                        foreach (HoseCondition myHC in listHoseConditions)
                        {
                            if (myHC.ID == (int)(m_node.Tag))
                            {
                                PopulateEditBoxes(myHC);
                                break;
                            }
                        }
                        tsbDelete.Enabled = true;
                        break;
                }
            }
            else
            {//no node selected
                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
            }
        }
        private void ClearControls()
        {
            lblID2.Text = sNewMessage;
            tbName.Text = string.Empty;
        }
        private void PopulateEditBoxes(HoseCondition myHC)
        {
            lblID2.Text = myHC.ID.ToString();
            tbName.Text = myHC.Condition;
            tsbSave.Enabled = false;
        }
        private void GetData()
        {
            try
            {
                listHoseConditions.RemoveRange(0, listHoseConditions.Count);
                myDB.GetHoseConditions(ref listHoseConditions);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void tvHoseConditions_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode selected = e.Node;
            // Any pending edit is saved, after a prompt, before the new node is shown. A save
            // calls PopulateTree, which clears the tree and leaves e.Node detached.
            SaveData();
            // A save rebuilds the tree, so the clicked node is looked up again in the new tree.
            if (selected != null && selected.TreeView == null && tvHoseConditions.Nodes.Count > 0)
            {
                // Falls back to the root when the clicked node was the root or its condition is no
                // longer listed.
                TreeNode match = tvHoseConditions.Nodes[0];
                foreach (TreeNode child in tvHoseConditions.Nodes[0].Nodes)
                {
                    if (selected.Level == 1 && child.Tag.Equals(selected.Tag))
                    {
                        match = child;
                    }
                }
                // Save is turned off first because setting SelectedNode raises AfterSelect again.
                // With Save off, that call neither saves nor prompts a second time.
                tsbSave.Enabled = false;
                tvHoseConditions.SelectedNode = match;
            }
            m_node = tvHoseConditions.SelectedNode;
            CheckNode();
        }
        private void SaveData()
        {
            try
            {
                // Save is on only after the name was typed into since the last load, so a plain
                // click saves nothing.
                if (tsbSave.Enabled)
                {
                    SaveHoseConditionInfo();
                }
            }
            catch (Exception ex)
            {
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box does not turn Save off. An empty name is stopped only for a new
            // condition.
            if (tbName.Text.Length > 0 && !tsbSave.Enabled)
            {
                tsbSave.Enabled = true;
            }
        }
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Both buttons go off before saving, so any AfterSelect raised during the save finds
            // Save off and does not call the save again.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
            SaveHoseConditionInfo();
        }
        private void SaveHoseConditionInfo()
        {
            try
            {
                // The label text is the new-or-edit flag. It equals sNewMessage only in new mode;
                // otherwise it holds the ID.
                if (lblID2.Text == sNewMessage)
                {//new hose condition
                    if (tbName.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a condition", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tbName.Focus();
                        return;
                    }
                    if (MessageBox.Show("Do you want to create the new Hose condition " + tbName.Text + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Only the log gets the name with quotes doubled; the command below takes
                        // it as a parameter.
                        FentaRen.Logging.LogFile.WriteLog(m_sCWD, string.Format("INSERT INTO HoseConditions (HoseCondition) VALUES ('{0}')", tbName.Text.Replace("'", "''")));
                        ExecuteWithHoseCondition("INSERT INTO HoseConditions (HoseCondition) VALUES (@HoseCondition)", tbName.Text);
                    }
                    // Runs whether or not the user confirmed, so a cancelled new name is
                    // discarded.
                    ClearControls();
                    PopulateTree();
                }
                else
                {
                    if (MessageBox.Show(string.Format("Do you want to save {0}?", tbName.Text), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        FentaRen.Logging.LogFile.WriteLog(m_sCWD, string.Format("UPDATE HoseConditions SET HoseCondition = '{0}' WHERE ID = {1}", tbName.Text.Replace("'", "''"), lblID2.Text));
                        // The ID is parsed to an int, so only a number goes into the SQL text. A
                        // label that is not a number throws here and is caught below.
                        ExecuteWithHoseCondition(string.Format("UPDATE HoseConditions SET HoseCondition = @HoseCondition WHERE ID = {0}", Convert.ToInt32(lblID2.Text)), tbName.Text);
                        PopulateTree();
                    }
                }
            }
            catch (Exception ex)
            {
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        private void ExecuteWithHoseCondition(string sSQL, string sHoseCondition)
        {
            DbCommand cmd;
            // OleDb binds parameters by position, so the name is swapped for ?. SqlClient and
            // MySQL bind by the name @HoseCondition.
            if (bIsSQLServer)
                cmd = new SqlCommand(sSQL, m_dbSQLconn);
            else if (bIsMySQL)
                cmd = new MySqlCommand(sSQL, m_MySQLconn);
            else
                cmd = new OleDbCommand(sSQL.Replace("@HoseCondition", "?"), m_dbconn);
            using (cmd)
            {
                DbParameter param = cmd.CreateParameter();
                param.ParameterName = "@HoseCondition";
                param.Value = sHoseCondition;
                cmd.Parameters.Add(param);
                // The connection is opened only if it was closed, and closed again only in that
                // case, even when the command throws. A caller's open connection stays open.
                bool bWasOpen = cmd.Connection.State == ConnectionState.Open;
                if (!bWasOpen)
                    cmd.Connection.Open();
                try
                {
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    if (!bWasOpen)
                        cmd.Connection.Close();
                }
            }
        }
        /// <summary>
        /// sHoseConditionID must be a number; the new-mode message would throw. The list is the one
        /// read at load, so inspections added since then are not seen.
        /// </summary>
        private bool AreThereInspectionsWithThisCondition(string sHoseConditionID)
        {
            foreach (HoseInspection myHI in listHoseInspections)
            {
                if (myHI.HoseConditionID == Convert.ToInt32(sHoseConditionID))
                    return true;
            }
            return false;
        }
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (AreThereInspectionsWithThisCondition(lblID2.Text))
                {
                    MessageBox.Show(string.Format("You cannot delete the hose condition {0}, because there are inspections that are assigned that condition.", tbName.Text), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (MessageBox.Show(string.Format("Are you sure you want to delete the {0} Hose condition?", tbName.Text), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder sbSQLdelete = new StringBuilder();
                    sbSQLdelete.AppendFormat("DELETE FROM HoseConditions WHERE ID = {0}", Convert.ToInt32(lblID2.Text));
                    FentaRen.Logging.LogFile.WriteLog(m_sCWD, sbSQLdelete.ToString());
                    myDB.ExecuteSQL(sbSQLdelete.ToString());
                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void HoseConditionsFrm_Resize(object sender, EventArgs e)
        {
            // SplitterDistance must leave room for Panel2MinSize. For example, width 800, minimum
            // 25 and splitter 4 leave 771, so 250 fits; narrower forms keep the current split.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                splitContainer2.SplitterDistance = 250;
            }
        }
    }
}
