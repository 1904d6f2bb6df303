using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// The roles a firefighter can have at a call: the list, with a new role, a rename and a
    /// delete (refused while a call has the role).
    /// </summary>
    public partial class EditRolesFrm : Form
    {
        private SQL myDB;
        private string m_sCWD = string.Empty;
        private TreeNode m_node;
        private List<Role> listRoles = new List<Role>();
        /// <summary>
        /// This text is also the new-role marker: tsbSave_Click takes a label still showing it to
        /// mean a new role, so the two must stay the same string.
        /// </summary>
        private string sNewMessage = "Enter a new role and click the Save button";

        public EditRolesFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_sCWD = sCWD;
            myDB = new SQL(dbconn);
        }
        public EditRolesFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_sCWD = sCWD;
            myDB = new SQL(dbSQLconn);
        }
        public EditRolesFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_sCWD = sCWD;
            myDB = new SQL(mySQLconn);
        }

        private void EditRolesFrm_Load(object sender, EventArgs e)
        {
            PopulateTree();
        }

        private void PopulateTree()
        {
            tvRoles.Nodes.Clear();
            listRoles.Clear();
            myDB.GetRoles(ref listRoles);
            TreeNode tnRoot = tvRoles.Nodes.Add("Roles");
            foreach (Role role in listRoles)
            {
                // The tag holds the role ID, which lblID2 shows and Save and Delete read back.
                tnRoot.Nodes.Add(role.m_sRole).Tag = role.m_iRoleID;
            }
            tnRoot.Expand();
            lblID2.Text = sNewMessage;
            tbName.Text = string.Empty;
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
        }

        private void tvRoles_AfterSelect(object sender, TreeViewEventArgs e)
        {
            m_node = tvRoles.SelectedNode;
            // The root node puts the form into new-role mode.
            if (m_node.Level == 0)
            {
                lblID2.Text = sNewMessage;
                tbName.Text = string.Empty;
            }
            else
            {
                lblID2.Text = m_node.Tag.ToString();
                tbName.Text = m_node.Text;
            }
            // Save stays off until the name is edited.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = m_node.Level > 0;
        }

        private void EditBox_Changed(object sender, EventArgs e)
        {
            tsbSave.Enabled = tbName.Text.Length > 0;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // A label holding anything but the prompt holds the ID of the selected role.
            bool bNew = lblID2.Text == sNewMessage;
            if (MessageBox.Show((bNew ? "Do you want to create the new role " : "Do you want to save the role ") + tbName.Text + "?", "Confirm",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // An ID of -1 asks SaveRole for a new role.
            if (!myDB.SaveRole(bNew ? -1 : Convert.ToInt32(lblID2.Text), tbName.Text.Trim()))
            {
                LogFile.WriteLog(m_sCWD, myDB.GetError());
                MessageBox.Show(myDB.GetError());
            }
            // The tree is reread even after a failure, which clears the selection and turns both
            // buttons off again.
            PopulateTree();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Delete is enabled only on a role node, so the label holds an ID.
            int iRoleID = Convert.ToInt32(lblID2.Text);
            // This check comes before the confirmation, so nobody is asked to confirm a delete
            // that would be refused.
            if (myDB.CheckForCallsWithThisRole(iRoleID) != 0)
            {
                MessageBox.Show("You cannot delete the role " + tbName.Text + ", because there are calls entered with that role.", "Warning",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Are you sure you want to delete the " + tbName.Text + " role?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (!myDB.DeleteRole(iRoleID))
            {
                LogFile.WriteLog(m_sCWD, myDB.GetError());
                MessageBox.Show(myDB.GetError());
            }
            PopulateTree();
        }
    }
}
