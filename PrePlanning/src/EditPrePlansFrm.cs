using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using FentaRen.AppSettings;
using FentaRen.Logging;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// Edits the pre-plan of each location. The tree lists the locations that have a pre-plan
    /// and, under a second root, those that do not; picking one shows its pre-plan, or a blank one
    /// to be added. lblID2 shows the pre-plan's ID, or sNewMessage while the location has none.
    /// The type lists come from the pre-planning type screens.
    /// </summary>
    public partial class EditPrePlansFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        /// <summary>
        /// With both flags false, the form was built on the OleDb connection.
        /// </summary>
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        private bool m_bFireInspectionsInstalled = false;
        private bool m_bSubscriptionsInstalled = false;
        private int m_iLoggedInFirefighterID = -1;
        private SQL myDB;
        private Settings myAppSettings;
        private string sNewMessage = "Pick a location, enter its pre-plan and click the Save button";

        /// <summary>
        /// The pre-plan on screen; its iLocationID is -1 until a location is picked.
        /// </summary>
        private PrePlan m_PrePlan = new PrePlan(-1);

        private List<Location> listLocations = new List<Location>();
        private List<PrePlan> listPrePlans = new List<PrePlan>();
        private List<IDnStrings> listConstructionTypes = new List<IDnStrings>();
        private List<IDnStrings> listRoofTypes = new List<IDnStrings>();
        private List<IDnStrings> listWallTypes = new List<IDnStrings>();
        private List<IDnStrings> listFloorTypes = new List<IDnStrings>();
        private List<IDnStrings> listExtinguishmentTypes = new List<IDnStrings>();
        private List<IDnStrings> listStatusTypes = new List<IDnStrings>();
        private List<IDnStrings> listOccupancyTypes = new List<IDnStrings>();

        public EditPrePlansFrm(OleDbConnection dbconn, string sCWD, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, int iLoggedInFirefighterID)
        {
            InitializeComponent();

            m_dbconn = dbconn;
            // Init runs before the SQL and Settings helpers are built, so each constructor sets
            // the same fields whichever connection it receives.
            Init(sCWD, bFireInspectionsInstalled, bSubscriptionsInstalled, iLoggedInFirefighterID);
            myDB = new SQL(m_dbconn);
            myAppSettings = new Settings(m_dbconn);
        }

        public EditPrePlansFrm(SqlConnection dbSQLconn, string sCWD, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, int iLoggedInFirefighterID)
        {
            InitializeComponent();

            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            Init(sCWD, bFireInspectionsInstalled, bSubscriptionsInstalled, iLoggedInFirefighterID);
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new Settings(m_dbSQLconn);
        }

        public EditPrePlansFrm(MySqlConnection mySQLconn, string sCWD, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, int iLoggedInFirefighterID)
        {
            InitializeComponent();

            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            Init(sCWD, bFireInspectionsInstalled, bSubscriptionsInstalled, iLoggedInFirefighterID);
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new Settings(m_MySQLconn);
        }

        private void Init(string sCWD, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, int iLoggedInFirefighterID)
        {
            m_sCWD = sCWD;
            m_bFireInspectionsInstalled = bFireInspectionsInstalled;
            m_bSubscriptionsInstalled = bSubscriptionsInstalled;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
        }

        private void EditPrePlansFrm_Load(object sender, EventArgs e)
        {
            // The type lists must be filled before PopulateTree, because showing a pre-plan looks
            // its IDs up in them. They are read once per opening of the form.
            List<ConstructionType> listCT = new List<ConstructionType>();
            myDB.GetConstructionTypes(ref listCT);
            foreach (ConstructionType ct in listCT)
                listConstructionTypes.Add(new IDnStrings(ct.ID, ct.Type));

            List<RoofType> listRT = new List<RoofType>();
            myDB.GetRoofTypes(ref listRT);
            foreach (RoofType rt in listRT)
                listRoofTypes.Add(new IDnStrings(rt.ID, rt.Type));

            List<StatusType> listST = new List<StatusType>();
            myDB.GetStatusTypes(ref listST);
            foreach (StatusType st in listST)
                listStatusTypes.Add(new IDnStrings(st.ID, st.Type));

            List<OccupancyType> listOT = new List<OccupancyType>();
            myDB.GetOccupancyTypes(ref listOT);
            foreach (OccupancyType ot in listOT)
                listOccupancyTypes.Add(new IDnStrings(ot.ID, ot.Type));

            myDB.GetGenericTable(ref listWallTypes, "WallTypes", "Type");
            myDB.GetGenericTable(ref listFloorTypes, "FloorTypes", "Type");
            myDB.GetGenericTable(ref listExtinguishmentTypes, "ExtinguishmentTypes", "Type");

            // FillCombo adds items in list order; GetComboID and SelectInCombo depend on that
            // order matching.
            FillCombo(cbConstructionType, listConstructionTypes);
            FillCombo(cbRoofType, listRoofTypes);
            FillCombo(cbWallType, listWallTypes);
            FillCombo(cbFloorType, listFloorTypes);
            FillCombo(cbExtinguishmentSystemType, listExtinguishmentTypes);
            FillCombo(cbPropertyStatus, listStatusTypes);
            FillCombo(cbOccupancyType, listOccupancyTypes);

            PopulateTree();
        }

        private void FillCombo(ComboBox cb, List<IDnStrings> listThings)
        {
            foreach (IDnStrings thing in listThings)
            {
                cb.Items.Add(thing.Thing);
            }
        }

        private void SelectInCombo(ComboBox cb, List<IDnStrings> listThings, int iID)
        {
            // Cleared first so that an ID missing from the list leaves the box blank rather than
            // keeping the previous pre-plan's choice. This covers -1 and any type no longer
            // listed. If two entries share an ID, the last one wins.
            cb.SelectedIndex = -1;
            for (int i = 0; i < listThings.Count; i++)
            {
                if (listThings[i].ID == iID)
                {
                    cb.SelectedIndex = i;
                }
            }
        }

        private int GetComboID(ComboBox cb, List<IDnStrings> listThings)
        {
            // The combo items were added in the same order as listThings, so an item's index is
            // also its index in the list. Nothing selected gives -1, the same "none" value that
            // SelectInCombo shows as a blank box.
            return cb.SelectedIndex >= 0 ? listThings[cb.SelectedIndex].ID : -1;
        }

        /// <summary>
        /// Whole numbers that are left blank, or are not numbers, are stored as -1 ("none").
        /// </summary>
        private int GetNumber(TextBox tb)
        {
            int iValue;
            // Decimals, words and values outside the int range all fail to parse, and so become -1
            // as well. Example: "12.5" stores -1. A typed negative such as "-3" is kept as -3.
            return int.TryParse(tb.Text.Trim(), out iValue) ? iValue : -1;
        }

        private string ShowNumber(int iValue)
        {
            // Zero is shown as "0"; only negative values show as blank.
            return iValue >= 0 ? iValue.ToString() : string.Empty;
        }

        private string GetLocationText(Location loc)
        {
            string sAddress = loc.GetAddress();
            // Worked cases, where an address reads "12 Main St" and a name reads "Town Hall". With
            // no name, the text is "12 Main St". When sorting by name, or with no address, it is
            // "Town Hall". Otherwise it is "12 Main St (Town Hall)".
            if (loc.LocationName.Length == 0)
                return sAddress;
            if (myAppSettings.SortLocationsByName || sAddress.Length == 0)
                return loc.LocationName;
            return sAddress + " (" + loc.LocationName + ")";
        }

        private PrePlan GetPrePlan(int iLocationID)
        {
            // Returns the first pre-plan for the location, or null when it has none. The tree
            // calls this once per location, so building it scans the list once per location.
            foreach (PrePlan pp in listPrePlans)
            {
                if (pp.iLocationID == iLocationID)
                {
                    return pp;
                }
            }
            return null;
        }

        private void PopulateTree()
        {
            try
            {
                // Both lists are cleared before reloading, because the Get calls add to the list
                // they are passed.
                tvPrePlans.Nodes.Clear();

                listLocations.Clear();
                myDB.GetLocations(ref listLocations, false, myAppSettings.SortLocationsByName);
                listPrePlans.Clear();
                myDB.GetPrePlans(ref listPrePlans);

                TreeNode withPlan = tvPrePlans.Nodes.Add("Pre-Plans");
                TreeNode withoutPlan = tvPrePlans.Nodes.Add("Locations without a pre-plan");
                foreach (Location loc in listLocations)
                {
                    // A location goes under "Pre-Plans" only when listPrePlans holds a row for its
                    // ID. A delete or insert therefore moves it between the roots on the next
                    // rebuild.
                    TreeNode parent = GetPrePlan(loc.ID) != null ? withPlan : withoutPlan;
                    parent.Nodes.Add(GetLocationText(loc)).Tag = loc.ID;
                }
                withPlan.Expand();
                withoutPlan.Expand();

                // After every rebuild (load, save, delete) the boxes show a blank pre-plan with no
                // location. Save then refuses until a location is picked.
                PopulateEditBoxes(new PrePlan(-1), string.Empty);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void PopulateEditBoxes(PrePlan pp, string sLocation)
        {
            // This is the same object held in listPrePlans, not a copy, so GetPrePlanFromControls
            // writes into that list entry too. The tree rebuild after a save reloads the list.
            m_PrePlan = pp;
            lblID2.Text = pp.iID >= 0 ? pp.iID.ToString() : sNewMessage;
            tbLocation.Text = sLocation;
            // DateTime.MinValue marks a pre-plan that has never been saved, so its box stays
            // blank.
            tbLastUpdated.Text = pp.dtLastUpdated > DateTime.MinValue ? pp.dtLastUpdated.ToString() : string.Empty;
            SelectInCombo(cbConstructionType, listConstructionTypes, pp.iConstructionType);
            SelectInCombo(cbRoofType, listRoofTypes, pp.iRoofType);
            SelectInCombo(cbWallType, listWallTypes, pp.iWallType);
            SelectInCombo(cbFloorType, listFloorTypes, pp.iFloorType);
            SelectInCombo(cbExtinguishmentSystemType, listExtinguishmentTypes, pp.iExtinguishmentSystemType);
            SelectInCombo(cbPropertyStatus, listStatusTypes, pp.iPropertyStatus);
            SelectInCombo(cbOccupancyType, listOccupancyTypes, pp.iOccupancyType);
            tbLength.Text = ShowNumber(pp.iLength);
            tbWidth.Text = ShowNumber(pp.iWidth);
            tbStoriesAboveGround.Text = ShowNumber(pp.iStoriesAboveGround);
            tbStoriesBelowGround.Text = ShowNumber(pp.iStoriesBelowGround);
            tbKnoxBoxLocation.Text = pp.sKnoxBoxLocation;
            tbDescription.Text = pp.sDescription;
            tbClosestHydrant1.Text = pp.sClosestHydrant1;
            tbClosestHydrant2.Text = pp.sClosestHydrant2;
            tbFireFlow100.Text = ShowNumber(pp.iFireFlow100);
            tbFireFlow75.Text = ShowNumber(pp.iFireFlow75);
            tbFireFlow50.Text = ShowNumber(pp.iFireFlow50);
            tbFireFlow25.Text = ShowNumber(pp.iFireFlow25);
            tbStandpipes.Text = pp.sStandpipes;
            tbFDCs.Text = pp.sFDCs;
            tbSprinklerPercentCoverage.Text = pp.sSprinklerPercentCoverage;
            tbSprinklerShutoffLocation.Text = pp.sSprinklerShutoffLocation;
            tbFuseBoxLocation.Text = pp.sFuseBoxLocation;
            tbAlarmCompany.Text = pp.sAlarmCompany;
            tbAlarmPhone.Text = pp.sAlarmPhone;
            tbAlarmPanelLocation.Text = pp.sAlarmPanelLocation;
            tbZones.Text = pp.sZones;
            tbPrimaryContactName.Text = pp.sPrimaryContactName;
            tbPrimaryContactPhone.Text = pp.sPrimaryContactPhone;
            tbPrimaryContactMobile.Text = pp.sPrimaryContactMobile;
            tbSecondaryContactName.Text = pp.sSecondaryContactName;
            tbSecondaryContactPhone.Text = pp.sSecondaryContactPhone;
            tbSecondaryContactMobile.Text = pp.sSecondaryContactMobile;
            tbGasShutoffLocation.Text = pp.sGasShutoffLocation;
            tbElectricShutoffLocation.Text = pp.sElectricShutoffLocation;
            tbWaterShutoffLocation.Text = pp.sWaterShutoffLocation;
            tbPropaneShutoffLocation.Text = pp.sPropaneShutoffLocation;
            tbSpecialHazards.Text = pp.sSpecialHazards;
            tbNotesComments.Text = pp.sNotesComments;
            chkSolarPower.Checked = pp.bSolarPower;
            tbSPDescription.Text = pp.sSPDescription;
            tbSPLocation.Text = pp.sSPLocation;
            tbSPIsolationPoints.Text = pp.sSPIsolationPoints;

            // Filling the boxes fires their change events; showing a pre-plan is not an edit.
            tsbSave.Enabled = false;
            // Delete only applies to a pre-plan that is already stored, which is one with an ID.
            tsbDelete.Enabled = pp.iID >= 0;
        }

        private void GetPrePlanFromControls(PrePlan pp)
        {
            pp.iConstructionType = GetComboID(cbConstructionType, listConstructionTypes);
            pp.iRoofType = GetComboID(cbRoofType, listRoofTypes);
            pp.iWallType = GetComboID(cbWallType, listWallTypes);
            pp.iFloorType = GetComboID(cbFloorType, listFloorTypes);
            pp.iExtinguishmentSystemType = GetComboID(cbExtinguishmentSystemType, listExtinguishmentTypes);
            pp.iPropertyStatus = GetComboID(cbPropertyStatus, listStatusTypes);
            pp.iOccupancyType = GetComboID(cbOccupancyType, listOccupancyTypes);
            pp.iLength = GetNumber(tbLength);
            pp.iWidth = GetNumber(tbWidth);
            pp.iStoriesAboveGround = GetNumber(tbStoriesAboveGround);
            pp.iStoriesBelowGround = GetNumber(tbStoriesBelowGround);
            pp.sKnoxBoxLocation = tbKnoxBoxLocation.Text.Trim();
            pp.sDescription = tbDescription.Text.Trim();
            pp.sClosestHydrant1 = tbClosestHydrant1.Text.Trim();
            pp.sClosestHydrant2 = tbClosestHydrant2.Text.Trim();
            pp.iFireFlow100 = GetNumber(tbFireFlow100);
            pp.iFireFlow75 = GetNumber(tbFireFlow75);
            pp.iFireFlow50 = GetNumber(tbFireFlow50);
            pp.iFireFlow25 = GetNumber(tbFireFlow25);
            pp.sStandpipes = tbStandpipes.Text.Trim();
            pp.sFDCs = tbFDCs.Text.Trim();
            pp.sSprinklerPercentCoverage = tbSprinklerPercentCoverage.Text.Trim();
            pp.sSprinklerShutoffLocation = tbSprinklerShutoffLocation.Text.Trim();
            pp.sFuseBoxLocation = tbFuseBoxLocation.Text.Trim();
            pp.sAlarmCompany = tbAlarmCompany.Text.Trim();
            pp.sAlarmPhone = tbAlarmPhone.Text.Trim();
            pp.sAlarmPanelLocation = tbAlarmPanelLocation.Text.Trim();
            pp.sZones = tbZones.Text.Trim();
            pp.sPrimaryContactName = tbPrimaryContactName.Text.Trim();
            pp.sPrimaryContactPhone = tbPrimaryContactPhone.Text.Trim();
            pp.sPrimaryContactMobile = tbPrimaryContactMobile.Text.Trim();
            pp.sSecondaryContactName = tbSecondaryContactName.Text.Trim();
            pp.sSecondaryContactPhone = tbSecondaryContactPhone.Text.Trim();
            pp.sSecondaryContactMobile = tbSecondaryContactMobile.Text.Trim();
            pp.sGasShutoffLocation = tbGasShutoffLocation.Text.Trim();
            pp.sElectricShutoffLocation = tbElectricShutoffLocation.Text.Trim();
            pp.sWaterShutoffLocation = tbWaterShutoffLocation.Text.Trim();
            pp.sPropaneShutoffLocation = tbPropaneShutoffLocation.Text.Trim();
            pp.sSpecialHazards = tbSpecialHazards.Text.Trim();
            pp.sNotesComments = tbNotesComments.Text.Trim();
            pp.bSolarPower = chkSolarPower.Checked;
            pp.sSPDescription = tbSPDescription.Text.Trim();
            pp.sSPLocation = tbSPLocation.Text.Trim();
            pp.sSPIsolationPoints = tbSPIsolationPoints.Text.Trim();
        }

        private void SavePrePlanInfo()
        {
            try
            {
                // iLocationID stays -1 while a root node or nothing is selected.
                if (m_PrePlan.iLocationID < 0)
                {
                    MessageBox.Show("You must pick the location of the pre-plan", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                GetPrePlanFromControls(m_PrePlan);
                // The stamp is set before either the insert or the update, so both store it.
                m_PrePlan.dtLastUpdated = DateTime.Now;

                bool bSaved;
                // An ID of -1 means the pre-plan has no row yet.
                if (m_PrePlan.iID < 0)
                {
                    LogFile.WriteLog(m_sCWD, "INSERT INTO PrePlans [LocationID " + m_PrePlan.iLocationID.ToString() + "]");
                    bSaved = myDB.InsertPrePlan(m_PrePlan);
                }
                else
                {
                    LogFile.WriteLog(m_sCWD, "UPDATE PrePlans [ID " + m_PrePlan.iID.ToString() + ", LocationID " + m_PrePlan.iLocationID.ToString() + "]");
                    bSaved = myDB.UpdatePrePlan(m_PrePlan);
                }

                // Only a successful save rebuilds the tree. On failure the boxes keep the entered
                // values.
                if (bSaved)
                {
                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tvPrePlans_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Pending edits are offered for saving before the pre-plan on screen changes. Saving
            // rebuilds the tree, and the rebuild selects nothing.
            if (tsbSave.Enabled)
            {
                if (MessageBox.Show("Do you want to save the pre-plan of " + tbLocation.Text + "?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Disabled before saving so the same edits are not offered again, even when
                    // the save stops early because no location is picked.
                    tsbSave.Enabled = false;
                    SavePrePlanInfo();
                    // The node just clicked is not shown. When the save succeeds, the rebuilt tree
                    // shows a blank pre-plan.
                    return;
                }
            }

            TreeNode node = tvPrePlans.SelectedNode;
            if (node == null || node.Level == 0)
            {
                PopulateEditBoxes(new PrePlan(-1), string.Empty);
                return;
            }

            // Only level-1 nodes get a Tag, set in PopulateTree to the location ID. The root nodes
            // were ruled out above.
            int iLocationID = (int)node.Tag;
            PrePlan pp = GetPrePlan(iLocationID);
            if (pp == null)
            {
                // A location without a pre-plan gets a blank one with iID -1, so saving it inserts
                // rather than updates.
                pp = new PrePlan(-1);
                pp.iLocationID = iLocationID;
            }
            PopulateEditBoxes(pp, node.Text);
        }

        private void Field_Changed(object sender, EventArgs e)
        {
            tsbSave.Enabled = true;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            tsbSave.Enabled = false;
            SavePrePlanInfo();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled for unsaved pre-plans, but the check also guards a click
                // that arrives anyway.
                if (m_PrePlan.iID < 0)
                {
                    return;
                }

                if (MessageBox.Show("Are you sure you want to delete the pre-plan of " + tbLocation.Text + "?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    LogFile.WriteLog(m_sCWD, "DELETE FROM PrePlans WHERE ID = @p0 [" + m_PrePlan.iID.ToString() + "]");
                    // Deleting by pre-plan ID removes only the pre-plan; the location itself stays
                    // and moves to the second root.
                    myDB.ExecuteParameterizedSQL("DELETE FROM PrePlans WHERE ID = @p0", m_PrePlan.iID);
                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void EditPrePlansFrm_Resize(object sender, EventArgs e)
        {
            // SplitterDistance may not leave Panel2 narrower than Panel2MinSize, so 250 is applied
            // only when it fits. For example, with a width of 600, a Panel2MinSize of 25 and a
            // SplitterWidth of 4, 571 ≥ 250 and the split is set. With a width of 270, 241 < 250
            // and the split is left alone.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                splitContainer2.SplitterDistance = 250;
            }
        }
    }
}
