/*
 * Keeps the NFIRS call editor's tabs and fields in step with what the user enters, and builds
 * derived values such as person records, addresses and a narrative. Casualty counts, the
 * hazardous-materials release choice and the incident type decide whether the extra casualty and
 * HazMat tabs are shown or hidden, through ShowTabPage, HideTabPage and FindTabIndex. "None" style
 * check boxes fill in a fixed value and lock the matching inputs until they are cleared. Added
 * people go into listInvolvedPersons and a matching grid row together, and new IDs come from the
 * grid's last row. The auto narrative checks the required fields in a fixed order, then joins the
 * address, crew and action text into the remarks box.
 */
using System;
using System.Data.Common;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.AppSettings;
using MaskedTextBox;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : UserControl
    {
        #region Information Tab
        
        /// <summary>
        /// Show the Civilian Casulty tab if there is at least one civilian injury or death so the
        /// rest of the information can be added that belongs with this casualty
        /// </summary>
        void AddCivilianCasualtyIfNeeded()
        {
            // Deaths and injuries are each checked in turn, and the tab is hidden only when
            // neither count is above zero. For example, deaths 0 and injuries 2: the first block
            // skips hiding because injuries are positive, and the second block shows the tab. With
            // both at 0 the tab is hidden.
            if (GetNumber(mtbCivilianDeaths.Text) > 0)
            {
                // The tab is placed at the position FindTabIndex gives for slot 4, then
                // tpBasicCont is brought back to the front so the user stays where the count was
                // typed.
                ShowTabPage(tpCivFireCasualty, FindTabIndex(4));
                tabControl1.SelectedTab = tpBasicCont;
            }
            else
            {
                if(GetNumber(mtbCivilianInjuries.Text) <= 0)
                {
                    HideTabPage(tpCivFireCasualty);
                }
            }
            
            if (GetNumber(mtbCivilianInjuries.Text) > 0)
            {
                ShowTabPage(tpCivFireCasualty, FindTabIndex(4));
                tabControl1.SelectedTab = tpBasicCont;
                
            }
            else
            {
                if(GetNumber(mtbCivilianDeaths.Text) <= 0)
                {
                    HideTabPage(tpCivFireCasualty);
                }
            }
        }
        
        /// <summary>
        /// Each count box re-runs the whole check, so the tab follows the latest values of both the
        /// death and the injury fields.
        /// </summary>
        void mtbCivilianInjuries_TextChanged(object sender, EventArgs e)
        {
            AddCivilianCasualtyIfNeeded();
        }
        
        void mtbCivilianDeaths_TextChanged(object sender, EventArgs e)
        {
            AddCivilianCasualtyIfNeeded();
        }
        
        /// <summary>
        /// Show the Fire Service Casulty tab if there is at least one fire service injury or death so the
        /// rest of the information can be added that belongs with this casualty
        /// </summary>
        void AddFireServiceCausualtyIfNeeded()
        {
            // Follows the same two-pass pattern as the civilian check, using slot 5. The
            // fire-service tab stays visible while either count is positive. For example, deaths 1
            // and injuries 0 leaves it shown.
            if (GetNumber(mtbFireServiceDeaths.Text) > 0)
            {
                ShowTabPage(tpFireServiceCasualty, FindTabIndex(5));
                tabControl1.SelectedTab = tpBasicCont;
            }
            else
            {
                if(GetNumber(mtbFireServiceInjuries.Text) <= 0)
                {
                    HideTabPage(tpFireServiceCasualty);
                }
            }
            
            if (GetNumber(mtbFireServiceInjuries.Text) > 0)
            {
                ShowTabPage(tpFireServiceCasualty, FindTabIndex(5));
                tabControl1.SelectedTab = tpBasicCont;
            }
            else
            {
                if(GetNumber(mtbFireServiceDeaths.Text) <= 0)
                {
                    HideTabPage(tpFireServiceCasualty);
                }
            }
        }
        
        void mtbFireServiceInjuries_TextChanged(object sender, EventArgs e)
        {
            AddFireServiceCausualtyIfNeeded();
        }
        
        void mtbFireServiceDeaths_TextChanged(object sender, EventArgs e)
        {
            AddFireServiceCausualtyIfNeeded();
        }
        
        void cbBasicContCasualtiesNone_CheckedChanged(object sender, EventArgs e)
        {
            // Checking sets all four counts to "0" and disables them. If the TextChanged handlers
            // above are wired to these boxes, the zeros also hide both casualty tabs. Unchecking
            // only re-enables the boxes and keeps the zeros in place.
            if (cbBasicContCasualtiesNone.Checked)
            {
                mtbFireServiceInjuries.Text = "0";
                mtbFireServiceInjuries.Enabled = false;
                mtbFireServiceDeaths.Text = "0";
                mtbFireServiceDeaths.Enabled = false;
                mtbCivilianDeaths.Text = "0";
                mtbCivilianDeaths.Enabled = false;
                mtbCivilianInjuries.Text = "0";
                mtbCivilianInjuries.Enabled = false;
            }
            else
            {
                mtbFireServiceInjuries.Enabled = true;
                mtbFireServiceDeaths.Enabled = true;
                mtbCivilianDeaths.Enabled = true;
                mtbCivilianInjuries.Enabled = true;
            }
        }
        
        void cbBasicContHazMatNone_CheckedChanged(object sender, EventArgs e)
        {
            if (cbBasicContHazMatNone.Checked)
            {
                // FindString does a case-insensitive prefix match and returns -1 when nothing
                // matches, so a list without this entry ends up with no selection.
                cbHazMatRelease.SelectedIndex = cbHazMatRelease.FindString("N None");
                cbHazMatRelease.Enabled = false;
            }
            else
            {
                // Unchecking clears the choice rather than restoring an earlier one, so the user
                // has to pick a release value again.
                cbHazMatRelease.SelectedIndex = -1;
                cbHazMatRelease.Enabled = true;
            }
        }
        
        void cbBasicContNotMixed_CheckedChanged(object sender, EventArgs e)
        {
            if (cbBasicContNotMixed.Checked)
            {
                // Uses the same pattern as the HazMat "none" box. The fixed entry is selected by
                // prefix match and the combo is locked until the box is unchecked.
                cbMixedUse.SelectedIndex = cbMixedUse.FindString("NN Not mixed use");
                cbMixedUse.Enabled = false;
            }
            else
            {
                cbMixedUse.SelectedIndex = -1;
                cbMixedUse.Enabled = true;
            }
        }
        
        void btnSearchPropertyUse_Click(object sender, EventArgs e)
        {
            // Opens a picker over the same item collection as cbPropertyUse. The returned choice
            // is mapped back by prefix match, so a choice that matches no item leaves the combo
            // with no selection.
            ChooseFromListFrm myForm = new ChooseFromListFrm(cbPropertyUse.Items, "Choose Property Use", true);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                cbPropertyUse.SelectedIndex = cbPropertyUse.FindString(myForm.sChoice);
            }
        }
        
        void cbHazMatRelease_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoBasicHazMatChange();
        }
        
        void DoBasicHazMatChange()
        {
            // The HazMat tab appears only when the release field's first token is "0" and the
            // incident type number falls in one of the listed ranges. For example, type 111 with
            // release "0 ..." shows the tab, while type 300, or any other release value, hides it.
            int iIncidentType = GetNumber(cbIncidentTypes.Text);
            if (GetFirstString(cbHazMatRelease.Text) == "0" &&
                     ((iIncidentType >= 100 && iIncidentType <= 243) ||
                       (iIncidentType >= 321 && iIncidentType <= 324) || //MVA's and Medical
                       (iIncidentType == 371) ||
                       (iIncidentType >= 400 && iIncidentType <= 431) ||
                       (iIncidentType == 451) ||
                       (iIncidentType == 900)))
            {
                ShowTabPage(tpHazMat, FindTabIndex(7));
            }
            else
            {
                HideTabPage(tpHazMat);
            }
            
            // Runs on both branches, so after any change tpBasicCont is in front and the release
            // combo has focus, in that order.
            tabControl1.SelectedTab = tpBasicCont;
            cbHazMatRelease.Focus();
        }
        
        void cbDetector_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 0 = Detectors not present
            if (cbDetector.SelectedIndex == 0)
            {
                // Only index 0 is mirrored onto cbPresenceOfDetectors. Any other choice leaves
                // that combo as it was.
                cbPresenceOfDetectors.SelectedIndex = 0;
            }
        }
        
        #endregion
        
        #region Entities Involved Tab
        /// <summary>
        /// Returns one more than the ID in the grid's last row. Earlier rows are read but then
        /// overwritten. An empty grid gives 1, and rows with IDs 1, 2 and 3 give 4. The ID cells
        /// hold strings, which Convert.ToInt32 parses back.
        /// </summary>
        int GetNextPersonNumber()
        {
            int iReturn = 0;
            foreach (DataGridViewRow row in dgvEntitiesInvolved.Rows)
            {
                iReturn = Convert.ToInt32(row.Cells["ID"].Value);
            }
            
            return iReturn + 1;
        }
        
        void btnAdd_Click(object sender, EventArgs e)
        {
            // A business name alone is enough. Otherwise first and last name must both be present.
            // Entering only one of them triggers the matching message, and entering all three
            // empty triggers the general one.
            if (tbPersonBusName.Text.Length == 0 && tbPersonFirstName.Text.Length == 0 && tbPersonLastName.Text.Length == 0)
            {
                MessageBox.Show("You must enter a business name or first and last name", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbPersonBusName.Focus();
                return;
            }

            if (tbPersonFirstName.Text.Length == 0 && tbPersonLastName.Text.Length != 0)
            {
                MessageBox.Show("You must enter a first name", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbPersonFirstName.Focus();
                return;
            }

            if (tbPersonLastName.Text.Length == 0 && tbPersonFirstName.Text.Length != 0)
            {
                MessageBox.Show("You must enter a last name", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbPersonLastName.Focus();
                return;
            }
            
            if (cbEntityType.SelectedIndex == -1)
            {
                MessageBox.Show("You must select a type", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cbEntityType.Focus();
                return;
            }
            
            // The same ID is used for iID, iSequenceNumber and the grid row, which ties the list
            // entry to its row.
            InvolvedPerson newPerson = new InvolvedPerson();
            
            //ID is auto assigned
            int iID = GetNextPersonNumber();
            newPerson.iID = iID;
            newPerson.sBusinessName = tbPersonBusName.Text;
            newPerson.sType = cbEntityType.Text;
            newPerson.sPhone = tbPersonPhone.Text;
            // determine if this a business owner from box text
            newPerson.bOwner = cbEntityType.Text.Contains("Owner")?true:false; 
            newPerson.sTitle = cbPersonTitle.Text;
            newPerson.sFirstName = tbPersonFirstName.Text;
            newPerson.sMI = tbPersonMI.Text;
            newPerson.sLastName = tbPersonLastName.Text;
            newPerson.sSuffix = cbPersonSuffix.Text;
            newPerson.sStreetNumber = tbPersonStreetNumber.Text;
            // The street prefix, type and suffix keep only what GetFirstString takes from the
            // combo text. The grid shows the full combo texts for the columns it has.
            newPerson.sStreetPrefix = GetFirstString(cbPersonStreetPrefix.Text);
            // assign street value from textbox and not combobox
            newPerson.sStreet = tbPersonStreetName.Text;
            newPerson.sStreetType = GetFirstString(cbPersonStreetType.Text);
            newPerson.sStreetSuffix = GetFirstString(cbPersonStreetSuffix.Text);
            newPerson.sApt = tbPersonApt.Text;
            newPerson.sCity = tbPersonCity.Text;
            newPerson.sState = cbPersonState.Text;
            newPerson.sZip = mtbPersonZip.Text;
            newPerson.sPOBox = tbPersonPOBox.Text;
            newPerson.iSequenceNumber = iID;
            
            // The list entry and the grid row are added one after the other. The grid shows only a
            // subset of the fields, while the list object carries the full record.
            listInvolvedPersons.Add(newPerson);
            int iRow = dgvEntitiesInvolved.Rows.Add();
            dgvEntitiesInvolved.Rows[iRow].Cells["Delete"].Value = "x";
            dgvEntitiesInvolved.Rows[iRow].Cells["ID"].Value = iID.ToString();
            dgvEntitiesInvolved.Rows[iRow].Cells["BusinessName"].Value = tbPersonBusName.Text;
            dgvEntitiesInvolved.Rows[iRow].Cells["Type"].Value = cbEntityType.Text;
            dgvEntitiesInvolved.Rows[iRow].Cells["FirstName"].Value = tbPersonFirstName.Text;
            dgvEntitiesInvolved.Rows[iRow].Cells["MI"].Value = tbPersonMI.Text;
            dgvEntitiesInvolved.Rows[iRow].Cells["LastName"].Value = tbPersonLastName.Text;
            dgvEntitiesInvolved.Rows[iRow].Cells["City"].Value = tbPersonCity.Text;
            dgvEntitiesInvolved.Rows[iRow].Cells["State"].Value = cbPersonState.Text;
            dgvEntitiesInvolved.Rows[iRow].Cells["Zip"].Value = mtbPersonZip.Text;
            
            // Runs last, after every field has been read into the new record and the grid row.
            ResetPersonInvolved();
        }
        
        void cbPersonAddressSameAsIncident_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPersonAddressSameAsIncident.Checked)
            {
                // The prefix, type, suffix and state are copied by SelectedIndex, so this relies
                // on the person combos listing the same items in the same order as the
                // incident-location combos.
                tbPersonStreetNumber.Text = tbILStreetNumber.Text;
                cbPersonStreetPrefix.SelectedIndex = cbILStreetPrefix.SelectedIndex;                
                
                tbPersonStreetName.Text = cbStreetName.Text;
                
                cbPersonStreetType.SelectedIndex = cbILStreetType.SelectedIndex;
                cbPersonStreetSuffix.SelectedIndex = cbILStreetSuffix.SelectedIndex;
                tbPersonApt.Text = tbILApt.Text;
                tbPersonCity.Text = cbILCity.Text;
                cbPersonState.SelectedIndex = cbILState.SelectedIndex;
                mtbPersonZip.Text = cbILZip.Text;
                
                // The PO box is disabled along with the copied fields even though no value is
                // copied into it.
                tbPersonStreetNumber.Enabled = false;
                cbPersonStreetPrefix.Enabled = false;
                tbPersonStreetName.Enabled = false;
                cbPersonStreetType.Enabled = false;
                cbPersonStreetSuffix.Enabled = false;
                tbPersonApt.Enabled = false;
                tbPersonCity.Enabled = false;
                cbPersonState.Enabled = false;
                mtbPersonZip.Enabled = false;
                tbPersonPOBox.Enabled = false;
            }
            else
            {
                // Unchecking blanks every copied field but leaves the PO box text as it was, only
                // re-enabling it.
                tbPersonStreetNumber.Text = string.Empty;
                cbPersonStreetPrefix.SelectedIndex = -1;
                tbPersonStreetName.Text = string.Empty;
                cbPersonStreetType.SelectedIndex = -1;
                cbPersonStreetSuffix.SelectedIndex = -1;
                tbPersonApt.Text = string.Empty;
                tbPersonCity.Text = string.Empty;
                cbPersonState.SelectedIndex = -1;
                mtbPersonZip.Text = string.Empty;
                
                tbPersonStreetNumber.Enabled = true;
                cbPersonStreetPrefix.Enabled = true;
                tbPersonStreetName.Enabled = true;
                cbPersonStreetType.Enabled = true;
                cbPersonStreetSuffix.Enabled = true;
                tbPersonApt.Enabled = true;
                tbPersonCity.Enabled = true;
                cbPersonState.Enabled = true;
                mtbPersonZip.Enabled = true;
                tbPersonPOBox.Enabled = true;
            }
        }
        #endregion
        
        #region Narrative Tab
        void btnSpellCheck_Click(object sender, EventArgs e)
        {
            // The remarks are copied into SpellChecker before SpellCheck runs, so the check works
            // on a snapshot of the text at the time of the click.
            SpellChecker.Text = rtbRemarks.Text;
            SpellChecker.SpellCheck();
        }
        
        void btnAutoNarrative_Click(object sender, EventArgs e)
        {
            // Asks before overwriting only when remarks already exist. Nothing is changed until
            // every check below has passed, so declining or failing a check leaves the old text in
            // place.
            if (rtbRemarks.Text.Length > 0)
            {
                if (MessageBox.Show("Do you want to overwrite the existing narrative with the auto narrative?", "Possible Data Loss", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }
            
            System.Text.StringBuilder myDetails = new System.Text.StringBuilder();
            
            // The checks run in a fixed order, and the first failure shows its message, selects
            // the tab holding the field and stops.
            if (mtbAlarmHour.Text.Length == 0 || mtbAlarmMinute.Text.Length == 0)
            {
                MessageBox.Show("Please enter a valid time for Alarm time.", "Time Required", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tabControl1.SelectedTab = tpBasic;
                mtbAlarmHour.Focus();
                
                return;
            }
            
            if (mtbInServiceHour.Text.Length == 0 || mtbInServiceMinute.Text.Length == 0)
            {
                MessageBox.Show("Please enter a valid In Service time.", "Time Required", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tabControl1.SelectedTab = tpBasic;
                mtbInServiceHour.Focus();
                
                return;
            }
            
            if (cbIncidentTypes.SelectedIndex == -1)
            {
                MessageBox.Show("Please select an incident type.", "Incident Type Required", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tabControl1.SelectedTab = tpBasic;
                cbIncidentTypes.Focus();
                
                return;
            }
            
            // With the apparatus module in use, at least one apparatus entry is required. Without
            // it, the three personnel counts must add up to more than zero.
            if (cbApparatusModuleUsed.Checked)
            {
                if (listNFIRSApparatus.Count == 0)
                {
                    MessageBox.Show("Please select attending personnel.", "Attending Personnel Required", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tabControl1.SelectedTab = tpApparatus;

                    return;
                }
            }
            else
            {
                if (GetPersonnelCounts() == 0)
                {
                    MessageBox.Show("Please select attending personnel.", "Attending Personnel Required", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tabControl1.SelectedTab = tpBasicCont;
                    mtbSuppresionApparatusCount.Focus();

                    return;
                }
            }
            
            //only if not wildland incident validate the address info since wildland incidents may not always have an address
            if (!(cbWildland.Checked) && (AddressIsBlank()))
            {
                MessageBox.Show("Location or address is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabControl1.SelectedTab = tpBasic;
                cbStreetName.Focus();

                return;
            }
            
            // The hour and minute texts are joined with no separator, so "14" and "05" become
            // "1405". The location is the chosen cbLocation text, or GetAddress when nothing is
            // selected. Arrival time is not checked and may be blank.
            myDetails.AppendFormat("On {0} at {1} hours, {2} was dispatched to a(n) {3} at {4}.\n\n{5}\n\n{6}\nArrival Time was {7}.\nIn Service Time was {8}.\n\nMore details of incident {9} can be found below.", dtpIncidentDate.Value.ToString("MM/dd/yyyy"), mtbAlarmHour.Text + mtbAlarmMinute.Text, myAppSettings.TitleBarText, cbIncidentTypes.Text, cbLocation.SelectedIndex == -1?GetAddress():cbLocation.Text, GetCrewResponse(), GetActionsTaken(), mtbArrivalHour.Text + mtbArrivalMinute.Text, mtbInServiceHour.Text + mtbInServiceMinute.Text, mtbIncidentNumber.Text);

            rtbRemarks.Text = myDetails.ToString();
        }
        
        string GetAddress()
        {
            System.Text.StringBuilder myLocation = new System.Text.StringBuilder();
            
            // The location type's number picks the format. Numbers not listed in the cases leave
            // the builder empty, so the result is "".
            switch (GetNumber(cbLocationType.Text))
            {
                case 1: // Normal Address
                case 3: // Business
                case 4: // Index or Directory
                case 5: // Building
                    // Each optional part gets a leading space only when its combo has text. For
                    // example, number "12", street "Elm" and no prefix, type, suffix or apartment
                    // give "12 Elm".
                    myLocation.AppendFormat("{0}{1} {2}{3}{4}{5}", tbILStreetNumber.Text, cbILStreetPrefix.Text.Length > 0 ? " " + GetFirstString(cbILStreetPrefix.Text) : "", cbStreetName.Text, cbILStreetType.Text.Length > 0 ? " " + GetFirstString(cbILStreetType.Text) : "", cbILStreetSuffix.Text.Length > 0 ? " " + GetFirstString(cbILStreetSuffix.Text) : "", tbILApt.Text.Length > 0 ? " Apt: " + tbILApt.Text : "");
                    break;
                case 2: // Intersection
                    // The intersection format leaves out the street number and apartment and ends
                    // with " and " plus the cross-street text.
                    myLocation.AppendFormat("{0}{1}{2}{3} and {4}", cbILStreetPrefix.Text.Length > 0 ? GetFirstString(cbILStreetPrefix.Text) : "", cbStreetName.Text, cbILStreetType.Text.Length > 0 ? " " + GetFirstString(cbILStreetType.Text) : "", cbILStreetSuffix.Text.Length > 0 ? " " + GetFirstString(cbILStreetSuffix.Text) : "", tbCrossStreet.Text);
                    break;
                case 6: // Stream/River/Lake
                case 7: // Shoreline
                    // The street name gets a leading space only when present, and the directions
                    // text is appended directly after the apartment part.
                    myLocation.AppendFormat("{0}{1}{2}{3}{4}{5}{6}", tbILStreetNumber.Text, cbILStreetPrefix.Text.Length > 0 ? " " + GetFirstString(cbILStreetPrefix.Text) : "", cbStreetName.Text.Length > 0 ? " " + cbStreetName.Text : "", cbILStreetType.Text.Length > 0 ? " " + GetFirstString(cbILStreetType.Text) : "", cbILStreetSuffix.Text.Length > 0 ? " " + GetFirstString(cbILStreetSuffix.Text) : "", tbILApt.Text.Length > 0 ? " Apt: " + tbILApt.Text : "", rtbDirections.Text.Length > 0 ? rtbDirections.Text : "");
                    break;
            }

            return myLocation.ToString();
        }
        
        string GetActionsTaken()
        {
            System.Text.StringBuilder myActionsTaken = new System.Text.StringBuilder();
            
            // Each of the three actions adds its own line only when its combo has text, so with
            // none set the result is an empty string.
            if (cbPrimaryAction.Text.Length > 0)
            {
                myActionsTaken.AppendFormat("Primary action taken was {0}.\n", cbPrimaryAction.Text);
            }
            
            if (cbSecondaryAction.Text.Length > 0)
            {
                myActionsTaken.AppendFormat("Secondary action taken was {0}.\n", cbSecondaryAction.Text);
            }
            
            if (cbOtherAction1.Text.Length > 0)
            {
                myActionsTaken.AppendFormat("Other action taken was {0}.\n", cbOtherAction1.Text);
            }

            return myActionsTaken.ToString();
        }
        
        string GetCrewResponse()
        {
            System.Text.StringBuilder myResponse = new System.Text.StringBuilder();
            char[] removeChars = new char[] {',', ' '};
            // The header line is always written, even when no crew lines follow.
            myResponse.Append("Responding apparatus/crew were:\n");

            if (cbApparatusModuleUsed.Checked)
            {
                foreach (NFIRSApparatus oApparatus in listNFIRSApparatus)
                {
                    // Each apparatus line lists its personnel with ", " after each name. TrimEnd
                    // then strips the trailing commas and spaces. An apparatus with no personnel
                    // comes out as "<name> crewed by".
                    System.Text.StringBuilder crew = new System.Text.StringBuilder();
                    crew.AppendFormat("{0} crewed by ", GetApparatusName(oApparatus.iApparatusID));

                    foreach (NFIRSPersonnel person in oApparatus.listPersonnel)
                    {
                        crew.AppendFormat("{0}, ", GetFFDeptIDAndName(person.iFFID));
                    }
                    myResponse.AppendFormat("{0}\n", crew.ToString().TrimEnd(removeChars));
                }
            }
            else
            {
                // Without the module, the raw count texts are inserted as typed, so blank fields
                // show up as empty slots in the sentence.
                myResponse.AppendFormat("{0} Suppression apparatus with {1} personnel\n", mtbSuppresionApparatusCount.Text, mtbSuppressionPersonnelCount.Text);
                myResponse.AppendFormat("{0} EMS apparatus with {1} personnel\n", mtbEMSApparatusCount.Text, mtbEMSPersonnelCount.Text);
                myResponse.AppendFormat("{0} Other apparatus with {1} personnel\n", mtbOtherApparatusCount.Text, mtbOtherPersonnelCount.Text);
            }
            
            return myResponse.ToString();
        }
        
        int GetPersonnelCounts()
        {
            int iPersonnelCount = 0;
            
            // Empty fields are skipped, and the others are added through GetNumber. For example,
            // 4, 2 and blank give 6.
            if (mtbSuppressionPersonnelCount.Text.Length > 0)
            {
                iPersonnelCount = iPersonnelCount + GetNumber(mtbSuppressionPersonnelCount.Text);
            }
            
            if (mtbEMSPersonnelCount.Text.Length > 0)
            {
                iPersonnelCount = iPersonnelCount + GetNumber(mtbEMSPersonnelCount.Text);
            }
            
            if (mtbOtherPersonnelCount.Text.Length > 0)
            {
                iPersonnelCount = iPersonnelCount + GetNumber(mtbOtherPersonnelCount.Text);
            }
            
            return iPersonnelCount;
        }
        #endregion
        
        #region Officer Approval Tab
        void cbAuthMemberSignature_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The signature text drives the member's ID and rank. The assignment is looked up only
            // when cbMemberAssignment has more than one item, otherwise it is left as it was.
            tbAuthMember.Text = GetFFDeptID(cbAuthMemberSignature.Text);
            tbAuthMemberPosition.Text = GetRank(cbAuthMemberSignature.Text);
            
            if (cbMemberAssignment.Items.Count > 1)
            {
                cbMemberAssignment.SelectedIndex = cbMemberAssignment.FindString(GetStationAssignment(GetStationAssignment(cbAuthMemberSignature.Text)));         
            }
        }
        
        void cbAuthSameAsOIC_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every change of the check box, checking or unchecking, and copies the
            // member's values into the OIC fields. The two combos are matched by SelectedIndex, so
            // their item lists need the same order.
            tbAuthOIC.Text = tbAuthMember.Text;
            tbAuthOICPosition.Text = tbAuthMemberPosition.Text;
            cbOICAssignment.SelectedIndex = cbMemberAssignment.SelectedIndex;
            // If cbAuthOICSignature_SelectedIndexChanged is wired to this combo, a change of index
            // here re-derives the OIC ID, rank and assignment from the copied signature text.
            cbAuthOICSignature.SelectedIndex = cbAuthMemberSignature.SelectedIndex;
        }
        
        void cbAuthOICSignature_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Works like the member signature handler, filling the OIC ID, rank and, when
            // cbOICAssignment has more than one item, the assignment.
            tbAuthOIC.Text = GetFFDeptID(cbAuthOICSignature.Text);
            tbAuthOICPosition.Text = GetRank(cbAuthOICSignature.Text);
            
            if (cbOICAssignment.Items.Count > 1)
            {
                cbOICAssignment.SelectedIndex = cbOICAssignment.FindString(GetStationAssignment(GetStationAssignment(cbAuthOICSignature.Text)));         
            }
        }
        #endregion
        
        private void tpBasic_Enter(object sender, EventArgs e)
        {
			
        }
    }
}
