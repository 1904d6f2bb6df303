using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Ropes
{
    /// <summary>
    /// Edits the inspection template of each rope type: the questions an inspection of that type
    /// asks, each answered with a check box (type 0) or text (type 1).
    /// </summary>
    public class EditRopeInspectionTemplateFrm : System.Windows.Forms.Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.Label lblRopeType;
        private System.Windows.Forms.ComboBox cbRopeType;
        private System.Windows.Forms.ListView lvQuestions;
        private System.Windows.Forms.ColumnHeader chQuestion;
        private System.Windows.Forms.ColumnHeader chQuestionType;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.TextBox tbQuestion;
        private System.Windows.Forms.Label lblQuestionType;
        private System.Windows.Forms.ComboBox cbQuestionType;        private string m_sCWD = string.Empty;
        private SQL myDB = null;
        private List<RopeInspectionQuestion> listRopeIQuestions = new List<RopeInspectionQuestion>();
        /// <summary>
        /// The question shown in the fields; -1 while a new one is being entered.
        /// </summary>
        private int m_iQuestionID = -1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public EditRopeInspectionTemplateFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();

            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EditRopeInspectionTemplateFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();

            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EditRopeInspectionTemplateFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();

            m_MySQLconn = mySQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
        }

        private void EditRopeInspectionTemplateFrm_Load(object sender, System.EventArgs e)
        {
            // The questions are read first. The type list below is built partly from them, and
            // selecting the first type raises TextChanged, which lists that type's questions from
            // listRopeIQuestions.
            LoadQuestions();

            // The types are those of the ropes and of the templates already written; a new type
            // can be typed in.
            List<string> listTypes = new List<string>();
            myDB.GetTypes(ref listTypes);
            // Contains compares case-sensitively, so types that differ only in case are listed
            // separately.
            foreach (RopeInspectionQuestion myQ in listRopeIQuestions)
            {
                if (!listTypes.Contains(myQ.RopeType))
                    listTypes.Add(myQ.RopeType);
            }
            foreach (string sType in listTypes)
            {
                // Empty types are left out; a save refuses an empty type anyway.
                if (sType.Length > 0)
                    cbRopeType.Items.Add(sType);
            }
            if (cbRopeType.Items.Count > 0)
                cbRopeType.SelectedIndex = 0;
        }

        private void LoadQuestions()
        {
            listRopeIQuestions.Clear();
            myDB.GetRopeInspectionQuestions(ref listRopeIQuestions);
            PopulateQuestions();
        }

        /// <summary>
        /// Lists the questions of the type in the type box and clears the fields.
        /// </summary>
        private void PopulateQuestions()
        {
            lvQuestions.Items.Clear();
            foreach (RopeInspectionQuestion myQ in listRopeIQuestions)
            {
                // Exact, case-sensitive match against the trimmed box text. Saves store the type
                // trimmed as well.
                if (myQ.RopeType == cbRopeType.Text.Trim())
                {
                    ListViewItem item = new ListViewItem(myQ.Question);
                    // Any type other than 0 is shown as Text.
                    item.SubItems.Add(myQ.Type == 0 ? "Check Box" : "Text");
                    item.Tag = myQ;
                    lvQuestions.Items.Add(item);
                }
            }
            // Resetting the ID here means that editing the type box after picking a question turns
            // the next save into an insert under the new type.
            m_iQuestionID = -1;
            tbQuestion.Text = "";
            cbQuestionType.SelectedIndex = 0;
        }

        private void cbRopeType_TextChanged(object sender, System.EventArgs e)
        {
            PopulateQuestions();
        }

        private void lvQuestions_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Moving the selection raises this once with nothing selected before the new item is
            // selected. Returning early keeps the fields and ID as they are until then.
            if (lvQuestions.SelectedItems.Count == 0)
                return;

            RopeInspectionQuestion myQ = (RopeInspectionQuestion)lvQuestions.SelectedItems[0].Tag;
            m_iQuestionID = myQ.ID;
            tbQuestion.Text = myQ.Question;
            cbQuestionType.SelectedIndex = myQ.Type == 0 ? 0 : 1;
        }

        private void tsbNew_Click(object sender, System.EventArgs e)
        {
            // Cleared before the ID reset, since the selection event this raises returns early
            // with nothing selected. The answer type is left as shown.
            lvQuestions.SelectedItems.Clear();
            m_iQuestionID = -1;
            tbQuestion.Text = "";
            tbQuestion.Focus();
        }

        private void tsbSave_Click(object sender, System.EventArgs e)
        {
            if (cbRopeType.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must select a rope type", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cbRopeType.Focus();
                return;
            }
            if (tbQuestion.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter a question", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbQuestion.Focus();
                return;
            }

            try
            {
                // The answer box's index is stored as the question type. Its items must stay in
                // the order Check Box, Text to match types 0 and 1.
                RopeInspectionQuestion myQ = new RopeInspectionQuestion(m_iQuestionID, tbQuestion.Text.Trim(), cbQuestionType.SelectedIndex, cbRopeType.Text.Trim());
                if (m_iQuestionID == -1)
                    myDB.InsertRopeQuestion(myQ);
                else
                    myDB.UpdateRopeQuestion(myQ);
                // Reloading reads the IDs back from the database. Through PopulateQuestions it
                // also clears the fields and returns to new-question mode.
                LoadQuestions();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbDelete_Click(object sender, System.EventArgs e)
        {
            // No question is shown, so there is nothing to delete. No confirmation is asked before
            // a delete.
            if (m_iQuestionID == -1)
                return;

            try
            {
                myDB.DeleteRopeQuestion(m_iQuestionID);
                LoadQuestions();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.lblRopeType = new System.Windows.Forms.Label();
            this.cbRopeType = new System.Windows.Forms.ComboBox();
            this.lvQuestions = new System.Windows.Forms.ListView();
            this.chQuestion = new System.Windows.Forms.ColumnHeader();
            this.chQuestionType = new System.Windows.Forms.ColumnHeader();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.tbQuestion = new System.Windows.Forms.TextBox();
            this.lblQuestionType = new System.Windows.Forms.Label();
            this.cbQuestionType = new System.Windows.Forms.ComboBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbSave,
            this.tsbDelete});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Text = "New Question";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // lblRopeType
            // 
            this.lblRopeType.Location = new System.Drawing.Point(12, 35);
            this.lblRopeType.Name = "lblRopeType";
            this.lblRopeType.Size = new System.Drawing.Size(100, 20);
            this.lblRopeType.Text = "Rope Type:";
            this.lblRopeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbRopeType
            // 
            this.cbRopeType.FormattingEnabled = true;
            this.cbRopeType.Location = new System.Drawing.Point(117, 35);
            this.cbRopeType.Name = "cbRopeType";
            this.cbRopeType.Size = new System.Drawing.Size(200, 24);
            this.cbRopeType.TabIndex = 0;
            this.cbRopeType.TextChanged += new System.EventHandler(this.cbRopeType_TextChanged);
            // 
            // lvQuestions
            // 
            this.lvQuestions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chQuestion,
            this.chQuestionType});
            this.lvQuestions.FullRowSelect = true;
            this.lvQuestions.HideSelection = false;
            this.lvQuestions.Location = new System.Drawing.Point(12, 65);
            this.lvQuestions.MultiSelect = false;
            this.lvQuestions.Name = "lvQuestions";
            this.lvQuestions.Size = new System.Drawing.Size(560, 300);
            this.lvQuestions.TabIndex = 1;
            this.lvQuestions.UseCompatibleStateImageBehavior = false;
            this.lvQuestions.View = System.Windows.Forms.View.Details;
            this.lvQuestions.SelectedIndexChanged += new System.EventHandler(this.lvQuestions_SelectedIndexChanged);
            // 
            // chQuestion
            // 
            this.chQuestion.Text = "Question";
            this.chQuestion.Width = 420;
            // 
            // chQuestionType
            // 
            this.chQuestionType.Text = "Type";
            this.chQuestionType.Width = 120;
            // 
            // lblQuestion
            // 
            this.lblQuestion.Location = new System.Drawing.Point(12, 375);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(100, 20);
            this.lblQuestion.Text = "Question:";
            this.lblQuestion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbQuestion
            // 
            this.tbQuestion.Location = new System.Drawing.Point(117, 375);
            this.tbQuestion.Name = "tbQuestion";
            this.tbQuestion.Size = new System.Drawing.Size(455, 22);
            this.tbQuestion.TabIndex = 2;
            // 
            // lblQuestionType
            // 
            this.lblQuestionType.Location = new System.Drawing.Point(12, 403);
            this.lblQuestionType.Name = "lblQuestionType";
            this.lblQuestionType.Size = new System.Drawing.Size(100, 20);
            this.lblQuestionType.Text = "Answer Type:";
            this.lblQuestionType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbQuestionType
            // 
            this.cbQuestionType.Items.AddRange(new object[] {
            "Check Box",
            "Text"});
            this.cbQuestionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuestionType.FormattingEnabled = true;
            this.cbQuestionType.Location = new System.Drawing.Point(117, 403);
            this.cbQuestionType.Name = "cbQuestionType";
            this.cbQuestionType.Size = new System.Drawing.Size(200, 24);
            this.cbQuestionType.TabIndex = 3;
            // 
            // EditRopeInspectionTemplateFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.cbQuestionType);
            this.Controls.Add(this.lblQuestionType);
            this.Controls.Add(this.tbQuestion);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.lvQuestions);
            this.Controls.Add(this.cbRopeType);
            this.Controls.Add(this.lblRopeType);
            this.Controls.Add(this.toolStrip1);
            this.Name = "EditRopeInspectionTemplateFrm";
            this.Text = "Rope Inspection Templates";
            this.Load += new System.EventHandler(this.EditRopeInspectionTemplateFrm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
