/*
 * Manages a firefighter record's attached files, notes, inventory returns and notes report on the
 * edit form. An uploaded file is copied under sbFFFilesDirectory into a tbDeptID folder, which
 * sits inside a station-assignment folder when one is chosen. Its name is
 * FFFile_<lblID2>_<n><extension>, where n is one past the largest suffix already in use.
 * LoadFFFiles reloads listFFFileCaptions through GetFFFileData and then rebuilds the thumbnails
 * from the record's folder and the root folder, matching captions by lblID2 and that suffix.
 * Clicks on the preview delete a file or save its caption through SQL built with EscapeSqlText,
 * followed by another LoadFFFiles. The other handlers remove notes and inventory items from both
 * the grids and the cached lists, print the notes as a PDF, and call EnableSaveButton when a field
 * changes.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Data.Odbc;
using System.Runtime.InteropServices;

using Microsoft.CSharp;

using iTextSharp.text;
using iTextSharp.text.pdf;

#endregion

namespace FentaRen
{
    public partial class Edit_FirefightersFrm : Form
    {
        #region Page Events
        /// <summary>
        /// Copies each chosen file into the record's folder under the next free suffix, then
        /// reloads the viewer. Files in the root folder and in the target folder are counted
        /// together, so numbering carries on across both. For example, if the root holds
        /// FFFile_12_1.jpg and the folder holds FFFile_12_3.pdf, the next file becomes FFFile_12_4
        /// with its own extension.
        /// </summary>
        private void tsbBrowse_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "All Files|*.*";
            // The first dialog of this form opens on the Desktop. Later dialogs reopen wherever
            // the previous file came from, which is tracked in sLastOpenedFileDir.
            if (bFirstOpenedDialog)
            {
                openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                bFirstOpenedDialog = false;
            }
            else
            {
                openFileDialog1.InitialDirectory = sLastOpenedFileDir;
            }
            openFileDialog1.Title = "Select a file";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Every name in FileNames goes through the same path, so one pick can add several
                // files. The suffix is computed again from disk for each one, which lets each copy
                // see the file copied before it.
                foreach (string FileName in openFileDialog1.FileNames)
                {
                    // if this is an assignment, put it in the library for that assignment
                    if (cbStationAssignment.Text.Length > 0)
                    {
                        // create file path if it doesn't exist
                        StringBuilder sbPath = new StringBuilder();
                        // With an assignment, the target is sbFFFilesDirectory\<assignment
                        // text>\<tbDeptID>. Both levels are created when missing, so GetFiles
                        // below never fails for want of a folder.
                        sbPath.AppendFormat("{0}", Path.Combine(sbFFFilesDirectory.ToString(), cbStationAssignment.Text));
                        if (!Directory.Exists(sbPath.ToString()))
                        {
                            Directory.CreateDirectory(sbPath.ToString());
                        }

                        StringBuilder sb_DeptIDFolder = new StringBuilder();
                        sb_DeptIDFolder.AppendFormat("{0}", Path.Combine(sbPath.ToString(), tbDeptID.Text));
                        if (!Directory.Exists(sb_DeptIDFolder.ToString()))
                        {
                            Directory.CreateDirectory(sb_DeptIDFolder.ToString());
                        }

                        // build query for number of files of this type
                        StringBuilder sbFiles = new StringBuilder();
                        // The wildcard matches every extension, so a photo and a PDF of the same
                        // record share one numbering sequence. Directory.GetFiles searches only
                        // the named folder, not its subfolders.
                        sbFiles.AppendFormat("FFFile_{0}_*.*", lblID2.Text);

                        // get file count without the assignment
                        string[] sWithoutAssignment = Directory.GetFiles(sbFFFilesDirectory.ToString(), sbFiles.ToString());

                        // get file count with the assignment
                        string[] sWithAssignment = Directory.GetFiles(sb_DeptIDFolder.ToString(), sbFiles.ToString());
                        // Merging both listings is what keeps suffixes unique between the older
                        // root files and the per-record folder.
                        List<string> listFiles = new List<string>();
                        foreach (string sFile in sWithoutAssignment)
                        {
                            listFiles.Add(sFile);
                        }

                        foreach (string sFile in sWithAssignment)
                        {
                            listFiles.Add(sFile);
                        }

                        // get the highest suffix number
                        int iLargestIndex = GetLargestFileIndex(listFiles);
                        // GetLargestFileIndex returns -1 when there are no files or no name splits
                        // into three parts, so numbering starts at 1. Otherwise it continues from
                        // the maximum, and gaps left by deleted files are not reused.
                        if (iLargestIndex == -1)
                        {
                            iLargestIndex = 1;
                        }
                        else
                        {
                            iLargestIndex++;
                        }

                        // build full path name
                        StringBuilder sbFullPath = new StringBuilder();
                        // The suffix number alone is the file's identity: GetPhotoIndex later
                        // reads it back as the FileID for captions, and the extension is carried
                        // over from the source.
                        sbFullPath.AppendFormat("{0}\\FFFile_{1}_{2}{3}", sb_DeptIDFolder.ToString(), lblID2.Text, iLargestIndex, System.IO.Path.GetExtension(FileName));

                        // if a file with this name exists, delete it
                        if (System.IO.File.Exists(sbFullPath.ToString()))
                        {
                            // File.Copy without the overwrite flag throws if the destination
                            // exists, so any file already at the computed name is removed first.
                            System.IO.File.Delete(sbFullPath.ToString());
                        }

                        // copy the file
                        System.IO.File.Copy(FileName, sbFullPath.ToString());
                    }
                    else
                    {
                        // create file path if it doesn't exist
                        StringBuilder sbPath = new StringBuilder();
                        // Without an assignment, the target is sbFFFilesDirectory\<tbDeptID>. The
                        // rest mirrors the branch above.
                        sbPath.AppendFormat("{0}", Path.Combine(sbFFFilesDirectory.ToString(), tbDeptID.Text));
                        if (!Directory.Exists(sbPath.ToString()))
                        {
                            Directory.CreateDirectory(sbPath.ToString());
                        }

                        // build query for number of files of this type
                        StringBuilder sbFiles = new StringBuilder();
                        sbFiles.AppendFormat("FFFile_{0}_*.*", lblID2.Text);

                        // get file count without the assignment
                        string[] sWithoutAssignment = Directory.GetFiles(sbFFFilesDirectory.ToString(), sbFiles.ToString());

                        // get file count with the assignment
                        string[] sWithAssignment = Directory.GetFiles(sbPath.ToString(), sbFiles.ToString());
                        List<string> listFiles = new List<string>();
                        foreach (string sFile in sWithoutAssignment)
                        {
                            listFiles.Add(sFile);
                        }

                        foreach (string sFile in sWithAssignment)
                        {
                            listFiles.Add(sFile);
                        }

                        // get the highest suffix number
                        int iLargestIndex = GetLargestFileIndex(listFiles);
                        if (iLargestIndex == -1)
                        {
                            iLargestIndex = 1;
                        }
                        else
                        {
                            iLargestIndex++;
                        }

                        // build full path name
                        StringBuilder sbFullPath = new StringBuilder();
                        sbFullPath.AppendFormat("{0}\\FFFile_{1}_{2}{3}", sbPath.ToString(), lblID2.Text, iLargestIndex, System.IO.Path.GetExtension(FileName));

                        // if a file with this name exists, delete it
                        if (System.IO.File.Exists(sbFullPath.ToString()))
                        {
                            System.IO.File.Delete(sbFullPath.ToString());
                        }

                        // copy the file
                        System.IO.File.Copy(FileName, sbFullPath.ToString());
                    }
                    // Remembered so the next Browse dialog opens in the same folder as the last
                    // file added.
                    sLastOpenedFileDir = System.IO.Path.GetDirectoryName(FileName);
                }

                // display the file in the viewer
                LoadFFFiles();
            }
        }
        /// <summary>
        /// Refills listFFFileCaptions from myDB, passing it by ref. The list is emptied first, so
        /// captions are never duplicated across reloads. If the call throws, the message is shown
        /// and the list keeps whatever it holds after the clear.
        /// </summary>
        private void GetFFFileData()
        {
            try
            {
                // get caption data
                listFFFileCaptions.RemoveRange(0, listFFFileCaptions.Count);
                myDB.GetFFFileCaptions(ref listFFFileCaptions);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the thumbnail strip for the record in lblID2. Captions are reloaded first so
        /// that GetCaption and HasCaptionRow see the current rows. The preview and labels are
        /// cleared before anything is added, so switching records leaves nothing from the previous
        /// one.
        /// </summary>
        private void LoadFFFiles()
        {
            GetFFFileData();

            // clear everything
            m_ThumbnailList.Thumbnails.Clear();
            lblCaption.Text = string.Empty;
            lblFileName.Text = string.Empty;
            pictureBox1.Image = null;

            // user may have clicked a different ff
            if (lblID2.Text.Length > 0)
            {
                bool bFileFound = false;

                // build query for number of files of this type
                StringBuilder sbFiles1 = new StringBuilder();
                sbFiles1.AppendFormat("FFFile_{0}_*.*", lblID2.Text);

                // if there's an assignment, get the assignment files
                if (cbStationAssignment.Text.Length > 0)
                {
                    StringBuilder sbPath1 = new StringBuilder();
                    // Viewing a record with an assignment creates its assignment and tbDeptID
                    // folders even if no file has ever been added.
                    sbPath1.AppendFormat("{0}", Path.Combine(sbFFFilesDirectory.ToString(), cbStationAssignment.Text));
                    if (!Directory.Exists(sbPath1.ToString()))
                    {
                        Directory.CreateDirectory(sbPath1.ToString());
                    }

                    // If an assignment directory, create ff ID directory if it doesn't exist
                    StringBuilder sb_DeptIDFolder_1 = new StringBuilder();
                    sb_DeptIDFolder_1.AppendFormat("{0}", Path.Combine(sbPath1.ToString(), tbDeptID.Text));
                    if (!Directory.Exists(sb_DeptIDFolder_1.ToString()))
                    {
                        Directory.CreateDirectory(sb_DeptIDFolder_1.ToString());
                    }

                    // Only the assignment folder is searched here. Files that belong to another
                    // assignment's folder are not shown.
                    string[] myFiles1 = Directory.GetFiles(sb_DeptIDFolder_1.ToString(), sbFiles1.ToString());

                    if (myFiles1.Length > 0)
                    {
                        // cycle through first and put in list
                        foreach (string file in myFiles1)
                        {
                            // loop through captions looking for lblID2 and filename. If found, assign caption
                            string sCaption = string.Empty;
                            // The caption key is lblID2 as an integer plus the suffix parsed from
                            // the name. A non-numeric lblID2 makes Convert.ToInt32 throw. A name
                            // that does not split into three parts gives -1, which matches no
                            // caption unless one is stored with FileID -1.
                            sCaption = GetCaption(Convert.ToInt32(lblID2.Text), GetPhotoIndex(file));

                            // Images show themselves, while PDFs and other files show a stock
                            // picture from m_sCWD.
                            string sImageFile = GetFileImageToDisplay(file);

                            // add files to the thumbnail control
                            m_ThumbnailList.Thumbnails.Add(new ThumbItem(sImageFile, file, sCaption, ((sCaption.Length > 0) ? ThumbItem.ThumbnailStatus.IsLocked : ThumbItem.ThumbnailStatus.None)));
                        }

                        // select the first one
                        if (m_ThumbnailList.Thumbnails.Count > 0)
                        {
                            // Items were just added, so this selects the first file found in the
                            // folder.
                            m_ThumbnailList.SelectedIndex = 0;
                        }
                        else
                        {
                            m_ThumbnailList.SelectedIndex = -1;
                        }

                        // bFileFound records whether any location produced files; panel8 is shown
                        // only when it is true.
                        bFileFound = true;
                    }
                    else
                    {
                        if (!bFileFound)
                        {
                            bFileFound = false;
                        }
                    }
                }
                else
                {
                    // create ff ID directory if it doesn't exist
                    StringBuilder sb_DeptIDFolder_2 = new StringBuilder();
                    // Without an assignment, only the record's tbDeptID folder directly under
                    // sbFFFilesDirectory is searched, and it is created if missing.
                    sb_DeptIDFolder_2.AppendFormat("{0}", Path.Combine(sbFFFilesDirectory.ToString(), tbDeptID.Text));
                    if (!Directory.Exists(sb_DeptIDFolder_2.ToString()))
                    {
                        Directory.CreateDirectory(sb_DeptIDFolder_2.ToString());
                    }

                    string[] myFiles2 = Directory.GetFiles(sb_DeptIDFolder_2.ToString(), sbFiles1.ToString());

                    if (myFiles2.Length > 0)
                    {
                        // cycle through first and put in list
                        foreach (string file in myFiles2)
                        {
                            // loop through captions looking for lblID2 and filename. If found, assign caption
                            string sCaption = string.Empty;
                            // Same caption lookup as the assignment branch. A caption that is
                            // present also marks the thumbnail IsLocked, and a missing one gives
                            // status None.
                            sCaption = GetCaption(Convert.ToInt32(lblID2.Text), GetPhotoIndex(file));

                            string sImageFile = GetFileImageToDisplay(file);

                            // add files to the thumbnail control
                            m_ThumbnailList.Thumbnails.Add(new ThumbItem(sImageFile, file, sCaption, ((sCaption.Length > 0) ? ThumbItem.ThumbnailStatus.IsLocked : ThumbItem.ThumbnailStatus.None)));
                        }

                        // select the first one
                        if (m_ThumbnailList.Thumbnails.Count > 0)
                        {
                            m_ThumbnailList.SelectedIndex = 0;
                        }
                        else
                        {
                            m_ThumbnailList.SelectedIndex = -1;
                        }

                        bFileFound = true;
                    }
                    else
                    {
                        if (!bFileFound)
                        {
                            bFileFound = false;
                        }
                    }
                }
                
                // cycle through directory and look for this file
                string[] myFiles = System.IO.Directory.GetFiles(sbFFFilesDirectory.ToString(), sbFiles1.ToString());

                // get files from the root
                if (myFiles.Length > 0)
                {
                    // cycle through second and put in list
                    foreach (string file in myFiles)
                    {
                        // loop through captions looking for lblID2 and filename. If found, assign caption
                        string sCaption = string.Empty;
                        // Root-folder files are appended after the folder files. When both exist,
                        // index 0 still points at the first folder file.
                        sCaption = GetCaption(Convert.ToInt32(lblID2.Text), GetPhotoIndex(file));

                        string sImageFile = GetFileImageToDisplay(file);

                        // add files to the thumbnail control
                        m_ThumbnailList.Thumbnails.Add(new ThumbItem(sImageFile, file, sCaption, ((sCaption.Length > 0) ? ThumbItem.ThumbnailStatus.IsLocked : ThumbItem.ThumbnailStatus.None)));
                    }

                    // select the first one
                    if (m_ThumbnailList.Thumbnails.Count > 0)
                    {
                        m_ThumbnailList.SelectedIndex = 0;
                    }
                    else
                    {
                        m_ThumbnailList.SelectedIndex = -1;
                    }

                    // Files in the root alone are enough to show panel8. The final visibility is
                    // true when any of the searched locations held a match.
                    bFileFound = true;
                }
                else
                {
                    if (!bFileFound)
                    {
                        bFileFound = false;
                    }
                }

                // check if we need to show the files or not
                panel8.Visible = bFileFound;
            }
        }
        /// <summary>
        /// Maps a file to the picture used as its thumbnail. For example, "scan.tif" becomes "TIF"
        /// and shows itself, "form.pdf" shows PDF.JPG from m_sCWD, and "notes.docx" or a name with
        /// no extension shows File.JPG.
        /// </summary>
        private string GetFileImageToDisplay(string sFileName)
        {
            string sImageFile = string.Empty;

            // get extension only
            string sExtension = Path.GetExtension(sFileName).TrimStart('.');
            // Uppercasing makes the extension test case-insensitive, since IsImageFileExtension
            // compares against uppercase literals only.
            sExtension = sExtension.ToUpper();

            // if BMP, JPG, GIF, TIFF, TIF, PNG, show picture
            if (IsImageFileExtension(sExtension))
            {
                sImageFile = sFileName;
            }
            else if (sExtension == "PDF")
            {
                sImageFile = Path.Combine(m_sCWD, "PDF.JPG");
            }
            else
            {
                sImageFile = Path.Combine(m_sCWD, "File.JPG");
            }

            return sImageFile;
        }
        /// <summary>
        /// Reads the numeric suffix from a stored name. For example, "...\FFFile_12_3.jpg" loses
        /// its folder and extension to give "FFFile_12_3", which splits into three parts and yields
        /// 3. Any other part count returns -1. A non-numeric third part is caught here, reported in
        /// a message box, and also returns -1.
        /// </summary>
        private int GetPhotoIndex(string sFileName)
        {
            int iReturn = -1;

            try
            {
                // FFFile_{0}_{1}{2}
                string sNewString = sFileName.Substring(sFileName.LastIndexOf('\\') + 1);
                sNewString = sNewString.Substring(0, sNewString.Length - System.IO.Path.GetExtension(sFileName).Length);
                string[] sSplitValues = sNewString.Split('_');
                if (sSplitValues.Length == 3)
                {
                    iReturn = Convert.ToInt32(sSplitValues[2]);
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("Could not get photo index of " + sFileName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return iReturn;
        }
        /// <summary>
        /// Returns the caption of the first cached row whose FFID and FileID both match, or an
        /// empty string. In LoadFFFiles the empty result is what leaves a thumbnail unlocked.
        /// </summary>
        private string GetCaption(int iFFID, int iFileID)
        {
            string sCaption = string.Empty;

            foreach (FFFileCaption myFileCaption in listFFFileCaptions)
            {
                if (myFileCaption.FFID == iFFID &&
                    myFileCaption.FileID == iFileID)
                {
                    sCaption = myFileCaption.Caption;
                    break;
                }
            }

            return sCaption;
        }

        /// <summary>
        /// Checks the same match as GetCaption, but against the cached list only. Its answer
        /// decides between INSERT and UPDATE, so it is only as current as the last GetFFFileData
        /// call.
        /// </summary>
        private bool HasCaptionRow(int iFFID, int iFileID)
        {
            foreach (FFFileCaption myFileCaption in listFFFileCaptions)
            {
                if (myFileCaption.FFID == iFFID &&
                    myFileCaption.FileID == iFileID)
                    return true;
            }
            return false;
        }
        /* get the file with the highest suffix number */
        private int GetLargestFileIndex(List<string> files)
        {
            // Starts at -1 so that an empty list, or one with no three-part names, reports -1.
            // Unlike GetPhotoIndex, a non-numeric third part is not caught here and the
            // FormatException reaches the caller.
            int iLargestIndex = -1;

            if (files.Count > 0)
            {
                foreach (string sFile in files)
                {
                    // FFFile_{0}_{1}{2}
                    string sNewString = sFile.Substring(sFile.LastIndexOf('\\') + 1);
                    sNewString = sNewString.Substring(0, sNewString.Length - System.IO.Path.GetExtension(sFile).Length);
                    string[] sSplitValues = sNewString.Split('_');
                    if (sSplitValues.Length == 3)
                    {
                        int iCurrentIndex = Convert.ToInt32(sSplitValues[2]);
                        if (iCurrentIndex > iLargestIndex)
                        {
                            iLargestIndex = iCurrentIndex;
                        }
                    }
                }
            }

            return iLargestIndex;
        }
        /* get the file with the highest suffix number */
        private int GetLargestFileIndex(string[] files)
        {
            // The array form applies the same parsing and the same -1 result for empty or
            // unmatched input.
            int iLargestIndex = -1;

            if (files.Length != 0)
            {
                foreach (string sFile in files)
                {
                    // FFFile_{0}_{1}{2}
                    string sNewString = sFile.Substring(sFile.LastIndexOf('\\') + 1);
                    sNewString = sNewString.Substring(0, sNewString.Length - System.IO.Path.GetExtension(sFile).Length);
                    string[] sSplitValues = sNewString.Split('_');
                    if (sSplitValues.Length == 3)
                    {
                        int iCurrentIndex = Convert.ToInt32(sSplitValues[2]);
                        if (iCurrentIndex > iLargestIndex)
                        {
                            iLargestIndex = iCurrentIndex;
                        }
                    }
                }
            }

            return iLargestIndex;
        }
        /// <summary>
        /// Expects an uppercase extension without its dot. "JPG" and "JPEG" return true, but "jpg",
        /// ".JPG" and "" return false, so callers trim and uppercase first.
        /// </summary>
        private bool IsImageFileExtension(string sFileExtension)
        {
            bool bReturn = false;

            // if BMP, JPG, GIF, TIFF, TIF, PNG, show picture
            if (sFileExtension == "BMP" ||
                sFileExtension == "GIF" ||
                sFileExtension == "JPG" ||
                sFileExtension == "JPEG" ||
                sFileExtension == "TIFF" ||
                sFileExtension == "TIF" ||
                sFileExtension == "PNG")
            {
                bReturn = true;
            }

            return bReturn;
        }
        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal. On MySQL, backslashes
        /// are doubled first, because MySQL treats them as escapes. For example, O'Neil\A becomes
        /// O''Neil\\A on MySQL and O''Neil\A elsewhere.
        /// </summary>
        private string EscapeSqlText(string sText)
        {
            string sResult = sText;
            if (bIsMySQL)
            {
                sResult = sResult.Replace("\\", "\\\\");
            }
            return sResult.Replace("'", "''");
        }
        /// <summary>
        /// Acts on the file whose path is in lblFileName. A non-right click on an image opens the
        /// viewer, while on any other file it launches the file. A right click opens the viewer
        /// only for non-image files, and a right click on an image does nothing. In the viewer,
        /// Ignore means delete and Retry means the caption was edited.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                string sFile = lblFileName.Text;

                // get extension only
                string sExtension = Path.GetExtension(sFile).TrimStart('.');
                sExtension = sExtension.ToUpper();

                // if BMP, JPG, GIF, TIFF, TIF, PNG, show picture in popup
                if (IsImageFileExtension(sExtension))
                {
                    ImageViewerFrm dlg = new ImageViewerFrm(pictureBox1.Image, lblCaption.Text);
                    DialogResult dlgResult = dlg.ShowDialog();

                    // delete pressed, ask if they really want to delete it
                    if (dlgResult == DialogResult.Ignore)
                    {
                        // Deletion needs a second confirmation after the viewer closes. Answering
                        // No leaves both the file and its caption row untouched.
                        if (MessageBox.Show("Are you sure you want to delete this file?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // delete the file
                            if (File.Exists(sFile))
                            {
                                File.Delete(sFile);
                            }

                            // remove the caption
                            StringBuilder sb = new StringBuilder();
                            // The caption row is keyed by lblID2 and the name's suffix. It is
                            // deleted even when the file was already gone from disk.
                            sb.AppendFormat("DELETE FROM FFFileCaptions WHERE FFID = {0} AND FileID = {1}", Convert.ToInt32(lblID2.Text), GetPhotoIndex(sFile));
                            myDB.ExecuteSQL(sb.ToString());

                            // Reloading both refreshes the thumbnails and re-reads the caption
                            // cache, so HasCaptionRow stays in step with the database.
                            LoadFFFiles();
                        }
                    }
                    // caption changed, insert or update
                    else if (dlgResult == DialogResult.Retry)
                    {
                        StringBuilder sb = new StringBuilder();
                        // if no caption row is cached for this file, insert the row
                        if (!HasCaptionRow(Convert.ToInt32(lblID2.Text), GetPhotoIndex(sFile)))
                        {
                            // dlg.sCaption is escaped because it is placed inside quotes. The
                            // numeric key values are formatted directly.
                            sb.AppendFormat("INSERT INTO FFFileCaptions (FFID, FileID, Caption) VALUES ({0}, {1}, '{2}')", Convert.ToInt32(lblID2.Text), GetPhotoIndex(sFile), EscapeSqlText(dlg.sCaption));
                        }
                        // otherwise, update the row
                        else
                        {
                            sb.AppendFormat("UPDATE FFFileCaptions SET Caption = '{0}' WHERE FFID = {1} AND FileID = {2}", EscapeSqlText(dlg.sCaption), Convert.ToInt32(lblID2.Text), GetPhotoIndex(sFile));
                        }
                        myDB.ExecuteSQL(sb.ToString());
                        LoadFFFiles();
                    }
                }
                else
                {
                    // other files just open with users default application
                    ProcessStartInfo startInfo = new ProcessStartInfo(sFile);
                    // The path itself is started as the process, so what opens depends on the
                    // system's file association for its extension.
                    Process process = new Process();
                    process.StartInfo = startInfo;
                    process.Start();
                }
            }
            else
            {
                // The right-click path gives non-image files, which have no image viewer of their
                // own, a way to be captioned or deleted.
                string sFile = lblFileName.Text;

                // get extension only
                string sExtension = Path.GetExtension(sFile).TrimStart('.');
                sExtension = sExtension.ToUpper();

                // non-image files get the caption popup on right-click
                if (!IsImageFileExtension(sExtension))
                {
                    ImageViewerFrm dlg = new ImageViewerFrm(pictureBox1.Image, lblCaption.Text);
                    DialogResult dlgResult = dlg.ShowDialog();
                    if (dlgResult == DialogResult.Ignore)
                    {
                        if (MessageBox.Show("Are you sure you want to delete this file?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // delete the file
                            if (File.Exists(sFile))
                            {
                                File.Delete(sFile);
                            }

                            // remove the caption
                            StringBuilder sb = new StringBuilder();
                            // Same delete-confirm-reload sequence as the image branch, keyed by
                            // the file's suffix.
                            sb.AppendFormat("DELETE FROM FFFileCaptions WHERE FFID = {0} AND FileID = {1}", Convert.ToInt32(lblID2.Text), GetPhotoIndex(sFile));
                            myDB.ExecuteSQL(sb.ToString());

                            LoadFFFiles();
                        }
                    }
                    else if (dlgResult == DialogResult.Retry)
                    {
                        StringBuilder sb = new StringBuilder();
                        // As in the image branch, the cached caption list picks INSERT or UPDATE,
                        // and the reload that follows refreshes that cache.
                        if (!HasCaptionRow(Convert.ToInt32(lblID2.Text), GetPhotoIndex(sFile)))
                        {
                            sb.AppendFormat("INSERT INTO FFFileCaptions (FFID, FileID, Caption) VALUES ({0}, {1}, '{2}')", Convert.ToInt32(lblID2.Text), GetPhotoIndex(sFile), EscapeSqlText(dlg.sCaption));
                        }
                        else
                        {
                            sb.AppendFormat("UPDATE FFFileCaptions SET Caption = '{0}' WHERE FFID = {1} AND FileID = {2}", EscapeSqlText(dlg.sCaption), Convert.ToInt32(lblID2.Text), GetPhotoIndex(sFile));
                        }
                        myDB.ExecuteSQL(sb.ToString());
                        LoadFFFiles();
                    }
                }
            }
        }
        /// <summary>
        /// Exact, case-sensitive match against each entry's sAssignment in listStationAssignments.
        /// The first match ends the search.
        /// </summary>
        private bool IsStationAssignment(string sText)
        {
            bool bReturn = false;

            foreach (StationAssignment myAssignment in listStationAssignments)
            {
                if (myAssignment.sAssignment == sText)
                {
                    bReturn = true;
                    break;
                }
            }

            return bReturn;
        }
        private void tvPersonnel_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // A node whose text names a station assignment expands its whole subtree. Other nodes
            // expand one level as usual.
            if (IsStationAssignment(e.Node.Text))
            {
                e.Node.ExpandAll();
            }
        }

        /// <summary>
        /// Moves one personal item back into general inventory. The grid row is removed, the
        /// database is updated at once, and the cached list is changed for the later save. It does
        /// nothing unless exactly one row is selected.
        /// </summary>
        private void returnToInventoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection coll = dgvPersonalInventory.SelectedRows;
            if (coll.Count == 1)
            {
                int iFirefighterID = Convert.ToInt32(lblID2.Text);
                string sFirefighter = tbFirstName.Text + ' ' + tbLastName.Text;
                int iEquipmentID = Convert.ToInt32(coll[0].Cells["ID"].Value);
                string sEquipment = coll[0].Cells["Equipment"].Value.ToString();
                string sSerialNumber = coll[0].Cells["SerialNumber"].Value.ToString();
                string sDescription = coll[0].Cells["Description"].Value.ToString();
                string sCode = coll[0].Cells["ItemCode"].Value.ToString();
                string sSize = coll[0].Cells["ItemSize"].Value.ToString();
                string sLocation = coll[0].Cells["ItemLocation"].Value.ToString();
                string sCost = string.Empty;
                // Cost and PurchaseDate may be empty. Each stays an empty string, which later
                // becomes SQL NULL.
                if (coll[0].Cells["Cost"].Value != null)
                {
                    sCost = coll[0].Cells["Cost"].Value.ToString();
                }
                string sPurchaseDate = string.Empty;
                if ((coll[0].Cells["PurchaseDate"].Value != null) &&
                    (coll[0].Cells["PurchaseDate"].Value.ToString().Length > 0))
                {
                    // MySQL receives the date as yyyy-MM-dd. Other databases receive the cell's
                    // own ToString text, which depends on the current culture.
                    if (bIsMySQL)
                    {
                        sPurchaseDate = Convert.ToDateTime(coll[0].Cells["PurchaseDate"].Value).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        sPurchaseDate = coll[0].Cells["PurchaseDate"].Value.ToString();
                    }
                }

                int selectedIndex = dgvPersonalInventory.CurrentRow.Index;

                // Nothing changes unless the user confirms. The values above are read before the
                // prompt because the row is removed right after it.
                if (MessageBox.Show("Are you sure you want to move " + sFirefighter + "'s " + sEquipment + " back to inventory?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // remove from grid
                    dgvPersonalInventory.Rows.RemoveAt(selectedIndex);

                    // add it back to the itemized_inventory table
                    int iInventoryItemID = myDB.GetInventoryCount(sEquipment, sSerialNumber, sDescription, sCode, sSize, sLocation);
                    StringBuilder sb = new StringBuilder();
                    // GetInventoryCount returns -1 when no stock row matches the item fields, and
                    // then a new row is inserted with quantity 1. For cost, "$1,234.50" loses "$"
                    // and "," and is parsed with the invariant culture to 1234.50, while empty
                    // text becomes NULL. Any other symbol makes decimal.Parse throw.
                    if (iInventoryItemID == -1)
                    {
                        // no row found, insert one
                        sb.AppendFormat("INSERT INTO Inventory (Item, SerialNumber, Quantity, Description, Code, ItemSize, Location, Cost, PurchaseDate) VALUES ('{0}', '{1}', 1, '{2}', '{3}', '{4}', '{5}', {6}, {7})", EscapeSqlText(sEquipment), EscapeSqlText(sSerialNumber), EscapeSqlText(sDescription), EscapeSqlText(sCode), EscapeSqlText(sSize), EscapeSqlText(sLocation), (sCost.Length > 0 ? decimal.Parse(sCost.Replace("$", "").Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) : "NULL"), sPurchaseDate.Length == 0 ? "NULL" : "'" + EscapeSqlText(sPurchaseDate) + "'");
                        myDB.ExecuteSQL(sb.ToString());
                    }
                    else
                    {
                        // A matching stock row just gains one unit instead of getting a duplicate
                        // row.
                        sb.AppendFormat("UPDATE Inventory SET Quantity = Quantity + 1 WHERE ID = {0}", iInventoryItemID);
                        myDB.ExecuteSQL(sb.ToString());
                    }

                    // The audit entry records the logged-in user from m_iLoggedInFFID, not the
                    // firefighter the item came from.
                    myDB.InsertAuditRecord(sEquipment, "Moved back to inventory from " + sFirefighter, m_iLoggedInFFID);

                    // remove it from the list object
                    foreach (PersonalInventory myPersonalInventory in this.listPersonalInventories)
                    {
                        // Only the cached entry for this firefighter is changed. If no item ID
                        // matches, i ends equal to Count and nothing is removed.
                        if (myPersonalInventory.iFirefighterID == iFirefighterID)
                        {
                            int i = 0;
                            foreach (PersonalInventoryItem myPersonalInventoryItem in myPersonalInventory.listInventoryItems)
                            {
                                if (myPersonalInventoryItem.iEquipmentID == iEquipmentID)
                                {
                                    break;
                                }
                                ++i;
                            }

                            if (i < myPersonalInventory.listInventoryItems.Count)
                            {
                                myPersonalInventory.listInventoryItems.RemoveAt(i);
                            }

                            // renumber the item
                            RenumberPersonalInventory(iFirefighterID);

                            // enable the save button so the item gets resaved
                            EnableSaveButton();

                            // Each firefighter is expected to have one entry, so the scan stops
                            // after the first match.
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        #region Notes
        /// <summary>
        /// Clicking a cell in column 0 deletes that note. Header clicks arrive with RowIndex -1 and
        /// are ignored. The note disappears from the grid and the cached list at once, but no SQL
        /// runs here.
        /// </summary>
        private void dgvNotes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int iRow = e.RowIndex;
            int iCol = e.ColumnIndex;

            if (e.RowIndex == -1)
            {
                return;
            }

            if (iCol == 0)
            {
                int iFirefighterID = Convert.ToInt32(lblID2.Text);
                string sFirefighter = tbFirstName.Text + ' ' + tbLastName.Text;
                // Both cells are read before the row is removed, because the confirmation text and
                // the cache lookup need them.
                int iNoteID = Convert.ToInt32(dgvNotes.Rows[iRow].Cells["NoteID"].Value);
                string sNote = dgvNotes.Rows[iRow].Cells["Note"].Value.ToString();

                if (MessageBox.Show("Are you sure you want to delete " + sFirefighter + "'s note " + sNote + "?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    dgvNotes.Rows.RemoveAt(iRow);

                    // remove it from the list object
                    foreach (PersonnelNotes myPersonnelNotes in this.listPersonnelNotes)
                    {
                        if (myPersonnelNotes.iFirefighterID == iFirefighterID)
                        {
                            // Finds the note by iNoteID within this firefighter's cached notes.
                            // When nothing matches, i equals Count and the RemoveAt is skipped.
                            int i = 0;
                            foreach (PersonnelNote myPersonnelNote in myPersonnelNotes.listNotes)
                            {
                                if (myPersonnelNote.iNoteID == iNoteID)
                                {
                                    break;
                                }
                                ++i;
                            }

                            if (i < myPersonnelNotes.listNotes.Count)
                            {
                                myPersonnelNotes.listNotes.RemoveAt(i);
                            }

                            // renumber the items
                            RenumberPersonnelNotes(iFirefighterID);

                            // enable the save button so the items get resaved
                            EnableSaveButton();

                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// An empty note is refused and focus returns to the box. Otherwise the note goes only into
        /// the grid, with a number from GetNextNoteNumber.
        /// </summary>
        private void btnAddNote_Click(object sender, EventArgs e)
        {
            if (rtbNote.Text.Length == 0)
            {
                MessageBox.Show("You must enter a note", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                rtbNote.Focus();
                return;
            }

            // add to grid
            int index = dgvNotes.Rows.Add();
            int iNewNoteID = GetNextNoteNumber();
            // The "x" is the visible content of the delete cell in the new row.
            dgvNotes.Rows[index].Cells["NoteDelete"].Value = "x";
            dgvNotes.Rows[index].Cells["NoteID"].Value = iNewNoteID;
            dgvNotes.Rows[index].Cells["Note"].Value = rtbNote.Text;

            // get ready to save; this will add it to the note collection when user saves
            EnableSaveButton();

            rtbNote.Text = string.Empty;

        }

        /// <summary>
        /// Double-clicking a note opens it for editing. An accepted edit updates both the grid and
        /// the PersonnelNotes row with that ID at once, unlike add and delete, which wait for a
        /// save.
        /// </summary>
        private void dgvNotes_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }

            string sNoteID = dgvNotes.Rows[e.RowIndex].Cells["NoteID"].Value.ToString();
            string sNote = dgvNotes.Rows[e.RowIndex].Cells["Note"].Value.ToString();

            EditFFNoteDlg dlg = new EditFFNoteDlg();
            dlg.SetText(sNote);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                dgvNotes.Rows[e.RowIndex].Cells["Note"].Value = dlg.NewNote;

                StringBuilder sb = new StringBuilder();
                // Only the note text is escaped. The ID is converted to an integer, so a
                // non-numeric NoteID cell throws before any SQL runs.
                sb.AppendFormat("UPDATE PersonnelNotes SET PersonnelNote = '{0}' WHERE ID = {1}", EscapeSqlText(dlg.NewNote), Convert.ToInt32(sNoteID));
                myDB.ExecuteSQL(sb.ToString());

                EnableSaveButton();
            }
        }
        #endregion

        #region Workers Comp
        /// <summary>
        /// Any change to this field marks the form as having unsaved edits.
        /// </summary>
        private void tbHourlyRate_TextChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }
        #endregion

        #region Training
        /// <summary>
        /// Editing this field enables Save, like the other change handlers in this file.
        /// </summary>
        private void tbFEMAStudentID_TextChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }
        #endregion

        #region Drivers License
        /// <summary>
        /// Editing the licence number enables Save.
        /// </summary>
        private void tbDLNumber_TextChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }
        #endregion

        #region Tags
        /// <summary>
        /// Choosing a different tag enables Save.
        /// </summary>
        private void cbFFTag_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }
        #endregion

        #region Reports
        /// <summary>
        /// Writes the grid's notes into a PDF and opens it with sAdobeExe. With MI "Mark" and
        /// suffix "Jr", the name is "&lt;first&gt; M &lt;last&gt; Jr". When InActiveIsReserve is
        /// true, a checked cbIsActive appends " (Reserve)". When it is false, an unchecked box
        /// appends " (Inactive)".
        /// </summary>
        private void btnPrintNotes_Click(object sender, EventArgs e)
        {
            string sHeaderLine2 = string.Empty;
            string sHeaderLine3 = string.Empty;

            // get ff name with middle initial, suffix and status
            string sFFName = string.Format("{0}{1} {2}{3}{4}",
                tbFirstName.Text,
                (tbMI.Text.Length > 0 ? " " + tbMI.Text.Substring(0, 1) : ""),
                tbLastName.Text,
                (cbSuffix.Text.Length > 0 ? " " + cbSuffix.Text : ""),
                (myAppSettings.InActiveIsReserve ? (cbIsActive.Checked ? " (Reserve)" : "") : (cbIsActive.Checked ? "" : " (Inactive)")));

            // generate report filename in format Personnel_Report_Name_MM-DD-YYYY_HHmmss_<processid>
            StringBuilder sbFilename = new StringBuilder();
            // m_sCWD is joined by plain concatenation, so it needs a trailing separator for the
            // file to land inside it. Spaces in the name become underscores and slashes become
            // hyphens, which keeps the name from adding folder levels. The timestamp and process
            // ID keep repeated prints from colliding.
            sbFilename.AppendFormat("{0}{1}_{2}{3}_{4}.PDF", m_sCWD, "Personnel_Report", sFFName.Replace(' ', '_').Replace('/', '-'), DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());
            FentaRen.Logging.LogFile.WriteLog(m_sCWD, "Created personnel report: " + sbFilename.ToString());

            // initialize page count
            iPageNo = 0;

            string sTempFile = string.Empty;
            string sDirectory = string.Empty;

            // build the PDF in a temp file first
            sTempFile = Path.GetTempFileName();
            // The PDF is written to a temporary file and only moved to its final name after
            // doc.Close, so a failed build never leaves a partial report under that name.
            Document doc = new Document();
            PdfWriter writer = PdfWriter.GetInstance(doc, new FileStream(sTempFile, FileMode.Create));
            doc.AddTitle(sFFName);
            doc.AddAuthor("FentaRen");
            doc.Open();

            try
            {
                // page dimensions
                iTop = doc.Top;
                // The page edges are stored in shared fields that WritePageHeader,
                // CheckForPageBreak, WriteText and the row writes below all read.
                iBottom = doc.Bottom;
                iLeft = doc.Left;
                iRight = doc.Right;
                // iCenter is half the usable width and is measured without adding the left margin.
                iCenter = (iRight - iLeft) / 2f;
                Col1of5 = 100f;

                PdfContentByte cb = writer.DirectContent;
                // These font fields are shared with the helper writers, so they must be set before
                // WritePageHeader is called.
                bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);

                WritePageHeader(doc, cb, sFFName, sHeaderLine2, sHeaderLine3, Convert.ToInt32(lblID2.Text), myAppSettings.TitleBarText);
                cb.SetFontAndSize(bf, 10f);

                WriteRoundRectangle(doc, cb, "Notes");

                ProcessStartInfo psiReport;
                if (dgvNotes.Rows.Count > 0)
                {
                    PdfPTable table = null;
                    // A single column spans the full usable width, so each note is one full-width
                    // row.
                    table = new PdfPTable(1);
                    table.TotalWidth = iRight - iLeft;
                    table.WidthPercentage = 100f;
                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                    table.DefaultCell.BorderWidth = 0.5f;
                    float[] widths = new float[] { 100f };
                    table.SetWidths(widths);

                    iTextSharp.text.Font fontHeading = FontFactory.GetFont(FontFactory.HELVETICA, 8f, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
                    iTextSharp.text.Font fontRow = FontFactory.GetFont(FontFactory.HELVETICA, 8f);

                    // iRowCount counts every row added, including repeated headings.
                    // WriteSelectedRows(iRowCount - 1, -1, ...) therefore draws only the newest
                    // row, at iTop - iAdjustTop. iAdjustTop then becomes the distance from the top
                    // to where that row ended. For example, with iTop 800 and iAdjustTop 100 the
                    // row is drawn at 700; if it ends at 688, iAdjustTop becomes 112.
                    int iRowCount = 0;
                    foreach (DataGridViewRow row in dgvNotes.Rows)
                    {
                        // new page, repeat the heading
                        if (CheckForPageBreak(doc, cb, sFFName, sHeaderLine2, sHeaderLine3, Convert.ToInt32(lblID2.Text), "Notes Cont."))
                        {
                            // After a page break, a bold "Note" heading row is added to the same
                            // table and drawn alone at the new position before the next note.
                            table.AddCell(new Phrase("Note", fontHeading));
                            iRowCount++;
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                        }

                        // shade every other row
                        if (iRowCount % 2 == 1)
                        {
                            // Rows whose count is odd are shaded 0.9 grey, and the fill is reset
                            // straight after so only that cell is shaded. Heading rows also
                            // advance the count, so the pattern can shift after a page break.
                            table.DefaultCell.GrayFill = 0.9f;
                        }
                        table.AddCell(new Phrase(row.Cells["Note"].Value.ToString(), fontRow));
                        if (iRowCount % 2 == 1)
                        {
                            table.DefaultCell.GrayFill = 1f;
                        }
                        iRowCount++;
                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                    }
                    // Adds a 20-point gap below the table for whatever is written next.
                    iAdjustTop += 20;
                }
                else
                {
                    // With no rows, one line of text stands in for the table.
                    WriteText(cb, "", "No notes on file");
                    iAdjustTop += 5;
                }

                // The trailer is written before Close, because nothing can be drawn once the
                // document is closed.
                WritePageTrailer(cb);
                doc.Close();

                // replace any existing report with the same name
                if (File.Exists(sbFilename.ToString()))
                {
                    // An existing report with the same name is deleted first, because File.Move
                    // fails when the destination exists.
                    File.Delete(sbFilename.ToString());
                }

                sDirectory = string.Empty;
                try
                {
                    // If the target folder cannot be found or created, the error is rethrown as a
                    // plain Exception that names the path.
                    sDirectory = Path.GetDirectoryName(sbFilename.ToString());
                    if (!Directory.Exists(sDirectory))
                    {
                        Directory.CreateDirectory(sDirectory);
                    }
                }
                catch (System.Exception)
                {
                    throw new System.Exception("Could not create Image File Path, or part of the path name was invalid: " + sDirectory);
                }

                // The temporary file is moved rather than copied, so it is not left behind after a
                // successful print.
                File.Move(sTempFile, sbFilename.ToString());

                // open the report in the PDF viewer
                psiReport = new ProcessStartInfo(sAdobeExe, "\"" + sbFilename.ToString() + "\"");
                Process pReport = new Process();
                pReport.StartInfo = psiReport;
                // The report path is wrapped in quotes so the viewer receives it as one argument
                // even when it contains spaces.
                pReport.Start();
            }
            catch (DocumentException)
            {
                // On DocumentException or IOException, the document is closed if possible, any
                // error from closing is ignored, and the original exception is rethrown. Other
                // exception types pass straight through.
                try
                {
                    doc.Close();
                }
                catch (System.Exception)
                {
                }
                throw;
            }
            catch (IOException)
            {
                try
                {
                    doc.Close();
                }
                catch (System.Exception)
                {
                }
                throw;
            }
        }
        #endregion

        #region Personnel images
        /// <summary>
        /// A DateTimePicker always holds a date, so clearing only blanks what is shown, by using a
        /// single-space custom format. The Value itself is unchanged.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // to support blank, set custom format as space so a date doesn't show
            dtpPurchaseDate.Format = DateTimePickerFormat.Custom;
            dtpPurchaseDate.CustomFormat = " ";
        }

        /// <summary>
        /// Picking a date from the drop-down restores the short format, which undoes a blanking
        /// done by btnClear_Click.
        /// </summary>
        private void dtpPurchaseDate_CloseUp(object sender, EventArgs e)
        {
            // have it show short date now that user chose one
            dtpPurchaseDate.Format = DateTimePickerFormat.Short;
        }

        /// <summary>
        /// Same display reset for the licence expiry picker after its drop-down closes.
        /// </summary>
        private void dtpDLExpDate_CloseUp(object sender, EventArgs e)
        {
            // have it show short date now that user chose one
            dtpDLExpDate.Format = DateTimePickerFormat.Short;
        }

        /// <summary>
        /// Changing the expiry date enables Save.
        /// </summary>
        private void dtpDLExpDate_ValueChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }
        #endregion

        #region Training info
        /// <summary>
        /// Editing the training rate enables Save.
        /// </summary>
        private void tbTrainingRate_TextChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }
        #endregion
        #region Search firefighter
        /// <summary>
        /// Passes the search dialog whichever connection matches the active backend. MySQL is
        /// checked first, then SQL Server, and m_dbconn is used otherwise. The dialog is modal and
        /// its result is not used.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchAllPersonalInventoryFrm dlg = null;
            if (bIsMySQL)
            {
                dlg = new SearchAllPersonalInventoryFrm(m_MySQLconn, m_sCWD, listFFs);

            }
            else if (bIsSQLServer)
            {
                dlg = new SearchAllPersonalInventoryFrm(m_dbSQLconn, m_sCWD, listFFs);
            }
            else
            {
                dlg = new SearchAllPersonalInventoryFrm(m_dbconn, m_sCWD, listFFs);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// Edits to the second address line enable Save.
        /// </summary>
        private void tbAddress2_TextChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        /// <summary>
        /// Changing marital status enables Save.
        /// </summary>
        private void cbMaritalStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        /// <summary>
        /// Editing the pager field enables Save.
        /// </summary>
        private void tbPager_TextChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        /// <summary>
        /// The rounding combo box and its label are shown only while the incident hourly rate is
        /// selected. SomethingChanged runs on both checking and unchecking.
        /// </summary>
        private void rbIncidentHourlyRate_CheckedChanged(object sender, EventArgs e)
        {
            // checked
            if (rbIncidentHourlyRate.Checked)
            {
                cbCallRateRounding.Visible = true;
                lblRoundCalls.Visible = true;
            }
            else
            {
                cbCallRateRounding.Visible = false;
                lblRoundCalls.Visible = false;
            }
            SomethingChanged(sender, e);
        }
        #endregion
    }
}
