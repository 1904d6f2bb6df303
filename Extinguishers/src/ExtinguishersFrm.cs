using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Extinguishers
{
    /// <summary>
    /// Lists the fire extinguishers, adds, edits and deletes them, and records inspections of the
    /// selected extinguishers with the questions of their type's inspection template.
    /// </summary>
    public partial class ExtinguishersFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private string m_sCWD = string.Empty;
        private bool m_bExpirationDateTrackingInstalled;
        private bool m_bCanDelete;
        private int m_iLoggedInFirefighterID = -1;
        SQL myDB;
        private List<FireExtinguisher> listFireExtinguishers = new List<FireExtinguisher>();
        private List<FireExtinguisherInspectionQuestion> listFEIQuestions = new List<FireExtinguisherInspectionQuestion>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();
        /// <summary>
        /// The extinguisher shown in the fields; -1 while a new one is being entered.
        /// </summary>
        private int m_iFireExtinguisherID = -1;

        /// <summary>
        /// Only the connection passed to this overload is set; the other two stay null, and all
        /// access goes through myDB.
        /// </summary>
        public ExtinguishersFrm(OleDbConnection dbconn, string sCWD, bool bExpirationDateTrackingInstalled, bool bCanDelete, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            m_bCanDelete = bCanDelete;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            myDB = new SQL(m_dbconn);
        }

        public ExtinguishersFrm(SqlConnection dbSQLconn, string sCWD, bool bExpirationDateTrackingInstalled, bool bCanDelete, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            m_bCanDelete = bCanDelete;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            myDB = new SQL(m_dbSQLconn);
        }

        public ExtinguishersFrm(MySqlConnection mySQLconn, string sCWD, bool bExpirationDateTrackingInstalled, bool bCanDelete, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            m_sCWD = sCWD;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            m_bCanDelete = bCanDelete;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            myDB = new SQL(m_MySQLconn);
        }

        private void ExtinguishersFrm_Load(object sender, EventArgs e)
        {
            tsbDelete.Enabled = m_bCanDelete;
            myDB.GetStationAssignments(ref listStationAssignments);
            // The blank first entry means "no station assignment" and shifts every assignment's
            // index up by one.
            cbStationAssignment.Items.Add(string.Empty);
            foreach (StationAssignment assignment in listStationAssignments)
            {
                cbStationAssignment.Items.Add(assignment.sAssignment);
            }
            LoadFireExtinguishers();
        }

        /// <summary>
        /// Rereads the extinguishers with all their inspections, the template questions and the
        /// lists the combo boxes offer, and clears the fields.
        /// </summary>
        private void LoadFireExtinguishers()
        {
            listFireExtinguishers.Clear();
            // The list view follows this name order.
            myDB.GetFireExtinguishers(ref listFireExtinguishers, "SELECT * FROM FireExtinguishers ORDER BY Name", 0);
            listFEIQuestions.Clear();
            myDB.GetFireExtinguisherInspectionQuestions(ref listFEIQuestions);

            lvFireExtinguishers.Items.Clear();
            foreach (FireExtinguisher myFireExtinguisher in listFireExtinguishers)
            {
                ListViewItem item = new ListViewItem(myFireExtinguisher.ExtinguisherName);
                item.SubItems.Add(myFireExtinguisher.ExtinguisherType);
                item.SubItems.Add(myFireExtinguisher.Location);
                // The inspections come newest first, so the first one is the last inspection.
                item.SubItems.Add(myFireExtinguisher.listInspections.Count > 0 ? myFireExtinguisher.listInspections[0].InspectionDate.ToShortDateString() : string.Empty);
                item.SubItems.Add(myFireExtinguisher.CurrentInspection() ? "Yes" : "No");
                item.Tag = myFireExtinguisher;
                lvFireExtinguishers.Items.Add(item);
            }

            FillComboBox(cbType, "Type");
            FillComboBox(cbManufacturer, "Manufacturer");
            FillComboBox(cbLocation, "Location");
            ClearFields();
        }

        private void FillComboBox(ComboBox cb, string sList)
        {
            List<string> ls = new List<string>();
            if (sList == "Type")
                myDB.GetFireExtinguisherTypes(ref ls);
            else if (sList == "Manufacturer")
                myDB.GetManufacturers(ref ls);
            else
                myDB.GetLocations(ref ls);
            cb.Items.Clear();
            foreach (string s in ls)
            {
                // Empty values are left out of the choices.
                if (s.Length > 0)
                    cb.Items.Add(s);
            }
        }

        private void ClearFields()
        {
            m_iFireExtinguisherID = -1;
            tbName.Text = string.Empty;
            cbType.Text = string.Empty;
            tbClass.Text = string.Empty;
            tbSize.Text = string.Empty;
            tbSerialNumber.Text = string.Empty;
            cbManufacturer.Text = string.Empty;
            cbLocation.Text = string.Empty;
            // This relies on the blank entry being added in the load handler before the first
            // LoadFireExtinguishers call; on an empty combo box index 0 throws.
            cbStationAssignment.SelectedIndex = 0;
            SetDate(dtpPurchaseDate, DateTime.MinValue);
            SetDate(dtpManufactureDate, DateTime.MinValue);
            SetDate(dtpEndOfServiceDate, DateTime.MinValue);
            lvInspections.Items.Clear();
            PopulateQuestions(string.Empty);
        }

        /// <summary>
        /// An unticked date box stands for no date (DateTime.MinValue).
        /// </summary>
        private void SetDate(DateTimePicker dtp, DateTime dt)
        {
            // A DateTimePicker cannot hold DateTime.MinValue (its minimum date is far later), so a
            // missing date shows today, unticked.
            dtp.Value = dt == DateTime.MinValue ? DateTime.Today : dt;
            dtp.Checked = dt != DateTime.MinValue;
        }

        private DateTime GetDate(DateTimePicker dtp)
        {
            // .Date drops the time of day the picker carries.
            return dtp.Checked ? dtp.Value.Date : DateTime.MinValue;
        }

        private void lvFireExtinguishers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An emptied selection leaves the fields as they were. New clears them itself.
            if (lvFireExtinguishers.SelectedItems.Count == 0)
                return;

            // With several selected, the fields show the first one.
            FireExtinguisher myFireExtinguisher = (FireExtinguisher)lvFireExtinguishers.SelectedItems[0].Tag;
            m_iFireExtinguisherID = myFireExtinguisher.ID;
            tbName.Text = myFireExtinguisher.ExtinguisherName;
            cbType.Text = myFireExtinguisher.ExtinguisherType;
            tbClass.Text = myFireExtinguisher.ExtinguisherClass;
            tbSize.Text = myFireExtinguisher.ExtinguisherSize;
            tbSerialNumber.Text = myFireExtinguisher.SerialNumber;
            cbManufacturer.Text = myFireExtinguisher.Manufacturer;
            cbLocation.Text = myFireExtinguisher.Location;
            cbStationAssignment.SelectedIndex = 0;
            for (int i = 0; i < listStationAssignments.Count; i++)
            {
                // The +1 skips the leading blank entry. With no match, the blank entry stays
                // selected.
                if (listStationAssignments[i].iID == myFireExtinguisher.StationAssignmentID)
                    cbStationAssignment.SelectedIndex = i + 1;
            }
            SetDate(dtpPurchaseDate, myFireExtinguisher.PurchaseDate);
            SetDate(dtpManufactureDate, myFireExtinguisher.ManufactureDate);
            SetDate(dtpEndOfServiceDate, myFireExtinguisher.EndOfServiceDate);

            lvInspections.Items.Clear();
            foreach (FireExtinguisherInspection myInspection in myFireExtinguisher.listInspections)
            {
                ListViewItem item = new ListViewItem(myInspection.InspectionDate.ToShortDateString());
                item.SubItems.Add(myInspection.ReInspectionDate == DateTime.MinValue ? string.Empty : myInspection.ReInspectionDate.ToShortDateString());
                item.SubItems.Add(myInspection.InspectedBy);
                item.SubItems.Add(myInspection.Comments);
                StringBuilder sbAnswers = new StringBuilder();
                foreach (FireExtinguisherInspectionAnswer answer in myInspection.listAnswers)
                {
                    // The answers are joined as "Seal: Checked; Gauge: N/A".
                    sbAnswers.AppendFormat("{0}{1}: {2}", sbAnswers.Length > 0 ? "; " : string.Empty, answer.Question, ReadableAnswer(answer));
                }
                item.SubItems.Add(sbAnswers.ToString());
                lvInspections.Items.Add(item);
            }

            PopulateQuestions(myFireExtinguisher.ExtinguisherType);
        }

        /// <summary>
        /// A check box answer is stored as "1", "0" or "-1" (N/A); a text answer as typed.
        /// </summary>
        internal static string ReadableAnswer(FireExtinguisherInspectionAnswer answer)
        {
            // Any type other than 0 is a text answer and is shown unchanged.
            if (answer.Type != 0)
                return answer.Answer;
            if (answer.Answer == "1")
                return "Checked";
            if (answer.Answer == "-1")
                return "N/A";
            // Anything else, "0" or an empty answer, reads as Unchecked.
            return "Unchecked";
        }

        /// <summary>
        /// Lays out the template's questions for one extinguisher type: type 0 is a three-state
        /// check box (the third state is N/A), type 1 a text box.
        /// </summary>
        private void PopulateQuestions(string sFireExtinguisherType)
        {
            int iX = 127;
            int iY = 3;

            pnlQuestions.Controls.Clear();
            foreach (FireExtinguisherInspectionQuestion feiQuestion in listFEIQuestions)
            {
                // ClearFields passes an empty type, so a blank form shows only questions filed
                // under an empty type.
                if (feiQuestion.FireExtinguisherType != sFireExtinguisherType)
                    continue;

                Control input;
                if (feiQuestion.Type == 0)
                {
                    CheckBox cbQuestion = new CheckBox();
                    cbQuestion.ThreeState = true;
                    cbQuestion.Name = "UserQuestion_" + feiQuestion.ID + "_CheckBox";
                    cbQuestion.RightToLeft = RightToLeft.Yes;
                    input = cbQuestion;
                }
                else
                {
                    TextBox tbQuestion = new TextBox();
                    tbQuestion.Name = "UserQuestion_" + feiQuestion.ID + "_TextBox";
                    input = tbQuestion;
                }
                // The input sits left of its label, ending 10 pixels before it. With a control 100
                // wide, x = 127 - 110 = 17. The 2-pixel lift lines it up with the label text.
                input.Location = new System.Drawing.Point(iX - (input.Size.Width + 10), iY - 2);
                pnlQuestions.Controls.Add(input);

                Label lblQuestion = new Label();
                lblQuestion.Name = "Question_" + feiQuestion.ID;
                lblQuestion.Width = 380;
                lblQuestion.Text = feiQuestion.Question;
                lblQuestion.Location = new System.Drawing.Point(iX, iY);
                pnlQuestions.Controls.Add(lblQuestion);

                // The next question starts 10 pixels below this label. A label 23 high moves iY
                // from 3 to 36.
                iY = iY + lblQuestion.Size.Height + 10;
            }
        }

        /// <summary>
        /// A check box gives "-1" for N/A, "1" for checked and "0" for unchecked; a text box its
        /// trimmed text.
        /// </summary>
        private string GetAnswer(int iFireExtinguisherQuestionID)
        {
            string sAnswer = string.Empty;
            foreach (Control control in pnlQuestions.Controls)
            {
                // The trailing underscore keeps question 1 from also matching the controls of
                // questions 10, 12 and so on. Labels are named "Question_…", so they never match.
                if (control.Name.StartsWith("UserQuestion_" + iFireExtinguisherQuestionID + "_"))
                {
                    if (control is CheckBox)
                    {
                        CheckBox cb = (CheckBox)control;
                        // Indeterminate must be tested first, because CheckBox.Checked is also
                        // true in the indeterminate state, so N/A would be saved as "1".
                        sAnswer = cb.CheckState == CheckState.Indeterminate ? "-1" : cb.Checked ? "1" : "0";
                    }
                    else
                    {
                        sAnswer = control.Text.Trim();
                    }
                }
            }
            // Without a matching control, the answer is an empty string.
            return sAnswer;
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Clearing the selection fires SelectedIndexChanged, which returns at once with
            // nothing selected.
            lvFireExtinguishers.SelectedItems.Clear();
            ClearFields();
            tbName.Focus();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (tbName.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter a name", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbName.Focus();
                return;
            }

            try
            {
                // Item 0 of the combo box is the blank entry added on load, so item i stands for
                // listStationAssignments[i - 1]. Blank saves as -1 (no assignment).
                int iStationAssignmentID = cbStationAssignment.SelectedIndex > 0 ? listStationAssignments[cbStationAssignment.SelectedIndex - 1].iID : -1;
                FireExtinguisher myFireExtinguisher = new FireExtinguisher(m_iFireExtinguisherID, tbName.Text.Trim(), cbType.Text.Trim(), tbClass.Text.Trim(), tbSize.Text.Trim(),
                    GetDate(dtpPurchaseDate), cbManufacturer.Text.Trim(), tbSerialNumber.Text.Trim(), cbLocation.Text.Trim(),
                    GetDate(dtpManufactureDate), GetDate(dtpEndOfServiceDate), iStationAssignmentID);

                bool bSaved;
                // -1 means the fields hold a new extinguisher, which is inserted rather than
                // updated.
                if (m_iFireExtinguisherID == -1)
                {
                    bSaved = myDB.InsertFireExtinguisher(myFireExtinguisher);
                    // An audit record is written only when the save succeeded.
                    if (bSaved)
                        myDB.InsertAuditRecord(myFireExtinguisher.ExtinguisherName, "Added fire extinguisher", m_iLoggedInFirefighterID);
                }
                else
                {
                    bSaved = myDB.UpdateFireExtinguisher(myFireExtinguisher);
                    if (bSaved)
                        myDB.InsertAuditRecord(myFireExtinguisher.ExtinguisherName, "Edited fire extinguisher", m_iLoggedInFirefighterID);
                }

                if (bSaved)
                {
                    // This runs only after a successful save. It must run before the reload, which
                    // clears the fields and resets the ID to -1.
                    SaveExpirationDate(myFireExtinguisher);
                    LoadFireExtinguishers();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// With expiration date tracking installed, an extinguisher's end of service date is its
        /// expiration date there, kept on the expiration item named "Type Name" (added when there
        /// is none).
        /// </summary>
        private void SaveExpirationDate(FireExtinguisher myFireExtinguisher)
        {
            // Without an end of service date, nothing is written and any existing expiration item
            // keeps its date.
            if (!m_bExpirationDateTrackingInstalled || myFireExtinguisher.EndOfServiceDate == DateTime.MinValue)
                return;

            // Trim covers an empty type, so "" and "Hall 2" give "Hall 2", while "CO2" and "Hall
            // 2" give "CO2 Hall 2". The item is looked up by this name, so renaming an
            // extinguisher or changing its type adds a new item and leaves the old one as it was.
            string sItemName = (myFireExtinguisher.ExtinguisherType + " " + myFireExtinguisher.ExtinguisherName).Trim();
            int iID = myDB.GetExpirationDateID(sItemName);
            if (iID == -1)
                myDB.InsertExpirationDate(sItemName, myFireExtinguisher.SerialNumber, myFireExtinguisher.Location, myFireExtinguisher.EndOfServiceDate);
            else
                myDB.UpdateExpirationDate(iID, myFireExtinguisher.EndOfServiceDate);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Checked again here because the handler may run even though the button is disabled.
            if (!m_bCanDelete || lvFireExtinguishers.SelectedItems.Count == 0)
                return;

            try
            {
                // Rows go only from the database here. The list view is rebuilt afterwards, so the
                // selection being enumerated does not change. An exception stops the loop and
                // leaves earlier deletions in place.
                foreach (ListViewItem item in lvFireExtinguishers.SelectedItems)
                {
                    FireExtinguisher myFireExtinguisher = (FireExtinguisher)item.Tag;
                    if (myDB.DeleteFireExtinguisher(myFireExtinguisher.ID))
                        myDB.InsertAuditRecord(myFireExtinguisher.ExtinguisherName, "Deleted fire extinguisher", m_iLoggedInFirefighterID);
                }
                LoadFireExtinguishers();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Records one inspection, with the answers given to the questions shown, for every
        /// selected extinguisher. The questions are those of the first selected extinguisher's
        /// type, so all selected extinguishers must be of that type.
        /// </summary>
        private void tsbInspect_Click(object sender, EventArgs e)
        {
            if (lvFireExtinguishers.SelectedItems.Count == 0)
            {
                MessageBox.Show("You must select at least one fire extinguisher to enter an inspection for", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            string sType = ((FireExtinguisher)lvFireExtinguishers.SelectedItems[0].Tag).ExtinguisherType;
            foreach (ListViewItem item in lvFireExtinguishers.SelectedItems)
            {
                if (((FireExtinguisher)item.Tag).ExtinguisherType != sType)
                {
                    MessageBox.Show("The selected fire extinguishers must all be of the same type", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            if (tbInspectedBy.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter Inspected By", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                tbInspectedBy.Focus();
                return;
            }

            try
            {
                // The answers are read once and the same list goes with every selected
                // extinguisher's inspection.
                List<MultipleInspectionQuestionAnswer> listAnswers = new List<MultipleInspectionQuestionAnswer>();
                // The same filter as in PopulateQuestions. The panel was laid out for the first
                // selected extinguisher's type, so every question here has its controls.
                foreach (FireExtinguisherInspectionQuestion feiQuestion in listFEIQuestions)
                {
                    if (feiQuestion.FireExtinguisherType == sType)
                        listAnswers.Add(new MultipleInspectionQuestionAnswer(feiQuestion.ID, GetAnswer(feiQuestion.ID)));
                }

                // Re-inspection is optional; unticked saves DateTime.MinValue, which the history
                // shows as blank.
                DateTime dtReInspectionDate = dtpReInspectionDate.Checked ? dtpReInspectionDate.Value.Date : DateTime.MinValue;
                foreach (ListViewItem item in lvFireExtinguishers.SelectedItems)
                {
                    FireExtinguisher myFireExtinguisher = (FireExtinguisher)item.Tag;
                    FireExtinguisherInspection myInspection = new FireExtinguisherInspection(-1, myFireExtinguisher.ID, dtpInspectionDate.Value.Date, dtReInspectionDate,
                        tbInspectedBy.Text.Trim(), rtbComments.Text);
                    // -1 means the inspection was not stored, and then no audit record is written.
                    if (myDB.InsertFireExtinguisherInspection(myInspection, listAnswers) != -1)
                        myDB.InsertAuditRecord(myFireExtinguisher.ExtinguisherName, "Inspected fire extinguisher", m_iLoggedInFirefighterID);
                }

                // The inspection and re-inspection dates and the answers are kept for the next
                // entry. The reload below rebuilds the question controls empty.
                tbInspectedBy.Text = string.Empty;
                rtbComments.Text = string.Empty;
                LoadFireExtinguishers();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
    }
}
