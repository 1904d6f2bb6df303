namespace FentaRen.PlugIns.HoseTesting
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Windows.Forms;
    using System.Text;
    using MySql.Data.MySqlClient;
    using FentaRen.Logging;

    /// <summary>
    /// Class for the hose lengths form
    /// </summary>
    public partial class HoseLengthsFrm : Form
    {
        OleDbConnection m_dbconn;

        SqlConnection m_dbSQLconn;

        MySqlConnection m_MySQLconn;

        bool bIsSQLServer;
        bool bIsMySQL;

        /// <summary>
        /// Instance of the SQL class
        /// </summary>
        SQL myDB;

        /// <summary>
        /// The currently selected node
        /// </summary>
        TreeNode m_node;

        string m_sCWD = string.Empty;

        string sNewMessage = "Enter a new Hose length and click the Save button";

        List<HoseLength> listHoseLengths = new List<HoseLength>();

        List<Hose> listHoses = new List<Hose>();
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HoseLengthsFrm"/> class.
        /// </summary>
        /// <param name="dbconn">An open connection to an Microsoft Access database (.mdb).</param>
        public HoseLengthsFrm(OleDbConnection dbconn, string sCWD)
        {
            this.InitializeComponent();

            m_dbconn = dbconn;
            m_sCWD = sCWD;

            // Both database flags stay false for an OleDb connection.
            this.myDB = new SQL(m_dbconn);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HoseLengthsFrm"/> class.
        /// </summary>
        /// <param name="dbSQLconn">An open connection to a Microsoft Sql Server database.</param>
        public HoseLengthsFrm(SqlConnection dbSQLconn, string sCWD)
        {
            this.InitializeComponent();

            m_dbSQLconn = dbSQLconn;

            bIsSQLServer = true;
            m_sCWD = sCWD;

            this.myDB = new SQL(m_dbSQLconn);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HoseLengthsFrm"/> class.
        /// </summary>
        /// <param name="mySQLconn">An open connection to a MySQL database.</param>
        public HoseLengthsFrm(MySqlConnection mySQLconn, string sCWD)
        {
            this.InitializeComponent();

            m_MySQLconn = mySQLconn;
            
            bIsMySQL = true;
            m_sCWD = sCWD;

            this.myDB = new SQL(m_MySQLconn);
        }

        /// <summary>
        /// Loads the hose lengths and hoses when the form opens.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">instance containing the event data.</param>
        private void HoseLengthsFrm_Load(object sender, EventArgs e)
        {
            this.myDB.GetHoseLengths(ref listHoseLengths);
            // Hoses are read only when the form opens. The delete check uses this list as it was
            // loaded at that time.
            this.myDB.GetHoses(ref listHoses, "SELECT DISTINCT Hoses.HoseNumber, Hoses.ID, Hoses.HoseLocation, Hoses.HoseSizeID, " +
                                           "Hoses.HoseLengthID, Hoses.PurchaseDate, Hoses.HoseManufacturer, Hoses.HoseNotes, Hoses.ManufactureDate, Hoses.ProductCode, " +
                                           "Hoses.StationAssignment, Hoses.ColorID, Hoses.HoseTypeID, Hoses.HoseConstructionTypeID, Hoses.HoseCouplingTypeID, Hoses.EndOfServiceDate " +
                                           "FROM Hoses " +
                                           "ORDER BY StationAssignment, Hoses.HoseNumber", 1);
            PopulateTree();
            // Nothing is selected yet, so the form starts in new-entry mode with Save and Delete
            // off.
            lblID2.Text = sNewMessage;
            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;
            this.mtbName.Focus();
        }

        #region Populate Form
        /// <summary>
        /// Populates the TreeView control
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                this.tvHoseLengths.Nodes.Clear();

                this.ClearControls();

                this.GetData();

                TreeNode newNode = tvHoseLengths.Nodes.Add("Hose Lengths");

                foreach (HoseLength myHL in listHoseLengths)
                {
                    // The node text shows the length and the Tag holds its integer ID. CheckNode
                    // casts the Tag back to int.
                    newNode.Nodes.Add((myHL.Length).ToString()).Tag = myHL.ID;
                }

                newNode.Expand();

                lblID2.Text = sNewMessage;
                this.mtbName.Focus();

                this.tsbDelete.Enabled = false;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Updates the controls for the selected node.
        /// </summary>
        private void CheckNode()
        {
            if (m_node != null)
            {
                int iNodeLevel = m_node.Level;

                switch (iNodeLevel)
                {
                    // Level 0 is the "Hose Lengths" root. Selecting it puts the form back into
                    // new-entry mode.
                    case 0:
                        {
                            this.ClearControls();
                            this.tsbSave.Enabled = false;
                            this.tsbDelete.Enabled = false;
                            this.lblID2.Text = sNewMessage;
                            this.mtbName.Focus();
                        }
                        break;

                    case 1:
                        {
                            foreach (HoseLength myHL in listHoseLengths)
                            {
                                // The cast relies on every level 1 node having an int Tag, as set
                                // in PopulateTree.
                                if (myHL.ID == (int)m_node.Tag)
                                {
                                    this.PopulateEditBoxes(myHL);
                                    break;
                                }
                            }

                            this.tsbDelete.Enabled = true;
                        }
                        break;

                }
            }
            else
            {
                this.tsbDelete.Enabled = false;
                this.tsbSave.Enabled = false;

            }
        }

        /// <summary>
        /// Clears the controls.
        /// </summary>
        private void ClearControls()
        {
            this.lblID2.Text = sNewMessage;
            this.mtbName.Text = string.Empty;
        }

        /// <summary>
        /// Populates the edit boxes.
        /// </summary>
        /// <param name="myHL">The hose length to show.</param>
        private void PopulateEditBoxes(HoseLength myHL)
        {
            this.lblID2.Text = myHL.ID.ToString();
            
            this.mtbName.Text = (myHL.Length).ToString();
            // Setting the text just above raises tbName_TextChanged, which enables Save. Turning
            // it off afterwards means that loading a length does not count as an edit.
            this.tsbSave.Enabled = false;
        }
        #endregion

        #region GetData
        /// <summary>
        /// Gets the data.
        /// </summary>
        private void GetData()
        {
            try
            {
                // The list is emptied before the reload, so it only holds what this read adds.
                this.listHoseLengths.RemoveRange(0, this.listHoseLengths.Count);
                this.myDB.GetHoseLengths(ref listHoseLengths);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #endregion

        /// <summary>
        /// Attempts to save a record, then selects the new node
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">instance containing the event data.</param>
        private void tvHoseLengths_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // This runs before m_node and the edit boxes change. Any unsaved edit is then written
            // using the ID and text of the length that was selected before.
            TreeNode selected = e.Node;
            this.SaveData();
            // A save rebuilds the tree, so the clicked node is looked up again in the new tree.
            if (selected != null && selected.TreeView == null && this.tvHoseLengths.Nodes.Count > 0)
            {
                TreeNode match = this.tvHoseLengths.Nodes[0];
                foreach (TreeNode child in this.tvHoseLengths.Nodes[0].Nodes)
                {
                    if (selected.Level == 1 && child.Tag.Equals(selected.Tag))
                    {
                        match = child;
                    }
                }
                this.tsbSave.Enabled = false;
                this.tvHoseLengths.SelectedNode = match;
            }

            this.m_node = this.tvHoseLengths.SelectedNode;

            /* This will check the node and do according to whether it is the root node, or a hose length node */
            this.CheckNode();
        }

        /// <summary>
        /// Saves the data.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // Save being enabled is the only sign of an unsaved edit. It is set by typing and
                // cleared when a length is loaded or saved.
                if (tsbSave.Enabled)
                {
                    this.SaveHoseLengthInfo();
                }
            }
            catch (System.Exception e)
            {
                LogFile.WriteLog(m_sCWD, e.ToString());
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Enables the Save button.
        /// </summary>
        private void EnableSaveButton()
        {
            if (!tsbSave.Enabled)
            {
                tsbSave.Enabled = true;
            }
        }

        /// <summary>
        /// When the user enters data in the name textbox, this will allow the Save button to be pressed.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">instance containing the event data.</param>
        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // Only non-empty text enables Save. Clearing the box does not disable it again.
            if (this.mtbName.Text.Length > 0)
            {
                this.EnableSaveButton();
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbSave control.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">instance containing the event data.</param>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Save is disabled first so that a later AfterSelect does not save the same entry
            // again through SaveData.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
            SaveHoseLengthInfo();
        }

        /// <summary>
        /// Saves the Hose length.
        /// </summary>
        private void SaveHoseLengthInfo()
        {
            try
            {
                // lblID2 holds either the ID of the selected length or sNewMessage. Matching the
                // message means nothing is selected, so Save inserts a new row instead of updating
                // one.
                if (lblID2.Text == sNewMessage)
                {
                    // The empty check only applies to new entries. The update path relies on
                    // TryParse rejecting empty text.
                    if (mtbName.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a length", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        mtbName.Focus();
                        return;
                    }
                    else
                    {
                        if (MessageBox.Show("Do you want to create the new Hose length " + mtbName.Text + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.InsertNewHoseLength(mtbName.Text);
                        }
                    }

                    // This runs whether the user confirmed or cancelled, so Cancel also returns
                    // the form to new-entry mode.
                    ClearControls();
                    PopulateTree();
                }
                else
                {
                    StringBuilder sMsg = new StringBuilder();

                    sMsg.Append("Do you want to save ");
                    sMsg.AppendFormat("{0}?", mtbName.Text);

                    string label = "Confirm";
                    
                    if (MessageBox.Show(sMsg.ToString(), label, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        decimal dLength;
                        // The text is parsed only after the user has confirmed. An empty or
                        // unparsable entry returns here without touching the database or the tree.
                        if (!decimal.TryParse(mtbName.Text, out dLength))
                        {
                            MessageBox.Show("You must enter a valid length", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        StringBuilder sSQL = new StringBuilder();
                        // The invariant culture keeps the decimal point in the SQL text whatever
                        // the machine's locale is. For example, 15.5 is written as "15.5", not
                        // "15,5".
                        sSQL.AppendFormat(CultureInfo.InvariantCulture, "UPDATE HoseLengths SET HoseLength = {0} WHERE ID = {1}", dLength, Convert.ToInt32(lblID2.Text));

                        // The statement is logged before it runs. It is therefore recorded even
                        // when ExecuteSQL throws, and in that case the exception is logged as
                        // well.
                        LogFile.WriteLog(m_sCWD, sSQL.ToString());
                        myDB.ExecuteSQL(sSQL.ToString());

                        PopulateTree();

                    }
                }
            }
            catch (Exception e)
            {
                LogFile.WriteLog(m_sCWD, e.ToString());
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Inserts the new hose length.
        /// </summary>
        /// <param name="sType">The Hose length.</param>
        private void InsertNewHoseLength(string sType)
        {
            try
            {
                decimal dLength;
                if (!decimal.TryParse(sType, out dLength))
                {
                    MessageBox.Show("You must enter a valid length", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                StringBuilder sSQL = new StringBuilder();

                // The invariant culture is used here for the same reason as in the update: 20.25
                // stays "20.25" in the statement.
                sSQL.AppendFormat(CultureInfo.InvariantCulture, "INSERT INTO HoseLengths (HoseLength) VALUES ({0})", dLength);

                LogFile.WriteLog(m_sCWD, sSQL.ToString());
                myDB.ExecuteSQL(sSQL.ToString());
            }
            catch (Exception e)
            {
                LogFile.WriteLog(m_sCWD, e.ToString());
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// The ID text is converted once per hose. With an empty hose list it is never converted
        /// and the result is false.
        /// </summary>
        private bool AreThereHosesWithThisLength(string sHoseLengthID)
        {
            bool bResult = false;

            foreach (Hose myHose in listHoses)
            {
                if (myHose.HoseLengthID == Convert.ToInt32(sHoseLengthID))
                {
                    bResult = true;
                    break;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Handles the Click event of the tsbDelete control.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">instance containing the event data.</param>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sMsg = new StringBuilder();

                // The check runs before any confirmation. A length referenced by any hose in
                // listHoses is never deleted from this screen.
                if (AreThereHosesWithThisLength(lblID2.Text))
                {
                    sMsg.AppendFormat("You cannot delete the hose length {0}, because there are hoses that are assigned that length.", mtbName.Text);
                    MessageBox.Show(sMsg.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
    
                sMsg.Append("Are you sure you want to delete the ");
                sMsg.AppendFormat("{0} Hose length?", mtbName.Text);

                string label = "Confirm";

                if (MessageBox.Show(sMsg.ToString(), label, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder sSQL = new StringBuilder();
                    // The ID text is converted to int before formatting. Text that is not a number
                    // throws FormatException, which is caught below.
                    sSQL.AppendFormat("DELETE FROM HoseLengths WHERE ID = {0}", Convert.ToInt32(lblID2.Text));

                    LogFile.WriteLog(m_sCWD, sSQL.ToString());
                    myDB.ExecuteSQL(sSQL.ToString());

                    PopulateTree();
                }
            }
            catch (System.Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handles the Resize event of the HoseLengthsFrm control.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">instance containing the event data.</param>
        private void HoseLengthsFrm_Resize(object sender, EventArgs e)
        {
            // Every resize puts the splitter back at 250, which replaces the designer value of
            // 333.
            this.splitContainer2.SplitterDistance = 250;
        }
    }
}
