using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FentaRen.Logging;

namespace FentaRen
{
    /// <summary>
    /// Keeps the permission groups: named sets of permissions that EditPermissionsFrm applies to
    /// a firefighter. Add, edit (name and permissions) and delete them. Only the permissions of
    /// the installed modules are listed.
    /// </summary>
    public partial class EditPermissionGroupsFrm : Form
    {
        private SQL myDB;
        private string sCWD;
        private bool[] abInstalled;
        private List<Permissions> listGroups = new List<Permissions>();
        private Permissions currentGroup = new Permissions();

        public EditPermissionGroupsFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD, bool bIncentivesInstalled, bool bHydrantTestingInstalled, bool bHoseTestingInstalled, bool bExpirationDateTrackingInstalled, bool bTrainingInstalled, bool bApparatusChecksInstalled, bool bPPEInstalled, bool bPrePlanningInstalled, bool bSCBAsInstalled, bool bLaddersInstalled, bool bInventoryInstalled, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, bool bFireExtinguishersInstalled, bool bRopesInstalled)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            // All three constructors must build this array in the same order, since it is the
            // order Setup hands on to PermissionList.
            Setup(sCWD, new bool[] { bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled, bExpirationDateTrackingInstalled, bTrainingInstalled, bApparatusChecksInstalled, bPPEInstalled, bPrePlanningInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled, bRopesInstalled });
        }

        public EditPermissionGroupsFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD, bool bIncentivesInstalled, bool bHydrantTestingInstalled, bool bHoseTestingInstalled, bool bExpirationDateTrackingInstalled, bool bTrainingInstalled, bool bApparatusChecksInstalled, bool bPPEInstalled, bool bPrePlanningInstalled, bool bSCBAsInstalled, bool bLaddersInstalled, bool bInventoryInstalled, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, bool bFireExtinguishersInstalled, bool bRopesInstalled)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            Setup(sCWD, new bool[] { bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled, bExpirationDateTrackingInstalled, bTrainingInstalled, bApparatusChecksInstalled, bPPEInstalled, bPrePlanningInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled, bRopesInstalled });
        }

        public EditPermissionGroupsFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD, bool bIncentivesInstalled, bool bHydrantTestingInstalled, bool bHoseTestingInstalled, bool bExpirationDateTrackingInstalled, bool bTrainingInstalled, bool bApparatusChecksInstalled, bool bPPEInstalled, bool bPrePlanningInstalled, bool bSCBAsInstalled, bool bLaddersInstalled, bool bInventoryInstalled, bool bFireInspectionsInstalled, bool bSubscriptionsInstalled, bool bFireExtinguishersInstalled, bool bRopesInstalled)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            Setup(sCWD, new bool[] { bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled, bExpirationDateTrackingInstalled, bTrainingInstalled, bApparatusChecksInstalled, bPPEInstalled, bPrePlanningInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled, bRopesInstalled });
        }

        /// <summary>
        /// The form opens on a blank, unsaved group, because currentGroup starts as a new
        /// Permissions.
        /// </summary>
        private void Setup(string sCWD, bool[] abInstalled)
        {
            this.sCWD = sCWD;
            this.abInstalled = abInstalled;
            LoadGroups();
            PermissionList.Fill(clbPermissions, currentGroup, abInstalled);
        }

        private void LoadGroups()
        {
            // Both lists are rebuilt together, so an index in lbGroups always selects the same
            // group in listGroups.
            listGroups.Clear();
            lbGroups.Items.Clear();
            myDB.GetPermissionGroups(ref listGroups);
            foreach (Permissions group in listGroups)
                lbGroups.Items.Add(group.sGroupName);
        }

        private void lbGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 after ClearSelected or a reload; returning keeps the group being
            // edited.
            if (lbGroups.SelectedIndex == -1)
                return;
            currentGroup = listGroups[lbGroups.SelectedIndex];
            tbGroupName.Text = currentGroup.sGroupName;
            PermissionList.Fill(clbPermissions, currentGroup, abInstalled);
            lblStatus.Text = string.Empty;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            lbGroups.ClearSelected();
            currentGroup = new Permissions();
            tbGroupName.Text = string.Empty;
            PermissionList.Fill(clbPermissions, currentGroup, abInstalled);
            tbGroupName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (tbGroupName.Text.Trim().Length == 0)
            {
                lblStatus.Text = "Enter a group name";
                return;
            }
            try
            {
                currentGroup.sGroupName = tbGroupName.Text.Trim();
                // A group belongs to no firefighter, so iFFID is set to -1 before saving.
                currentGroup.iFFID = -1;
                // The checked boxes are copied into currentGroup here; without this the save would
                // keep the old permissions.
                PermissionList.Read(clbPermissions, currentGroup);
                if (myDB.SavePermissions(currentGroup))
                {
                    lblStatus.Text = "Group " + currentGroup.sGroupName + " saved";
                    // Reloading clears the selection, so the saved name is shown only in
                    // lblStatus.
                    LoadGroups();
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so lblStatus keeps whatever it showed before.
                LogFile.WriteLog(sCWD, ex.ToString());
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A new, unsaved group has no selection, so there is nothing to delete.
            if (lbGroups.SelectedIndex == -1)
                return;
            if (MessageBox.Show("Delete the group " + currentGroup.sGroupName + "?", "Delete Group", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                myDB.DeletePermissions(currentGroup.iPermissionID);
                LoadGroups();
                // After the delete the editor is reset to a blank new group, so currentGroup no
                // longer holds the deleted one.
                btnNew_Click(sender, e);
            }
        }
    }
}
