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
    /// Manage Hydrants: lists the hydrants (red where an inspection found problems), adds, edits
    /// and deletes them, shows the selected hydrant's inspections newest first with the flows
    /// worked out from their readings, and enters a new inspection of it.
    /// </summary>
    public partial class HydrantTestingFrm : Form
    {
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        /// <summary>
        /// At most one of these flags is set, each by the constructor that received that kind of
        /// connection.
        /// </summary>
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        private SQL myDB = null;
        private string sHydrantsQuery = "SELECT * FROM Hydrants ORDER BY Description";
        /// <summary>
        /// The hydrant shown in the fields; -1 while a new one is being entered.
        /// </summary>
        private int m_iHydrantID = -1;

        private List<Hydrant> listHydrants = new List<Hydrant>();
        private List<WaterSupply> listWaterSupplyTypes = new List<WaterSupply>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();

        public HydrantTestingFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
        }

        public HydrantTestingFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
        }

        public HydrantTestingFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
        }

        private void HydrantTestingFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // Stations must be loaded before PopulateTree, because node text looks stations up
                // in listStationAssignments.
                myDB.GetStationAssignments(ref listStationAssignments);
                myDB.GetWaterSupplyTypes(ref listWaterSupplyTypes);

                // The first, blank item stands for no station (-1).
                cbStationAssignment.Items.Add("");
                foreach (StationAssignment myS in listStationAssignments)
                    cbStationAssignment.Items.Add(myS.sAssignment);
                foreach (WaterSupply myWS in listWaterSupplyTypes)
                    cbWaterSupplyType.Items.Add(myWS.m_sDescription);

                PopulateTree();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void PopulateTree()
        {
            tvHydrants.Nodes.Clear();
            // GetHydrants fills the list passed by ref, so it is emptied first to avoid keeping
            // stale hydrants.
            listHydrants.RemoveRange(0, listHydrants.Count);
            // Zero days: every inspection of each hydrant, newest first.
            myDB.GetHydrants(ref listHydrants, sHydrantsQuery, 0);

            TreeNode myNode = tvHydrants.Nodes.Add("Hydrants");
            foreach (Hydrant myHydrant in listHydrants)
            {
                string sStation = GetStationAssignment(myHydrant.StationAssignmentID);
                // The station is appended only when the ID matches a loaded station. No station
                // gives the description alone.
                TreeNode myHydrantNode = myNode.Nodes.Add(sStation.Length > 0 ? myHydrant.Description + " - " + sStation : myHydrant.Description);
                if (myHydrant.OutOfService)
                    myHydrantNode.Text += " (Out of Service)";
                if (myHydrant.HasProblemInspection())
                    myHydrantNode.ForeColor = System.Drawing.Color.Red;
                myHydrantNode.Tag = myHydrant.HydrantID;
            }
            myNode.Expand();
            // After a rebuild no hydrant is selected, so the fields, the inspection list and the
            // hydrant buttons are reset to match.
            ClearControls();
        }

        private void ClearControls()
        {
            m_iHydrantID = -1;
            tbDescription.Text = string.Empty;
            tbAddress.Text = string.Empty;
            cbStationAssignment.SelectedIndex = -1;
            cbWaterSupplyType.Text = string.Empty;
            tbHydrantMake.Text = string.Empty;
            tbHydrantYear.Text = string.Empty;
            tbBodyColor.Text = string.Empty;
            tbCapsColor.Text = string.Empty;
            tbNumOutlets.Text = string.Empty;
            tbWaterFlow.Text = string.Empty;
            tbLatitude.Text = string.Empty;
            tbLongitude.Text = string.Empty;
            chkOutOfService.Checked = false;
            chkMonitor.Checked = false;
            lvInspections.Items.Clear();
            ClearInspection();
            tsbDelete.Enabled = false;
            tsbAddInspection.Enabled = false;
        }

        private void ClearInspection()
        {
            // A fresh inspection defaults to the current date and time.
            dtpInspectionDate.Value = DateTime.Now;
            tbInspectedBy.Text = string.Empty;
            tbStatic.Text = string.Empty;
            tbResidual.Text = string.Empty;
            tbPitot.Text = string.Empty;
            tbSize.Text = string.Empty;
            tbComments.Text = string.Empty;
            tbProblemStatement.Text = string.Empty;
            for (int i = 0; i < clbChecks.Items.Count; i++)
                clbChecks.SetItemChecked(i, false);
        }

        private Hydrant GetSelectedHydrant()
        {
            if (tvHydrants.SelectedNode == null || tvHydrants.SelectedNode.Level != 1)
                return null;
            // Only level-1 nodes carry a HydrantID in Tag. The root "Hydrants" node at level 0 has
            // no Tag, so it returns null above.
            return listHydrants.Find(x => x.HydrantID == (int)tvHydrants.SelectedNode.Tag);
        }

        private void tvHydrants_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Hydrant myHydrant = GetSelectedHydrant();
            if (myHydrant == null)
            {
                ClearControls();
                return;
            }

            m_iHydrantID = myHydrant.HydrantID;
            tbDescription.Text = myHydrant.Description;
            tbAddress.Text = myHydrant.Address;
            // Index 0 is the blank item, so list positions are shifted by one. A station that is
            // not found gives FindIndex -1, which becomes 0 and selects the blank item.
            cbStationAssignment.SelectedIndex = listStationAssignments.FindIndex(x => x.iID == myHydrant.StationAssignmentID) + 1;
            cbWaterSupplyType.Text = myHydrant.WaterSupplyType;
            tbHydrantMake.Text = myHydrant.HydrantMake;
            // -1 stands for no year, and for flow below, and is shown blank.
            tbHydrantYear.Text = myHydrant.HydrantYear == -1 ? string.Empty : myHydrant.HydrantYear.ToString();
            tbBodyColor.Text = myHydrant.BodyColor;
            tbCapsColor.Text = myHydrant.CapsColor;
            tbNumOutlets.Text = myHydrant.NumOutlets;
            tbWaterFlow.Text = myHydrant.Flow == -1 ? string.Empty : myHydrant.Flow.ToString();
            // A latitude or longitude of 0 is shown blank, and saving a blank box stores 0 again.
            tbLatitude.Text = myHydrant.Latitude == 0 ? string.Empty : myHydrant.Latitude.ToString();
            tbLongitude.Text = myHydrant.Longitude == 0 ? string.Empty : myHydrant.Longitude.ToString();
            chkOutOfService.Checked = myHydrant.OutOfService;
            chkMonitor.Checked = myHydrant.Monitor;

            lvInspections.Items.Clear();
            foreach (HydrantInspection myHI in myHydrant.listInspections)
            {
                lvInspections.Items.Add(new ListViewItem(new string[] { myHI.DateTime.ToShortDateString(), myHI.InspectedBy, myHI.Static,
                    myHI.Residual, myHI.Pitot, myHI.Size, myHI.GPM(), myHI.HydrantFlow(), GetChecks(myHI), myHI.ProblemStatement, myHI.Comments }));
            }
            ClearInspection();
            tsbDelete.Enabled = true;
            tsbAddInspection.Enabled = true;
        }

        /// <summary>
        /// The checklist flags in the order of clbChecks' items and of HydrantInspection's
        /// constructor.
        /// </summary>
        private static bool[] GetFlags(HydrantInspection myHI)
        {
            return new bool[] { myHI.Flushed, myHI.Problems, myHI.IsolationValve, myHI.Obstructed, myHI.Damage, myHI.Rust, myHI.Clearance,
                myHI.StemOperation, myHI.CapsInPlace, myHI.CapsWear, myHI.CapsRust, myHI.CapsRemoved, myHI.CapsTight, myHI.CapThreadsLubricated,
                myHI.MonitorFullRangeOfMotion, myHI.MonitorLubricated, myHI.MonitorNozzleFlow, myHI.MonitorNozzlePattern, myHI.MonitorOperatingValve };
        }

        private string GetChecks(HydrantInspection myHI)
        {
            bool[] abFlags = GetFlags(myHI);
            List<string> listChecks = new List<string>();
            // clbChecks.Items[i] must exist for every flag, so clbChecks needs at least as many
            // items as GetFlags returns.
            for (int i = 0; i < abFlags.Length; i++)
            {
                if (abFlags[i])
                    listChecks.Add(clbChecks.Items[i].ToString());
            }
            return string.Join(", ", listChecks.ToArray());
        }

        private string GetStationAssignment(int iStationAssignmentID)
        {
            StationAssignment myS = listStationAssignments.Find(x => x.iID == iStationAssignmentID);
            return myS == null ? string.Empty : myS.sAssignment;
        }

        /// <summary>
        /// A blank box gives dEmpty; a box that holds no number is reported and gives false.
        /// </summary>
        private static bool ReadNumber(TextBox tb, string sName, double dEmpty, out double dValue)
        {
            dValue = dEmpty;
            // The order of the || matters. A blank box short-circuits before TryParse, so dValue
            // keeps dEmpty. A failed parse leaves dValue at 0, but false is returned then.
            if (tb.Text.Trim().Length == 0 || double.TryParse(tb.Text.Trim(), out dValue))
                return true;
            MessageBox.Show(sName + " must be a number", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
            tb.Focus();
            return false;
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Selecting the root makes AfterSelect clear the fields. The explicit ClearControls
            // covers the case where the root was already selected and the event does not fire.
            tvHydrants.SelectedNode = tvHydrants.Nodes.Count > 0 ? tvHydrants.Nodes[0] : null;
            ClearControls();
            tbDescription.Focus();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (tbDescription.Text.Trim().Length == 0)
                {
                    MessageBox.Show("You must enter a description", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbDescription.Focus();
                    return;
                }
                double dLatitude, dLongitude, dFlow, dYear;
                // Checking stops at the first bad box, which gets focus. Blank latitude and
                // longitude become 0 and blank flow and year become -1, the same values that
                // tvHydrants_AfterSelect shows as blank.
                if (!ReadNumber(tbLatitude, "Latitude", 0, out dLatitude) || !ReadNumber(tbLongitude, "Longitude", 0, out dLongitude) ||
                    !ReadNumber(tbWaterFlow, "Flow", -1, out dFlow) || !ReadNumber(tbHydrantYear, "Year", -1, out dYear))
                    return;

                // This reverses the shift used when loading: index 0 (blank) or -1 (nothing
                // selected) stores -1, and index n stores the station at list position n - 1.
                int iStationAssignmentID = cbStationAssignment.SelectedIndex > 0 ? listStationAssignments[cbStationAssignment.SelectedIndex - 1].iID : -1;
                // The casts truncate, so a flow of 12.7 is saved as 12.
                Hydrant myHydrant = new Hydrant(m_iHydrantID, tbDescription.Text.Trim(), tbBodyColor.Text, tbCapsColor.Text, tbNumOutlets.Text,
                    dLatitude, dLongitude, chkOutOfService.Checked, chkMonitor.Checked, (int)dFlow, cbWaterSupplyType.Text, tbAddress.Text,
                    tbHydrantMake.Text, (int)dYear, iStationAssignmentID);

                // PopulateTree ends in ClearControls, which resets m_iHydrantID to -1, so the ID
                // must be captured first. A new hydrant keeps -1 here, matches no node, and the
                // fields stay cleared after saving.
                int iSelectID = m_iHydrantID;
                if (m_iHydrantID == -1)
                    myDB.InsertHydrant(myHydrant);
                else
                    myDB.UpdateHydrant(myHydrant);
                PopulateTree();
                SelectHydrant(iSelectID);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void SelectHydrant(int iHydrantID)
        {
            foreach (TreeNode myNode in tvHydrants.Nodes[0].Nodes)
            {
                // Tags hold the HydrantID as a boxed int, so the cast applies only to the root's
                // children.
                if ((int)myNode.Tag == iHydrantID)
                    tvHydrants.SelectedNode = myNode;
            }
        }

        /// <summary>
        /// The hydrant goes with its inspections.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Hydrant myHydrant = GetSelectedHydrant();
                if (myHydrant == null)
                    return;
                if (MessageBox.Show(string.Format("Are you sure you want to delete the hydrant {0} and its inspections?", myHydrant.Description), "Confirm",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // Inspections are removed before the hydrant. If the second delete fails, the
                // hydrant remains without its inspections rather than inspections remaining
                // without a hydrant.
                myDB.ExecuteSQL(string.Format("DELETE FROM HydrantInspections WHERE HydrantID = {0}", myHydrant.HydrantID));
                myDB.ExecuteSQL(string.Format("DELETE FROM Hydrants WHERE ID = {0}", myHydrant.HydrantID));
                PopulateTree();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbAddInspection_Click(object sender, EventArgs e)
        {
            try
            {
                Hydrant h = GetSelectedHydrant();
                if (h == null)
                    return;

                // This needs at least 19 items in clbChecks, in the order GetFlags uses. With
                // fewer, the indexing throws, and the exception is logged and shown.
                bool[] abChecks = new bool[clbChecks.Items.Count];
                for (int i = 0; i < abChecks.Length; i++)
                    abChecks[i] = clbChecks.GetItemChecked(i);
                // -1 marks a new inspection. The hydrant's current details are copied into it
                // along with the readings.
                HydrantInspection myHI = new HydrantInspection(-1, h.HydrantID, h.Description, h.BodyColor, h.CapsColor, h.NumOutlets, h.Latitude,
                    h.Longitude, h.OutOfService, h.Monitor, h.Flow, h.Address, h.HydrantMake, h.HydrantYear, h.StationAssignmentID, dtpInspectionDate.Value,
                    abChecks[0], abChecks[1], abChecks[2], abChecks[3], abChecks[4], abChecks[5], abChecks[6], abChecks[7], abChecks[8], abChecks[9],
                    abChecks[10], abChecks[11], abChecks[12], abChecks[13], abChecks[14], abChecks[15], abChecks[16], abChecks[17], abChecks[18],
                    tbStatic.Text, tbResidual.Text, tbPitot.Text, tbSize.Text, tbInspectedBy.Text, tbComments.Text, tbProblemStatement.Text);

                // The tree is rebuilt only when the insert reports success. Reselecting the
                // hydrant raises AfterSelect, which reloads its inspection list.
                if (myDB.InsertHydrantInspection(myHI))
                {
                    PopulateTree();
                    SelectHydrant(h.HydrantID);
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
    }
}
