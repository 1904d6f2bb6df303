/*
 * Provides a Windows Forms editor for certifications and certification groups, with queries run
 * through the SQL wrapper over an OLE DB, SQL Server or MySQL connection. PopulateTree loads both
 * lists and builds a tree with a root "Certifications" node for ungrouped certifications and one
 * top-level node per group that has certifications. Selecting a node first offers to save any
 * pending edit through SaveData, which can rebuild the tree, and then CheckNode switches the right
 * pane among new-certification, edit-certification and group modes. The text of lblID2 doubles as
 * that mode state: the prompt text means a new certification, and otherwise it holds the selected
 * record's ID. Statements are built as strings with quotes escaped, logged, executed, and followed
 * by a full reload.
 */
namespace FentaRen.PlugIns.Training
{
    using FentaRen.Logging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class EditCertificationsFrm : Form
    {
        /// <summary>
        /// Only one of the three connection fields is set, by whichever constructor runs; all
        /// queries go through myDB, which wraps that connection.
        /// </summary>
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
        private bool bIsSQLServer;
        /// <summary>
        /// Set only by the MySQL constructor; EscapeText reads it to choose MySQL escaping over
        /// doubled single quotes.
        /// </summary>
        private bool bIsMySQL;
        /// <summary>
        /// True while a group node is selected; CheckNode sets it and tsbDelete_Click reads it to
        /// choose between deleting a group and deleting a certification.
        /// </summary>
        private bool bWorkingOnGroup;
        private SQL myDB;
        private IContainer components;
        /// <summary>
        /// Passed to each audit record written on delete.
        /// </summary>
        private int m_iLoggedInFFID = -1;
        /// <summary>
        /// Cached lists filled by PopulateTree, and GetGroupID refills the group list too.
        /// GroupExists, CertificationExists and the other lookups search these caches, not the
        /// database.
        /// </summary>
        private List<CertificationGroup> listCertificationGroups = new List<CertificationGroup>();
        private List<Certification> listCertifications = new List<Certification>();
        /// <summary>
        /// Working folder passed to every LogFile.WriteLog call.
        /// </summary>
        private string m_sCWD = string.Empty;
        /// <summary>
        /// Node last handled by tvCertifications_AfterSelect; CheckNode reads it to set up the edit
        /// pane.
        /// </summary>
        private TreeNode m_node;
        /// <summary>
        /// Shown in lblID2 in new-certification mode and compared against it in
        /// SaveCertificationInfo, so this one text is both the prompt and the mode marker.
        /// </summary>
        private string sNewMessage = "Enter a new certification and click the Save button";
        private SplitContainer splitContainer1;
        private TextBox tbName;
        private Label lblID2;
        private TreeView tvCertifications;
        private TextBox tblblName;
        private TextBox tblblID;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbDelete;
        private Label lblHint;
        private ComboBox cbGroupName;
        private TextBox tblblGroupName;

        /// <summary>
        /// The three constructors differ only in the connection kind, which decides how myDB runs
        /// queries and, for MySQL, how text is escaped.
        /// </summary>
        public EditCertificationsFrm(OleDbConnection dbconn, string sCWD, int iLoggedInFFID)
        {
            this.InitializeComponent();
            this.m_dbconn = dbconn;
            this.m_sCWD = sCWD;
            this.m_iLoggedInFFID = iLoggedInFFID;
            this.myDB = new SQL(this.m_dbconn);
        }

        public EditCertificationsFrm(SqlConnection dbSQLconn, string sCWD, int iLoggedInFFID)
        {
            this.InitializeComponent();
            this.m_dbSQLconn = dbSQLconn;
            this.bIsSQLServer = true;
            this.m_sCWD = sCWD;
            this.m_iLoggedInFFID = iLoggedInFFID;
            this.myDB = new SQL(this.m_dbSQLconn);
        }

        public EditCertificationsFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD, int iLoggedInFFID)
        {
            this.InitializeComponent();
            this.m_MySQLconn = mySQLconn;
            this.bIsMySQL = true;
            this.m_sCWD = sCWD;
            this.m_iLoggedInFFID = iLoggedInFFID;
            this.myDB = new SQL(this.m_MySQLconn);
        }

