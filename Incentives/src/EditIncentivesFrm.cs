/*
 * Edits incentive records in a Windows Forms window. A tree shows one root node, with a child per
 * incentive labelled "level name", and selecting a child fills the ID, name and level fields and
 * shows a JPEG photo kept under the working folder. The ID label doubles as the mode flag: while
 * it shows the new-entry message, Save inserts a row, and otherwise it updates the row whose ID it
 * shows. All database work goes through myDB, built from whichever connection the constructor
 * received, and a confirmed save or delete reloads the list and rebuilds the tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditIncentivesFrm : Form
    {
        #region Member variables
        private System.Data.OleDb.OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        /// <summary>
        /// Set to true only by the SqlConnection constructor; it stays false for the OleDb and
        /// MySQL constructors.
        /// </summary>
        private bool bIsSQLServer;
        SQL myDB;
        /// <summary>
        /// The node chosen most recently, stored by tvIncentives_AfterSelect before CheckNode reads
        /// it. Child nodes carry the int IncentiveID in Tag, while the root carries none.
        /// </summary>
        TreeNode m_node;
        /// <summary>
        /// Filled by GetData. CheckNode looks up the selected node's ID here, so it matches the
        /// tree only because PopulateTree reloads both together.
        /// </summary>
        List<Incentive> listIncentives = new List<Incentive>();
        /// <summary>
        /// Built once in the Load handler by appending "Incentives" straight onto m_sCWD with no
        /// separator. "C:\Docs\" gives "C:\Docs\Incentives", but "C:\Docs" would give
        /// "C:\DocsIncentives".
        /// </summary>
        StringBuilder sbIncentiveImageDirectory = new StringBuilder();
        /// <summary>
        /// The document management folder we are using in this instance
        /// </summary>
        string m_sCWD = string.Empty;

        /// <summary>
        /// SaveIncentiveInfo compares lblID2.Text with this exact string to choose insert over
        /// update, so the label text and this value must stay identical.
        /// </summary>
        string sNewMessage = "Enter a new incentive and click the Save button";
        #endregion

        #region Constructors
        /// <summary>
        /// Each constructor runs InitializeComponent first so the controls exist, then wraps its
        /// connection in an SQL helper.
        /// </summary>
        public EditIncentivesFrm(System.Data.OleDb.OleDbConnection dbconn,
            string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
        }
        public EditIncentivesFrm(SqlConnection dbSQLconn,
            string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
        }
        public EditIncentivesFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn,
            string sCWD)
        {
            InitializeComponent();
            m_sCWD = sCWD;
            myDB = new SQL(mySQLconn);
        }
        #endregion

        /// <summary>
        /// The tree is filled first, then the photo folder is created if absent. Save and Delete
        /// start disabled, so nothing can be submitted before the user types.
        /// </summary>
        private void EditIncentivesFrm_Load(object sender, EventArgs e)
        {
            PopulateTree();
            sbIncentiveImageDirectory.AppendFormat("{0}Incentives", m_sCWD);
            if (!Directory.Exists(sbIncentiveImageDirectory.ToString()))
            {
                Directory.CreateDirectory(sbIncentiveImageDirectory.ToString());
            }
            lblID2.Text = sNewMessage;
            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;    
            tbName.Focus();
        }
        private void GetData()
        {
            try
            {
                // Empties the cached list so GetIncentives refills it from scratch. If the fetch
                // throws, the message is shown and the tree is built from whatever the list then
                // holds.
                listIncentives.RemoveRange(0, listIncentives.Count);
                myDB.GetIncentives(ref listIncentives);
            }
            catch (Exception Ex1)
            {
                MessageBox.Show(Ex1.Message);
            }
        }

        private void PopulateTree()
        {
            try
            {
                tvIncentives.Nodes.Clear();
                ClearControls();
                GetData();
                // The single root has tree Level 0. An incentive with level 3 and name "Gold"
                // becomes the child "3 Gold", tagged with its ID.
                TreeNode tv = tvIncentives.Nodes.Add("Incentives");
                foreach (Incentive incentive in listIncentives)
                {
                    TreeNode child = tv.Nodes.Add(incentive.Level.ToString() + " " + incentive.Name);
                    child.Tag = incentive.IncentiveID;
                }
                foreach (TreeNode tvn in tvIncentives.Nodes)
                {
                    tvn.Expand();
                }
                // The default nodes aren't deletable.  If the user
                // starts with a new add, then the NewMessage explains how to do it
                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
                lblID2.Text = sNewMessage;
                tbName.Focus();
            }
            catch (Exception Ex1)
            {
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, Ex1.ToString());
                MessageBox.Show(Ex1.Message);
            }
        }

        /// <summary>
        /// Syncs the edit panel with m_node. The root resets the panel to new-entry mode and hides
        /// the photo controls. A child enables Delete and copies the matching cached incentive into
        /// the boxes; if no ID matches, the boxes keep their previous values. The photo label and
        /// Browse are shown for any child, even when no image file exists.
        /// </summary>
        private void CheckNode()
        {
            if (m_node != null)
            {
                if (m_node.Level == 0)
                {
                    lblID2.Text = sNewMessage;
                    tbName.Text = String.Empty;
                    tbLevel.Text = String.Empty;
                    tsbDelete.Enabled = false;
                    pbIncentivePicture.Visible = false;
                    tblblPhoto.Visible = false;
                    btnBrowse.Visible = false;
                }
                else
                {
                    tsbDelete.Enabled = true;
                    foreach (Incentive myIncentive in listIncentives)
                    {
                        // Unboxes Tag as int, which only child nodes carry; the root is handled in
                        // the branch above.
                        if (myIncentive.IncentiveID == (int)m_node.Tag)
                        {
                            PopulateEditBoxes(myIncentive);
                            break;
                        }
                    }
                    tblblPhoto.Visible = true;
                    btnBrowse.Visible = true;
                }
            }
            else
            {
                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
            }
            
        }
        private void ClearControls()
        {
            lblID2.Text = sNewMessage;
            tbName.Text = String.Empty;
            tbLevel.Text = String.Empty;
        }
        /// <summary>
        /// Setting tbName and tbLevel fires their TextChanged handlers, which enable Save. The
        /// button is disabled again afterwards so that merely selecting a record does not count as
        /// an edit.
        /// </summary>
        private void PopulateEditBoxes(Incentive myIncentive)
        {
            lblID2.Text = myIncentive.IncentiveID.ToString();
            tbName.Text = myIncentive.Name;
            tbLevel.Text = myIncentive.Level.ToString();
            tsbSave.Enabled = false;

            StringBuilder sbFile = new StringBuilder();
            // Uses the ID just written to lblID2. For ID 7 the path is
            // "<folder>\IncentivePhoto_7.jpg".
            sbFile.AppendFormat(@"{0}\IncentivePhoto_{1}.jpg",
                            sbIncentiveImageDirectory.ToString(),lblID2.Text);
            if (File.Exists(sbFile.ToString()))
            {
                LoadIncentiveImage(sbFile.ToString());
            }
            else
            {
                pbIncentivePicture.Visible = false;
            }
        }
        /// <summary>
        /// Convert.ToInt32 throws a FormatException when the level box is empty or not numeric. In
        /// the insert branch this happens before ClearControls, so the typed values stay and the
        /// message comes from the catch below. Answering No to the insert prompt still clears the
        /// fields and rebuilds the tree.
        /// </summary>
        private void SaveIncentiveInfo()
        {
            try
            {
                if (lblID2.Text.Equals(sNewMessage))
                {
                    // See if they entered a name
                    if (tbName.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter an incentive name!");
                        tbName.Focus();
                        return;
                    }
                    StringBuilder sbMessage = new StringBuilder();
                    sbMessage.Append("Do you want to create ");
                    sbMessage.AppendFormat("the new incentive {0}?", tbName.Text);
                    if (MessageBox.Show(sbMessage.ToString(),
                        "Confirm",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        InsertNewIncentive(tbName.Text,Convert.ToInt32(tbLevel.Text));
                    }
                    ClearControls();
                    PopulateTree();
                }
                else
                {
                    StringBuilder sbMessage = new StringBuilder();
                    sbMessage.Append("Do you want to save ");
                    sbMessage.AppendFormat("the incentive {0}?", tbName.Text);
                    if (MessageBox.Show(sbMessage.ToString(),
                        "Confirm",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        StringBuilder sbSQL = new StringBuilder();
                        // The name has its single quotes doubled, and the ID comes straight from
                        // the label text, which holds a numeric ID in this branch.
                        sbSQL.AppendFormat("UPDATE Incentives SET IncentiveName = '{0}', IncentiveLevel = {1} WHERE ID = {2}",
                            // Double any single quotes in the name
                            tbName.Text.Replace("'", "''"),Convert.ToInt32(tbLevel.Text),lblID2.Text);

                        FentaRen.Logging.LogFile.WriteLog(m_sCWD,
                            sbSQL.ToString());
                        myDB.ExecuteSQL(sbSQL.ToString());
                        PopulateTree();
                    }
                }
            }
            catch (Exception Ex1)
            {
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, Ex1.ToString());
                MessageBox.Show(Ex1.Message);
            }
            
        }
        /// <summary>
        /// Failures are logged and shown with the full exception text but are not rethrown. The
        /// caller therefore goes on to clear the fields and rebuild the tree either way.
        /// </summary>
        private void InsertNewIncentive(string sName,int iLevel)
        {
            try
            {

                StringBuilder sbSQL = new StringBuilder();

                sbSQL.AppendFormat(
                    "INSERT INTO Incentives (IncentiveName, IncentiveLevel) VALUES ('{0}', {1})",
                sName.Replace("'", "''"), iLevel.ToString());

                FentaRen.Logging.LogFile.WriteLog(m_sCWD,
                            sbSQL.ToString());
                myDB.ExecuteSQL(sbSQL.ToString());

            }
            catch (Exception Ex1)
            {
                LogFile.WriteLog(m_sCWD, Ex1.ToString());
                MessageBox.Show(Ex1.ToString());
            }
        }
        /// <summary>
        /// Runs before the selection changes, so pending edits are offered for saving. It does so
        /// only when Save is still enabled and a name is present.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (tsbSave.Enabled)
                {
                    if(tbName.Text.Length > 0)
                    {
                        SaveIncentiveInfo();
                    }
                }
            }
            catch (Exception Ex1)
            {
                LogFile.WriteLog(m_sCWD, Ex1.ToString());
                MessageBox.Show(Ex1.Message);
            }
        }
        private void tvIncentives_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SaveData();
            // Read after SaveData, because a save rebuilds the tree.
            m_node = this.tvIncentives.SelectedNode;
            CheckNode();
        }
        private void EnableSaveButton()
        {
            if (!tsbSave.Enabled)
            {
                tsbSave.Enabled = true;
            }
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            if (tbName.Text.Length > 0)
                EnableSaveButton();
        }

        private void tbLevel_TextChanged(object sender, EventArgs e)
        {
            if (tbLevel.Text.Length > 0)
                EnableSaveButton();
        }
        /// <summary>
        /// Copies the decoded image into a new Bitmap, then disposes the source and closes the
        /// stream. This matters because an image made by Image.FromStream needs its stream kept
        /// open. The copy leaves the file unlocked, so Browse can replace it and Delete can remove
        /// it later.
        /// </summary>
        private void LoadIncentiveImage(string sFileName)
        {
            FileStream fs = File.Open(sFileName, FileMode.Open);
            Image imgFile = Image.FromStream(fs);
            Image img = new Bitmap(imgFile);
            imgFile.Dispose();
            fs.Close();
            pbIncentivePicture.Image = img;
            pbIncentivePicture.Visible = true;
        }


        /// <summary>
        /// Copies the chosen JPEG to the photo path for the ID now shown in lblID2. An existing
        /// file is deleted first because File.Copy without overwrite throws when the target exists.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "JPEG|*.jpg";
            openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
            openFileDialog1.Title = "Select an Image";
            if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName != "")
            {
                StringBuilder sbFile=new StringBuilder ();
                sbFile.AppendFormat(@"{0}\IncentivePhoto_{1}.jpg", 
                                    sbIncentiveImageDirectory.ToString(),lblID2.Text);
                if (File.Exists(sbFile.ToString()))
                {
                    File.Delete(sbFile.ToString());
                }                
                File.Copy(openFileDialog1.FileName, sbFile.ToString());
                LoadIncentiveImage(sbFile.ToString());
            }
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled before saving. A save that is declined or fails therefore
            // leaves them off until the text changes or a node is selected.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
            SaveIncentiveInfo();
        }

        /// <summary>
        /// After confirmation, deletes the row by the ID in lblID2, removes that ID's photo file if
        /// present and rebuilds the tree, which puts the form back in new-entry mode.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Make sure they want to delete this incentive
                StringBuilder sbMessage = new StringBuilder();
                sbMessage.Append("Are you sure you want to delete ");
                sbMessage.AppendFormat("{0}?", tbName.Text);
                if (MessageBox.Show(sbMessage.ToString(),
                    "Confirm",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder sbSQL = new StringBuilder();
                    sbSQL.AppendFormat("DELETE FROM Incentives WHERE ID = {0}",
                        lblID2.Text);

                    FentaRen.Logging.LogFile.WriteLog(m_sCWD,
                        sbSQL.ToString());
                    myDB.ExecuteSQL(sbSQL.ToString());

                    StringBuilder sbImageFile=new StringBuilder();
                    sbImageFile.AppendFormat(@"{0}\IncentivePhoto_{1}.jpg",
                                        sbIncentiveImageDirectory.ToString(),lblID2.Text);
                    if (File.Exists(sbImageFile.ToString()))
                    {
                        File.Delete(sbImageFile.ToString());
                    }
                    pbIncentivePicture.Visible = false;
                    PopulateTree();
                }
            }
            catch (Exception Ex1)
            {
                LogFile.WriteLog(m_sCWD, Ex1.ToString());
                MessageBox.Show(Ex1.Message);
            }
           
        }

        private void EditIncentivesFrm_Resize(object sender, EventArgs e)
        {
            // Setting SplitterDistance beyond the width minus Panel2MinSize minus SplitterWidth
            // throws, so 250 is restored only when it fits. At the designer width of 591 with
            // splitter width 3, any Panel2MinSize up to 338 passes.
            if (splitContainer1.Width - splitContainer1.Panel2MinSize - splitContainer1.SplitterWidth >= 250)
            {
                splitContainer1.SplitterDistance = 250;
            }
        }
     }
}
