/*
 * A Windows Forms editor for the ExtinguishmentTypes table that lists each row under one root node
 * of a tree and lets the user add, rename or delete a type. Rows are read through myDB into
 * listExtinguishmentTypes, and every write is a SQL string that is logged and then run through
 * myDB, after which the tree is rebuilt from a fresh read. Form state lives in the controls:
 * lblID2.Text holds either the new-entry message or the selected row's ID, and tsbSave.Enabled
 * marks an unsaved edit. Selecting a tree node first saves any pending edit, then loads the picked
 * row into the edit boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;


using MySql.Data.MySqlClient;

using FentaRen.Logging;



namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// Edits the ExtinguishmentTypes table through myDB. The constructor that ran decides which
    /// connection is set.
    /// </summary>
    public class PrePlanExtinguishmentTypesFrm : Form
    {
        /// <summary>
        /// Only the field for the constructor that ran is set and the others stay null; each is
        /// used just to build myDB.
        /// </summary>
        OleDbConnection m_dbconn;
        SqlConnection m_dbSQLconn;
       
        MySqlConnection m_MySQLconn;
        /// <summary>
        /// Both flags false means the OleDb constructor ran.
        /// </summary>
        bool bIsSQLServer = false;
        bool bIsMySQL = false;
        /// <summary>
        /// Every read and write in the form goes through this object.
        /// </summary>
        SQL myDB;

        /// <summary>
        /// The node last selected in the tree, set by tvExtinguishmentTypes_AfterSelect and read by
        /// CheckNode; it may be null.
        /// </summary>
        TreeNode m_node;

        private IContainer components = null;
        private SplitContainer splitContainer2;
        private TreeView tvExtinguishmentTypes;
        private TextBox tblblType;
        private TextBox tblblID;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbDelete;
        private TextBox tbName;
        private Label lblID2;

        /// <summary>
        /// Passed to every LogFile.WriteLog call, for both SQL statements and exceptions.
        /// </summary>
        string m_sCWD = string.Empty;
        /// <summary>
        /// Shown in lblID2 and compared with lblID2.Text, so this one string both displays and
        /// detects new-entry mode.
        /// </summary>
        string sNewMessage = "Enter a new Extinguishment type and click the Save button";
        /// <summary>
        /// Each item carries a row's ID and its Type text in Thing; CheckNode finds the selected
        /// row here by ID.
        /// </summary>
        List<IDnStrings> listExtinguishmentTypes = new List<IDnStrings>();

        /// <summary>
        /// The three constructors differ only in which connection wraps myDB; the table itself is
        /// read later, on Load.
        /// </summary>
        public PrePlanExtinguishmentTypesFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();

            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
        }

        public PrePlanExtinguishmentTypesFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();

            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
        }

        public PrePlanExtinguishmentTypesFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();

            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
        }

        /// <summary>
        /// Save and Delete start disabled, so nothing can be written until the user types a name or
        /// picks a row.
        /// </summary>
        private void PrePlanExtinguishmentTypesFrm_Load(object sender, EventArgs e)
        {
            myDB.GetGenericTable(ref listExtinguishmentTypes, "ExtinguishmentTypes", "Type");
            PopulateTree();
            lblID2.Text = sNewMessage;
            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;
            tbName.Focus();
        }

        /// <summary>
        /// Errors here are only shown, not logged. Example: rows (1, Foam) and (2, Water) give a
        /// root with two children tagged 1 and 2, in the order the list holds them.
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                // The tree is rebuilt from scratch. ClearControls leaves the form in new-entry
                // mode.
                tvExtinguishmentTypes.Nodes.Clear();
                ClearControls();
                GetData();

                TreeNode aNode;
                aNode = tvExtinguishmentTypes.Nodes.Add("Extinguishment Types");
                foreach (IDnStrings eType in listExtinguishmentTypes)
                {
                    // The Tag holds the row ID as an int. CheckNode casts it back, so it must stay
                    // an int.
                    aNode.Nodes.Add(eType.Thing).Tag = eType.ID;
                }
            
                // Expanded so that the children are visible without a click.
                aNode.Expand();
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
        /// Sets the edit boxes and button states from m_node's depth; only levels 0 and 1 exist, so
        /// no other case is needed.
        /// </summary>
        private void CheckNode()
        {
            if (m_node != null)
            {
                int iLevel = m_node.Level;
                switch (iLevel)
                {
                    // Level 0 is the single "Extinguishment Types" root. Selecting it switches the
                    // form back to new-entry mode.
                    case 0:
                        ClearControls();
                        tsbSave.Enabled = false;
                        tsbDelete.Enabled = false;
                        lblID2.Text = sNewMessage;
                        tbName.Focus();
                        break;
                    case 1:
                        foreach (IDnStrings eType in listExtinguishmentTypes)
                        {
                            // Only level-1 nodes reach here, and each has an ID tag. If no row
                            // matches, the edit boxes keep their previous values.
                            if (eType.ID == ((int)m_node.Tag))
                            {
                                PopulateEditBoxes(eType);
                                break;
                            }
                        }
                        // Delete is enabled even when no row matched the tag.
                        tsbDelete.Enabled = true;
                        break;
                }
            }
            else 
            {
                // With nothing selected there is no row to save or delete.
                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
            }
        }

        /// <summary>
        /// Writing sNewMessage into lblID2 is what puts the next save on the INSERT path. Emptying
        /// tbName fires TextChanged, but an empty name leaves Save as it was.
        /// </summary>
        private void ClearControls()
        {
            lblID2.Text = sNewMessage;
            tbName.Text = string.Empty;
            
        }

        /// <summary>
        /// Once lblID2 holds the ID, a later save becomes an UPDATE and Delete targets this row.
        /// </summary>
        private void PopulateEditBoxes(IDnStrings myExtinguishmentType)
        {
            lblID2.Text = myExtinguishmentType.ID.ToString();
            tbName.Text = myExtinguishmentType.Thing;
            // Setting tbName.Text fires TextChanged, which enables Save. It is turned off
            // afterwards so that merely showing a row does not count as an edit.
            tsbSave.Enabled = false;
        }

        /// <summary>
        /// If the read throws, the message is shown and the list may stay empty, giving a tree with
        /// only the root.
        /// </summary>
        private void GetData()
        {
            try
            {
                // The list is emptied first so it holds only the rows from this read.
                listExtinguishmentTypes.RemoveRange(0, listExtinguishmentTypes.Count);
                myDB.GetGenericTable(ref listExtinguishmentTypes, "ExtinguishmentTypes", "Type");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
   
        private void tvExtinguishmentTypes_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Pending edits are saved before m_node moves. lblID2 still shows the previously
            // selected row at this point, so the save applies to that row, not the newly clicked
            // one.
            TreeNode picked = e.Node;
            // Level and Tag are captured before SaveData because a save rebuilds the tree and
            // detaches the picked node.
            int iLevel = picked.Level;
            object oTag = picked.Tag;
            SaveData();
            // A save rebuilds the tree, so the picked node is looked up again in the new tree.
            if (picked.TreeView == null)
            {
                // Clearing Save first matters because setting SelectedNode raises AfterSelect
                // again, and that nested call's SaveData must not save a second time.
                tsbSave.Enabled = false;
                // Searches the root and its children for the node at the same level with an equal
                // tag. A picked child tagged 2 matches the new child tagged 2, even if its text
                // changed. With no match, SelectedNode becomes null, and CheckNode then disables
                // both buttons.
                tvExtinguishmentTypes.SelectedNode = tvExtinguishmentTypes.Nodes.Cast<TreeNode>().Concat(tvExtinguishmentTypes.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()))
                    .FirstOrDefault(n => n.Level == iLevel && Equals(n.Tag, oTag));
            }
            m_node = tvExtinguishmentTypes.SelectedNode;
            CheckNode();
        }

        /// <summary>
        /// Saves only while Save is enabled, which means an edit has not been saved yet.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (tsbSave.Enabled)
                {
                    SaveExtinguishmentTypeInfo();
                }
            }
            catch (Exception ex)
            {
				LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Called from tbName_TextChanged on every non-empty keystroke; after the first one it does
        /// nothing.
        /// </summary>
        private void EnableSaveButton()
        {
            if (!tsbSave.Enabled)
            {
                tsbSave.Enabled = true;
            }
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // Only a non-empty name enables Save. Emptying the box does not disable it again.
            if (tbName.Text.Length > 0)
            {
                EnableSaveButton();
            }
        }
 
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Save is disabled first so a later tree selection, which calls SaveData, does not run
            // this save a second time.
            tsbSave.Enabled = false;
            // If the user answers No to an edit, the tree is not rebuilt and both buttons stay off
            // until the next selection or keystroke.
            tsbDelete.Enabled = false;
            SaveExtinguishmentTypeInfo();
        }

        private void SaveExtinguishmentTypeInfo()
        {
            try
            {
                // lblID2.Text doubles as the mode flag: it equals sNewMessage while a new type is
                // being entered, and otherwise holds the selected row's ID, which the UPDATE and
                // DELETE statements use.
                if (lblID2.Text == sNewMessage)    // New Resource
                {
                    // The empty-name check runs only on the new-entry path.
                    if (tbName.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a type", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tbName.Focus();
                        return;
                    }
                    // OK inserts the name, and Cancel skips the insert.
                    if (MessageBox.Show("Do you want to create the new Extinguishment type " + tbName.Text + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        InsertNewExtinguishmentType(tbName.Text);
                    }
                    // This runs even when the user cancels, so a cancelled name is discarded.
                    ClearControls();
                    PopulateTree();
                }
                else    // Edit resource
                {
                    StringBuilder sb = new StringBuilder();

                    sb.Append("Do you want to save ");


                    sb.AppendFormat("{0}?", tbName.Text);
  
                    // On No, nothing is written and tbName keeps the typed text.
                    if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        StringBuilder sbSQL = new StringBuilder();
                        // Single quotes are doubled to keep the literal closed, e.g. Foam's
                        // becomes Foam''s.
                        sbSQL.AppendFormat("UPDATE ExtinguishmentTypes SET Type = '{0}' WHERE ID = {1}", tbName.Text.Replace("'", "''"), lblID2.Text);

                        // The statement is logged before it runs, so it is recorded even if
                        // execution throws.
                        LogFile.WriteLog(m_sCWD, sbSQL.ToString());

                        myDB.ExecuteSQL(sbSQL.ToString());

                        // The rebuild also puts the form back into new-entry mode through
                        // ClearControls.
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

        /// <summary>
        /// Only the Type column is listed, and the text is quoted as in the UPDATE. Exceptions are
        /// caught and shown here, so the caller still clears the form and rebuilds the tree.
        /// </summary>
        private void InsertNewExtinguishmentType(string sType)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();

                sbSQL.AppendFormat("INSERT INTO ExtinguishmentTypes (Type) VALUES ('{0}')",sType.Replace("'","''"));

                LogFile.WriteLog(m_sCWD, sbSQL.ToString());

                myDB.ExecuteSQL(sbSQL.ToString());
            }
            catch (Exception ex)
            {
				LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.ToString());
            }
        }
        
        /// <summary>
        /// CheckNode enables Delete only for a level-1 node, where PopulateEditBoxes normally put
        /// that row's ID into lblID2, and this ID goes into the WHERE clause.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("Are you sure you want to delete the ");

                sb.AppendFormat("{0} Extinguishment type?", tbName.Text);


                if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder sbSQL = new StringBuilder();
                    sbSQL.AppendFormat("DELETE FROM ExtinguishmentTypes WHERE ID = {0}", lblID2.Text);

                    LogFile.WriteLog(m_sCWD, sbSQL.ToString());

                    myDB.ExecuteSQL(sbSQL.ToString());

                    // Rebuilding drops the deleted row and returns the form to new-entry mode.
                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
				LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void PrePlanExtinguishmentTypesFrm_Resize(object sender, EventArgs e)
        {
            // Each resize that leaves room for it resets the tree pane to 250 pixels wide.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                splitContainer2.SplitterDistance = 250;
            }
        }

        /// <summary>
        /// Only the components container is disposed here; base.Dispose handles the controls added
        /// to the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the form's handlers: AfterSelect, TextChanged, the two
        /// button Clicks, Load and Resize. The button images come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PrePlanExtinguishmentTypesFrm));
            this.splitContainer2 = new SplitContainer();
            this.tvExtinguishmentTypes = new TreeView();
            this.tblblType = new TextBox();
            this.tblblID = new TextBox();
            this.toolStrip1 = new ToolStrip();
            this.tsbSave = new ToolStripButton();
            this.tsbDelete = new ToolStripButton();
            this.tbName = new TextBox();
            this.lblID2 = new Label();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = SystemColors.ControlDark;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tvExtinguishmentTypes);
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.BackColor = SystemColors.Control;
            this.splitContainer2.Panel2.Controls.Add(this.tblblType);
            this.splitContainer2.Panel2.Controls.Add(this.tblblID);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer2.Panel2.Controls.Add(this.tbName);
            this.splitContainer2.Panel2.Controls.Add(this.lblID2);
            this.splitContainer2.Size = new Size(742, 525);
            this.splitContainer2.SplitterDistance = 250;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 0;
            // 
            // tvExtinguishmentTypes
            // 
            this.tvExtinguishmentTypes.Dock = DockStyle.Fill;
            this.tvExtinguishmentTypes.Location = new Point(0, 0);
            this.tvExtinguishmentTypes.Name = "tvExtinguishmentTypes";
            this.tvExtinguishmentTypes.Size = new Size(250, 525);
            this.tvExtinguishmentTypes.TabIndex = 0;
            this.tvExtinguishmentTypes.AfterSelect += new TreeViewEventHandler(this.tvExtinguishmentTypes_AfterSelect);
            // 
            // tblblType
            // 
            this.tblblType.BackColor = SystemColors.Control;
            this.tblblType.BorderStyle = BorderStyle.None;
            this.tblblType.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tblblType.Location = new Point(3, 62);
            this.tblblType.Name = "tblblType";
            this.tblblType.ReadOnly = true;
            this.tblblType.Size = new Size(112, 14);
            this.tblblType.TabIndex = 64;
            this.tblblType.TabStop = false;
            this.tblblType.Text = "Type:";
            this.tblblType.TextAlign = HorizontalAlignment.Right;
            // 
            // tblblID
            // 
            this.tblblID.BackColor = SystemColors.Control;
            this.tblblID.BorderStyle = BorderStyle.None;
            this.tblblID.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tblblID.Location = new Point(3, 42);
            this.tblblID.Name = "tblblID";
            this.tblblID.ReadOnly = true;
            this.tblblID.Size = new Size(112, 14);
            this.tblblID.TabIndex = 63;
            this.tblblID.TabStop = false;
            this.tblblID.Text = "ID:";
            this.tblblID.TextAlign = HorizontalAlignment.Right;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsbSave,
            this.tsbDelete});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(489, 39);
            this.toolStrip1.TabIndex = 26;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = ((Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new Size(72, 36);
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new Size(80, 36);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);
            // 
            // tbName
            // 
            this.tbName.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbName.Location = new Point(121, 59);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(300, 21);
            this.tbName.TabIndex = 25;
            this.tbName.TextChanged += new EventHandler(this.tbName_TextChanged);
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.BackColor = Color.Transparent;
            this.lblID2.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblID2.Location = new Point(118, 42);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new Size(70, 13);
            this.lblID2.TabIndex = 24;
            this.lblID2.Text = "ID Number";
            // 
            // PrePlanExtinguishmentTypesFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(742, 525);
            this.Controls.Add(this.splitContainer2);
            this.Name = "PrePlanExtinguishmentTypesFrm";
            this.Text = "PrePlanRoofTypesFrm";
            this.Load += new EventHandler(this.PrePlanExtinguishmentTypesFrm_Load);
            this.Resize += new EventHandler(this.PrePlanExtinguishmentTypesFrm_Resize);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
