/*
 * Keeps a database table of hose test times editable through a Windows form. A tree on the left
 * lists each stored time under one root node, and the right panel edits the selected time. On
 * load, and after every save or delete, GetData refills listHoseTestTimes through myDB and
 * PopulateTree rebuilds the tree from that list. Selecting a node first saves any pending edit
 * through SaveData, then CheckNode fills the edit box or switches to new-entry mode. lblID2
 * carries the shared mode: it holds either sNewMessage, which means insert, or the selected
 * record's ID, which means update or delete. Each change is built as an SQL statement, logged,
 * then run through myDB.ExecuteSQL.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using FentaRen.Logging;
using MySql.Data.MySqlClient;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;

namespace FentaRen.PlugIns.HoseTesting
{
    public partial class HoseTestTimesFrm : Form
    {
        #region Attributes

        /// <summary>
        /// Only the connection passed to the running constructor is set here; the other two
        /// connection fields stay null.
        /// </summary>
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        /// <summary>
        /// The SQL Server constructor sets bIsSQLServer and the MySQL constructor sets bIsMySQL.
        /// The OleDb constructor leaves both false.
        /// </summary>
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        /// <summary>
        /// Every read and write of test times goes through myDB, which is built on whichever
        /// connection the constructor received.
        /// </summary>
        private SQL myDB;
        /// <summary>
        /// Holds the node last handled in tvHoseTestTimes_AfterSelect, and CheckNode reads it. It
        /// stays null until the first selection.
        /// </summary>
        private TreeNode m_node;
        /// <summary>
        /// The folder passed to LogFile.WriteLog for every logged statement and exception.
        /// </summary>
        private string m_sCWD = string.Empty;

        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tvHoseTestTimes;
        private TextBox tblblType;
        private TextBox tblblID;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbDelete;
        private Label lblID2;
        private MaskedTextBox.MaskedTextBox mtbName;

        /// <summary>
        /// SaveHoseTestTimeInfo compares lblID2 against this exact text to choose between insert
        /// and update, so lblID2 must only ever hold this string or a record ID.
        /// </summary>
        private string sNewMessage = "Enter a new Hose test time and click the Save button";
        #endregion
        #region Properties
        /// <summary>
        /// Holds the records behind the tree. CheckNode searches it by ID to fill the edit box, so
        /// it has to stay in step with the tree's nodes.
        /// </summary>
        private List<HoseTestTime> listHoseTestTimes = new List<HoseTestTime>();
        #endregion
        #region Constructors

        /// <summary>
        /// One constructor per database backend. Each keeps its connection, sets the matching flag
        /// and builds myDB on that connection.
        /// </summary>
        public HoseTestTimesFrm(OleDbConnection dbconn,
            string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;

            this.myDB = new SQL(m_dbconn);
        }

        public HoseTestTimesFrm(SqlConnection dbSQLconn,
            string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            this.bIsSQLServer = true;
            m_sCWD = sCWD;

            this.myDB = new SQL(m_dbSQLconn);
        }

        public HoseTestTimesFrm(MySqlConnection mySQLconn,
            string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            this.bIsMySQL = true;
            m_sCWD = sCWD;

            this.myDB = new SQL(m_MySQLconn);
        }

        #endregion
        #region Dispose overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Puts the tree on Panel1 and the toolstrip and edit controls on Panel2. It also wires the
        /// tree selection, text change, button clicks, Load and Resize events to the handlers
        /// below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoseTestTimesFrm));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tvHoseTestTimes = new System.Windows.Forms.TreeView();
            this.mtbName = new MaskedTextBox.MaskedTextBox();
            this.tblblType = new System.Windows.Forms.TextBox();
            this.tblblID = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.lblID2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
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
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tvHoseTestTimes);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2.Controls.Add(this.mtbName);
            this.splitContainer2.Panel2.Controls.Add(this.tblblType);
            this.splitContainer2.Panel2.Controls.Add(this.tblblID);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer2.Panel2.Controls.Add(this.lblID2);
            this.splitContainer2.Size = new System.Drawing.Size(989, 646);
            this.splitContainer2.SplitterDistance = 333;
            this.splitContainer2.TabIndex = 0;
            // 
            // tvHoseTestTimes
            // 
            this.tvHoseTestTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvHoseTestTimes.Location = new System.Drawing.Point(0, 0);
            this.tvHoseTestTimes.Margin = new System.Windows.Forms.Padding(4);
            this.tvHoseTestTimes.Name = "tvHoseTestTimes";
            this.tvHoseTestTimes.Size = new System.Drawing.Size(333, 646);
            this.tvHoseTestTimes.TabIndex = 0;
            this.tvHoseTestTimes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvHoseTestTimes_AfterSelect);
            // 
            // mtbName
            // 
            this.mtbName.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtbName.Location = new System.Drawing.Point(161, 76);
            this.mtbName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mtbName.Masked = MaskedTextBox.Mask.Integer;
            this.mtbName.Name = "mtbName";
            this.mtbName.Size = new System.Drawing.Size(211, 23);
            this.mtbName.TabIndex = 65;
            this.mtbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
            // 
            // tblblType
            // 
            this.tblblType.BackColor = System.Drawing.SystemColors.Control;
            this.tblblType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblType.Location = new System.Drawing.Point(5, 80);
            this.tblblType.Margin = new System.Windows.Forms.Padding(4);
            this.tblblType.Name = "tblblType";
            this.tblblType.ReadOnly = true;
            this.tblblType.Size = new System.Drawing.Size(149, 16);
            this.tblblType.TabIndex = 64;
            this.tblblType.TabStop = false;
            this.tblblType.Text = "Test Time:";
            this.tblblType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblID
            // 
            this.tblblID.BackColor = System.Drawing.SystemColors.Control;
            this.tblblID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblID.Location = new System.Drawing.Point(4, 52);
            this.tblblID.Margin = new System.Windows.Forms.Padding(4);
            this.tblblID.Name = "tblblID";
            this.tblblID.ReadOnly = true;
            this.tblblID.Size = new System.Drawing.Size(149, 16);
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
            this.toolStrip1.Size = new System.Drawing.Size(652, 39);
            this.toolStrip1.TabIndex = 26;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(78, 36);
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(88, 36);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.BackColor = System.Drawing.Color.Transparent;
            this.lblID2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID2.Location = new System.Drawing.Point(157, 52);
            this.lblID2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new System.Drawing.Size(84, 17);
            this.lblID2.TabIndex = 24;
            this.lblID2.Text = "ID Number";
            // 
            // HoseTestTimesFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 646);
            this.Controls.Add(this.splitContainer2);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HoseTestTimesFrm";
            this.Text = "HoseTestTimesFrm";
            this.Load += new System.EventHandler(this.HoseTestTimesFrm_Load);
            this.Resize += new System.EventHandler(this.HoseTestTimesFrm_Resize);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Controls Events

        private void HoseTestTimesFrm_Load(object sender, EventArgs e)
        {
            // PopulateTree calls GetData, which empties this list and queries it again before
            // building the tree. The test times are therefore read twice during load.
            this.myDB.GetHoseTestTimes(ref this.listHoseTestTimes);
            this.PopulateTree();
            this.lblID2.Text = this.sNewMessage;
            // Both buttons start disabled, until the user types a time or selects a record.
            this.tsbDelete.Enabled = false;
            this.tsbSave.Enabled = false;
            this.mtbName.Focus();
        }

        private void PopulateTree()
        {
            try
            {
                // Clearing the tree and the edit boxes first means every rebuild starts in
                // new-entry mode, with Delete disabled.
                tvHoseTestTimes.Nodes.Clear();
                this.ClearControls();
                // GetData runs before any node is added, so the nodes are built from the freshly
                // reloaded list.
                this.GetData();
                TreeNode parent;
                parent = tvHoseTestTimes.Nodes.Add("Hose Test Times");

                foreach (HoseTestTime htt in listHoseTestTimes)
                {
                    // Nodes are added in the order the list was loaded; nothing here sorts them.
                    TreeNode child = parent.Nodes.Add(string.Format("{0}",
                        htt.Time.ToString()));

                    // The ID is stored as an int; CheckNode casts the Tag back with (int). The
                    // root node has no Tag and is never cast.
                    child.Tag = htt.ID;
                }
                // Expanding the root shows every time without an extra click.
                parent.Expand();

                this.lblID2.Text = this.sNewMessage;
                this.mtbName.Focus();
                this.tsbDelete.Enabled = false;
            }
            catch (Exception _e)
            {
                // A failure during the rebuild is shown to the user but not written to the log,
                // unlike save and delete failures.
                MessageBox.Show(_e.Message);
            }
        }

        private void CheckNode()
        {
            // m_node is null when no node ended up selected; in that case both buttons are
            // disabled.
            if (m_node != null)
            {
                int iLevel = m_node.Level;

                // Level 0 is the root "Hose Test Times" node, which switches the form to new-entry
                // mode. Level 1 nodes are individual test times.
                switch (iLevel)
                {
                    case 0:
                        this.ClearControls();
                        this.tsbSave.Enabled = false;
                        this.tsbDelete.Enabled = false;
                        this.lblID2.Text = this.sNewMessage;
                        this.mtbName.Focus();
                        break;

                    case 1:
                        foreach (HoseTestTime htt in this.listHoseTestTimes)
                        {
                            // The cast needs the Tag to be a boxed int, as PopulateTree sets it.
                            // If no record matches, the edit box keeps its earlier content, but
                            // Delete is still enabled.
                            if (htt.ID == (int)m_node.Tag)
                            {
                                this.PopulateEditBoxes(htt);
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

        private void GetData()
        {
            try
            {
                // The list is emptied before the reload, so entries from an earlier load are not
                // kept beside the new ones.
                listHoseTestTimes.RemoveRange(0, listHoseTestTimes.Count);

                // If the query throws, the message is shown and the tree is then built from
                // whatever the list holds.
                this.myDB.GetHoseTestTimes(ref this.listHoseTestTimes);
            }
            catch (Exception _e)
            {
                MessageBox.Show(_e.Message);
            }
        }

        private void tvHoseTestTimes_AfterSelect(object sender,
            TreeViewEventArgs e)
        {
            // Pending edits are saved, after a prompt, before m_node changes and before
            // PopulateEditBoxes overwrites mtbName. Swapping these steps would save the old text
            // against the newly selected record, or lose it.
            TreeNode selected = e.Node;
            this.SaveData();
            // A save rebuilds the tree, so the clicked node is looked up again in the new tree.
            if (selected != null && selected.TreeView == null && tvHoseTestTimes.Nodes.Count > 0)
            {
                TreeNode match = tvHoseTestTimes.Nodes[0];
                foreach (TreeNode child in tvHoseTestTimes.Nodes[0].Nodes)
                {
                    // The detached node keeps its Level and Tag after its tree is cleared. Boxed
                    // ints compare by value with Equals. For example, clicking ID 7's node while
                    // an edit is pending saves, rebuilds, and then picks the new child tagged 7. A
                    // root click, or an ID that no longer exists, falls back to the new root.
                    if (selected.Level == 1 && child.Tag.Equals(selected.Tag))
                    {
                        match = child;
                    }
                }
                // Assigning SelectedNode raises AfterSelect again. With Save off, the nested
                // SaveData writes nothing, and the nested call only runs CheckNode.
                this.tsbSave.Enabled = false;
                tvHoseTestTimes.SelectedNode = match;
            }
            // After a rebuild this reads the re-selected node; otherwise it is the node the user
            // clicked.
            m_node = tvHoseTestTimes.SelectedNode;
            CheckNode();
        }

        private void SaveData()
        {
            try
            {
                // An enabled Save button is the only sign of a pending edit. When it is off,
                // changing the selection never writes anything.
                if (tsbSave.Enabled)
                {
                    this.SaveHoseTestTimeInfo();
                }
            }
            catch (Exception _e)
            {
                LogFile.WriteLog(m_sCWD,
                    _e.ToString());
                MessageBox.Show(_e.Message);
            }
        }

        #region Edit Event Handlers
        /// <summary>
        /// Called on every non-empty text change. The check only avoids setting the property when
        /// Save is already on.
        /// </summary>
        private void EnableSaveButton()
        {
            if (!this.tsbSave.Enabled)
            {
                this.tsbSave.Enabled = true;
            }
        }

        /// <summary>
        /// Also fires when code sets mtbName.Text. ClearControls sets empty text, which leaves Save
        /// as it was.
        /// </summary>
        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // Only non-empty text enables Save. Clearing the box never disables it.
            if (mtbName.Text.Length > 0)
            {
                this.EnableSaveButton();
            }
        }
        #endregion

        /// <summary>
        /// Returns the form to new-entry mode by putting sNewMessage back in lblID2, which makes
        /// the next save an insert. Button states are left to the caller.
        /// </summary>
        private void ClearControls()
        {
            lblID2.Text = this.sNewMessage;
            mtbName.Text = string.Empty;
        }

        private void PopulateEditBoxes(HoseTestTime myHTT)
        {
            // With lblID2 holding the ID as text, the next save becomes an update and Delete can
            // parse the ID.
            this.lblID2.Text = myHTT.ID.ToString();
            this.mtbName.Text = myHTT.Time.ToString();
            // Setting mtbName.Text fires tbName_TextChanged, which enables Save. It is switched
            // off again here, so loading a record alone does not count as an edit.
            this.tsbSave.Enabled = false;
        }


        #region ToolStrip Event Handlers -----------------------------------------

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Save is disabled before saving because SaveData only saves while Save is enabled.
            // Otherwise a later selection change could run a second save for the same edit.
            tsbSave.Enabled = false;
            // Delete is enabled again only when a level-1 node is selected.
            tsbDelete.Enabled = false;
            this.SaveHoseTestTimeInfo();
        }

        private void SaveHoseTestTimeInfo()
        {
            try
            {
                // lblID2 doubles as the mode flag. While it shows sNewMessage the entry is new and
                // is inserted. Otherwise it holds the ID of the selected record, which is updated.
                if (this.lblID2.Text == this.sNewMessage)
                {
                    // Empty text stops here with a prompt. The tree is not rebuilt, so the user
                    // can simply type a time and save again.
                    if (mtbName.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a test time",
                            "Field Required",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                        this.mtbName.Focus();
                    }
                    else
                    {
                        if (MessageBox.Show(string.Format("Do you want to create the new Hose test time {0}?",
                            mtbName.Text),
                            "Confirm",
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // The raw text is passed on, and InsertNewHoseTestTime parses it
                            // itself.
                            this.InsertNewHoseTestTime(mtbName.Text);
                        }
                        // The boxes are cleared and the tree reloaded whether the user confirms or
                        // cancels, so a cancelled entry is discarded.
                        this.ClearControls();
                        this.PopulateTree();
                    }
                }
                else
                {
                    StringBuilder sb = new StringBuilder();

                    sb.Append("Do you want to save ");
                    sb.AppendFormat("{0}?",
                        mtbName.Text);

                    // If the user answers No, nothing is written and the tree is not reloaded.
                    if (MessageBox.Show(sb.ToString(),
                        "Confirm",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        decimal dTime;
                        int iID;
                        // Only the parsed numbers are written into the statement, never the raw
                        // box text. If either value fails to parse, nothing is executed.
                        if (!decimal.TryParse(mtbName.Text, out dTime) ||
                            !int.TryParse(lblID2.Text, out iID))
                        {
                            MessageBox.Show("You must enter a valid test time",
                                "Field Required",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                            this.mtbName.Focus();
                            return;
                        }

                        StringBuilder sbSQL = new StringBuilder();
                        // The invariant culture writes the decimal point as '.', whatever the
                        // user's locale. For example, "12,5" typed under a comma-decimal culture
                        // parses to 12.5 and is written as 12.5.
                        sbSQL.AppendFormat(CultureInfo.InvariantCulture,
                            "UPDATE HoseTestTimes SET HoseTestTime = {0} WHERE ID = {1}",
                            dTime,
                            iID);

                        // The statement is logged before it runs, so the log holds it even if
                        // execution throws. In that case the exception is logged as well.
                        LogFile.WriteLog(m_sCWD,
                                sbSQL.ToString());

                        // Reloading after the update makes the tree show the stored value. It also
                        // returns the form to new-entry mode, with Delete disabled.
                        myDB.ExecuteSQL(sbSQL.ToString());
                        this.PopulateTree();
                    }
                }
            }
            catch (Exception _e)
            {
                LogFile.WriteLog(m_sCWD,
                    _e.ToString());
                MessageBox.Show(_e.Message);
            }
        }

        private void InsertNewHoseTestTime(string sType)
        {
            try
            {
                decimal dTime;
                // This overload parses with the current culture. For example, under a culture that
                // uses '.' as its separator, "30" parses to 30 and the statement reads VALUES
                // (30).
                if (!decimal.TryParse(sType, out dTime))
                {
                    MessageBox.Show("You must enter a valid test time",
                        "Field Required",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    // On a parse failure nothing is inserted, and the calling save still clears
                    // the box and reloads the tree.
                    return;
                }

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendFormat(CultureInfo.InvariantCulture,
                    "INSERT INTO HoseTestTimes (HoseTestTime) VALUES ({0})",
                    dTime);

                // As in updates, the statement is logged before it runs.
                LogFile.WriteLog(m_sCWD,
                                sbSQL.ToString());

                myDB.ExecuteSQL(sbSQL.ToString());
            }
            catch (Exception _e)
            {
                LogFile.WriteLog(m_sCWD,
                    _e.ToString());
                // Unlike the other handlers, this one shows the full exception text, stack trace
                // included, instead of just the message.
                MessageBox.Show(_e.ToString());
            }
        }

        /// <summary>
        /// Delete is enabled only after a level-1 node is selected, so lblID2 normally holds that
        /// record's ID here.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("Are you sure you want to delete the ");
                // The prompt quotes mtbName.Text, which may have been edited since the record was
                // loaded. Only the parsed ID decides which row is removed.
                sb.AppendFormat("{0} Hose test time?",
                    mtbName.Text);

                if (MessageBox.Show(sb.ToString(),
                    "Confirm",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int iID;
                    // Outside edit mode lblID2 holds sNewMessage, which does not parse, so nothing
                    // is deleted.
                    if (!int.TryParse(lblID2.Text, out iID))
                    {
                        return;
                    }

                    StringBuilder sbSQL = new StringBuilder();
                    sbSQL.AppendFormat(CultureInfo.InvariantCulture,
                        "DELETE FROM HoseTestTimes WHERE ID = {0}",
                        iID);

                    LogFile.WriteLog(m_sCWD,
                                sbSQL.ToString());

                    myDB.ExecuteSQL(sbSQL.ToString());
                    // The rebuild drops the deleted time from the tree and list and leaves the
                    // form in new-entry mode.
                    this.PopulateTree();
                }
            }
            catch (Exception _e)
            {
                LogFile.WriteLog(m_sCWD,
                    _e.ToString());
                MessageBox.Show(_e.Message);
            }
        }

        #endregion

        #endregion

        #region Form Events
        private void HoseTestTimesFrm_Resize(object sender, EventArgs e)
        {
            // Every resize resets the splitter to 250 pixels, so any position the user dragged it
            // to is lost.
            this.splitContainer2.SplitterDistance = 250;
        }

        #endregion
    }
}
