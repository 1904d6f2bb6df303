/*
 * Shows, adds, captions and deletes the files attached to one fire inspection. The files live in
 * an InspectionFiles folder under the shared files path or the working directory, named
 * FireInspectionFile_{inspection ID}_{index}.{ext}. Load picks the folder, then
 * LoadInspectionFiles reloads the caption rows from the database into a cached list and rebuilds
 * the thumbnail strip from a folder scan. Selecting a thumbnail fills the preview and labels, and
 * clicking the preview opens a viewer whose result deletes the file and its caption row or saves
 * the caption, followed by a full reload. Each constructor takes one kind of connection, and the
 * SQL and Settings helpers wrap it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using FentaRen.AppSettings;

namespace FentaRen.PlugIns.PrePlanning
{
    public partial class ViewInspectionFilesFrm : Form
    {
        /// <summary>
        /// Only the connection matching the chosen constructor is assigned; the other two stay
        /// null.
        /// </summary>
        private System.Data.OleDb.OleDbConnection m_dbconn;
        private System.Data.SqlClient.SqlConnection m_dbSQLconn;
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
        /// <summary>
        /// Set by the matching constructor; bIsMySQL changes how EscapeCaption escapes captions.
        /// </summary>
        private bool bIsSQLServer;
        private bool bIsMySQL;
        /// <summary>
        /// Joined directly to "InspectionFiles" with no separator added, and also the folder
        /// holding the PDF.JPG and File.JPG placeholder thumbnails.
        /// </summary>
        private string m_sCWD = string.Empty;
        /// <summary>
        /// Used both in the file name pattern and as the FireInspectionID in every caption query.
        /// </summary>
        private int m_iFireInspectionID = -1;
        /// <summary>
        /// Filled once in Load; every folder scan, copy target and the View Folder button read it
        /// afterwards.
        /// </summary>
        private StringBuilder sbInspectionFilesDirectory = new StringBuilder();
        /// <summary>
        /// Built in code by InitThumbnail rather than by the designer, and hosted in panel6.
        /// </summary>
        private ThumbnailList m_ThumbnailList = new ThumbnailList();
        private SQL myDB;
        /// <summary>
        /// Cache of caption rows, refreshed on every LoadInspectionFiles; GetCaption and
        /// HasCaptionRow search it instead of querying.
        /// </summary>
        private List<InspectionFileCaption> listInspectionFileCaptions = new List<InspectionFileCaption>();
        private Settings myAppSettings;
        /// <summary>
        /// The first Add File(s) dialog opens on the desktop; later ones open in the folder of the
        /// last copied file.
        /// </summary>
        private bool bFirstOpenedDialog = true;
        private string sLastOpenedFileDir = string.Empty;
        

        public ViewInspectionFilesFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD, int iFireInspectionID, string sTitle)
        {
            // InitializeComponent has to run before InitThumbnail, because InitThumbnail adds the
            // thumbnail list to panel6, which InitializeComponent creates.
            InitializeComponent();
            this.Text = sTitle;
            InitThumbnail();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            m_iFireInspectionID = iFireInspectionID;
            myDB = new SQL(m_dbconn);
            myAppSettings = new Settings(m_dbconn);
        }

        public ViewInspectionFilesFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD, int iFireInspectionID, string sTitle)
        {
            InitializeComponent();
            this.Text = sTitle;
            InitThumbnail();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            m_iFireInspectionID = iFireInspectionID;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new Settings(m_dbSQLconn);
        }

        public ViewInspectionFilesFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD, int iFireInspectionID, string sTitle)
        {
            InitializeComponent();
            this.Text = sTitle;
            InitThumbnail();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            m_iFireInspectionID = iFireInspectionID;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new Settings(m_MySQLconn);
        }

        /// <summary>
        /// Resolves the files folder before the first load, since LoadInspectionFiles scans it.
        /// </summary>
        private void ViewInspectionFilesFrm_Load(object sender, EventArgs e)
        {
            // The shared path is used only when it is non-empty and already exists; otherwise the
            // files go under the working directory.
            if ((myAppSettings.SharedFilesPath.Length > 0) && Directory.Exists(myAppSettings.SharedFilesPath))
            {
                sbInspectionFilesDirectory.AppendFormat("{0}", Path.Combine(myAppSettings.SharedFilesPath, "InspectionFiles"));
            }
            else
            {
                sbInspectionFilesDirectory.AppendFormat("{0}InspectionFiles", m_sCWD);
            }
            // Creating the folder up front keeps Directory.GetFiles from throwing
            // DirectoryNotFoundException and gives File.Copy a target.
            if (!Directory.Exists(sbInspectionFilesDirectory.ToString()))
            {
                Directory.CreateDirectory(sbInspectionFilesDirectory.ToString());
            }
            LoadInspectionFiles();
        }

        private void InitThumbnail()
        {
            // 
            // m_ThumbnailList
            // 
            this.m_ThumbnailList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_ThumbnailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ThumbnailList.Location = new System.Drawing.Point(0, 0);
            this.m_ThumbnailList.MouseWheelClicksPerPage = 8;
            this.m_ThumbnailList.Name = "m_ThumbnailList";
            this.m_ThumbnailList.SelectedIndex = -1;
            this.m_ThumbnailList.Size = new System.Drawing.Size(10, 10);
            this.m_ThumbnailList.Dock = DockStyle.Fill;
            this.m_ThumbnailList.TabIndex = 0;
            this.m_ThumbnailList.ThumbnailCaptionColor = System.Drawing.Color.Black;
            this.m_ThumbnailList.ThumbnailCaptionFont = new System.Drawing.Font("Tahoma", 8F);
            this.m_ThumbnailList.ThumbnailCurrentSelectionColor = System.Drawing.Color.Black;
            this.m_ThumbnailList.ThumbnailFrameColor = System.Drawing.Color.Gainsboro;
            this.m_ThumbnailList.ThumbnailFrameSize = new System.Drawing.Size(80, 100);
            this.m_ThumbnailList.ThumbnailJustifyHorizontal = ImageJustifyHorz.Left;
            this.m_ThumbnailList.ThumbnailJustifyVertical = ImageJustifyVert.Top;
            this.m_ThumbnailList.ThumbnailLeftMin = 10;
            this.m_ThumbnailList.ThumbnailStatusColorBandSize = 5;
            this.m_ThumbnailList.ThumbnailStatusHandledColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.m_ThumbnailList.ThumbnailStatusUnhandledColor = System.Drawing.Color.Red;
            this.m_ThumbnailList.ThumbnailVerticalSeparation = 10;
            this.m_ThumbnailList.ThumbnailHorizontalSeparation = 20;
            // This handler is what moves a selected thumbnail into the preview and labels.
            this.m_ThumbnailList.SelectedIndexChanged += new System.EventHandler(this.ThumbnailList_SelectedIndexChanged);
            panel6.Controls.Add(m_ThumbnailList);
        }

        /// <summary>
        /// Rebuilds the whole view from the database and the folder; called on Load and after each
        /// add, delete or caption save.
        /// </summary>
        private void LoadInspectionFiles()
        {
            // Captions have to be cached before the loop below, which looks them up per file.
            GetInspectionFileData();
            m_ThumbnailList.Thumbnails.Clear();
            pictureBox1.Image = null;
            StringBuilder sbThumbnailFile = new StringBuilder();
            // For inspection 42 this gives "FireInspectionFile_42_*.*", which matches
            // FireInspectionFile_42_3.jpg; the underscore after the ID keeps inspection 420's
            // files out.
            sbThumbnailFile.AppendFormat("FireInspectionFile_{0}_*.*", m_iFireInspectionID);
            string[] files = Directory.GetFiles(sbInspectionFilesDirectory.ToString(), sbThumbnailFile.ToString());
            if (files.Length > 0)
            {
                foreach (string file in files)
                {
                    string sCaption = string.Empty;
                    // The caption is found through the index parsed from the file name and is
                    // empty when no cached row matches.
                    sCaption = GetCaption(m_iFireInspectionID, GetPhotoIndex(file));
                    string sDisplayFile = GetFileImageToDisplay(file);
                    // The thumbnail stores both the image to draw and the real file; a non-empty
                    // caption marks it Handled (green band), otherwise Unhandled (red band).
                    m_ThumbnailList.Thumbnails.Add(new ThumbItem(sDisplayFile, file, sCaption, sCaption.Length > 0 ? ThumbItem.ThumbnailStatus.Handled : ThumbItem.ThumbnailStatus.Unhandled ));
                }
                // Selects the first thumbnail so that each reload leaves one item chosen.
                if (m_ThumbnailList.Thumbnails.Count > 0)
                    m_ThumbnailList.SelectedIndex = 0;
                else
                    m_ThumbnailList.SelectedIndex = -1;
                // panel8 holds the split preview; when there are no files it is hidden and only
                // the toolbar shows.
                panel8.Visible = true;
            }
            else
            {
                panel8.Visible = false;
            }
        }

        /// <summary>
        /// Expects the extension upper-cased and without its dot, e.g. "photo.jpeg" gives "JPEG",
        /// which returns true, while "scan.pdf" gives "PDF", which returns false.
        /// </summary>
        private bool IsImageFileExtension ( string sFileExtension )
        {
            bool bIsImageFileExtension = false;
            if ((sFileExtension == "BMP" ) || 
                (sFileExtension == "GIF" ) ||
                (sFileExtension == "JPG" ) ||
                (sFileExtension == "JPEG") ||
                (sFileExtension == "TIFF") ||
                (sFileExtension == "TIF" ) ||
                (sFileExtension == "PNG" ))
            {
                bIsImageFileExtension = true;
            }
            return bIsImageFileExtension;
        }

        /// <summary>
        /// Returns the path of the picture used for a thumbnail: the file itself for images, and a
        /// placeholder from the working directory for anything else.
        /// </summary>
        private string GetFileImageToDisplay ( string sFileName )
        {
            string sDisplayFile = string.Empty;
            // The dot is dropped and the rest is upper-cased to match IsImageFileExtension. A
            // name without an extension gives an empty string.
            string sFileExtension = Path.GetExtension(sFileName).TrimStart('.');
            sFileExtension = sFileExtension.ToUpper();
            if (IsImageFileExtension(sFileExtension))
            {
                sDisplayFile = sFileName;
            }
            else if (sFileExtension == "PDF")
            {
                sDisplayFile = Path.Combine(m_sCWD, "PDF.JPG");
            }
            else
            {
                sDisplayFile = Path.Combine(m_sCWD, "File.JPG");
            }
            return sDisplayFile;
        }

        /// <summary>
        /// Parses the index from a stored name, e.g. "C:\x\FireInspectionFile_42_7.jpg" gives
        /// "FireInspectionFile_42_7", then parts {"FireInspectionFile","42","7"}, then 7.
        /// </summary>
        private int GetPhotoIndex ( string sFileName )
        {
            int iPhotoIndex = -1;
            try
            {
                // Only a backslash is taken as a path separator here.
                string sFile = sFileName.Substring(sFileName.LastIndexOf('\\') + 1);
                sFile = sFile.Substring(0, sFile.Length - Path.GetExtension(sFileName).Length);
                string[] parts = sFile.Split(new char[] { '_' });
                // A name that does not split into exactly three parts keeps -1; a non-numeric
                // third part throws, which is reported below, and -1 is returned.
                if (parts.Length == 3)
                    iPhotoIndex = Convert.ToInt32(parts[2]);
            }
            catch (Exception)
            {
                MessageBox.Show("Could not get photo index of " + sFileName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return iPhotoIndex;
        }

        /// <summary>
        /// Linear search that returns the first matching row's caption, or an empty string when
        /// none matches.
        /// </summary>
        private string GetCaption(int iFireInspectionID, int iFileID)
        {
            string sCaption = string.Empty;
            foreach (InspectionFileCaption icaption in listInspectionFileCaptions)
            {
                if ((icaption.FireInspectionID == iFireInspectionID) && (icaption.FileID == iFileID))
                {
                    sCaption = icaption.Caption;
                    break;
                }
            }
            return sCaption;
        }

        /// <summary>
        /// Unlike GetCaption, this is true even when the stored caption is empty, so saving over an
        /// empty caption updates the row instead of inserting a second one.
        /// </summary>
        private bool HasCaptionRow(int iFireInspectionID, int iFileID)
        {
            foreach (InspectionFileCaption icaption in listInspectionFileCaptions)
            {
                if ((icaption.FireInspectionID == iFireInspectionID) && (icaption.FileID == iFileID))
                    return true;
            }
            return false;
        }

        private void GetInspectionFileData()
        {
            try
            {
                // Emptied before the database call; if that call throws, the cache stays empty and
                // every caption reads as blank for this load.
                listInspectionFileCaptions.RemoveRange(0, listInspectionFileCaptions.Count);
                myDB.GetInspectionFileCaptions(ref listInspectionFileCaptions);
            }
            catch (Exception e)
            {
                // The error is only shown, and the load goes on without captions.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Captions are placed inside single-quoted SQL literals, so quotes are doubled: O'Brien
        /// becomes O''Brien. MySQL also treats backslash as an escape character in string literals,
        /// so backslashes are doubled only for that connection.
        /// </summary>
        private string EscapeCaption(string sCaption)
        {
            string sEscaped = sCaption.Replace("'", "''");
            if (bIsMySQL)
                sEscaped = sEscaped.Replace("\\", "\\\\");
            return sEscaped;
        }

        private void ThumbnailList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 is ignored, so the preview keeps whatever it last showed.
            if (m_ThumbnailList.SelectedIndex != -1)
            {
                lblCaption.Text = string.Empty;
                lblFileName.Text = string.Empty;
                // The preview loads the display file, which is a placeholder for non-images, while
                // lblFileName keeps the real path that pictureBox1_MouseDown reads back.
                pictureBox1.ImageLocation = m_ThumbnailList.Thumbnails[m_ThumbnailList.SelectedIndex].FileName;
                lblCaption.Text = m_ThumbnailList.Thumbnails[m_ThumbnailList.SelectedIndex].Caption;
                lblFileName.Text = m_ThumbnailList.Thumbnails[m_ThumbnailList.SelectedIndex].RealFileName;
            }
        }

        /// <summary>
        /// A left or middle click opens an image in the viewer, or hands a non-image file to the
        /// shell. A right click opens the viewer only for non-image files, so these can still be
        /// captioned or deleted. A right click on an image does nothing.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                string sRealFileName = lblFileName.Text;
                string sFileExtension = Path.GetExtension(sRealFileName).TrimStart('.');
                sFileExtension = sFileExtension.ToUpper();
                if (IsImageFileExtension(sFileExtension))
                {
                    // The viewer gets the image already loaded in the preview and the current
                    // caption.
                    ImageViewerFrm imageViewerFrm = new ImageViewerFrm(pictureBox1.Image, lblCaption.Text);
                    DialogResult result = imageViewerFrm.ShowDialog();
                    if (result == DialogResult.Ignore)       // this is Ignore to distinguish the delete command from Cancel, which is also a DialogResult
                    {
                        if (MessageBox.Show("Are you sure you want to delete this file?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The file is removed before its caption row, and the File.Exists
                            // check skips a file that is already gone.
                            if (File.Exists(sRealFileName))
                                File.Delete(sRealFileName);
                            StringBuilder sbCaption = new StringBuilder();
                            // The FileID is taken from the file name, so the row deleted belongs
                            // to the index that was shown.
                            sbCaption.AppendFormat("DELETE FROM InspectionFileCaptions WHERE FireInspectionID = {0} AND FileID = {1}", m_iFireInspectionID, GetPhotoIndex(sRealFileName));
                            myDB.ExecuteSQL(sbCaption.ToString());
                            // The reload refreshes the caption cache, so the next HasCaptionRow
                            // check sees this change.
                            LoadInspectionFiles();
                            return;
                        }
                    }
                    else if (result == DialogResult.Retry)  // this is Retry to distinguish the save caption command from Cancel, which is also a DialogResult
                    {
                        StringBuilder sbCaption = new StringBuilder();
                        // A row is inserted when none is cached for this file. Otherwise the
                        // existing row is updated.
                        if (!HasCaptionRow(m_iFireInspectionID, GetPhotoIndex(sRealFileName)))
                        {
                            sbCaption.AppendFormat("INSERT INTO InspectionFileCaptions (FireInspectionID, FileID, Caption) VALUES ({0}, {1}, '{2}')", m_iFireInspectionID, GetPhotoIndex(sRealFileName), EscapeCaption(imageViewerFrm.sCaption));
                        }
                        else
                        {
                            sbCaption.AppendFormat("UPDATE InspectionFileCaptions SET Caption = '{0}' WHERE FireInspectionID = {1} AND FileID = {2}", EscapeCaption(imageViewerFrm.sCaption), m_iFireInspectionID, GetPhotoIndex(sRealFileName));
                        }
                        // The save path writes without a confirmation prompt, unlike delete.
                        myDB.ExecuteSQL(sbCaption.ToString());
                        LoadInspectionFiles();
                        return;
                    }
                }
                else
                {
                    // Non-image files are handed to the operating system to open with their
                    // associated program.
                    ProcessStartInfo sInfo = new ProcessStartInfo(sRealFileName);
                    Process process = new Process();
                    process.StartInfo = sInfo;
                    process.Start();
                }
            }
            else
            {
                // This right-click branch mirrors the one above, but for non-image files, whose
                // preview is the placeholder picture.
                string sRealFileName = lblFileName.Text;
                string sFileExtension = Path.GetExtension(sRealFileName).TrimStart('.');
                sFileExtension = sFileExtension.ToUpper();
                if (!IsImageFileExtension(sFileExtension))
                {
                    ImageViewerFrm imageViewerFrm = new ImageViewerFrm(pictureBox1.Image, lblCaption.Text);
                    DialogResult result = imageViewerFrm.ShowDialog();
                    if (result == DialogResult.Ignore)       // this is Ignore to distinguish the delete command from Cancel, which is also a DialogResult
                    {
                        if (MessageBox.Show("Are you sure you want to delete this file?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (File.Exists(sRealFileName))
                                File.Delete(sRealFileName);
                            StringBuilder sbCaption = new StringBuilder();
                            sbCaption.AppendFormat("DELETE FROM InspectionFileCaptions WHERE FireInspectionID = {0} AND FileID = {1}", m_iFireInspectionID, GetPhotoIndex(sRealFileName));
                            myDB.ExecuteSQL(sbCaption.ToString());
                            LoadInspectionFiles();
                            return;
                        }
                    }
                    else if (result == DialogResult.Retry)  // this is Retry to distinguish the save caption command from Cancel, which is also a DialogResult
                    {
                        StringBuilder sbCaption = new StringBuilder();
                        if (!HasCaptionRow(m_iFireInspectionID, GetPhotoIndex(sRealFileName)))
                        {
                            sbCaption.AppendFormat("INSERT INTO InspectionFileCaptions (FireInspectionID, FileID, Caption) VALUES ({0}, {1}, '{2}')", m_iFireInspectionID, GetPhotoIndex(sRealFileName), EscapeCaption(imageViewerFrm.sCaption));
                        }
                        else
                        {
                            sbCaption.AppendFormat("UPDATE InspectionFileCaptions SET Caption = '{0}' WHERE FireInspectionID = {1} AND FileID = {2}", EscapeCaption(imageViewerFrm.sCaption), m_iFireInspectionID, GetPhotoIndex(sRealFileName));
                        }
                        myDB.ExecuteSQL(sbCaption.ToString());
                        LoadInspectionFiles();
                        return;
                    }
                }
            }
         }

        /// <summary>
        /// Uses the same name parsing as GetPhotoIndex, e.g. indices 1, 3 and 2 give 3, and no
        /// matching files give -1. There is no try here, so a non-numeric third part throws out to
        /// the caller.
        /// </summary>
        private int GetLargestFileIndex ( string[] files )
        {
            int iLargestIndex = - 1;
            if (files.Length > 0 )
            {
                foreach (string file in files )
                {
                    string sFile = file.Substring(file.LastIndexOf('\\') + 1);
                    sFile = sFile.Substring(0, sFile.Length - Path.GetExtension(file).Length); // take out the extension
                    string[] parts = sFile.Split(new char [] {'_'});
                    if ( parts.Length == 3 )
                    {
                        int index = Convert.ToInt32(parts[2]);
                        if (index > iLargestIndex)
                            iLargestIndex = index;
                    }
                }
            }
            return iLargestIndex;
        }

        /// <summary>
        /// Copies each chosen file into the inspection folder under the next free index, then
        /// reloads once.
        /// </summary>
        private void tsbBrowse_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "All Files|*.*";
            if (bFirstOpenedDialog)
            {
                openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                bFirstOpenedDialog = false;
            }
            else
            {
                openFileDialog1.InitialDirectory = sLastOpenedFileDir;
            }
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FileName = string.Empty;
            openFileDialog1.Title = "Select a file";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (string file in openFileDialog1.FileNames)
                {
                    StringBuilder sbThumbnailFile = new StringBuilder();
                    sbThumbnailFile.AppendFormat("FireInspectionFile_{0}_*.*", m_iFireInspectionID);
                    // The folder is rescanned for each file, so with 1 to 3 already present, two
                    // selected files become 4 and 5.
                    string[] files = Directory.GetFiles(sbInspectionFilesDirectory.ToString(), sbThumbnailFile.ToString());
                    int iLargestIndex = GetLargestFileIndex(files);
                    // With no indexed files yet, numbering starts at 1.
                    if (iLargestIndex == -1)
                    {
                        iLargestIndex = 1;
                    }
                    else
                    {
                        iLargestIndex++;
                    }
                    StringBuilder sbFileName = new StringBuilder();
                    // The original extension is kept, e.g. report.pdf becomes
                    // ...\FireInspectionFile_42_4.pdf, which GetFileImageToDisplay later shows
                    // with the PDF placeholder.
                    sbFileName.AppendFormat("{0}\\FireInspectionFile_{1}_{2}{3}", sbInspectionFilesDirectory.ToString(), m_iFireInspectionID, iLargestIndex, Path.GetExtension(file));
                    // copy file to path\filename
                    if (File.Exists(sbFileName.ToString()))
                        File.Delete(sbFileName.ToString());
                    File.Copy(file, sbFileName.ToString());
                    // Remembered so the next dialog opens where this file came from.
                    sLastOpenedFileDir = Path.GetDirectoryName(file);
                }
                // The reload runs once after all copies rather than once per file.
                LoadInspectionFiles();
            }
        }

        private void tsbViewFolder_Click(object sender, EventArgs e)
        {
            // Passing the folder path to the shell opens it in the system file browser.
            ProcessStartInfo sInfo = new ProcessStartInfo(sbInspectionFilesDirectory.ToString());
            Process process = new Process();
            process.StartInfo = sInfo;
            process.Start();
        }
    }
}
