using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.AppSettings;
using FentaRen.Logging;
using FentaRen.PlugIns.PPE;

namespace FentaRen.PlugIns.Inventory
{
    /// <summary>
    /// Lists the inventory, adds, edits and deletes items, and moves the selected item to an
    /// apparatus compartment, to PPE or to SCBAs where that plug-in is installed.
    /// </summary>
    public partial class InventoryFrm : Form
    {
        /// <summary>
        /// Only the connection given to the constructor is set and the other two stay null. The
        /// move handlers take the first non-null one in SQL Server, MySQL, OleDb order.
        /// </summary>
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private string m_sCWD = string.Empty;
        private bool m_bApparatusChecksInstalled;
        private bool m_bCanDelete;
        private int m_iLoggedInFirefighterID = -1;
        private bool m_bPPEInstalled;
        private bool m_bSCBAsInstalled;
        SQL myDB;
        private List<InventoryItem> listInventory = new List<InventoryItem>();
        private List<NotificationGroup> listNotificationGroups = new List<NotificationGroup>();
        /// <summary>
        /// The item shown in the fields; -1 while a new one is being entered.
        /// </summary>
        private int m_iInventoryID = -1;

        public InventoryFrm(OleDbConnection dbconn, string sCWD, bool bApparatusChecksInstalled, bool bCanDelete, int iLoggedInFirefighterID, bool bPPEInstalled, bool bLaddersInstalled, bool bSCBAsInstalled)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            SetOptions(sCWD, bApparatusChecksInstalled, bCanDelete, iLoggedInFirefighterID, bPPEInstalled, bLaddersInstalled, bSCBAsInstalled);
            myDB = new SQL(m_dbconn);
        }

