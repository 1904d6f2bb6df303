/*
 * Edits one lookup table of wall types: a tree lists every row under a single root node, and a
 * name box with an ID label lets the user add, rename or delete a row. One of three constructors
 * takes an OleDb, SQL Server or MySQL connection and wraps it in an SQL helper. Reads fill
 * listWallTypes from the WallTypes table's Type column through GetGenericTable; writes build
 * literal SQL, log it, and pass it to ExecuteSQL. The ID label also holds state: while it shows
 * sNewMessage a save inserts, otherwise it holds the selected row's ID and a save updates that
 * row. An enabled Save button marks an unsaved edit, which is saved before another node is
 * selected, and each completed write rebuilds the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;

using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// Pre Plan Wall Types
    /// </summary>
    public partial class PrePlanWallTypesFrm : Form
    {
        /// <summary>
        /// Only the connection matching the constructor that was called is set; the other two stay
        /// null.
        /// </summary>
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        private SQL myDB;
        /// <summary>
        /// Each entry pairs a row ID with its Type text; the level 1 tree nodes carry that ID in
        /// Tag.
        /// </summary>
        private List<IDnStrings> listWallTypes = new List<IDnStrings>();
        private TreeNode m_node;
        /// <summary>
        /// Marker text: while lblID2 shows exactly this string no row is selected and Save inserts
        /// a new row.
        /// </summary>
        private string sNewMessage = "Enter a new Wall type and click the Save button";

        public PrePlanWallTypesFrm(OleDbConnection dbconn, string sCWD)
        {
            this.InitializeComponent();
            this.m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
        }

        public PrePlanWallTypesFrm(SqlConnection dbSQLconn, string sCWD)
        {
            this.InitializeComponent();
            this.m_dbSQLconn = dbSQLconn;
            this.bIsSQLServer = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
        }

        public PrePlanWallTypesFrm(MySqlConnection mySQLconn, string sCWD)
        {
            this.InitializeComponent();
            this.m_MySQLconn = mySQLconn;
            this.bIsMySQL = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
        }

        private void PrePlanWallTypesFrm_Load(object sender, EventArgs e)
        {
            myDB.GetGenericTable(ref listWallTypes, "WallTypes", "Type");
            this.PopulateTree();
            lblID2.Text = sNewMessage;
            // Both buttons start disabled, so nothing is written until the user types a name or
            // picks a row.
            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;
            tbName.Focus();
        }

        private void PopulateTree()
        {
            try
            {
                tvWallTypes.Nodes.Clear();
                // ClearControls puts the marker back in lblID2, so after any rebuild the form is
                // in insert mode until a row is picked.
                ClearControls();
                GetData();

                TreeNode root;
                root = tvWallTypes.Nodes.Add("Wall Types");

                foreach (IDnStrings myWallTypes in listWallTypes)
                {
                    // The node text is the Type value; Tag keeps the row ID so CheckNode can find
                    // the matching list entry.
                    root.Nodes.Add(myWallTypes.Thing).Tag = myWallTypes.ID;
                }
                root.Expand();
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
                // Level 0 is the "Wall Types" root and level 1 is a single wall type; PopulateTree
                // creates no deeper nodes.
                int nodeLevel = m_node.Level;
                switch (nodeLevel)
                {
                    case 0:
                        ClearControls();
                        tsbSave.Enabled = false;
                        tsbDelete.Enabled = false;
                        lblID2.Text = sNewMessage;
                        tbName.Focus();
                        break;
                    case 1:
                        foreach (IDnStrings myThing in listWallTypes)
                        {
                            // Level 1 tags were set from IDnStrings.ID, so unboxing to int finds
                            // the matching entry; if none matches, the edit boxes keep their
                            // previous contents.
                            if (myThing.ID == (int)m_node.Tag)
                            {
                                PopulateEditBoxes(myThing);
                                break;
                            }
                        }
                        tsbDelete.Enabled = true;
                        break;
                }
            }
            else
            {
                // With no node selected there is nothing to save or delete.
                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
            }
        }

        private void ClearControls()
        {
            lblID2.Text = sNewMessage;
            tbName.Text = string.Empty;
        }

        private void PopulateEditBoxes(IDnStrings myThing)
        {
            lblID2.Text = myThing.ID.ToString();
            tbName.Text = myThing.Thing;
            // Setting tbName.Text raises TextChanged, which enables Save, so Save is disabled
            // afterwards to keep a row that was only loaded from counting as an edit.
            tsbSave.Enabled = false;
        }

        private void GetData()
        {
            try
            {
                // The list is emptied in place and then refilled, so the same list instance is
                // reused.
                listWallTypes.RemoveRange(0, listWallTypes.Count);
                myDB.GetGenericTable(ref listWallTypes, "WallTypes", "Type");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tvWallTypes_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Level and tag are captured before saving because a save can call PopulateTree, which
            // clears the tree and detaches e.Node.
            TreeNode picked = e.Node;
            int iLevel = picked.Level;
            object oTag = picked.Tag;
            this.SaveData();
            // A save rebuilds the tree, so the picked node is looked up again in the new tree.
            if (picked.TreeView == null)
            {
                // Save is disabled first, so the nested AfterSelect raised by setting SelectedNode
                // skips SaveData.
                this.tsbSave.Enabled = false;
                // Searches the root and its direct children for a node with the same level and an
                // equal tag; for example, picking the row with ID 7 after an edit finds the
                // rebuilt level 1 node tagged 7.
                this.tvWallTypes.SelectedNode = this.tvWallTypes.Nodes.Cast<TreeNode>().Concat(this.tvWallTypes.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()))
                    .FirstOrDefault(n => n.Level == iLevel && Equals(n.Tag, oTag));
            }
            // This is null if no matching node was found, and CheckNode treats null as no
            // selection.
            m_node = tvWallTypes.SelectedNode;
            this.CheckNode();
        }

        private void SaveData()
        {
            try
            {
                // Save is enabled only after tbName was edited, so moving to another node first
                // commits that edit, after the user confirms.
                if (tsbSave.Enabled == true)
                {
                    SaveWallTypeInfo();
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
            if (tsbSave.Enabled == false)
            {
                tsbSave.Enabled = true;
            }
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // Emptying the box does not disable Save; only a non-empty name enables it.
            if (tbName.Text.Length > 0)
            {
                EnableSaveButton();
            }
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Both buttons are turned off first; Delete comes back when CheckNode shows a row, and
            // Save comes back only when the user types again.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
            SaveWallTypeInfo();
        }

        private void SaveWallTypeInfo()
        {
            try
            {
                // On a new entry the label holds the marker; on an existing row it holds the ID,
                // which the UPDATE uses directly.
                if (lblID2.Text == sNewMessage)
                {
                    if (tbName.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a type", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        tbName.Focus();
                    }
                    else
                    {
                        // Cancel still clears the box and rebuilds the tree, so the typed name is
                        // discarded.
                        if (MessageBox.Show("Do you want to create the new Wall type " + tbName.Text + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            InsertNewWallType(tbName.Text);
                        }
                        ClearControls();
                        PopulateTree();
                    }
                }
                else
                {
                    StringBuilder buf = new StringBuilder();
                    buf.Append("Do you want to save ");
                    buf.AppendFormat("{0}?", tbName.Text);
                    // Answering No leaves the edit in the box and the tree as it was.
                    if (MessageBox.Show(buf.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        StringBuilder strSQL = new StringBuilder();
                        // Single quotes are doubled, so a typed value it's is written as 'it''s'
                        // in the statement.
                        strSQL.AppendFormat("UPDATE WallTypes SET Type = '{0}' WHERE ID = {1}", tbName.Text.Replace("'", "''"), lblID2.Text);

                        LogFile.WriteLog(m_sCWD, strSQL.ToString());
                        myDB.ExecuteSQL(strSQL.ToString());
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

        private void InsertNewWallType(string sType)
        {
            try
            {
                StringBuilder strSQL = new StringBuilder();
                // Quotes are doubled the same way as in the UPDATE.
                strSQL.AppendFormat("INSERT INTO WallTypes (Type) VALUES ('{0}')", sType.Replace("'","''"));
                LogFile.WriteLog(m_sCWD, strSQL.ToString());
                myDB.ExecuteSQL(strSQL.ToString());
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                // This shows the whole exception text, stack trace included, where the other
                // handlers show only the message.
                MessageBox.Show(ex.ToString());
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder buf = new StringBuilder();
                buf.Append("Are you sure you want to delete the ");
                buf.AppendFormat("{0} Wall type?", tbName.Text);
                if (MessageBox.Show(buf.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder strSQL = new StringBuilder();
                    // The ID comes from lblID2, which CheckNode filled from the selected row;
                    // Delete is enabled only while a level 1 row is shown.
                    strSQL.AppendFormat("DELETE FROM WallTypes WHERE ID = {0}", lblID2.Text);

                    LogFile.WriteLog(m_sCWD, strSQL.ToString());
                    myDB.ExecuteSQL(strSQL.ToString());
                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void PrePlanWallTypesFrm_Resize(object sender, EventArgs e)
        {
            // This is wired to Panel2's Resize, so the tree pane returns to 250 pixels whenever
            // that panel resizes and leaves room for it.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                // Width minus Panel2MinSize minus SplitterWidth is the largest distance the
                // container allows; for example 742 - 25 - 3 = 714, which fits 250, and narrower
                // widths skip the assignment, which would otherwise throw.
                splitContainer2.SplitterDistance = 250;
            }
        }
    }
}
