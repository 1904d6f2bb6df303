/*
 * Shows a modal picker that lists call records in a tree, grouped by alarm year and, for calls
 * with a station assignment, by that assignment's text under the year. Each leaf's Tag holds the
 * call record ID. The constructor builds the tree, expands the current year's node and preselects
 * the leaf whose incident number matches the passed string. On OK the chosen leaf's ID goes into
 * IncidentID with DialogResult OK, while having nothing selected closes the dialog as Cancel.
 */
using FentaRen.PlugIns.Incentives;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    public partial class ChooseQuickIncident : Form
    {
        /// <summary>
        /// Stays -1 unless OK is pressed on a call leaf.
        /// </summary>
        public int IncidentID = -1;
        List<StationAssignment> listStationAssignments = new List<StationAssignment> { };
        public ChooseQuickIncident(List<CallRecord> listCalls, List<StationAssignment> listStationAssignments, string sIncidentNumber)
        {
            InitializeComponent();
            this.listStationAssignments = listStationAssignments;
            int iIncidentNumber = -1;
            // An empty string means nothing is preselected; any other value must parse as an
            // integer.
            if(sIncidentNumber.Length > 0)
            {
                iIncidentNumber = Convert.ToInt32(sIncidentNumber);
            }
            TreeNode tvSelectThis = null;
            foreach (CallRecord call in listCalls)
            {
                // A call whose station ID is -1 hangs directly under its year node; otherwise it
                // sits under that year's station node.
                TreeNode tvNew = GetTreeNodeForCall(call.m_dtAlarmDate.Year, call.m_iStationAssignmentID).Nodes.Add(call.GetDisplayName());
                tvNew.Tag = call.m_iCallRecordID;
                // If several calls share the incident number, the last one in the list is the one
                // selected.
                if(iIncidentNumber != -1 && call.m_iIncidentNumber == iIncidentNumber)
                {
                    tvSelectThis = tvNew;
                }
            }
            //expand the current year
            foreach (TreeNode tvNode in tvCalls.Nodes)
            {
                // Year nodes are labelled with Year.ToString(), so the current year matches by
                // text.
                if(tvNode.Text == DateTime.Now.Year.ToString())
                {
                    tvNode.Expand();
                }
            }
            if(tvSelectThis != null)
            {
                // EnsureVisible expands the parent nodes, so a match in an unexpanded year still
                // shows.
                tvSelectThis.EnsureVisible();
                tvCalls.SelectedNode = tvSelectThis;
            }
        }
        /// <summary>
        /// Linear search where the first matching ID wins. It returns an empty string when no
        /// assignment has that ID.
        /// </summary>
        private string GetStationAssignment(int iStationAssignmentID)
        {
            string sRet = string.Empty;
            foreach(StationAssignment stationAssignment in listStationAssignments)
            {
                if(stationAssignment.iID == iStationAssignmentID)
                {
                    sRet = stationAssignment.sAssignment;
                    break;
                }
            }
            return sRet;
        }
        /// <summary>
        /// Creates year and station nodes on demand. For example, a call from 2023 with a station
        /// ID whose assignment is "Engine 1" lands under "2023" &gt; "Engine 1". An ID missing from
        /// the list yields a station node with empty text.
        /// </summary>
        private TreeNode GetTreeNodeForCall(int iYear,int iStationAssignmentID)
        {
            TreeNode tvReturn = null;
            TreeNode tvNode;
            if (!YearIsThere(iYear))
            {
                tvNode = tvCalls.Nodes.Add(iYear.ToString());
            }
            else
            {
                tvNode = GetYearNode(iYear);
            }
            if (iStationAssignmentID != -1)
            {
                if (!StationIsThere(tvNode, GetStationAssignment(iStationAssignmentID)))
                {
                    tvReturn = tvNode.Nodes.Add(GetStationAssignment(iStationAssignmentID));
                }
                else
                {
                    tvReturn = GetStationNode(tvNode, GetStationAssignment(iStationAssignmentID));
                }
            }
            else
            {
                tvReturn = tvNode;
            }
            return tvReturn;
        }
        /// <summary>
        /// Returns null when no child has that text. GetTreeNodeForCall only calls it after
        /// StationIsThere has confirmed a match.
        /// </summary>
        private TreeNode GetStationNode(TreeNode yearNode, string sStation)
        {
            TreeNode tvNode = null;
            foreach (TreeNode node in yearNode.Nodes)
            {
                if(node.Text == sStation)
                {
                    tvNode = node;
                    break;
                }
            }
            return tvNode;
        }
        private bool StationIsThere(TreeNode yearNode, string sStation)
        {
            bool bIsThere = false;
            foreach(TreeNode node in yearNode.Nodes)
            {
                if (node.Text == sStation)
                {
                    bIsThere = true;
                    break;
                }
            }
            return bIsThere;
        }
        /// <summary>
        /// Uses the same text comparison as GetYearNode, so a true result means GetYearNode will
        /// not return null.
        /// </summary>
        private bool YearIsThere(int iYear)
        {
            bool bIsThere = false;
            foreach(TreeNode node in tvCalls.Nodes)
            {
                if(node.Text == iYear.ToString())
                {
                    bIsThere = true;
                    break;
                }
            }
            return bIsThere;
        }
        private TreeNode GetYearNode(int iYear)
        {
            TreeNode tvNode = null;
            foreach (TreeNode node in tvCalls.Nodes)
            {
                if (node.Text == iYear.ToString())
                {
                    tvNode = node;
                    break;
                }
            }
            return tvNode;
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            TreeNode tvSelectedNode = tvCalls.SelectedNode;
            // Pressing OK with no selection is treated as a cancel.
            if(tvSelectedNode == null)
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            // Year and station nodes carry no Tag, so they are refused here.
            if (tvSelectedNode.Tag == null)
            {
                MessageBox.Show("Select an incident", "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Leaves get their Tag set to the int call record ID in the constructor, so this cast
            // holds.
            this.IncidentID = (int)tvSelectedNode.Tag;
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
