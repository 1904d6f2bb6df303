using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.HoseTesting
{
    /// <summary>
    /// Lists the hose colors (HoseColors) and adds, edits and deletes them, the way HoseSizesFrm
    /// does for the sizes. lblID2 holds sNewMessage while a new color is entered, else the ID.
    /// </summary>
    public partial class HoseTestColorsFrm : Form
    {
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        private SQL myDB = null;
        private TreeNode m_node = null;
        private string sNewMessage = "Enter a new Hose color and click the Save button";

        private List<HoseColor> listHoseColors = new List<HoseColor>();
        private List<Hose> listHoses = new List<Hose>();

        /// <summary>
        /// There is one constructor per provider. The flags set here choose the command type in
        /// ExecuteWithHoseColor.
        /// </summary>
        public HoseTestColorsFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            this.m_dbconn = dbconn;
            this.m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
        }
        public HoseTestColorsFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            this.m_dbSQLconn = dbSQLconn;
            this.bIsSQLServer = true;
            this.m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
        }
        public HoseTestColorsFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            this.m_MySQLconn = mySQLconn;
            this.bIsMySQL = true;
            this.m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
        }

        private void HoseTestColorsFrm_Load(object sender, EventArgs e)
        {
            // Hoses are loaded once, when the form loads. The delete check only sees color
            // assignments present at that moment.
            myDB.GetHoses(ref listHoses, "SELECT DISTINCT Hoses.HoseNumber, Hoses.ID, Hoses.HoseLocation, Hoses.HoseSizeID, Hoses.HoseLengthID, Hoses.PurchaseDate, Hoses.HoseManufacturer, Hoses.HoseNotes, Hoses.ManufactureDate, Hoses.ProductCode, Hoses.StationAssignment, Hoses.ColorID, Hoses.HoseTypeID, Hoses.HoseConstructionTypeID, Hoses.HoseCouplingTypeID, Hoses.EndOfServiceDate FROM Hoses ORDER BY StationAssignment, Hoses.HoseNumber", 1);
            PopulateTree();
            lblID2.Text = sNewMessage;
            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;
            tbName.Focus();
        }
        private void PopulateTree()
        {
            try
            {
                this.tvHoseTestColors.Nodes.Clear();
                ClearControls();
                GetData();

                // The root node is level 0. Each color is a level 1 child whose Tag is its ID,
                // which CheckNode relies on.
                TreeNode myNode = this.tvHoseTestColors.Nodes.Add("Hose Colors");
                foreach (HoseColor myHC in listHoseColors)
                {
                    myNode.Nodes.Add(myHC.Color).Tag = myHC.ID;
                }
                myNode.Expand();
                lblID2.Text = sNewMessage;
                tbName.Focus();
                tsbDelete.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void CheckNode()
        {
            if (m_node != null)
            {
                switch (m_node.Level)
                {
                    case 0: //Hose Colors
                        ClearControls();
                        tsbSave.Enabled = false;
                        tsbDelete.Enabled = false;
                        lblID2.Text = sNewMessage;
                        tbName.Focus();
                        break;
                    case 1: //hose color
                        foreach (HoseColor myHC in listHoseColors)
                        {
                            // Tag holds the int ID set in PopulateTree. The unboxing cast needs
                            // exactly that type.
                            if (myHC.ID == (int)(m_node.Tag))
                            {
                                PopulateEditBoxes(myHC);
                                break;
                            }
                        }
                        tsbDelete.Enabled = true;
                        break;
                }
            }
            else
            {//no node selected
                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
            }
        }
        private void ClearControls()
        {
            lblID2.Text = sNewMessage;
            tbName.Text = string.Empty;
        }
        private void PopulateEditBoxes(HoseColor myHC)
        {
            lblID2.Text = myHC.ID.ToString();
            tbName.Text = myHC.Color;
            tsbSave.Enabled = false;
        }
        private void GetData()
        {
            try
            {
                // The list is emptied before GetHoseColors fills it again.
                listHoseColors.RemoveRange(0, listHoseColors.Count);
                myDB.GetHoseColors(ref listHoseColors);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void tvHoseTestColors_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode selected = e.Node;
            SaveData();
            // A save rebuilds the tree, so the clicked node is looked up again in the new tree.
            if (selected != null && selected.TreeView == null && tvHoseTestColors.Nodes.Count > 0)
            {
                // The root is the fallback. It is selected when the clicked node was the root or
                // its ID is no longer in the rebuilt tree.
                TreeNode match = tvHoseTestColors.Nodes[0];
                foreach (TreeNode child in tvHoseTestColors.Nodes[0].Nodes)
                {
                    if (selected.Level == 1 && child.Tag.Equals(selected.Tag))
                    {
                        match = child;
                    }
                }
                // Setting SelectedNode raises AfterSelect again. Save is turned off first so that
                // nested call's SaveData does nothing.
                tsbSave.Enabled = false;
                tvHoseTestColors.SelectedNode = match;
            }
            m_node = tvHoseTestColors.SelectedNode;
            CheckNode();
        }
        private void SaveData()
        {
            try
            {
                // Save is enabled only while there is an unsaved edit. Selecting another node
                // therefore saves pending changes and otherwise does nothing.
                if (tsbSave.Enabled)
                {
                    SaveHoseColorInfo();
                }
            }
            catch (Exception ex)
            {
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // Save is enabled by any non-empty text. Emptying the box does not disable it again.
            if (tbName.Text.Length > 0 && !tsbSave.Enabled)
            {
                tsbSave.Enabled = true;
            }
        }
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Save is disabled before saving because SaveData runs on every tree selection and
            // checks this flag.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
            SaveHoseColorInfo();
        }
        private void SaveHoseColorInfo()
        {
            try
            {
                // The label text is the mode flag. While it equals sNewMessage the entry is
                // inserted, otherwise it is parsed as the ID to update.
                if (lblID2.Text == sNewMessage)
                {//new hose color
                    if (tbName.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a color", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tbName.Focus();
                        return;
                    }
                    if (MessageBox.Show("Do you want to create the new Hose color " + tbName.Text + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The logged statement doubles single quotes so it reads as the SQL
                        // literal. The executed command binds the text as a parameter instead.
                        FentaRen.Logging.LogFile.WriteLog(m_sCWD, string.Format("INSERT INTO HoseColors (Color) VALUES ('{0}')", tbName.Text.Replace("'", "''")));
                        ExecuteWithHoseColor("INSERT INTO HoseColors (Color) VALUES (@Color)", tbName.Text);
                    }
                    // This runs whether or not the user confirmed, so a cancelled new color is
                    // cleared from the box.
                    ClearControls();
                    PopulateTree();
                }
                else
                {
                    if (MessageBox.Show(string.Format("Do you want to save {0}?", tbName.Text), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        FentaRen.Logging.LogFile.WriteLog(m_sCWD, string.Format("UPDATE HoseColors SET Color = '{0}' WHERE ID = {1}", tbName.Text.Replace("'", "''"), lblID2.Text));
                        // Only the ID is formatted into the SQL, after Convert.ToInt32.
                        // Non-numeric label text throws here and is reported by the catch below.
                        // The color travels as a parameter.
                        ExecuteWithHoseColor(string.Format("UPDATE HoseColors SET Color = @Color WHERE ID = {0}", Convert.ToInt32(lblID2.Text)), tbName.Text);
                        PopulateTree();
                    }
                }
            }
            catch (Exception ex)
            {
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        private void ExecuteWithHoseColor(string sSQL, string sHoseColor)
        {
            DbCommand cmd;
            // OleDb binds parameters by position with "?" markers, so only its SQL has "@Color"
            // swapped out. SQL Server and MySQL keep the named parameter. When both flags are
            // false, the OleDb connection is used.
            if (bIsSQLServer)
                cmd = new SqlCommand(sSQL, m_dbSQLconn);
            else if (bIsMySQL)
                cmd = new MySqlCommand(sSQL, m_MySQLconn);
            else
                cmd = new OleDbCommand(sSQL.Replace("@Color", "?"), m_dbconn);
            using (cmd)
            {
                DbParameter param = cmd.CreateParameter();
                param.ParameterName = "@Color";
                param.Value = sHoseColor;
                cmd.Parameters.Add(param);
                // The connection is left as it was found. It is closed afterwards only if this
                // method opened it, so a caller's open connection stays open.
                bool bWasOpen = cmd.Connection.State == ConnectionState.Open;
                if (!bWasOpen)
                    cmd.Connection.Open();
                try
                {
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    if (!bWasOpen)
                        cmd.Connection.Close();
                }
            }
        }
        private bool AreThereHosesWithThisColor(string sHoseColorID)
        {
            foreach (Hose myHose in listHoses)
            {
                // A non-numeric ID, such as sNewMessage, throws FormatException here.
                // tsbDelete_Click catches it.
                if (myHose.ColorID == Convert.ToInt32(sHoseColorID))
                    return true;
            }
            return false;
        }
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (AreThereHosesWithThisColor(lblID2.Text))
                {
                    MessageBox.Show(string.Format("You cannot delete the hose color {0}, because there are hoses that are assigned that color.", tbName.Text), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (MessageBox.Show(string.Format("Are you sure you want to delete the {0} Hose color?", tbName.Text), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder sbSQLdelete = new StringBuilder();
                    sbSQLdelete.AppendFormat("DELETE FROM HoseColors WHERE ID = {0}", Convert.ToInt32(lblID2.Text));
                    FentaRen.Logging.LogFile.WriteLog(m_sCWD, sbSQLdelete.ToString());
                    myDB.ExecuteSQL(sbSQLdelete.ToString());
                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
                FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void HoseTestColorsFrm_Resize(object sender, EventArgs e)
        {
            // SplitterDistance is set only when it fits beside Panel2MinSize. For example, width
            // 600, minimum 25 and splitter 4 leave 571, which is at least 250.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                splitContainer2.SplitterDistance = 250;
            }
        }
    }
}
