using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;
using FentaRen.AppSettings;

namespace FentaRen.PlugIns.Ladders
{
    /// <summary>
    /// Keeps the ladder files: copies of the files the user adds, in the LadderFiles folder, named
    /// LadderFile_{FileID}, each with a caption in LadderFileCaptions. The class is spelled as
    /// MainForm's GetType asks for it.
    /// </summary>
    public partial class LaderFilesFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private string m_sCWD = string.Empty;
        private string m_sFilesDirectory = string.Empty;
        SQL myDB;
        private Settings myAppSettings;
        private List<LadderFileCaption> listFileCaptions = new List<LadderFileCaption>();

        /// <summary>
        /// Only the connection passed in is kept; the other two connection fields stay null.
        /// </summary>
        public LaderFilesFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new Settings(m_dbconn);
        }

        public LaderFilesFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new Settings(m_dbSQLconn);
        }

        public LaderFilesFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new Settings(m_MySQLconn);
        }

        /// <summary>
        /// The local folder is m_sCWD joined as is, so m_sCWD must end with a separator. The folder
        /// is created if missing, before LoadFiles reads it.
        /// </summary>
        private void LaderFilesFrm_Load(object sender, EventArgs e)
        {
            // The shared files folder, where one is set and exists, else the working directory.
            if ((myAppSettings.SharedFilesPath.Length > 0) && Directory.Exists(myAppSettings.SharedFilesPath))
                m_sFilesDirectory = Path.Combine(myAppSettings.SharedFilesPath, "LadderFiles");
            else
                m_sFilesDirectory = m_sCWD + "LadderFiles";
            if (!Directory.Exists(m_sFilesDirectory))
                Directory.CreateDirectory(m_sFilesDirectory);
            LoadFiles();
        }

        private void LoadFiles()
        {
            listFileCaptions.Clear();
            // Captions are read again on each reload so the list matches the database.
            myDB.GetLadderFileCaptions(ref listFileCaptions);

            lvFiles.Items.Clear();
            tbCaption.Text = string.Empty;
            // Files not named LadderFile_{number} still list. They get ID -1 and share any caption
            // saved under -1. GetFiles returns names in no set order.
            foreach (string file in Directory.GetFiles(m_sFilesDirectory, "LadderFile_*.*"))
            {
                ListViewItem item = new ListViewItem(Path.GetFileName(file));
                item.SubItems.Add(GetCaption(GetFileID(file)));
                // The full path in Tag is what Open, Delete and Save Caption act on.
                item.Tag = file;
                lvFiles.Items.Add(item);
            }
        }

        /// <summary>
        /// LadderFile_7.pdf gives 7; a name of any other shape gives -1.
        /// </summary>
        private int GetFileID(string sFileName)
        {
            int iFileID;
            string[] parts = Path.GetFileNameWithoutExtension(sFileName).Split('_');
            // int.TryParse allows a sign, so LadderFile_-3.pdf gives -3. LadderFile_7.tar.gz gives
            // -1, as only the last extension is removed.
            if (parts.Length == 2 && int.TryParse(parts[1], out iFileID))
                return iFileID;
            return -1;
        }

        private string GetCaption(int iFileID)
        {
            foreach (LadderFileCaption caption in listFileCaptions)
            {
                if (caption.FileID == iFileID)
                    return caption.Caption;
            }
            return string.Empty;
        }

        private string GetSelectedFile()
        {
            return lvFiles.SelectedItems.Count > 0 ? (string)lvFiles.SelectedItems[0].Tag : string.Empty;
        }

        private void lvFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection leaves the last caption in the box.
            if (lvFiles.SelectedItems.Count > 0)
                tbCaption.Text = lvFiles.SelectedItems[0].SubItems[1].Text;
        }

        private void btnSaveCaption_Click(object sender, EventArgs e)
        {
            string sFile = GetSelectedFile();
            if (sFile.Length == 0)
                return;

            try
            {
                int iFileID = GetFileID(sFile);
                bool bHasCaption = false;
                // Update or insert is chosen from the captions read at the last LoadFiles, not
                // from a fresh read.
                foreach (LadderFileCaption caption in listFileCaptions)
                {
                    if (caption.FileID == iFileID)
                        bHasCaption = true;
                }
                if (bHasCaption)
                    myDB.UpdateLadderFileCaption(iFileID, tbCaption.Text.Trim());
                else
                    myDB.InsertLadderFileCaption(iFileID, tbCaption.Text.Trim());
                LoadFiles();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies each chosen file into the folder under the next free number: with files 1, 2 and
        /// 5 there, the next is 6.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "All Files|*.*";
            openFileDialog1.Multiselect = true;
            openFileDialog1.Title = "Select a file";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                foreach (string file in openFileDialog1.FileNames)
                {
                    // Recomputed after each copy, so a batch gets consecutive numbers. Starting at
                    // 0 gives 1 in an empty folder.
                    int iLargestIndex = 0;
                    foreach (string existing in Directory.GetFiles(m_sFilesDirectory, "LadderFile_*.*"))
                    {
                        iLargestIndex = Math.Max(iLargestIndex, GetFileID(existing));
                    }
                    // The extension is kept so Open can start the program for the file's type.
                    File.Copy(file, Path.Combine(m_sFilesDirectory, "LadderFile_" + (iLargestIndex + 1) + Path.GetExtension(file)));
                }
                LoadFiles();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbOpen_Click(object sender, EventArgs e)
        {
            string sFile = GetSelectedFile();
            if (sFile.Length == 0)
                return;

            try
            {
                Process.Start(new ProcessStartInfo(sFile));
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            string sFile = GetSelectedFile();
            if (sFile.Length == 0)
                return;

            try
            {
                if (File.Exists(sFile))
                    File.Delete(sFile);
                // The ID comes from the name alone, so it still resolves after the file is gone.
                // The caption is removed even when the file was already missing.
                myDB.DeleteLadderFileCaption(GetFileID(sFile));
                LoadFiles();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
    }
}
