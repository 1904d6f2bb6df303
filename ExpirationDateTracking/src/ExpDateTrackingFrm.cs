using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using FentaRen.AppSettings;
using FentaRen.Logging;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.ExpirationDateTracking
{
    /// <summary>
    /// Lists the expiration items, soonest first, and adds, edits and deletes them. An item is
    /// shown red once its notice window opens (ExpItem.Expired), orange a week before, yellow two
    /// weeks before. The root node starts a new item; lblID2 holds sNewMessage while one is
    /// entered, else the item's ID.
    /// </summary>
    public partial class ExpDateTrackingFrm : Form
    {
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        private int m_iLoggedInFirefighterID = -1;
        private SQL myDB = null;
        /// <summary>
        /// Doubles as a marker: while lblID2 shows this exact text, Save inserts a new item and
        /// Delete does nothing. Otherwise lblID2 holds an ID that Save and Delete parse with
        /// Convert.ToInt32.
        /// </summary>
        private string sNewMessage = "Enter a new item and click the Save button";

        private List<ExpItem> listExpItems = new List<ExpItem>();
        private List<NotificationGroup> listNotificationGroups = new List<NotificationGroup>();

        public ExpDateTrackingFrm(OleDbConnection dbconn, string sCWD, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            myDB = new SQL(m_dbconn);
        }

        public ExpDateTrackingFrm(SqlConnection dbSQLconn, string sCWD, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            myDB = new SQL(m_dbSQLconn);
        }

        public ExpDateTrackingFrm(MySqlConnection mySQLconn, string sCWD, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            myDB = new SQL(m_MySQLconn);
        }

        private void ExpDateTrackingFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // The first entry stands for no group (-1).
                cbNotificationGroup.Items.Add(string.Empty);
                myDB.GetNotificationGroups(ref listNotificationGroups);
                foreach (NotificationGroup myGroup in listNotificationGroups)
                {
                    cbNotificationGroup.Items.Add(myGroup.NotificationGroupName);
                }
                PopulateTree();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void PopulateTree()
        {
            // Both the tree and the list are rebuilt from the database, so a node's Tag always
            // matches an item in listExpItems.
            tvItems.Nodes.Clear();
            listExpItems.Clear();
            myDB.GetExpItems(ref listExpItems);

            TreeNode myRoot = tvItems.Nodes.Add("Expiration Dates");
            foreach (ExpItem myItem in listExpItems)
            {
                TreeNode myNode = myRoot.Nodes.Add(string.Format("{0} {1} - Expires: {2}", myItem.ItemName, myItem.Description, myItem.ExpirationDate.ToShortDateString()));
                // tvItems_AfterSelect casts this Tag to int and looks the ID up in listExpItems.
                myNode.Tag = myItem.ID;
                // Red is checked first, so it wins over orange and yellow when more than one flag
                // is set.
                if (myItem.Expired)
                    myNode.BackColor = Color.Red;
                else if (myItem.Orange)
                    myNode.BackColor = Color.Orange;
                else if (myItem.Yellow)
                    myNode.BackColor = Color.Yellow;
            }
            myRoot.Expand();
            // After every reload, including after a save or delete, the form returns to new-item
            // entry.
            ClearControls();
        }

        private void ClearControls()
        {
            lblID2.Text = sNewMessage;
            tbItemName.Text = string.Empty;
            tbDescription.Text = string.Empty;
            tbLocation.Text = string.Empty;
            dtpExpirationDate.Value = DateTime.Today;
            nudDaysNotice.Value = 0;
            // Index 0 is the blank entry, meaning no group.
            cbNotificationGroup.SelectedIndex = 0;
            tsbDelete.Enabled = false;
            tbItemName.Focus();
        }

        private void tvItems_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Level 0 is the root. Choosing it, or a node whose ID is no longer in the list,
            // switches to new-item entry.
            ExpItem myItem = e.Node.Level == 1 ? listExpItems.Find(x => x.ID == (int)e.Node.Tag) : null;
            if (myItem == null)
            {
                ClearControls();
                return;
            }
            lblID2.Text = myItem.ID.ToString();
            tbItemName.Text = myItem.ItemName;
            tbDescription.Text = myItem.Description;
            tbLocation.Text = myItem.Location;
            dtpExpirationDate.Value = myItem.ExpirationDate;
            // Assigning a value outside Minimum..Maximum throws. The value is clamped instead, so
            // an out-of-range DaysNotice shows as the nearest bound.
            nudDaysNotice.Value = Math.Max(nudDaysNotice.Minimum, Math.Min(nudDaysNotice.Maximum, myItem.DaysNotice));
            // FindIndex gives -1 when no group matches, including ID -1, so the +1 selects the
            // blank entry. A group at list index 2 selects combo index 3.
            int iGroup = listNotificationGroups.FindIndex(x => x.ID == myItem.NotificationGroupID);
            cbNotificationGroup.SelectedIndex = iGroup + 1;
            tsbDelete.Enabled = true;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (tbItemName.Text.Trim().Length == 0)
                {
                    MessageBox.Show("You must enter an item", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbItemName.Focus();
                    return;
                }

                ExpItem myItem = new ExpItem();
                myItem.ItemName = tbItemName.Text.Trim();
                myItem.Description = tbDescription.Text.Trim();
                myItem.Location = tbLocation.Text.Trim();
                // Only the date is kept, so no time of day is stored.
                myItem.ExpirationDate = dtpExpirationDate.Value.Date;
                myItem.DaysNotice = (int)nudDaysNotice.Value;
                // This reverses the +1 offset: combo index 3 gives listNotificationGroups[2].ID,
                // and index 0 gives -1.
                myItem.NotificationGroupID = cbNotificationGroup.SelectedIndex > 0 ? listNotificationGroups[cbNotificationGroup.SelectedIndex - 1].ID : -1;

                if (lblID2.Text == sNewMessage)
                {
                    // The audit record is written only when the insert reports success.
                    if (myDB.InsertExpItem(myItem))
                        myDB.InsertAuditRecord(myItem.ItemName, "Added expiration item", m_iLoggedInFirefighterID);
                }
                else
                {
                    myItem.ID = Convert.ToInt32(lblID2.Text);
                    if (myDB.UpdateExpItem(myItem))
                        myDB.InsertAuditRecord(myItem.ItemName, "Edited expiration item", m_iLoggedInFirefighterID);
                }
                PopulateTree();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblID2.Text == sNewMessage)
                    return;

                // The name comes from the text box, which is the name shown when the item was
                // selected.
                if (MessageBox.Show(string.Format("Are you sure you want to delete {0}?", tbItemName.Text), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (myDB.DeleteExpItem(Convert.ToInt32(lblID2.Text)))
                        myDB.InsertAuditRecord(tbItemName.Text, "Deleted expiration item", m_iLoggedInFirefighterID);
                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
    }
}
