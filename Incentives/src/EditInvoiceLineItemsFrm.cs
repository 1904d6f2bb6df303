/*
 * Lets the user list, add, edit and delete invoice line items (a description plus an amount) in
 * the InvoiceLineItems table, through whichever of three connection types the form was built with.
 * PopulateTree reloads listInvoiceLineItems via GetData and shows each item as a child of a single
 * root node, with the item's ID in the node's Tag. Selecting a node first offers to save pending
 * edits through SaveData, then CheckNode fills the edit boxes from the cached list. lblID2 carries
 * the form's mode: while it shows sNewMessage, Save inserts a new row; otherwise it holds the
 * selected item's ID, which the UPDATE and DELETE statements use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using FentaRen;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Linq;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditInvoiceLineItemsFrm : Form
    {
        private System.Data.OleDb.OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        /// <summary>
        /// Helper built by every constructor; all reads and writes in this form go through it.
        /// </summary>
        private SQL myDB;
        /// <summary>
        /// The node selected last in the tree; null until the first selection, and CheckNode
        /// decides what to show from it.
        /// </summary>
        private TreeNode m_node;
        /// <summary>
        /// Cache of the rows last read by GetData; CheckNode looks items up here by ID instead of
        /// querying again, so it is only as fresh as the last PopulateTree.
        /// </summary>
        List<InvoiceLineItem> listInvoiceLineItems = new List<InvoiceLineItem>();
        private string m_sCWD = String.Empty;
        /// <summary>
        /// lblID2.Text is compared with this string to tell new-item mode from edit mode, so lblID2
        /// must not show this text while an existing item is loaded.
        /// </summary>
        private string sNewMessage = "Enter a new Invoice Line Item and click the Save button";


        /// <summary>
        /// The constructors differ only in which connection they hand to the SQL helper;
        /// InitializeComponent must run first so the controls exist.
        /// </summary>
        public EditInvoiceLineItemsFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            this.m_dbconn = dbconn;
            this.m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
        }
        public EditInvoiceLineItemsFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            this.m_dbSQLconn = dbSQLconn;
            this.bIsSQLServer = true;
            this.m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
        }
        public EditInvoiceLineItemsFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            this.m_MySQLconn = mySQLconn;
            this.bIsMySQL = true;
            this.m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
        }
        /// <summary>
        /// Both buttons start off; only TextChanged on either edit box turns Save on, and Delete
        /// waits for a child node to be selected.
        /// </summary>
        private void EditInvoiceLineItemsFrm_Load(object sender, EventArgs e)
        {
            PopulateTree();
            lblID2.Text = sNewMessage;
            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;
            tbName.Focus();
        }
        /// <summary>
        /// The cache is emptied before refilling so rebuilding the tree never duplicates items; on
        /// failure the error message is shown and the tree is built from whatever the list then
        /// holds.
        /// </summary>
        private void GetData()
        {
            try
            {
                listInvoiceLineItems.RemoveRange(0, listInvoiceLineItems.Count);
                myDB.GetInvoiceLineItems(ref listInvoiceLineItems);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void ClearControls()
        {
            lblID2.Text = sNewMessage;
            tbName.Text = String.Empty;
            tbInvoiceLineItemAmount.Text = String.Empty;
        }
        /// <summary>
        /// Rebuilds the tree from scratch: the root node at level 0 and one child per cached item.
        /// It ends in new-item mode with both buttons off, so the edit boxes no longer show any
        /// item.
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                tvInvoiceLineItems.Nodes.Clear();
                ClearControls();
                GetData();
                TreeNode theParentNode = tvInvoiceLineItems.Nodes.Add("Invoice Line Items");
                foreach (InvoiceLineItem myInvoiceLineItem in listInvoiceLineItems)
                {
                    TreeNode childNode = theParentNode.Nodes.Add(myInvoiceLineItem.Description);
                    // CheckNode casts this Tag back with (int), so it must stay an int.
                    childNode.Tag = myInvoiceLineItem.ID;
                }
                foreach (TreeNode aNode in tvInvoiceLineItems.Nodes)
                {
                    aNode.Expand();
                }
                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
                lblID2.Text = sNewMessage;
                tbName.Focus();
            }
            catch (Exception e)
            {
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, e.ToString());
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }
        private void CheckNode()
        {
            if (m_node != null)
            {
                // The root node has no Tag, so only child nodes are looked up; selecting the root
                // switches back to new-item mode.
                bool bLevel = m_node.Level > 0 ? true : false;
                tsbDelete.Enabled = bLevel;
                if (bLevel)
                {
                    foreach (InvoiceLineItem myInvoiceLineItem in listInvoiceLineItems)
                    {
                        if (myInvoiceLineItem.ID == (int)m_node.Tag)
                        {
                            PopulateEditBoxes(myInvoiceLineItem);
                            break;
                        }
                    }
                }
                else
                {
                    lblID2.Text = sNewMessage;
                    tbName.Text = String.Empty;
                    tbInvoiceLineItemAmount.Text = String.Empty;
                }
            }
            else
            {
                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
            }
        }
        /// <summary>
        /// Filling the boxes raises their TextChanged handlers, which turn Save on; disabling it
        /// last means just showing an item does not count as an edit. The amount uses F2, e.g. 7.5
        /// shows as 7.50.
        /// </summary>
        private void PopulateEditBoxes(InvoiceLineItem myILI)
        {
            lblID2.Text = myILI.ID.ToString();
            tbName.Text = myILI.Description;
            tbInvoiceLineItemAmount.Text = myILI.Amount.ToString("F2");
            tsbSave.Enabled = false;
        }
        private void SaveLineItemInfo()
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                if (lblID2.Text == sNewMessage)
                {
                    #region Checks

                    if (tbName.Text.Length == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("You must enter an invoice line item description!");
                        tbName.Focus();
                        return;
                    }

                    if (tbInvoiceLineItemAmount.Text.Length == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("You must enter an invoice line item amount!");
                        tbInvoiceLineItemAmount.Focus();
                        return;
                    }

                    if (ValidateNumber(tbInvoiceLineItemAmount.Text) == false)
                    {
                        System.Windows.Forms.MessageBox.Show("You must enter a valid invoice line item amount!");
                        tbInvoiceLineItemAmount.Focus();
                        return;
                    }
                    #endregion

                    StringBuilder sbMsg = new StringBuilder();
                    sbMsg.Append("Do you want to create ");
                    sbMsg.AppendFormat("the new Invoice Line Item {0}?", tbName.Text);
                    if (MessageBox.Show(sbMsg.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        InsertNewInvoiceLineItem(tbName.Text, Convert.ToDouble(tbInvoiceLineItemAmount.Text));
                    }
                    ClearControls();
                    PopulateTree();
                }
                else
                {
                    StringBuilder sbMsg = new StringBuilder();
                    sbMsg.Append("Do you want to save ");
                    sbMsg.AppendFormat("the Invoice Line Item {0}?", tbName.Text);
                    if (MessageBox.Show(sbMsg.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Single quotes in the description are doubled so the literal stays
                        // closed, e.g. O'Neil becomes O''Neil; the amount is parsed in the current
                        // culture but written with InvariantCulture F2, so 12,5 under a
                        // comma-decimal culture becomes 12.50.
                        sb.AppendFormat("UPDATE InvoiceLineItems SET Description = '{0}', LineItemAmount = {1} WHERE ID = {2}",
                            tbName.Text.Replace("'","''"), Convert.ToDouble(tbInvoiceLineItemAmount.Text).ToString("F2", System.Globalization.CultureInfo.InvariantCulture), lblID2.Text);
                        FentaRen.Logging.LogFile.WriteLog(m_sCWD, sb.ToString());
                        myDB.ExecuteSQL(sb.ToString());
                        PopulateTree();
                    }
                }
            }
            catch (Exception e)
            {
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, e.ToString() + " " + sb.ToString());
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Builds the INSERT with the same quoting and invariant F2 formatting as the update,
        /// leaving the ID for the database to assign. Errors are logged with the statement text and
        /// shown here, so the caller goes on to rebuild the tree either way.
        /// </summary>
        private void InsertNewInvoiceLineItem(string sDescription, double dAmount)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                sb.AppendFormat("INSERT INTO InvoiceLineItems (Description, LineItemAmount) VALUES ('{0}', {1})",
                    sDescription.Replace("'", "''"), dAmount.ToString("F2", System.Globalization.CultureInfo.InvariantCulture));
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, sb.ToString());
                myDB.ExecuteSQL(sb.ToString());
            }
            catch (Exception e)
            {
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, e.ToString() + " " + sb.ToString());
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }
        private bool ValidateNumber(string sDoubleCandidate)
        {
            bool bContinue = true;
            try
            {
                Convert.ToDouble(sDoubleCandidate);
            }
            catch (Exception)
            {
                bContinue = false;
            }
            return bContinue;
        }
        /// <summary>
        /// Saves only when Save is on and a description exists, so moving through the tree after
        /// PopulateEditBoxes has turned Save off does not prompt.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (tsbSave.Enabled == true && tbName.Text.Length > 0)
                {
                    SaveLineItemInfo();
                }
            }
            catch (Exception e)
            {
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, e.ToString());
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        private void tvInvoiceLineItems_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // SaveData must run before m_node changes: the edit boxes and lblID2 still describe
            // the previous selection, so pending edits are saved against that item's ID.
            SaveData();
            m_node = tvInvoiceLineItems.SelectedNode;
            CheckNode();
        }

        private void EnableSaveButton()
        {
            if (tsbSave.Enabled == false)
            {
                tsbSave.Enabled = true;
            }
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Both buttons go off before saving so they cannot be clicked again mid-save; a
            // successful PopulateTree leaves them off afterwards.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
           
            SaveLineItemInfo();
            
        }
        /// <summary>
        /// Only a return value of exactly 1 from CheckForCallInvoices counts as in use; the text
        /// must be numeric or Convert.ToInt32 throws.
        /// </summary>
        private bool AreThereCallsWithThisInvoiceLineItem(string sInvoiceLineItemID)
        {
            bool bResult = false;

            if (myDB.CheckForCallInvoices(Convert.ToInt32(sInvoiceLineItemID)) == 1)
            {
                bResult = true;
            }

            return bResult;
        }   

        /// <summary>
        /// Refuses deletion while calls still reference the item; otherwise asks for confirmation,
        /// deletes by the ID in lblID2 and rebuilds the tree.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            StringBuilder sbMsg = new StringBuilder();
            StringBuilder sb = new StringBuilder();

            if (AreThereCallsWithThisInvoiceLineItem(this.lblID2.Text) == true)
            {
                sbMsg.AppendFormat("You cannot delete the Invoice Line Item {0}, because there are calls entered with that Invoice Line Item assigned to it.", tbName.Text);
                System.Windows.Forms.MessageBox.Show(sbMsg.ToString(), "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            try
            {
                sbMsg.Append("Are you sure you want to delete the ");
                sbMsg.AppendFormat("{0} Role?", tbName.Text);
                if (System.Windows.Forms.MessageBox.Show(sbMsg.ToString(), "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    sb.AppendFormat("DELETE FROM InvoiceLineItems WHERE ID = {0}", lblID2.Text);
                    FentaRen.Logging.LogFile.WriteLog(m_sCWD, sb.ToString());
                    myDB.ExecuteSQL(sb.ToString());
                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString() + " " + sb.ToString());
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void EditInvoiceLineItemsFrm_Resize(object sender, EventArgs e)
        {
            // Pins the tree pane at 250 pixels wide on every resize.
            splitContainer1.SplitterDistance = 250;
        }

        /// <summary>
        /// Any non-empty text turns Save on; clearing the box does not turn it off.
        /// </summary>
        private void tbName_TextChanged(object sender, EventArgs e)
        {
            if (tbName.Text.Length > 0)
            {
                EnableSaveButton();
            }
        }

        private void tbInvoiceLineItemAmount_TextChanged(object sender, EventArgs e)
        {
            if (tbInvoiceLineItemAmount.Text.Length > 0)
            {
                EnableSaveButton();
            }
        }


    }
}
