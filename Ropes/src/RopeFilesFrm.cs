using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Ropes
{
    /// <summary>
    /// Keeps the rope files: copies of the files the user adds, in the RopeFiles folder, named
    /// RopeFile_{FileID}, each with a caption in RopeFileCaptions.
    /// </summary>
    public class RopeFilesFrm : System.Windows.Forms.Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ListView lvFiles;
        private System.Windows.Forms.ColumnHeader chFile;
        private System.Windows.Forms.ColumnHeader chCaption;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.TextBox tbCaption;
        private System.Windows.Forms.Button btnSaveCaption;        private string m_sCWD = string.Empty;
        private string m_sFilesDirectory = string.Empty;
        private SQL myDB = null;
        private FentaRen.AppSettings.Settings myAppSettings = null;
        private List<RopeFileCaption> listRopeFileCaptions = new List<RopeFileCaption>();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public RopeFilesFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();

            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RopeFilesFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();

            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RopeFilesFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();

            m_MySQLconn = mySQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);
        }

        private void RopeFilesFrm_Load(object sender, System.EventArgs e)
        {
            // The shared files folder, where one is set and exists, else the working directory.
            if ((myAppSettings.SharedFilesPath.Length > 0) && Directory.Exists(myAppSettings.SharedFilesPath))
                m_sFilesDirectory = Path.Combine(myAppSettings.SharedFilesPath, "RopeFiles");
            else
                m_sFilesDirectory = m_sCWD + "RopeFiles";
            if (!Directory.Exists(m_sFilesDirectory))
                Directory.CreateDirectory(m_sFilesDirectory);
            LoadFiles();
        }

        private void LoadFiles()
        {
            listRopeFileCaptions.Clear();
            myDB.GetRopeFileCaptions(ref listRopeFileCaptions);

            lvFiles.Items.Clear();
            tbCaption.Text = "";
            foreach (string sFile in Directory.GetFiles(m_sFilesDirectory, "RopeFile_*.*"))
            {
                ListViewItem item = new ListViewItem(Path.GetFileName(sFile));
                item.SubItems.Add(GetCaption(GetFileID(sFile)));
                item.Tag = sFile;
                lvFiles.Items.Add(item);
            }
        }

        /// <summary>
        /// RopeFile_7.pdf gives 7; a name of any other shape gives -1.
        /// </summary>
        private int GetFileID(string sFileName)
        {
            int iFileID;
            string[] parts = Path.GetFileNameWithoutExtension(sFileName).Split('_');
            if (parts.Length == 2 && int.TryParse(parts[1], out iFileID))
                return iFileID;
            return -1;
        }

        private string GetCaption(int iFileID)
        {
            foreach (RopeFileCaption myC in listRopeFileCaptions)
            {
                if (myC.FileID == iFileID)
                    return myC.Caption;
            }
            return "";
        }

        private string GetSelectedFile()
        {
            return lvFiles.SelectedItems.Count > 0 ? (string)lvFiles.SelectedItems[0].Tag : "";
        }

        private void lvFiles_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lvFiles.SelectedItems.Count > 0)
                tbCaption.Text = lvFiles.SelectedItems[0].SubItems[1].Text;
        }

        private void btnSaveCaption_Click(object sender, System.EventArgs e)
        {
            string sFile = GetSelectedFile();
            if (sFile.Length == 0)
                return;

            try
            {
                int iFileID = GetFileID(sFile);
                bool bHasCaption = false;
                foreach (RopeFileCaption myC in listRopeFileCaptions)
                {
                    if (myC.FileID == iFileID)
                        bHasCaption = true;
                }
                if (bHasCaption)
                    myDB.UpdateRopeFileCaption(iFileID, tbCaption.Text.Trim());
                else
                    myDB.InsertRopeFileCaption(iFileID, tbCaption.Text.Trim());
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
        private void tsbAdd_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "All Files|*.*";
            openFileDialog1.Multiselect = true;
            openFileDialog1.Title = "Select a file";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                foreach (string sFile in openFileDialog1.FileNames)
                {
                    int iLargestIndex = 0;
                    foreach (string sExisting in Directory.GetFiles(m_sFilesDirectory, "RopeFile_*.*"))
                        iLargestIndex = Math.Max(iLargestIndex, GetFileID(sExisting));
                    File.Copy(sFile, Path.Combine(m_sFilesDirectory, "RopeFile_" + (iLargestIndex + 1) + Path.GetExtension(sFile)));
                }
                LoadFiles();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbOpen_Click(object sender, System.EventArgs e)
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

        private void tsbDelete_Click(object sender, System.EventArgs e)
        {
            string sFile = GetSelectedFile();
            if (sFile.Length == 0)
                return;

            try
            {
                if (File.Exists(sFile))
                    File.Delete(sFile);
                myDB.DeleteRopeFileCaption(GetFileID(sFile));
                LoadFiles();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.lvFiles = new System.Windows.Forms.ListView();
            this.chFile = new System.Windows.Forms.ColumnHeader();
            this.chCaption = new System.Windows.Forms.ColumnHeader();
            this.lblCaption = new System.Windows.Forms.Label();
            this.tbCaption = new System.Windows.Forms.TextBox();
            this.btnSaveCaption = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbOpen,
            this.tsbDelete});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "Add Files";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbOpen
            // 
            this.tsbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Text = "Open";
            this.tsbOpen.Click += new System.EventHandler(this.tsbOpen_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // lvFiles
            // 
            this.lvFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFile,
            this.chCaption});
            this.lvFiles.FullRowSelect = true;
            this.lvFiles.HideSelection = false;
            this.lvFiles.Location = new System.Drawing.Point(12, 35);
            this.lvFiles.MultiSelect = false;
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.Size = new System.Drawing.Size(560, 330);
            this.lvFiles.TabIndex = 0;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.View = System.Windows.Forms.View.Details;
            this.lvFiles.SelectedIndexChanged += new System.EventHandler(this.lvFiles_SelectedIndexChanged);
            // 
            // chFile
            // 
            this.chFile.Text = "File";
            this.chFile.Width = 200;
            // 
            // chCaption
            // 
            this.chCaption.Text = "Caption";
            this.chCaption.Width = 340;
            // 
            // lblCaption
            // 
            this.lblCaption.Location = new System.Drawing.Point(12, 375);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(80, 20);
            this.lblCaption.Text = "Caption:";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCaption
            // 
            this.tbCaption.Location = new System.Drawing.Point(97, 375);
            this.tbCaption.Name = "tbCaption";
            this.tbCaption.Size = new System.Drawing.Size(360, 22);
            this.tbCaption.TabIndex = 1;
            // 
            // btnSaveCaption
            // 
            this.btnSaveCaption.Location = new System.Drawing.Point(462, 373);
            this.btnSaveCaption.Name = "btnSaveCaption";
            this.btnSaveCaption.Size = new System.Drawing.Size(110, 26);
            this.btnSaveCaption.TabIndex = 2;
            this.btnSaveCaption.Text = "Save Caption";
            this.btnSaveCaption.UseVisualStyleBackColor = true;
            this.btnSaveCaption.Click += new System.EventHandler(this.btnSaveCaption_Click);
            // 
            // RopeFilesFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.btnSaveCaption);
            this.Controls.Add(this.tbCaption);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.lvFiles);
            this.Controls.Add(this.toolStrip1);
            this.Name = "RopeFilesFrm";
            this.Text = "Rope Files";
            this.Load += new System.EventHandler(this.RopeFilesFrm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
