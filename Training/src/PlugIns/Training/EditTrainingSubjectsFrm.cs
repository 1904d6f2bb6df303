/*
 * A Windows Forms editor for training subjects. It loads rows through myDB into listSubjects,
 * shows them in tvSubjects as children of one root node, and lets the user insert, update or
 * delete a row with the toolbar buttons. The constructor that runs decides which of the three
 * connection types is used, and ExecuteParameterizedSQL reads the same flags to choose
 * placeholders and bind values. The text of lblID2 tells the code whether it is adding or editing,
 * and tsbSave.Enabled marks unsaved edits. Every insert, update and delete writes a quote-doubled
 * SQL text to the log, then runs the parameterized command and rebuilds the tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using FentaRen.Logging;


namespace FentaRen.PlugIns.Training
{
    public class EditTrainingSubjectsFrm : Form
    {
        #region Class Level Variables
        /// <summary>
        /// Each constructor sets exactly one of these three connection fields, and the other two
        /// stay null.
        /// </summary>
        private OleDbConnection m_dbconn;
        private System.Data.SqlClient.SqlConnection m_dbSQLconn;
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
        /// <summary>
        /// The two flags are never both true. When both are false, the form uses OleDb.
        /// </summary>
        bool bIsSQLServer = false;
        bool bIsMySQL = false;
        /// <summary>
        /// myDB wraps the same connection that ExecuteParameterizedSQL writes through, so reads and
        /// writes go to one database.
        /// </summary>
        private SQL myDB;

        /// <summary>
        /// CheckNode looks up the selected node's Tag in this list by ID, so the list must match
        /// the tree. GetData refills it before each rebuild.
        /// </summary>
        private List<TrainingSubject> listSubjects = new List<TrainingSubject>();
        /// <summary>
        /// The node the user last selected. AfterSelect sets it and CheckNode reads it.
        /// </summary>
        private TreeNode m_node;
        /// <summary>
        /// Passed only to LogFile.WriteLog, with every logged statement and error.
        /// </summary>
        private string m_sCWD = String.Empty;
        /// <summary>
        /// Acts as a sentinel as well as a prompt. SaveSubjectInfo compares lblID2.Text to it by
        /// exact text to tell new mode from edit mode.
        /// </summary>
        private string sNewMessage = "Enter a new training subject and click the Save button";
        #endregion

        #region Designer Variables
        private IContainer components = null;
        private Panel panel2;
        private TreeView tvSubjects;
        private TextBox tbObjective;
        private TextBox tbSubject;
        private Label lblID2;
        private SplitContainer splitContainer1;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbDelete;
        private TextBox tblblObjective;
        private TextBox tblblSubject;
        private TextBox tblblID;
        #endregion

        #region Class constructor
        /// <summary>
        /// The OleDb constructor leaves both flags false, and that combination is what selects the
        /// OleDb connection and "?" placeholders.
        /// </summary>
        public EditTrainingSubjectsFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
        }
        public EditTrainingSubjectsFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
        }
        /// <summary>
        /// Sets bIsMySQL, which ExecuteParameterizedSQL checks first when picking the connection.
        /// </summary>
        public EditTrainingSubjectsFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Save and Delete start disabled. The user must type text to enable Save and select a
        /// subject to enable Delete. PopulateTree refills the list itself through GetData.
        /// </summary>
        private void EditTrainingSubjectsFrm_Load(object sender, EventArgs e)
        {
            myDB.GetTrainingSubjects(ref listSubjects);
            PopulateTree();
            lblID2.Text = sNewMessage;
            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;
            tbSubject.Focus();
        }
        /// <summary>
        /// If loading fails, the error is shown and the list may be left empty or partial. The tree
        /// then shows the root with only the rows that loaded.
        /// </summary>
        private void GetData()
        {
            try
            {
                // The list is emptied before reloading, so the tree never shows rows from an
                // earlier load twice.
                listSubjects.RemoveRange(0, listSubjects.Count);
                myDB.GetTrainingSubjects(ref listSubjects);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Rebuilds the tree from scratch. The root is at level 0, and each subject is a level-1
        /// child whose text is Subject and whose Tag is the int ID. For example, subjects with IDs
        /// 3 and 7 give a root with two children tagged 3 and 7. tsbSave is left as it was.
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                tvSubjects.Nodes.Clear();
                ClearControls();
                GetData();
                TreeNode node;
                node = tvSubjects.Nodes.Add("Training Subjects");
                foreach (TrainingSubject x in listSubjects)
                {
                    node.Nodes.Add(x.Subject).Tag = x.ID;
                }
                node.Expand();
                lblID2.Text = sNewMessage;
                tbSubject.Focus();
                tsbDelete.Enabled = false;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Emptying the boxes raises TextChanged, but the handlers enable Save only for non-empty
        /// text, so Save keeps its current state.
        /// </summary>
        private void ClearControls()
        {
            lblID2.Text = sNewMessage;
            tbSubject.Text = String.Empty;
            tbObjective.Text = string.Empty;
        }
        /// <summary>
        /// The tree has only levels 0 and 1, so the switch does nothing for any other level. A null
        /// node disables both buttons.
        /// </summary>
        private void CheckNode()
        {
            if (m_node != null)
            {
                int iIndex = m_node.Level;

                switch (iIndex)
                {
                    // Level 0 is the "Training Subjects" root. Selecting it switches the form back
                    // to new-subject mode.
                    case 0:
                        ClearControls();
                        tsbSave.Enabled = false;
                        tsbDelete.Enabled = false;
                        lblID2.Text = sNewMessage;
                        tbSubject.Focus();
                        return;
                    case 1:
                        foreach (TrainingSubject s in listSubjects)
                        {
                            // Level-1 Tags are set to the int ID in PopulateTree, so this unboxing
                            // cast relies on that.
                            if (s.ID == (int)m_node.Tag)
                            {
                                PopulateEditBoxes(s);
                                break;
                            }
                        }
                        // Delete is only enabled here, so tsbDelete_Click can count on lblID2
                        // holding a numeric ID.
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
        /// Putting the numeric ID in lblID2 switches SaveSubjectInfo into update mode for this row.
        /// </summary>
        private void PopulateEditBoxes(TrainingSubject mySubject)
        {
            lblID2.Text = mySubject.ID.ToString();
            tbSubject.Text = mySubject.Subject;
            tbObjective.Text = mySubject.Objective;
            // This must stay after the text assignments. Setting the boxes fires TextChanged,
            // which turns Save back on.
            tsbSave.Enabled = false;
        }
        /// <summary>
        /// Called from the Save button and, through SaveData, when the selection changes. The
        /// branch taken depends on lblID2.
        /// </summary>
        private void SaveSubjectInfo()
        {
            try
            {
                // lblID2 doubles as the mode flag. While it shows sNewMessage the boxes hold a new
                // subject; otherwise it holds the selected row's ID, which int.Parse reads below.
                if (lblID2.Text == sNewMessage)
                {
                    // The checks use the untrimmed length, so a value of only spaces passes here
                    // and is stored trimmed to empty.
                    if (tbSubject.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a training subject", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tbSubject.Focus();
                        return;
                    }
                    if (tbObjective.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a training objective", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tbObjective.Focus();
                        return;
                    }
                    //Confirm with the user that they want to save the new info
                    if (MessageBox.Show("Do you want to save the new training subject " + tbSubject.Text + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        InsertNewTrainingSubject(tbSubject.Text, tbObjective.Text);
                    }
                    // Runs whether or not the user confirmed, so cancelling also discards the
                    // typed text and rebuilds the tree.
                    ClearControls();
                    PopulateTree();
                }
                else
                {
                    // Update mode does not check for empty fields. If the user answers No, nothing
                    // is written and the boxes keep the edits.
                    StringBuilder sb = new StringBuilder();
                    sb.Append("Do you want to save ");
                    sb.AppendFormat("{0}'s information?", tbSubject.Text);
                    sb.AppendFormat("\n\nSubject: {0}\nObjective: {1}",
                        tbSubject.Text, tbObjective.Text);
                    if (MessageBox.Show(sb.ToString(), "Confirm",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        StringBuilder sbUpdate = new StringBuilder();
                        // This quote-doubled text is only written to the log. The command that
                        // runs is the parameterized one below, so the two must be kept in step by
                        // hand.
                        sbUpdate.AppendFormat("UPDATE TrainingSubjects SET Subject = '{0}', Objective = '{1}' WHERE TrainingSubjectID = {2}",
                            tbSubject.Text.Replace("'", "''").Trim(), tbObjective.Text.Replace("'", "''").Trim(), lblID2.Text);
                        LogFile.WriteLog(m_sCWD, sbUpdate.ToString());
                        // Values must be passed in placeholder order. {2} becomes @p2 or the third
                        // "?".
                        ExecuteParameterizedSQL("UPDATE TrainingSubjects SET Subject = {0}, Objective = {1} WHERE TrainingSubjectID = {2}",
                            tbSubject.Text.Trim(), tbObjective.Text.Trim(), int.Parse(lblID2.Text));
                        PopulateTree();
                    }
                }
            }
            catch (Exception err)
            {
                LogFile.WriteLog(m_sCWD, err.ToString());
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Errors are caught and shown here and are not rethrown. The caller therefore clears and
        /// rebuilds the form even when the insert failed.
        /// </summary>
        private void InsertNewTrainingSubject(string sSubject, string sObjective)
        {
            try
            {
                StringBuilder sbInsert = new StringBuilder();
                sbInsert.AppendFormat("INSERT INTO TrainingSubjects (Subject, Objective) VALUES ('{0}', '{1}')", sSubject.Replace("'", "''").Trim(), sObjective.Replace("'", "''").Trim());
                LogFile.WriteLog(m_sCWD, sbInsert.ToString());
                ExecuteParameterizedSQL("INSERT INTO TrainingSubjects (Subject, Objective) VALUES ({0}, {1})", sSubject.Trim(), sObjective.Trim());
            }
            catch (Exception err)
            {
                LogFile.WriteLog(m_sCWD, err.ToString());
                MessageBox.Show(err.ToString());
            }
        }
        private void ExecuteParameterizedSQL(string sFormat, params object[] values)
        {
            // MySQL is checked first, then SQL Server. If neither flag is set, the OleDb
            // connection is used.
            IDbConnection conn = bIsMySQL ? (IDbConnection)m_MySQLconn : (bIsSQLServer ? (IDbConnection)m_dbSQLconn : (IDbConnection)m_dbconn);
            string[] names = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                // OleDb binds parameters by position, not name, so every slot is a bare "?".
                names[i] = (bIsMySQL || bIsSQLServer) ? "@p" + i : "?";
            }
            using (IDbCommand cmd = conn.CreateCommand())
            {
                // The string array is passed as the format argument list, so names[i] replaces
                // {i}.
                cmd.CommandText = String.Format(sFormat, names);
                for (int i = 0; i < values.Length; i++)
                {
                    IDbDataParameter param = cmd.CreateParameter();
                    // The "p" + i names are only labels for OleDb. Binding still follows the order
                    // the parameters are added.
                    param.ParameterName = names[i] == "?" ? "p" + i : names[i];
                    // A null value is sent as DBNull.Value, so the column gets SQL NULL.
                    param.Value = values[i] ?? DBNull.Value;
                    cmd.Parameters.Add(param);
                }
                // The connection is closed afterwards only if this method opened it. A connection
                // the caller already had open stays open.
                bool bOpened = false;
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                    bOpened = true;
                }
                try
                {
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    if (bOpened)
                    {
                        conn.Close();
                    }
                }
            }
        }


        /// <summary>
        /// Offers to save only when there are pending edits. Otherwise a selection change writes
        /// nothing.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // The Save button's enabled state is the only record of unsaved edits. It is on
                // only after text was typed since the last load.
                if (tsbSave.Enabled)
                {
                    SaveSubjectInfo();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        #endregion

        #region Control Methods
        /// <summary>
        /// The level and Tag are captured before SaveData, because a save rebuilds the tree and
        /// detaches the picked node.
        /// </summary>
        private void tvSubjects_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Pending edits are offered for saving before m_node moves, while lblID2 and the boxes
            // still belong to the previously selected subject.
            TreeNode picked = e.Node;
            int iLevel = picked.Level;
            object oTag = picked.Tag;
            SaveData();
            // A save rebuilds the tree, so the picked node is looked up again in the new tree.
            if (picked.TreeView == null)
            {
                // Save is turned off before reselecting. Setting SelectedNode raises AfterSelect
                // again, and with Save off that nested call skips SaveData.
                tsbSave.Enabled = false;
                // Searches the root nodes and their direct children for a node with the same level
                // and Tag. Equals matches the root's null Tag. If no node matches, for example
                // because the row is gone, SelectedNode becomes null and CheckNode disables both
                // buttons.
                tvSubjects.SelectedNode = tvSubjects.Nodes.Cast<TreeNode>().Concat(tvSubjects.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()))
                    .FirstOrDefault(n => n.Level == iLevel && Equals(n.Tag, oTag));
            }
            m_node = tvSubjects.SelectedNode;
            CheckNode();
        }
        /// <summary>
        /// Called by both TextChanged handlers. Nothing here turns Save off again.
        /// </summary>
        private void EnableSaveButton()
        {
            if (!tsbSave.Enabled)
            {
                tsbSave.Enabled = true;
            }
        }
        /// <summary>
        /// Clearing the box does not disable Save. Only non-empty text enables it.
        /// </summary>
        private void tbSubject_TextChanged(object sender, EventArgs e)
        {
            if (tbSubject.Text.Length > 0)
            {
                EnableSaveButton();
            }
        }
        private void tbObjective_TextChanged(object sender, EventArgs e)
        {
            if (tbObjective.Text.Length > 0)
            {
                EnableSaveButton();
            }
        }
        /// <summary>
        /// Delete is also disabled, and PopulateTree leaves it off after a save, so the user must
        /// select a subject again before deleting.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Save is disabled first, so a selection change during or after the save will not make
            // SaveData prompt for the same edit again.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
            SaveSubjectInfo();
        }
        /// <summary>
        /// Reached only while Delete is enabled, which CheckNode allows only for a level-1 node.
        /// lblID2 then holds that row's ID for int.Parse. The prompt shows the subject box text,
        /// which may already be edited.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("Are you sure you want to delete ");
                sb.AppendFormat("{0}?", tbSubject.Text);
                if (MessageBox.Show(sb.ToString(), "Confirm",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder sbDel = new StringBuilder();
                    sbDel.AppendFormat("DELETE FROM TrainingSubjects WHERE TrainingSubjectID = {0}", lblID2.Text);
                    LogFile.WriteLog(m_sCWD, sbDel.ToString());
                    ExecuteParameterizedSQL("DELETE FROM TrainingSubjects WHERE TrainingSubjectID = {0}", int.Parse(lblID2.Text));
                    PopulateTree();
                }
            }
            catch (Exception err)
            {
                LogFile.WriteLog(m_sCWD, err.ToString());
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// With the designer width of 949 and the SplitContainer defaults of Panel2MinSize 25 and
        /// SplitterWidth 4, the check gives 949 - 25 - 4 = 920, so the distance is set. The guard
        /// skips widths where 250 would squeeze Panel2 below its minimum, a distance SplitContainer
        /// refuses.
        /// </summary>
        private void EditTrainingSubjectsFrm_Resize(object sender, EventArgs e)
        {
            // The splitter is reset to 250 on each resize that leaves room for it, overriding the
            // designer's 333 and any user drag.
            if (splitContainer1.Width - splitContainer1.Panel2MinSize - splitContainer1.SplitterWidth >= 250)
            {
                splitContainer1.SplitterDistance = 250;
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// components is never assigned in InitializeComponent, so only base.Dispose does work
        /// here.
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
        /// Builds the layout. panel2 fills the form and holds splitContainer1, with the tree on the
        /// left and the toolbar and edit boxes on the right. The read-only, borderless tblbl*
        /// TextBoxes act as labels. This method also wires the AfterSelect, Click, TextChanged,
        /// Load and Resize handlers, and loads the Save and Delete images from the form's
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditTrainingSubjectsFrm));
            this.panel2 = new Panel();
            this.splitContainer1 = new SplitContainer();
            this.tvSubjects = new TreeView();
            this.tblblObjective = new TextBox();
            this.tblblSubject = new TextBox();
            this.tblblID = new TextBox();
            this.toolStrip1 = new ToolStrip();
            this.tsbSave = new ToolStripButton();
            this.tsbDelete = new ToolStripButton();
            this.tbObjective = new TextBox();
            this.tbSubject = new TextBox();
            this.lblID2 = new Label();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(4, 4, 4, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(949, 634);
            this.panel2.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = SystemColors.ControlDark;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Margin = new Padding(4, 4, 4, 4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tvSubjects);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = SystemColors.Control;
            this.splitContainer1.Panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.splitContainer1.Panel2.Controls.Add(this.tblblObjective);
            this.splitContainer1.Panel2.Controls.Add(this.tblblSubject);
            this.splitContainer1.Panel2.Controls.Add(this.tblblID);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.tbObjective);
            this.splitContainer1.Panel2.Controls.Add(this.tbSubject);
            this.splitContainer1.Panel2.Controls.Add(this.lblID2);
            this.splitContainer1.Size = new Size(949, 634);
            this.splitContainer1.SplitterDistance = 333;
            this.splitContainer1.TabIndex = 17;
            // 
            // tvSubjects
            // 
            this.tvSubjects.Dock = DockStyle.Fill;
            this.tvSubjects.Location = new Point(0, 0);
            this.tvSubjects.Margin = new Padding(4, 4, 4, 4);
            this.tvSubjects.Name = "tvSubjects";
            this.tvSubjects.Size = new Size(333, 634);
            this.tvSubjects.TabIndex = 0;
            this.tvSubjects.AfterSelect += new TreeViewEventHandler(this.tvSubjects_AfterSelect);
            // 
            // tblblObjective
            // 
            this.tblblObjective.BackColor = SystemColors.Control;
            this.tblblObjective.BorderStyle = BorderStyle.None;
            this.tblblObjective.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tblblObjective.ForeColor = Color.Red;
            this.tblblObjective.Location = new Point(4, 110);
            this.tblblObjective.Margin = new Padding(4, 4, 4, 4);
            this.tblblObjective.Name = "tblblObjective";
            this.tblblObjective.ReadOnly = true;
            this.tblblObjective.Size = new Size(149, 16);
            this.tblblObjective.TabIndex = 67;
            this.tblblObjective.TabStop = false;
            this.tblblObjective.Text = "Objective:";
            this.tblblObjective.TextAlign = HorizontalAlignment.Right;
            // 
            // tblblSubject
            // 
            this.tblblSubject.BackColor = SystemColors.Control;
            this.tblblSubject.BorderStyle = BorderStyle.None;
            this.tblblSubject.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tblblSubject.ForeColor = Color.Red;
            this.tblblSubject.Location = new Point(4, 76);
            this.tblblSubject.Margin = new Padding(4, 4, 4, 4);
            this.tblblSubject.Name = "tblblSubject";
            this.tblblSubject.ReadOnly = true;
            this.tblblSubject.Size = new Size(149, 16);
            this.tblblSubject.TabIndex = 66;
            this.tblblSubject.TabStop = false;
            this.tblblSubject.Text = "Subject:";
            this.tblblSubject.TextAlign = HorizontalAlignment.Right;
            // 
            // tblblID
            // 
            this.tblblID.BackColor = SystemColors.Control;
            this.tblblID.BorderStyle = BorderStyle.None;
            this.tblblID.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tblblID.Location = new Point(4, 52);
            this.tblblID.Margin = new Padding(4, 4, 4, 4);
            this.tblblID.Name = "tblblID";
            this.tblblID.ReadOnly = true;
            this.tblblID.Size = new Size(149, 16);
            this.tblblID.TabIndex = 65;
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
            this.toolStrip1.Size = new Size(612, 39);
            this.toolStrip1.TabIndex = 17;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = ((Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new Size(78, 36);
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new Size(88, 36);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);
            // 
            // tbObjective
            // 
            this.tbObjective.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.tbObjective.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbObjective.Location = new Point(161, 106);
            this.tbObjective.Margin = new Padding(4, 4, 4, 4);
            this.tbObjective.Name = "tbObjective";
            this.tbObjective.Size = new Size(415, 23);
            this.tbObjective.TabIndex = 16;
            this.tbObjective.TextChanged += new EventHandler(this.tbObjective_TextChanged);
            // 
            // tbSubject
            // 
            this.tbSubject.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.tbSubject.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbSubject.Location = new Point(161, 73);
            this.tbSubject.Margin = new Padding(4, 4, 4, 4);
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.Size = new Size(415, 23);
            this.tbSubject.TabIndex = 15;
            this.tbSubject.TextChanged += new EventHandler(this.tbSubject_TextChanged);
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.BackColor = Color.Transparent;
            this.lblID2.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblID2.Location = new Point(157, 52);
            this.lblID2.Margin = new Padding(4, 0, 4, 0);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new Size(84, 17);
            this.lblID2.TabIndex = 14;
            this.lblID2.Text = "ID Number";
            // 
            // EditTrainingSubjectsFrm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(949, 634);
            this.Controls.Add(this.panel2);
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "EditTrainingSubjectsFrm";
            this.Text = "EditTrainingSubjectsFrm";
            this.Load += new EventHandler(this.EditTrainingSubjectsFrm_Load);
            this.Resize += new EventHandler(this.EditTrainingSubjectsFrm_Resize);
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
