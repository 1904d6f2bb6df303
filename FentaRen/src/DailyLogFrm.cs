/*
 * Loads one DailyLog record into the edit form and saves it back. PopulateEditBoxes copies the
 * record's fields into the controls, using -1 as the marker for a number never entered. It builds
 * three trees: tvAttendees holds the log's apparatus with their crews, while tvApparatus and
 * tvPersonnel list only the apparatus and firefighters not yet in tvAttendees, so tvAttendees must
 * be filled first. The lookup helpers scan the shared lists listFFs, listApparatus and
 * listStationAssignments one item at a time and return an empty string, -1 or null when nothing
 * matches. SaveData leads to SaveDailyLogInfo, which tells a new log from an existing one by the
 * ID label, blocks duplicates, asks for confirmation and then calls PopulateTree.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MaskedTextBox;
using FentaRen.Logging;
using System.Text;
using System.Linq;

#endregion

namespace FentaRen
{
    public partial class DailyLogFrm : Form
    {
        #region Controls

        /// <summary>
        /// Empties the extra DAR counts, the staffing grid and the pass-on and holdover list boxes;
        /// the weather, shift and other core fields are not touched here.
        /// </summary>
        private void ClearDARControls()
        {
            mtbMedical.Text = string.Empty;
            mtbAircraft.Text = string.Empty;
            mtbStructural.Text = string.Empty;
            mtbHazmat.Text = string.Empty;
            mtbRescue.Text = string.Empty;
            mtbOther.Text = string.Empty;
            mtbFirstFlight.Text = string.Empty;
            mtbGreenEngine.Text = string.Empty;
            mtbGreenAPU.Text = string.Empty;
            mtbConcurrentFueling.Text = string.Empty;
            mtbAircraftOther.Text = string.Empty;

            mtbNorthPermitsIssued.Text = string.Empty;
            mtbNorthPermitsReturned.Text = string.Empty;
            mtbSouthPermitsIssued.Text = string.Empty;
            mtbSouthPermitsReturned.Text = string.Empty;
            mtbNorthValvesReturned.Text = string.Empty;
            mtbNorthValvesTagged.Text = string.Empty;
            mtbSouthValvesReturned.Text = string.Empty;
            mtbSouthValvesTagged.Text = string.Empty;

            mtbAcademicClasses.Text = string.Empty;
            mtbAcademicManHours.Text = string.Empty;
            mtbPracticalClasses.Text = string.Empty;
            mtbPracticalManHours.Text = string.Empty;
            dgvStaffing.Rows.Clear();

            lbPassOnLog.Items.Clear();
            lbOperations.Items.Clear();
            lbPrevention.Items.Clear();
        }

        /// <summary>
        /// The three trees are cleared first because every branch below only adds nodes.
        /// ApparatusInTree and FFInTree later decide what goes into tvApparatus and tvPersonnel by
        /// what tvAttendees already holds.
        /// </summary>
        private void PopulateEditBoxes(DailyLog myDailyLog)
        {
            tvAttendees.Nodes.Clear();
            tvApparatus.Nodes.Clear();
            tvPersonnel.Nodes.Clear();

            // m_node is read here, so it must be set before this method runs.
            lblDailyLogTitle.Text = m_node.Text.ToString();

            lblID2.Text = myDailyLog.iID.ToString();
            // The activity start and end pickers are reset to the log date along with the date
            // picker.
            dtpDate.Value = myDailyLog.dtLogDate;
            dtpActivityStart.Value = myDailyLog.dtLogDate;
            dtpActivityEnd.Value = myDailyLog.dtLogDate;
            tbDayOfWeek.Text = myDailyLog.dtLogDate.DayOfWeek.ToString();
            tbShift.Text = myDailyLog.sShift;
            // FindString does a case-insensitive prefix match and returns -1 when nothing matches,
            // which leaves the station combo with no selection. A prefix can also match a longer
            // station name that appears earlier in the list.
            cbStation.SelectedIndex = cbStation.FindString(myDailyLog.sStation);
            // Both sign boxes are reset so a negative temperature from the previous record does
            // not carry over.
            cbNegHigh.Checked = false;
            cbNegLow.Checked = false;

            // Temperatures are stored signed, but the masked box holds only the magnitude and
            // cbNegHigh carries the sign. For example, -12 shows as "12" with the box ticked, and
            // 30 shows as "30" unticked. The value -1 is the not-entered marker, so it leaves the
            // box as it was.
            if (myDailyLog.iWeatherTempHigh != -1)
            {
                if (myDailyLog.iWeatherTempHigh < 0)
                {
                    mtbTempHigh.Text = (-myDailyLog.iWeatherTempHigh).ToString();
                    cbNegHigh.Checked = true;
                }
                else
                {
                    mtbTempHigh.Text = myDailyLog.iWeatherTempHigh.ToString();
                }
            }

            // The low temperature is split the same way, with cbNegLow carrying the sign.
            if (myDailyLog.iWeatherTempLow != -1)
            {
                if (myDailyLog.iWeatherTempLow < 0)
                {
                    mtbTempLow.Text = (-myDailyLog.iWeatherTempLow).ToString();
                    cbNegLow.Checked = true;
                }
                else
                {
                    mtbTempLow.Text = myDailyLog.iWeatherTempLow.ToString();
                }
            }

            // From here on, each -1 means the value was never entered and leaves the box blank:
            // ShowDailyLog clears every box before it calls this.
            if (myDailyLog.iWeatherRHHigh != -1)
            {
                mtbRHHigh.Text = myDailyLog.iWeatherRHHigh.ToString();
            }
            if (myDailyLog.iWeatherRHLow != -1)
            {
                mtbRHLow.Text = myDailyLog.iWeatherRHLow.ToString();
            }
            if (myDailyLog.iWeatherWind != -1)
            {
                mtbWind.Text = myDailyLog.iWeatherWind.ToString();
            }
            if (myDailyLog.iWeatherWindGust != -1)
            {
                mtbWindGust.Text = myDailyLog.iWeatherWindGust.ToString();
            }
            if (myDailyLog.iLAL != -1)
            {
                mtbLAL.Text = myDailyLog.iLAL.ToString();
            }

            tbRain.Text = myDailyLog.sRain;
            cbBurnDay.Checked = myDailyLog.bBurnDay;
            tbEveningAirTemp.Text = myDailyLog.sEveningAirTemp;
            tbEveningWindCondition.Text = myDailyLog.sEveningWindCondition;
            tbEveningSkyCondition.Text = myDailyLog.sEveningSkyCondition;
            tbMorningAirTemp.Text = myDailyLog.sMorningAirTemp;
            tbMorningSkyCondition.Text = myDailyLog.sMorningSkyCondition;
            tbMorningWindCondition.Text = myDailyLog.sMorningWindCondition;

            // Maps the stored schedule code 1 to 9 to its radio button. Any other code checks
            // none, so whichever button was already checked stays checked.
            int iShift = myDailyLog.iWorkSchedule;
            switch (iShift)
            {
                case 1: // 4-10's
                    rb4_10s.Checked = true;
                    break;
                case 2: // 2-24's
                    rb2_24s.Checked = true;
                    break;
                case 3: // Other
                    rbOther.Checked = true;
                    break;
                case 4: // Day 10's
                    rb10hourdays.Checked = true;
                    break;
                case 5: // Night 14's
                    rb14hournights.Checked = true;
                    break;
                case 6:
                    rb6amto6pm.Checked = true;
                    break;
                case 7:
                    rb6pmto6am.Checked = true;
                    break;
                case 8:
                    rb12HourDays.Checked = true;
                    break;
                case 9:
                    rb12HourNights.Checked = true;
                    break;
            }

            // The officer is selected by name, so the match depends on the name GetFFName returns
            // and on the prefix search of FindString over the combo items.
            if (myDailyLog.iDutyOfficerID != -1)
            {
                cbDutyOfficer.SelectedIndex = cbDutyOfficer.FindString(GetFFName(myDailyLog.iDutyOfficerID));
            }

            // Each assignment becomes a firefighter under its apparatus node or, when it has no
            // apparatus, a firefighter at the top level of tvAttendees.
            foreach (DailyLogAssignment apparatusAssignment in myDailyLog.listAssignments)
            {
                TreeNode tn = null;

                if (apparatusAssignment.iApparatusID != -1)
                {
                    string sApparatusName = GetApparatusName(apparatusAssignment.iApparatusID);

                    // An apparatus node is created only on that apparatus's first assignment; its
                    // key and text are both the apparatus name.
                    if (!ApparatusInTree(sApparatusName))
                    {
                        tn = tvAttendees.Nodes.Add(sApparatusName, sApparatusName);
                    }

                    if (tn == null)
                    {
                        // For an apparatus already present, Find with searchAllChildren true looks
                        // it up by key and takes the first hit. Later crew members therefore join
                        // the node made by the first assignment.
                        tn = tvAttendees.Nodes.Find(sApparatusName, true)[0];
                    }

                    // An apparatus assignment without a firefighter still leaves the apparatus
                    // node in the tree, just with no children.
                    if (apparatusAssignment.iFFID != -1)
                    {
                        // Firefighter nodes read "DeptID Name", so department ID 42 and name X
                        // give "42 X". FFInTree builds the same text to recognise them.
                        string sName = GetDeptID(apparatusAssignment.iFFID) + " " +
                                       GetFFName(apparatusAssignment.iFFID);
                        tn.Nodes.Add(sName, sName);
                    }
                }
                else
                {
                    string sName = GetDeptID(apparatusAssignment.iFFID) + " " +
                                   GetFFName(apparatusAssignment.iFFID);
                    tvAttendees.Nodes.Add(sName, sName);
                }
            }

            // ApparatusInTree checks tvAttendees, so tvApparatus lists only apparatus not already
            // on this log.
            foreach (Apparatus myApparatus in listApparatus)
            {
                if (!ApparatusInTree(myApparatus.ApparatusName))
                {
                    tvApparatus.Nodes.Add(myApparatus.ApparatusName);
                }
            }

            tvApparatus.ExpandAll();
            // Nodes[0] is touched only when at least one node exists, which avoids an index error
            // on an empty tree.
            if (tvApparatus.Nodes.Count > 0)
            {
                tvApparatus.Nodes[0].EnsureVisible();
            }

            // Firefighters already in tvAttendees are skipped. The rest go under an "Inactive"
            // root if inactive, and otherwise under the root for their station assignment.
            foreach (Firefighter myFF in listFFs)
            {
                string sName = GetDeptID(myFF.FFID) + " " + GetFFName(myFF.FFID);

                if (!FFInTree(myFF))
                {
                    if (!myFF.IsActive)
                    {
                        // The "Inactive" root is created on the first inactive firefighter, so the
                        // GetTreeNode("Inactive") call that follows finds it.
                        if (!RankInTree("Inactive"))
                        {
                            tvPersonnel.Nodes.Add("Inactive");
                        }
                        GetTreeNode("Inactive").Nodes.Add(sName, sName);
                    }
                    else
                    {
                        // GetTreeNode ignores the rank argument and returns the station-assignment
                        // root, so active firefighters sit directly under their station with no
                        // rank level.
                        GetTreeNode(myFF.StationAssignment, myFF.Rank).Nodes.Add(sName, sName);
                    }
                }
            }

            // Every node is expanded first and then some are collapsed below. The end state has
            // "Inactive" and every root tagged with a station-assignment ID collapsed, with the
            // untagged "Personnel" root left open.
            tvPersonnel.ExpandAll();
            foreach (TreeNode tn2 in tvPersonnel.Nodes)
            {
                tn2.ExpandAll();
            }

            // GetTreeNode returns null when no inactive firefighter was added, which is why the
            // result is checked.
            TreeNode tnInactive = GetTreeNode("Inactive");
            if (tnInactive != null)
            {
                tnInactive.Collapse();
            }

            // Station roots are matched by their Tag, the ID stored when GetTreeNode or
            // FindStationAssignment created them, and Collapse(true) also collapses their
            // children. Untagged roots such as "Inactive" and "Personnel" fail the null test
            // before the cast is reached.
            foreach (StationAssignment myStationAssignment in listStationAssignments)
            {
                foreach (TreeNode tn2 in tvPersonnel.Nodes)
                {
                    if (tn2.Tag != null && (int) tn2.Tag == myStationAssignment.iID)
                    {
                        tn2.Collapse(true);
                        break;
                    }
                }
            }

            if (tvPersonnel.Nodes.Count > 0)
            {
                tvPersonnel.Nodes[0].EnsureVisible();
            }

            tvAttendees.ExpandAll();
            foreach (TreeNode tn3 in tvAttendees.Nodes)
            {
                tn3.ExpandAll();
            }
            if (tvAttendees.Nodes.Count > 0)
            {
                tvAttendees.Nodes[0].EnsureVisible();
            }

            UpdateStatusBar();

            // The activity grid and the personnel list box are rebuilt from scratch for this
            // record.
            dgvActivities.Rows.Clear();
            lbPersonnel.Items.Clear();

            foreach (DailyLogActivity myActivity in myDailyLog.listActivities)
            {
                int index = dgvActivities.Rows.Add();

                dgvActivities.Rows[index].Cells["Delete"].Value = "x";
                dgvActivities.Rows[index].Cells["ID"].Value = myActivity.iID.ToString();
                // Times show as the short date, a space and 24-hour HH:mm, so an activity starting
                // at 14:05 shows its short date followed by " 14:05".
                dgvActivities.Rows[index].Cells["TimeStart"].Value = myActivity.dtActivityTimeStart.ToShortDateString() +
                                                                     myActivity.dtActivityTimeStart.ToString(" HH:mm");

                // DateTime.MinValue marks an activity with no end time, and that case leaves the
                // cell empty.
                if (myActivity.dtActivityTimeEnd != DateTime.MinValue)
                {
                    dgvActivities.Rows[index].Cells["TimeEnd"].Value = myActivity.dtActivityTimeEnd.ToShortDateString() + myActivity.dtActivityTimeEnd.ToString(" HH:mm");
                }

                // Personnel are stored as firefighter IDs and shown as a comma-separated list of
                // names built by GetPersonnelList.
                if (myActivity.listPersonnelIDs.Count > 0)
                {
                    dgvActivities.Rows[index].Cells["Personnel"].Value =
                        GetPersonnelList(myActivity.listPersonnelIDs);
                }

                // Amounts are shown with two decimals only when positive: 12.5 becomes "12.50",
                // while 0 or a negative amount leaves the cell blank.
                dgvActivities.Rows[index].Cells["Amount"].Value = myActivity.dAmount > 0 ? myActivity.dAmount.ToString("F2") : "";

                dgvActivities.Rows[index].Cells["Description"].Value = myActivity.sDescription;
            }

            // The extra DAR section is filled only when bExtraDAR is set, and extraDARInfo is
            // dereferenced without a null test. Each count shows -1 as an empty box rather than
            // "-1".
            if (bExtraDAR)
            {
                mtbAcademicClasses.Text = (myDailyLog.extraDARInfo.iAcademicTrainingClasses == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iAcademicTrainingClasses.ToString();
                mtbAcademicManHours.Text = (myDailyLog.extraDARInfo.iAcademicTrainingManHours == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iAcademicTrainingManHours.ToString();
                mtbAircraft.Text = (myDailyLog.extraDARInfo.iAircraftResponses == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iAircraftResponses.ToString();
                mtbAircraftOther.Text = (myDailyLog.extraDARInfo.iOtherStandby == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iOtherStandby.ToString();
                mtbConcurrentFueling.Text = (myDailyLog.extraDARInfo.iConcurrentFuelingStandby == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iConcurrentFuelingStandby.ToString();
                mtbFirstFlight.Text = (myDailyLog.extraDARInfo.iFirstFlightStandby == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iFirstFlightStandby.ToString();
                mtbGreenAPU.Text = (myDailyLog.extraDARInfo.iGreenAPUStandby == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iGreenAPUStandby.ToString();
                mtbGreenEngine.Text = (myDailyLog.extraDARInfo.iGreenEngineStandby == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iGreenEngineStandby.ToString();
                mtbHazmat.Text = (myDailyLog.extraDARInfo.iHazmatResponses == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iHazmatResponses.ToString();
                mtbMedical.Text = (myDailyLog.extraDARInfo.iMedicalResponses == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iMedicalResponses.ToString();
                mtbNorthPermitsReturned.Text = (myDailyLog.extraDARInfo.iNorthPermitsReturned == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iNorthPermitsReturned.ToString();
                mtbNorthPermitsIssued.Text = (myDailyLog.extraDARInfo.iNorthPermitsIssued == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iNorthPermitsIssued.ToString();
                mtbNorthValvesReturned.Text = (myDailyLog.extraDARInfo.iNorthValvesReturned == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iNorthValvesReturned.ToString();
                mtbNorthValvesTagged.Text = (myDailyLog.extraDARInfo.iNorthValvesTagged == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iNorthValvesTagged.ToString();
                mtbOther.Text = (myDailyLog.extraDARInfo.iOtherResponses == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iOtherResponses.ToString();
                mtbPracticalClasses.Text = (myDailyLog.extraDARInfo.iPracticalTrainingClasses == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iPracticalTrainingClasses.ToString();
                mtbPracticalManHours.Text = (myDailyLog.extraDARInfo.iPracticalTrainingManHours == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iPracticalTrainingManHours.ToString();
                mtbRescue.Text = (myDailyLog.extraDARInfo.iRescueResponses == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iRescueResponses.ToString();                
                mtbSouthPermitsIssued.Text = (myDailyLog.extraDARInfo.iSouthPermitsIssued == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iSouthPermitsIssued.ToString();
                mtbSouthPermitsReturned.Text = (myDailyLog.extraDARInfo.iSouthPermitsReturned == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iSouthPermitsReturned.ToString();
                mtbSouthValvesReturned.Text = (myDailyLog.extraDARInfo.iSouthValvesReturned == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iSouthValvesReturned.ToString();
                mtbSouthValvesTagged.Text = (myDailyLog.extraDARInfo.iSouthValvesTagged == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iSouthValvesTagged.ToString();
                mtbStructural.Text = (myDailyLog.extraDARInfo.iStructuralResponses == -1)
                                                     ? ""
                                                     : myDailyLog.extraDARInfo.iStructuralResponses.ToString();

                // Each rebuilt staffing row gets a fresh number from GetNextStaffingIDNumber
                // rather than an ID taken from the stored staffing record.
                dgvStaffing.Rows.Clear();
                foreach (DARStaffing myStaffing in myDailyLog.extraDARInfo.listDARStaffing)
                {
                    int index = dgvStaffing.Rows.Add();

                    int iNextStaffingIDNumber = GetNextStaffingIDNumber();

                    dgvStaffing.Rows[index].Cells["StaffingDelete"].Value = "x";
                    dgvStaffing.Rows[index].Cells["StaffingID"].Value = iNextStaffingIDNumber;
                    dgvStaffing.Rows[index].Cells["StaffingName"].Value = myStaffing.sName;
                    dgvStaffing.Rows[index].Cells["StaffingCode"].Value = myStaffing.sCode;
                    dgvStaffing.Rows[index].Cells["StaffingComments"].Value = myStaffing.sComments;
                    dgvStaffing.Rows[index].Cells["StaffingTime"].Value = myStaffing.dtStaffingDate.ToString("HH:mm");
                    // The date text depends on bIsMySQL: it is ISO "yyyy-MM-dd" for MySQL and the
                    // culture's short date otherwise. The time goes in its own column as HH:mm.
                    dgvStaffing.Rows[index].Cells["StaffingDate"].Value = bIsMySQL ? myStaffing.dtStaffingDate.ToString("yyyy-MM-dd") : myStaffing.dtStaffingDate.ToShortDateString();
                }

                lbPassOnLog.Items.Clear();
                foreach (DARPassOnLog myPassOnLog in myDailyLog.extraDARInfo.listDARPassOnLog)
                {
                    lbPassOnLog.Items.Add(myPassOnLog.sPassOnLogNote);
                }
                    
                lbOperations.Items.Clear();
                lbPrevention.Items.Clear();
                
                // Holdovers are split by sType. Only the exact, case-sensitive text "Operations"
                // goes to lbOperations; any other value, including null, goes to lbPrevention.
                // Each entry reads "Name - Note".
                foreach (DAROTHoldover myHoldover in myDailyLog.extraDARInfo.listDAROTHoldover)
                {
                    if (myHoldover.sType == "Operations")
                    {
                        lbOperations.Items.Add(myHoldover.sName + " - " + myHoldover.sNote);
                    }
                    else
                    {
                        lbPrevention.Items.Add(myHoldover.sName + " - " + myHoldover.sNote);
                    }
                }
            }
        }

        /// <summary>
        /// Joins the names for the given IDs with ", ", so IDs 5 and 9 named A and B give "A, B".
        /// An unknown ID yields an empty name. If that comes first, the length test is still 0 when
        /// the next name arrives, so no leading comma appears. An empty list returns an empty
        /// string.
        /// </summary>
        private string GetPersonnelList(List<int> listPersonnelIDs)
        {
            string sReturn = string.Empty;

            foreach (int id in listPersonnelIDs)
            {
                string sFFName = GetFFName(id);
                if (sReturn.Length > 0)
                {
                    sReturn = sReturn + ", " + sFFName;
                }
                else
                {
                    sReturn += sFFName;
                }
            }
            return sReturn;
        }

        /// <summary>
        /// Returns the top-level tvPersonnel node for a station assignment, creating it when
        /// absent; sRank is not used. ID -1 maps to an untagged "Personnel" root. Any other new
        /// node is tagged with its ID so the collapse pass in PopulateEditBoxes can find it. An ID
        /// missing from listStationAssignments produces a root with empty text.
        /// </summary>
        TreeNode GetTreeNode(int iStationAssignment, string sRank)
        {
            TreeNode tnStationAssignment = null;

            if (iStationAssignment == -1)
            {
                if (!NodeIsThere("Personnel"))
                {
                    tnStationAssignment = tvPersonnel.Nodes.Add("Personnel");
                }
                else
                {
                    tnStationAssignment = GetRootNode("Personnel");
                }
            }
            else if (!NodeIsThere(GetStationAssignment(iStationAssignment)))
            {
                tnStationAssignment = tvPersonnel.Nodes.Add(GetStationAssignment(iStationAssignment));
                tnStationAssignment.Tag = iStationAssignment;
            }
            else
            {
                // An existing root is found by its text, not its Tag, so two assignments with the
                // same text share one node.
                tnStationAssignment = GetRootNode(GetStationAssignment(iStationAssignment));
            }

            return tnStationAssignment;
        }

        /// <summary>
        /// Returns the first top-level node of tvPersonnel whose text matches exactly, or null when
        /// none does.
        /// </summary>
        TreeNode GetRootNode(string sSearch)
        {
            TreeNode tn = null;

            foreach (TreeNode myTreeNode in tvPersonnel.Nodes)
            {
                if (myTreeNode.Text == sSearch)
                {
                    tn = myTreeNode;
                    break;
                }
            }
            return tn;
        }

        /// <summary>
        /// Returns true when any top-level node of tvPersonnel has exactly this text; children are
        /// not searched.
        /// </summary>
        bool NodeIsThere(string sNode)
        {
            bool bIsThere = false;

            foreach (TreeNode myTreeNode in tvPersonnel.Nodes)
            {
                if (myTreeNode.Text == sNode)
                {
                    bIsThere = true;
                    break;
                }
            }

            return bIsThere;
        }

        /// <summary>
        /// Searches only the direct children of tnSANode for one with this exact text, and returns
        /// null when none matches.
        /// </summary>
        TreeNode GetRankNode(TreeNode tnSANode, string sRank)
        {
            TreeNode tn = null;
            foreach (TreeNode myTreeNode in tnSANode.Nodes)
            {
                if (myTreeNode.Text == sRank)
                {
                    tn = myTreeNode;
                    break;
                }
            }
            return tn;
        }

        /// <summary>
        /// Returns true when tnSANode has a direct child with this text, so a true result means the
        /// rank is present.
        /// </summary>
        bool RankIsNotThere(TreeNode tnSANode, string sRank)
        {
            bool bIsThere = false;

            foreach (TreeNode myTreeNode in tnSANode.Nodes)
            {
                if (myTreeNode.Text == sRank)
                {
                    bIsThere = true;
                    break;
                }
            }

            return bIsThere;
        }

        /// <summary>
        /// Finds the tvPersonnel root whose Tag equals the ID, or adds and tags a new root named
        /// after the assignment, so the result is never null. Untagged roots are skipped before the
        /// unboxing cast, which would throw on a null Tag.
        /// </summary>
        TreeNode FindStationAssignment(int iStationAssignment)
        {
            TreeNode tnReturn = null;
            bool bFound = false;
            foreach (TreeNode myTreeNode in tvPersonnel.Nodes)
            {
                if (myTreeNode.Tag != null)
                {
                    if ((int) myTreeNode.Tag == iStationAssignment)
                    {
                        bFound = true;
                        tnReturn = myTreeNode;
                        break;
                    }
                }
            }

            if (!bFound)
            {
                tnReturn = tvPersonnel.Nodes.Add(GetStationAssignment(iStationAssignment));
                tnReturn.Tag = iStationAssignment;
            }

            return tnReturn;
        }

        /// <summary>
        /// Looks up the assignment text for an ID in list order; the first match wins and an
        /// unknown ID gives an empty string.
        /// </summary>
        string GetStationAssignment(int iStationAssignmentID)
        {            
            string sReturn = string.Empty;

            foreach (StationAssignment mySA in listStationAssignments)
            {
                if (mySA.iID == iStationAssignmentID)
                {
                    sReturn = mySA.sAssignment;
                    break;
                }
            }

            return sReturn;
        }

        /// <summary>
        /// Performs the same exact-text search over the top-level nodes of tvPersonnel as
        /// GetRootNode.
        /// </summary>
        TreeNode GetRootRankNode(string sRank)
        {
            TreeNode tn = null;

            foreach (TreeNode myTreeNode in tvPersonnel.Nodes)
            {
                if (myTreeNode.Text == sRank)
                {
                    tn = myTreeNode;
                    break;
                }
            }
            return tn;
        }

        /// <summary>
        /// Returns true when a top-level tvPersonnel node has this text, the same test as
        /// NodeIsThere and RankInTree.
        /// </summary>
        bool RankIsNotThere(string sRank)
        {
            bool bIsThere = false;

            foreach (TreeNode myTreeNode in tvPersonnel.Nodes)
            {
                if (myTreeNode.Text == sRank)
                {
                    bIsThere = true;
                    break;
                }
            }

            return bIsThere;
        }

        /// <summary>
        /// Returns the top-level tvPersonnel node with this exact text, or null. PopulateEditBoxes
        /// uses the null result in its "Inactive" check.
        /// </summary>
        private TreeNode GetTreeNode(string sText)
        {
            TreeNode tn = null;

            foreach (TreeNode myNode in tvPersonnel.Nodes)
            {
                if (myNode.Text == sText)
                {
                    tn = myNode;
                    break;
                }
            }

            return tn;
        }

        /// <summary>
        /// Looks for the firefighter's "DeptID Name" text in tvAttendees, both at the top level,
        /// where firefighters without apparatus sit, and one level down under apparatus nodes.
        /// Deeper levels are not searched. The inner break leaves only the inner loop, so the outer
        /// loop keeps going, but the flag stays true.
        /// </summary>
        private bool FFInTree(Firefighter myFF)
        {
            bool bFFInTree = false;

            string sLookFor = GetDeptID(myFF.FFID) + " " + GetFFName(myFF.FFID);

            foreach (TreeNode myNode in tvAttendees.Nodes)
            {
                if (myNode.Text == sLookFor)
                {
                    bFFInTree = true;
                    break;
                }

                foreach (TreeNode myNode2 in myNode.Nodes)
                {
                    if (myNode2.Text == sLookFor)
                    {
                        bFFInTree = true;
                        break;
                    }
                }
            }

            return bFFInTree;
        }

        /// <summary>
        /// Checks exact text over the roots of tvPersonnel only.
        /// </summary>
        private bool RankInTree(string sRank)
        {
            bool bRankInTree = false;

            foreach (TreeNode myNode in tvPersonnel.Nodes)
            {
                if (myNode.Text == sRank)
                {
                    bRankInTree = true;
                    break;
                }
            }

            return bRankInTree;
        }
       
        /// <summary>
        /// Checks only the top-level nodes of tvAttendees, where apparatus nodes are placed; a
        /// top-level firefighter node with the same text would also match.
        /// </summary>
        private bool ApparatusInTree(string sApparatusName)
        {
            bool bApparatusInTree = false;

            foreach (TreeNode myNode in tvAttendees.Nodes)
            {
                if (myNode.Text == sApparatusName)
                {
                    bApparatusInTree = true;
                    break;
                }
            }

            return bApparatusInTree;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the department ID as text for the first firefighter in listFFs with this ID, or
        /// an empty string when none matches.
        /// </summary>
        private string GetDeptID(int iFFID)
        {
            string returnValue = string.Empty;

            foreach (Firefighter myFF in listFFs)
            {
                if (myFF.FFID == iFFID)
                {
                    returnValue = myFF.DeptID.ToString();
                    break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Uses the same scan as GetDeptID but returns the name, or an empty string for an unknown
        /// ID.
        /// </summary>
        private string GetFFName(int iFFID)
        {
            string returnValue = string.Empty;

            foreach (Firefighter myFF in listFFs)
            {
                if (myFF.FFID == iFFID)
                {
                    returnValue = myFF.FFName;
                    break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Works the reverse way from GetApparatusName: it matches the exact name and returns -1
        /// when no apparatus has that name.
        /// </summary>
        private int GetApparatusID(string sApparatusName)
        {
            int returnValue = -1;

            foreach (Apparatus myApparatus in listApparatus)
            {
                if (myApparatus.ApparatusName == sApparatusName)
                {
                    returnValue = myApparatus.ID;
                    break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Looks up the name for an ID in listApparatus and returns an empty string when none is
        /// found. In that case PopulateEditBoxes would create an attendee node with empty text.
        /// </summary>
        private string GetApparatusName(int iID)
        {
            string returnValue = string.Empty;

            foreach (Apparatus myApparatus in listApparatus)
            {
                if (myApparatus.ID == iID)
                {
                    returnValue = myApparatus.ApparatusName;
                    break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Fills the duty-officer combo with names in listFFs order. PopulateEditBoxes selects the
        /// officer from these items by name, so this must run first, and running it twice adds
        /// every name again.
        /// </summary>
        private void PopulatePersonnel()
        {
            foreach (Firefighter myFF in listFFs)
            {
                cbDutyOfficer.Items.Add(myFF.FFName);
            }
        }

        private void PopulateApparatus()
        {
            foreach (Apparatus myApparatus in listApparatus)
            {
            }
        }

        /// <summary>
        /// Saves only while the save button is enabled. Any exception that escapes SaveDailyLogInfo
        /// is shown in a message box.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (tsbSave.Enabled)
                {
                    SaveDailyLogInfo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Matches on the calendar day alone, ignoring the time of day, plus exact, case-sensitive
        /// shift and station text. Only logs already in listDailyLogs are checked.
        /// </summary>
        bool DailyLogAlreadyExists(DateTime logDate, string sShift, string sStation)
        {
            bool bExists = false;

            foreach (DailyLog myDL in listDailyLogs)
            {
                if ((myDL.dtLogDate.Year == logDate.Year) && (myDL.dtLogDate.Month == logDate.Month) && 
                    (myDL.dtLogDate.Day == logDate.Day) && (myDL.sShift == sShift) && (myDL.sStation == sStation))
                {
                    bExists = true;
                    break;
                }
            }

            return bExists;
        }

        /// <summary>
        /// Save DailyLog information
        /// </summary>
        private bool SaveDailyLogInfo()
        {
            // The result stays true unless a duplicate is found or an exception is caught, so
            // declining a confirmation still returns true.
            bool bReturn = true;

            try
            {

                // A new, unsaved log is recognised by lblID2 showing sNewMessage instead of a
                // numeric ID.
                if (lblID2.Text == sNewMessage)
                {
                    StringBuilder sb = new StringBuilder();

                    // The duplicate check runs before the confirmation, so the user is never asked
                    // to save a clashing log, and the method returns false at once.
                    if (DailyLogAlreadyExists(dtpDate.Value, tbShift.Text, cbStation.Text))
                    {
                        bReturn = false;
                        // Shift and station parts are added only when non-empty. For example,
                        // shift "B" with no station gives "... for <date>, Shift: B!".
                        sb.AppendFormat("There is already a daily log for {0}{1}{2}!", dtpDate.Value.ToShortDateString(),
                            tbShift.Text.Length > 0 ? ", Shift: " + tbShift.Text : "", 
                            cbStation.Text.Length > 0 ? ", Station: " + cbStation.Text : "");                        
                        MessageBox.Show(sb.ToString(), "Duplicate Daily Log Detected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return bReturn;
                    }

                    sb.AppendFormat("Do you want to save a new daily log for {0}{1}{2}?", dtpDate.Value.ToShortDateString(),
                        tbShift.Text.Length > 0 ? ", Shift " + tbShift.Text : "",
                        cbStation.Text.Length > 0 ? ", Station " + cbStation.Text : "");

                    if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                        DialogResult.Yes)
                    {
                        InsertNewDailyLog();
                    }

                    // PopulateTree runs whether the user answered Yes or No.
                    PopulateTree();
                }
                else if (lblDailyLogTitle.Text.Length > 0)
                {
                    // An existing log is saved only when the title label is non-empty, which
                    // PopulateEditBoxes ensures by copying it from m_node.
                    StringBuilder sb = new StringBuilder();
                    sb.Append("Do you want to save ");
                    sb.AppendFormat("the daily log for {0}{1}{2}?", dtpDate.Value.ToShortDateString(), tbShift.Text.Length > 0 ? ", Shift: " + tbShift.Text : "",
                        cbStation.Text.Length > 0 ? ", Station: " + cbStation.Text : "");
                    if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                        DialogResult.Yes)
                    {
                        // lblID2 holds the numeric ID written by PopulateEditBoxes. Text that does
                        // not parse makes Convert.ToInt32 throw a FormatException, which the catch
                        // below logs and reports. Here the tree is refreshed only after a Yes.
                        UpdateDailyLog(Convert.ToInt32(lblID2.Text));
                        PopulateTree();
                    }
                }
            }
            catch (Exception ex2)
            {
                // The full exception text, stack trace included, goes to the log file under
                // m_sCWD, while the user sees only the message.
                LogFile.WriteLog(m_sCWD, ex2.ToString());
                MessageBox.Show(ex2.Message);
                bReturn = false;
            }
            return bReturn;
        }

        #endregion
    }
}
