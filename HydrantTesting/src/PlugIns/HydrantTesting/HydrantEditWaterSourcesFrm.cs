using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using FentaRen.Logging;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.HydrantTesting
{
    /// <summary>
    /// Edit Water Sources: the WaterSupplyTypes that a hydrant's water source is picked from.
    /// Lists them, adds, renames and deletes them; a source that hydrants use is not deleted.
    /// </summary>
    public partial class HydrantEditWaterSourcesFrm : Form
    {
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        private SQL myDB = null;
        /// <summary>
        /// lblID2.Text doubles as the mode flag: while it equals this message a new source is
        /// entered, otherwise it holds the selected source's ID.
        /// </summary>
        private string sNewMessage = "Enter a new water source and click the Save button";

        private List<WaterSupply> listWaterSupplyTypes = new List<WaterSupply>();

        public HydrantEditWaterSourcesFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
        }

        public HydrantEditWaterSourcesFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
        }

        public HydrantEditWaterSourcesFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
        }

        private void HydrantEditWaterSourcesFrm_Load(object sender, EventArgs e)
        {
            PopulateTree();
        }

        private void PopulateTree()
        {
            tvWaterSources.Nodes.Clear();
            // GetWaterSupplyTypes fills this list by ref. It is emptied first so a reload keeps no
            // entries from the previous one.
            listWaterSupplyTypes.RemoveRange(0, listWaterSupplyTypes.Count);
            myDB.GetWaterSupplyTypes(ref listWaterSupplyTypes);

            // The root node has no Tag, so selecting it yields no WaterSupply and puts the form
            // back into new-entry mode.
            TreeNode myNode = tvWaterSources.Nodes.Add("Water Sources");
            foreach (WaterSupply myWS in listWaterSupplyTypes)
                myNode.Nodes.Add(myWS.m_sDescription).Tag = myWS;
            myNode.Expand();
            // Every reload, after a save or a delete too, ends in new-entry mode with the name box
            // empty.
            ClearControls();
        }

        private void ClearControls()
        {
            lblID2.Text = sNewMessage;
            tbName.Text = string.Empty;
            tsbDelete.Enabled = false;
            tbName.Focus();
        }

        private WaterSupply GetSelectedWaterSupply()
        {
            // Null when nothing is selected or the root is, since only child nodes carry a
            // WaterSupply in Tag.
            return (tvWaterSources.SelectedNode == null) ? null : tvWaterSources.SelectedNode.Tag as WaterSupply;
        }

        private void tvWaterSources_AfterSelect(object sender, TreeViewEventArgs e)
        {
            WaterSupply myWS = GetSelectedWaterSupply();
            if (myWS == null)
            {
                ClearControls();
                return;
            }
            lblID2.Text = myWS.m_iID.ToString();
            tbName.Text = myWS.m_sDescription;
            tsbDelete.Enabled = true;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or whitespace-only name is refused, and the saved name is always
                // trimmed.
                if (tbName.Text.Trim().Length == 0)
                {
                    MessageBox.Show("You must enter a water source", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbName.Focus();
                    return;
                }

                WaterSupply myWS = GetSelectedWaterSupply();
                // Inserts unless a source node is selected and the label holds its ID; having the
                // root selected also inserts. An update passes the current description along with
                // the new one.
                if (lblID2.Text == sNewMessage || myWS == null)
                    myDB.InsertWaterSupplyType(tbName.Text.Trim());
                else
                    myDB.UpdateWaterSupplyType(myWS.m_iID, myWS.m_sDescription, tbName.Text.Trim());
                PopulateTree();
            }
            catch (Exception ex)
            {
                // The full exception goes to the log; the user sees only its message.
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                WaterSupply myWS = GetSelectedWaterSupply();
                if (myWS == null)
                    return;
                // Checked before the confirm prompt, so the user is never asked about a source
                // that cannot be removed. Hydrants are matched by description here, while the row
                // is deleted by ID.
                if (myDB.CheckForHydrantWithWaterSupply(myWS.m_sDescription))
                {
                    MessageBox.Show(string.Format("You cannot delete the water source {0}, because there are hydrants that use it.", myWS.m_sDescription),
                        "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (MessageBox.Show(string.Format("Are you sure you want to delete the water source {0}?", myWS.m_sDescription), "Confirm",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                myDB.ExecuteSQL(string.Format("DELETE FROM WaterSupplyTypes WHERE ID = {0}", myWS.m_iID));
                PopulateTree();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
    }
}
