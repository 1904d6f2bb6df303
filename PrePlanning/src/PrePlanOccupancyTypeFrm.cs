/*
 * Provides a Windows Forms editor for the rows of the OccupancyTypes table: a tree in the left
 * pane lists each row under one root node, and the right pane holds a name box with Save and
 * Delete buttons. The SQL helper fills listOccupancyTypes, PopulateTree builds nodes tagged with
 * each row's ID, and selecting a node copies that row into tbName and lblID2. Save and Delete
 * build INSERT, UPDATE or DELETE text, log it with LogFile, run it through the helper and rebuild
 * the tree. The handlers share state through the controls: lblID2's text marks insert or update
 * mode, and tsbSave.Enabled marks a pending edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.PrePlanning
{
    public class PrePlanOccupancyTypeFrm : Form
    {
        /// <summary>
        /// OleDb connection, set only by the first constructor; the other constructors leave it
        /// null and pass their own connection to the SQL helper.
        /// </summary>
        OleDbConnection m_dbconn;

        SqlConnection m_dbSQLconn;
        MySqlConnection m_MySQLconn;
        bool bIsSQLServer;
        bool bIsMySQL;

        /// <summary>
        /// Directory passed to LogFile.WriteLog whenever a statement or exception is logged.
        /// </summary>
        private string m_sCWD = String.Empty;

        /// <summary>
        /// Runs every read and statement for the form, built from whichever connection the
        /// constructor received.
        /// </summary>
        private SQL myDB;

        /// <summary>
        /// Node last selected in the tree, read by CheckNode; null makes CheckNode turn both
        /// buttons off.
        /// </summary>
        private TreeNode m_node;

        /// <summary>
        /// In-memory copy of the table rows; CheckNode looks up the selected node's ID here, so it
        /// has to be reloaded before the tree is rebuilt.
        /// </summary>
        private List<OccupancyType> listOccupancyTypes = new List<OccupancyType>();

        /// <summary>
        /// Shown as a prompt, and also compared with lblID2.Text to decide between insert and
        /// update, so both uses read this one field.
        /// </summary>
        private string sNewMessage = "Enter a new Occupancy type and click the Save button";

        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer2;
        private TreeView tvOccupancyTypes;
        /// <summary>
        /// Read-only, borderless text boxes that serve only as captions beside the name box and the
        /// ID label.
        /// </summary>
        private TextBox tblblType;
        private TextBox tblblID;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbDelete;
        private TextBox tbName;
        private Label lblID2;

        #region constructors
        /// <summary>
        /// The OleDb constructor leaves both bIsSQLServer and bIsMySQL false; each other
        /// constructor sets just the flag for its connection type.
        /// </summary>
        public PrePlanOccupancyTypeFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;

            myDB = new SQL(m_dbconn);
        }

        /// <summary>
        /// Same setup for a SQL Server connection; m_dbconn stays null.
        /// </summary>
        public PrePlanOccupancyTypeFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();

            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;

            m_sCWD = sCWD;

            myDB = new SQL(m_dbSQLconn);
        }

        public PrePlanOccupancyTypeFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();

            m_MySQLconn = mySQLconn;
            bIsMySQL = true;

            m_sCWD = sCWD;

            myDB = new SQL(m_MySQLconn);
        }
        #endregion

        #region event handlers

        /// <summary>
        /// Starts the form in new-entry mode with both buttons off; typing a name is what enables
        /// Save.
        /// </summary>
        private void PrePlanOccupancyTypesFrm_Load(object sender, EventArgs e)
        {
            // PopulateTree empties this list and fills it again through GetData, so the tree is
            // built from that second read.
            myDB.GetOccupancyTypes(ref listOccupancyTypes);

            PopulateTree();

            lblID2.Text = sNewMessage;

            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;

            tbName.Focus();
        }

        private void tvOccupancyTypes_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Runs before m_node and the edit boxes change, so a pending edit is offered for
            // saving while lblID2 still holds the previous item's ID.
            TreeNode picked = e.Node;
            // Level and Tag are copied first because they identify the same item in a rebuilt
            // tree: a child tagged 7 at level 1 matches the new child tagged 7, and the root
            // matches as level 0 with a null Tag.
            int iLevel = picked.Level;
            object oTag = picked.Tag;
            SaveData();
            // A save rebuilds the tree, so the picked node is looked up again in the new tree.
            if (picked.TreeView == null)
            {
                // Setting SelectedNode below raises AfterSelect again; with Save already off, that
                // nested call's SaveData does nothing.
                tsbSave.Enabled = false;
                // Only the root and its children are searched, which covers the two levels
                // PopulateTree builds; if nothing matches, SelectedNode becomes null and CheckNode
                // turns both buttons off.
                tvOccupancyTypes.SelectedNode = tvOccupancyTypes.Nodes.Cast<TreeNode>().Concat(tvOccupancyTypes.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()))
                    .FirstOrDefault(n => n.Level == iLevel && Equals(n.Tag, oTag));
            }

            m_node = tvOccupancyTypes.SelectedNode;

            CheckNode();
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // An empty box never disables Save; the empty-name check in SaveOccupancyTypeInfo
            // stops a blank insert instead.
            if (tbName.Text.Length > 0)
            {
                EnableSaveButton();
            }
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Disabled first because SaveData saves only while Save is enabled, so the same edit
            // is not offered a second time.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;

            SaveOccupancyTypeInfo();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("Are you sure you want to delete the ");
                // The prompt shows tbName's current text, which may be an unsaved edit, while the
                // statement deletes by the ID in lblID2.
                sb.AppendFormat("{0} Occupancy type?", tbName.Text);

                if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder sbSQL = new StringBuilder();
                    // Delete is enabled only for a level-1 node, which puts that node's numeric ID
                    // into lblID2.
                    sbSQL.AppendFormat("DELETE FROM OccupancyTypes WHERE ID = {0}", lblID2.Text);

                    // The statement is logged before it runs, so a failed statement is logged both
                    // here and in the catch block.
                    LogFile.WriteLog(m_sCWD, sbSQL.ToString());

                    myDB.ExecuteSQL(sbSQL.ToString());

                    // The rebuild returns the form to new-entry mode with Delete off; answering No
                    // leaves everything as it was.
                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());

                MessageBox.Show(ex.Message);
            }
        }

        private void PrePlanOccupancyTypeFrm_Resize(object sender, EventArgs e)
        {
            // Each resize that leaves room for it restores the 250-pixel tree pane from the designer,
            // so the user cannot keep a dragged splitter position.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                splitContainer2.SplitterDistance = 250;
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Clears the tree and the edit box, reloads the list and rebuilds the nodes, ending in
        /// new-entry mode. Clearing tbName fires tbName_TextChanged, but an empty box does not
        /// change Save, so callers turn Save off themselves where needed.
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                this.tvOccupancyTypes.Nodes.Clear();

                ClearControls();

                GetData();

                // The single root node is level 0; every occupancy type is a level-1 child tagged
                // with its ID.
                TreeNode myOccupancyTypes = tvOccupancyTypes.Nodes.Add("Occupancy Types");

                foreach (OccupancyType myItem in listOccupancyTypes)
                {
                    TreeNode aNode = myOccupancyTypes.Nodes.Add(myItem.Type);
                    aNode.Tag = myItem.ID;
                }

                myOccupancyTypes.Expand();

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
        /// Maps the selected node's level onto the form: the root means new entry, and a child
        /// means editing that row.
        /// </summary>
        private void CheckNode()
        {
            if (m_node != null)
            {
                int iTag;

                switch (m_node.Level)
                {
                    // Selecting the root switches back to new-entry mode.
                    case 0:
                        ClearControls();

                        tsbSave.Enabled = false;
                        tsbDelete.Enabled = false;

                        lblID2.Text = sNewMessage;

                        tbName.Focus();

                        break;
                    case 1:
                        // Only level-1 nodes carry a Tag, always the int ID set in PopulateTree;
                        // the root has none.
                        iTag = (int)m_node.Tag;

                        // If no row has the tag's ID, the edit boxes keep their previous content.
                        foreach (OccupancyType myOccupancyType in listOccupancyTypes)
                        {
                            if (myOccupancyType.ID == iTag)
                            {
                                PopulateEditBoxes(myOccupancyType);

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

        /// <summary>
        /// Putting sNewMessage into lblID2 is what switches SaveOccupancyTypeInfo into insert mode.
        /// </summary>
        private void ClearControls()
        {
            lblID2.Text = sNewMessage;
            tbName.Text = String.Empty;
        }

        private void PopulateEditBoxes(OccupancyType myOccupancyType)
        {
            lblID2.Text = myOccupancyType.ID.ToString();
            // Setting Text fires tbName_TextChanged, which enables Save; the next line turns it
            // back off so merely showing an item does not count as an edit.
            tbName.Text = myOccupancyType.Type;
            tsbSave.Enabled = false;                    // value initializes the textboxes
        }

        /// <summary>
        /// A load error is shown in a message box without being logged, and PopulateTree goes on
        /// building the tree from whatever the list then holds.
        /// </summary>
        private void GetData()
        {
            try
            {
                // Emptied before the reload so the tree built from this list matches the rows now
                // in the table.
                listOccupancyTypes.RemoveRange(0, listOccupancyTypes.Count);

                myDB.GetOccupancyTypes(ref listOccupancyTypes);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Treats an enabled Save button as a pending edit and saves it; called from AfterSelect
        /// before the selection changes the edit boxes.
        /// </summary>
        void SaveData()
        {
            try
            {
                if (tsbSave.Enabled == true)
                {
                    SaveOccupancyTypeInfo();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Turns Save on only if it is off, so the many TextChanged events while typing change
        /// nothing after the first.
        /// </summary>
        private void EnableSaveButton()
        {
            if (tsbSave.Enabled == false)
            {
                tsbSave.Enabled = true;
            }
        }

        /// <summary>
        /// Chooses insert or update from lblID2 and asks the user to confirm either one; errors are
        /// logged and shown rather than thrown.
        /// </summary>
        private void SaveOccupancyTypeInfo()
        {
            try
            {
                // lblID2 doubles as the form's mode flag: while it shows sNewMessage, Save inserts
                // a new row; otherwise it holds the selected row's ID, which goes straight into
                // the UPDATE below.
                if (lblID2.Text == sNewMessage)
                {
                    if (tbName.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a type", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        tbName.Focus();
                        return;
                    }

                    // The prompt shows the name as typed; quotes are doubled only inside
                    // InsertNewOccupancyType.
                    if (MessageBox.Show("Do you want to create the new Occupancy type " + tbName.Text + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        InsertNewOccupancyType(tbName.Text);
                    }

                    // Runs even when the user cancels, so a declined new name is discarded and the
                    // tree is rebuilt.
                    ClearControls();

                    PopulateTree();
                }
                else
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("Do you want to save ");
                    sb.AppendFormat("{0}?", tbName.Text);

                    // On No the edit stays in the box and the tree is not rebuilt.
                    if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        StringBuilder sbSQL = new StringBuilder();

                        // Single quotes are doubled so a name such as O'Brien is sent as
                        // 'O''Brien' and stays one string literal.
                        sbSQL.AppendFormat("UPDATE OccupancyTypes SET Type = '{0}' WHERE ID = {1}", tbName.Text.Replace("'", "''"), lblID2.Text);

                        LogFile.WriteLog(m_sCWD, sbSQL.ToString());

                        myDB.ExecuteSQL(sbSQL.ToString());

                        // The rebuild drops the selection and returns the form to new-entry mode.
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
        /// Catches its own errors, logging them and showing the full exception text, so the caller
        /// still goes on to ClearControls and PopulateTree after a failed insert.
        /// </summary>
        private void InsertNewOccupancyType(string sType)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();

                // Quotes are doubled the same way as in the UPDATE, e.g. Bob's becomes 'Bob''s'.
                sbSQL.AppendFormat("INSERT INTO OccupancyTypes (Type) VALUES ('{0}')", sType.Replace("'", "''"));

                LogFile.WriteLog(m_sCWD, sbSQL.ToString());

                myDB.ExecuteSQL(sbSQL.ToString());
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());

                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        #region designer
        /// <summary>
        /// Disposes the designer's component container, when there is one, before the base form
        /// releases its controls.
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
        /// Builds the layout: the split container fills the form, with the tree in the left pane
        /// and the captions, toolbar, name box and ID label in the right. It also wires the Load,
        /// Resize, AfterSelect, TextChanged and button Click handlers, and loads the two button
        /// images from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrePlanOccupancyTypeFrm));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tvOccupancyTypes = new System.Windows.Forms.TreeView();
            this.tblblType = new System.Windows.Forms.TextBox();
            this.tblblID = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblID2 = new System.Windows.Forms.Label();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tvOccupancyTypes);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2.Controls.Add(this.tblblType);
            this.splitContainer2.Panel2.Controls.Add(this.tblblID);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer2.Panel2.Controls.Add(this.tbName);
            this.splitContainer2.Panel2.Controls.Add(this.lblID2);
            this.splitContainer2.Size = new System.Drawing.Size(742, 525);
            this.splitContainer2.SplitterDistance = 250;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 0;
            // 
            // tvOccupancyTypes
            // 
            this.tvOccupancyTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvOccupancyTypes.Location = new System.Drawing.Point(0, 0);
            this.tvOccupancyTypes.Name = "tvOccupancyTypes";
            this.tvOccupancyTypes.Size = new System.Drawing.Size(250, 525);
            this.tvOccupancyTypes.TabIndex = 0;
            this.tvOccupancyTypes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvOccupancyTypes_AfterSelect);
            // 
            // tblblType
            // 
            this.tblblType.BackColor = System.Drawing.SystemColors.Control;
            this.tblblType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblType.Location = new System.Drawing.Point(3, 62);
            this.tblblType.Name = "tblblType";
            this.tblblType.ReadOnly = true;
            this.tblblType.Size = new System.Drawing.Size(112, 14);
            this.tblblType.TabIndex = 64;
            this.tblblType.TabStop = false;
            this.tblblType.Text = "Type:";
            this.tblblType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblID
            // 
            this.tblblID.BackColor = System.Drawing.SystemColors.Control;
            this.tblblID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblID.Location = new System.Drawing.Point(3, 42);
            this.tblblID.Name = "tblblID";
            this.tblblID.ReadOnly = true;
            this.tblblID.Size = new System.Drawing.Size(112, 14);
            this.tblblID.TabIndex = 63;
            this.tblblID.TabStop = false;
            this.tblblID.Text = "ID:";
            this.tblblID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbDelete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(489, 39);
            this.toolStrip1.TabIndex = 26;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(72, 36);
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(80, 36);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tbName
            // 
            this.tbName.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbName.Location = new System.Drawing.Point(121, 59);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(300, 21);
            this.tbName.TabIndex = 25;
            this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.BackColor = System.Drawing.Color.Transparent;
            this.lblID2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID2.Location = new System.Drawing.Point(118, 42);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new System.Drawing.Size(70, 13);
            this.lblID2.TabIndex = 24;
            this.lblID2.Text = "ID Number";
            // 
            // PrePlanOccupancyTypeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 525);
            this.Controls.Add(this.splitContainer2);
            this.Name = "PrePlanOccupancyTypeFrm";
            this.Text = "HoseSizesFrm";
            this.Load += new System.EventHandler(this.PrePlanOccupancyTypesFrm_Load);
            this.Resize += new System.EventHandler(this.PrePlanOccupancyTypeFrm_Resize);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// Holds one row of the table; PopulateTree tags each child node with ID and shows Type as the
    /// node text, and CheckNode matches on ID.
    /// </summary>
    public class OccupancyType
    {
        /// <summary>
        /// -1 holds only until the constructor stores the database ID.
        /// </summary>
        private int iID = -1;
        private string sType = String.Empty;

        public OccupancyType(int iID, string sType)
        {
            this.iID = iID;
            this.sType = sType;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public string Type
        {
            get { return sType; }
            set { sType = value; }
        }
    }

    /// <summary>
    /// Holds an ID and a type name with the same fields and defaults as OccupancyType.
    /// </summary>
    public class StatusType
    {
        private int iID = -1;
        private string sType = String.Empty;

        public StatusType(int iID, string sType)
        {
            this.iID = iID;
            this.sType = sType;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public string Type
        {
            get { return sType; }
            set { sType = value; }
        }
    }
}
