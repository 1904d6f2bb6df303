using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FentaRen.Logging;

namespace FentaRen
{
    /// <summary>
    /// Sets what each firefighter may do: pick the firefighter, tick the permissions (or apply a
    /// permission group's) and save. Only the permissions of the installed modules are listed.
    /// </summary>
    public partial class EditPermissionsFrm : Form
    {
        private SQL myDB;
        private string sCWD;
        private bool[] abInstalled;
        private List<Firefighter> listFFs = new List<Firefighter>();
        private List<Permissions> listGroups = new List<Permissions>();
        private Permissions currentPermissions = null;

        public EditPermissionsFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD, bool bIncentivesInstalled, bool bHydrantTestingInstalled, bool bHoseTestingInstalled, bool bExpirationDateTrackingInstalled, bool bTrainingInstalled, bool bApparatusChecksInstalled, bool bPPEInstalled, bool bPrePlanningInstalled, bool bSCBAsInstalled, bool bLaddersInstalled, bool bInventoryInstalled, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, bool bFireExtinguishersInstalled, bool bRopesInstalled)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            // Flags are matched to modules by position only, so all three constructors must list
            // them in this same order.
            Setup(sCWD, new bool[] { bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled, bExpirationDateTrackingInstalled, bTrainingInstalled, bApparatusChecksInstalled, bPPEInstalled, bPrePlanningInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled, bRopesInstalled });
        }

        public EditPermissionsFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD, bool bIncentivesInstalled, bool bHydrantTestingInstalled, bool bHoseTestingInstalled, bool bExpirationDateTrackingInstalled, bool bTrainingInstalled, bool bApparatusChecksInstalled, bool bPPEInstalled, bool bPrePlanningInstalled, bool bSCBAsInstalled, bool bLaddersInstalled, bool bInventoryInstalled, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, bool bFireExtinguishersInstalled, bool bRopesInstalled)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            Setup(sCWD, new bool[] { bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled, bExpirationDateTrackingInstalled, bTrainingInstalled, bApparatusChecksInstalled, bPPEInstalled, bPrePlanningInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled, bRopesInstalled });
        }

        public EditPermissionsFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD, bool bIncentivesInstalled, bool bHydrantTestingInstalled, bool bHoseTestingInstalled, bool bExpirationDateTrackingInstalled, bool bTrainingInstalled, bool bApparatusChecksInstalled, bool bPPEInstalled, bool bPrePlanningInstalled, bool bSCBAsInstalled, bool bLaddersInstalled, bool bInventoryInstalled, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, bool bFireExtinguishersInstalled, bool bRopesInstalled)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            Setup(sCWD, new bool[] { bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled, bExpirationDateTrackingInstalled, bTrainingInstalled, bApparatusChecksInstalled, bPPEInstalled, bPrePlanningInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled, bRopesInstalled });
        }

        private void Setup(string sCWD, bool[] abInstalled)
        {
            this.sCWD = sCWD;
            this.abInstalled = abInstalled;
            try
            {
                // Items are added in list order, so a list box index is also an index into
                // listFFs; the same holds for cbGroups and listGroups.
                myDB.GetFirefighters(ref listFFs, false, myDB.GetPersonnelSortBy(), false, false, false);
                foreach (Firefighter ff in listFFs)
                    lbFirefighters.Items.Add(ff.DeptID + " " + ff.FFName);
                myDB.GetPermissionGroups(ref listGroups);
                foreach (Permissions group in listGroups)
                    cbGroups.Items.Add(group.sGroupName);
            }
            catch (Exception ex)
            {
                // A load failure is only logged; the form still opens with whatever was loaded
                // before it.
                LogFile.WriteLog(sCWD, ex.ToString());
            }
            lblStatus.Text = string.Empty;
        }

        private void lbFirefighters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection keeps the last firefighter's permissions loaded.
            if (lbFirefighters.SelectedIndex == -1)
                return;
            currentPermissions = myDB.GetPermissions("", listFFs[lbFirefighters.SelectedIndex].FFID);
            PermissionList.Fill(clbPermissions, currentPermissions, abInstalled);
            cbGroups.Text = currentPermissions.sGroupName;
            lblStatus.Text = string.Empty;
        }

        /// <summary>
        /// Ticks the permissions of the chosen group; they are kept when the firefighter is saved.
        /// </summary>
        private void btnApplyGroup_Click(object sender, EventArgs e)
        {
            // Does nothing until a firefighter is selected and a group is chosen.
            if (currentPermissions == null || cbGroups.SelectedIndex == -1)
                return;
            Permissions group = listGroups[cbGroups.SelectedIndex];
            Permissions applied = new Permissions();
            // Only bool fields are copied, so a new permission flag in Permissions is picked up
            // without changing this loop; the IDs and the name are set below.
            foreach (System.Reflection.FieldInfo field in typeof(Permissions).GetFields())
            {
                if (field.FieldType == typeof(bool))
                    field.SetValue(applied, field.GetValue(group));
            }
            // Keep this firefighter's IDs so the save writes to this firefighter and not to the
            // group's record.
            applied.iPermissionID = currentPermissions.iPermissionID;
            applied.iFFID = currentPermissions.iFFID;
            applied.sGroupName = group.sGroupName;
            // Nothing is stored yet: picking another firefighter before Save reloads from the
            // database and drops the applied group.
            currentPermissions = applied;
            PermissionList.Fill(clbPermissions, currentPermissions, abInstalled);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (currentPermissions == null)
                return;
            try
            {
                // The boxes are read back first, so ticks changed after applying a group are what
                // gets saved.
                PermissionList.Read(clbPermissions, currentPermissions);
                // A false result leaves the status line unchanged and shows no message.
                if (myDB.SavePermissions(currentPermissions))
                    lblStatus.Text = "Permissions saved for " + lbFirefighters.Text;
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(sCWD, ex.ToString());
            }
        }
    }
}
