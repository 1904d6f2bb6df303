/*
 * Handles the civilian fire casualty tab: one casualty at a time is read from the form controls,
 * checked, and then appended both as a CivilianCasualty to listCivilianCasualties and as a summary
 * row to dgvCivilianCasualties, after which the inputs are cleared. Because the list and the grid
 * grow together, the ID in the grid's last row sets the next casualty number.
 * ValidateCivilianFireCasualties compares the death and injury totals on the basic tab with that
 * list, plus EMS patients and HazMat counts, depending on which tabs tabControl1 holds. Change
 * handlers keep related inputs in step: general location enables the story fields, DOB and age
 * update each other, and the None box locks the human factors list.
 */
namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : System.Windows.Forms.UserControl
    {
        private void btnFireCasualtyNext_Click(object sender, System.EventArgs e)
        {
            MoveToNextTab();
        }

        private void tpCivFireCasualty_Enter(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Only the first case can return false; it also moves the user back to the basic tab. The
        /// other three cases show a warning and leave the result true. Example: the EMS tab is
        /// present, the HazMat tab is not, the basic tab has 1 death and 2 injuries, 1 casualty is
        /// listed and there is 1 EMS patient; 3 is not equal to 2, so a warning appears and the
        /// method returns true.
        /// </summary>
        private bool ValidateCivilianFireCasualties()
        {
            bool bIsValid = true;
            int iNumCivInListCasualties = listCivilianCasualties.Count;
            // Empty text counts as 0. Any other text goes to Convert.ToInt32, which throws on
            // non-numeric input.
            int iNumCivilianDeaths = mtbCivilianDeaths.Text.Length > 0 ? System.Convert.ToInt32(mtbCivilianDeaths.Text) : 0;
            int iNumCivilianInjuries = mtbCivilianInjuries.Text.Length > 0 ? System.Convert.ToInt32(mtbCivilianInjuries.Text) : 0;
            int iNumHazMatDeaths = mtbHazMatDeaths.Text.Length > 0 ? System.Convert.ToInt32(mtbHazMatDeaths.Text) : 0;
            int iNumHazMatInjuries = mtbHazMatInjuries.Text.Length > 0 ? System.Convert.ToInt32(mtbHazMatInjuries.Text) : 0;
            int iNumEMSPatients = listEMSPatients.Count;

            // This is the only case that honours cbBasicContCasualtiesNone. With that box checked
            // and neither EMS nor HazMat present, no count check is made.
            if (!this.tabControl1.Contains(tpEMS) && !this.tabControl1.Contains(tpHazMat) && !cbBasicContCasualtiesNone.Checked && iNumCivilianDeaths + iNumCivilianInjuries != iNumCivInListCasualties)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("The number of civilian deaths ({0}) and injuries ({1}) does not match the number entered ({2})", iNumCivilianDeaths, iNumCivilianInjuries, iNumCivInListCasualties);
                System.Windows.Forms.MessageBox.Show(sb.ToString(), "Number Mismatch", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasicCont;
                mtbCivilianDeaths.Focus();
                bIsValid = false;
            }
            if (!this.tabControl1.Contains(tpEMS) && this.tabControl1.Contains(tpHazMat) && iNumCivilianDeaths + iNumCivilianInjuries != iNumCivInListCasualties + iNumHazMatDeaths + iNumHazMatInjuries)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("The number of civilian deaths ({0}) and injuries ({1}) does not match the number entered ({2}) and the number of HazMat deaths ({3}) and injuries ({4})", iNumCivilianDeaths, iNumCivilianInjuries, iNumCivInListCasualties, iNumHazMatDeaths, iNumHazMatInjuries);
                System.Windows.Forms.MessageBox.Show( sb.ToString(), "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            if (this.tabControl1.Contains(tpEMS) && !this.tabControl1.Contains(tpHazMat) && iNumCivilianDeaths + iNumCivilianInjuries != iNumCivInListCasualties + iNumEMSPatients)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("The number of civilian deaths ({0}) and injuries ({1}) does not match the number entered ({2}) and the number of EMS patients ({3})", iNumCivilianDeaths, iNumCivilianInjuries, iNumCivInListCasualties, iNumEMSPatients);
                System.Windows.Forms.MessageBox.Show(sb.ToString(), "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            if (this.tabControl1.Contains(tpEMS) && this.tabControl1.Contains(tpHazMat) && iNumCivilianDeaths + iNumCivilianInjuries != iNumCivInListCasualties + iNumEMSPatients + iNumHazMatDeaths + iNumHazMatInjuries)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("The number of civilian deaths ({0}) and injuries ({1}) does not match the number entered ({2}) and the number of EMS patients ({3}) and the number of HazMat deaths ({4}) and injuries ({5})", iNumCivilianDeaths, iNumCivilianInjuries, iNumCivInListCasualties,iNumEMSPatients,iNumHazMatDeaths,iNumHazMatInjuries);
                System.Windows.Forms.MessageBox.Show(sb.ToString(), "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            return bIsValid;
        }
        /// <summary>
        /// The result is discarded. The user only sees the message boxes.
        /// </summary>
        private void btnValidateCivCasualty_Click(object sender, System.EventArgs e)
        {
            ValidateCivilianFireCasualties();
        }

        private void btnResetCivCasualty_Click(object sender, System.EventArgs e)
        {
            ResetCivilianFireCasualties();
        }

        /// <summary>
        /// Returns the ID in the grid's last row plus one, so an empty grid gives 1. The grid
        /// stores IDs as strings, and Convert.ToInt32 turns them back into numbers.
        /// </summary>
        private int GetNextCivCasualtyNumber()
        {
            int Id = 0;
            foreach (System.Windows.Forms.DataGridViewRow r in dgvCivilianCasualties.Rows)
            {
                Id = System.Convert.ToInt32(r.Cells["CivCasualtyID"].Value);
            }
            return Id + 1;
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses the
        /// related control. Nothing is added until every check passes.
        /// </summary>
        private void btnAddCivilianCasualty_Click(object sender, System.EventArgs e)
        {
            // Only a one-sided name is rejected: a casualty with both names empty passes.
            if (tbCivFirstName.Text.Length == 0 && tbCivLastName.Text.Length != 0)
            {
                System.Windows.Forms.MessageBox.Show("You must enter a first name", "Field Required", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                tbCivFirstName.Focus();
                return;
            }
            if (tbCivLastName.Text.Length == 0 && tbCivFirstName.Text.Length != 0)
            {
                System.Windows.Forms.MessageBox.Show("You must enter a last name", "Field Required", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                tbCivLastName.Focus();
                return;
            }
            if (cbCivGender.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("You must select a gender", "Field Required", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                cbCivGender.Focus();
                return;
            }
            // Age is the required field. The message and focus point at the DOB picker because
            // choosing a date fills the age through dtpCivDOB_ValueChanged.
            if (mtbCivAge.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("You must select a date of birth", "Field Required", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                dtpCivDOB.Focus();
                return;
            }
            if (GetNumber(mtbCivAge.Text) > 125)
            {
                System.Windows.Forms.MessageBox.Show("Age cannot be greater than 125", "Validation Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                mtbCivAge.Focus();
                return;
            }

            if (cbCivSeverity.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("You must select a severity", "Field Required", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                cbCivSeverity.Focus();
                return;
            }

            // The order check runs only when all four hour and minute boxes are filled. If any one
            // is empty, the times are not compared.
            if (mtbLastUnitHour.Text.Length == 0 || mtbLastUnitMinute.Text.Length == 0 || mtbCivCasualtyInjuredHour.Text.Length == 0 || mtbCivCasualtyInjuredMinute.Text.Length == 0) { }
            else
            {
                System.DateTime dtStartTime;
                // dtStartTime holds the last-unit-cleared time and dtEndTime holds the injury
                // time; each combines a picker's date with the typed hour and minute. Example:
                // cleared at 14:30 and injured at 14:45 on the same day is rejected.
                dtStartTime = new System.DateTime(this.dtpLastUnitCleared.Value.Year, this.dtpLastUnitCleared.Value.Month, this.dtpLastUnitCleared.Value.Day, System.Convert.ToInt32(mtbLastUnitHour.Text), System.Convert.ToInt32(mtbLastUnitMinute.Text), 0);
                System.DateTime dtEndTime;
                dtEndTime = new System.DateTime(this.dtpCivCasualtyInjuredDate.Value.Year, this.dtpCivCasualtyInjuredDate.Value.Month, this.dtpCivCasualtyInjuredDate.Value.Day, ConvertStringToNumber(mtbCivCasualtyInjuredHour.Text), ConvertStringToNumber(mtbCivCasualtyInjuredMinute.Text), 0);

                if (dtEndTime > dtStartTime)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendFormat("The civilian injury date/time ({0}) cannot be later than the Last Unit Cleared date/time ({1})!", dtEndTime.ToString("MM/dd/yyyy HH:mm"), dtStartTime.ToString("MM/dd/yyyy HH:mm"));
                    System.Windows.Forms.MessageBox.Show(sb.ToString(), "Date/Time Discrepancy", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    mtbCivCasualtyInjuredHour.Focus();
                    return;
                }
            }
            // For general location 2 or 3, a specific location is required, and the location at
            // the time of the incident must also be 2 or 3.
            if (GetFirstString(cbCivGeneralLocation.Text) == "2" || GetFirstString(cbCivGeneralLocation.Text) == "3")
            {
                if (cbCivSpecificLocation.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("If Civilian Casualty General Location is 2 or 3, a Specific Location is required", "Field Required", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    cbCivSpecificLocation.Focus();
                    return;
                }
                if (GetFirstString(cbCivLocationAtTimeOfIncident.Text) != "2" && GetFirstString(cbCivLocationAtTimeOfIncident.Text) != "3")
                {
                    System.Windows.Forms.MessageBox.Show("If Civilian Casualty General Location is 2 or 3, Location at Time Of Incident must be 2 or 3", "Field Required", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    cbCivLocationAtTimeOfIncident.Focus();
                    return;
                }
            }


            if (GetFirstString(cbCivGeneralLocation.Text) == "2" || GetFirstString(cbCivGeneralLocation.Text) == "3")
            {
                if (cbCivSpecificLocation.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("If Civilian Casualty General Location is 2 or 3, Specific Location is required", "Field Required", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    cbCivSpecificLocation.Focus();
                    return;
                }
                // General location 2 also requires both story fields;
                // cbCivGeneralLocation_SelectedIndexChanged enables them only for this value.
                if (GetFirstString(cbCivGeneralLocation.Text) == "2")
                {
                    if (mtbCivStoryAtStartOfIncident.Text.Length == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("If Civilian Casualty General Location is 2, Story at Start Of Incident is required", "Field Required", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        mtbCivStoryAtStartOfIncident.Focus();
                        return;
                    }
                    if (mtbCivStoryInjury.Text.Length == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("If Civilian Casualty General Location is 2, Story Where Injury Occurred is required", "Field Required", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        mtbCivStoryInjury.Focus();
                        return;
                    }
                }
            }
            // Story limits apply only while the structure fire tab is in tabControl1. Example:
            // with 3 stories at or above grade, a start story of 4 is rejected.
            if (mtbCivStoryAtStartOfIncident.Text.Length > 0 && this.tabControl1.Contains(tpStructureFire) && GetNumber(mtbCivStoryAtStartOfIncident.Text) > GetNumber(mtbNumStoriesAtOrAboveGrade.Text))
            {
                System.Windows.Forms.MessageBox.Show("Story At Start Of Incident cannot be greater than the total nubmer of stories in the structure in the Structure Fire Module", "Field Required", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                mtbCivStoryAtStartOfIncident.Focus();
                return;

            }

            if (mtbCivStoryInjury.Text.Length > 0 && this.tabControl1.Contains(tpStructureFire) && GetNumber(mtbCivStoryInjury.Text) > GetNumber(mtbNumStoriesAtOrAboveGrade.Text))
            {
                System.Windows.Forms.MessageBox.Show("Story Where Injury Occurred cannot be greater than the total nubmer of stories in the structure in the Structure Fire Module", "Field Required", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                mtbCivStoryInjury.Focus();
                return;

            }

            CivilianCasualty civCas = new CivilianCasualty();
            int civCasualtyId = GetNextCivCasualtyNumber();

            civCas.iCasualtyNumber = civCasualtyId;
            // GetText is given a fixed length for each name field: 15, 1, 25 and 3.
            civCas.sFirstName = GetText(tbCivFirstName.Text, 15);
            civCas.sMI = GetText(tbCivMI.Text, 1);
            civCas.sLastName = GetText(tbCivLastName.Text, 25);
            civCas.sSuffix = GetText(cbCivCasualtySuffix.Text, 3);
            // The DOB is stored from the picker. When the age was typed by hand the picker still
            // holds today's date, and no DOB is stored.
            civCas.sDOB = dtpCivDOB.Value.Date == System.DateTime.Now.Date ? string.Empty : dtpCivDOB.Value.ToString("MM/dd/yyyy");
            civCas.iAge = ConvertStringToNumber(mtbCivAge.Text);
            // True only for the exact text "1 Male". Any other choice stores false.
            civCas.bIsMale = cbCivGender.Text == "1 Male" ? true : false;
            // Coded fields store what GetFirstString returns for the combo text; the location
            // checks above compare those results with "2", "3" and "U".
            civCas.sEthnicity = GetFirstString(cbCivEthnicity.Text);
            civCas.sRace = GetFirstString(cbCivRace.Text);
            civCas.sAffilitation = GetFirstString(cbCivAffiliation.Text);

            // Without both an hour and a minute, the injury time is stored as midnight on the
            // picker's date.
            if (mtbCivCasualtyInjuredHour.Text.Length > 0 && mtbCivCasualtyInjuredMinute.Text.Length > 0)
            {
                civCas.dtInjuryDateTime = new System.DateTime(this.dtpCivCasualtyInjuredDate.Value.Year, this.dtpCivCasualtyInjuredDate.Value.Month, this.dtpCivCasualtyInjuredDate.Value.Day, ConvertStringToNumber(mtbCivCasualtyInjuredHour.Text), ConvertStringToNumber(mtbCivCasualtyInjuredMinute.Text), 0);
            }
            else
            {
                civCas.dtInjuryDateTime = new System.DateTime(this.dtpCivCasualtyInjuredDate.Value.Year, this.dtpCivCasualtyInjuredDate.Value.Month, this.dtpCivCasualtyInjuredDate.Value.Day, 0, 0, 0);
            }
            civCas.sSeverity = GetFirstString(cbCivSeverity.Text);
            civCas.sCauseOfInjury = GetFirstString(cbCivCause.Text);

            foreach (var cf in clbCivCasHumanFactors.CheckedItems)
            {
                civCas.listHumanFactors.Add(GetFirstString(cf.ToString()));
            }
            foreach (var cf in clbCivCasOtherFactors.CheckedItems)
            {
                civCas.listOtherFactors.Add(GetFirstString(cf.ToString()));
            }
            civCas.sActivityWhenInjured = GetFirstString(cbCivActivityWhenInjured.Text);
            civCas.sLocationAtTimeOfIncident = GetFirstString(cbCivLocationAtTimeOfIncident.Text);
            civCas.iStoryAtStartOfIncident = ConvertStringToNumber(mtbCivStoryAtStartOfIncident.Text);
            civCas.bStoryStartBelowGrade = cbCivStoryStartBelow.Checked;
            civCas.sGeneralLocationAtTimeOfInjury = GetFirstString(cbCivGeneralLocation.Text);
            civCas.iStoryWhereInjuryOccurred = ConvertStringToNumber(mtbCivStoryInjury.Text);
            civCas.bStoryInjuredBelowGrade = cbCivStoryInjuryBelow.Checked;
            civCas.sSpecificLocationAtTimeOfInjury = GetFirstString(cbCivSpecificLocation.Text);
            civCas.sPrimaryApparentSymptom = GetFirstString(cbCivPrimaryApparentSymptom.Text);
            civCas.sPrimaryAreaOfBodyInjured = GetFirstString(cbCivPrimaryAreaOfBodyInjured.Text);
            civCas.bTransported = cbCivTransported.Checked;
            civCas.sRemarks = rtbCivRemarks.Text;
            // The list entry and the grid row are added together; the grid row holds only display
            // text and the ID that GetNextCivCasualtyNumber reads.
            listCivilianCasualties.Add(civCas);

            int iRow = this.dgvCivilianCasualties.Rows.Add();
            // "x" fills the DeleteCivCasualty column of the new row.
            this.dgvCivilianCasualties.Rows[iRow].Cells["DeleteCivCasualty"].Value = "x";
            this.dgvCivilianCasualties.Rows[iRow].Cells["CivCasualtyID"].Value = civCasualtyId.ToString();
            this.dgvCivilianCasualties.Rows[iRow].Cells["CivFirstName"].Value = tbCivFirstName.Text;
            this.dgvCivilianCasualties.Rows[iRow].Cells["CivMI"].Value = tbCivMI.Text;
            this.dgvCivilianCasualties.Rows[iRow].Cells["CivLastName"].Value = tbCivLastName.Text;
            this.dgvCivilianCasualties.Rows[iRow].Cells["CauseOfInjury"].Value = cbCivCause.Text;

            tbCivFirstName.Text = string.Empty; tbCivMI.Text = string.Empty; tbCivLastName.Text = string.Empty;
            // The age is cleared after the picker is reset to now, so any age
            // dtpCivDOB_ValueChanged writes during the reset is overwritten. Leaving the picker on
            // today's date also means sDOB stays empty next time unless a date is chosen.
            dtpCivDOB.Value = System.DateTime.Now; mtbCivAge.Text = string.Empty; cbCivGender.SelectedIndex = -1;
            cbCivEthnicity.SelectedIndex = -1; cbCivRace.SelectedIndex = -1; cbCivCasualtySuffix.SelectedIndex = -1;
            // The injury date is reset to the alarm date, not to today.
            this.dtpCivCasualtyInjuredDate.Value = dtpAlarm.Value; mtbCivCasualtyInjuredHour.Text = string.Empty; mtbCivCasualtyInjuredMinute.Text = string.Empty;
            cbCivAffiliation.SelectedIndex = -1; cbCivSeverity.SelectedIndex = -1; cbCivCause.SelectedIndex = -1;
            // CheckedIndices is copied first because unchecking items changes the live collection
            // while it is being enumerated. SelectedItems.Clear is outside the loop and runs once.
            foreach (int i in new System.Collections.ArrayList(clbCivCasHumanFactors.CheckedIndices))
                clbCivCasHumanFactors.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked); clbCivCasHumanFactors.SelectedItems.Clear();
            foreach (int i in new System.Collections.ArrayList(clbCivCasOtherFactors.CheckedIndices))
                clbCivCasOtherFactors.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);  clbCivCasOtherFactors.SelectedItems.Clear();
            cbCivActivityWhenInjured.SelectedIndex = -1; cbCivLocationAtTimeOfIncident.SelectedIndex = -1;
            mtbCivStoryAtStartOfIncident.Text = string.Empty; cbCivStoryStartBelow.Checked = false;
            cbCivGeneralLocation.SelectedIndex = -1; mtbCivStoryInjury.Text = string.Empty; cbCivStoryInjuryBelow.Checked = false;
            cbCivSpecificLocation.SelectedIndex = -1; cbCivPrimaryApparentSymptom.SelectedIndex = -1; cbCivPrimaryAreaOfBodyInjured.SelectedIndex = -1;
            cbCivTransported.Checked = false; rtbCivRemarks.Text = string.Empty;
        }

        private void btnSearchCivPrimaryApparentSymptom_Click(object sender, System.EventArgs e)
        {
            // FindString picks the first item that starts with the chosen text, ignoring case. If
            // no item matches, it returns -1 and the selection is cleared.
            ChooseFromListFrm frm = new ChooseFromListFrm(cbCivPrimaryApparentSymptom.Items, "Choose Symptom", true);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                cbCivPrimaryApparentSymptom.SelectedIndex = cbCivPrimaryApparentSymptom.FindString(frm.sChoice);
            }
        }

        private void btnSearchCivSpecificLocation_Click(object sender, System.EventArgs e)
        {
            ChooseFromListFrm frm = new ChooseFromListFrm(cbCivSpecificLocation.Items, "Choose Specific Location", true);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                cbCivSpecificLocation.SelectedIndex = cbCivSpecificLocation.FindString(frm.sChoice);
            }
        }
        /// <summary>
        /// Code 2 enables every story and location field. Code 3 enables only the specific
        /// location, and clears and disables the story fields. Codes 1 and U disable and clear all
        /// of them. Any other value, such as no selection, leaves the controls as they are. The
        /// below-grade boxes are disabled but not unchecked.
        /// </summary>
        private void cbCivGeneralLocation_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (GetFirstString(cbCivGeneralLocation.Text))
            {
                case "1":
                    mtbCivStoryAtStartOfIncident.Enabled = false;
                    mtbCivStoryAtStartOfIncident.Text = string.Empty;
                    mtbCivStoryInjury.Enabled = false;
                    mtbCivStoryInjury.Text = string.Empty;
                    cbCivStoryStartBelow.Enabled = false;
                    cbCivStoryInjuryBelow.Enabled = false;
                    cbCivSpecificLocation.SelectedIndex = -1;
                    cbCivSpecificLocation.Enabled = false;
                    btnSearchCivSpecificLocation.Enabled = false;
                    break;
                case "2":
                    mtbCivStoryAtStartOfIncident.Enabled = true;
                    mtbCivStoryInjury.Enabled = true;
                    cbCivStoryStartBelow.Enabled = true;
                    cbCivStoryInjuryBelow.Enabled = true;
                    cbCivSpecificLocation.Enabled = true;
                    btnSearchCivSpecificLocation.Enabled = true;
                    break;
                case "3":
                    mtbCivStoryAtStartOfIncident.Enabled = false;
                    mtbCivStoryAtStartOfIncident.Text = string.Empty;
                    mtbCivStoryInjury.Enabled = false;
                    mtbCivStoryInjury.Text = string.Empty;
                    cbCivStoryStartBelow.Enabled = false;
                    cbCivStoryInjuryBelow.Enabled = false;
                    cbCivSpecificLocation.Enabled = true;
                    btnSearchCivSpecificLocation.Enabled = true;
                    break;
                case "U":
                    mtbCivStoryAtStartOfIncident.Enabled = false;
                    mtbCivStoryAtStartOfIncident.Text = string.Empty;
                    mtbCivStoryInjury.Enabled = false;
                    mtbCivStoryInjury.Text = string.Empty;
                    cbCivStoryStartBelow.Enabled = false;
                    cbCivStoryInjuryBelow.Enabled = false;
                    cbCivSpecificLocation.SelectedIndex = -1;
                    cbCivSpecificLocation.Enabled = false;
                    btnSearchCivSpecificLocation.Enabled = false;
                    break;
            }

        }
        /// <summary>
        /// Checking None clears every factor, checks the "N None" item so it is what gets saved,
        /// and locks the list. Unchecking None clears the list again, including "N None", and
        /// unlocks it.
        /// </summary>
        private void cbCivCasualtyHumanFactorsNone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbCivCasualtyHumanFactorsNone.Checked)
            {
                foreach (int i in new System.Collections.ArrayList(clbCivCasHumanFactors.CheckedIndices))
                {
                    clbCivCasHumanFactors.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
                }
                clbCivCasHumanFactors.SelectedItems.Clear();
                clbCivCasHumanFactors.SetItemCheckState(clbCivCasHumanFactors.FindString("N None"), System.Windows.Forms.CheckState.Checked);
                clbCivCasHumanFactors.Enabled = false;
            }
            else
            {
                foreach (int i in new System.Collections.ArrayList(clbCivCasHumanFactors.CheckedIndices))
                {
                    clbCivCasHumanFactors.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
                }
                clbCivCasHumanFactors.SelectedItems.Clear();
                clbCivCasHumanFactors.Enabled = true;
            }
        }
        private void mtbCivCasualtyInjuredHour_TextChanged(object sender, System.EventArgs e)
        {
            ValidateHour(sender, e);
            // Focus moves to the minute box once two characters are in the hour box.
            if (mtbCivCasualtyInjuredHour.Text.Length == 2)
            {
                mtbCivCasualtyInjuredMinute.Focus();
            }
        }

        /// <summary>
        /// If an age is typed while the picker still shows today's date, the age is treated as
        /// entered by hand. The picker is blanked with a single-space custom format and disabled,
        /// which matches the empty sDOB stored on add. The blank format stays until
        /// dtpCivDOB_CloseUp sets the Short format again.
        /// </summary>
        private void mtbCivAge_TextChanged(object sender, System.EventArgs e)
        {
            if (mtbCivAge.Text.Length == 0)
                dtpCivDOB.Enabled = true;
            else
            {

                if (dtpCivDOB.Value.Year == System.DateTime.Now.Year)
                    if (dtpCivDOB.Value.Month == System.DateTime.Now.Month)
                        if (dtpCivDOB.Value.Day == System.DateTime.Now.Day)
                        {
                            dtpCivDOB.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                            dtpCivDOB.CustomFormat = " ";
                            dtpCivDOB.Enabled = false;
                            return;
                        }
                // A DOB was already chosen, so the picker stays usable next to the age it
                // produced.
                dtpCivDOB.Enabled = true;
            }
        }

        private void dtpCivDOB_CloseUp(object sender, System.EventArgs e)
        {
            dtpCivDOB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        }

        private void dtpCivDOB_ValueChanged(object sender, System.EventArgs e)
        {
            // Only past dates set the age. A future date leaves the age box unchanged.
            if (dtpCivDOB.Value < System.DateTime.Now)
            {
                System.TimeSpan age = System.DateTime.Now - dtpCivDOB.Value;
                // Adding the elapsed ticks to DateTime.MinValue, which is in year 1, turns the
                // span into a date whose year minus 1 is the number of whole years. Example: a DOB
                // a little over 30 years ago lands in year 31, giving an age of 30.
                System.DateTime computed = new System.DateTime(System.DateTime.MinValue.Ticks + age.Ticks);
                mtbCivAge.Text = (computed.Year - 1).ToString();
            }
        }
        private void btnCivCasualtyBack_Click(object sender, System.EventArgs e)
        {
            MoveToPreviousTab();
        }

        private void btnCivCasualtyNext_Click(object sender, System.EventArgs e)
        {
            MoveToNextTab();
        }

        private void tpStructureFire_Enter(object sender, System.EventArgs e)
        {

        }
    }
}
