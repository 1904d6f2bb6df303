/*
 * Maintains the Ranks table through a split form: the left tree lists every rank read from the
 * database under one "Ranks" root, and the right panel edits the selected rank's name, rates,
 * officer flag, display order and ISO rank. One of three constructors takes an OLE DB, SQL Server
 * or MySQL connection and builds the SQL helper and the settings object from it. Load caches
 * ranks, firefighters and station assignments, and builds the tree. Editing a field enables Save;
 * saving builds an INSERT or UPDATE statement as text, runs it, writes an audit record and
 * rebuilds the tree. The text of lblID2 also serves as state: the new-rank prompt means insert,
 * and any other text is taken as the rank ID for UPDATE and DELETE.
 */
#region Using directives

using FentaRen.AppSettings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using MySql;
using MySql.Data.MySqlClient;
using FentaRen.Logging;
#endregion

namespace FentaRen
{
    public partial class EditRankFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only the connection passed to the constructor that ran is set; the other two stay null,
        /// and the flags below record which kind it is.
        /// </summary>
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        /// <summary>
        /// Every read and write in this form goes through this helper, which is built over
        /// whichever connection the constructor received.
        /// </summary>
        private SQL myDB = null;
        /// <summary>
        /// Last node selected in the tree; CheckNode reads its Level and Tag.
        /// </summary>
        private TreeNode m_node = null;
        private int m_iLoggedInFFID = -1;
        /// <summary>
        /// Emptied and reloaded by GetData on every PopulateTree; CheckNode searches it by RankID
        /// to fill the edit boxes.
        /// </summary>
        private List<FFRank> listRanks = new List<FFRank>();
        /// <summary>
        /// Loaded once in Load and not refreshed, so the delete check sees firefighter ranks as
        /// they were when the form opened.
        /// </summary>
        private List<Firefighter> listFFs = new List<Firefighter>();
        /// <summary>
        /// Filled once in Load; SaveRankInfo refuses any rank name that matches one of these
        /// entries.
        /// </summary>
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();
        private FentaRen.AppSettings.Settings myAppSettings = null;
        private string m_sCWD = string.Empty;
        /// <summary>
        /// Shown in lblID2 whenever no existing rank is selected. SaveRankInfo compares lblID2.Text
        /// with this exact string to choose INSERT over UPDATE, so any other text in lblID2 is
        /// treated as a rank ID.
        /// </summary>
        private string sNewMessage = "Enter a new rank and click the Save button";

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tvRanks;
        private System.Windows.Forms.TextBox tbRank;
        private System.Windows.Forms.Label lblID2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.TextBox tblblRank;
        private System.Windows.Forms.TextBox tblblID;
        private System.Windows.Forms.TextBox tblbl2;
        private System.Windows.Forms.TextBox tblbl1;
        private System.Windows.Forms.Label lblPersonnelPerHourRate;
        private System.Windows.Forms.Label lblPersonnelFlatRate;
        private System.Windows.Forms.CheckBox cbOfficer;
        private System.Windows.Forms.TextBox tbPersonnelPerHourRate;
        private System.Windows.Forms.TextBox tbPersonnelFlatRate;
        private System.Windows.Forms.TextBox textBox1;
        private MaskedTextBox.MaskedTextBox mtbDisplayOrder;
        private System.Windows.Forms.ComboBox cbISORank;
        private System.Windows.Forms.TextBox textBox2;

