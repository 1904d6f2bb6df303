using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FentaRen.Logging;

namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// Edit Instructions: the rich-text instructions of the checklist and schedule, the default
    /// set (apparatus -1) or an apparatus's own. On MySQL the RTF's backslashes are stored as
    /// tildes, which View_Checklist and ScheduleFrm turn back.
    /// </summary>
    public partial class EditInstructionsFrm : Form
    {
        private SQL myDB;
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        private List<Apparatus> listApparatus = new List<Apparatus>();
        private List<ApparatusInstructions> listInstructions = new List<ApparatusInstructions>();

        public EditInstructionsFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            m_sCWD = sCWD;
        }

        public EditInstructionsFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            m_sCWD = sCWD;
        }

        public EditInstructionsFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            bIsMySQL = true;
            m_sCWD = sCWD;
        }

        private void EditInstructionsFrm_Load(object sender, EventArgs e)
        {
            myDB.GetApparatusData(ref listApparatus, false);
            myDB.GetApparatusInstructions(ref listInstructions);
            cbApparatus.Items.Add("Default (every apparatus)");
            foreach (Apparatus app in listApparatus)
                cbApparatus.Items.Add(app.ApparatusName);
            // Moving from -1 to 0 raises SelectedIndexChanged, which shows the default
            // instructions.
            cbApparatus.SelectedIndex = 0;
        }

        private int GetApparatusID()
        {
            // Entry 0 is the default set, so apparatus i sits at index i + 1. The default set and
            // no selection both give -1.
            return cbApparatus.SelectedIndex <= 0 ? -1 : listApparatus[cbApparatus.SelectedIndex - 1].ID;
        }

        private void cbApparatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the cached list. An apparatus with no saved row shows empty.
            ApparatusInstructions ai = listInstructions.Find(a => a.ApparatusID == GetApparatusID());
            string sInstructions = ai == null || ai.Instructions == null ? string.Empty : ai.Instructions;
            // The tildes are turned back before the text is given to Rtf, which needs the
            // backslashes.
            if (bIsMySQL)
                sInstructions = sInstructions.Replace("~", "\\");
            try
            {
                // An empty string is cleared rather than assigned, since empty text is not RTF.
                if (sInstructions.Length > 0)
                    rtbInstructions.Rtf = sInstructions;
                else
                    rtbInstructions.Clear();
            }
            catch (Exception)
            {
                // Rtf throws on text that is not RTF. Such text is shown as plain text.
                rtbInstructions.Text = sInstructions;
            }
            lblStatus.Text = string.Empty;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string sInstructions = rtbInstructions.Rtf;
                // The reverse of the swap done on load. It must run on the whole RTF before
                // saving.
                if (bIsMySQL)
                    sInstructions = sInstructions.Replace("\\", "~");
                if (myDB.SaveApparatusInstructions(GetApparatusID(), sInstructions))
                {
                    // Reloaded so that switching back to this apparatus shows the saved text.
                    listInstructions.Clear();
                    myDB.GetApparatusInstructions(ref listInstructions);
                    lblStatus.Text = "Instructions saved.";
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