        /// <summary>
        /// Typing in the group box, like typing in the name box, enables Save, so code that sets
        /// either text itself must switch Save off afterwards.
        /// </summary>
        private void cbGroupName_TextChanged(object sender, EventArgs e)
        {
            this.EnableSaveButton();
        }

        /// <summary>
        /// Emptying tbName raises its TextChanged handler and enables Save, so callers that clear
        /// the pane disable Save themselves afterwards.
        /// </summary>
        private void ClearControls()
        {
            this.lblID2.Text = string.Empty;
            this.tbName.Text = string.Empty;
            this.cbGroupName.SelectedIndex = -1;
        }

        /// <summary>
        /// Matches against the cached certification list ignoring case, so "first aid" and "FIRST
        /// AID" count as the same name.
        /// </summary>
        private bool CertificationExists(string sName)
        {
            bool bExists = false;

            foreach (Certification certification in this.listCertifications)
            {
                if (certification.Description.ToUpper() == sName.ToUpper())
                {
                    bExists = true;
                    break;
                }
            }
            return bExists;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// PopulateTree already sets most of this; the load handler repeats the new-certification
        /// state so the form opens with Save and Delete off and focus in the name box.
        /// </summary>
        private void EditCertificationsFrm_Load(object sender, EventArgs e)
        {
            this.PopulateTree();
            this.lblID2.Text = this.sNewMessage;
            this.cbGroupName.SelectedIndex = -1;
            this.tblblGroupName.Visible = false;
            this.cbGroupName.Visible = false;
            this.lblHint.Visible = false;
            this.tsbDelete.Enabled = false;
            this.tsbSave.Enabled = false;
            this.tbName.Focus();
        }

        private void EditCertificationsFrm_Resize(object sender, EventArgs e)
        {
            // Resets the split on each resize that leaves room for it so the tree pane stays 250
            // pixels wide.
            if (this.splitContainer1.Width - this.splitContainer1.Panel2MinSize - this.splitContainer1.SplitterWidth >= 250)
            {
                this.splitContainer1.SplitterDistance = 250;
            }
        }

        /// <summary>
        /// Only ever turns Save on; turning it off is left to the code paths that load values into
        /// the boxes.
        /// </summary>
        private void EnableSaveButton()
        {
            if (!this.tsbSave.Enabled)
            {
                this.tsbSave.Enabled = true;
            }
        }

        /// <summary>
        /// Linear search of the cached groups; an ID not in the list gives an empty string.
        /// </summary>
        private string GetCertifiationGroupName(int iGroupID)
        {
            string sGroupName = string.Empty;

            foreach (CertificationGroup cg in this.listCertificationGroups)
            {
                if (cg.CertificationGroupID == iGroupID)
                {
                    sGroupName = cg.GroupName;
                    break;
                }
            }
            return sGroupName;
        }

        /// <summary>
        /// Finds or creates the top-level tree node for a group, matched by the group's name text.
        /// A new node is tagged with the group ID, but tsbDelete_Click looks the ID up again from
        /// the node text. Every group ID with no name in the cache resolves to "", so all such
        /// certifications share one blank-text node.
        /// </summary>
        private TreeNode GetCertNode(int iGroupID)
        {
            TreeNode myTreeNode = null;
            string sGroupName = this.GetCertifiationGroupName(iGroupID);

            if (!this.GroupIsThere(sGroupName))
            {
                myTreeNode = this.tvCertifications.Nodes.Add(sGroupName);
                myTreeNode.Tag = iGroupID;
            }
            else
            {
                myTreeNode = this.GetGroupNode(sGroupName);
            }
            return myTreeNode;
        }

        /// <summary>
        /// Reloads the group list from the database before searching. This lets a group inserted
        /// just before this call be found. The match ignores case, and the result is -1 for an
        /// empty name or no match.
        /// </summary>
        private int GetGroupID(string sGroupName)
        {
            int iGroupID = -1;

            if (sGroupName.Length > 0)
            {
                this.listCertificationGroups.Clear();
                this.myDB.GetCertificationGroups(ref this.listCertificationGroups);
                foreach (CertificationGroup cg in this.listCertificationGroups)
                {
                    if (cg.GroupName.ToUpper() == sGroupName.ToUpper())
                    {
                        iGroupID = cg.CertificationGroupID;
                        break;
                    }
                }
            }
            return iGroupID;
        }

        /// <summary>
        /// Exact, case-sensitive match on top-level node text only; returns null when no node
        /// matches.
        /// </summary>
        private TreeNode GetGroupNode(string sGroup)
        {
            TreeNode tn = null;

            foreach (TreeNode n in this.tvCertifications.Nodes)
            {
                if (n.Text == sGroup)
                {
                    tn = n;
                    break;
                }
            }
            return tn;
        }

        /// <summary>
        /// Truncates to iLength characters before escaping, so a 60-character name with iLength 50
        /// keeps its first 50 characters; an empty input gives an escaped empty string.
        /// </summary>
        private string GetText(string sText, int iLength)
        {
            string sValue = string.Empty;

            if (sText.Length > 0)
            {
                if (sText.Length >= iLength)
                {
                    sValue = sText.Substring(0, iLength);
                }
                else
                {
                    sValue = sText;
                }
            }
            sValue = this.EscapeText(sValue);
            return sValue;
        }

        /// <summary>
        /// MySQL text goes through MySqlHelper.EscapeString; every other provider doubles single
        /// quotes, so Don't becomes Don''t inside the quoted SQL literal.
        /// </summary>
        private string EscapeText(string sText)
        {
            if (this.bIsMySQL)
            {
                return MySql.Data.MySqlClient.MySqlHelper.EscapeString(sText);
            }
            return sText.Replace("'", "''");
        }

        /// <summary>
        /// Searches the cached group list without reloading it, unlike GetGroupID, and ignores
        /// case.
        /// </summary>
        private bool GroupExists(string sGroupName)
        {
            bool bExists = false;

            foreach (CertificationGroup cg in this.listCertificationGroups)
            {
                if (cg.GroupName.ToUpper() == sGroupName.ToUpper())
                {
                    bExists = true;
                    break;
                }
            }
            return bExists;
        }

        /// <summary>
        /// Same test as GetGroupNode but only reports a match; the root "Certifications" node is
        /// included, so a group with that name would share the root node.
        /// </summary>
        private bool GroupIsThere(string sGroup)
        {
            bool bIsThere = false;

            foreach (TreeNode n in this.tvCertifications.Nodes)
            {
                if (n.Text == sGroup)
                {
                    bIsThere = true;
                    break;
                }
            }
            return bIsThere;
        }

        /// <summary>
        /// Designer layout: lblHint, cbGroupName and the group label start visible here and the
        /// load handler hides them. It also wires the text, select, click, load and resize handlers
        /// the rest of the form relies on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditCertificationsFrm));
            this.splitContainer1 = new SplitContainer();
            this.tvCertifications = new TreeView();
            this.tblblName = new TextBox();
            this.tblblID = new TextBox();
            this.toolStrip1 = new ToolStrip();
            this.tsbSave = new ToolStripButton();
            this.tsbDelete = new ToolStripButton();
            this.tbName = new TextBox();
            this.lblID2 = new Label();
            this.tblblGroupName = new TextBox();
            this.cbGroupName = new ComboBox();
            this.lblHint = new Label();
            ((ISupportInitialize) this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.splitContainer1.BackColor = SystemColors.ControlDark;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tvCertifications);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = SystemColors.Control;
            this.splitContainer1.Panel2.Controls.Add(this.lblHint);
            this.splitContainer1.Panel2.Controls.Add(this.cbGroupName);
            this.splitContainer1.Panel2.Controls.Add(this.tblblGroupName);
            this.splitContainer1.Panel2.Controls.Add(this.tblblName);
            this.splitContainer1.Panel2.Controls.Add(this.tblblID);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.tbName);
            this.splitContainer1.Panel2.Controls.Add(this.lblID2);
            this.splitContainer1.Size = new Size(0x24f, 0x17f);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 0;
            this.tvCertifications.Dock = DockStyle.Fill;
            this.tvCertifications.Location = new Point(0, 0);
            this.tvCertifications.Name = "tvCertifications";
            this.tvCertifications.Size = new Size(250, 0x17f);
            this.tvCertifications.TabIndex = 0;
            this.tvCertifications.AfterSelect += new TreeViewEventHandler(this.tvCertifications_AfterSelect);
            this.tblblName.BackColor = SystemColors.Control;
            this.tblblName.BorderStyle = BorderStyle.None;
            this.tblblName.Font = new Font("Verdana", 7.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tblblName.Location = new Point(58, 0x68);
            this.tblblName.Name = "tblblName";
            this.tblblName.ReadOnly = true;
            this.tblblName.Size = new Size(0x38, 14);
            this.tblblName.TabIndex = 0x3d;
            this.tblblName.TabStop = false;
            this.tblblName.Text = "Name:";
            this.tblblName.TextAlign = HorizontalAlignment.Right;
            this.tblblID.BackColor = SystemColors.Control;
            this.tblblID.BorderStyle = BorderStyle.None;
            this.tblblID.Font = new Font("Verdana", 7.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tblblID.Location = new Point(2, 0x29);
            this.tblblID.Name = "tblblID";
            this.tblblID.ReadOnly = true;
            this.tblblID.Size = new Size(0x70, 14);
            this.tblblID.TabIndex = 60;
            this.tblblID.TabStop = false;
            this.tblblID.Text = "ID:";
            this.tblblID.TextAlign = HorizontalAlignment.Right;
            this.toolStrip1.Font = new Font("Verdana", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(0x20, 0x20);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tsbSave, this.tsbDelete });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x152, 0x27);
            this.toolStrip1.TabIndex = 0x1a;
            this.toolStrip1.Text = "toolStrip1";
            this.tsbSave.Image = (Image) resources.GetObject("tsbSave.Image");
            this.tsbSave.ImageTransparentColor = Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new Size(0x48, 0x24);
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new EventHandler(this.tsbSave_Click);
            this.tsbDelete.Image = (Image) resources.GetObject("tsbDelete.Image");
            this.tsbDelete.ImageTransparentColor = Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new Size(80, 0x24);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);
            this.tbName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbName.Location = new Point(120, 0x65);
            this.tbName.Margin = new Padding(2);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(0xcf, 20);
            this.tbName.TabIndex = 0x17;
            this.tbName.TextChanged += new EventHandler(this.tbName_TextChanged);
            this.lblID2.AutoSize = true;
            this.lblID2.Location = new Point(0x79, 0x27);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new Size(50, 13);
            this.lblID2.TabIndex = 0x15;
            this.lblID2.Text = "SAMPLE";
            this.tblblGroupName.BackColor = SystemColors.Control;
            this.tblblGroupName.BorderStyle = BorderStyle.None;
            this.tblblGroupName.Font = new Font("Verdana", 7.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tblblGroupName.Location = new Point(0x31, 0x3d);
            this.tblblGroupName.Name = "tblblGroupName";
            this.tblblGroupName.ReadOnly = true;
            this.tblblGroupName.Size = new Size(0x41, 14);
            this.tblblGroupName.TabIndex = 0x3e;
            this.tblblGroupName.TabStop = false;
            this.tblblGroupName.Text = "Group:";
            this.tblblGroupName.TextAlign = HorizontalAlignment.Right;
            this.cbGroupName.FormattingEnabled = true;
            this.cbGroupName.Location = new Point(120, 0x3a);
            this.cbGroupName.Name = "cbGroupName";
            this.cbGroupName.Size = new Size(0xce, 0x15);
            this.cbGroupName.TabIndex = 0x3f;
            this.cbGroupName.TextChanged += new EventHandler(this.cbGroupName_TextChanged);
            this.lblHint.AutoSize = true;
            this.lblHint.Location = new Point(0x79, 0x52);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new Size(0x94, 13);
            this.lblHint.TabIndex = 0x40;
            this.lblHint.Text = "(type new group name to add)";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x24f, 0x17f);
            base.Controls.Add(this.splitContainer1);
            base.Name = "EditCertificationsFrm";
            this.Text = "EditCertificationsFrm";
            base.Load += new EventHandler(this.EditCertificationsFrm_Load);
            base.Resize += new EventHandler(this.EditCertificationsFrm_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize) this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Inserts only the description, and the statement is logged before it runs. Failures are
        /// logged and shown here with full exception text instead of being rethrown, so
        /// SaveCertificationInfo goes on to reload the tree either way.
        /// </summary>
        private void InsertNewCertification(string sName)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();

                sbSQL.AppendFormat("INSERT INTO Certifications (Description) VALUES ('{0}')", this.EscapeText(sName));
                LogFile.WriteLog(this.m_sCWD, sbSQL.ToString());
                this.myDB.ExecuteSQL(sbSQL.ToString());
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(this.m_sCWD, ex.ToString());
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Case-sensitive, unlike GroupExists, and never true for the text "Certifications", which
        /// keeps the root node from being treated as a group even when a group has that name.
        /// </summary>
        private bool IsGroup(string sGroup)
        {
            bool bIsGroup = false;

            foreach (CertificationGroup cg in this.listCertificationGroups)
            {
                if ((cg.GroupName == sGroup) && (sGroup != "Certifications"))
                {
                    bIsGroup = true;
                    break;
                }
            }
            return bIsGroup;
        }

        /// <summary>
        /// Writing tbName.Text and the combo selection raises TextChanged and enables Save, so Save
        /// is switched off last to mark the freshly loaded values as unchanged.
        /// </summary>
        private void PopulateEditBoxes(Certification myCertification)
        {
            this.lblID2.Text = myCertification.CertificationID.ToString();
            this.tbName.Text = myCertification.Description;
            // For a group ID with no known name, FindStringExact("") lands on the blank first item.
            if (myCertification.GroupID != -1)
            {
                this.cbGroupName.SelectedIndex = this.cbGroupName.FindStringExact(this.GetCertifiationGroupName(myCertification.GroupID));
            }
            else
            {
                this.cbGroupName.SelectedIndex = -1;
                this.cbGroupName.Text = string.Empty;
            }
            this.tsbSave.Enabled = false;
        }

        /// <summary>
        /// The blank first item lets a certification be set back to no group, and it is what
        /// FindStringExact matches for an empty name.
        /// </summary>
        private void PopulateGroups()
        {
            this.cbGroupName.Items.Clear();
            this.cbGroupName.Items.Add("");
            foreach (CertificationGroup cg in this.listCertificationGroups)
            {
                this.cbGroupName.Items.Add(cg.GroupName);
            }
        }

        /// <summary>
        /// Groups are loaded before certifications because GetCertNode resolves each
        /// certification's group name from the group cache. Certifications with GroupID -1 go under
        /// the root node and the rest under their group node, created on first use, so a group with
        /// no certifications gets no node. Only top-level nodes are expanded. The closing steps
        /// restore new-certification mode after ClearControls has enabled Save through TextChanged.
        /// </summary>
        private void PopulateTree()
        {
            TreeNode myCertificationsTreeNode = null;

            try
            {
                this.listCertificationGroups.Clear();
                this.listCertifications.Clear();
                this.ClearControls();
                this.myDB.GetCertificationGroups(ref this.listCertificationGroups);
                this.PopulateGroups();
                this.myDB.GetCertifications(ref this.listCertifications);
                this.tvCertifications.Nodes.Clear();
                myCertificationsTreeNode = this.tvCertifications.Nodes.Add("Certifications");
                foreach (Certification c in this.listCertifications)
                {
                    if (c.GroupID == -1)
                    {
                        TreeNode nc = myCertificationsTreeNode.Nodes.Add(c.Description);
                        nc.Tag = c.CertificationID;
                    }
                    else
                    {
                        TreeNode nc = this.GetCertNode(c.GroupID);
                        TreeNode ncText = nc.Nodes.Add(c.Description);
                        ncText.Tag = c.CertificationID;
                    }
                }
                foreach (TreeNode n in this.tvCertifications.Nodes)
                {
                    n.Expand();
                }
                this.tsbDelete.Enabled = false;
                this.tsbSave.Enabled = false;
                this.lblID2.Text = this.sNewMessage;
                this.tblblGroupName.Visible = false;
                this.cbGroupName.Visible = false;
                this.lblHint.Visible = false;
                this.tbName.Focus();
                this.tsbDelete.Enabled = false;
            }
            catch (Exception ex)
            {
                // A failure during the load is logged and reported; the tree and caches keep
                // whatever was filled before it.
                LogFile.WriteLog(this.m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Branches on lblID2: the prompt text means inserting a new certification, and any other
        /// text is taken as the ID of the certification being edited.
        /// </summary>
        private void SaveCertificationInfo()
        {
            try
            {
                if (this.lblID2.Text == this.sNewMessage)
                {
                    if (this.tbName.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a certification name!");
                        this.tbName.Focus();
                    }
                    else if (this.GroupExists(this.tbName.Text))
                    {
                        MessageBox.Show("You can't create a certification with the same name as a certification group!\n\nChange the certification name and try again.");
                        this.tbName.Focus();
                    }
                    else
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append("Do you want to create ");
                        sb.AppendFormat("the certification {0}?", this.tbName.Text);
                        if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.InsertNewCertification(this.tbName.Text);
                        }
                        // The pane and tree are reset whether the user answers Yes or No.
                        this.ClearControls();
                        this.PopulateTree();
                    }
                }
                else
                {
                    // Blocks a new group name that matches an existing certification; a name that
                    // is already a group passes, even if a certification also has it.
                    if ((this.cbGroupName.Text.Length > 0) && (!this.GroupExists(this.cbGroupName.Text) && this.CertificationExists(this.cbGroupName.Text)))
                    {
                        MessageBox.Show("You can't create a certification group with the same name as a certification!\n\nChange the certification group name and try again.");
                        this.cbGroupName.Focus();
                    }
                    else if (this.GroupExists(this.tbName.Text))
                    {
                        MessageBox.Show("You can't change a certification to the same name as a certification group!\n\nChange the certification name and try again.");
                        this.tbName.Focus();
                    }
                    else
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append("Do you want to save ");
                        sb.AppendFormat("the certification {0}?", this.tbName.Text);
                        if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            StringBuilder sbSQL = new StringBuilder();
                            int iGroupID = -1;
                            // An empty group box saves the certification with GroupID -1, the
                            // ungrouped value. A typed name not yet in the cache is inserted
                            // first, and GetGroupID then reloads the groups so the new row's ID
                            // can be read back.
                            if (this.cbGroupName.Text.Length > 0)
                            {
                                if (!this.GroupExists(this.cbGroupName.Text))
                                {
                                    this.AddGroup(this.cbGroupName.Text);
                                }
                                iGroupID = this.GetGroupID(this.cbGroupName.Text);
                            }
                            // lblID2 holds the certification ID that PopulateEditBoxes loaded, and
                            // it is written into the statement unchanged.
                            sbSQL.AppendFormat("UPDATE Certifications SET Description = '{0}', GroupID = {1} WHERE CertificationID = {2}", this.EscapeText(this.tbName.Text), iGroupID, this.lblID2.Text);
                            LogFile.WriteLog(this.m_sCWD, sbSQL.ToString());
                            this.myDB.ExecuteSQL(sbSQL.ToString());
                            this.ClearControls();
                            this.PopulateTree();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // AddGroup and GetGroupID do not catch, so a failure in either lands here before
                // the UPDATE runs.
                LogFile.WriteLog(this.m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs only when Save is on and a name is present, so moving to another node prompts for a
        /// pending edit; in group mode tbName has been cleared and nothing is saved.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (this.tsbSave.Enabled && (this.tbName.Text.Length > 0))
                {
                    this.SaveCertificationInfo();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(this.m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            this.EnableSaveButton();
        }

        /// <summary>
        /// Group names are truncated to 50 characters and escaped; exceptions propagate to the
        /// caller.
        /// </summary>
        private void AddGroup(string sGroup)
        {
            StringBuilder sbSQL = new StringBuilder();

            sbSQL.AppendFormat("INSERT INTO CertificationGroups (GroupName) VALUES ('{0}')", this.GetText(sGroup, 50));
            this.myDB.ExecuteSQL(sbSQL.ToString());
        }

        /// <summary>
        /// A node whose text is a group name is handled as level 0 whatever its real level. Level 0
        /// with no group match is the root node and starts new-certification mode; deeper levels
        /// load the certification whose ID is in the node's tag.
        /// </summary>
        private void CheckNode()
        {
            if (this.m_node != null)
            {
                int iNodeLevel = this.m_node.Level;
                if (this.IsGroup(this.m_node.Text))
                {
                    iNodeLevel = 0;
                }
                switch (iNodeLevel)
                {
                    case 0:
                        if (this.IsGroup(this.m_node.Text))
                        {
                            // Group mode hides the edit boxes but keeps the group ID in lblID2 and
                            // the name in cbGroupName for the delete prompt; writing
                            // cbGroupName.Text enables Save through TextChanged, so Save is
                            // switched off after it.
                            this.bWorkingOnGroup = true;
                            this.ClearControls();
                            this.lblID2.Text = this.m_node.Tag.ToString();
                            this.lblID2.Visible = false;
                            this.tblblID.Visible = false;
                            this.tblblGroupName.Visible = false;
                            this.cbGroupName.Visible = false;
                            this.cbGroupName.Text = this.m_node.Text;
                            this.lblHint.Visible = false;
                            this.tblblName.Visible = false;
                            this.tbName.Visible = false;
                            this.tsbSave.Enabled = false;
                            this.tsbDelete.Enabled = true;
                            break;
                        }
                        this.bWorkingOnGroup = false;
                        this.ClearControls();
                        this.tsbSave.Enabled = false;
                        this.tsbDelete.Enabled = false;
                        this.lblID2.Text = this.sNewMessage;
                        this.lblID2.Visible = true;
                        this.tblblGroupName.Visible = false;
                        this.cbGroupName.Visible = false;
                        this.tblblName.Visible = true;
                        this.tbName.Visible = true;
                        this.lblHint.Visible = false;
                        this.tbName.Focus();
                        break;

                    case 1:
                    case 2:
                        // When no cached certification has the tagged ID, the boxes are left as
                        // they were; Delete is enabled in both cases.
                        this.bWorkingOnGroup = false;
                        foreach (Certification myCertification in this.listCertifications)
                        {
                            if (myCertification.CertificationID == ((int)this.m_node.Tag))
                            {
                                this.tblblGroupName.Visible = true;
                                this.cbGroupName.Visible = true;
                                this.lblHint.Visible = true;
                                this.tblblID.Visible = false;
                                this.lblID2.Visible = false;
                                this.tblblName.Visible = true;
                                this.tbName.Visible = true;
                                this.PopulateEditBoxes(myCertification);
                                break;
                            }
                        }
                        this.tsbDelete.Enabled = true;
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
        /// Group deletion looks the ID up again from the selected node text, removes the group row,
        /// then moves its certifications to GroupID -1 so the rebuilt tree shows them under the
        /// root node. Each statement is logged before it runs, and an audit record is written after
        /// the deletes.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("Are you sure you want to delete ");
                if (this.bWorkingOnGroup)
                {
                    sb.AppendFormat("the group {0}?", cbGroupName.Text);
                }
                else
                {
                    sb.AppendFormat("the certification {0}?", tbName.Text);
                }
                if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder sbSQL = new StringBuilder();
                    if (this.bWorkingOnGroup)
                    {
                        int iGroupID = GetGroupID(this.tvCertifications.SelectedNode.Text);
                        sbSQL.AppendFormat("DELETE FROM CertificationGroups WHERE ID = {0}", iGroupID);
                        LogFile.WriteLog(this.m_sCWD, sbSQL.ToString());
                        this.myDB.ExecuteSQL(sbSQL.ToString());
                        sbSQL.Clear();
                        sbSQL.AppendFormat("UPDATE Certifications SET GroupID = -1 WHERE GroupID = {0}", iGroupID);
                        LogFile.WriteLog(this.m_sCWD, sbSQL.ToString());
                        this.myDB.ExecuteSQL(sbSQL.ToString());
                        this.myDB.InsertAuditRecord(this.tvCertifications.SelectedNode.Text, "Certification Group deleted", this.m_iLoggedInFFID);
                    }
                    else
                    {
                        // lblID2 holds the certification ID that CheckNode loaded for the selected
                        // node.
                        sbSQL.AppendFormat("DELETE FROM Certifications WHERE CertificationID = {0}", this.lblID2.Text);
                        LogFile.WriteLog(this.m_sCWD, sbSQL.ToString());
                        this.myDB.ExecuteSQL(sbSQL.ToString());
                        this.myDB.InsertAuditRecord(this.tbName.Text, "Certification deleted", this.m_iLoggedInFFID);
                    }
                    // Reloads caches and tree, which also returns the pane to new-certification
                    // mode.
                    this.PopulateTree();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(this.m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Both buttons are disabled after the attempt, including when validation stopped the save
        /// or the user answered No.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            this.SaveCertificationInfo();
            this.tsbSave.Enabled = false;
            this.tsbDelete.Enabled = false;
        }

        /// <summary>
        /// Level and tag are copied before SaveData because a save calls PopulateTree, which clears
        /// the tree and detaches the picked node.
        /// </summary>
        private void tvCertifications_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode picked = e.Node;
            int iLevel = picked.Level;
            object oTag = picked.Tag;
            this.SaveData();
            // A save rebuilds the tree, so the picked node is looked up again in the new tree.
            if (picked.TreeView == null)
            {
                // Switching Save off first keeps the nested AfterSelect, raised by assigning
                // SelectedNode, from saving again. The search covers top-level nodes and their
                // children and compares boxed tags with Equals; if nothing matches, no node is
                // selected and CheckNode then disables both buttons.
                this.tsbSave.Enabled = false;
                this.tvCertifications.SelectedNode = this.tvCertifications.Nodes.Cast<TreeNode>().Concat(this.tvCertifications.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()))
                    .FirstOrDefault(n => n.Level == iLevel && Equals(n.Tag, oTag));
            }
            // CheckNode reads this field rather than taking the node as an argument.
            this.m_node = this.tvCertifications.SelectedNode;
            this.CheckNode();
        }
    }
}
