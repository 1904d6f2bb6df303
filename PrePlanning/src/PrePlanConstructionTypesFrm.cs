/*
 * A Windows Forms editor for the ConstructionTypes table that lists each type in a tree and lets
 * the user add, rename or delete one. The list is loaded through the SQL helper, and every write
 * is a parameterized statement run on whichever of the three connection kinds the form was built
 * with. The Save button's enabled state also marks a pending edit, and lblID2 tells insert mode
 * from update mode. After a write the list is reloaded and the tree rebuilt, so the tree and the
 * list stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MySql.Data.MySqlClient;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace FentaRen.PlugIns.PrePlanning
{
    public class PrePlanConstructionTypesFrm : Form
    {
        /// <summary>
        /// Each constructor sets only one of these three connections, and the two flags below pick
        /// which one ExecuteParameterizedSQL uses.
        /// </summary>
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        /// <summary>
        /// When neither flag is set, the OLE DB connection is used.
        /// </summary>
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        /// <summary>
        /// The working directory passed to every Logging.LogFile.WriteLog call.
        /// </summary>
        private string m_sCWD = string.Empty;
        private SQL myDB;
        /// <summary>
        /// The node picked last, which CheckNode reads to decide what the edit boxes and buttons
        /// show.
        /// </summary>
        private TreeNode m_node;
        /// <summary>
        /// Besides being shown to the user, this exact text is compared in SaveConstructionTypeInfo
        /// to choose insert over update, so the two must stay identical.
        /// </summary>
        private string sNewMessage = "Enter a new construction type and click the Save button";

        /// <summary>
        /// The cache the tree is built from. CheckNode searches it by ID to fill the edit boxes.
        /// </summary>
        private List<ConstructionType> listConstructionTypes = new List<ConstructionType>();

        /// <summary>
        /// The OLE DB constructor leaves both flags false, so statements go through the OLE DB
        /// branch with "?" markers.
        /// </summary>
        public PrePlanConstructionTypesFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();

            m_dbconn = dbconn;
            m_sCWD = sCWD;

            myDB = new SQL(m_dbconn);
        }

        public PrePlanConstructionTypesFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();

            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;

            myDB = new SQL(m_dbSQLconn);
        }

        /// <summary>
        /// Sets bIsMySQL, which ExecuteParameterizedSQL checks first, ahead of the SQL Server flag.
        /// </summary>
        public PrePlanConstructionTypesFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();

            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;

            myDB = new SQL(m_MySQLconn);
        }

        /// <summary>
        /// The form opens in new-entry mode, with Save and Delete both off until the user types a
        /// name or picks a type.
        /// </summary>
        private void PrePlanConstructionTypesFrm_Load(object sender, EventArgs e)
        {
            myDB.GetConstructionTypes(ref listConstructionTypes);
            PopulateTree();

            lblID2.Text = sNewMessage;
            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;
            tbName.Focus();
        }

        /// <summary>
        /// Rebuilds the tree as one root with a child per cached type, storing each type's ID in
        /// its Tag. CheckNode and AfterSelect read that Tag back. Errors are shown and not
        /// rethrown.
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                tvConstructionTypes.Nodes.Clear();

                ClearControls();
                GetData();

                TreeNode root = tvConstructionTypes.Nodes.Add("Construction Types");

                foreach (ConstructionType myConstructionType in listConstructionTypes)
                {
                    TreeNode node = root.Nodes.Add(myConstructionType.Type);
                    node.Tag = myConstructionType.ID;
                }

                root.Expand();

                lblID2.Text = sNewMessage;
                tbName.Focus();

                // After a rebuild no type is shown in the boxes, so there is nothing to delete.
                tsbDelete.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The level of the picked node decides the mode. The root resets to new entry, and a type
        /// loads its record and allows Delete.
        /// </summary>
        private void CheckNode()
        {
            if (m_node != null)
            {
                int nLevel = m_node.Level;

                switch (nLevel)
                {
                    // Level 0 is the "Construction Types" root, and picking it returns to entry of
                    // a new type. Types sit at level 1, and nothing is built at level 2.
                    case 0:
                        ClearControls();
                        tsbSave.Enabled = false;
                        tsbDelete.Enabled = false;
                        lblID2.Text = sNewMessage;
                        tbName.Focus();
                        break;
                    case 1:
                        foreach (ConstructionType myConstructionType in listConstructionTypes)
                        {
                            // The cast relies on PopulateTree storing each type's int ID in Tag.
                            // If no loaded type matches, the boxes keep what they showed before.
                            if (myConstructionType.ID == (int)m_node.Tag)
                            {
                                PopulateEditBoxes(myConstructionType);
                                break;
                            }
                        }

                        // Delete is turned on even when no cached type matched the Tag.
                        tsbDelete.Enabled = true;
                        break;
                    case 2:
                        break;
                }
            }
            else
            {
                // With nothing picked, neither button has a record to act on.
                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
            }
        }

        /// <summary>
        /// Putting the prompt back in lblID2 switches a later save back to insert. Emptying tbName
        /// fires TextChanged, but empty text never enables Save.
        /// </summary>
        private void ClearControls()
        {
            lblID2.Text = sNewMessage;
            tbName.Text = string.Empty;
        }

        /// <summary>
        /// Putting the ID in lblID2 is what makes a later save an update of this record.
        /// </summary>
        private void PopulateEditBoxes(ConstructionType myConstructionType)
        {
            lblID2.Text = myConstructionType.ID.ToString();
            tbName.Text = myConstructionType.Type;

            // Setting tbName.Text fires TextChanged, which enables Save. Save is turned off after
            // the text is set, so simply showing a record does not count as an edit.
            tsbSave.Enabled = false;
        }

        /// <summary>
        /// Reload failures are shown but swallowed, so PopulateTree always goes on to build the
        /// tree.
        /// </summary>
        private void GetData()
        {
            try
            {
                // The list is emptied before the reload. If loading throws, the tree is still
                // built from whatever the list holds.
                listConstructionTypes.RemoveRange(0, listConstructionTypes.Count);
                myDB.GetConstructionTypes(ref listConstructionTypes);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tvConstructionTypes_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Pending edits are saved before m_node changes. lblID2 still holds the ID of the
            // record being left, so the update goes to that record and not to the newly picked
            // one.
            TreeNode picked = e.Node;
            int iLevel = picked.Level;
            object oTag = picked.Tag;
            SaveData();
            // A save rebuilds the tree, so the picked node is looked up again in the new tree.
            if (picked.TreeView == null)
            {
                // Save is turned off before SelectedNode is set. Setting it raises AfterSelect
                // again, and that nested call must find no pending edit and so skip a second save.
                tsbSave.Enabled = false;
                // Only the root and its children are searched. Equals compares the boxed int IDs
                // by value, so a rebuilt node with the same ID matches, and the root matches by
                // level 0 and its null Tag. If nothing matches, SelectedNode is null and CheckNode
                // turns both buttons off.
                tvConstructionTypes.SelectedNode = tvConstructionTypes.Nodes.Cast<TreeNode>().Concat(tvConstructionTypes.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()))
                    .FirstOrDefault(n => n.Level == iLevel && Equals(n.Tag, oTag));
            }

            m_node = tvConstructionTypes.SelectedNode;
            CheckNode();
        }

        /// <summary>
        /// Saves only when Save is enabled, that is when an edit is pending. Errors are logged and
        /// shown but not rethrown, so the selection change still goes ahead.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (tsbSave.Enabled == true)
                {
                    SaveConstructionTypeInfo();
                }
            }
            catch (Exception ex)
            {
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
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

        /// <summary>
        /// Any non-empty text counts as an edit, including text set by code, which is why
        /// PopulateEditBoxes turns Save back off.
        /// </summary>
        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // An empty box never enables Save, but clearing the text does not disable it either.
            if (tbName.Text.Length > 0)
            {
                EnableSaveButton();
            }
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Save is turned off first. A later AfterSelect then sees no pending edit in SaveData
            // and does not save the same text a second time.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;

            SaveConstructionTypeInfo();
        }

        /// <summary>
        /// Runs an insert or an update depending on lblID2, and asks the user to confirm each one.
        /// </summary>
        private void SaveConstructionTypeInfo()
        {
            try
            {
                // lblID2 also serves as the mode flag. The prompt text means a new type, and
                // anything else must be an integer ID, because int.Parse reads it on update and
                // delete.
                if (lblID2.Text == sNewMessage)
                {
                    // Save can still be enabled with an empty box, because clearing the text does
                    // not turn it off, so the empty case is checked here.
                    if (tbName.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a type", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tbName.Focus();

                        return;
                    }
                    else
                    {
                        if (MessageBox.Show("Do you want to create the new construction type " + tbName.Text + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // InsertNewConstructionType handles its own errors. Even after a
                            // failed or cancelled insert, the box is cleared and the tree is
                            // rebuilt.
                            InsertNewConstructionType(tbName.Text);
                        }
                    }

                    ClearControls();
                    PopulateTree();
                }
                else
                {
                    // Update path, which renames the type whose ID lblID2 holds.
                    StringBuilder strText = new StringBuilder();
                    strText.Append("Do you want to save ");
                    strText.AppendFormat("{0}?", tbName.Text);

                    if (MessageBox.Show(strText.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        StringBuilder strSQL = new StringBuilder();
                        strSQL.Append("UPDATE ConstructionTypes SET Type = @p0 WHERE ID = @p1");
                        // A label that is not an integer makes int.Parse throw FormatException,
                        // which the catch below logs and shows.
                        int nID = int.Parse(lblID2.Text);
                        // The statement and its values are logged before they run, so a failing
                        // statement still shows in the log.
                        Logging.LogFile.WriteLog(m_sCWD, strSQL.ToString() + " [" + tbName.Text + ", " + nID.ToString() + "]");

                        ExecuteParameterizedSQL(strSQL.ToString(), tbName.Text, nID);
                        // The rebuild resets lblID2 to the prompt, so the renamed type is no
                        // longer shown in the boxes.
                        PopulateTree();
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Errors are logged and shown here in full with ex.ToString, and not rethrown, so the
        /// caller carries on as if the insert had run.
        /// </summary>
        private void InsertNewConstructionType(string sType)
        {
            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("INSERT INTO ConstructionTypes (Type) VALUES (@p0)");
                Logging.LogFile.WriteLog(m_sCWD, strSQL.ToString() + " [" + sType + "]");

                ExecuteParameterizedSQL(strSQL.ToString(), sType);
            }
            catch (Exception ex)
            {
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.ToString());
            }
        }

        private void ExecuteParameterizedSQL(string sSQL, params object[] values)
        {
            // Typing the command as IDbCommand lets one binding and execution path serve all three
            // providers.
            IDbCommand cmd;
            if (bIsMySQL)
            {
                cmd = new MySqlCommand(sSQL, m_MySQLconn);
            }
            else if (bIsSQLServer)
            {
                cmd = new SqlCommand(sSQL, m_dbSQLconn);
            }
            else
            {
                string sOleSQL = sSQL;
                // OLE DB binds "?" markers by position and ignores names, so each @pN becomes "?".
                // Going from the highest index down keeps "@p1" from rewriting the front of "@p10"
                // when there are eleven or more values. This only binds correctly while the
                // placeholders appear in the SQL in index order.
                for (int i = values.Length - 1; i >= 0; i--)
                {
                    sOleSQL = sOleSQL.Replace("@p" + i.ToString(), "?");
                }
                cmd = new OleDbCommand(sOleSQL, m_dbconn);
            }

            // The using disposes only the command. The shared connection is not disposed here.
            using (cmd)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    IDbDataParameter param = cmd.CreateParameter();
                    // For OLE DB the name is ignored and only the order in which parameters are
                    // added counts.
                    param.ParameterName = "@p" + i.ToString();
                    // A null value is sent as DBNull so the column receives NULL.
                    param.Value = values[i] ?? DBNull.Value;
                    cmd.Parameters.Add(param);
                }

                // The connection is shared with the caller, so it is closed afterwards only if it
                // was opened here. A connection that was already open stays open.
                bool bOpened = false;
                if (cmd.Connection.State != ConnectionState.Open)
                {
                    cmd.Connection.Open();
                    bOpened = true;
                }

                try
                {
                    // A failing statement throws to the caller once the finally block has closed
                    // any connection opened here.
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    if (bOpened)
                    {
                        cmd.Connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the type whose ID lblID2 holds after a Yes confirmation. Any error is logged and
        /// shown.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder strText = new StringBuilder();
                strText.Append("Are you sure you want to delete the ");
                strText.AppendFormat("{0} construction type?", tbName.Text);

                if (MessageBox.Show(strText.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder strSQL = new StringBuilder();
                    strSQL.Append("DELETE FROM ConstructionTypes WHERE ID = @p0");
                    // Delete is enabled only after a level-1 node is picked, which puts that
                    // type's ID in lblID2.
                    int nID = int.Parse(lblID2.Text);
                    Logging.LogFile.WriteLog(m_sCWD, strSQL.ToString() + " [" + nID.ToString() + "]");

                    ExecuteParameterizedSQL(strSQL.ToString(), nID);
                    // The rebuild drops the deleted type from the tree and returns the form to new
                    // entry.
                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// With the designer sizes, a width of 742 minus the default Panel2MinSize of 25 and the
        /// splitter width of 3 gives 714, which is at least 250, so the splitter is reset.
        /// </summary>
        private void PrePlanConstructionTypesFrm_Resize(object sender, EventArgs e)
        {
            // The tree pane goes back to 250 pixels on each resize that leaves room for it, undoing
            // any splitter drag.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                splitContainer2.SplitterDistance = 250;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout, with the tree in the left pane and the toolbar, ID label and name box
        /// in the right pane. It also wires the AfterSelect, TextChanged, Click, Load and Resize
        /// handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrePlanConstructionTypesFrm));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tvConstructionTypes = new System.Windows.Forms.TreeView();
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
            this.splitContainer2.Panel1.Controls.Add(this.tvConstructionTypes);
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
            // tvConstructionTypes
            // 
            this.tvConstructionTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvConstructionTypes.Location = new System.Drawing.Point(0, 0);
            this.tvConstructionTypes.Name = "tvConstructionTypes";
            this.tvConstructionTypes.Size = new System.Drawing.Size(250, 525);
            this.tvConstructionTypes.TabIndex = 0;
            this.tvConstructionTypes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvConstructionTypes_AfterSelect);
            // 
            // tblblType
            // 
            this.tblblType.BackColor = System.Drawing.SystemColors.Control;
            this.tblblType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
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
            this.tblblID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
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
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 7.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.tbName.Font = new System.Drawing.Font("Verdana", 7.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblID2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblID2.Location = new System.Drawing.Point(118, 42);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new System.Drawing.Size(70, 13);
            this.lblID2.TabIndex = 24;
            this.lblID2.Text = "ID Number";
            // 
            // PrePlanConstructionTypesFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 525);
            this.Controls.Add(this.splitContainer2);
            this.Name = "PrePlanConstructionTypesFrm";
            this.Text = "PrePlanConstructionTypesFrm";
            this.Load += new System.EventHandler(this.PrePlanConstructionTypesFrm_Load);
            this.Resize += new System.EventHandler(this.PrePlanConstructionTypesFrm_Resize);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private IContainer components;
        private SplitContainer splitContainer2;
        private TreeView tvConstructionTypes;
        /// <summary>
        /// tblblType and tblblID are read-only, borderless text boxes that serve as the "Type:" and
        /// "ID:" captions.
        /// </summary>
        private TextBox tblblType;
        private TextBox tblblID;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbDelete;
        private TextBox tbName;
        /// <summary>
        /// Shows either the new-entry prompt or the picked type's ID, and SaveConstructionTypeInfo
        /// and tsbDelete_Click read it back.
        /// </summary>
        private Label lblID2;
    }
}
