using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using FentaRen.AppSettings;
using FentaRen.Logging;

namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// Files: the files kept for the apparatus picked, each with its caption. A file added is
    /// copied into the apparatus's folder, ApparatusFiles\Apparatus_ID under the shared files
    /// path when it is set and exists, else under the working directory; its caption goes to
    /// ApparatusFileCaptions.
    /// </summary>
    public partial class ApparatusFilesFrm : Form
    {
        private SQL myDB;
        private Settings myAppSettings;
        private string m_sCWD = string.Empty;
        private List<Apparatus> listApparatus = new List<Apparatus>();

        public ApparatusFilesFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            myAppSettings = new Settings(dbconn);
            m_sCWD = sCWD;
        }

        public ApparatusFilesFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            myAppSettings = new Settings(dbSQLconn);
            m_sCWD = sCWD;
        }

        public ApparatusFilesFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            myAppSettings = new Settings(mySQLconn);
            m_sCWD = sCWD;
        }

        private void ApparatusFilesFrm_Load(object sender, EventArgs e)
        {
            myDB.GetApparatusData(ref listApparatus, false);
            foreach (Apparatus app in listApparatus)
                cbApparatus.Items.Add(app.ApparatusName);
            dgvFiles.Columns.Add("FileName", "File");
            dgvFiles.Columns.Add("Caption", "Caption");
            EnableButtons();
        }

        private int GetApparatusID()
        {
            // Combo items were added in list order, so SelectedIndex indexes listApparatus
            // directly.
            return cbApparatus.SelectedIndex == -1 ? -1 : listApparatus[cbApparatus.SelectedIndex].ID;
        }

        private string GetFileDirectory()
        {
            // The path is worked out on each call, from settings read once at construction. For
            // example, apparatus ID 12 gives root\ApparatusFiles\Apparatus_12. If the shared path
            // is missing, the root falls back to the working directory, and files kept under the
            // shared path no longer show.
            string sRoot = (myAppSettings.SharedFilesPath.Length > 0 && Directory.Exists(myAppSettings.SharedFilesPath)) ? myAppSettings.SharedFilesPath : m_sCWD;
            return Path.Combine(Path.Combine(sRoot, "ApparatusFiles"), "Apparatus_" + GetApparatusID());
        }

        private string GetSelectedFile()
        {
            return dgvFiles.SelectedRows.Count == 0 ? string.Empty : Convert.ToString(dgvFiles.SelectedRows[0].Cells["FileName"].Value);
        }

        private void EnableButtons()
        {
            btnAdd.Enabled = GetApparatusID() != -1;
            btnSaveCaption.Enabled = btnOpen.Enabled = btnDelete.Enabled = GetSelectedFile().Length > 0;
        }

        private void PopulateFiles()
        {
            dgvFiles.Rows.Clear();
            string sDir = GetFileDirectory();
            // Only files on disk are listed. A caption row is matched by exact file name, and a
            // later matching row overwrites an earlier one. A file with no row shows an empty
            // caption.
            if (GetApparatusID() != -1 && Directory.Exists(sDir))
            {
                DataSet ds = new DataSet("ApparatusFileCaptions");
                myDB.GetApparatusFileCaptions(ref ds, GetApparatusID());
                foreach (string sFile in Directory.GetFiles(sDir))
                {
                    string sFileName = Path.GetFileName(sFile);
                    string sCaption = string.Empty;
                    if (ds.Tables.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            if (dr["FileName"].ToString() == sFileName)
                                sCaption = dr["Caption"].ToString();
                        }
                    }
                    dgvFiles.Rows.Add(sFileName, sCaption);
                }
            }
            // Nothing stays selected after a refill, so Save Caption, Open and Delete stay off
            // until a row is picked.
            dgvFiles.ClearSelection();
            EnableButtons();
        }

        private void cbApparatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateFiles();
        }

        private void dgvFiles_SelectionChanged(object sender, EventArgs e)
        {
            // When the selection clears, the caption box keeps its text, and Add would use it for
            // the next file.
            if (dgvFiles.SelectedRows.Count > 0)
                tbCaption.Text = Convert.ToString(dgvFiles.SelectedRows[0].Cells["Caption"].Value);
            EnableButtons();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    tbFile.Text = dlg.FileName;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!File.Exists(tbFile.Text))
            {
                MessageBox.Show("Pick a file to add.", "No File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                string sDir = GetFileDirectory();
                // CreateDirectory does nothing when the folder already exists. The copy overwrites
                // a file of the same name before the caption is saved for that name. If the copy
                // fails, no caption is written.
                Directory.CreateDirectory(sDir);
                string sFileName = Path.GetFileName(tbFile.Text);
                File.Copy(tbFile.Text, Path.Combine(sDir, sFileName), true);
                myDB.SaveApparatusFileCaption(GetApparatusID(), sFileName, tbCaption.Text);
                LogFile.WriteLog(m_sCWD, "Apparatus file added: " + Path.Combine(sDir, sFileName));
                tbFile.Text = string.Empty;
                tbCaption.Text = string.Empty;
                lblStatus.Text = sFileName + " added.";
                PopulateFiles();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSaveCaption_Click(object sender, EventArgs e)
        {
            string sFileName = GetSelectedFile();
            // The list is refreshed only when the save reports success.
            if (sFileName.Length > 0 && myDB.SaveApparatusFileCaption(GetApparatusID(), sFileName, tbCaption.Text))
            {
                lblStatus.Text = "Caption saved.";
                PopulateFiles();
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Failures are logged and shown, and the form stays open.
                System.Diagnostics.Process.Start(Path.Combine(GetFileDirectory(), GetSelectedFile()));
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string sFileName = GetSelectedFile();
            if (sFileName.Length > 0 && MessageBox.Show("Are you sure you want to delete " + sFileName + "?", "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The file is deleted before its caption row. File.Delete doesn't throw when the
                // file is already gone.
                File.Delete(Path.Combine(GetFileDirectory(), sFileName));
                myDB.DeleteApparatusFileCaption(GetApparatusID(), sFileName);
                PopulateFiles();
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
