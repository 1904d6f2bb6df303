/*
 * Presents apparatus check questions as a tree and lets the user add, edit and delete them through
 * SQL run against one of three connection types. On load, the apparatus list and station
 * assignments are read. PopulateTree then groups each apparatus under a root node: its station's
 * name, or "Apparatus" when the assignment is -1. Each apparatus node holds its questions.
 * Selecting a node saves any pending edit, then CheckNode picks the editor layout by tree level
 * and redraws the sample form. The Save button's Enabled state doubles as the unsaved-changes flag
 * that selection changes, edits and saves all read or reset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using FentaRen.Logging;
using MaskedTextBox;

namespace FentaRen.PlugIns.ApparatusChecks
{
    public partial class EditApparatusQuestionsFrm : Form
    {
        /// <summary>
        /// Only the connection matching the constructor used is set; the other two stay null.
        /// </summary>
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        /// <summary>
        /// Set only by the SQL Server constructor.
        /// </summary>
        private bool bIsSQLServer;
        /// <summary>
        /// Set only by the MySQL constructor; EscapeSQLText reads it to decide whether backslashes
        /// are doubled.
        /// </summary>
        private bool bIsMySQL;
        /// <summary>
        /// Built over whichever connection was passed in; every query and statement goes through
        /// it.
        /// </summary>
        SQL myDB;
        /// <summary>
        /// Filled once in the Load handler; GetStationAssignment uses it to turn an apparatus's
        /// assignment ID into the text of its station root node.
        /// </summary>
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();
        private string m_sCWD = string.Empty;
        /// <summary>
        /// The node last selected. PopulateTree uses its text to find the matching node after the
        /// tree is rebuilt, and CheckNode reads its Level and Tag.
        /// </summary>
        private System.Windows.Forms.TreeNode m_node;
        /// <summary>
        /// Shown in lblQuestionID when a new question is being entered. SaveApparatusQuestionInfo
        /// compares that label against this exact text to choose between INSERT and UPDATE, so the
        /// two must stay identical.
        /// </summary>
        string sNewQuestionMessage = "Enter a new apparatus question and click the Save button";
        /// <summary>
        /// Loaded once on Load; PopulateTree and GetApparatusName read this list rather than
        /// re-querying, so apparatus changes made elsewhere appear only after the form is reopened.
        /// </summary>
        List<Apparatus> listApparatus = new List<Apparatus>();

        public EditApparatusQuestionsFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();

            m_dbconn = dbconn;

            m_sCWD = sCWD;

            myDB = new SQL(m_dbconn);
        }

        public EditApparatusQuestionsFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();

            m_dbSQLconn = dbSQLconn;

            bIsSQLServer = true;

            m_sCWD = sCWD;

            myDB = new SQL(m_dbSQLconn);
        }

        public EditApparatusQuestionsFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();

            m_MySQLconn = mySQLconn;

            bIsMySQL = true;

            m_sCWD = sCWD;

            myDB = new SQL(m_MySQLconn);

        }

        private void EditApparatusQuestionsFrm_Load(object sender, EventArgs e)
        {
            // Order matters: apparatus and station assignments must be loaded before PopulateTree,
            // because GetTreeNode looks up station names from listStationAssignments.
            myDB.GetApparatusData(ref listApparatus, false);

            GetStationAssignments();

            PopulateTree();

            lblApparatusID.Text = string.Empty;

            tblblQuestionID.Visible = false;
            lblQuestionID.Visible = false;
            tbQuestion.Visible = false;
            cbType.Visible = false;
            tblblQuestion.Visible = false;
            tblblType.Visible = false;
            cbRequired.Visible = false;
            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;
            tbApparatusName.Focus();
        }

        /// <summary>
        /// Rebuilds the whole tree from listApparatus, making one GetApparatusQuestions call per
        /// apparatus. Apparatus nodes carry the apparatus ID in Tag and question nodes carry the
        /// question ID; CheckNode casts both back to int.
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                this.tvApparatusQuestions.Nodes.Clear();

                ClearControls();

                // Added before the loop so the "Apparatus" root is always the first root node;
                // GetTreeNode(-1) then finds it instead of adding a second one.
                TreeNode node = tvApparatusQuestions.Nodes.Add("Apparatus");

                foreach (Apparatus app in listApparatus)
                {
                    int assignment = app.StationAssignment;

                    // An assignment of -1 puts the apparatus under "Apparatus"; any other value
                    // puts it under a root node named after the station, created on first use.
                    TreeNode treenode = GetTreeNode(assignment).Nodes.Add(app.ApparatusName);
                    treenode.Tag = app.ID;

                    // Get the Inspection Questions
                    List<ApparatusQuestion> listQuestions = new List<ApparatusQuestion>();

                    myDB.GetApparatusQuestions(app.ID, ref listQuestions);


                    // Loop thru questions
                    foreach (ApparatusQuestion Question in listQuestions)
                    {
                        // Create new tree node
                        TreeNode nodeQuestion = treenode.Nodes.Add(Question.Question);
                        nodeQuestion.Tag = Question.ID;
                    }
                }

                // Only the "Apparatus" root is expanded; station roots start collapsed.
                node.Expand();

                // If there's a current node, re-select it to refresh the questions, sample form etc.
                if (m_node != null)
                {
                    // Get new node
                    foreach (TreeNode TreeNode in node.Nodes)
                    {
                        // Get the actual node using the node text
                        if (TreeNode.Text == m_node.Text)
                        {
                            // Set new node
                            m_node = TreeNode;

                            // Setting SelectedNode raises AfterSelect, which calls SaveData.
                            // Callers that save first disable tsbSave, so that nested SaveData
                            // does nothing.
                            this.tvApparatusQuestions.SelectedNode = m_node;

                            m_node.Expand();
                            m_node.EnsureVisible();

                            break;
                        }
                    }

                    this.CheckNode();
                }
                else
                {
                    // With no current node, the editor is reset to its empty state, as in the Load
                    // handler.
                    this.panel2.Visible = false;
                    this.lblApparatusID.Text = string.Empty;
                    this.tblblQuestionID.Visible = false;
                    this.lblQuestionID.Visible = false;
                    this.tbQuestion.Visible = false;
                    this.tblblQuestion.Visible = false;
                    this.tblblType.Visible = false;
                    this.cbType.Visible = false;
                    this.cbRequired.Visible = false;
                    this.tblblOrder.Visible = false;
                    this.mtbOrder.Visible = false;
                    tbApparatusName.Enabled = true;
                    tbApparatusName.Focus();
                    tsbDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keeps only rows whose Type is "Assignments", mapping the row's ID to its Setting text.
        /// Rows are appended, so calling this twice would duplicate entries.
        /// </summary>
        private void GetStationAssignments()
        {
            DataSet dsAssignments = new DataSet("NFIRSSettings");

            this.myDB.GetNFIRSSettings(ref dsAssignments);
            if (dsAssignments.Tables.Count > 0)
            {
                DataTable tbl = dsAssignments.Tables[0];

                if (tbl.Rows.Count > 0)
                {
                    foreach (DataRow dr in tbl.Rows)
                    {
                        string sType = dr["Type"].ToString();

                        if (sType == "Assignments")
                        {
                            StationAssignment newAssignment = new StationAssignment();
                            newAssignment.iID = Convert.ToInt32(dr["ID"]);
                            newAssignment.sAssignment = dr["Setting"].ToString();
                            
                            listStationAssignments.Add(newAssignment);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the root node an apparatus belongs under. -1 means the "Apparatus" root, which
        /// is found or created; any other ID is resolved to a station name and passed to
        /// GetStationNode.
        /// </summary>
        private TreeNode GetTreeNode(int iStationAssignment)
        {
            TreeNode node = null;

            if (iStationAssignment == -1)
            {
                if (!ApparatusNodePresent())
                {
                    node = tvApparatusQuestions.Nodes.Add("Apparatus");
                }
                else
                {
                    node = GetApparatusNode();
                }
            }
            else
            {
                node = GetStationNode(GetStationAssignment(iStationAssignment));
            }

            return node;
        }

        /// <summary>
        /// Linear search; an ID absent from the list returns string.Empty, so GetStationNode then
        /// finds or creates a root node whose text is empty.
        /// </summary>
        private string GetStationAssignment(int iStationAssignmentID)
        {
            string sAssignment = string.Empty;

            foreach (StationAssignment assignment in listStationAssignments)
            {
                if (assignment.iID == iStationAssignmentID)
                {
                    sAssignment = assignment.sAssignment;

                    break;
                }
            }

            return sAssignment;
        }

        /// <summary>
        /// Find-or-create: only root nodes are compared, and the first exact text match wins, so
        /// two assignments with the same Setting text share one node.
        /// </summary>
        private TreeNode GetStationNode(string sStation)
        {
            TreeNode myNode = null;
            bool bFound = false;

            // See if the station exists
            foreach (TreeNode node in tvApparatusQuestions.Nodes)
            {
                if (node.Text == sStation)
                {
                    bFound = true;
                    myNode = node;

                    break;
                }
            }

            if (!bFound)
            {
                myNode = tvApparatusQuestions.Nodes.Add(sStation);
            }

            return myNode;
        }

        /// <summary>
        /// Returns null when no root is named "Apparatus"; GetTreeNode calls it only after
        /// ApparatusNodePresent has returned true.
        /// </summary>
        private TreeNode GetApparatusNode()
        {
            TreeNode myNode = null;

            foreach (TreeNode node in this.tvApparatusQuestions.Nodes)
            {
                if (node.Text == "Apparatus")
                {
                    myNode = node;

                    break;
                }
            }

            return myNode;
        }

        private bool ApparatusNodePresent()
        {
            bool bIsPresent = false;

            // See if the apparatus node exists
            foreach (TreeNode node in tvApparatusQuestions.Nodes)
            {
                if (node.Text == "Apparatus")
                {
                    bIsPresent = true;

                    break;
                }
            }

            return bIsPresent;
        }

        /// <summary>
        /// Looks the name up in the cached listApparatus, not the database; an unknown ID gives
        /// string.Empty.
        /// </summary>
        private string GetApparatusName(int iID)
        {
            string sName = string.Empty;

            foreach (Apparatus app in listApparatus)
            {
                if (app.ID == iID)
                {
                    sName = app.ApparatusName;

                    break;
                }
            }

            return sName;
        }



        /// <summary>
        /// Rebuilds panel2 as a preview of the form an inspector would fill in, one row per
        /// question in database order. Each row has a label plus, before it, a three-state check
        /// box or a text box chosen by the question's Type.
        /// </summary>
        private void PopulateSampleForm(int iApparatusID)
        {
            panel2.Visible = false;

            // Get starting locations
            int iX = this.tblblSampleForm.Location.X;
            int iY = this.tblblSampleForm.Location.Y;

            // Clear all inspection question controls
            while (this.panel2.Controls.Count > 0)
            {
                foreach (Control control in panel2.Controls)
                {
                    panel2.Controls.Remove(control);
                }
            }
            this.panel2.Refresh();

            List<ApparatusQuestion> Questions = new List<ApparatusQuestion>();
            myDB.GetApparatusQuestions(iApparatusID, ref Questions);

            // Create the header label
            Label lblFormHeader = new Label();
            lblFormHeader.Font = new Font("Verdana", 8.0f, FontStyle.Bold);
            lblFormHeader.Location = new Point(iX, iY);
            lblFormHeader.Size = new Size(400, 20);
            // With tblblSampleForm at (184, 5) and 16 high, the header sits at (184, 5) and the
            // first question row starts at y = 5 + 16 + 10 = 31.
            lblFormHeader.Text = "Sample Form: (" + this.GetApparatusName(iApparatusID) + ")";
            this.panel2.Controls.Add(lblFormHeader);
            iY = iY + this.tblblSampleForm.Size.Height + 10;

            foreach (ApparatusQuestion ques in Questions)
            {
                // A Type matching neither enum case gets only its label, with no input control.
                switch (ques.Type)
                {
                    case (int)ApparatusQuestion.ApparatusQuestionType.eCheckBox:
                        CheckBox chkBox = new CheckBox();
                        chkBox.Name = "UserQuestion_" + ques.ID.ToString() + "_CheckBox";
                        chkBox.RightToLeft = RightToLeft.Yes;
                        // The input sits to the left of the label column: x = iX minus its own
                        // width minus 10, raised 2 pixels to align with the label text. A control
                        // 100 wide therefore lands at x = 184 − 110 = 74.
                        chkBox.Location = new System.Drawing.Point(iX - (chkBox.Size.Width + 10), iY - 2);
                        chkBox.ThreeState = true;
                        this.panel2.Controls.Add(chkBox);
                        break;

                    case (int)ApparatusQuestion.ApparatusQuestionType.eFillInBlank:
                        TextBox tb = new TextBox();
                        tb.Name = "UserQuestion_" + ques.ID.ToString() + "_TextBox";
                        tb.Location = new Point(iX - (tb.Size.Width + 10), iY - 2);
                        this.panel2.Controls.Add(tb);
                        break;
                }

                Label lblQuestion = new Label();
                lblQuestion.Name = "Question_" + ques.ID.ToString();
                lblQuestion.Width = 600;
                lblQuestion.Text = ques.Question;

                // Change question color if it's required
                if (ques.Required)
                    lblQuestion.ForeColor = Color.Red;
                else
                    lblQuestion.ForeColor = Color.Black;

                lblQuestion.Location = new Point(iX, iY);
                this.panel2.Controls.Add(lblQuestion);

                // Each row advances by the label's height plus 10, so rows stack at a fixed gap
                // whatever the input control's height.
                iY = iY + lblQuestion.Size.Height + 10;
            }

            panel2.Visible = true;
            this.panel2.Refresh();
        }

        /// <summary>
        /// Selects the editor layout by tree depth. Level 0 is a station or "Apparatus" root, so
        /// everything is hidden and Save and Delete are disabled. Level 1 is an apparatus, so the
        /// editor is set up for a new question. Level 2 is an existing question, so it is loaded
        /// for editing and Delete is enabled.
        /// </summary>
        private void CheckNode()
        {
            if (m_node != null)
            {
                int iLevel = m_node.Level;
                int iApparatusID = -1;

                switch (iLevel)
                {
                    case 0:
                        this.ClearControls();
                        this.tsbSave.Enabled = false;
                        this.tsbDelete.Enabled = false;
                        this.tblblQuestionID.Visible = false;
                        this.lblQuestionID.Visible = false;
                        this.tbQuestion.Visible = false;
                        this.tblblQuestion.Visible = false;
                        this.tblblType.Visible = false;
                        this.cbType.Visible = false;
                        this.tblblApparatus.Visible = false;
                        this.tbApparatusName.Visible = false;
                        this.cbRequired.Visible = false;
                        this.tblblOrder.Visible = false;
                        this.mtbOrder.Visible = false;
                        this.panel2.Visible = false;
                        this.tbApparatusName.Enabled = false;
                        this.lblApparatusID.Text = string.Empty;
                        tbApparatusName.Focus();
                        break;

                    case 1:
                        // Level-1 nodes always carry an apparatus ID in Tag from PopulateTree; a
                        // root node has no Tag and would fail this cast.
                        iApparatusID = (int) m_node.Tag;
                        
                        this.PopulateTemplate(iApparatusID);
                        // ClearQuestion puts sNewQuestionMessage into lblQuestionID, which marks
                        // the next save as an INSERT.
                        this.ClearQuestion();
                        this.tbApparatusName.Enabled = false;
                        this.tbQuestion.Focus();
                        this.tblblQuestionID.Visible = true;
                        this.lblQuestionID.Visible = true;
                        this.lblQuestionID.Text = this.sNewQuestionMessage;
                        this.tbQuestion.Visible = true;
                        this.cbType.Visible = true;
                        this.tblblQuestion.Enabled = true;
                        this.cbType.Enabled = true;
                        this.tblblQuestion.Visible = true;
                        this.tblblType.Visible = true;
                        this.panel2.Visible = false;
                        this.tblblApparatus.Visible = true;
                        this.tbApparatusName.Visible = true;
                        // Hidden until a type is chosen; cbType_SelectedIndexChanged shows it only
                        // for "Fill In Blank".
                        this.cbRequired.Visible = false;
                        this.tblblOrder.Visible = true;
                        this.mtbOrder.Visible = true;
                        this.PopulateSampleForm(iApparatusID);
                        this.tsbDelete.Enabled = false;

                        break;

                    case 2:
                        string sApparatusName = m_node.Parent.Text;
                        iApparatusID = (int) m_node.Parent.Tag;

                        List<ApparatusQuestion> listApparatusQuestions = new List<ApparatusQuestion>();
                        // Reloads the parent apparatus's questions from the database and finds
                        // this node's question by ID. If none matches, the controls keep their
                        // earlier contents.
                        myDB.GetApparatusQuestions(iApparatusID, ref listApparatusQuestions);

                        foreach (ApparatusQuestion question in listApparatusQuestions)
                        {
                            if (question.ID == (int)m_node.Tag)
                            {
                                this.PopulateQuestion(sApparatusName, iApparatusID, question);
                                break;
                            }
                        }

                        this.tbApparatusName.Enabled = false;
                        this.tblblQuestionID.Visible = true;
                        this.lblQuestionID.Visible = true;
                        this.tbQuestion.Visible = true;
                        this.cbType.Visible = true;
                        this.tblblQuestion.Visible = true;
                        this.tblblType.Visible = true;
                        this.panel2.Visible = false;
                        this.tblblApparatus.Visible = true;
                        this.tbApparatusName.Visible = true;
                        // Required applies only to fill-in-blank questions, so the check box is
                        // shown only for that type.
                        if (cbType.Text == "Fill In Blank")
                            cbRequired.Visible = true;
                        else
                            cbRequired.Visible = false;

                        this.tblblOrder.Visible = true;
                        this.mtbOrder.Visible = true;

                        tbQuestion.Focus();

                        this.PopulateSampleForm(iApparatusID);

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
        /// Setting these values fires the controls' change handlers, but each handler enables Save
        /// only for non-empty text, a chosen type or non-empty question text, so clearing does not
        /// mark the form dirty.
        /// </summary>
        private void ClearControls()
        {
            this.lblApparatusID.Text = string.Empty;
            this.tbApparatusName.Text = string.Empty;
            this.tbQuestion.Text = string.Empty;
            this.cbType.SelectedIndex = -1;
            this.cbRequired.Checked = false;
        }

        /// <summary>
        /// The order box is cleared here but not in ClearControls.
        /// </summary>
        private void ClearQuestion()
        {
            this.tbQuestion.Text = string.Empty;
            this.lblQuestionID.Text = this.sNewQuestionMessage;
            this.cbType.SelectedIndex = -1;
            this.cbRequired.Checked = false;
            this.mtbOrder.Text = string.Empty;
        }

        /// <summary>
        /// Setting tbApparatusName.Text fires tbTemplateName_TextChanged, which enables Save. The
        /// last line disables it again, so loading an apparatus does not count as an edit.
        /// </summary>
        private void PopulateTemplate(int iApparatusID)
        {
            this.tbApparatusName.Enabled = true;
            this.lblApparatusID.Text = iApparatusID.ToString();
            this.tbApparatusName.Text = GetApparatusName(iApparatusID);
            this.tsbSave.Enabled = false;
        }

        private void PopulateQuestion(string sTemplateName, int iApparatusID, ApparatusQuestion myQuestion)
        {
            this.tbApparatusName.Enabled = false;
            this.tbQuestion.Enabled = true;
            this.cbType.Enabled = true;
            this.lblApparatusID.Text = iApparatusID.ToString();
            this.lblQuestionID.Text = myQuestion.ID.ToString();
            this.tbApparatusName.Text = sTemplateName;
            this.tbQuestion.Text = myQuestion.Question;
            // The stored type is used directly as the combo index, matching how saves write
            // cbType.SelectedIndex. Index 0 is "Check box" and 1 is "Fill In Blank".
            this.cbType.SelectedIndex = myQuestion.Type;

            if (myQuestion.Type == (int)ApparatusQuestion.ApparatusQuestionType.eFillInBlank)
            {
                this.cbRequired.Checked = myQuestion.Required;
            }
            else
                cbRequired.Checked = false;

            // A stored order of -1 is shown as "0", so saving without editing writes 0 back in
            // place of -1.
            if (myQuestion.Order == -1)
                this.mtbOrder.Text = "0";
            else
                this.mtbOrder.Text = myQuestion.Order.ToString();

            // The assignments above fire TextChanged, SelectedIndexChanged and CheckedChanged
            // handlers that enable Save. Disabling it last keeps a freshly loaded question from
            // being seen as dirty.
            this.tsbSave.Enabled = false;
        }

        private void tvInspectionQuestions_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Must run before m_node and the controls change, so that pending edits are saved from
            // the previously shown question. If the user cancels the save, the edits are dropped.
            this.SaveData();

            this.m_node = this.tvApparatusQuestions.SelectedNode;

            this.CheckNode();
        }

        /// <summary>
        /// Saves only if the Save button is enabled, which means an edit is pending. It is disabled
        /// before saving so a reselection during PopulateTree cannot save a second time.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (this.tsbSave.Enabled)
                {
                    this.tsbSave.Enabled = false;
                    SaveApparatusQuestionInfo();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(this.m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Called from every edit handler. Enabled Save is the dirty flag SaveData checks on each
        /// node change.
        /// </summary>
        private void EnableSaveButton()
        {
            if (!tsbSave.Enabled)
                tsbSave.Enabled = true;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
                // Both buttons are disabled first. After a failed validation or a cancel they stay
                // off until another edit re-enables Save or a question node is reselected.
                tsbSave.Enabled = false;
                tsbDelete.Enabled = false;

                SaveApparatusQuestionInfo();
        }

        /// <summary>
        /// Doubles single quotes for the quoted SQL literal; for MySQL it also doubles backslashes.
        /// For example, O'Brien\x becomes O''Brien\x, or O''Brien\\x on MySQL.
        /// </summary>
        private string EscapeSQLText(string sText)
        {
            string sEscaped = sText.Replace("'", "''");

            if (bIsMySQL)
                sEscaped = sEscaped.Replace("\\", "\\\\");

            return sEscaped;
        }

        /// <summary>
        /// Non-numeric or empty order text becomes "0"; for example "12" gives "12" and "" gives
        /// "0". The result is written into the SQL unquoted.
        /// </summary>
        private string GetOrderValue()
        {
            int iOrder;

            if (int.TryParse(mtbOrder.Text, out iOrder))
                return iOrder.ToString();

            return "0";
        }

        private void SaveApparatusQuestionInfo()
        {
            try
            {
                // The INSERT path is taken while lblQuestionID shows the new-question prompt;
                // otherwise the label holds the question ID used in the UPDATE's WHERE clause.
                if (lblQuestionID.Text == sNewQuestionMessage)
                {
                    // New Question
                    if (tbQuestion.Text.Length > 0)
                    {
                        if (cbType.SelectedIndex == -1)
                        {
                            MessageBox.Show("You must select a type", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            cbType.Focus();
                            return;
                        }

                        // Parentheses are refused for new questions only; the update path checks
                        // nothing but confirmation.
                        if (tbQuestion.Text.Contains("(") || tbQuestion.Text.Contains(")"))
                        {
                            MessageBox.Show("You cannot use parentheses in questions.\n\nSuggest using \"[\" and \"]\".", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            tbQuestion.Focus();
                            return;
                        }

                        if (MessageBox.Show("Do you want to create the new apparatus question " + tbQuestion.Text + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // lblApparatusID was set by PopulateTemplate when the apparatus node
                            // was selected. The order written comes from GetOrderValue.
                            this.InsertNewApparatusQuestion(tbQuestion.Text, Convert.ToInt32(lblApparatusID.Text), cbType.SelectedIndex, cbRequired.Checked, mtbOrder.Text);
                            // Rebuilding the tree reselects the apparatus node through CheckNode,
                            // so the new question appears in both the tree and the sample form.
                            this.PopulateTree();
                        }
                    }
                    else
                    {
                        MessageBox.Show("You must enter a question", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        tbQuestion.Focus();
                        return;
                    }
                }
                else
                {
                    // Update
                    StringBuilder sb = new StringBuilder();
                    sb.Append("Do you want to save ");
                    sb.AppendFormat("{0}?", tbQuestion.Text);

                    if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        StringBuilder sSQL = new StringBuilder();
                        // Required is stored as 1 or 0 and the type as the combo index. Only the
                        // question text is quoted and escaped; the other values are numbers placed
                        // in the SQL as is.
                        sSQL.AppendFormat("UPDATE ApparatusQuestions SET ApparatusQuestion = '{0}', ApparatusQuestionType = {1}, Required = {2}, OrderBy = {3} WHERE ID = {4}", EscapeSQLText(tbQuestion.Text), cbType.SelectedIndex, ((cbRequired.Checked == true) ? "1" : "0"), GetOrderValue(), lblQuestionID.Text);

                        // Each statement is written to the log before it runs, so a failing
                        // statement appears in the log ahead of its exception.
                        LogFile.WriteLog(this.m_sCWD, sSQL.ToString());

                        myDB.ExecuteSQL(sSQL.ToString());

                        this.PopulateTree();
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(this.m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void InsertNewApparatusQuestion(string sQuestion, int iApparatusID, int iTypeIndex, bool bRequired, string sOrder)
        {
            try
            {
                StringBuilder sSQL = new StringBuilder();
                // Same column encoding as the UPDATE in SaveApparatusQuestionInfo, plus the owning
                // ApparatusID.
                sSQL.AppendFormat("INSERT INTO ApparatusQuestions (ApparatusQuestion, ApparatusQuestionType, ApparatusID, Required, OrderBy) VALUES ('{0}', {1}, {2}, {3}, {4})", EscapeSQLText(sQuestion), iTypeIndex, iApparatusID, ((bRequired == true) ? "1" : "0"), GetOrderValue());

                LogFile.WriteLog(this.m_sCWD, sSQL.ToString());

                myDB.ExecuteSQL(sSQL.ToString());
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(this.m_sCWD, ex.ToString());
                // This logs and shows the full exception, not only its message. The caller is not
                // told of the failure and still rebuilds the tree.
                MessageBox.Show(ex.ToString());
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // lblQuestionID holds a numeric ID only at level 2, the only level where Delete is
                // enabled. Non-numeric text throws in Convert.ToInt32 and is logged here.
                DeleteQuestion(Convert.ToInt32(lblQuestionID.Text));
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(this.m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After confirmation, deletes the template row and then every question with that template
        /// ID in two separate statements, and then rebuilds the tree.
        /// </summary>
        private void DeleteTemplate(int iTemplateID)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Are you sure you want to delete the fire inspection template");
            sb.AppendFormat("\"{0}\"?", tbApparatusName.Text);

            if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                StringBuilder sSQL = new StringBuilder();
                sSQL.AppendFormat("DELETE FROM FireInspectionsTemplates WHERE ID = {0}", iTemplateID);

                LogFile.WriteLog(this.m_sCWD, sSQL.ToString());

                myDB.ExecuteSQL(sSQL.ToString());

                sSQL.Length = 0;
                sSQL.AppendFormat("DELETE FROM FireInspectionQuestions WHERE FireInspectionTemplateID = {0}", iTemplateID);

                LogFile.WriteLog(this.m_sCWD, sSQL.ToString());

                myDB.ExecuteSQL(sSQL.ToString());

                this.PopulateTree();
            }
        }

        /// <summary>
        /// Deletes only the question row, after a Yes/No confirmation showing its text, then
        /// rebuilds the tree so the deleted node disappears.
        /// </summary>
        private void DeleteQuestion(int iQuestionID)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Are you sure you want to delete the apparatus question\n\n");
            sb.AppendFormat("\"{0}\"?", tbQuestion.Text);

            if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                StringBuilder sSQL = new StringBuilder();
                sSQL.AppendFormat("DELETE FROM ApparatusQuestions WHERE ID = {0}", iQuestionID);

                LogFile.WriteLog(this.m_sCWD, sSQL.ToString());

                myDB.ExecuteSQL(sSQL.ToString());

                this.PopulateTree();
            }
        }

        /// <summary>
        /// The check stops the splitter from moving to 250 when the container is too narrow to
        /// leave the second panel its minimum size.
        /// </summary>
        private void EditInspectionTemplateFrm_Resize(object sender, EventArgs e)
        {
            // Each resize that leaves room for it puts the splitter back at 250, not the designer's 385.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                splitContainer2.SplitterDistance = 250;
            }
        }

        private void tbQuestion_TextChanged(object sender, EventArgs e)
        {
            if (tbQuestion.Text.Length > 0)
                this.EnableSaveButton();
        }

        /// <summary>
        /// The type combo is a DropDownList, so its text is always one of the two fixed items or
        /// empty when nothing is selected.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbType.SelectedIndex != -1)
                this.EnableSaveButton();

            if (cbType.Text == "Fill In Blank")
                cbRequired.Visible = true;
            else
                cbRequired.Visible = false;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // lblApparatusID is empty until an apparatus or question node has been selected, and
            // empty text fails this conversion.
            int iApparatusID = Convert.ToInt32(lblApparatusID.Text);

            this.PopulateSampleForm(iApparatusID);
        }

        /// <summary>
        /// Hooked to tbApparatusName's TextChanged, which is hidden at level 0 and disabled at
        /// levels 1 and 2. Only programmatic changes reach it, and PopulateTemplate undoes their
        /// Save enable.
        /// </summary>
        private void tbTemplateName_TextChanged(object sender, EventArgs e)
        {
            if (tbApparatusName.Text.Length > 0)
                this.EnableSaveButton();
        }

        private void cbRequired_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling Required counts as an edit only once question text exists, so
            // ClearQuestion's reset does not mark the form dirty.
            if (tbQuestion.Text.Length > 0)
                this.EnableSaveButton();
        }

        private void mtbOrder_TextChanged(object sender, EventArgs e)
        {
            // mtbOrder accepts digits only, so any non-empty change is an edit; clearing it does
            // not enable Save.
            if (mtbOrder.Text.Length > 0)
                this.EnableSaveButton();
        }
    }
}