        /// <summary>
        /// OLE DB overload: both flags stay false, so EscapeSQLText only doubles single quotes.
        /// </summary>
        public EditRankFrm(OleDbConnection dbconn, string sCWD, int iLoggedInFFID)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            m_dbconn = dbconn;
            m_sCWD = sCWD;
            m_iLoggedInFFID = iLoggedInFFID;
            myDB = new SQL(m_dbconn);
            myAppSettings = new AppSettings.Settings(m_dbconn);
        }

        /// <summary>
        /// Sets bIsSQLServer; in this form, only bIsMySQL changes how SQL text is built.
        /// </summary>
        public EditRankFrm(SqlConnection dbSQLconn, string sCWD, int iLoggedInFFID)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            m_iLoggedInFFID = iLoggedInFFID;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new AppSettings.Settings(m_dbSQLconn);
        }

        /// <summary>
        /// Sets bIsMySQL, which makes EscapeSQLText also double backslashes.
        /// </summary>
        public EditRankFrm(MySqlConnection mySQLconn, string sCWD, int iLoggedInFFID)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            m_iLoggedInFFID = iLoggedInFFID;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new AppSettings.Settings(m_MySQLconn);

        }

        private void EditRankFrm_Load(object sender, System.EventArgs e)
        {
            // The ranks read here are discarded: PopulateTree below calls GetData, which empties
            // and rereads listRanks.
            myDB.GetRanks(ref listRanks);
            myDB.GetFirefighters(ref listFFs,
                                true,
                                myAppSettings.PersonnelSortBy,
                                true,
                                true,
                                true);

            GetStationAssignments(ref listStationAssignments);

            PopulateTree();
            lblID2.Text = sNewMessage;
            tsbDelete.Enabled = false;
            // Both buttons start disabled, so nothing is written until a field is edited or an
            // existing rank is selected.
            tsbSave.Enabled = false;

            // PersonnelRateType decides which rate row is visible: 0 hides both rows, 1 shows only
            // the flat rate, and any other value shows only the per-hour rate. Hidden boxes are
            // still read when SQL is built, and an empty box is written as 0.0.
            if (myAppSettings.invoiceOptions.PersonnelRateType == 0)
            {
                tblbl1.Visible = false;
                lblPersonnelFlatRate.Visible = false;
                tbPersonnelFlatRate.Visible = false;

                tblbl2.Visible = false;
                lblPersonnelPerHourRate.Visible = false;
                tbPersonnelPerHourRate.Visible = false;
            }
            else if (myAppSettings.invoiceOptions.PersonnelRateType == 1)
            {
                tblbl1.Visible = true;
                lblPersonnelFlatRate.Visible = true;
                tbPersonnelFlatRate.Visible = true;

                tblbl2.Visible = false;
                lblPersonnelPerHourRate.Visible = false;
                tbPersonnelPerHourRate.Visible = false;
            }
            else
            {
                tblbl1.Visible = false;
                lblPersonnelFlatRate.Visible = false;
                tbPersonnelFlatRate.Visible = false;

                tblbl2.Visible = true;
                lblPersonnelPerHourRate.Visible = true;
                tbPersonnelPerHourRate.Visible = true;
            }
            tbRank.Focus();
        }

        /// <summary>
        /// Reads the NFIRS settings and keeps each row whose Type is exactly "Assignments", storing
        /// its ID and its Setting text; for example, a row with Setting "Engine 1" adds an entry
        /// with sAssignment "Engine 1". Entries are appended without clearing the list first.
        /// </summary>
        private void GetStationAssignments(ref List<StationAssignment> listStationAssignments)
        {
            DataSet ds = new DataSet("NFIRSSettings");
            myDB.GetNFIRSSettings(ref ds);
            // With no table or no rows, the list stays empty and no rank name is rejected as a
            // station assignment.
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                string sAHJID = string.Empty;
                string sPassword = string.Empty;

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        string sType = dr["Type"].ToString();
                        string sSetting = dr["Setting"].ToString();
                        if (sType == "Assignments")
                        {
                            StationAssignment SA = new StationAssignment();
                            SA.iID = Convert.ToInt32(dr["ID"]);
                            SA.sAssignment = dr["Setting"].ToString();

                            listStationAssignments.Add(SA);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empties listRanks and refills it from the database. If an exception occurs, it is shown
        /// in a message box and the list can be left empty or partly filled, and PopulateTree then
        /// builds a tree with fewer rank nodes or none.
        /// </summary>
        private void GetData()
        {
            try
            {
                listRanks.RemoveRange(0, listRanks.Count);
                myDB.GetRanks(ref listRanks);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the tree with two levels: the "Ranks" root at level 0, and one child per rank
        /// with its RankID in Tag, in the order listRanks holds them. CheckNode depends on this
        /// shape.
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                tvRanks.Nodes.Clear();
                ClearControls();
                GetData();

                TreeNode ranknode = tvRanks.Nodes.Add("Ranks");
                foreach (FFRank fr in listRanks)
                {
                    TreeNode node = ranknode.Nodes.Add(fr.RankName);
                    node.Tag = fr.RankID;
                }
                ranknode.Expand();
                lblID2.Text = sNewMessage;

                tbRank.Focus();
                // Clearing the boxes raises their change events, several of which enable Save, so
                // both buttons are turned off again here.
                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Assigning these values raises the controls' TextChanged, CheckedChanged and
        /// SelectedIndexChanged events, which call EnableSaveButton, so callers disable Save
        /// afterwards. lblID2 is left empty, and callers put sNewMessage back so that a later save
        /// still takes the insert branch.
        /// </summary>
        private void ClearControls()
        {
            lblID2.Text = string.Empty;
            tbRank.Text = string.Empty;
            tbPersonnelFlatRate.Text = string.Empty;
            tbPersonnelPerHourRate.Text = string.Empty;
            mtbDisplayOrder.Text = string.Empty;
            cbOfficer.Checked = false;
            cbISORank.SelectedIndex = -1;
        }

        /// <summary>
        /// Level 0, the root, puts the form in new-rank mode. Level 1 finds the rank whose RankID
        /// equals the node's Tag and loads it into the boxes. A null node disables both buttons.
        /// </summary>
        private void CheckNode()
        {
            if (m_node != null)
            {
                int ilevel = m_node.Level;
                switch (ilevel)
                {
                    case 0: //New rank
                        ClearControls();
                        tsbSave.Enabled = false;
                        tsbDelete.Enabled = false;

                        lblID2.Text = sNewMessage;
                        tbRank.Focus();
                        break;

                    case 1: //existing rank
                        foreach (FFRank myRank in listRanks)
                        {
                            if (myRank.RankID == (int)m_node.Tag)
                            {
                                PopulateEditBoxes(myRank);
                                break;
                            }
                        }
                        tsbDelete.Enabled = true;
                        break;
                }
            }
            else
            {
                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
            }
        }

        /// <summary>
        /// Rates are formatted with "F2" in the current culture, so a flat rate of 12.5 is shown as
        /// 12.50. Save is disabled last because the assignments above raise change events that
        /// enable it.
        /// </summary>
        private void PopulateEditBoxes(FFRank myRank)
        {
            lblID2.Text = myRank.RankID.ToString();
            tbRank.Text = myRank.RankName;
            tbPersonnelFlatRate.Text = myRank.FlatRate.ToString("F2");
            tbPersonnelPerHourRate.Text = myRank.PerHourRate.ToString("F2");
            cbOfficer.Checked = myRank.IsOfficer;
            mtbDisplayOrder.Text = myRank.DisplayOrder.ToString();
            cbISORank.Text = myRank.ISORank;

            tsbSave.Enabled = false;
        }

        private void SaveRankInfo()
        {
            try
            {
                // Runs before the insert/update branch, so it applies to both; the name is
                // compared untrimmed and with case-sensitive equality.
                if (RankIsSameAsAssignment(tbRank.Text))
                {
                    MessageBox.Show("You cannot have a rank the same as a Station Assignment", "Illegal Value",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop);
                    tbRank.Focus();
                    return;
                }
                
                // New-rank mode: an empty name is refused, then the user confirms before the
                // INSERT.
                if (lblID2.Text == sNewMessage)
                {
                    if (tbRank.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a rank",
                            "Field Required",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Stop);

                        tbRank.Focus();

                        return;
                    }

                    StringBuilder sbMessage = new StringBuilder();
                    sbMessage.Append("Do you want to add ");
                    sbMessage.AppendFormat("{0} as a new rank?", tbRank.Text);
                    if (MessageBox.Show(sbMessage.ToString(),
                                "Confirm",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        InsertNewRank(tbRank.Text);
                        myDB.InsertAuditRecord(tbRank.Text, "Rank Added", m_iLoggedInFFID);
                    }

                    // The tree is rebuilt even when the user answers No, which clears what was
                    // typed.
                    PopulateTree();
                }
                else
                {
                    StringBuilder sbMessage = new StringBuilder();
                    sbMessage.Append("Do you want to save ");
                    sbMessage.AppendFormat("the rank {0}?", tbRank.Text);
                    if (MessageBox.Show(sbMessage.ToString(),
                                "Confirm",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Example: name O'Neil, flat rate "25", empty per-hour box, officer
                        // checked, order "3", ISO rank Officer, lblID2 "7" gives UPDATE Ranks SET
                        // RankName = 'O''Neil', FlatRate = 25.00, PerHourRate = 0.0, IsOfficer =
                        // 1, DisplayOrder = 3, ISORank = 'Officer' WHERE ID = 7.
                        StringBuilder sbSQL = new StringBuilder();
                        sbSQL.AppendFormat("UPDATE Ranks SET RankName = '{0}', FlatRate = {1}, PerHourRate = {2}, IsOfficer = {3}, DisplayOrder = {4}, ISORank = '{5}' WHERE ID = {6}",
                            EscapeSQLText(tbRank.Text.Trim()),
                            tbPersonnelFlatRate.Text.Length > 0 ? ConvertFloatToText(tbPersonnelFlatRate.Text) : "0.0",
                            tbPersonnelPerHourRate.Text.Length > 0 ? ConvertFloatToText(tbPersonnelPerHourRate.Text) : "0.0",
                            cbOfficer.Checked ? "1" : "0",
                            mtbDisplayOrder.Text.Length > 0 ? ConvertDisplayOrderToText(mtbDisplayOrder.Text) : "0",
                            EscapeSQLText(cbISORank.Text),
                            lblID2.Text);
                        // The statement is logged before it runs, so a statement that fails still
                        // appears in the log, followed by the exception text from the catch below.
                        LogFile.WriteLog(m_sCWD, sbSQL.ToString());
                        myDB.ExecuteSQL(sbSQL.ToString());
                        myDB.InsertAuditRecord(tbRank.Text, "Rank Edited", m_iLoggedInFFID);
                        PopulateTree();
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Linear scan over the cached assignments that stops at the first exact, case-sensitive
        /// match.
        /// </summary>
        private bool RankIsSameAsAssignment(string sRank)
        {
            bool bRet = false;

            foreach (StationAssignment SA in listStationAssignments)
            {
                if (SA.sAssignment == sRank)
                {
                    bRet = true;
                    break;
                }
            }

            return bRet;
        }

        private string ConvertFloatToText(string sText)
        {
            string sRet = string.Empty;
            try
            {
                // Parses with the current culture and formats with the invariant culture to two
                // decimals, e.g. "7.5" becomes "7.50". Input that does not parse yields an empty
                // string.
                sRet = Convert.ToDouble(sText).ToString("F2", CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                sRet = string.Empty;
            }

            return sRet;
        }

        /// <summary>
        /// Parses with the invariant culture, so "." is the decimal separator and "2.0" becomes
        /// "2". Text that does not parse throws, and the calling method's catch handles it.
        /// </summary>
        private string ConvertDisplayOrderToText(string sText)
        {
            return Convert.ToDouble(sText, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil. For MySQL, backslashes are doubled
        /// first, so a\'b becomes a\\''b. Null or empty input is returned unchanged.
        /// </summary>
        private string EscapeSQLText(string sText)
        {
            if (string.IsNullOrEmpty(sText))
                return sText;

            string sRet = sText;
            if (bIsMySQL)
                sRet = sRet.Replace("\\", "\\\\");

            return sRet.Replace("'", "''");
        }

        /// <summary>
        /// Values follow the same rules as the UPDATE in SaveRankInfo, and the ID column is left
        /// for the database to assign. Exceptions are logged and shown with their full text and are
        /// not rethrown, so SaveRankInfo still writes the "Rank Added" audit record afterwards.
        /// </summary>
        private void InsertNewRank(string sRank)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendFormat("INSERT INTO Ranks (RankName, FlatRate, PerHourRate, IsOfficer, DisplayOrder, ISORank) VALUES ('{0}', {1}, {2}, {3}, {4}, '{5}')",
                    EscapeSQLText(sRank.Trim()),
                    tbPersonnelFlatRate.Text.Length > 0 ? ConvertFloatToText(tbPersonnelFlatRate.Text) : "0.0",
                    tbPersonnelPerHourRate.Text.Length > 0 ? ConvertFloatToText(tbPersonnelPerHourRate.Text) : "0.0",
                    cbOfficer.Checked ? "1" : "0",
                    mtbDisplayOrder.Text.Length > 0 ? ConvertDisplayOrderToText(mtbDisplayOrder.Text) : "0",
                    EscapeSQLText(cbISORank.Text));
                LogFile.WriteLog(m_sCWD, sbSQL.ToString());
                myDB.ExecuteSQL(sbSQL.ToString());
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Saves only while Save is enabled, which means at least one field was edited since the
        /// last load or save.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (tsbSave.Enabled)
                {
                    SaveRankInfo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Pending edits are saved first, while lblID2 and the boxes still describe the previous
        /// selection; only then are m_node and the boxes switched to the new node.
        /// </summary>
        private void tvRanks_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            SaveData();

            m_node = tvRanks.SelectedNode;

            CheckNode();
        }

        private void EnableSaveButton()
        {
            tsbSave.Enabled = true;
        }

        /// <summary>
        /// Clearing the name does not enable Save, but the change events of the other fields do.
        /// </summary>
        private void tbRank_TextChanged(object sender, System.EventArgs e)
        {
            if (tbRank.Text.Length > 0)
                EnableSaveButton();
        }

        /// <summary>
        /// Compares each cached firefighter's rank name with the given text, exact and
        /// case-sensitive, and stops at the first match.
        /// </summary>
        private bool AreThereFFsWithThisRank(string sRank)
        {
            bool bRet = false;
            foreach (Firefighter FF in listFFs)
            {
                if (FF.Rank == sRank)
                {
                    bRet = true;
                    break;
                }
            }

            return bRet;
        }

        /// <summary>
        /// Both buttons are disabled before saving. If validation in SaveRankInfo returns early,
        /// Save stays disabled until another field changes.
        /// </summary>
        private void tsbSave_Click(object sender, System.EventArgs e)
        {
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
            SaveRankInfo();
        }

        /// <summary>
        /// Refuses to delete when any firefighter cached at load has the name in tbRank. Otherwise,
        /// after confirmation, it deletes by the ID shown in lblID2 and rebuilds the tree.
        /// </summary>
        private void tsbDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                StringBuilder sbMessage = new StringBuilder();
                if (AreThereFFsWithThisRank(tbRank.Text))
                {
                    sbMessage.AppendFormat("You cannot delete the rank {0}, because there are firefighters that are assigned that rank.", tbRank.Text);
                    MessageBox.Show(sbMessage.ToString(), "Warning",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                sbMessage.Append("Are you sure you want to delete ");
                sbMessage.AppendFormat("{0}?", tbRank.Text);
                if (MessageBox.Show(sbMessage.ToString(),
                            "Confirm",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    StringBuilder sbSQL = new StringBuilder();
                    sbSQL.AppendFormat("DELETE FROM Ranks WHERE ID = {0}", lblID2.Text);
                    LogFile.WriteLog(m_sCWD, sbSQL.ToString());
                    myDB.ExecuteSQL(sbSQL.ToString());
                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Example: at the designer's width of 712, with the SplitContainer default Panel2MinSize
        /// of 25 and a splitter width of 3, 712 - 25 - 3 = 684, which is at least 250, so the
        /// splitter is moved back to 250.
        /// </summary>
        private void EditRankFrm_Resize(object sender, System.EventArgs e)
        {
            // Restores the designer's 250-pixel tree width on every resize that leaves room for it.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                splitContainer2.SplitterDistance = 250;
            }
        }

        private void tbApparatusPerHourRate_TextChanged(object sender, EventArgs e)
        {
            if (tbPersonnelPerHourRate.Text.Length > 0)
                EnableSaveButton();
        }

        private void tbApparatusFlatRate_TextChanged(object sender, EventArgs e)
        {
            if (tbPersonnelFlatRate.Text.Length > 0)
                EnableSaveButton();
        }

        /// <summary>
        /// Every change to these controls enables Save, including unchecking the officer box or
        /// emptying a rate box, so SaveData will offer to save on the next tree selection.
        /// </summary>
        private void cbOfficer_CheckedChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        private void tbPersonnelFlatRate_TextChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        private void tbPersonnelPerHourRate_TextChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        private void mtbDisplayOrder_TextChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        private void cbISORank_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }
    }
}
