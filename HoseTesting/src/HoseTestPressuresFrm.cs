/*
 * Lists hose test pressures from a database in a tree and lets the user add, change or delete one
 * through a single edit box and two toolbar buttons. Whichever constructor runs picks one
 * connection type and wraps it in the SQL helper, which every read and write then goes through.
 * PopulateTree reloads the list and rebuilds the tree after each change, and selecting a node
 * loads its values into the edit box. The Save button's enabled state doubles as the "unsaved
 * edit" flag, and the ID label's text tells new-entry mode (it holds sNewMessage) apart from edit
 * mode (it holds a record ID).
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using FentaRen.Logging;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.HoseTesting
{
    public partial class HoseTestPressuresFrm : Form
    {
        /// <summary>
        /// Only one of these three connections is set, by whichever constructor ran; myDB wraps
        /// that one.
        /// </summary>
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private bool bIsSQLServer;
        private bool bIsMySQL;
        private SQL myDB;
        /// <summary>
        /// The node CheckNode acts on, copied from the tree's selection at the end of every
        /// AfterSelect.
        /// </summary>
        private TreeNode m_node;
        /// <summary>
        /// Passed as the first argument to every LogFile.WriteLog call.
        /// </summary>
        private string m_sCWD = String.Empty;
        /// <summary>
        /// Doubles as a mode marker: while lblID2 shows exactly this text, a save inserts a new row
        /// instead of updating one.
        /// </summary>
        private string sNewMessage = "Enter a new Hose test pressure and click the Save button";


        /// <summary>
        /// Filled through myDB and read by PopulateTree and CheckNode, so node tags always refer to
        /// records in this list.
        /// </summary>
        private List<HoseTestPressure> listHoseTestPressures = new List<HoseTestPressure>();

        public HoseTestPressuresFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;

            myDB = new SQL(m_dbconn);
        }

        public HoseTestPressuresFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;

            myDB = new SQL(m_dbSQLconn);
        }

        public HoseTestPressuresFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;

            myDB = new SQL(m_MySQLconn);
        }


        private void HoseTestPressuresFrm_Load(object sender, EventArgs e)
        {
            // PopulateTree calls GetData, which empties and reloads this list before building the
            // tree.
            myDB.GetHoseTestPressures(ref listHoseTestPressures);
            PopulateTree();
            lblID2.Text = sNewMessage;
            // Both buttons start disabled, so nothing can be saved or deleted until the user types
            // or picks a record.
            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;
            mtbName.Focus();
        }


        private void PopulateTree()
        {
            try
            {
                //Clear anything from the tree
                tvHoseTestPressures.Nodes.Clear();
                ClearControls();

                GetData();

                // The single root node is level 0 and each pressure is a level-1 child, which is
                // what CheckNode switches on.
                TreeNode myNode = tvHoseTestPressures.Nodes.Add("Hose Test Pressures");

                foreach (HoseTestPressure c in listHoseTestPressures)
                {
                    TreeNode tn = myNode.Nodes.Add(c.Pressure.ToString());
                    // The record ID goes in the Tag; CheckNode and AfterSelect match on it, not on
                    // the displayed pressure text.
                    tn.Tag = c.ID;
                }

                myNode.Expand();
                lblID2.Text = sNewMessage;
                mtbName.Focus();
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
                int nodeLevel = m_node.Level;
                switch (nodeLevel)
                {
                    // Root selected: fall back to new-entry mode with an empty box.
                    case 0:
                        ClearControls();
                        tsbSave.Enabled = false;
                        tsbDelete.Enabled = false;
                        lblID2.Text = sNewMessage;
                        mtbName.Focus();
                        break;
                    case 1:
                        foreach (var c in listHoseTestPressures)
                        {
                            if (c.ID == (int)m_node.Tag)
                            {
                                PopulateEditBoxes(c);
                                break;
                            }
                        }
                        // Delete is only ever enabled here, so lblID2 then holds a record ID for
                        // the DELETE statement.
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
            lblID2.Text = sNewMessage;
            // Setting empty text raises TextChanged, but tbName_TextChanged ignores empty text, so
            // Save stays as it was.
            mtbName.Text = String.Empty;
        }


        private void PopulateEditBoxes(HoseTestPressure myHTP)
        {
            lblID2.Text = myHTP.ID.ToString();
            // Setting the text raises TextChanged, which enables Save; the next line must come
            // after it so loading a record does not count as an edit.
            mtbName.Text = myHTP.Pressure.ToString();
            tsbSave.Enabled = false;
        }

        private void GetData()
        {
            try
            {
                // The list is emptied before the reload so the records are not appended a second
                // time.
                listHoseTestPressures.RemoveRange(0, listHoseTestPressures.Count);

                myDB.GetHoseTestPressures(ref listHoseTestPressures);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tvHoseTestPressures_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode selected = e.Node;
            // Any pending edit is saved before moving to the new node; a successful save calls
            // PopulateTree, which removes the clicked node from the tree.
            SaveData();
            // A save rebuilds the tree, so the clicked node is looked up again in the new tree.
            if (selected != null && selected.TreeView == null && tvHoseTestPressures.Nodes.Count > 0)
            {
                TreeNode match = tvHoseTestPressures.Nodes[0];
                foreach (TreeNode child in tvHoseTestPressures.Nodes[0].Nodes)
                {
                    // If the clicked node was the root or no child has its ID, match stays on the
                    // new root.
                    if (selected.Level == 1 && child.Tag.Equals(selected.Tag))
                    {
                        match = child;
                    }
                }
                // Setting SelectedNode on the next line raises AfterSelect again inside this call;
                // clearing Save first keeps that nested SaveData from prompting a second time.
                tsbSave.Enabled = false;
                tvHoseTestPressures.SelectedNode = match;
            }
            m_node = tvHoseTestPressures.SelectedNode;
            CheckNode();
        }


        //*************************************************************************
        //Functions and subs that check the data that has been changed and saves it
        //*************************************************************************
        private void SaveData()
        {
            try
            {
                // Save enabled means the box was edited since the last load, clear or save.
                if (tsbSave.Enabled)
                {
                    SaveHoseTestPressureInfo();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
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

        /// <summary>
        /// Any non-empty text, typed or set by code, marks the box as edited.
        /// </summary>
        private void tbName_TextChanged(object sender, EventArgs e)
        {
            if (mtbName.Text.Length > 0)
            {
                EnableSaveButton();
            }
        }


        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Both buttons go off before the save so a node click during or after it does not run
            // SaveData for the same edit.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
            SaveHoseTestPressureInfo();
        }

        /// <summary>
        /// Parses with the current culture, as the user types and the tree shows, and re-emits with
        /// the invariant culture so the SQL always gets '.' as the decimal point.
        /// NumberStyles.Number accepts the culture's group separators, so in en-US "1,250.5" becomes "1250.5".
        /// Empty or non-numeric text returns false with sPressure null.
        /// </summary>
        private static bool TryFormatPressure(string sText, out string sPressure)
        {
            decimal dPressure;
            if (decimal.TryParse(sText, NumberStyles.Number, CultureInfo.CurrentCulture, out dPressure))
            {
                sPressure = dPressure.ToString(CultureInfo.InvariantCulture);
                return true;
            }
            sPressure = null;
            return false;
        }

        private void SaveHoseTestPressureInfo()
        {
            try
            {
                // The label text, not a separate flag, decides between insert and update.
                if (lblID2.Text == sNewMessage)
                {
                    if (mtbName.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a test pressure", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        mtbName.Focus();
                        return;
                    }
                    DialogResult eResult = MessageBox.Show("Do you want to create the new Hose test pressure " + mtbName.Text + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (eResult == DialogResult.OK)
                    {
                        // Cancel still falls through to clear the box and rebuild the tree, so the
                        // typed value is dropped.
                        InsertNewHoseTestPressure(mtbName.Text);
                    }
                    ClearControls();
                    PopulateTree();
                }
                else
                {
                    StringBuilder msg = new StringBuilder();
                    msg.Append("Do you want to save ");
                    msg.AppendFormat("{0}?", mtbName.Text);
                    DialogResult eResult = MessageBox.Show(msg.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (eResult == DialogResult.Yes)
                    {
                        string sPressure;
                        if (!TryFormatPressure(mtbName.Text, out sPressure))
                        {
                            MessageBox.Show("The test pressure must be a number", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            mtbName.Focus();
                            return;
                        }
                        StringBuilder sb = new StringBuilder();
                        // lblID2 holds the ID that PopulateEditBoxes wrote, which becomes the
                        // WHERE clause.
                        sb.AppendFormat("UPDATE HoseTestPressures SET HoseTestPressure = {0} WHERE ID = {1}",
                            sPressure,
                            lblID2.Text);
                        // Each statement is written to the log before it runs, so a failing
                        // statement appears in the log ahead of its exception.
                        LogFile.WriteLog(m_sCWD, sb.ToString());
                        myDB.ExecuteSQL(sb.ToString());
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

        private void InsertNewHoseTestPressure(string sType)
        {
            try
            {
                string sPressure;
                if (!TryFormatPressure(sType, out sPressure))
                {
                    MessageBox.Show("The test pressure must be a number", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                StringBuilder sb = new StringBuilder();
                
                // The pressure goes in as the invariant-culture text from TryFormatPressure; the
                // ID column is not given.
                sb.AppendFormat("INSERT INTO HoseTestPressures (HoseTestPressure) VALUES ({0})", 
                    sPressure);

                LogFile.WriteLog(m_sCWD, sb.ToString());
                myDB.ExecuteSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                // Unlike the other handlers, this shows the full exception text, not just the
                // message.
                MessageBox.Show(ex.ToString());
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder msg = new StringBuilder();
                msg.Append("Are you sure you want to delete the ");
                msg.AppendFormat("{0} Hose test pressure?", mtbName.Text);
                DialogResult eResult = MessageBox.Show(msg.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (eResult == DialogResult.Yes)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("DELETE FROM HoseTestPressures WHERE ID = {0}", lblID2.Text);
                    LogFile.WriteLog(m_sCWD, sb.ToString());
                    myDB.ExecuteSQL(sb.ToString());
                    // PopulateTree clears the box, resets lblID2 to new-entry mode and disables
                    // Delete again.
                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void HoseTestPressuresFrm_Resize(object sender, EventArgs e)
        {
            // This is reapplied on each resize that leaves room for it and overrides the designer's value of 333.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                splitContainer2.SplitterDistance = 250;
            }
        }
    }
}