        public InventoryFrm(SqlConnection dbSQLconn, string sCWD, bool bApparatusChecksInstalled, bool bCanDelete, int iLoggedInFirefighterID, bool bPPEInstalled, bool bLaddersInstalled, bool bSCBAsInstalled)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            SetOptions(sCWD, bApparatusChecksInstalled, bCanDelete, iLoggedInFirefighterID, bPPEInstalled, bLaddersInstalled, bSCBAsInstalled);
            myDB = new SQL(m_dbSQLconn);
        }

        public InventoryFrm(MySqlConnection mySQLconn, string sCWD, bool bApparatusChecksInstalled, bool bCanDelete, int iLoggedInFirefighterID, bool bPPEInstalled, bool bLaddersInstalled, bool bSCBAsInstalled)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            SetOptions(sCWD, bApparatusChecksInstalled, bCanDelete, iLoggedInFirefighterID, bPPEInstalled, bLaddersInstalled, bSCBAsInstalled);
            myDB = new SQL(m_MySQLconn);
        }

        /// <summary>
        /// bLaddersInstalled is taken as MainForm passes it; this part has no screen that moves
        /// inventory to ladders.
        /// </summary>
        private void SetOptions(string sCWD, bool bApparatusChecksInstalled, bool bCanDelete, int iLoggedInFirefighterID, bool bPPEInstalled, bool bLaddersInstalled, bool bSCBAsInstalled)
        {
            m_sCWD = sCWD;
            m_bApparatusChecksInstalled = bApparatusChecksInstalled;
            m_bCanDelete = bCanDelete;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            m_bPPEInstalled = bPPEInstalled;
            m_bSCBAsInstalled = bSCBAsInstalled;
        }

        private void InventoryFrm_Load(object sender, EventArgs e)
        {
            // Delete is disabled without the permission, and each move button is hidden when its
            // plug-in is not installed.
            tsbDelete.Enabled = m_bCanDelete;
            tsbMoveToApparatus.Visible = m_bApparatusChecksInstalled;
            tsbMoveToPPE.Visible = m_bPPEInstalled;
            tsbMoveToSCBAs.Visible = m_bSCBAsInstalled;

            myDB.GetNotificationGroups(ref listNotificationGroups);
            // Index 0 is the blank entry meaning no group, so combo index i+1 matches
            // listNotificationGroups[i].
            cbNotificationGroup.Items.Add(string.Empty);
            foreach (NotificationGroup group in listNotificationGroups)
            {
                cbNotificationGroup.Items.Add(group.NotificationGroupName);
            }
            // This runs after the blank notification group is added, because ClearFields sets
            // cbNotificationGroup.SelectedIndex to 0, which would throw on an empty combo.
            LoadInventory();
        }

        /// <summary>
        /// Rereads the inventory, fills the list and the locations offered, and clears the fields.
        /// </summary>
        private void LoadInventory()
        {
            listInventory.Clear();
            myDB.GetInventory(ref listInventory);

            lvInventory.Items.Clear();
            cbLocation.Items.Clear();
            foreach (InventoryItem myII in listInventory)
            {
                ListViewItem item = new ListViewItem(myII.Item);
                item.SubItems.Add(myII.Code);
                item.SubItems.Add(myII.SerialNumber);
                item.SubItems.Add(myII.Size);
                item.SubItems.Add(myII.Quantity.ToString());
                item.SubItems.Add(myII.Location);
                item.SubItems.Add(myII.Description);
                // The Tag carries the InventoryItem that the selection, delete and move handlers
                // read back.
                item.Tag = myII;
                lvInventory.Items.Add(item);

                // Only distinct, non-empty locations are offered, and Contains compares them
                // case-sensitively. The combo stays editable so a new location can be typed.
                if (myII.Location.Length > 0 && !cbLocation.Items.Contains(myII.Location))
                    cbLocation.Items.Add(myII.Location);
            }
            ClearFields();
        }

        private void ClearFields()
        {
            m_iInventoryID = -1;
            tbItem.Text = string.Empty;
            tbCode.Text = string.Empty;
            tbSerialNumber.Text = string.Empty;
            tbSize.Text = string.Empty;
            nudQuantity.Value = 1;
            cbLocation.Text = string.Empty;
            tbDescription.Text = string.Empty;
            tbCost.Text = string.Empty;
            dtpPurchaseDate.Value = DateTime.Today;
            dtpPurchaseDate.Checked = false;
            tbAlertThreshold.Text = string.Empty;
            // This needs the blank entry added in InventoryFrm_Load; index 0 means no group.
            cbNotificationGroup.SelectedIndex = 0;
        }

        private void lvInventory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This also fires when the selection is cleared, as tsbNew_Click does; the fields are
            // then left for ClearFields to reset.
            if (lvInventory.SelectedItems.Count == 0)
                return;

            InventoryItem myII = (InventoryItem)lvInventory.SelectedItems[0].Tag;
            m_iInventoryID = myII.ID;
            tbItem.Text = myII.Item;
            tbCode.Text = myII.Code;
            tbSerialNumber.Text = myII.SerialNumber;
            tbSize.Text = myII.Size;
            // NumericUpDown throws when Value falls outside Minimum..Maximum, so the stored
            // quantity is clamped to fit; a quantity of 150000 shows as 100000.
            nudQuantity.Value = Math.Max(nudQuantity.Minimum, Math.Min(nudQuantity.Maximum, myII.Quantity));
            cbLocation.Text = myII.Location;
            tbDescription.Text = myII.Description;
            // A cost of 0, a purchase date of DateTime.MinValue and an alert threshold of -1 all
            // mean none, and show as blanks. tsbSave_Click writes the same values back for empty
            // fields.
            tbCost.Text = myII.Cost == 0 ? string.Empty : myII.Cost.ToString("F2");
            // DateTimePicker cannot take DateTime.MinValue, so today is shown instead and Checked
            // alone tells whether a date is set.
            dtpPurchaseDate.Value = myII.PurchaseDate == DateTime.MinValue ? DateTime.Today : myII.PurchaseDate;
            dtpPurchaseDate.Checked = myII.PurchaseDate != DateTime.MinValue;
            tbAlertThreshold.Text = myII.AlertThreshold == -1 ? string.Empty : myII.AlertThreshold.ToString();
            cbNotificationGroup.SelectedIndex = 0;
            // The combo is offset by the blank entry; an ID with no match leaves index 0, meaning
            // no group.
            for (int i = 0; i < listNotificationGroups.Count; i++)
            {
                if (listNotificationGroups[i].ID == myII.NotificationGroupID)
                    cbNotificationGroup.SelectedIndex = i + 1;
            }
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            lvInventory.SelectedItems.Clear();
            ClearFields();
            tbItem.Focus();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (tbItem.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter an item", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbItem.Focus();
                return;
            }

            // A blank cost or alert threshold means none.
            double dCost = 0;
            // The && means TryParse runs only on non-blank text, so a blank field keeps 0. A
            // dollar sign is stripped, so "$12.50" parses as 12.5; parsing follows the current
            // culture.
            if (tbCost.Text.Trim().Length > 0 && !double.TryParse(tbCost.Text.Trim().Replace("$", ""), out dCost))
            {
                MessageBox.Show("The cost must be a number", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbCost.Focus();
                return;
            }
            int iAlertThreshold = -1;
            // As with cost, blank text skips TryParse and keeps -1; a failed parse sets 0, but the
            // return below comes before it is used.
            if (tbAlertThreshold.Text.Trim().Length > 0 && !int.TryParse(tbAlertThreshold.Text.Trim(), out iAlertThreshold))
            {
                MessageBox.Show("The alert threshold must be a whole number", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbAlertThreshold.Focus();
                return;
            }

            try
            {
                // This reverses the offset: index 3 maps to listNotificationGroups[2], and the
                // blank entry maps to -1.
                int iNotificationGroupID = cbNotificationGroup.SelectedIndex > 0 ? listNotificationGroups[cbNotificationGroup.SelectedIndex - 1].ID : -1;
                InventoryItem myII = new InventoryItem(m_iInventoryID, tbItem.Text.Trim(), tbCode.Text.Trim(), tbSerialNumber.Text.Trim(), tbSize.Text.Trim(),
                    (int)nudQuantity.Value, cbLocation.Text.Trim(), tbDescription.Text.Trim(), dCost,
                    dtpPurchaseDate.Checked ? dtpPurchaseDate.Value.Date : DateTime.MinValue, iAlertThreshold, iNotificationGroupID);

                bool bSaved;
                // -1 means no existing row is being edited, so this inserts a new one.
                if (m_iInventoryID == -1)
                {
                    bSaved = myDB.InsertInventoryItem(myII);
                    if (bSaved)
                        myDB.InsertAuditRecord(myII.Item, "Added inventory item", m_iLoggedInFirefighterID);
                }
                else
                {
                    bSaved = myDB.UpdateInventoryItem(myII);
                    if (bSaved)
                        myDB.InsertAuditRecord(myII.Item, "Edited inventory item", m_iLoggedInFirefighterID);
                }

                // LoadInventory ends in ClearFields, which resets m_iInventoryID to -1, so the
                // next save inserts unless a row is picked again. After a failed save the fields
                // stay as typed.
                if (bSaved)
                    LoadInventory();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (!m_bCanDelete || lvInventory.SelectedItems.Count == 0)
                return;

            if (MessageBox.Show("Are you sure you want to delete the selected inventory items?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            try
            {
                // Each selected row is deleted on its own; one whose delete returns false gets no
                // audit record and the loop goes on. The list is reloaded only after the loop,
                // since reloading clears SelectedItems.
                foreach (ListViewItem item in lvInventory.SelectedItems)
                {
                    InventoryItem myII = (InventoryItem)item.Tag;
                    if (myDB.DeleteInventoryRow(myII.ID))
                        myDB.InsertAuditRecord(myII.Item, "Deleted inventory item", m_iLoggedInFirefighterID);
                }
                LoadInventory();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The item the move screens take: the first one selected, if any of it is left.
        /// </summary>
        private InventoryItem ItemToMove()
        {
            if (lvInventory.SelectedItems.Count == 0)
            {
                MessageBox.Show("You must select an inventory item to move", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return null;
            }
            InventoryItem myII = (InventoryItem)lvInventory.SelectedItems[0].Tag;
            if (myII.Quantity < 1)
            {
                MessageBox.Show("There is none of this item left in inventory to move", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return null;
            }
            return myII;
        }

        private void tsbMoveToApparatus_Click(object sender, EventArgs e)
        {
            InventoryItem myII = ItemToMove();
            if (myII == null)
                return;

            MoveInventoryTOApparatusFrm frm;
            if (m_dbSQLconn != null)
                frm = new MoveInventoryTOApparatusFrm(m_dbSQLconn, myII, m_iLoggedInFirefighterID);
            else if (m_MySQLconn != null)
                frm = new MoveInventoryTOApparatusFrm(m_MySQLconn, myII, m_iLoggedInFirefighterID);
            else
                frm = new MoveInventoryTOApparatusFrm(m_dbconn, myII, m_iLoggedInFirefighterID);
            frm.ShowDialog();
            LoadInventory();
        }

        private void tsbMoveToPPE_Click(object sender, EventArgs e)
        {
            InventoryItem myII = ItemToMove();
            if (myII == null)
                return;

            List<string> listPPETypes = new List<string>();
            myDB.GetPPETypes(ref listPPETypes);
            MoveInventoryTOPPEFrm frm;
            if (m_dbSQLconn != null)
                frm = new MoveInventoryTOPPEFrm(m_dbSQLconn, myII, m_iLoggedInFirefighterID, listPPETypes);
            else if (m_MySQLconn != null)
                frm = new MoveInventoryTOPPEFrm(m_MySQLconn, myII, m_iLoggedInFirefighterID, listPPETypes);
            else
                frm = new MoveInventoryTOPPEFrm(m_dbconn, myII, m_iLoggedInFirefighterID, listPPETypes);
            frm.ShowDialog();
            LoadInventory();
        }

        private void tsbMoveToSCBAs_Click(object sender, EventArgs e)
        {
            InventoryItem myII = ItemToMove();
            if (myII == null)
                return;

            MoveInventoryTOSCBAsFrm frm;
            if (m_dbSQLconn != null)
                frm = new MoveInventoryTOSCBAsFrm(m_dbSQLconn, myII, m_iLoggedInFirefighterID);
            else if (m_MySQLconn != null)
                frm = new MoveInventoryTOSCBAsFrm(m_MySQLconn, myII, m_iLoggedInFirefighterID);
            else
                frm = new MoveInventoryTOSCBAsFrm(m_dbconn, myII, m_iLoggedInFirefighterID);
            frm.ShowDialog();
            LoadInventory();
        }
    }
}
