using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FentaRen.AppSettings;
using FentaRen.Logging;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.HydrantTesting
{
    /// <summary>
    /// The department's hydrant files: copies of the files the user adds, kept as
    /// HydrantFile_{n}.ext in the HydrantFiles folder (under the shared files path where one is
    /// set), each with an optional caption in HydrantFileCaptions under FileID n.
    /// </summary>
    public partial class HydrantFilesFrm : Form
    {
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        private SQL myDB = null;
        private Settings myAppSettings = null;
        private StringBuilder sbHydrantFilesDirectory = new StringBuilder();
        private List<HydrantFileCaption> listHydrantFileCaptions = new List<HydrantFileCaption>();

        public HydrantFilesFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new Settings(m_dbconn);
        }

        public HydrantFilesFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new Settings(m_dbSQLconn);
        }

        public HydrantFilesFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new Settings(m_MySQLconn);
        }

        private void HydrantFilesFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // m_sCWD ends with a separator, as for the other files screens.
                if ((myAppSettings.SharedFilesPath.Length > 0) && Directory.Exists(myAppSettings.SharedFilesPath))
                    sbHydrantFilesDirectory.Append(Path.Combine(myAppSettings.SharedFilesPath, "HydrantFiles"));
                else
                    sbHydrantFilesDirectory.AppendFormat("{0}HydrantFiles", m_sCWD);
                // Created on first use, because Directory.GetFiles in LoadHydrantFiles throws when
                // the folder is missing.
                if (!Directory.Exists(sbHydrantFilesDirectory.ToString()))
                    Directory.CreateDirectory(sbHydrantFilesDirectory.ToString());
                LoadHydrantFiles(string.Empty);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lists the files and selects sSelect, else the first one.
        /// </summary>
        private void LoadHydrantFiles(string sSelect)
        {
            // Captions are re-read on every load, so GetCaption sees a caption that was just
            // saved.
            listHydrantFileCaptions.RemoveRange(0, listHydrantFileCaptions.Count);
            myDB.GetHydrantFileCaptions(ref listHydrantFileCaptions);

            lbFiles.Items.Clear();
            string[] files = Directory.GetFiles(sbHydrantFilesDirectory.ToString(), "HydrantFile_*.*");
            // Plain string order, not numeric: HydrantFile_10.jpg comes before HydrantFile_2.jpg.
            Array.Sort(files);
            foreach (string file in files)
                lbFiles.Items.Add(Path.GetFileName(file));
            // Setting SelectedIndex raises SelectedIndexChanged, which calls ShowFile. With no
            // files the index is already -1 after Items.Clear, so no event fires and the call
            // below clears the panel.
            lbFiles.SelectedIndex = lbFiles.Items.IndexOf(sSelect) != -1 ? lbFiles.Items.IndexOf(sSelect) : (lbFiles.Items.Count > 0 ? 0 : -1);
            if (lbFiles.SelectedIndex == -1)
                ShowFile();
        }

        /// <summary>
        /// HydrantFile_3.pdf gives 3; a name of any other shape gives -1.
        /// </summary>
        private int GetFileIndex(string sFileName)
        {
            // Only the file name is split, so underscores in the folder path do not matter.
            // HydrantFile_3_old.pdf has three parts and gives -1.
            string[] parts = Path.GetFileNameWithoutExtension(sFileName).Split(new char[] { '_' });
            int iIndex;
            if (parts.Length == 2 && int.TryParse(parts[1], out iIndex))
                return iIndex;
            return -1;
        }

        private HydrantFileCaption GetCaption(int iFileID)
        {
            foreach (HydrantFileCaption myCaption in listHydrantFileCaptions)
            {
                if (myCaption.FileID == iFileID)
                    return myCaption;
            }
            return null;
        }

        private void lbFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowFile();
        }

        private void ShowFile()
        {
            bool bSelected = lbFiles.SelectedIndex != -1;
            string sFile = bSelected ? Path.Combine(sbHydrantFilesDirectory.ToString(), lbFiles.SelectedItem.ToString()) : string.Empty;
            HydrantFileCaption myCaption = bSelected ? GetCaption(GetFileIndex(sFile)) : null;
            lblFileName.Text = sFile;
            tbCaption.Text = myCaption != null ? myCaption.Caption : string.Empty;
            // Upper-cased so that .jpg and .JPG both preview. An empty path gives an empty
            // extension and no image. Other files are listed but not shown.
            string sExtension = Path.GetExtension(sFile).ToUpper();
            pictureBox1.ImageLocation = (sExtension == ".BMP" || sExtension == ".GIF" || sExtension == ".JPG" || sExtension == ".JPEG" ||
                sExtension == ".PNG" || sExtension == ".TIF" || sExtension == ".TIFF") ? sFile : null;
            tsbSaveCaption.Enabled = bSelected;
            tsbDelete.Enabled = bSelected;
        }

        private void tsbAddFile_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Filter = "All Files|*.*";
                openFileDialog1.FileName = string.Empty;
                openFileDialog1.Title = "Select a file";
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                    return;

                string sNewFile = string.Empty;
                foreach (string file in openFileDialog1.FileNames)
                {
                    // Each copy takes the number after the largest one there; gaps are not reused.
                    int iLargestIndex = 0;
                    // The folder is rescanned for each selected file, so a multi-select gets
                    // consecutive numbers. Starting at 0 makes the first file 1, and -1 from odd
                    // names never lowers the maximum: with 1, 2 and 5 present the next is 6.
                    foreach (string sExisting in Directory.GetFiles(sbHydrantFilesDirectory.ToString(), "HydrantFile_*.*"))
                        iLargestIndex = Math.Max(iLargestIndex, GetFileIndex(sExisting));
                    sNewFile = string.Format("HydrantFile_{0}{1}", iLargestIndex + 1, Path.GetExtension(file));
                    // File.Copy does not overwrite. If a copy fails, the ones made before it stay
                    // in the folder but are not listed until the next load.
                    File.Copy(file, Path.Combine(sbHydrantFilesDirectory.ToString(), sNewFile));
                }
                LoadHydrantFiles(sNewFile);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbSaveCaption_Click(object sender, EventArgs e)
        {
            try
            {
                // The path comes from lblFileName, which ShowFile sets to the shown file or to
                // empty; empty gives -1.
                int iFileID = GetFileIndex(lblFileName.Text);
                if (iFileID == -1)
                    return;
                // The last argument is true when a caption row for this file was loaded.
                myDB.SaveHydrantFileCaption(iFileID, tbCaption.Text, GetCaption(iFileID) != null);
                LoadHydrantFiles(lbFiles.SelectedItem.ToString());
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string sFile = lblFileName.Text;
                if (sFile.Length == 0)
                    return;
                if (MessageBox.Show("Are you sure you want to delete this file?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                pictureBox1.ImageLocation = null;
                if (File.Exists(sFile))
                    File.Delete(sFile);
                // The top number is reused. If HydrantFile_5 is the largest and is deleted, the
                // next add is HydrantFile_5 again, so its caption row goes with the file. The row
                // is removed even if the file was already gone.
                myDB.ExecuteSQL(string.Format("DELETE FROM HydrantFileCaptions WHERE FileID = {0}", GetFileIndex(sFile)));
                LoadHydrantFiles(string.Empty);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
    }
}
