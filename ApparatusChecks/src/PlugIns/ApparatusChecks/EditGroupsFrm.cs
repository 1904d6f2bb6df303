using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FentaRen.AppSettings;
using FentaRen.Logging;

namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// Manage Groups: the apparatus check groups that the schedule hands the checks to in turn,
    /// each with its name, its colour on the schedule (an HTML colour) and its members.
    /// </summary>
    public partial class EditGroupsFrm : Form
    {
        private SQL myDB;
        private Settings myAppSettings;
        private string m_sCWD = string.Empty;
        private List<TCGroup> listGroups = new List<TCGroup>();
        private List<Firefighter> listFFs = new List<Firefighter>();

        public EditGroupsFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            myAppSettings = new Settings(dbconn);
            m_sCWD = sCWD;
        }

        public EditGroupsFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            myAppSettings = new Settings(dbSQLconn);
            m_sCWD = sCWD;
        }

        public EditGroupsFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            myAppSettings = new Settings(mySQLconn);
            m_sCWD = sCWD;
        }

        private void EditGroupsFrm_Load(object sender, EventArgs e)
        {
            myDB.GetFirefighters(ref listFFs, false, myAppSettings.PersonnelSortBy, true, true, true);
            foreach (Firefighter ff in listFFs)
                cbFirefighter.Items.Add(ff.FFName);
            PopulateGroups(-1);
        }

        /// <summary>
        /// Reloads the groups from the database and selects the one with iSelectGroupID. If that is
        /// -1 or no group has that ID, nothing is selected and the fields are blank.
        /// </summary>
        private void PopulateGroups(int iSelectGroupID)
        {
            listGroups.Clear();
            lbGroups.Items.Clear();
            myDB.GetGroupInfo(ref listGroups);
            foreach (TCGroup g in listGroups)
                lbGroups.Items.Add(g.sGroupName);
            // listGroups and lbGroups are filled in the same order, so a list index is also a
            // listbox index.
            int iIndex = listGroups.FindIndex(g => g.iGroupID == iSelectGroupID);
            lbGroups.SelectedIndex = iIndex;
            // After Items.Clear the index is already -1. Setting -1 again raises no
            // SelectedIndexChanged, so the fields are cleared here.
            if (iIndex == -1)
                ShowGroup(null);
        }

        private TCGroup GetSelectedGroup()
        {
            // This relies on lbGroups holding listGroups' names in the same order.
            return lbGroups.SelectedIndex == -1 ? null : listGroups[lbGroups.SelectedIndex];
        }

        private void ShowGroup(TCGroup g)
        {
            tbGroupName.Text = g == null ? string.Empty : g.sGroupName;
            tbColor.Text = g == null ? string.Empty : g.sColor;
            lbMembers.Items.Clear();
            if (g != null)
            {
                foreach (GroupMember m in g.listGroupMembers)
                    lbMembers.Items.Add(m.Name);
            }
            // These buttons only work on a selected group. Add Group stays enabled because it
            // reads only the text boxes.
            btnSaveGroup.Enabled = btnDeleteGroup.Enabled = btnAddMember.Enabled = btnRemoveMember.Enabled = g != null;
        }

        private void lbGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGroup(GetSelectedGroup());
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            // ToHtml gives a colour name for known colours ("Red") and "#RRGGBB" otherwise. Either
            // form is stored as typed.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
                tbColor.Text = ColorTranslator.ToHtml(colorDialog1.Color);
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            // A name that is empty or only spaces is refused. The name is stored trimmed.
            if (tbGroupName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Enter a name for the group.", "Missing Name", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (myDB.InsertGroup(tbGroupName.Text.Trim(), tbColor.Text.Trim()))
            {
                LogFile.WriteLog(m_sCWD, "Apparatus check group added: " + tbGroupName.Text);
                lblStatus.Text = "Group added.";
                // GetLastIdentity is read straight after the insert so the new group is selected.
                // If it matches no group, nothing is selected.
                PopulateGroups(myDB.GetLastIdentity());
            }
        }

        private void btnSaveGroup_Click(object sender, EventArgs e)
        {
            TCGroup g = GetSelectedGroup();
            // A blank name saves nothing and shows no message, unlike Add Group.
            if (g != null && tbGroupName.Text.Trim().Length > 0 && myDB.UpdateGroup(g.iGroupID, tbGroupName.Text.Trim(), tbColor.Text.Trim()))
            {
                lblStatus.Text = "Group saved.";
                PopulateGroups(g.iGroupID);
            }
        }

        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            TCGroup g = GetSelectedGroup();
            if (g != null && MessageBox.Show("Are you sure you want to delete the group " + g.sGroupName + "?", "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // DeleteGroup's result is not checked. The list is reloaded and the selection
                // cleared either way.
                myDB.DeleteGroup(g.iGroupID);
                PopulateGroups(-1);
            }
        }

        private void btnAddMember_Click(object sender, EventArgs e)
        {
            TCGroup g = GetSelectedGroup();
            if (g == null || cbFirefighter.SelectedIndex == -1)
                return;
            // cbFirefighter was filled from listFFs in the same order, so the index picks that
            // firefighter.
            int iFFID = listFFs[cbFirefighter.SelectedIndex].FFID;
            // A firefighter already in the group is ignored, so no duplicate member row is
            // written.
            if (g.listGroupMembers.Exists(m => m.FireFighterID == iFFID))
                return;
            if (myDB.InsertGroupMember(g.iGroupID, iFFID))
                PopulateGroups(g.iGroupID);
        }

        private void btnRemoveMember_Click(object sender, EventArgs e)
        {
            TCGroup g = GetSelectedGroup();
            // lbMembers was filled from g.listGroupMembers in the same order, so the index picks
            // that member.
            if (g != null && lbMembers.SelectedIndex != -1 && myDB.DeleteGroupMember(g.listGroupMembers[lbMembers.SelectedIndex].GroupMemberID))
                PopulateGroups(g.iGroupID);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
