/*
 * Shows every firefighter not in the exclude list in a checkable tree and returns the IDs the user
 * ticks. The constructor only stores its inputs, and Load builds the tree. Each root groups
 * people: one per station assignment for active staff with a station, "Personnel" for active staff
 * without one, and "Inactive" or "Reserve" for inactive staff, chosen by the InActiveIsReserve
 * setting. AfterCheck keeps roots and their children in step. Add collects the checked children's
 * IDs into listFFIDs and closes with OK, so the caller reads that list after ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms;
using FentaRen.AppSettings;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.ApparatusChecks
{
    public partial class AddMultiplePersonnelFrm : Form
    {
        #region Private Variables

        private Settings myAppSettings;
        private List<Firefighter> m_listFFs = new List<Firefighter>();
        /// <summary>
        /// Supplies root captions, looked up by iID in GetStationAssignment, and the IDs whose
        /// roots PopulateFirefighters collapses after loading.
        /// </summary>
        private List<StationAssignment> m_listStations = new List<StationAssignment>();
        /// <summary>
        /// Personnel whose FFID appears here are left out of the tree, so the dialog can never
        /// return them; IDInList scans it linearly for each firefighter.
        /// </summary>
        private List<int> m_listIDsToExclude = new List<int>();
        private TreeNode tnPersonnelNode;
        private TreeNode tnInActiveNode;

        #endregion
        #region Public Variables

        /// <summary>
        /// Filled only by btnAdd_Click with the Tag of each checked personnel node; it stays empty
        /// when the dialog is cancelled or closed any other way.
        /// </summary>
        public List<int> listFFIDs = new List<int>();

        #endregion Public Variables
        #region Constructors

        /// <summary>
        /// The lists are kept by reference, not copied, and none of them is read until Load, when
        /// the tree control exists.
        /// </summary>
        public AddMultiplePersonnelFrm(List<Firefighter> listFFs, List<StationAssignment> listStations, Settings appSettings, List<int> listIDsToExclude)
        {
            InitializeComponent();
            m_listFFs = listFFs;
            m_listStations = listStations;
            m_listIDsToExclude = listIDsToExclude;
            myAppSettings = appSettings;
        }

        #endregion
        #region Events

        void AddMultiplePersonnelFrm_Load(object sender, EventArgs e)
        {
            PopulateFirefighters();
        }

        #endregion
        #region Private Functions

        private bool IDInList(int iFFID)
        {
            bool blnInList = false;
            foreach (int i in m_listIDsToExclude)
            {
                if (iFFID == i)
                {
                    blnInList = true;
                    break;
                }
            }
            return blnInList;
        }
        private void PopulateFirefighters()
        {
            try
            {
                tvPersonnel.Nodes.Clear();

                // The first pass handles people who have a station, so every root it creates comes
                // before the "Personnel" root, which only the second pass can create.
                foreach (Firefighter ff in m_listFFs)
                {
                    if (ff.StationAssignment != -1 && !IDInList(ff.FFID))
                        GetTreeNode(ff.IsActive, ff.StationAssignment, myAppSettings.InActiveIsReserve).Nodes.Add(
                            ff.DeptID + " " + ff.FFName).Tag = ff.FFID;
                }
                foreach (Firefighter ff in m_listFFs)
                {
                    if (ff.StationAssignment == -1 && !IDInList(ff.FFID))
                        GetTreeNode(ff.IsActive, ff.StationAssignment, myAppSettings.InActiveIsReserve).Nodes.Add(
                            ff.DeptID + " " + ff.FFName).Tag = ff.FFID;
                }

                // Inactive and Reserve roots stay collapsed; every other root is expanded here
                // before the station pass below.
                foreach (TreeNode tnNode in tvPersonnel.Nodes)
                {
                    if (tnNode.Text != "Inactive" && tnNode.Text != "Reserve")
                        tnNode.Expand();
                }
                // Only station roots carry a Tag, so this collapses each station root whose ID is
                // in m_listStations. That leaves "Personnel", and any root built for an ID missing
                // from the list, expanded.
                foreach (StationAssignment sa in m_listStations)
                {
                    foreach (TreeNode tnNode in tvPersonnel.Nodes)
                    {
                        if (tnNode.Tag != null)
                            if (((int)tnNode.Tag) == sa.iID)
                            {
                                tnNode.Collapse(true);
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure part-way leaves the tree partly filled, and the dialog still opens.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Finds or creates the root for one person. Inactive people go under Inactive or Reserve
        /// whatever their station. Active people with assignment -1 go under "Personnel", and the
        /// rest under their station's caption. Roots are matched by caption, so two stations with
        /// the same caption share one root.
        /// </summary>
        private TreeNode GetTreeNode(bool bIsActive, int iStationAssignment, bool bInActiveIsReserve)
        {
            TreeNode tn = null;
            if (bIsActive)
            {
                if (iStationAssignment == -1)
                {
                    if (!NodeIsThere("Personnel"))
                    {
                        tn = tvPersonnel.Nodes.Add("Personnel");
                        tnPersonnelNode = tn;
                    }
                    else
                        tn = GetRootNode("Personnel");
                }
                else
                {
                    // A station ID not found in m_listStations gives an empty caption, so all such
                    // people share one root with empty text.
                    if (!NodeIsThere(GetStationAssignment(iStationAssignment)))
                    {
                        tn = tvPersonnel.Nodes.Add(GetStationAssignment(iStationAssignment));
                        // The Tag is the station ID, which PopulateFirefighters later compares
                        // with m_listStations to collapse this root.
                        tn.Tag = iStationAssignment;
                    }
                    else
                        tn = GetRootNode(GetStationAssignment(iStationAssignment));
                }
            }
            else
            {
                if (!NodeIsThere(myAppSettings.InActiveIsReserve ? "Reserve" : "Inactive"))
                {
                    tn = tvPersonnel.Nodes.Add(bInActiveIsReserve ? "Reserve" : "Inactive");
                    tnInActiveNode = tn;
                }
                else
                    tn = GetRootNode(bInActiveIsReserve ? "Reserve" : "Inactive");
            }

            return tn;
        }
        private string GetStationAssignment(int iStationAssignmentID)
        {
            string strAssignment = string.Empty;
            foreach (StationAssignment sa in m_listStations)
            {
                if (sa.iID == iStationAssignmentID)
                {
                    strAssignment = sa.sAssignment;
                    break;
                }
            }

            return strAssignment;
        }
        /// <summary>
        /// Returns the first root whose text equals sSearch exactly, or null when none does.
        /// </summary>
        private TreeNode GetRootNode(string sSearch)
        {
            TreeNode tn = null;
            foreach (TreeNode tnNode in tvPersonnel.Nodes)
            {
                if (tnNode.Text == sSearch)
                {
                    tn = tnNode;
                    break;
                }
            }
            return tn;
        }
        private bool NodeIsThere(string sNode)
        {
            bool bResult = false;
            foreach (TreeNode tnNode in tvPersonnel.Nodes)
            {
                if (tnNode.Text == sNode)
                {
                    bResult = true;
                    break;
                }
            }
            return bResult;
        }
        /// <summary>
        /// Lets AfterCheck treat any node whose text exactly equals a station caption as a root.
        /// </summary>
        private bool IsStationAssignment(string sText)
        {
            bool bIsStationName = false;
            foreach (StationAssignment sa in m_listStations)
            {
                if (sa.sAssignment == sText)
                {
                    bIsStationName = true;
                    break;
                }
            }
            return bIsStationName;
        }


        #endregion

        private void tvPersonnel_AfterCheck(object sender, TreeViewEventArgs e)
        {
            bool blnIsStationName = false;
            // Roots are recognised by their text, or by having no parent.
            if (e.Node.Text.IndexOf("Personnel") != -1 || e.Node.Text.IndexOf("Inactive") != -1 || e.Node.Text.IndexOf("Reserve") != -1)
                blnIsStationName = true;
            if (e.Node.Parent == null)
                blnIsStationName = true;
            if (IsStationAssignment(e.Node.Text))
                blnIsStationName = true;

            if (blnIsStationName)
            {
                // Each child assignment raises AfterCheck again for that child, which takes the
                // else branch; since the child now matches the parent, the parent is left alone.
                // A root unchecked from code, below when a child is unchecked, keeps its other
                // children checked.
                if (e.Action != TreeViewAction.Unknown)
                    foreach (TreeNode tn in e.Node.Nodes)
                    {
                        tn.Checked = e.Node.Checked;
                    }
            }
            else
            {
                //if a child node is unchecked while its root node is checked, uncheck the root node.
                if (e.Node.Parent.Checked && !e.Node.Checked)
                {
                    e.Node.Parent.Checked = false;
                    e.Node.Checked = false;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // listFFIDs is left untouched on this path, so the caller gets an empty list.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Only second-level nodes are read. A checked root adds nothing itself, but user-checking
        /// it has checked its children. Each child's Tag is the FFID set in PopulateFirefighters.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            foreach (TreeNode tnRoot in tvPersonnel.Nodes)
            {
                foreach (TreeNode tnChild in tnRoot.Nodes)
                {
                    if (tnChild.Checked)
                        listFFIDs.Add((int)tnChild.Tag);
                }
            }

            // The caller should read listFFIDs only when ShowDialog returns OK.
            DialogResult = DialogResult.OK;
            Close();
        }

    }
}
