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
    /// Edits the violation codes that inspections record and that My Inspections prints as its
    /// key. A code that an inspection recorded is not deleted.
    /// </summary>
    public partial class EditViolationCodes : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private string m_sCWD = string.Empty;
        SQL myDB;
        private List<ViolationCode> listViolationCodes = new List<ViolationCode>();
        /// <summary>
        /// The code shown in the fields; -1 while a new one is being entered.
        /// </summary>
        private int m_iViolationCodeID = -1;

        public EditViolationCodes(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
        }

        public EditViolationCodes(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
        }

        public EditViolationCodes(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
        }

        private void EditViolationCodes_Load(object sender, EventArgs e)
        {
            LoadViolationCodes();
        }

        /// <summary>
        /// Lists the codes and clears the fields for a new one.
        /// </summary>
        private void LoadViolationCodes()
        {
            listViolationCodes.Clear();
            myDB.GetViolationCodes(ref listViolationCodes);
            lvViolationCodes.Items.Clear();
            foreach (ViolationCode vc in listViolationCodes)
            {
                ListViewItem item = new ListViewItem(vc.Code);
                item.SubItems.Add(vc.Description);
                item.Tag = vc;
                lvViolationCodes.Items.Add(item);
            }
            // Resetting the ID means the next save inserts a new code rather than overwriting the
            // one last shown.
            m_iViolationCodeID = -1;
            tbCode.Text = string.Empty;
            tbDescription.Text = string.Empty;
        }

        private void lvViolationCodes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the selection first raises this event with nothing selected. Returning
            // keeps the previous code until the new item is selected.
            if (lvViolationCodes.SelectedItems.Count == 0)
                return;

            ViolationCode vc = (ViolationCode)lvViolationCodes.SelectedItems[0].Tag;
            m_iViolationCodeID = vc.ID;
            tbCode.Text = vc.Code;
            tbDescription.Text = vc.Description;
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Clearing the selection makes the handler return early, so the ID and fields are
            // reset here.
            lvViolationCodes.SelectedItems.Clear();
            m_iViolationCodeID = -1;
            tbCode.Text = string.Empty;
            tbDescription.Text = string.Empty;
            tbCode.Focus();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Only the code is required, and the description may be empty. Both are saved trimmed.
            if (tbCode.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter a code", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbCode.Focus();
                return;
            }

            try
            {
                // An ID of -1 marks a new code.
                ViolationCode vc = new ViolationCode(m_iViolationCodeID, tbCode.Text.Trim(), tbDescription.Text.Trim());
                if (m_iViolationCodeID == -1)
                    myDB.InsertViolationCode(vc);
                else
                    myDB.UpdateViolationCode(vc);
                LoadViolationCodes();
            }
            catch (Exception ex)
            {
                // The full exception goes to the log in m_sCWD. The user sees only its message,
                // and the entered values stay in the fields.
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (m_iViolationCodeID == -1)
                return;

            try
            {
                // A code recorded on an inspection is refused before the delete runs, and the list
                // and fields stay as they are. No confirmation is asked.
                if (myDB.IsViolationCodeInUse(m_iViolationCodeID))
                {
                    MessageBox.Show("This code was recorded on an inspection and cannot be deleted", "Code In Use", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                myDB.DeleteViolationCode(m_iViolationCodeID);
                LoadViolationCodes();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
    }
}
