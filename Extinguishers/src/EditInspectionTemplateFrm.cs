using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Extinguishers
{
    /// <summary>
    /// Edits the inspection template of each fire extinguisher type: the questions an inspection
    /// of that type asks, each answered with a check box (type 0) or text (type 1).
    /// </summary>
    public partial class EditInspectionTemplateFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private string m_sCWD = string.Empty;
        SQL myDB;
        private List<FireExtinguisherInspectionQuestion> listFEIQuestions = new List<FireExtinguisherInspectionQuestion>();
        /// <summary>
        /// The question shown in the fields; -1 while a new one is being entered.
        /// </summary>
        private int m_iQuestionID = -1;

        public EditInspectionTemplateFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
        }

        public EditInspectionTemplateFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
        }

        public EditInspectionTemplateFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
        }

        private void EditInspectionTemplateFrm_Load(object sender, EventArgs e)
        {
            // Questions must be loaded first, because the type list below also draws on their
            // types.
            LoadQuestions();

            // The types are those of the extinguishers and of the templates already written; a
            // new type can be typed in.
            List<string> listTypes = new List<string>();
            myDB.GetFireExtinguisherTypes(ref listTypes);
            foreach (FireExtinguisherInspectionQuestion feiQuestion in listFEIQuestions)
            {
                // List.Contains is case-sensitive, so types that differ only in case both appear.
                if (!listTypes.Contains(feiQuestion.FireExtinguisherType))
                    listTypes.Add(feiQuestion.FireExtinguisherType);
            }
            foreach (string sType in listTypes)
            {
                if (sType.Length > 0)
                    cbFireExtinguisherType.Items.Add(sType);
            }
            // Selecting an entry fires TextChanged, which lists that type's questions.
            if (cbFireExtinguisherType.Items.Count > 0)
                cbFireExtinguisherType.SelectedIndex = 0;
        }

        private void LoadQuestions()
        {
            listFEIQuestions.Clear();
            myDB.GetFireExtinguisherInspectionQuestions(ref listFEIQuestions);
            PopulateQuestions();
        }

        /// <summary>
        /// Lists the questions of the type in the type box and clears the fields.
        /// </summary>
        private void PopulateQuestions()
        {
            lvQuestions.Items.Clear();
            foreach (FireExtinguisherInspectionQuestion feiQuestion in listFEIQuestions)
            {
                // Questions are matched to the typed text exactly and case-sensitively. Each
                // keystroke in the type box re-lists them and clears the fields.
                if (feiQuestion.FireExtinguisherType == cbFireExtinguisherType.Text.Trim())
                {
                    ListViewItem item = new ListViewItem(feiQuestion.Question);
                    item.SubItems.Add(feiQuestion.Type == 0 ? "Check Box" : "Text");
                    item.Tag = feiQuestion;
                    lvQuestions.Items.Add(item);
                }
            }
            m_iQuestionID = -1;
            tbQuestion.Text = string.Empty;
            // Index 0 is "Check Box", which is question type 0.
            cbQuestionType.SelectedIndex = 0;
        }

        private void cbFireExtinguisherType_TextChanged(object sender, EventArgs e)
        {
            PopulateQuestions();
        }

        private void lvQuestions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This also fires when the selection is cleared. The fields then keep the last
            // question and its ID.
            if (lvQuestions.SelectedItems.Count == 0)
                return;

            FireExtinguisherInspectionQuestion feiQuestion = (FireExtinguisherInspectionQuestion)lvQuestions.SelectedItems[0].Tag;
            m_iQuestionID = feiQuestion.ID;
            tbQuestion.Text = feiQuestion.Question;
            // Any type other than 0 shows as Text, as the list column does.
            cbQuestionType.SelectedIndex = feiQuestion.Type == 0 ? 0 : 1;
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Clearing the selection fires SelectedIndexChanged, which returns early because
            // nothing is selected.
            lvQuestions.SelectedItems.Clear();
            m_iQuestionID = -1;
            tbQuestion.Text = string.Empty;
            tbQuestion.Focus();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (cbFireExtinguisherType.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must select a fire extinguisher type", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cbFireExtinguisherType.Focus();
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
                // SelectedIndex becomes the type, so the order of the cbQuestionType items must
                // stay Check Box then Text. The type is trimmed so it matches the filter in
                // PopulateQuestions.
                FireExtinguisherInspectionQuestion feiQuestion = new FireExtinguisherInspectionQuestion(m_iQuestionID, tbQuestion.Text.Trim(), cbQuestionType.SelectedIndex, cbFireExtinguisherType.Text.Trim());
                if (m_iQuestionID == -1)
                    myDB.InsertFireExtinguisherQuestion(feiQuestion);
                else
                    myDB.UpdateFireExtinguisherQuestion(feiQuestion);
                // Reloading picks up the stored rows, including a new question's ID, and resets
                // the form to new-question entry.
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
            // -1 means no stored question is shown.
            if (m_iQuestionID == -1)
                return;

            try
            {
                myDB.DeleteFireExtinguisherQuestion(m_iQuestionID);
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
