using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// Edits the fire inspection templates and their questions, each answered with a check box
    /// (type 0) or text (type 1). A location names its template; the inspection entered there
    /// asks its questions, and My Inspections prints them.
    /// </summary>
    public partial class EditInspectionTemplateFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private string m_sCWD = string.Empty;
        SQL myDB;
        private List<FireInspectionTemplate> listFireInspectionTemplates = new List<FireInspectionTemplate>();
        /// <summary>
        /// The template and question shown in the fields; -1 while a new one is being entered.
        /// </summary>
        private int m_iTemplateID = -1;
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
            cbQuestionType.SelectedIndex = 0;
            LoadTemplates(-1);
        }

        /// <summary>
        /// Lists the templates and selects the one with iSelectID, if any.
        /// </summary>
        private void LoadTemplates(int iSelectID)
        {
            listFireInspectionTemplates.Clear();
            myDB.GetFireInspectionTemplates(ref listFireInspectionTemplates);
            lvTemplates.Items.Clear();
            // The selection is reset before the items are added. Selecting the matching item below
            // raises SelectedIndexChanged, which sets m_iTemplateID and reloads its questions.
            // With no match, the form shows no template and an empty question list.
            m_iTemplateID = -1;
            tbTemplateName.Text = string.Empty;
            LoadQuestions();
            foreach (FireInspectionTemplate fit in listFireInspectionTemplates)
            {
                ListViewItem item = new ListViewItem(fit.Name);
                item.Tag = fit;
                lvTemplates.Items.Add(item);
                // This is set after Add so the list view raises SelectedIndexChanged for the item,
                // and a saved template reappears selected with its questions.
                if (fit.ID == iSelectID)
                    item.Selected = true;
            }
        }

        /// <summary>
        /// Lists the questions of the selected template and clears the question fields.
        /// </summary>
        private void LoadQuestions()
        {
            lvQuestions.Items.Clear();
            if (m_iTemplateID != -1)
            {
                List<FireInspectionQuestion> listQuestions = new List<FireInspectionQuestion>();
                myDB.GetFIQuestions(m_iTemplateID, ref listQuestions);
                foreach (FireInspectionQuestion fiq in listQuestions)
                {
                    ListViewItem item = new ListViewItem(fiq.Question);
                    item.SubItems.Add(fiq.Type == 0 ? "Check Box" : "Text");
                    item.Tag = fiq;
                    lvQuestions.Items.Add(item);
                }
            }
            // Clearing the question ID means the next save inserts a new question rather than
            // overwriting the one last shown.
            m_iQuestionID = -1;
            tbQuestion.Text = string.Empty;
            cbQuestionType.SelectedIndex = 0;
        }

        private void lvTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the selection first raises this event with nothing selected. Returning
            // keeps the previous ID and fields until the new item is selected.
            if (lvTemplates.SelectedItems.Count == 0)
                return;

            FireInspectionTemplate fit = (FireInspectionTemplate)lvTemplates.SelectedItems[0].Tag;
            m_iTemplateID = fit.ID;
            tbTemplateName.Text = fit.Name;
            LoadQuestions();
        }

        private void lvQuestions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvQuestions.SelectedItems.Count == 0)
                return;

            FireInspectionQuestion fiq = (FireInspectionQuestion)lvQuestions.SelectedItems[0].Tag;
            m_iQuestionID = fiq.ID;
            tbQuestion.Text = fiq.Question;
            // Any nonzero type maps to index 1, so the combo box must keep Check Box at index 0
            // and Text at index 1.
            cbQuestionType.SelectedIndex = fiq.Type == 0 ? 0 : 1;
        }

        private void tsbNewTemplate_Click(object sender, EventArgs e)
        {
            // Clearing the selection makes the handler return early, so the ID and fields are
            // reset here.
            lvTemplates.SelectedItems.Clear();
            m_iTemplateID = -1;
            tbTemplateName.Text = string.Empty;
            LoadQuestions();
            tbTemplateName.Focus();
        }

        private void tsbSaveTemplate_Click(object sender, EventArgs e)
        {
            if (tbTemplateName.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter a template name", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbTemplateName.Focus();
                return;
            }

            try
            {
                // This is kept in a local so the ID returned by the insert can be selected again
                // after the reload.
                int iTemplateID = m_iTemplateID;
                if (iTemplateID == -1)
                    iTemplateID = myDB.InsertFireInspectionTemplate(tbTemplateName.Text.Trim());
                else
                    myDB.UpdateFireInspectionTemplate(new FireInspectionTemplate(iTemplateID, tbTemplateName.Text.Trim()));
                LoadTemplates(iTemplateID);
            }
            catch (Exception ex)
            {
                // On failure the full exception goes to the log in m_sCWD and the user sees only
                // its message. The lists are not reloaded, so the fields keep what was entered.
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbDeleteTemplate_Click(object sender, EventArgs e)
        {
            // A template not yet saved has nothing to delete.
            if (m_iTemplateID == -1)
                return;

            if (MessageBox.Show("Are you sure you want to delete the fire inspection template \"" + tbTemplateName.Text + "\" and its questions?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            try
            {
                myDB.DeleteFireInspectionTemplate(m_iTemplateID);
                LoadTemplates(-1);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbNewQuestion_Click(object sender, EventArgs e)
        {
            // The question type and the template are kept. Only the question ID and text are
            // reset.
            lvQuestions.SelectedItems.Clear();
            m_iQuestionID = -1;
            tbQuestion.Text = string.Empty;
            tbQuestion.Focus();
        }

        private void tsbSaveQuestion_Click(object sender, EventArgs e)
        {
            // A question needs a saved template ID to belong to.
            if (m_iTemplateID == -1)
            {
                MessageBox.Show("You must select or save a template first", "Template Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
                // The combo box index is stored as the type: 0 for check box, 1 for text. A
                // question ID of -1 marks a new question for this template.
                FireInspectionQuestion fiq = new FireInspectionQuestion(m_iQuestionID, tbQuestion.Text.Trim(), cbQuestionType.SelectedIndex, m_iTemplateID);
                if (m_iQuestionID == -1)
                    myDB.InsertFIQuestion(fiq);
                else
                    myDB.UpdateFIQuestion(fiq);
                LoadQuestions();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbDeleteQuestion_Click(object sender, EventArgs e)
        {
            if (m_iQuestionID == -1)
                return;

            try
            {
                // The question is deleted without a confirmation, unlike a template.
                myDB.DeleteFIQuestion(m_iQuestionID);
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
