/*
 * Maintains the HoseSizes lookup table through a tree-and-edit form. A constructor picks one of
 * three connection kinds, and Load fills the size and hose lists. PopulateTree then reloads the
 * sizes and builds a root node with one child per size, tagged with its ID. Selecting a node runs
 * SaveData first, so a pending edit is offered for saving before CheckNode loads the new selection
 * into the edit box. lblID2 doubles as state: while it shows sNewMessage, Save inserts a row;
 * otherwise it holds the ID that Save updates and Delete removes.
 */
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
    public partial class HoseSizesFrm : Form
    {
        /// <summary>
        /// Only the connection matching the constructor used is set; the other two stay null.
        /// </summary>
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        /// <summary>
        /// With both flags false, ExecuteWithHoseSize falls through to the OleDb connection.
        /// </summary>
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        /// <summary>
        /// Wraps the chosen connection; used to read both lists and to run the delete.
        /// </summary>
        private SQL myDB = null;
        /// <summary>
        /// Node last seen by AfterSelect; CheckNode reads it to decide what the edit box shows.
        /// </summary>
        private TreeNode m_node = null;
        /// <summary>
        /// SaveHoseSizeInfo compares lblID2.Text to this exact string to tell an insert from an
        /// update, so the prompt text and that test change together.
        /// </summary>
        private string sNewMessage = "Enter a new Hose size and click the Save button";

        private List<HoseSize> listHoseSizes = new List<HoseSize>();
        /// <summary>
        /// Loaded once in Load and read only by AreThereHosesWithThisSize, so the delete check sees
        /// the hoses as they were when the form opened.
        /// </summary>
        private List<Hose> listHoses = new List<Hose>();

        /// <summary>
        /// Each constructor stores one connection, sets its flag and wraps it in SQL after
        /// InitializeComponent has created the controls.
        /// </summary>
        public HoseSizesFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            this.m_dbconn = dbconn;
            this.m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
        }
        public HoseSizesFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            this.m_dbSQLconn = dbSQLconn;
            this.bIsSQLServer = true;
            this.m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
        }
        public HoseSizesFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            this.m_MySQLconn = mySQLconn;
            this.bIsMySQL = true;
            this.m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
        }

        private void HoseSizesFrm_Load(object sender, EventArgs e)
        {
            myDB.GetHoseSizes(ref listHoseSizes);
            myDB.GetHoses(ref listHoses, "SELECT DISTINCT Hoses.HoseNumber, Hoses.ID, Hoses.HoseLocation, Hoses.HoseSizeID, Hoses.HoseLengthID, Hoses.PurchaseDate, Hoses.HoseManufacturer, Hoses.HoseNotes, Hoses.ManufactureDate, Hoses.ProductCode, Hoses.StationAssignment, Hoses.ColorID, Hoses.HoseTypeID, Hoses.HoseConstructionTypeID, Hoses.HoseCouplingTypeID, Hoses.EndOfServiceDate FROM Hoses ORDER BY StationAssignment, Hoses.HoseNumber", 1);
            PopulateTree();
            lblID2.Text = sNewMessage;
            // Both buttons start disabled; typing a name enables Save, and selecting a size
            // enables Delete.
            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;
            tbName.Focus();
        }
        /// <summary>
        /// Clears the tree and edit box, reloads the sizes, then builds a root at level 0 with one
        /// level 1 child per size whose Tag is the size ID, the layout CheckNode and AfterSelect
        /// rely on. Errors are shown, not thrown, which can leave a partly built tree.
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                this.tvHoseSizes.Nodes.Clear();
                ClearControls();
                GetData();

                TreeNode myNode = this.tvHoseSizes.Nodes.Add("Hose Sizes");
                foreach (HoseSize myHS in listHoseSizes)
                {
                    myNode.Nodes.Add(myHS.Size).Tag = myHS.ID;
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
        /// <summary>
        /// Level 0 is the root and returns the form to new-size mode. Level 1 is a size: the list
        /// entry whose ID equals the node Tag fills the edit box, and Delete is enabled even if no
        /// entry matched.
        /// </summary>
        private void CheckNode()
        {
            if (m_node != null)
            {
                int iLevel = m_node.Level;
                switch (iLevel)
                {
                    case 0: //Hose Sizes
                        ClearControls();
                        tsbSave.Enabled = false;
                        tsbDelete.Enabled = false;
                        lblID2.Text = sNewMessage;
                        tbName.Focus();
                        break;
                    case 1: //hose size
                        foreach (HoseSize myHS in listHoseSizes)
                        {
                            if (myHS.ID == (int)(m_node.Tag))
                            {
                                PopulateEditBoxes(myHS);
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
        private void PopulateEditBoxes(HoseSize myHS)
        {
            lblID2.Text = myHS.ID.ToString();
            tbName.Text = myHS.Size;
            // Setting tbName.Text above raises TextChanged, which enables Save; disabling it
            // afterwards keeps a plain selection from counting as an unsaved edit.
            tsbSave.Enabled = false;
        }
        private void GetData()
        {
            try
            {
                // Empties the list before the reload refills it by reference.
                listHoseSizes.RemoveRange(0, listHoseSizes.Count);
                myDB.GetHoseSizes(ref listHoseSizes);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Offers to save any pending edit before moving to the clicked node. For example, edit
        /// size 5, then click size 7: SaveData asks to save 5, PopulateTree rebuilds the tree, the
        /// old node for 7 is detached, and the loop finds the new child whose Tag equals 7.
        /// </summary>
        private void tvHoseSizes_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode selected = e.Node;
            SaveData();
            // A save rebuilds the tree, so the clicked node is looked up again in the new tree.
            if (selected != null && selected.TreeView == null && tvHoseSizes.Nodes.Count > 0)
            {
                TreeNode match = tvHoseSizes.Nodes[0];
                foreach (TreeNode child in tvHoseSizes.Nodes[0].Nodes)
                {
                    // A clicked root, or a size no longer present, leaves match on the new root.
                    if (selected.Level == 1 && child.Tag.Equals(selected.Tag))
                    {
                        match = child;
                    }
                }
                // Save is disabled first because setting SelectedNode raises AfterSelect again;
                // the nested call then finds nothing to save.
                tsbSave.Enabled = false;
                tvHoseSizes.SelectedNode = match;
            }
            m_node = tvHoseSizes.SelectedNode;
            CheckNode();
        }
        private void SaveData()
        {
            try
            {
                // Save being enabled marks a name typed since the last load or save.
                if (tsbSave.Enabled)
                {
                    SaveHoseSizeInfo();
                }
            }
            catch (Exception ex)
            {
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        private void EnableSaveButton()
        {
            if (!tsbSave.Enabled)
            {
                tsbSave.Enabled = true;
            }
        }
        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box does not disable Save; in new-size mode an empty name is stopped by
            // SaveHoseSizeInfo.
            if (tbName.Text.Length > 0)
            {
                EnableSaveButton();
            }
        }
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Disabling Save first means a later SaveData from AfterSelect finds nothing pending.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
            SaveHoseSizeInfo();
        }
        private void SaveHoseSizeInfo()
        {
            try
            {
                // lblID2 still showing the prompt means no existing size is loaded, so this is an
                // insert.
                if (lblID2.Text == sNewMessage)
                {//new hose size
                    if (tbName.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a size", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tbName.Focus();
                        return;
                    }
                    else
                    {
                        if (MessageBox.Show("Do you want to create the new Hose size " + tbName.Text + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            InsertNewHoseSize(tbName.Text);
                        }
                        // The box is cleared and the tree rebuilt whether or not the user
                        // confirmed, so a cancelled entry is discarded.
                        ClearControls();
                        PopulateTree();
                    }
                }
                else
                {
                    StringBuilder sbQuestion = new StringBuilder();
                    sbQuestion.Append("Do you want to save ");
                    sbQuestion.AppendFormat("{0}?", tbName.Text);
                    if (MessageBox.Show(sbQuestion.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        StringBuilder sbSQL = new StringBuilder();
                        // The logged text inlines the quote-escaped name, but the command run
                        // below binds the name as a parameter and places only the ID, parsed to
                        // int, in the SQL; a non-numeric ID throws and is reported by the catch.
                        sbSQL.AppendFormat("UPDATE HoseSizes SET HoseSize = '{0}' WHERE ID = {1}", tbName.Text.Replace("'", "''"), lblID2.Text);
                        FentaRen.Logging.LogFile.WriteLog(m_sCWD, sbSQL.ToString());
                        ExecuteWithHoseSize(string.Format("UPDATE HoseSizes SET HoseSize = @HoseSize WHERE ID = {0}", Convert.ToInt32(lblID2.Text)), tbName.Text);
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
        private void InsertNewHoseSize(string sType)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();

                // Logged text only; the insert itself binds the name as @HoseSize.
                sbSQL.AppendFormat("INSERT INTO HoseSizes (HoseSize) VALUES ('{0}')", sType.Replace("'", "''"));
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, sbSQL.ToString());
                ExecuteWithHoseSize("INSERT INTO HoseSizes (HoseSize) VALUES (@HoseSize)", sType);
            }
            catch (Exception ex)
            {
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                // Failures are logged and shown here without rethrowing, so the caller still
                // rebuilds the tree.
                MessageBox.Show(ex.ToString());
            }
        }
        private void ExecuteWithHoseSize(string sSQL, string sHoseSize)
        {
            DbCommand cmd;
            // OleDb binds parameters by position with ? markers, so the named marker is swapped
            // for it, while SqlClient and MySql keep @HoseSize.
            if (bIsSQLServer)
                cmd = new SqlCommand(sSQL, m_dbSQLconn);
            else if (bIsMySQL)
                cmd = new MySqlCommand(sSQL, m_MySQLconn);
            else
                cmd = new OleDbCommand(sSQL.Replace("@HoseSize", "?"), m_dbconn);
            using (cmd)
            {
                DbParameter param = cmd.CreateParameter();
                param.ParameterName = "@HoseSize";
                param.Value = sHoseSize;
                cmd.Parameters.Add(param);
                // The connection is opened only if it was closed and closed afterwards only in
                // that case, so one the caller keeps open stays open even if the statement throws.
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
        /// Stops at the first hose whose size ID equals the parsed ID; an empty list returns false
        /// without parsing, while a non-numeric ID throws on the first comparison.
        /// </summary>
        private bool AreThereHosesWithThisSize(string sHoseSizeID)
        {
            bool bRetVal = false;
            foreach (Hose myHose in listHoses)
            {
                if(myHose.HoseSizeID == Convert.ToInt32(sHoseSizeID))
                {
                    bRetVal = true;
                    break;
                }
            }
            return bRetVal;
        }
        /// <summary>
        /// Refuses when any loaded hose uses the size, otherwise asks, deletes by the ID shown in
        /// lblID2 through myDB.ExecuteSQL, and rebuilds the tree.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                //check to see if there are any hoses with this size
                if (AreThereHosesWithThisSize(lblID2.Text))
                {
                    sbSQL.AppendFormat("You cannot delete the hose size {0}, because there are hoses that are assigned that size.", tbName.Text);
                    MessageBox.Show(sbSQL.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                //make sure they want to delete it
                sbSQL.Append("Are you sure you want to delete the ");
                sbSQL.AppendFormat("{0} Hose size?", tbName.Text);
                if (MessageBox.Show(sbSQL.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder sbSQLdelete = new StringBuilder();
                    sbSQLdelete.AppendFormat("DELETE FROM HoseSizes WHERE ID = {0}", lblID2.Text);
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

        private void HoseSizesFrm_Resize(object sender, EventArgs e)
        {
            // The splitter goes back to 250 on each resize that leaves room for it, overriding the designer's 333.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                splitContainer2.SplitterDistance = 250;
            }
        }

       
    }
}
