/*
 * Collects firefighter casualty details from the casualty page's controls, checks them, and stores
 * each one as an FFCasualty in listFFCasualties with a matching summary row in dgvFFCasualties.
 * Equipment failures are staged in listFFCasualtyEquipment and dgvFFCasualtyEquip, and the next
 * casualty Add copies them into that casualty. Equipment therefore has to be entered before its
 * casualty is added, because Add then clears the staged list and grid. Checkboxes and combo
 * handlers keep dependent fields in step: N/A items are selected, vehicle type is enabled only for
 * some locations, and age and date of birth fill each other. Shared helpers number new rows from
 * grid contents, trim and quote text, look up IDs by name, and show, hide or reorder tab pages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;



namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : UserControl
    {
        #region EVENT HANDLERS
        // ########################################
        // CASUALTY SECTION
        // ########################################

        private void btnFFCasualtyAdd_Click(object sender, EventArgs e)
        {
            // A name may be left fully blank, but if either part is typed the other becomes
            // required. Each check shows one message, focuses the field and returns, so only the
            // first failure is reported.
            if (tbFFCasualtyFirstName.Text.Length == 0 && tbFFCasualtyLastName.Text.Length != 0)
            {
                MessageBox.Show("You must enter a first name", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbFFCasualtyFirstName.Focus();
                return;
            }

            if (tbFFCasualtyLastName.Text.Length == 0 && tbFFCasualtyFirstName.Text.Length != 0)
            {
                MessageBox.Show("You must enter a last name", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbFFCasualtyLastName.Focus();
                return;
            }

            if (cbFFCasualtyGender.SelectedIndex == -1)
            {
                MessageBox.Show("You must select a gender", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbFFCasualtyGender.Focus();
                return;
            }

            // Age is normally filled from the date of birth by dtpFFCasualtyDOB_ValueChanged, so a
            // blank age is reported as a missing date of birth and focus goes to the picker.
            if (mtbFFCasualtyAge.Text.Length == 0)
            {
                MessageBox.Show("You must select a date of birth", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpFFCasualtyDOB.Focus();
                return;
            }

            if (GetNumber(mtbFFCasualtyAge.Text) > 125)
            {
                MessageBox.Show("Age cannot be greater than 125", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpFFCasualtyDOB.Focus();
                return;
            }

            if (cbFFCasualtySeverity.SelectedIndex == -1)
            {
                MessageBox.Show("You must select a severity", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbFFCasualtySeverity.Focus();
                return;
            }

            if (dtpFFCasualtyDateOfInjury.Text.Length == 0)
            {
                MessageBox.Show("You must select a Date of Injury", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpFFCasualtyDateOfInjury.Focus();
                return;
            }

            if (mtbFFCasualtyInjuryHour.Text.Length == 0)
            {
                MessageBox.Show("You must select an Injury Hour", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mtbFFCasualtyInjuryHour.Focus();
                return;
            }

            if (mtbFFCasualtyInjuryMinute.Text.Length == 0)
            {
                MessageBox.Show("You must select an Injury Minute", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mtbFFCasualtyInjuryMinute.Focus();
                return;
            }

            // ALARM time compare
            if (mtbAlarmHour.Text.Length > 0 && mtbAlarmMinute.Text.Length > 0 &&
                mtbFFCasualtyInjuryHour.Text.Length > 0 && mtbFFCasualtyInjuryMinute.Text.Length > 0)
            {
                // Alarm hour and minute are parsed with Convert.ToInt32 and joined to the alarm
                // picker's date. An injury at 13:05 on the same day as a 13:10 alarm is earlier
                // and is rejected. The check is skipped when the alarm time is blank.
                DateTime dtAlarm = new DateTime(dtpAlarm.Value.Year, dtpAlarm.Value.Month, dtpAlarm.Value.Day,
                    Convert.ToInt32(mtbAlarmHour.Text),
                    Convert.ToInt32(mtbAlarmMinute.Text), 0);

                DateTime dtFFCasualtyInjury = new DateTime(dtpFFCasualtyDateOfInjury.Value.Year, dtpFFCasualtyDateOfInjury.Value.Month, dtpFFCasualtyDateOfInjury.Value.Day,
                    ConvertStringToNumber(mtbFFCasualtyInjuryHour.Text),
                    ConvertStringToNumber(mtbFFCasualtyInjuryMinute.Text), 0);

                if (dtFFCasualtyInjury < dtAlarm)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("The firefighter injury date/time ({0}) cannot be earlier than the Alarm date/time ({1})!", dtFFCasualtyInjury.ToString("MM/dd/yyyy HH:mm"), dtAlarm.ToString("MM/dd/yyyy HH:mm"));
                    MessageBox.Show(sb.ToString(), "Date/Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mtbFFCasualtyInjuryHour.Focus();
                    return;
                }
            }

            // LAST UNIT CLEARED time compare
            if (mtbLastUnitHour.Text.Length > 0 && mtbLastUnitMinute.Text.Length > 0 &&
                mtbFFCasualtyInjuryHour.Text.Length > 0 && mtbFFCasualtyInjuryMinute.Text.Length > 0)
            {
                // Same rule from the other side: the injury may not fall after the last unit
                // cleared. A blank cleared time skips the check, so an injury may pass with only
                // one bound tested.
                DateTime dtLastUnitCleared = new DateTime(dtpLastUnitCleared.Value.Year, dtpLastUnitCleared.Value.Month, dtpLastUnitCleared.Value.Day,
                    Convert.ToInt32(mtbLastUnitHour.Text),
                    Convert.ToInt32(mtbLastUnitMinute.Text), 0);

                DateTime dtFFCasualtyInjury = new DateTime(dtpFFCasualtyDateOfInjury.Value.Year, dtpFFCasualtyDateOfInjury.Value.Month, dtpFFCasualtyDateOfInjury.Value.Day,
                    ConvertStringToNumber(mtbFFCasualtyInjuryHour.Text),
                    ConvertStringToNumber(mtbFFCasualtyInjuryMinute.Text), 0);

                if (dtFFCasualtyInjury > dtLastUnitCleared)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("The firefighter injury date/time ({0}) cannot be later than the Last Unit Cleared date/time ({1})!", dtFFCasualtyInjury.ToString("MM/dd/yyyy HH:mm"), dtLastUnitCleared.ToString("MM/dd/yyyy HH:mm"));
                    MessageBox.Show(sb.ToString(), "Date/Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mtbFFCasualtyInjuryHour.Focus();
                    return;
                }
            }

            // The code comes from the leading part of the cause text. Object index 51 is the item
            // the Object None checkbox selects, so picking it counts the same as leaving the
            // object empty when the cause is 5 or 6.
            if ((GetFirstString(cbFFCasualtyCauseOfInjury.Text) == "5" || GetFirstString(cbFFCasualtyCauseOfInjury.Text) == "6") &&
                (cbFFCasualtyObject.SelectedIndex == -1 || cbFFCasualtyObject.SelectedIndex == 51))
            {
                MessageBox.Show("If Cause Of Injury is 5 or 6, Object Involved In Injury is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbFFCasualtyObject.Focus();
                return;
            }

            // The same four location codes enable the vehicle combo in
            // cbFFCasualtySpecific_SelectedIndexChanged. The vehicle type can only be required
            // while that combo is enabled.
            switch (GetNumber(cbFFCasualtySpecific.Text))
            {
                case 61:
                case 63:
                case 64:
                case 65:
                    if (cbFFCasualtyVehicleType.SelectedIndex == -1)
                    {
                        MessageBox.Show("If Specific Location is 61, 63, 64, or 65, Vehicle Type is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cbFFCasualtyVehicleType.Focus();
                        return;
                    }
                    break;
            }

            FFCasualty newCasualty = new FFCasualty();

            // The number comes from the last grid row, so it must be read before this casualty's
            // row is added.
            int iCasualtyNumber = GetNextFFCasualtyNumber();
            newCasualty.iCasualtyNumber = iCasualtyNumber;

            // GetText cuts each field to its stored width and doubles apostrophes. Combo values
            // keep only their leading code through GetFirstString, while the grid row below shows
            // the full display text.
            newCasualty.sFirstName = GetText(tbFFCasualtyFirstName.Text, 15);
            newCasualty.sMI = GetText(tbFFCasualtyMI.Text, 1);
            newCasualty.sLastName = GetText(tbFFCasualtyLastName.Text, 25);
            newCasualty.sSuffix = GetText(cbFFCasualtySuffix.Text, 3);
            // A date of birth equal to today's date means none was chosen; the age handler uses
            // the same rule when it blanks the picker. Such a casualty is stored with an empty
            // date and only the typed age.
            newCasualty.sDOB = dtpFFCasualtyDOB.Value.Date == DateTime.Now.Date ? string.Empty : dtpFFCasualtyDOB.Value.ToString("MM/dd/yyyy");
            newCasualty.iAge = ConvertStringToNumber(mtbFFCasualtyAge.Text);
            newCasualty.sGender = GetFirstString(cbFFCasualtyGender.Text);
            newCasualty.sIDNumber = GetText(tbFFCasualtyIDNumber.Text, 9);
            newCasualty.sFireServiceType = GetFirstString(cbFFCasualtyFireServiceType.Text);
            newCasualty.dtInjuryDateTime = new DateTime(dtpFFCasualtyDateOfInjury.Value.Year, dtpFFCasualtyDateOfInjury.Value.Month, dtpFFCasualtyDateOfInjury.Value.Day,
                ConvertStringToNumber(mtbFFCasualtyInjuryHour.Text),
                ConvertStringToNumber(mtbFFCasualtyInjuryMinute.Text), 0);
            newCasualty.iNumberOfResponses = ConvertStringToNumber(mtbFFCasualtyNumPriorResponses.Text);
            newCasualty.sUsualAssignment = GetFirstString(cbFFCasualtyUsualAssignment.Text);
            newCasualty.sActivity = GetFirstString(cbFFCasualtyActivity.Text);
            newCasualty.sSeverity = GetFirstString(cbFFCasualtySeverity.Text);
            newCasualty.sPhysicalCondition = GetFirstString(cbFFCasualtyPhysicalCondition.Text);
            newCasualty.sTakenTo = GetFirstString(cbFFCasualtyTakenTo.Text);
            newCasualty.bNotTransported = cbFFCasualtyNotTransported.Checked;
            newCasualty.sPrimarySymptom = GetFirstString(cbFFCasualtyPrimarySymptom.Text);
            newCasualty.sPrimaryBodyPart = GetFirstString(cbFFCasualtyPrimaryBodyPart.Text);
            newCasualty.bNoBodyPart = cbFFCasualtyBodyPartNone.Checked;
            newCasualty.sCauseOfInjury = GetFirstString(cbFFCasualtyCauseOfInjury.Text);
            newCasualty.sFactor = GetFirstString(cbFFCasualtyFactor.Text);
            newCasualty.sObjectInvolved = GetFirstString(cbFFCasualtyObject.Text);
            newCasualty.bNoObject = cbFFCasualtyObjectNone.Checked;
            newCasualty.sWhereInjuryOccurred = GetFirstString(cbFFCasualtyWhere.Text);
            newCasualty.sInjuryRelationshipToStructure = GetFirstString(cbFFCasualtyInjuryRelationshipToStructure.Text);
            newCasualty.sSpecificLocation = GetFirstString(cbFFCasualtySpecific.Text);
            newCasualty.sVehicleType = GetFirstString(cbFFCasualtyVehicleType.Text);

            // -99 stands for an unknown story. A story counted below grade is stored as a negative
            // number, for example 2 with Below checked becomes -2, and the flag is also kept
            // separately.
            int iStoryOfInjury = -99;
            if (mtbFFCasualtyStoryOfInjury.Text.Length > 0)
            {
                iStoryOfInjury = ConvertStringToNumber(mtbFFCasualtyStoryOfInjury.Text);
                if (cbFFCasualtyBelow.Checked)
                {
                    iStoryOfInjury = -iStoryOfInjury;
                }
            }
            newCasualty.iStoryOfInjury = iStoryOfInjury;
            newCasualty.bStoryBelowGrade = cbFFCasualtyBelow.Checked;

            newCasualty.bEquipmentInvolved = rbFFCasualtyEquipFailYes.Checked;
            // The staged equipment objects are copied into this casualty's own list. Clearing
            // listFFCasualtyEquipment below therefore leaves them attached here.
            foreach (FFCasualtyEquipment ffequip in listFFCasualtyEquipment)
            {
                newCasualty.listFFCasualtyEquip.Add(ffequip);
            }

            newCasualty.sRemarks = rtbFFCasualtyRemarks.Text;
            listFFCasualties.Add(newCasualty);

            // The FFCasualtyID cell holds the number as text. GetNextFFCasualtyNumber reads it
            // back from the last row to number the next casualty.
            int currentRow = dgvFFCasualties.Rows.Add();
            dgvFFCasualties.Rows[currentRow].Cells["FFCasualtyDelete"].Value = "x";
            dgvFFCasualties.Rows[currentRow].Cells["FFCasualtyID"].Value = iCasualtyNumber.ToString();
            dgvFFCasualties.Rows[currentRow].Cells["FFCasualtyFirstName"].Value = tbFFCasualtyFirstName.Text;
            dgvFFCasualties.Rows[currentRow].Cells["FFCasualtyMI"].Value = tbFFCasualtyMI.Text;
            dgvFFCasualties.Rows[currentRow].Cells["FFCasualtyLastName"].Value = tbFFCasualtyLastName.Text;
            dgvFFCasualties.Rows[currentRow].Cells["FFCasualtyCause"].Value = cbFFCasualtyCauseOfInjury.Text;

            tbFFCasualtyFirstName.Text = string.Empty;
            tbFFCasualtyMI.Text = string.Empty;
            tbFFCasualtyLastName.Text = string.Empty;
            cbFFCasualtySuffix.SelectedIndex = -1;
            // Putting the DOB back to now restores the "no date of birth" state that the age
            // handler and the save above look for.
            dtpFFCasualtyDOB.Value = DateTime.Now;
            mtbFFCasualtyAge.Text = string.Empty;
            cbFFCasualtyGender.SelectedIndex = -1;
            tbFFCasualtyIDNumber.Text = string.Empty;
            cbFFCasualtyFireServiceType.SelectedIndex = -1;
            dtpFFCasualtyDateOfInjury.Value = DateTime.Now;

            mtbFFCasualtyInjuryHour.Text = string.Empty;
            mtbFFCasualtyInjuryMinute.Text = string.Empty;

            mtbFFCasualtyNumPriorResponses.Text = string.Empty;
            cbFFCasualtyUsualAssignment.SelectedIndex = -1;
            cbFFCasualtyActivity.SelectedIndex = -1;
            cbFFCasualtySeverity.SelectedIndex = -1;
            cbFFCasualtyPhysicalCondition.SelectedIndex = -1;
            cbFFCasualtyTakenTo.SelectedIndex = -1;
            cbFFCasualtyNotTransported.Checked = false;
            cbFFCasualtyPrimarySymptom.SelectedIndex = -1;
            cbFFCasualtyPrimaryBodyPart.SelectedIndex = -1;
            cbFFCasualtyBodyPartNone.Checked = false;
            cbFFCasualtyCauseOfInjury.SelectedIndex = -1;
            cbFFCasualtyFactor.SelectedIndex = -1;
            cbFFCasualtyObject.SelectedIndex = -1;
            cbFFCasualtyObjectNone.Checked = false;
            cbFFCasualtyWhere.SelectedIndex = -1;
            cbFFCasualtyInjuryRelationshipToStructure.SelectedIndex = -1;
            cbFFCasualtySpecific.SelectedIndex = -1;
            cbFFCasualtyVehicleType.SelectedIndex = -1;
            // Clearing Specific Location also disables vehicle type. The disable is repeated here
            // so the page starts the next entry in the same state either way.
            cbFFCasualtyVehicleType.Enabled = false;
            tblblVehicleType.Enabled = false;
            mtbFFCasualtyStoryOfInjury.Text = string.Empty;
            cbFFCasualtyBelow.Checked = false;
            rtbFFCasualtyRemarks.Text = string.Empty;
            // Checking No fires the radio handlers, which hide the equipment grid and disable its
            // inputs. The staged equipment is then emptied for the next casualty.
            rbFFCasualtyEquipFailYes.Checked = false;
            rbFFCasualtyEquipFailNo.Checked = true;
            dgvFFCasualtyEquip.Rows.Clear();
            listFFCasualtyEquipment.Clear();

            tbFFCasualtyFirstName.Focus();
        }
        /// <summary>
        /// The chooser is shown over the combo's own items. On OK, FindString selects the first
        /// item that starts with the choice, ignoring case. If nothing matches it gives -1, which
        /// leaves the combo with no selection.
        /// </summary>
        private void btnSearchFFCasualtyEquipMainProblem_Click(object sender, EventArgs e)
        {
            ChooseFromListFrm cfl = new ChooseFromListFrm(cbFFCasualtyEquipMainProblem.Items, "Choose Main Problem", true);
            if (cfl.ShowDialog() == DialogResult.OK)
            {
                cbFFCasualtyEquipMainProblem.SelectedIndex = cbFFCasualtyEquipMainProblem.FindString(cfl.sChoice);
            }
        }
        private void btnSearchFFCasualtyEquipItem_Click(object sender, EventArgs e)
        {
            ChooseFromListFrm cfl = new ChooseFromListFrm(cbFFCasualtyEquipItem.Items, "Choose Equipment", true);
            if (cfl.ShowDialog() == DialogResult.OK)
            {
                cbFFCasualtyEquipItem.SelectedIndex = cbFFCasualtyEquipItem.FindString(cfl.sChoice);
            }
        }
        /// <summary>
        /// Returns the number in the last grid row plus one, so rows numbered 1, 2, 5 give 6 and an
        /// empty grid gives 1. A null cell converts to 0.
        /// </summary>
        private int GetNextFFCasualtyEquipNumber()
        {
            int iNumber = 0;
            foreach (DataGridViewRow row in dgvFFCasualtyEquip.Rows)
            {
                iNumber = Convert.ToInt32(row.Cells["EquipFailureNumber"].Value);
            }
            return ++iNumber;
        }
        /// <summary>
        /// No field is required here, so blank equipment rows can be staged. The number stored on
        /// the object is the same one written to the row's EquipFailureNumber cell, which links the
        /// two.
        /// </summary>
        private void btnFFCasualtyEquipAdd_Click(object sender, EventArgs e)
        {
            FFCasualtyEquipment newFFCEquip = new FFCasualtyEquipment();

            int iEquipNumber = GetNextFFCasualtyEquipNumber();
            newFFCEquip.iNumber = iEquipNumber;
            newFFCEquip.sItem = GetFirstString(cbFFCasualtyEquipItem.Text);
            newFFCEquip.sMainProblem = GetFirstString(cbFFCasualtyEquipMainProblem.Text);
            newFFCEquip.sManufacturer = tbFFCasualtyEquipManufacturer.Text;
            newFFCEquip.sModel = tbFFCasualtyEquipModel.Text;
            newFFCEquip.sSerialNumber = tbFFCasualtyEquipSerial.Text;
            listFFCasualtyEquipment.Add(newFFCEquip);

            int currentRow = dgvFFCasualtyEquip.Rows.Add();
            dgvFFCasualtyEquip.Rows[currentRow].Cells["DeleteFFCasualtyEquip"].Value = "x";
            dgvFFCasualtyEquip.Rows[currentRow].Cells["EquipFailureNumber"].Value = iEquipNumber.ToString();
            dgvFFCasualtyEquip.Rows[currentRow].Cells["EquipFailureItem"].Value = cbFFCasualtyEquipItem.Text;
            dgvFFCasualtyEquip.Rows[currentRow].Cells["EquipFailureProblem"].Value = cbFFCasualtyEquipMainProblem.Text;
            dgvFFCasualtyEquip.Rows[currentRow].Cells["EquipFailureManufacturer"].Value = tbFFCasualtyEquipManufacturer.Text;
            dgvFFCasualtyEquip.Rows[currentRow].Cells["EquipFailureModel"].Value = tbFFCasualtyEquipModel.Text;
            dgvFFCasualtyEquip.Rows[currentRow].Cells["EquipFailureSerialNumber"].Value = tbFFCasualtyEquipSerial.Text;

            cbFFCasualtyEquipItem.SelectedIndex = -1;
            cbFFCasualtyEquipMainProblem.SelectedIndex = -1;
            tbFFCasualtyEquipManufacturer.Text = string.Empty;
            tbFFCasualtyEquipModel.Text = string.Empty;
            tbFFCasualtyEquipSerial.Text = string.Empty;
        }
        /// <summary>
        /// When disabled, the inputs are greyed out but the Add button and grid are hidden
        /// entirely. Rows already staged stay in listFFCasualtyEquipment.
        /// </summary>
        private void EnableFFCasualtyEquipSection(bool bEnable)
        {
            cbFFCasualtyEquipItem.Enabled = bEnable;
            cbFFCasualtyEquipMainProblem.Enabled = bEnable;
            btnSearchFFCasualtyEquipItem.Enabled = bEnable;
            btnSearchFFCasualtyEquipMainProblem.Enabled = bEnable;
            tbFFCasualtyEquipManufacturer.Enabled = bEnable;
            tbFFCasualtyEquipModel.Enabled = bEnable;
            tbFFCasualtyEquipSerial.Enabled = bEnable;
            btnFFCasualtyEquipAdd.Visible = bEnable;
            dgvFFCasualtyEquip.Visible = bEnable;
        }
        /// <summary>
        /// Both radio handlers pass the Yes state. Whichever of the pair fires, the section follows
        /// whether Yes is checked.
        /// </summary>
        private void rbFFCasualtyEquipFailYes_CheckedChanged(object sender, EventArgs e)
        {
            EnableFFCasualtyEquipSection(rbFFCasualtyEquipFailYes.Checked);
        }
        private void rbFFCasualtyEquipFailNo_CheckedChanged(object sender, EventArgs e)
        {
            EnableFFCasualtyEquipSection(rbFFCasualtyEquipFailYes.Checked);
        }

        #endregion

        #region MISC FUNCTIONS
        /// <summary>
        /// Returns the ID of the first apparatus whose name matches exactly, or -1 when none does.
        /// </summary>
        private int GetApparatusID(string sApparatusName)
        {
            int iApparatusID = -1;

            foreach (Apparatus apparatus in listApparatus)
            {
                if (apparatus.ApparatusName == sApparatusName)
                {
                    iApparatusID = apparatus.ID;
                    break;
                }
            }

            return iApparatusID;
        }
        /// <summary>
        /// Counts pages whose title number is below iTabNumber, which is the position that keeps
        /// pages in numeric order. For titles numbered 1, 2, 4 and a wanted 3, the result is 2,
        /// placing it after 2.
        /// </summary>
        private int FindTabIndex(int iTabNumber)
        {
            int tabIndex = 0;
            foreach (TabPage tabPage in tabControl1.TabPages)
            {
                if (GetNumber(tabPage.Text) < iTabNumber)
                {
                    tabIndex++;
                }
            }
            return tabIndex;
        }
        /// <summary>
        /// The result is meant as the insert position for ShowTabPage, next to an existing page.
        /// </summary>
        private int FindTabIndex(string sTabPageToFind)
        {
            int tabIndex = 0;
            foreach (TabPage tabPage in tabControl1.TabPages)
            {
                // Pages before the one with this title are counted, then one is added, giving the
                // slot just to the right of it. A missing title gives the page count, the end.
                if (tabPage.Text == sTabPageToFind)
                {
                    return ++tabIndex;
                }
                tabIndex++;
            }
            return tabIndex;
        }
        /// <summary>
        /// True only when street name, cross street and directions are all empty. Any one of them
        /// filled makes the address count as present.
        /// </summary>
        private bool AddressIsBlank()
        {
            bool bCheck = false;

            if (cbStreetName.Text.Length == 0 &&
                tbCrossStreet.Text.Length == 0 &&
                rtbDirections.Text.Length == 0)
            {
                bCheck = true;
            }

            return bCheck;
        }
        /// <summary>
        /// Names are matched as the department ID, a space, then the firefighter name, the same
        /// form as this text. An empty name returns -1 without searching, and the first match wins.
        /// </summary>
        private int GetFFID(string sFFName)
        {
            int iFFID = -1;

            if (sFFName.Length > 0)
            {
                foreach (Firefighter ff in listFFs)
                {
                    if (ff.DeptID + " " + ff.FFName == sFFName)
                    {
                        iFFID = ff.FFID;
                        break;
                    }
                }   // END foreach (Firefighter ff in listFFs)
            }

            return iFFID;
        }
        /// <summary>
        /// Same last-row-plus-one rule as the equipment numbering, applied to the FFCasualtyID
        /// column.
        /// </summary>
        private int GetNextFFCasualtyNumber()
        {
            int iNumber = 0;
            foreach (DataGridViewRow row in dgvFFCasualties.Rows)
            {
                iNumber = Convert.ToInt32(row.Cells["FFCasualtyID"].Value);
            }
            return ++iNumber;
        }
        /// <summary>
        /// Last-row-plus-one numbering over the EMSPatientID column.
        /// </summary>
        private int GetNextEMSPatient()
        {
            int iMedNumber = 0;
            foreach (DataGridViewRow row in dgvEMSPatients.Rows)
            {
                iMedNumber = Convert.ToInt32(row.Cells["EMSPatientID"].Value);
            }
            return ++iMedNumber;
        }
        /// <summary>
        /// Last-row-plus-one numbering over the ApparatusPersonnelNumber column.
        /// </summary>
        private int GetNextApparatusPersonnelNumber()
        {
            int iNumber = 0;
            foreach (DataGridViewRow row in dgvApparatusPersonnel.Rows)
            {
                iNumber = Convert.ToInt32(row.Cells["ApparatusPersonnelNumber"].Value);
            }
            return ++iNumber;
        }
        /// <summary>
        /// Last-row-plus-one numbering over the ApparatusNumber column.
        /// </summary>
        private int GetNextApparatusNumber()
        {
            int iApparatusNumber = 0;
            foreach (DataGridViewRow row in dgvApparatusApparatus.Rows)
            {
                iApparatusNumber = Convert.ToInt32(row.Cells["ApparatusNumber"].Value);
            }
            return ++iApparatusNumber;
        }
        /// <summary>
        /// Last-row-plus-one numbering over the HazMatID column.
        /// </summary>
        private int GetNextHazMatNumber()
        {
            int iNumber = 0;
            foreach (DataGridViewRow row in dgvHazMats.Rows)
            {
                iNumber = Convert.ToInt32(row.Cells["HazMatID"].Value);
            }
            return ++iNumber;
        }
        /// <summary>
        /// Last-row-plus-one numbering over the ArsonJuvenileID column.
        /// </summary>
        private int GetNextJuvenileFiresetter()
        {
            int iNumber = 0;
            foreach (DataGridViewRow row in dgvArsonJuvenile.Rows)
            {
                iNumber = Convert.ToInt32(row.Cells["ArsonJuvenileID"].Value);
            }
            return ++iNumber;
        }
        /// <summary>
        /// Keeps at most iLength characters, then doubles each single quote. Because doubling
        /// happens after the cut, "O'Brien" with a limit of 15 becomes "O''Brien", and the result
        /// can be longer than iLength.
        /// </summary>
        private string GetText(string sText, int iLength)
        {
            string sTemp = string.Empty;
            if (sText.Length > 0)
            {
                if (sText.Length >= iLength)
                {
                    sTemp = sText.Substring(0, iLength);
                }
                else
                {
                    sTemp = sText;
                }
            }
            sTemp = sTemp.Replace("'", "''");
            return sTemp;
        }
        /// <summary>
        /// Removing a page that is not shown does nothing.
        /// </summary>
        private void HideTabPage(TabPage tp)
        {
            if (tabControl1.TabPages.Contains(tp))
                this.tabControl1.TabPages.Remove(tp);
        }
        /// <summary>
        /// With no position given, the page goes to the end.
        /// </summary>
        private void ShowTabPage(TabPage tp)
        {
            ShowTabPage(tp, tabControl1.TabPages.Count);
        }
        /// <summary>
        /// A page already shown is left where it is and is not selected.
        /// </summary>
        private void ShowTabPage(TabPage tp, int index)
        {
            if (this.tabControl1.TabPages.Contains(tp))
                return;
            this.InsertTabPage(tp, index);
        }
        /// <summary>
        /// index may equal the current count, meaning the end. The page is appended and then
        /// swapped one step left until it reaches index. With five pages and index 2, it is added
        /// at 5 and swapped to 4, 3, then 2. The new page ends up selected.
        /// </summary>
        private void InsertTabPage(TabPage tabpage, int index)
        {
            if (index < 0 || index > this.tabControl1.TabCount)
                throw new ArgumentException("Index out of Range.");

            this.tabControl1.TabPages.Add(tabpage);
            if (index < this.tabControl1.TabCount - 1)
            {
                //Move it into position to teh right of it's sibling
                do
                {
                    this.SwapTabPages(tabpage, this.tabControl1.TabPages[this.tabControl1.TabPages.IndexOf(tabpage) - 1]);
                } while (this.tabControl1.TabPages.IndexOf(tabpage) != index);
            }
            this.tabControl1.SelectedTab = tabpage;
        }
        private bool ValidateDouble(string sValue)
        {
            bool bCheck = true;
            try
            {
                if (sValue.Length > 0)
                {
                    double dValue = Convert.ToDouble(sValue);
                }
            }
            catch (Exception)
            {
                bCheck = false;
            }

            return bCheck;
        }
        /// <summary>
        /// True only when latitude, longitude, township and range are all empty.
        /// </summary>
        private bool WildlandAddressIsBlank()
        {
            bool bCheck = false;

            if (tbWildlandLatitude.Text.Length == 0 &&
                tbWildlandLongitude.Text.Length == 0 &&
                tbWildlandTownship.Text.Length == 0 &&
                mtbWildlandRange.Text.Length == 0)
            {
                bCheck = true;
            }

            return bCheck;
        }
        private void SwapTabPages(TabPage tp1, TabPage tp2)
        {
            if (!this.tabControl1.TabPages.Contains(tp1) ||
                !this.tabControl1.TabPages.Contains(tp2))
                throw new ArgumentException("TabPages must be in the TabControls TabPageCollection.");

            // Both positions are read before anything moves, so each insert uses the original
            // slots.
            int Index1 = this.tabControl1.TabPages.IndexOf(tp1);
            int Index2 = this.tabControl1.TabPages.IndexOf(tp2);
            // Each page is taken out and put back in the other's slot, so the two trade places and
            // no other page moves or is lost.
            this.tabControl1.TabPages.Remove(tp1);
            this.tabControl1.TabPages.Insert(Index2, tp1);
            this.tabControl1.TabPages.Remove(tp2);
            this.tabControl1.TabPages.Insert(Index1, tp2);
        }
        #endregion

        /// <summary>
        /// Vehicle type applies only to location codes 61, 63, 64 and 65. Any other code, or a
        /// cleared combo, empties and disables it so no stale vehicle type is saved.
        /// </summary>
        private void cbFFCasualtySpecific_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (GetNumber(cbFFCasualtySpecific.Text))
            {
                case 61:
                case 63:
                case 64:
                case 65:

                    cbFFCasualtyVehicleType.Enabled = true;
                    tblblVehicleType.Enabled = true;

                    break;
                default:
                    cbFFCasualtyVehicleType.SelectedIndex = -1;
                    cbFFCasualtyVehicleType.Enabled = false;
                    tblblVehicleType.Enabled = false;
                    break;
            }
        }
        /// <summary>
        /// Checking None locks the object combo and its search button and selects index 51.
        /// Unchecking unlocks them but leaves that item selected.
        /// </summary>
        private void cbFFCasualtyObjectNone_CheckedChanged(object sender, EventArgs e)
        {
            cbFFCasualtyObject.Enabled = !cbFFCasualtyObjectNone.Checked;
            btnSearchFFCasualtyObject.Enabled = !cbFFCasualtyObjectNone.Checked;

            if (cbFFCasualtyObjectNone.Checked)
            {
                cbFFCasualtyObject.SelectedIndex = 51;
            }
        }
        /// <summary>
        /// Same chooser pattern as the equipment searches, over the object list.
        /// </summary>
        private void btnSearchFFCasualtyObject_Click(object sender, EventArgs e)
        {
            ChooseFromListFrm cfl = new ChooseFromListFrm(cbFFCasualtyObject.Items, "Choose Object", true);
            if (cfl.ShowDialog() == DialogResult.OK)
            {
                cbFFCasualtyObject.SelectedIndex = cbFFCasualtyObject.FindString(cfl.sChoice);
            }
        }
        /// <summary>
        /// Same chooser pattern, over the factor list.
        /// </summary>
        private void btnSearchFFCasualtyFactor_Click(object sender, EventArgs e)
        {
            ChooseFromListFrm cfl = new ChooseFromListFrm(cbFFCasualtyFactor.Items, "Choose Factor", true);
            if (cfl.ShowDialog() == DialogResult.OK)
            {
                cbFFCasualtyFactor.SelectedIndex = cbFFCasualtyFactor.FindString(cfl.sChoice);
            }
        }
        /// <summary>
        /// Unchecking re-enables the combo and search button but keeps the N/A item selected.
        /// </summary>
        private void cbFFCasualtyBodyPartNone_CheckedChanged(object sender, EventArgs e)
        {
            cbFFCasualtyPrimaryBodyPart.Enabled = !cbFFCasualtyBodyPartNone.Checked;
            btnSearchFFCasualtyBodyPart.Enabled = !cbFFCasualtyBodyPartNone.Checked;

            // N/A is list index 35
            if (cbFFCasualtyBodyPartNone.Checked)
            {
                cbFFCasualtyPrimaryBodyPart.SelectedIndex = 35;
            }
        }
        /// <summary>
        /// Same chooser pattern, over the body part list.
        /// </summary>
        private void btnSearchFFCasualtyBodyPart_Click(object sender, EventArgs e)
        {
            ChooseFromListFrm cfl = new ChooseFromListFrm(cbFFCasualtyPrimaryBodyPart.Items, "Choose Body Part", true);
            if (cfl.ShowDialog() == DialogResult.OK)
            {
                cbFFCasualtyPrimaryBodyPart.SelectedIndex = cbFFCasualtyPrimaryBodyPart.FindString(cfl.sChoice);
            }
        }
        /// <summary>
        /// Same chooser pattern, over the symptom list.
        /// </summary>
        private void btnSearchFFCasualtyPrimarySymptom_Click(object sender, EventArgs e)
        {
            ChooseFromListFrm cfl = new ChooseFromListFrm(cbFFCasualtyPrimarySymptom.Items, "Choose Symptom", true);
            if (cfl.ShowDialog() == DialogResult.OK)
            {
                cbFFCasualtyPrimarySymptom.SelectedIndex = cbFFCasualtyPrimarySymptom.FindString(cfl.sChoice);
            }
        }
        private void cbFFCasualtyNotTransported_CheckedChanged(object sender, EventArgs e)
        {
            // Only the combo is locked here; the N/A item stays selected after unchecking.
            cbFFCasualtyTakenTo.Enabled = !cbFFCasualtyNotTransported.Checked;

            // N/A is list index 6
            if (cbFFCasualtyNotTransported.Checked)
            {
                cbFFCasualtyTakenTo.SelectedIndex = 6;
            }
        }
        /// <summary>
        /// After ValidateHour runs on the text, a full two-character hour moves focus to the minute
        /// box.
        /// </summary>
        private void mtbFFCasualtyInjuryHour_TextChanged(object sender, EventArgs e)
        {
            this.ValidateHour(sender, e);
            if (mtbFFCasualtyInjuryHour.Text.Length == 2)
            {
                mtbFFCasualtyInjuryMinute.Focus();
            }
        }
        /// <summary>
        /// A typed age with no chosen date of birth (the picker still on today) blanks the picker's
        /// display with a one-space custom format and disables it, so the age stands alone.
        /// Clearing the age enables the picker again.
        /// </summary>
        private void mtbFFCasualtyAge_TextChanged(object sender, EventArgs e)
        {
            if (mtbFFCasualtyAge.Text.Length == 0)
            {
                dtpFFCasualtyDOB.Enabled = true;
                return;
            }

            if(dtpFFCasualtyDOB.Value.Year == DateTime.Now.Year &&
                dtpFFCasualtyDOB.Value.Month == DateTime.Now.Month &&
                dtpFFCasualtyDOB.Value.Day == DateTime.Now.Day)
            {
                dtpFFCasualtyDOB.Format = DateTimePickerFormat.Custom;
                dtpFFCasualtyDOB.CustomFormat = " ";
                dtpFFCasualtyDOB.Enabled = false;
            }
            else
            {
                dtpFFCasualtyDOB.Enabled = true;
            }
        }
        /// <summary>
        /// Picking a date from the drop-down restores the normal short display after the age
        /// handler blanked it.
        /// </summary>
        private void dtpFFCasualtyDOB_CloseUp(object sender, EventArgs e)
        {
            dtpFFCasualtyDOB.Format = DateTimePickerFormat.Short;
        }
        private void dtpFFCasualtyDOB_ValueChanged(object sender, EventArgs e)
        {
            // A future date leaves the age untouched. Otherwise the elapsed time is added to year
            // 1, and one is taken from the year reached. Ten years and three months ago lands in
            // year 11, giving age 10.
            if (dtpFFCasualtyDOB.Value < DateTime.Now)
            {
                TimeSpan ts = DateTime.Now - dtpFFCasualtyDOB.Value;
                DateTime age = DateTime.MinValue + ts;

                mtbFFCasualtyAge.Text = (age.Year - 1).ToString();
            }
        }
        private void btnFireCausualtyBack_Click(object sender, EventArgs e)
        {
            MoveToPreviousTab();
        }
    }
}
