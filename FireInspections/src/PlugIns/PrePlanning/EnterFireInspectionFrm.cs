using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.AppSettings;
using FentaRen.Logging;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// Enters a fire inspection of a location: when and by whom, the answers to the questions of
    /// the location's template (check box or text), the violations found and the notes.
    /// </summary>
    public partial class EnterFireInspectionFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private string m_sCWD = string.Empty;
        SQL myDB;
        private Settings myAppSettings;
        /// <summary>
        /// In the order of cbLocation's items, as are listViolationCodes and cbViolationCode's.
        /// </summary>
        private List<MyInspectionLocation> listLocations = new List<MyInspectionLocation>();
        private List<ViolationCode> listViolationCodes = new List<ViolationCode>();
        /// <summary>
        /// The questions on pnlQuestions now. tsbSave_Click finds each answer by the control name
        /// built from the question's ID and type, so that naming must stay the same in both places.
        /// </summary>
        private List<FireInspectionQuestion> listQuestions = new List<FireInspectionQuestion>();
        /// <summary>
        /// Holds the same objects as lvViolations' item Tags, so a violation is removed by
        /// reference. The two must be added to and cleared together.
        /// </summary>
        private List<FireInspectionViolation> listViolations = new List<FireInspectionViolation>();

        public EnterFireInspectionFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new Settings(m_dbconn);
        }

        public EnterFireInspectionFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new Settings(m_dbSQLconn);
        }

        public EnterFireInspectionFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new Settings(m_MySQLconn);
        }

        /// <summary>
        /// Fills both lists so each combo box index also indexes its list; the selection handlers
        /// index the lists directly.
        /// </summary>
        private void EnterFireInspectionFrm_Load(object sender, EventArgs e)
        {
            // The locations show as My Inspections lists them: by name or by address.
            myDB.GetMyInspectionLocations(ref listLocations, myAppSettings.SortLocationsByName);
            foreach (MyInspectionLocation mil in listLocations)
            {
                cbLocation.Items.Add(myAppSettings.SortLocationsByName ? mil.LocationName : mil.GetAddress());
            }
            myDB.GetViolationCodes(ref listViolationCodes);
            foreach (ViolationCode vc in listViolationCodes)
            {
                cbViolationCode.Items.Add(vc.Code + " - " + vc.Description);
            }
            ClearInspection();
        }

        private void ClearInspection()
        {
            // If the index changes, cbLocation_SelectedIndexChanged runs and clears the questions.
            // The clears below also cover the case where no location was selected.
            cbLocation.SelectedIndex = -1;
            dtpInspectionDate.Value = DateTime.Today;
            tbInspectorName.Text = string.Empty;
            tbStartTime.Text = string.Empty;
            tbEndTime.Text = string.Empty;
            cbReInspection.Checked = false;
            tbRentalNumber.Text = string.Empty;
            tbNotes.Text = string.Empty;
            tbRemark.Text = string.Empty;
            listViolations.Clear();
            lvViolations.Items.Clear();
            listQuestions.Clear();
            pnlQuestions.Controls.Clear();
        }

        /// <summary>
        /// Puts the questions of the location's template on the panel: a check box for type 0, a
        /// text box for the others.
        /// </summary>
        private void cbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first, so no questions from the previous location's template are left when
            // the selection changes or is cleared.
            listQuestions.Clear();
            pnlQuestions.Controls.Clear();
            if (cbLocation.SelectedIndex == -1)
                return;

            MyInspectionLocation mil = listLocations[cbLocation.SelectedIndex];
            // The location's rental number is only a starting value; the user may edit it, and the
            // trimmed text is saved.
            tbRentalNumber.Text = mil.RentalNumber;
            myDB.GetFIQuestions(mil.FireInspectionTemplateID, ref listQuestions);
            // A check box row takes 26 px. A text question takes 46: the label at iY, the text box
            // at iY + 18 and 20 px high, then an 8 px gap. For example, a check box at 10 puts the
            // next question's label at 36, its text box at 54 and the row after at 82.
            int iY = 10;
            foreach (FireInspectionQuestion fiq in listQuestions)
            {
                if (fiq.Type == 0)
                {
                    CheckBox cbQuestion = new CheckBox();
                    // The ID and the "_CheckBox"/"_TextBox" suffix form the key tsbSave_Click
                    // searches for.
                    cbQuestion.Name = "UserQuestion_" + fiq.ID + "_CheckBox";
                    cbQuestion.Text = fiq.Question;
                    cbQuestion.Location = new System.Drawing.Point(10, iY);
                    cbQuestion.Size = new System.Drawing.Size(360, 20);
                    pnlQuestions.Controls.Add(cbQuestion);
                    iY += 26;
                }
                else
                {
                    Label lblQuestion = new Label();
                    lblQuestion.Name = "Question_" + fiq.ID;
                    lblQuestion.Text = fiq.Question;
                    lblQuestion.Location = new System.Drawing.Point(10, iY);
                    lblQuestion.Size = new System.Drawing.Size(360, 16);
                    pnlQuestions.Controls.Add(lblQuestion);
                    TextBox tbAnswer = new TextBox();
                    tbAnswer.Name = "UserQuestion_" + fiq.ID + "_TextBox";
                    tbAnswer.Location = new System.Drawing.Point(10, iY + 18);
                    tbAnswer.Size = new System.Drawing.Size(360, 20);
                    pnlQuestions.Controls.Add(tbAnswer);
                    iY += 46;
                }
            }
        }

        private void btnAddViolation_Click(object sender, EventArgs e)
        {
            if (cbViolationCode.SelectedIndex == -1)
            {
                MessageBox.Show("You must select a violation code", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cbViolationCode.Focus();
                return;
            }

            ViolationCode vc = listViolationCodes[cbViolationCode.SelectedIndex];
            // The -1 IDs mark a violation not yet saved. A ComplianceDate of DateTime.MinValue
            // leaves it open; the report prints such a violation as "open".
            FireInspectionViolation violation = new FireInspectionViolation(-1, -1, vc.ID, tbRemark.Text.Trim(), vc.Code, vc.Description, DateTime.MinValue);
            listViolations.Add(violation);
            ListViewItem item = new ListViewItem(vc.Code);
            item.SubItems.Add(vc.Description);
            item.SubItems.Add(violation.Remark);
            item.Tag = violation;
            lvViolations.Items.Add(item);
            tbRemark.Text = string.Empty;
        }

        private void btnRemoveViolation_Click(object sender, EventArgs e)
        {
            if (lvViolations.SelectedItems.Count == 0)
                return;

            // Only the first selected item is removed.
            listViolations.Remove((FireInspectionViolation)lvViolations.SelectedItems[0].Tag);
            lvViolations.Items.Remove(lvViolations.SelectedItems[0]);
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (cbLocation.SelectedIndex == -1)
            {
                MessageBox.Show("You must select a location", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cbLocation.Focus();
                return;
            }

            try
            {
                MyInspectionLocation mil = listLocations[cbLocation.SelectedIndex];
                // An inspection has violations exactly when at least one is listed. Without a
                // re-inspection its date is DateTime.MinValue, which the report shows as an empty
                // cell. Only the date parts of the pickers are kept.
                FireInspection fi = new FireInspection(-1, mil.ID, dtpInspectionDate.Value.Date, tbInspectorName.Text.Trim(), listViolations.Count > 0,
                    tbNotes.Text.Trim(), tbStartTime.Text.Trim(), tbEndTime.Text.Trim(), cbReInspection.Checked ? dtpReInspectionDate.Value.Date : DateTime.MinValue,
                    tbRentalNumber.Text.Trim());
                fi.listViolations.AddRange(listViolations);

                // The answer keeps the question's text and type, so it reads the same after the
                // template changes.
                List<FireInspectionAnswer> listAnswers = new List<FireInspectionAnswer>();
                foreach (FireInspectionQuestion fiq in listQuestions)
                {
                    // Passing false searches only the panel's own controls. If no control has the
                    // name, controls[0] throws; the catch logs it and nothing is saved.
                    Control[] controls = pnlQuestions.Controls.Find("UserQuestion_" + fiq.ID + (fiq.Type == 0 ? "_CheckBox" : "_TextBox"), false);
                    // A check box answer is stored as "Yes" or "No".
                    string sAnswer = fiq.Type == 0 ? (((CheckBox)controls[0]).Checked ? "Yes" : "No") : controls[0].Text.Trim();
                    listAnswers.Add(new FireInspectionAnswer(fiq.Question, sAnswer, fiq.Type));
                }

                // On -1 the form keeps everything entered, so the user can save again.
                if (myDB.InsertFireInspection(fi, listAnswers) != -1)
                {
                    lblStatus.Text = "Inspection of " + cbLocation.Text + " saved";
                    ClearInspection();
                }
            }
            catch (Exception ex)
            {
                // The full exception goes to the log in m_sCWD; the user sees only its message.
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbClear_Click(object sender, EventArgs e)
        {
            lblStatus.Text = string.Empty;
            ClearInspection();
        }
    }
}
