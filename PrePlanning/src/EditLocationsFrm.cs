using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using FentaRen.AppSettings;
using FentaRen.Logging;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// Lists the locations in a tree and adds, edits and deletes them. As in the type screens,
    /// lblID2 shows sNewMessage while a new location is entered and the location's ID otherwise.
    /// The fire-inspection and subscription fields show only when those plug-ins are installed.
    /// </summary>
    public partial class EditLocationsFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        private bool m_bFireInspectionsInstalled = false;
        private bool m_bSubscriptionsInstalled = false;
        private int m_iLoggedInFirefighterID = -1;
        private SQL myDB;
        private Settings myAppSettings;
        private TreeNode m_node;
        private string sNewMessage = "Enter a new location and click the Save button";

        private List<Location> listLocations = new List<Location>();
        private List<IDnStrings> listLocationTypes = new List<IDnStrings>();
        private List<IDnStrings> listTemplates = new List<IDnStrings>();
        private List<PrePlan> listPrePlans = new List<PrePlan>();

        /// <summary>
        /// Each constructor keeps one connection and sets at most one of the SQL Server and MySQL
        /// flags. SQL and Settings are built on that same connection.
        /// </summary>
        public EditLocationsFrm(OleDbConnection dbconn, string sCWD, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, int iLoggedInFirefighterID)
        {
            InitializeComponent();

            m_dbconn = dbconn;
            Init(sCWD, bFireInspectionsInstalled, bSubscriptionsInstalled, iLoggedInFirefighterID);
            myDB = new SQL(m_dbconn);
            myAppSettings = new Settings(m_dbconn);
        }

        public EditLocationsFrm(SqlConnection dbSQLconn, string sCWD, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, int iLoggedInFirefighterID)
        {
            InitializeComponent();

            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            Init(sCWD, bFireInspectionsInstalled, bSubscriptionsInstalled, iLoggedInFirefighterID);
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new Settings(m_dbSQLconn);
        }

        public EditLocationsFrm(MySqlConnection mySQLconn, string sCWD, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, int iLoggedInFirefighterID)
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

            // The index is the Frequency code the fire inspections read: 0 annually, 1
            // semi-annually, 2 quarterly.
            cbFrequency.Items.AddRange(new object[] { "Annually", "Semi-annually", "Quarterly" });

            chkIsFireInspection.Visible = bFireInspectionsInstalled;
            lblFrequency.Visible = bFireInspectionsInstalled;
            cbFrequency.Visible = bFireInspectionsInstalled;
            lblTemplate.Visible = bFireInspectionsInstalled;
            cbTemplate.Visible = bFireInspectionsInstalled;
            chkSubscriptionMember.Visible = bSubscriptionsInstalled;
        }

        private void EditLocationsFrm_Load(object sender, EventArgs e)
        {
            // The combo items are added in list order, which GetLocationFromControls and
            // PopulateEditBoxes rely on when they map indexes to IDs.
            myDB.GetGenericTable(ref listLocationTypes, "LocationTypes", "Type");
            foreach (IDnStrings lt in listLocationTypes)
            {
                cbLocationType.Items.Add(lt.Thing);
            }
            // The fire inspection templates are FireInspections.dll's (Edit Inspection Template).
            if (m_bFireInspectionsInstalled)
            {
                myDB.GetGenericTable(ref listTemplates, "FireInspectionsTemplates", "Name");
                foreach (IDnStrings fit in listTemplates)
                {
                    cbTemplate.Items.Add(fit.Thing);
                }
            }

            PopulateTree();
            tbLocationName.Focus();
        }

        /// <summary>
        /// Rebuilds the tree from the database: the root "Locations" at level 0 and one child per
        /// location, tagged with its ID, named by location name or by address as the settings say.
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                tvLocations.Nodes.Clear();
                // Clearing first puts lblID2 back to the new-location marker, since the rebuilt
                // tree has nothing selected.
                ClearControls();
                GetData();

                TreeNode root = tvLocations.Nodes.Add("Locations");
                foreach (Location loc in listLocations)
                {
                    root.Nodes.Add(GetNodeText(loc)).Tag = loc.ID;
                }
                root.Expand();

                // ClearControls already turned Save off through PopulateEditBoxes. Delete and
                // Directions also need a selected location, and there is none after a rebuild.
                tsbSave.Enabled = false;
                tsbDelete.Enabled = false;
                tsbDirections.Enabled = false;
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private string GetNodeText(Location loc)
        {
            string sAddress = loc.GetAddress();
            // In name mode, or when there is no address, the name is shown, falling back to the
            // address. Otherwise the address leads, for example "12 Main St (Depot)". With
            // neither, the node text is empty.
            if (myAppSettings.SortLocationsByName || sAddress.Length == 0)
            {
                return loc.LocationName.Length > 0 ? loc.LocationName : sAddress;
            }
            return loc.LocationName.Length > 0 ? sAddress + " (" + loc.LocationName + ")" : sAddress;
        }

        private void GetData()
        {
            listLocations.Clear();
            // The sort uses the same setting as the node text, so the tree order follows what each
            // node shows.
            myDB.GetLocations(ref listLocations, false, myAppSettings.SortLocationsByName);
            listPrePlans.Clear();
            myDB.GetPrePlans(ref listPrePlans);
        }

        private Location GetSelectedLocation()
        {
            // lblID2 is the only record of which location is being edited. A new entry, or an ID
            // no longer in the list, gives null.
            if (lblID2.Text != sNewMessage)
            {
                foreach (Location loc in listLocations)
                {
                    if (loc.ID.ToString() == lblID2.Text)
                    {
                        return loc;
                    }
                }
            }
            return null;
        }

        private void CheckNode()
        {
            if (m_node != null && m_node.Level == 1)
            {
                foreach (Location loc in listLocations)
                {
                    // Only level-1 nodes carry a location ID in Tag; the root has none, which is
                    // why the level is checked first.
                    if (loc.ID == (int)m_node.Tag)
                    {
                        PopulateEditBoxes(loc);
                        break;
                    }
                }
                tsbDelete.Enabled = true;
                tsbDirections.Enabled = true;
            }
            else
            {
                // The root, or nothing, switches back to entering a new location.
                ClearControls();
                tsbSave.Enabled = false;
                tsbDelete.Enabled = false;
                tsbDirections.Enabled = false;
                tbLocationName.Focus();
            }
        }

        private void ClearControls()
        {
            // PopulateEditBoxes writes the blank location's ID into lblID2, so the new-location
            // marker has to be set after it.
            PopulateEditBoxes(new Location());
            lblID2.Text = sNewMessage;
        }

        private void PopulateEditBoxes(Location loc)
        {
            lblID2.Text = loc.ID.ToString();
            tbLocationName.Text = loc.LocationName;
            tbStreetNumber.Text = loc.StreetNumber;
            tbStreetPrefix.Text = loc.StreetPrefix;
            tbStreetName.Text = loc.StreetName;
            tbStreetType.Text = loc.StreetType;
            tbStreetSuffix.Text = loc.StreetSuffix;
            tbApt.Text = loc.Apt;
            tbAddress2.Text = loc.Address2;
            tbCity.Text = loc.City;
            tbState.Text = loc.State;
            tbZip.Text = loc.Zip;
            tbPhone.Text = loc.Phone;
            tbEmail.Text = loc.Email;
            // Zero stands for "no coordinate" and shows as an empty box. The invariant culture
            // keeps the decimal point matching the TryParse below, so 41.5 always round-trips as
            // "41.5".
            tbLatitude.Text = loc.Latitude != 0 ? loc.Latitude.ToString(CultureInfo.InvariantCulture) : string.Empty;
            tbLongitude.Text = loc.Longitude != 0 ? loc.Longitude.ToString(CultureInfo.InvariantCulture) : string.Empty;
            cbLocationType.SelectedIndex = -1;
            // There is no break, so if two types share an ID the last one is selected.
            for (int i = 0; i < listLocationTypes.Count; i++)
            {
                if (listLocationTypes[i].ID == loc.LocationTypeID)
                {
                    cbLocationType.SelectedIndex = i;
                }
            }
            tbStatus.Text = loc.Status;
            tbGridNumber.Text = loc.GridNumber;
            tbDescription.Text = loc.Description;
            chkPool.Checked = loc.Pool;
            chkSignInstall.Checked = loc.SignInstall;
            tbOwnerName.Text = loc.OwnerName;
            tbOwnerPhone.Text = loc.OwnerPhone;
            tbOwnerStreetNumber.Text = loc.OwnerStreetNumber;
            tbOwnerStreetPrefix.Text = loc.OwnerStreetPrefix;
            tbOwnerStreetName.Text = loc.OwnerStreetName;
            tbOwnerStreetType.Text = loc.OwnerStreetType;
            tbOwnerStreetSuffix.Text = loc.OwnerStreetSuffix;
            tbOwnerApt.Text = loc.OwnerApt;
            tbOwnerCity.Text = loc.OwnerCity;
            tbOwnerState.Text = loc.OwnerState;
            tbOwnerZip.Text = loc.OwnerZip;
            tbRentalCompany.Text = loc.RentalCompany;
            tbRentalNumber.Text = loc.RentalNumber;
            tbRentalAddress.Text = loc.RentalAddress;
            tbRentalPhone.Text = loc.RentalPhone;
            tbRentalEmail.Text = loc.RentalEmail;
            chkIsFireInspection.Checked = loc.IsFireInspection;
            // A Frequency outside 0..2 shows as no selection, and saving then writes -1.
            cbFrequency.SelectedIndex = loc.Frequency >= 0 && loc.Frequency < cbFrequency.Items.Count ? loc.Frequency : -1;
            // FindIndex gives -1 when no template has that ID, which clears the selection.
            cbTemplate.SelectedIndex = listTemplates.FindIndex(fit => fit.ID == loc.FireInspectionTemplateID);
            chkSubscriptionMember.Checked = loc.SubscriptionMember;

            // Filling the boxes fires their change events, which enable Save. Showing a location
            // is not an edit.
            tsbSave.Enabled = false;
        }

        /// <summary>
        /// The location as the boxes show it. Fields the screen does not show (the inspection
        /// template without fire inspections) keep the values of the location being edited.
        /// </summary>
        private Location GetLocationFromControls()
        {
            // An existing location is the very object held in listLocations, so these assignments
            // change the listed entry before anything is saved. PopulateTree reloads the list
            // after a successful save.
            Location loc = GetSelectedLocation() ?? new Location();
            double dValue;

            loc.LocationName = tbLocationName.Text.Trim();
            loc.StreetNumber = tbStreetNumber.Text.Trim();
            loc.StreetPrefix = tbStreetPrefix.Text.Trim();
            loc.StreetName = tbStreetName.Text.Trim();
            loc.StreetType = tbStreetType.Text.Trim();
            loc.StreetSuffix = tbStreetSuffix.Text.Trim();
            loc.Apt = tbApt.Text.Trim();
            loc.Address2 = tbAddress2.Text.Trim();
            loc.City = tbCity.Text.Trim();
            loc.State = tbState.Text.Trim();
            loc.Zip = tbZip.Text.Trim();
            loc.Phone = tbPhone.Text.Trim();
            loc.Email = tbEmail.Text.Trim();
            // Empty or unreadable text becomes 0, which the boxes show as empty again. A location
            // at exactly latitude 0 therefore cannot be told from one without a latitude.
            loc.Latitude = double.TryParse(tbLatitude.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue) ? dValue : 0;
            loc.Longitude = double.TryParse(tbLongitude.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue) ? dValue : 0;
            // The combo was filled in listLocationTypes order, so a combo index is also a list
            // index. -1 means no type was chosen.
            loc.LocationTypeID = cbLocationType.SelectedIndex >= 0 ? listLocationTypes[cbLocationType.SelectedIndex].ID : -1;
            loc.Status = tbStatus.Text.Trim();
            loc.GridNumber = tbGridNumber.Text.Trim();
            loc.Description = tbDescription.Text.Trim();
            loc.Pool = chkPool.Checked;
            loc.SignInstall = chkSignInstall.Checked;
            loc.OwnerName = tbOwnerName.Text.Trim();
            loc.OwnerPhone = tbOwnerPhone.Text.Trim();
            loc.OwnerStreetNumber = tbOwnerStreetNumber.Text.Trim();
            loc.OwnerStreetPrefix = tbOwnerStreetPrefix.Text.Trim();
            loc.OwnerStreetName = tbOwnerStreetName.Text.Trim();
            loc.OwnerStreetType = tbOwnerStreetType.Text.Trim();
            loc.OwnerStreetSuffix = tbOwnerStreetSuffix.Text.Trim();
            loc.OwnerApt = tbOwnerApt.Text.Trim();
            loc.OwnerCity = tbOwnerCity.Text.Trim();
            loc.OwnerState = tbOwnerState.Text.Trim();
            loc.OwnerZip = tbOwnerZip.Text.Trim();
            loc.RentalCompany = tbRentalCompany.Text.Trim();
            loc.RentalNumber = tbRentalNumber.Text.Trim();
            loc.RentalAddress = tbRentalAddress.Text.Trim();
            loc.RentalPhone = tbRentalPhone.Text.Trim();
            loc.RentalEmail = tbRentalEmail.Text.Trim();
            loc.IsFireInspection = chkIsFireInspection.Checked;
            loc.Frequency = cbFrequency.SelectedIndex;
            // Without fire inspections listTemplates stays empty and PopulateEditBoxes sets
            // cbTemplate to -1. Reading it here would overwrite the stored template with -1.
            if (m_bFireInspectionsInstalled)
            {
                loc.FireInspectionTemplateID = cbTemplate.SelectedIndex >= 0 ? listTemplates[cbTemplate.SelectedIndex].ID : -1;
            }
            loc.SubscriptionMember = chkSubscriptionMember.Checked;

            return loc;
        }

        private void SaveLocationInfo()
        {
            try
            {
                // Whitespace alone counts as empty; one of the two fields is enough.
                if (tbLocationName.Text.Trim().Length == 0 && tbStreetName.Text.Trim().Length == 0)
                {
                    MessageBox.Show("You must enter a location name or a street", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbLocationName.Focus();
                    return;
                }

                Location loc = GetLocationFromControls();
                bool bSaved;
                // Insert or update is decided only by the marker text in lblID2, so anything that
                // changes that label changes which statement runs.
                if (lblID2.Text == sNewMessage)
                {
                    // The log line is written before the call, so an attempt that throws is still
                    // recorded.
                    LogFile.WriteLog(m_sCWD, "INSERT INTO Locations [" + loc.LocationName + ", " + loc.GetAddress() + "]");
                    bSaved = myDB.InsertLocation(loc);
                }
                else
                {
                    LogFile.WriteLog(m_sCWD, "UPDATE Locations [" + loc.ID.ToString() + ", " + loc.LocationName + ", " + loc.GetAddress() + "]");
                    bSaved = myDB.UpdateLocation(loc);
                }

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

        private void tvLocations_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Pending edits are offered for saving while lblID2 still holds the location being
            // left. Saving rebuilds the tree, and the rebuild selects nothing.
            if (tsbSave.Enabled)
            {
                if (MessageBox.Show("Do you want to save the changes to " + tbLocationName.Text + tbStreetName.Text + "?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Save is switched off first so the same pending edits are not offered for
                    // saving a second time.
                    tsbSave.Enabled = false;
                    SaveLocationInfo();
                    return;
                }
            }

            m_node = tvLocations.SelectedNode;
            CheckNode();
        }

        private void Field_Changed(object sender, EventArgs e)
        {
            tsbSave.Enabled = true;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            tsbSave.Enabled = false;
            SaveLocationInfo();
        }

        private bool HasPrePlan(int iLocationID)
        {
            foreach (PrePlan pp in listPrePlans)
            {
                if (pp.iLocationID == iLocationID)
                {
                    return true;
                }
            }
            return false;
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Location loc = GetSelectedLocation();
                if (loc == null)
                {
                    return;
                }

                // The pre-plan check uses the list loaded at the last rebuild, not a fresh query.
                if (HasPrePlan(loc.ID))
                {
                    MessageBox.Show("You cannot delete the location " + GetNodeText(loc) + ", because it has a pre-plan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (MessageBox.Show("Are you sure you want to delete the location " + GetNodeText(loc) + "?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    LogFile.WriteLog(m_sCWD, "DELETE FROM Locations WHERE LocationID = @p0 [" + loc.ID.ToString() + "]");
                    // The ID is passed as a parameter rather than pasted into the statement text.
                    myDB.ExecuteParameterizedSQL("DELETE FROM Locations WHERE LocationID = @p0", loc.ID);
                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbDirections_Click(object sender, EventArgs e)
        {
            Location loc = GetSelectedLocation();
            if (loc == null)
            {
                return;
            }

            GoogleMapDirectionsFrm myFrm = new GoogleMapDirectionsFrm(myAppSettings.Latitude, myAppSettings.Longitude, loc.Latitude, loc.Longitude,
                myAppSettings.TitleBarText, GetNodeText(loc));
            myFrm.ShowDialog();
        }

        private void EditLocationsFrm_Resize(object sender, EventArgs e)
        {
            // A distance that leaves Panel2 smaller than its minimum size would be rejected. On a
            // narrow form the splitter is left where it is.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                splitContainer2.SplitterDistance = 250;
            }
        }
    }
}
