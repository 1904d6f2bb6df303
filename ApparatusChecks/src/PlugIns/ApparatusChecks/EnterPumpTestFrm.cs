using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using FentaRen.Logging;

namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// Pump Tests: the service tests of the apparatus picked (ApparatusServiceTesting), newest
    /// first; a new test is entered below the list, a test picked can be deleted.
    /// </summary>
    public partial class EnterPumpTestFrm : Form
    {
        private SQL myDB;
        private string m_sCWD = string.Empty;
        private List<Apparatus> listApparatus = new List<Apparatus>();

        public EnterPumpTestFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            m_sCWD = sCWD;
        }

        public EnterPumpTestFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            m_sCWD = sCWD;
        }

        public EnterPumpTestFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            m_sCWD = sCWD;
        }

        private void EnterPumpTestFrm_Load(object sender, EventArgs e)
        {
            myDB.GetApparatusData(ref listApparatus, false);
            foreach (Apparatus app in listApparatus)
                cbApparatus.Items.Add(app.ApparatusName);
            // Save stays off until an apparatus is picked, since the insert needs its ID.
            btnSave.Enabled = false;
            btnDelete.Enabled = false;
        }

        private int GetApparatusID()
        {
            // Combo items were added in listApparatus order, so the selected index is also the
            // list index. -1 means nothing is picked.
            return cbApparatus.SelectedIndex == -1 ? -1 : listApparatus[cbApparatus.SelectedIndex].ID;
        }

        private void PopulateGrid()
        {
            DataSet ds = new DataSet("ApparatusServiceTesting");
            myDB.GetPumpTests(ref ds, GetApparatusID());
            dgvTests.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            // Columns are generated when the table binds, so they can only be hidden after that.
            // Hiding rather than removing keeps "ID" readable for delete.
            if (dgvTests.Columns.Contains("ID"))
                dgvTests.Columns["ID"].Visible = false;
            if (dgvTests.Columns.Contains("ApparatusID"))
                dgvTests.Columns["ApparatusID"].Visible = false;
            btnDelete.Enabled = dgvTests.Rows.Count > 0;
        }

        private void cbApparatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            PopulateGrid();
        }

        private static double GetNumber(string sText)
        {
            // Commas are dropped as thousands separators, so "1,250.5" gives 1250.5. A blank box
            // gives 0.0, and other text throws, which btnSave_Click catches and shows.
            sText = sText.Replace(",", "").Trim();
            return sText.Length == 0 ? 0.0 : double.Parse(sText, CultureInfo.InvariantCulture);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (myDB.InsertPumpTest(GetApparatusID(), dtpTestDate.Value.Date, tbTestedBy.Text, GetNumber(tbGPM.Text), GetNumber(tbPSI.Text),
                                        GetNumber(tbRPM.Text), cbPassed.Checked, tbNotes.Text))
                {
                    lblStatus.Text = "Pump test saved for " + cbApparatus.Text + ".";
                    tbTestedBy.Text = tbGPM.Text = tbPSI.Text = tbRPM.Text = tbNotes.Text = string.Empty;
                    cbPassed.Checked = false;
                }
                // The grid reloads even when the insert reports failure.
                PopulateGrid();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvTests.CurrentRow != null && MessageBox.Show("Are you sure you want to delete this pump test?", "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Reads the hidden "ID" column of the row picked.
                myDB.DeletePumpTest(Convert.ToInt32(dgvTests.CurrentRow.Cells["ID"].Value));
                PopulateGrid();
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
