/*
 * Validates the apparatus-entry fields, builds an NFIRSApparatus from them, appends it to
 * listNFIRSApparatus with a matching grid row, and resets the inputs for the next apparatus. The
 * add handler works in a fixed order: required-field checks, then six DateTime values built from
 * date pickers plus hour/minute/second boxes, then checks on the order of those times, and only
 * then the record is built and stored. It shares state with the rest of the partial class.
 * listNFIRSPersonnel holds the personnel gathered for the apparatus being entered and is emptied
 * after each add, while the incident-level time and action controls feed both the checks and the
 * reset defaults. The other handlers step the tab control back or forward and call the wildland
 * validate and reset routines.
 */
using System;
using System.Windows.Forms;
using FentaRen.PlugIns.Incentives;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : System.Windows.Forms.UserControl
    {
        #region Event Handlers
        /// <summary>
        /// Adds one apparatus to the call. Each check below stops at the first failure, shows one
        /// message, focuses the offending control and returns, so nothing is added or cleared until
        /// every check passes. On success the new apparatus is stored, shown in the grid, counted
        /// into the module totals when that module is in use, and the entry controls are reset.
        /// </summary>
        private void btnApparatusAddApparatus_Click(object sender, EventArgs e)
        {
            // The required-field checks only test for empty text. Range problems such as an hour
            // of 25 are caught later, when the DateTime values are built.
            if (this.cbApparatusApparatusName.Text.Length == 0)
            {
                MessageBox.Show("You must select an apparatus", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.cbApparatusApparatusName.Focus();
                return;
            }

            if (this.cbApparatusApparatusType.Text.Length == 0)
            {
                MessageBox.Show("You must select an apparatus type", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.cbApparatusApparatusType.Focus();
                return;
            }

            if (this.cbApparatusApparatusUse.Text.Length == 0)
            {
                MessageBox.Show("You must select an apparatus use", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.cbApparatusApparatusUse.Focus();
                return;
            }

            // At least one person must already be in the pending personnel list, because those
            // entries are moved into the new apparatus further down.
            if (listNFIRSPersonnel.Count == 0)
            {
                MessageBox.Show("You must add at least one personnel", "Personnel Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.cbApparatusPersonnelName.Focus();
                return;
            }

            // The incident-level dispatch, arrival and last-unit-clear times are checked here as
            // well, because the apparatus times below are compared against them.
            if (this.mtbAlarmHour.Text.Length == 0)
            {
                MessageBox.Show("Basic Dispatch Hour is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbAlarmHour.Focus();
                return;
            }

            if (this.mtbAlarmMinute.Text.Length == 0)
            {
                MessageBox.Show("Basic Dispatch Minute is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbAlarmMinute.Focus();
                return;
            }

            // The numeric incident type decides whether arrival times apply. For type 611, which
            // the clear-time message below describes as dispatched and cancelled en route, the
            // incident and apparatus arrival hour and minute may be blank, and every arrival check
            // is skipped.
            int iIncidentNumber = GetNumber(cbIncidentTypes.Text);
            if (this.mtbArrivalHour.Text.Length == 0 && iIncidentNumber != 611)
            {
                MessageBox.Show("Basic Arrival Hour is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbArrivalHour.Focus();
                return;
            }

            if (this.mtbArrivalMinute.Text.Length == 0 && iIncidentNumber != 611)
            {
                MessageBox.Show("Basic Arrival Minute is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbArrivalMinute.Focus();
                return;
            }

            if (this.mtbLastUnitHour.Text.Length == 0)
            {
                MessageBox.Show("Basic Last Unit Clear Hour is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbLastUnitHour.Focus();
                return;
            }

            if (this.mtbLastUnitMinute.Text.Length == 0)
            {
                MessageBox.Show("Basic Last Unit Clear Minute is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbLastUnitMinute.Focus();
                return;
            }


            if (this.mtbApparatusApparatusAlarmHour.Text.Length == 0)
            {
                MessageBox.Show("Dispatch Hour is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbApparatusApparatusAlarmHour.Focus();
                return;
            }

            if (this.mtbApparatusApparatusAlarmMinute.Text.Length == 0)
            {
                MessageBox.Show("Dispatch Minute is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbApparatusApparatusAlarmMinute.Focus();
                return;
            }

            if (this.mtbApparatusApparatusArrivalHour.Text.Length == 0 && iIncidentNumber != 611)
            {
                MessageBox.Show("Arrival Hour is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbApparatusApparatusArrivalHour.Focus();
                return;
            }

            if (this.mtbApparatusApparatusArrivalMinute.Text.Length == 0 && iIncidentNumber != 611)
            {
                MessageBox.Show("Arrival Minute is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbApparatusApparatusArrivalMinute.Focus();
                return;
            }


            if (this.mtbApparatusApparatusInServiceHour.Text.Length == 0)
            {
                MessageBox.Show("Clear Hour is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbApparatusApparatusInServiceHour.Focus();
                return;
            }

            if (this.mtbApparatusApparatusInServiceMinute.Text.Length == 0)
            {
                MessageBox.Show("Clear Minute is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbApparatusApparatusInServiceMinute.Focus();
                return;
            }

            // Only one of the four action combos needs a selection. For example, an empty primary
            // action with a chosen secondary action passes this check.
            if (this.cbApparatusApparatusPrimaryAction.SelectedIndex == -1 &&
                this.cbApparatusApparatusSecondaryAction.SelectedIndex == -1 &&
                this.cbApparatusApparatusOtherAction1.SelectedIndex == -1 &&
                this.cbApparatusApparatusOtherAction2.SelectedIndex == -1)
            {
                MessageBox.Show("You must select an Action Taken", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.cbApparatusApparatusPrimaryAction.Focus();
                return;
            }

            DateTime dtIncidentAlarm, dtIncidentArrival, dtIncidentLastUnitClearTime, dtApparatusDispatch, dtApparatusArrival, dtApparatusClear;
            // The DateTime constructor throws ArgumentOutOfRangeException for an hour above 23, or
            // a minute or second above 59. The catch turns that into a single message. Blank
            // seconds boxes count as 0 here.
            try
            {
            dtIncidentAlarm = new DateTime(dtpAlarm.Value.Year, dtpAlarm.Value.Month, dtpAlarm.Value.Day, 
                Convert.ToInt32(this.mtbAlarmHour.Text),
                Convert.ToInt32(this.mtbAlarmMinute.Text),                
                this.mtbAlarmSecond.Text.Length > 0 ? Convert.ToInt32(this.mtbAlarmSecond.Text) : 0);

            // Arrival times stay DateTime.MinValue for type 611, so the arrival comparisons below
            // are all wrapped in 611 checks and never see that placeholder.
            dtIncidentArrival = DateTime.MinValue;

            if (iIncidentNumber != 611)
            {
                dtIncidentArrival = new DateTime(dtpArrival.Value.Year, dtpArrival.Value.Month, dtpArrival.Value.Day,
                    Convert.ToInt32(this.mtbArrivalHour.Text),
                    Convert.ToInt32(this.mtbArrivalMinute.Text),
                    this.mtbArrivalSecond.Text.Length > 0 ? Convert.ToInt32(this.mtbArrivalSecond.Text) : 0);
            }
            

            dtIncidentLastUnitClearTime = new DateTime(dtpLastUnitCleared.Value.Year, dtpLastUnitCleared.Value.Month, dtpLastUnitCleared.Value.Day,
                Convert.ToInt32(this.mtbLastUnitHour.Text),
                Convert.ToInt32(this.mtbLastUnitMinute.Text),
                this.mtbLastUnitClearedSecond.Text.Length > 0?Convert.ToInt32(this.mtbLastUnitClearedSecond.Text):0);

            dtApparatusDispatch = new DateTime(dtpApparatusApparatusAlarmDate.Value.Year, dtpApparatusApparatusAlarmDate.Value.Month, dtpApparatusApparatusAlarmDate.Value.Day,
                Convert.ToInt32(this.mtbApparatusApparatusAlarmHour.Text),
                Convert.ToInt32(this.mtbApparatusApparatusAlarmMinute.Text),
                this.mtbApparatusDispatchSeconds.Text.Length > 0 ? Convert.ToInt32(this.mtbApparatusDispatchSeconds.Text) : 0);

            dtApparatusArrival = DateTime.MinValue;
            
            if (iIncidentNumber != 611)
            {
                dtApparatusArrival = new DateTime(dtpApparatusApparatusArrivalDate.Value.Year, dtpApparatusApparatusArrivalDate.Value.Month, dtpApparatusApparatusArrivalDate.Value.Day,
                    Convert.ToInt32(this.mtbApparatusApparatusArrivalHour.Text),
                    Convert.ToInt32(this.mtbApparatusApparatusArrivalMinute.Text),
                    this.mtbApparatusArrivalSeconds.Text.Length > 0 ? Convert.ToInt32(this.mtbApparatusArrivalSeconds.Text) : 0);
            }

            dtApparatusClear = new DateTime(dtpApparatusApparatusInServiceDate.Value.Year, dtpApparatusApparatusInServiceDate.Value.Month, dtpApparatusApparatusInServiceDate.Value.Day,
                Convert.ToInt32(this.mtbApparatusApparatusInServiceHour.Text),
                Convert.ToInt32(this.mtbApparatusApparatusInServiceMinute.Text),
                this.mtbApparatusClearSeconds.Text.Length > 0 ? Convert.ToInt32(this.mtbApparatusClearSeconds.Text) : 0);
            }
            catch (ArgumentOutOfRangeException)
            {
                MessageBox.Show("Hours must be 0-23, and minutes and seconds 0-59", "Invalid Time", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }


            // The order checks treat the incident alarm time as the lower bound and the incident
            // last-unit-clear time as the upper bound for this apparatus. Dispatch must come no
            // later than arrival, and arrival no later than clear. For example, an alarm at
            // 14:05:00 with dispatch at 14:03:00 fails here.
            if (dtApparatusDispatch < dtIncidentAlarm)
            {
                MessageBox.Show("Apparatus Dispatch Time cannot be earlier than incident Alarm Time", "Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbApparatusApparatusAlarmHour.Focus();
                return;
            }

            if (iIncidentNumber != 611)
            {
                // The dispatch/arrival order is only compared when an arrival time exists, that
                // is, when the type is not 611.
                if (dtApparatusDispatch > dtApparatusArrival)
                {
                    MessageBox.Show("Apparatus Dispatch Time cannot be later than Apparatus Arrival Time", "Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.mtbApparatusApparatusArrivalHour.Focus();
                    return;
                }
            }

            // Equal times pass every comparison in this chain, because only strict < and > are
            // rejected.
            if (dtApparatusDispatch > dtApparatusClear)
            {
                MessageBox.Show("Apparatus Dispatch Time cannot be later than Apparatus Clear Time", "Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbApparatusApparatusAlarmHour.Focus();
                return;
            }

            if (dtApparatusDispatch > dtIncidentLastUnitClearTime)
            {
                MessageBox.Show("Apparatus Dispatch Time cannot be later than incident Last Unit Cleared Time", "Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbApparatusApparatusAlarmHour.Focus();
                return;
            }

            // The apparatus arrival must lie between the incident alarm and incident arrival times
            // on one side, and the apparatus clear and incident last-unit-clear times on the
            // other.
            if (iIncidentNumber != 611)
            {
                if (dtApparatusArrival < dtIncidentAlarm)
                {
                    MessageBox.Show("Apparatus Arrival Time cannot be earlier than incident Alarm Time", "Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.mtbApparatusApparatusArrivalHour.Focus();
                    return;
                }
                if (dtApparatusArrival < dtIncidentArrival)
                {
                    MessageBox.Show("Apparatus Arrival Time cannot be earlier than incident Arrival Time", "Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.mtbApparatusApparatusArrivalHour.Focus();
                    return;
                }

                if (dtApparatusArrival > dtApparatusClear)
                {
                    MessageBox.Show("Apparatus Arrival Time cannot be later than Apparatus Clear Time", "Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.mtbApparatusApparatusArrivalHour.Focus();
                    return;
                }

                if (dtApparatusArrival > dtIncidentLastUnitClearTime)
                {
                    MessageBox.Show("Apparatus Arrival Time cannot be later than incident Last Unit Cleared Time", "Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.mtbApparatusApparatusArrivalHour.Focus();
                    return;
                }
            }

            //ensure apparatus clear cannot be before arrival, dispatch, or incident alarm time
            if (dtApparatusClear < dtIncidentAlarm)

            {
                MessageBox.Show("Apparatus Clear Time cannot be earlier than incident Alarm Time", "Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbApparatusApparatusInServiceHour.Focus();
                return;
            }

            if (dtApparatusClear < dtApparatusDispatch)
            {
                MessageBox.Show("Apparatus Clear Time cannot be earlier than Apparatus Dispatch Time", "Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbApparatusApparatusInServiceHour.Focus();
                return;
            }

            // The 611 test is repeated here because the arrival time is DateTime.MinValue when
            // arrival does not apply.
            if (dtApparatusClear < dtApparatusArrival && iIncidentNumber != 611)
            {
                MessageBox.Show("Apparatus Clear Time cannot be earlier than incident Arriaval Time unless Incident Type is 611 (Dispatched & cancelled en route)", "Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.mtbApparatusApparatusInServiceHour.Focus();
                return;
            }

            // The apparatus number comes from GetNextApparatusNumber. The same value is written
            // into the grid's ApparatusNumber cell, which ties each grid row to its list entry.
            NFIRSApparatus tempApparatus = new NFIRSApparatus();
            int iNumber = GetNextApparatusNumber();
            tempApparatus.iApparatusNumber = iNumber;
            tempApparatus.bSent = this.cbApparatusApparatusSent.Checked;
            // Only the date parts come from the pickers' values. The hours, minutes and seconds
            // the user typed are kept separately in the integer fields below.
            tempApparatus.dtAlarm = dtpApparatusApparatusAlarmDate.Value;
            tempApparatus.dtArrival = dtpApparatusApparatusArrivalDate.Value;
            tempApparatus.dtInService = dtpApparatusApparatusInServiceDate.Value;
            tempApparatus.iActionID1 = GetNumber(cbApparatusApparatusPrimaryAction.Text);
            tempApparatus.iActionID2 = GetNumber(cbApparatusApparatusSecondaryAction.Text);
            tempApparatus.iActionID3 = GetNumber(cbApparatusApparatusOtherAction1.Text);
            tempApparatus.iActionID4 = GetNumber(cbApparatusApparatusOtherAction2.Text);
            tempApparatus.iApparatusID = GetApparatusID(cbApparatusApparatusName.Text);            
            // A blank time box is stored as -1 instead of 0. This can happen for a blank seconds
            // box, or for arrival hour and minute when the type is 611. For example, blank
            // dispatch seconds give iAlarmSecond = -1, even though the dispatch DateTime above
            // used 0.
            tempApparatus.iAlarmHour = Convert.ToInt32(this.mtbApparatusApparatusAlarmHour.Text.Length == 0 ? "-1" : this.mtbApparatusApparatusAlarmHour.Text);            
            tempApparatus.iAlarmMinute = Convert.ToInt32(this.mtbApparatusApparatusAlarmMinute.Text.Length == 0 ? "-1" : this.mtbApparatusApparatusAlarmMinute.Text);            
            tempApparatus.iAlarmSecond = Convert.ToInt32(this.mtbApparatusDispatchSeconds.Text.Length == 0 ? "-1" : this.mtbApparatusDispatchSeconds.Text);            
            tempApparatus.iArrivalHour = Convert.ToInt32(this.mtbApparatusApparatusArrivalHour.Text.Length == 0 ? "-1" : this.mtbApparatusApparatusArrivalHour.Text);            
            tempApparatus.iArrivalMinute = Convert.ToInt32(this.mtbApparatusApparatusArrivalMinute.Text.Length == 0 ? "-1" : this.mtbApparatusApparatusArrivalMinute.Text);            
            tempApparatus.iArrivalSecond = Convert.ToInt32(this.mtbApparatusArrivalSeconds.Text.Length == 0 ? "-1" : this.mtbApparatusArrivalSeconds.Text);            
            tempApparatus.iInServiceHour = Convert.ToInt32(this.mtbApparatusApparatusInServiceHour.Text.Length == 0 ? "-1" : this.mtbApparatusApparatusInServiceHour.Text);            
            tempApparatus.iInServiceMinute = Convert.ToInt32(this.mtbApparatusApparatusInServiceMinute.Text.Length == 0 ? "-1" : this.mtbApparatusApparatusInServiceMinute.Text);            
            tempApparatus.iInServiceSecond = Convert.ToInt32(this.mtbApparatusClearSeconds.Text.Length == 0 ? "-1" : this.mtbApparatusClearSeconds.Text);
            // The type is stored as the first string of the combo text, while the use and the
            // actions are stored as numbers taken from their combo text.
            tempApparatus.sType = GetFirstString(cbApparatusApparatusType.Text);
            // A -1 result from GetNumber for the use is stored as 0. In the totals below, such an
            // apparatus falls into the other category.
            tempApparatus.iUse = GetNumber(cbApparatusApparatusUse.Text) == -1 ? 0 : GetNumber(cbApparatusApparatusUse.Text);

            // Each pending personnel entry is added to the new apparatus's list. This must happen
            // before listNFIRSPersonnel.Clear() further down, which empties the pending list for
            // the next apparatus.
            foreach (NFIRSPersonnel p in listNFIRSPersonnel)
            {
                tempApparatus.listPersonnel.Add(p);
            }
            listNFIRSApparatus.Add(tempApparatus);

            // The grid row shows the text the user chose, and the person count is read from
            // listNFIRSPersonnel before that list is cleared.
            int iRow = dgvApparatusApparatus.Rows.Add();
            dgvApparatusApparatus.Rows[iRow].Cells["DeleteApparatus"].Value = "x";
            dgvApparatusApparatus.Rows[iRow].Cells["ApparatusNumber"].Value = iNumber.ToString();
            dgvApparatusApparatus.Rows[iRow].Cells["ApparatusName"].Value = this.cbApparatusApparatusName.Text;
            dgvApparatusApparatus.Rows[iRow].Cells["ApparatusNumPeople"].Value = this.listNFIRSPersonnel.Count.ToString();
            dgvApparatusApparatus.Rows[iRow].Cells["ApparatusType"].Value = this.cbApparatusApparatusType.Text;
            dgvApparatusApparatus.Rows[iRow].Cells["ApparatusUse"].Value = this.cbApparatusApparatusUse.Text;

            // The totals are recomputed over the whole apparatus list, not just the new entry, so
            // the boxes are overwritten with full counts each time.
            if (this.cbApparatusModuleUsed.Checked == true)
            {
                int iSuppressionApparatusCount = 0, iSuppressionPersonnelCount = 0, iEMSApparatusCount = 0, iEMSPersonnelCount = 0, iOtherApparatusCount = 0, iOtherPersonnelCount = 0;
                // A use of 1 counts as suppression, 2 as EMS, and any other value as other. For
                // example, uses 1, 1 and 2 with 3, 2 and 4 people give suppression 2 apparatus and
                // 5 personnel, EMS 1 and 4, and other 0 and 0.
                foreach (NFIRSApparatus a in this.listNFIRSApparatus)
                {
                    if (a.iUse == 1)
                    {
                        iSuppressionApparatusCount++;
                        iSuppressionPersonnelCount += a.listPersonnel.Count;
                    }
                    else if (a.iUse == 2)
                    {
                        iEMSApparatusCount++;
                        iEMSPersonnelCount += a.listPersonnel.Count;
                    }
                    else
                    {
                        iOtherApparatusCount++;
                        iOtherPersonnelCount += a.listPersonnel.Count;
                    }
                }
                this.mtbSuppresionApparatusCount.Text = iSuppressionApparatusCount.ToString();
                this.mtbSuppressionPersonnelCount.Text = iSuppressionPersonnelCount.ToString();
                this.mtbEMSApparatusCount.Text = iEMSApparatusCount.ToString();
                this.mtbEMSPersonnelCount.Text = iEMSPersonnelCount.ToString();
                this.mtbOtherApparatusCount.Text = iOtherApparatusCount.ToString();
                this.mtbOtherPersonnelCount.Text = iOtherPersonnelCount.ToString();

            }


            // The reset prepares the form for the next apparatus. The sent box is checked again,
            // and all three date pickers go back to the current date and time.
            this.cbApparatusApparatusSent.Checked = true;
            this.dtpApparatusApparatusAlarmDate.Value = DateTime.Now;
            this.dtpApparatusApparatusArrivalDate.Value = DateTime.Now;
            this.dtpApparatusApparatusInServiceDate.Value = DateTime.Now;
            // The action combos for the next apparatus start from the incident-level primary,
            // secondary and first other action. The second other action is left empty.
            this.cbApparatusApparatusPrimaryAction.SelectedIndex = this.cbPrimaryAction.SelectedIndex;
            this.cbApparatusApparatusSecondaryAction.SelectedIndex = this.cbSecondaryAction.SelectedIndex;
            this.cbApparatusApparatusOtherAction1.SelectedIndex = this.cbOtherAction1.SelectedIndex;
            this.cbApparatusApparatusOtherAction2.SelectedIndex = -1;
            // The time boxes are emptied, so the required-field checks above apply again to the
            // next entry.
            this.mtbApparatusApparatusAlarmHour.Text = String.Empty;
            this.mtbApparatusApparatusAlarmMinute.Text = String.Empty;
            this.mtbApparatusDispatchSeconds.Text = String.Empty;
            this.cbApparatusApparatusName.SelectedIndex = -1;
            this.mtbApparatusApparatusArrivalHour.Text = String.Empty;
            this.mtbApparatusApparatusArrivalMinute.Text = String.Empty;
            this.mtbApparatusArrivalSeconds.Text = String.Empty;
            this.mtbApparatusApparatusInServiceMinute.Text = String.Empty;
            this.mtbApparatusApparatusInServiceHour.Text = String.Empty;
            this.mtbApparatusClearSeconds.Text = String.Empty;
            this.cbApparatusApparatusType.SelectedIndex = -1;
            this.cbApparatusApparatusUse.SelectedIndex = -1;
            this.cbApparatusApparatusSameAsBasic.Checked = false;
            // The personnel grid and the pending list are both cleared, so the next apparatus
            // starts with no personnel and the at-least-one check applies again.
            this.dgvApparatusPersonnel.Rows.Clear();
            this.listNFIRSPersonnel.Clear();

            //reset personnel controls
            this.cbApparatusPersonnelName.SelectedIndex = -1;
            this.cbApparatusPersonnelActionsSameAsApparatus.Checked = false;
            this.cbApparatusPersonnelPrimaryAction.SelectedIndex = -1;
            cbApparatusPersonnelSecondaryAction.SelectedIndex = -1;
            this.cbApparatusPersonnelOtherAction1.SelectedIndex = -1;
            this.cbApparatusPersonnelOtherAction2.SelectedIndex = -1;
            // In WinForms, CheckedChanged is raised only when the value actually changes. Setting
            // each box to false and then to true makes sure any handler attached to these boxes
            // runs, even if a box was already checked.
            this.cbApparatusApparatusSameAsBasic.Checked = false;
            this.cbApparatusPersonnelActionsSameAsApparatus.Checked = false;
            this.cbApparatusApparatusSameAsBasic.Checked = true;
            this.cbApparatusPersonnelActionsSameAsApparatus.Checked = true;
        }

        /// <summary>
        /// Moves to the next tab unless the current tab is the last one. For example, with 5 tabs
        /// and index 4, index + 1 = 5 is past TabCount - 1 = 4, so the selection stays put.
        /// </summary>
        private void MoveToNextTab()
        {
            int index = this.tabControl1.SelectedIndex;
            if ((index + 1) <= (this.tabControl1.TabCount - 1))
            {
                this.tabControl1.SelectedIndex = index + 1;
            }
        }
        /// <summary>
        /// Moves to the previous tab unless the current tab is the first one. At index 0, index - 1
        /// = -1 fails the check, so the selection stays put.
        /// </summary>
        private void MoveToPreviousTab()
        {
            int index = this.tabControl1.SelectedIndex;
            if ((index - 1) >= 0)
            {
                this.tabControl1.SelectedIndex = index - 1;
            }
        }
        #endregion Event Handlers

        #region Button Event Handlers
        /// <summary>
        /// Back button on the apparatus tab. Going past the first tab is handled by
        /// MoveToPreviousTab.
        /// </summary>
        private void btnApparatusTabBack_Click(object sender, EventArgs e)
        {
            MoveToPreviousTab();
        }

        /// <summary>
        /// Next button on the apparatus tab. Going past the last tab is handled by MoveToNextTab.
        /// </summary>
        private void btnApparatusTabNext_Click(object sender, EventArgs e)
        {
            MoveToNextTab();
        }

        #endregion Button Event Handlers


        private void tpWildlandFire_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the wildland fire validation in ValidateWildland when its button is clicked.
        /// </summary>
        private void btnValidateWildland_Click(object sender, EventArgs e)
        {
            ValidateWildland();
        }

        /// <summary>
        /// Resets the wildland fire entries through ResetWildlandFire when its button is clicked.
        /// </summary>
        private void btnResetWildland_Click(object sender, EventArgs e)
        {
            ResetWildlandFire();
        }



    }
}
