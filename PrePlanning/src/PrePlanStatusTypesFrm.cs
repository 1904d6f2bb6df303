/*
 * Edits the status types stored in the PropertyStatus table through a tree of existing types on
 * the left and a name box with Save and Delete buttons on the right. The form works over an OleDb,
 * SQL Server or MySQL connection, whichever constructor was used. The text of lblID2 carries the
 * editing state: the new-entry message means the next save inserts a row, and any other text is
 * the ID of the row being edited. The Save button's enabled state marks unsaved edits, so
 * selecting another node first offers to save them. After each insert, update or delete, the tree
 * is rebuilt from the database.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using MySql.Data.MySqlClient;

using FentaRen.Logging;

#endregion

namespace FentaRen.PlugIns.PrePlanning
{
    public partial class PrePlanStatusTypesFrm : Form
    {
        #region MEMBER VARIABLES

        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        /// <summary>
        /// This flag and bIsMySQL pick the connection in ExecuteStatusCommand; when both are false,
        /// the OleDb connection is used.
        /// </summary>
        private Boolean bIsSQLServer;
        private Boolean bIsMySQL;
        private SQL myDB;
        private string m_sCWD = string.Empty;
        /// <summary>
        /// Besides being shown to the user, this text is the marker SaveStatusTypeInfo compares
        /// lblID2 against to choose an insert over an update.
        /// </summary>
        private string sNewMessage = "Enter a new Status type and click the Save button";
        private TreeNode m_node = null;

        /// <summary>
        /// Local copy of the rows, refilled by GetData and mirrored one-to-one by the child nodes
        /// of the tree.
        /// </summary>
        List<StatusType> listStatusTypes = new List<StatusType>();

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Each constructor stores one connection and sets at most one database flag; this one sets
        /// neither, which selects the OleDb path.
        /// </summary>
        public PrePlanStatusTypesFrm(OleDbConnection dbconn, String sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
        }

        public PrePlanStatusTypesFrm(SqlConnection dbSQLconn, String sCWD)
        {
            InitializeComponent();

            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
        }

        public PrePlanStatusTypesFrm(MySqlConnection mySQLconn, String sCWD)
        {
            InitializeComponent();

            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
        }
        #endregion

        #region EVENT PROCEDURES

        private void PrePlanStatusTypesFrm_Load(object sender, System.EventArgs e)
        {
            // PopulateTree fetches the list again through GetData, which empties it first, so the
            // list holds only one copy of each row.
            myDB.GetStatusTypes(ref listStatusTypes);
            PopulateTree();

            lblID2.Text = sNewMessage;

            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;

            tbName.Focus();
        }

        //
        // populates TreeView structure
        //
        private void PopulateTree()
        {
            try
            {
                tvStatusTypes.Nodes.Clear();

                ClearControls();

                GetData();

                TreeNode tnOwner = tvStatusTypes.Nodes.Add("Status Types");


                foreach (StatusType type in listStatusTypes)
                {
                    // Child nodes sit at level 1 and carry the row ID as a boxed int; for example,
                    // a type with ID 7 named "Vacant" becomes a node with text "Vacant" and Tag 7,
                    // which CheckNode and the reselect lookup rely on.
                    tnOwner.Nodes.Add(type.Type).Tag = type.ID;
                }

                tnOwner.Expand();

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
                int iLevel = m_node.Level;

                switch (iLevel)
                {
                    // The root node has no Tag, so selecting it switches the form to new-entry
                    // mode instead of looking up a row.
                    case 0:
                        // clear controls
                        ClearControls();
                        tsbSave.Enabled = false;
                        tsbDelete.Enabled = false;
                        lblID2.Text = sNewMessage;
                        tbName.Focus();
                        break;

                    case 1:     // status type selected
                        // try to locate status type
                        foreach (StatusType owner in listStatusTypes)
                        {
                            // The cast requires the Tag to be an int, which holds for every
                            // level-1 node that PopulateTree creates.
                            if (owner.ID == (int)m_node.Tag)
                            {
                                PopulateEditBoxes(owner);
                                break;
                            }
                        }
                        tsbDelete.Enabled = true;
                        break;                    
                }
            }
            else
            {
                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
            }
        }

        private void ClearControls()
        {
            // Setting tbName.Text to empty raises TextChanged, but with zero length that handler
            // does not enable Save.
            lblID2.Text = sNewMessage;

            tbName.Text = string.Empty;
        }
        private void PopulateEditBoxes(StatusType myStatusType)
        {
            // Putting the ID here moves SaveStatusTypeInfo onto its update path.
            lblID2.Text = myStatusType.ID.ToString(); ;
            tbName.Text = myStatusType.Type;

            // Setting tbName.Text above raises TextChanged and enables Save, so it is turned off
            // again here; loading a row therefore does not count as an unsaved edit.
            tsbSave.Enabled = false;
        }

        private void GetData()
        {
            // On failure the message is shown and the tree is built from whatever the list then
            // holds.
            try
            {
                // truncate existing entries from status type list
                listStatusTypes.RemoveRange(0, listStatusTypes.Count);

                // call the GetStatusTypes method of myDB object
                myDB.GetStatusTypes(ref listStatusTypes);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tvStatusTypes_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // if app has unsaved data, call the save method
            TreeNode picked = e.Node;
            // Level and Tag are copied before saving because a save calls PopulateTree, which
            // clears the tree and detaches the picked node.
            int iLevel = picked.Level;
            object oTag = picked.Tag;
            SaveData();
            // A save rebuilds the tree, so the picked node is looked up again in the new tree.
            if (picked.TreeView == null)
            {
                // Save is switched off before changing SelectedNode because that change raises
                // AfterSelect again, and the nested SaveData must not prompt a second time.
                tsbSave.Enabled = false;
                // The root nodes and their children are searched for the first node with the same
                // level and Tag; Equals compares the boxed IDs by value and also matches the null
                // Tag of the root. If the row no longer exists, nothing is selected and CheckNode
                // disables both buttons.
                tvStatusTypes.SelectedNode = tvStatusTypes.Nodes.Cast<TreeNode>().Concat(tvStatusTypes.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()))
                    .FirstOrDefault(n => n.Level == iLevel && Equals(n.Tag, oTag));
            }

            m_node = tvStatusTypes.SelectedNode;
            CheckNode();
        }

        private void SaveData()
        {
            try
            {
                // Save is enabled only while the name box holds edits that have not been saved or
                // discarded.
                if (tsbSave.Enabled == true)
                {
                    SaveStatusTypeInfo();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        private void EnableSaveButton()
        {
            if (tsbSave.Enabled == false)
            {
                tsbSave.Enabled = true;
            }
        }

        #region EDIT CONTROL EVENT METHODS
        private void tbName_TextChanged(object sender, System.EventArgs e)
        {
            // Emptying the box does not turn Save off; it only keeps Save from being turned on.
            if (tbName.Text.Length > 0)
            {
                EnableSaveButton();
            }
        }

        #endregion

        #region CLICK EVENT PROCEDURES
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Both buttons are turned off first; if the name is empty and the save returns early,
            // Save stays off until the user types again.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;

            SaveStatusTypeInfo();
        }

        private void SaveStatusTypeInfo()
        {
            try
            {
                if (lblID2.Text == sNewMessage)  // new status
                {
                    // enter value check before submitting record
                    if (tbName.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a type", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        tbName.Focus();
                        return;
                    }

                    // Cancel skips the insert, but the controls are still cleared and the tree
                    // rebuilt, so the typed name is discarded either way.
                    if (MessageBox.Show("Do you want to create the new Status type " + tbName.Text + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // populate database the the new entry
                        InsertNewStatusType(tbName.Text);
                    }

                    ClearControls();
                    PopulateTree();
                }
                else
                {
                    // set up text string to reflect type of user action
                    StringBuilder strMsgText = new StringBuilder();

                    strMsgText.Append("Do you want to save ");
                    strMsgText.AppendFormat("{0}?", tbName.Text);

                    if (MessageBox.Show(strMsgText.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        StringBuilder sqlCmd = new StringBuilder();
                        
                        // The row ID is taken from lblID2 and written into the command text, while
                        // the new name is passed as a parameter.
                        sqlCmd.AppendFormat("UPDATE PropertyStatus SET Status = @Status WHERE ID = {0}", lblID2.Text);

                        LogFile.WriteLog(m_sCWD, sqlCmd.ToString() + " [Status = " + tbName.Text + "]");

                        ExecuteStatusCommand(sqlCmd.ToString(), tbName.Text);

                        PopulateTree();
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void InsertNewStatusType(String sType)
        {
            try
            {
                StringBuilder sqlCmd = new StringBuilder();

                sqlCmd.Append("INSERT INTO PropertyStatus (Status) VALUES (@Status)");

                LogFile.WriteLog(m_sCWD, sqlCmd.ToString() + " [Status = " + sType + "]");

                ExecuteStatusCommand(sqlCmd.ToString(), sType);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                // This shows the full exception text, where the other handlers on this form show
                // only its message.
                MessageBox.Show(ex.ToString());
            }
        }

        private void ExecuteStatusCommand(string sSql, string sStatus)
        {
            IDbConnection conn;

            // The flags set by the constructor decide which stored connection the command runs on.
            if (bIsSQLServer)
            {
                conn = m_dbSQLconn;
            }
            else if (bIsMySQL)
            {
                conn = m_MySQLconn;
            }
            else
            {
                conn = m_dbconn;
                // OleDb binds parameters by position with "?" placeholders, so the named marker is
                // replaced; for example, the insert becomes "INSERT INTO PropertyStatus (Status)
                // VALUES (?)". The parameter keeps its name, but only its position matters here.
                sSql = sSql.Replace("@Status", "?");
            }

            bool bOpened = false;
            // A connection that is already open is used as it is and left open; one opened here is
            // closed in the finally block.
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
                bOpened = true;
            }

            try
            {
                using (IDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sSql;
                    IDbDataParameter param = cmd.CreateParameter();
                    param.ParameterName = "@Status";
                    param.Value = sStatus;
                    cmd.Parameters.Add(param);
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (bOpened)
                {
                    conn.Close();
                }
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // set up text string to reflect type of user action
                StringBuilder strMsgText = new StringBuilder();

                strMsgText.Append("Are you sure you want to delete the ");
                strMsgText.AppendFormat("{0} Status type?", tbName.Text);

                if (MessageBox.Show(strMsgText.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder sqlCmd = new StringBuilder();
                        
                    // As with the update, the ID comes from lblID2, which holds a row ID because
                    // Delete is enabled only after a type node is selected.
                    sqlCmd.AppendFormat("DELETE FROM PropertyStatus WHERE ID = {0}", lblID2.Text);

                    LogFile.WriteLog(m_sCWD, sqlCmd.ToString());

                    myDB.ExecuteSQL(sqlCmd.ToString());

                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        private void PrePlanStatusTypesFrm_Resize(object sender, EventArgs e)
        {
            // The split is reset on each resize that leaves room for it, keeping the tree at the
            // same 250-pixel width the designer sets.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                // For example, with the designer width of 742, the default Panel2MinSize of 25 and
                // the splitter width of 3, there are 714 pixels, so 250 fits.
                splitContainer2.SplitterDistance = 250;
            }
        }



    }
}
