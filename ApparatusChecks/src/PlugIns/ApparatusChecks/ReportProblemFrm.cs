using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FentaRen.Logging;

namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// Submit Problems: the logged-in member reports a problem with an apparatus (and the piece
    /// of equipment concerned); it lands in ApparatusProblems, open and unassigned.
    /// </summary>
    public partial class ReportProblemFrm : Form
    {
        private SQL myDB;
        private string m_sCWD = string.Empty;
        private int m_iLoggedInFFID = -1;
        private List<Apparatus> listApparatus = new List<Apparatus>();

        /// <summary>
        /// Each constructor does the same set-up; only the connection type handed to SQL differs.
        /// </summary>
        public ReportProblemFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD, int iLoggedInFFID)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            m_sCWD = sCWD;
            m_iLoggedInFFID = iLoggedInFFID;
        }

        public ReportProblemFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD, int iLoggedInFFID)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            m_sCWD = sCWD;
            m_iLoggedInFFID = iLoggedInFFID;
        }

        public ReportProblemFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD, int iLoggedInFFID)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            m_sCWD = sCWD;
            m_iLoggedInFFID = iLoggedInFFID;
        }

        private void ReportProblemFrm_Load(object sender, EventArgs e)
        {
            // Every apparatus is listed, not only those flagged for checks, in listApparatus
            // order. Submit relies on the combo index matching the list index.
            myDB.GetApparatusData(ref listApparatus, false);
            foreach (Apparatus app in listApparatus)
                cbApparatus.Items.Add(app.ApparatusName);
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Equipment may be left empty, but the problem text must hold more than spaces.
            if (cbApparatus.SelectedIndex == -1 || tbProblem.Text.Trim().Length == 0)
            {
                MessageBox.Show("Pick the apparatus and describe the problem.", "Missing Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // SelectedIndex indexes listApparatus directly, which holds while the load loop is
                // the only thing filling the combo.
                ApparatusProblem problem = new ApparatusProblem(-1, listApparatus[cbApparatus.SelectedIndex].ID, tbEquipment.Text, DateTime.Now,
                                                                tbProblem.Text, -1, false, DateTime.MinValue, string.Empty, m_iLoggedInFFID);
                // Fields clear only after a successful insert; the apparatus stays picked for
                // another report on it.
                if (myDB.InsertApparatusProblem(problem))
                {
                    LogFile.WriteLog(m_sCWD, "Apparatus problem reported on " + cbApparatus.Text);
                    lblStatus.Text = "Problem submitted for " + cbApparatus.Text + ".";
                    tbEquipment.Text = string.Empty;
                    tbProblem.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // On failure the typed text stays, so it can be submitted again.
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
