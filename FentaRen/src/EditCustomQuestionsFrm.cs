/*
 * Lets a user list, add, edit and delete rows of the PersonnelQuestions table, using a tree on the
 * left and an edit panel on the right. One of three constructors binds the form to an OleDb, SQL
 * Server or MySQL connection, and that connection feeds both the SQL helper and the settings
 * object. On load, and after each insert, confirmed update or delete, PopulateTree refetches the
 * questions into listCustomQuestions and rebuilds the tree from that list. Selecting a node first
 * saves any pending edit, and then CheckNode loads the chosen question into the edit boxes. The
 * text of lblID2 carries the state: it holds either the selected row's ID or sNewMessage, which
 * marks the form as adding a new question.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using FentaRen.AppSettings;
using FentaRen.Logging;

namespace FentaRen
{
    public class EditCustomQuestionsFrm : Form
    {
        private System.Data.OleDb.OleDbConnection m_dbconn;
        private System.Data.SqlClient.SqlConnection m_dbSQLconn;
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
        /// <summary>
        /// Set only by the SQL Server and MySQL constructors; the OleDb constructor leaves both
        /// false. bIsMySQL decides whether backslashes are doubled when SQL text is built.
        /// </summary>
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private SQL myDB;
        /// <summary>
        /// Node read from the tree on the last AfterSelect; null until the first selection.
        /// </summary>
        private TreeNode m_node;
        private Settings myAppSettings;
        private IContainer components = null;
        private SplitContainer splitContainer2;
        private TreeView tvCustomQuestions;
        private TextBox tbQuestion;
        private Label lblID2;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbDelete;
        private TextBox tblblRank;
        private TextBox tblblID;
        /// <summary>
        /// Filled by GetData; CheckNode looks up the selected node's Tag ID here rather than in the
        /// database.
        /// </summary>
        private List<CustomQuestion> listCustomQuestions = new List<CustomQuestion>();
        private string m_sCWD = String.Empty;
        /// <summary>
        /// Shown in lblID2 when no question row is selected, and compared with lblID2.Text by
        /// SaveCustomQuestionInfo to tell an insert from an update.
        /// </summary>
        private string sNewMessage = "Enter a new custom question and click the Save button";

        /// <summary>
        /// OleDb overload: both provider flags stay false, so text is escaped only by doubling
        /// single quotes.
        /// </summary>
        public EditCustomQuestionsFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();

            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new Settings(m_dbconn);
        }

        public EditCustomQuestionsFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();

            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new Settings(m_dbSQLconn);
        }

        public EditCustomQuestionsFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();

            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new Settings(m_MySQLconn);
        }

        private void EditCustomQuestionsFrm_Load(object sender, EventArgs e)
        {
            // PopulateTree clears and refetches the list itself, so this first read is replaced
            // straight away.
            myDB.GetCustomQuestions(ref listCustomQuestions);
            PopulateTree();

            // Set the new text
            lblID2.Text = sNewMessage;

            // Set default states
            tsbDelete.Enabled = false;
            // Both buttons start off; Save turns on once text is typed, and Delete once a question
            // node is picked.
            tsbSave.Enabled = false;

            // Give focus to the tbQuestion
            tbQuestion.Focus();
        }

        /// <summary>
        /// Errors are shown and swallowed, leaving the list with whatever was read after the Clear.
        /// </summary>
        private void GetData()
        {
            try
            {
                listCustomQuestions.Clear();
                myDB.GetCustomQuestions(ref listCustomQuestions);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Builds one root node, "Custom Questions", at level 0 with one child per question at
        /// level 1, each child's Tag holding the question ID as an int; CheckNode depends on both
        /// the levels and the Tag type. The method ends in the new-question state with both buttons
        /// off.
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                tvCustomQuestions.Nodes.Clear();

                // Clearing tbQuestion fires TextChanged, but empty text does not turn Save on.
                ClearControls();

                GetData();

                TreeNode tn = tvCustomQuestions.Nodes.Add("Custom Questions");

                foreach (CustomQuestion q in listCustomQuestions)
                {
                    tn.Nodes.Add(q.Question).Tag = q.ID;
                }

                tn.Expand();

                lblID2.Text = sNewMessage;

                tbQuestion.Focus();

                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void ClearControls()
        {
            lblID2.Text = String.Empty;
            tbQuestion.Text = String.Empty;
        }

        private void CheckNode()
        {
            if (m_node != null)
            {
                int lvl = m_node.Level;

                switch (lvl)
                {
                    // Parent node selected, display empty controls
                    case 0:
                        ClearControls();
                        tsbSave.Enabled = false;
                        tsbDelete.Enabled = false;
                        lblID2.Text = sNewMessage;
                        tbQuestion.Focus();
                        break;

                    // Child node selected, display its question
                    case 1:
                        foreach (CustomQuestion q in listCustomQuestions)
                        {
                            // PopulateTree set Tag to q.ID, so unboxing it to int matches; if no
                            // ID matches, the edit boxes keep their previous contents.
                            if (q.ID == (int)m_node.Tag)
                            {
                                PopulateEditBoxes(q);
                                break;
                            }
                        }
                        tsbDelete.Enabled = true;
                        break;
                    
                    // Do nothing
                    default:
                        break;
                }
            }
            else
            {
                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
            }
        }

        private void PopulateEditBoxes(CustomQuestion q)
        {
            lblID2.Text = q.ID.ToString();
            tbQuestion.Text = q.Question;
            // Setting tbQuestion.Text above fires TextChanged, which turns Save on; this line
            // turns it back off so that just showing a question does not count as an edit.
            tsbSave.Enabled = false;
        }

        /// <summary>
        /// Inserts when lblID2 holds sNewMessage, and otherwise updates the row whose ID is the
        /// label text; both cases ask for Yes/No confirmation first. The new-question path rebuilds
        /// the tree even when the user answers No, clearing the typed text, while the update path
        /// rebuilds only on Yes.
        /// </summary>
        private void SaveCustomQuestionInfo()
        {
            try
            {
                // Check to see if this is new or an update
                if (lblID2.Text == sNewMessage)
                {
                    // Check the question
                    if (tbQuestion.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a question", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        tbQuestion.Focus();
                        return;
                    }

                    StringBuilder sb = new StringBuilder();
                    sb.Append("Do you want to add ");
                    sb.AppendFormat("{0} as a new custom question?", tbQuestion.Text);
                    if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        InsertNewCustomQuestion(tbQuestion.Text);
                    }
                    
                    PopulateTree();
                }
                else
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("Do you want to save ");
                    sb.AppendFormat("the custom question {0}?", tbQuestion.Text);
                    if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        StringBuilder strSQL = new StringBuilder();
                        // Same escaping as GetText but without the 255-character cut: for MySQL,
                        // backslashes are doubled, then single quotes are doubled and the result
                        // is trimmed, so a\b's becomes a\\b''s.
                        strSQL.AppendFormat("UPDATE PersonnelQuestions SET PersonnelQuestion = '{0}' WHERE ID = {1}", (bIsMySQL ? tbQuestion.Text.Replace("\\", "\\\\") : tbQuestion.Text).Replace("'", "''").Trim(), lblID2.Text);
                        // The statement text is logged before it runs.
                        LogFile.WriteLog(m_sCWD, strSQL.ToString());
                        myDB.ExecuteSQL(strSQL.ToString());
                        PopulateTree();
                    } //save the current data
                }
            }
            catch (Exception e)
            {
                LogFile.WriteLog(m_sCWD, e.ToString());
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Failures are logged and shown but not rethrown, so the caller still rebuilds the tree
        /// afterwards.
        /// </summary>
        private void InsertNewCustomQuestion(string sQuestion)
        {
            try
            {
                StringBuilder strSQL = new StringBuilder();

                strSQL.AppendFormat("INSERT INTO PersonnelQuestions (PersonnelQuestion) VALUES ('{0}')", GetText(sQuestion, 255));

                LogFile.WriteLog(m_sCWD, strSQL.ToString());
                myDB.ExecuteSQL(strSQL.ToString());
            }
            catch (Exception e)
            {
                LogFile.WriteLog(m_sCWD, e.ToString());
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Cuts sText to at most iLength characters, then escapes it for a quoted SQL literal and
        /// trims it. Truncation comes before escaping, so the result can be longer than iLength:
        /// 255 characters with one apostrophe give 256. Empty input gives an empty string.
        /// </summary>
        private string GetText(string sText, int iLength)
        {
            string sT = String.Empty;

            if (sText.Length > 0)
            {
                if (sText.Length >= iLength)
                {
                    sT = sText.Substring(0, iLength);
                }
                else
                {
                    sT = sText;
                }
            }

            if (bIsMySQL)
            {
                // MySQL treats a backslash as an escape inside string literals, so each one is
                // doubled to keep it literal.
                sT = sT.Replace("\\", "\\\\");
            }

            sT = sT.Replace("'", "''").Trim();

            return sT;
        }

        /// <summary>
        /// Saves only while Save is enabled, that is, when the question text was edited since the
        /// last load, selection or save.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (tsbSave.Enabled)
                {
                    SaveCustomQuestionInfo();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Runs SaveData before reading the new selection, so a pending edit is saved against the
        /// ID still shown in lblID2, which belongs to the previously selected node.
        /// </summary>
        private void tvRanks_AfterSelect(System.Object sender, TreeViewEventArgs e)
        {
            SaveData();
            // Get the new node
            m_node = tvCustomQuestions.SelectedNode;
            // Check it out
            CheckNode();
        }

        private void EnableSaveButton()
        {
            if (tsbSave.Enabled == false)
            {
                tsbSave.Enabled = true;
            }
        }

        private void tbQuestion_TextChanged(System.Object sender, EventArgs e)
        {
            // Only ever enables Save; emptying the box leaves it on, and the new-question path
            // then rejects the empty text.
            if (tbQuestion.Text.Length > 0)
            {
                EnableSaveButton();
            }
        }

        private void tsbSave_Click(System.Object sender, EventArgs e)
        {
            // Buttons go off before the save; if the user answers No on an update, they stay off
            // until another node is selected or the text changes.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
            SaveCustomQuestionInfo();
        }

        private void tsbDelete_Click(System.Object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("Are you sure you want to delete ");
                sb.AppendFormat("{0}?", tbQuestion.Text);
                if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder strSQL = new StringBuilder();
                    // The ID comes from lblID2, which holds a numeric ID whenever Delete is
                    // enabled, because only a question node enables it.
                    strSQL.AppendFormat("DELETE FROM PersonnelQuestions WHERE ID = {0}", lblID2.Text);
                    LogFile.WriteLog(m_sCWD, strSQL.ToString());

                    myDB.ExecuteSQL(strSQL.ToString());

                    PopulateTree();
                }
            }
            catch (Exception e1)
            {
                LogFile.WriteLog(m_sCWD, e1.ToString());
                MessageBox.Show(e1.Message);
            }
        }

        private void EditCustomQuestionsFrm_Resize(System.Object sender, System.EventArgs e)
        {
            // Put back at 250 on every resize that leaves room for it, so the tree panel keeps a fixed width.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                // With the designer width 712, the default Panel2MinSize of 25 and splitter width
                // 3, 712 - 25 - 3 = 684 leaves room. At width 270 the result is 242 < 250, so the
                // distance is left alone, since a value outside the allowed range would throw.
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

        /// <summary>
        /// Designer-built layout: a tree filling the left panel and, on the right, a Save/Delete
        /// tool strip, read-only borderless text boxes used as the ID and Question captions, the ID
        /// label and the question box. It also wires the AfterSelect, TextChanged, Click, Load and
        /// Resize handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditCustomQuestionsFrm));
            this.splitContainer2 = new SplitContainer();
            this.tvCustomQuestions = new TreeView();
            this.tblblRank = new TextBox();
            this.tblblID = new TextBox();
            this.toolStrip1 = new ToolStrip();
            this.tsbSave = new ToolStripButton();
            this.tsbDelete = new ToolStripButton();
            this.tbQuestion = new TextBox();
            this.lblID2 = new Label();
            ((ISupportInitialize)(this.splitContainer2)).BeginInit();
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
            this.splitContainer2.Panel1.Controls.Add(this.tvCustomQuestions);
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.BackColor = SystemColors.Control;
            this.splitContainer2.Panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.splitContainer2.Panel2.Controls.Add(this.tblblRank);
            this.splitContainer2.Panel2.Controls.Add(this.tblblID);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer2.Panel2.Controls.Add(this.tbQuestion);
            this.splitContainer2.Panel2.Controls.Add(this.lblID2);
            this.splitContainer2.Size = new Size(712, 515);
            this.splitContainer2.SplitterDistance = 250;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 0;
            // 
            // tvCustomQuestions
            // 
            this.tvCustomQuestions.Dock = DockStyle.Fill;
            this.tvCustomQuestions.Location = new Point(0, 0);
            this.tvCustomQuestions.Name = "tvCustomQuestions";
            this.tvCustomQuestions.Size = new Size(250, 515);
            this.tvCustomQuestions.TabIndex = 0;
            this.tvCustomQuestions.AfterSelect += new TreeViewEventHandler(this.tvRanks_AfterSelect);
            // 
            // tblblRank
            // 
            this.tblblRank.BackColor = SystemColors.Control;
            this.tblblRank.BorderStyle = BorderStyle.None;
            this.tblblRank.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tblblRank.Location = new Point(33, 66);
            this.tblblRank.Name = "tblblRank";
            this.tblblRank.ReadOnly = true;
            this.tblblRank.Size = new Size(112, 16);
            this.tblblRank.TabIndex = 62;
            this.tblblRank.TabStop = false;
            this.tblblRank.Text = "Question:";
            this.tblblRank.TextAlign = HorizontalAlignment.Right;
            // 
            // tblblID
            // 
            this.tblblID.BackColor = SystemColors.Control;
            this.tblblID.BorderStyle = BorderStyle.None;
            this.tblblID.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tblblID.Location = new Point(33, 43);
            this.tblblID.Name = "tblblID";
            this.tblblID.ReadOnly = true;
            this.tblblID.Size = new Size(112, 16);
            this.tblblID.TabIndex = 61;
            this.tblblID.TabStop = false;
            this.tblblID.Text = "ID:";
            this.tblblID.TextAlign = HorizontalAlignment.Right;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsbSave,
            this.tsbDelete});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(459, 39);
            this.toolStrip1.TabIndex = 26;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = ((Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new Size(76, 36);
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new Size(89, 36);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);
            // 
            // tbQuestion
            // 
            this.tbQuestion.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.tbQuestion.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbQuestion.Location = new Point(151, 63);
            this.tbQuestion.Name = "tbQuestion";
            this.tbQuestion.Size = new Size(296, 23);
            this.tbQuestion.TabIndex = 25;
            this.tbQuestion.TextChanged += new EventHandler(this.tbQuestion_TextChanged);
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.BackColor = Color.Transparent;
            this.lblID2.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblID2.Location = new Point(154, 43);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new Size(84, 17);
            this.lblID2.TabIndex = 24;
            this.lblID2.Text = "ID Number";
            // 
            // EditCustomQuestionsFrm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(712, 515);
            this.Controls.Add(this.splitContainer2);
            this.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EditCustomQuestionsFrm";
            this.Text = "EditCustomQuestionsFrm";
            this.Load += new EventHandler(this.EditCustomQuestionsFrm_Load);
            this.Resize += new EventHandler(this.EditCustomQuestionsFrm_Resize);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
