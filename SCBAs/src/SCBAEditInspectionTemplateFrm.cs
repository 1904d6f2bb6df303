using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.SCBAs
{
    /// <summary>
    /// Edits the inspection template of each SCBA type (air cylinder, air pack, mask): the
    /// questions AddMultipleInspectionsFrm asks for that type, each answered with a check box
    /// (type 0) or text (type 1).
    /// </summary>
    public partial class SCBAEditInspectionTemplateFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private string m_sCWD = string.Empty;
        SQL myDB;
        private List<SCBAInspectionQuestion> listSCBAIQuestions = new List<SCBAInspectionQuestion>();
        /// <summary>
        /// The question shown in the fields; -1 while a new one is being entered.
        /// </summary>
        private int m_iQuestionID = -1;

        public SCBAEditInspectionTemplateFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
        }

        public SCBAEditInspectionTemplateFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
        }

        public SCBAEditInspectionTemplateFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
        }

        private void SCBAEditInspectionTemplateFrm_Load(object sender, EventArgs e)
        {
            // Choosing the first type raises SelectedIndexChanged, which lists from the still
            // empty list; LoadQuestions then fills it and lists again.
            cbSCBAType.SelectedIndex = 0;
            LoadQuestions();
        }

        private void LoadQuestions()
        {
            // The list holds every type's questions, and PopulateQuestions shows only those of the
            // chosen type.
            listSCBAIQuestions.Clear();
            myDB.GetSCBAInspectionQuestions(ref listSCBAIQuestions);
            PopulateQuestions();
        }

        /// <summary>
        /// Lists the questions of the type chosen and clears the fields.
        /// </summary>
        private void PopulateQuestions()
        {
            lvQuestions.Items.Clear();
            foreach (SCBAInspectionQuestion scbaQuestion in listSCBAIQuestions)
            {
                // Questions are matched on the shown text, so a stored SCBAType must equal an item
                // of cbSCBAType exactly.
                if (scbaQuestion.SCBAType == cbSCBAType.Text)
                {
                    ListViewItem item = new ListViewItem(scbaQuestion.Question);
                    item.SubItems.Add(scbaQuestion.Type == 0 ? "Check Box" : "Text");
                    item.Tag = scbaQuestion;
                    lvQuestions.Items.Add(item);
                }
            }
            // After any reload or type change, Save inserts a new question, since none is
            // selected.
            m_iQuestionID = -1;
            tbQuestion.Text = string.Empty;
            cbQuestionType.SelectedIndex = 0;
        }

        private void cbSCBAType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateQuestions();
        }

        private void lvQuestions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection also raises this event, and the fields then keep what they
            // hold.
            if (lvQuestions.SelectedItems.Count == 0)
                return;

            SCBAInspectionQuestion scbaQuestion = (SCBAInspectionQuestion)lvQuestions.SelectedItems[0].Tag;
            m_iQuestionID = scbaQuestion.ID;
            tbQuestion.Text = scbaQuestion.Question;
            // Type 0 is index 0 (Check Box); any other type shows as Text.
            cbQuestionType.SelectedIndex = scbaQuestion.Type == 0 ? 0 : 1;
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            lvQuestions.SelectedItems.Clear();
            m_iQuestionID = -1;
            tbQuestion.Text = string.Empty;
            tbQuestion.Focus();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (tbQuestion.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter a question", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbQuestion.Focus();
                return;
            }

            try
            {
                // The combo index is stored as the type, so the items must stay in the order Check
                // Box (0), Text (1). The question is saved under the type shown in cbSCBAType.
                SCBAInspectionQuestion scbaQuestion = new SCBAInspectionQuestion(m_iQuestionID, tbQuestion.Text.Trim(), cbQuestionType.SelectedIndex, cbSCBAType.Text);
                if (m_iQuestionID == -1)
                    myDB.InsertSCBAQuestion(scbaQuestion);
                else
                    myDB.UpdateSCBAQuestion(scbaQuestion);
                LoadQuestions();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // -1 means no saved question is selected, so there is nothing to delete.
            if (m_iQuestionID == -1)
                return;

            try
            {
                myDB.DeleteSCBAQuestion(m_iQuestionID);
                LoadQuestions();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
    }
}
