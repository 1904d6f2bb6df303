/*
 * Validates and manages the structure-fire tab of the NFIRS call editor. ValidateStructureFireInfo
 * walks the tab's fields in a fixed order and stops at the first broken rule: it shows a message
 * box, switches tabControl1 to tpStructureFire and focuses the offending control before returning
 * false. The SelectedIndexChanged, CheckedChanged and TextChanged handlers enable, disable or
 * clear dependent controls as coded answers change, so fields the validator skips are normally
 * left empty. GetTotalStoriesDamaged and GetTotalBuildingStories sum text box values for the
 * story-count rules. The helpers at the end turn coded combo and list selections into yes-or-no
 * answers.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Incentives {
    public partial class EditNFIRSCallControl : UserControl {
        /// <summary>
        /// Returns true only when no check below fails. Each failing check shows one message,
        /// brings tpStructureFire forward, focuses a control and returns false at once, so the user
        /// sees one problem per call. For structure types 1 and 2 the checks run in this order:
        /// building status, story counts, floor area, story of origin, fire spread and damage, item
        /// and material, detectors, then AES presence. Other structure types face only the
        /// incident-type rule in the final else branch.
        /// </summary>
        private bool ValidateStructureFireInfo() {
            bool bOkay = true;

            // Both codes are read before the selection check. If no structure type is selected,
            // the method returns before iStructureType is used. The incident type comes from
            // cbIncidentTypes, not from this tab.
            int iStructureType = GetNumber(cbStructureType.Text);
            int iIncidentType = GetNumber(cbIncidentTypes.Text);

            // Validate Structure Type
            if (cbStructureType.SelectedIndex == -1) {
                MessageBox.Show("You must select a Structure Type", "Field required",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The tab is switched before Focus is called because a control on a hidden tab
                // page cannot take focus.
                tabControl1.SelectedTab = tpStructureFire;
                cbStructureType.Focus();
                return false;
            }

            // Validate for structure fire
            if (iStructureType == 1 || iStructureType == 2) {
                // cbStructureType_SelectedIndexChanged refuses the same pairing when the structure
                // type is picked; this repeats the rule at validation time.
                if (iIncidentType == 112) {
                    MessageBox.Show("If Incident Type is 112 (Fires in structure other than in a building), " +
                                    "Structure Type cannot be 1 (Enclosed Building) or 2 (Portable/mobile structure)",
                                    "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpStructureFire;
                    cbStructureType.Focus();
                    return false;
                }

                // Validate Building Status
                if (cbBuildingStatus.SelectedIndex == -1) {
                    MessageBox.Show("You must select a Building Status", "Field required", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpStructureFire;
                    cbBuildingStatus.Focus();
                    return false;
                }

                // Validate Number of Stories
                if (mtbNumStoriesAtOrAboveGrade.Text.Length == 0) {
                    MessageBox.Show("You must enter number of stories at or above grade", "Field required", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpStructureFire;
                    mtbNumStoriesAtOrAboveGrade.Focus();
                    return false;
                }
                if (mtbNumStoriesBelowGrade.Text.Length == 0) {
                    MessageBox.Show("You must enter number of stories below grade", "Field required",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpStructureFire;
                    mtbNumStoriesBelowGrade.Focus();
                    return false;
                }
                // Floor area may be given either as a total or as both dimensions, so length
                // without width fails. Example: total empty, length 40, width empty gives the
                // message. The TextChanged handlers clear one form when the other is typed, so
                // normally only one is filled.
                if (mtbTotalSqFeet.Text.Length == 0) {
                    if (mtbLength.Text.Length == 0 || mtbWidth.Text.Length == 0) {
                        MessageBox.Show("You must enter number Total Square Feet or Length and Width", "Field required",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabControl1.SelectedTab = tpStructureFire;
                        mtbTotalSqFeet.Focus();
                        return false;
                    }
                }

                // Validate Story of Fire Origin
                if (mtbStoryOfFireOrigin.Text.Length == 0) {
                    MessageBox.Show("You must enter Story of Fire Origin", "Field required", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpStructureFire;
                    mtbStoryOfFireOrigin.Focus();
                    return false;
                }

                // Validate Fire Spread
                if (cbFireSpread.SelectedIndex == -1) {
                    MessageBox.Show("You must select a Fire Spread", "Field required", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpStructureFire;
                    cbFireSpread.Focus();
                    return false;
                }
                else {
                    // GetFirstString's result is compared with string literals here and in the
                    // detector checks, while other rules compare GetNumber's integer result.
                    string streamOfFireSpread = GetFirstString(cbFireSpread.Text);

                    // All fire is confined to room, floor, structure of origin
                    if (streamOfFireSpread == "1" || streamOfFireSpread == "2" || streamOfFireSpread == "3") {
                        // cbFireSpread_SelectedIndexChanged zeroes and disables the four damage
                        // boxes for these codes, so the sum is normally 0 here. The check still
                        // rejects any total above 1; for example, minor 1 plus heavy 1 gives 2 and
                        // fails.
                        if (GetTotalStoriesDamaged() > 1) {
                            MessageBox.Show("Total stories damaged cannot exceed 1 when Fire Spread is 1, 2, or 3", "Field required", 
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tabControl1.SelectedTab = tpStructureFire;
                            mtbNumStoriesMinorDamage.Focus();
                            return false;
                        }
                    }

                    // Runs for every fire spread value. Example: 2 stories above grade and 1 below
                    // give 3 building stories, and damage counts of 2 minor and 2 heavy give 4,
                    // which fails. Non-numeric text in any of these boxes makes Convert.ToInt32
                    // throw instead of showing a message.
                    if (GetTotalStoriesDamaged() > GetTotalBuildingStories()) {
                        MessageBox.Show("Total stories damaged cannot exceed total building stories above and below grade", "Field required",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabControl1.SelectedTab = tpStructureFire;
                        mtbNumStoriesMinorDamage.Focus();
                        return false;
                    }
                }

                // Validate Item Contributing Most 
                if (cbItemContributingMost.SelectedIndex != -1) {
                    if (GetNumber(cbItemContributingMost.Text) < 70 && cbTypeOfMaterial.SelectedIndex == -1) {
                        MessageBox.Show("If Item Contributing Most is < 70, Item Type is reqired", "Field required", 
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabControl1.SelectedTab = tpStructureFire;
                        cbTypeOfMaterial.Focus();
                        return false;
                    }
                }

                // Validate Detectors
                if (cbPresenceOfDetectors.SelectedIndex == -1) {
                    MessageBox.Show("You must select a Presence of Dectectors", "Field required", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpStructureFire;
                    cbPresenceOfDetectors.Focus();
                    return false;
                }
                else {
                    // Detector details are required only for presence "1", the same value
                    // cbPresenceOfDetectors_SelectedIndexChanged uses to enable those combos.
                    if (GetFirstString(cbPresenceOfDetectors.Text) == "1") {
                        if (cbDetectorType.SelectedIndex == -1) {
                            MessageBox.Show("If detectors are present, Detector Type is required", "Field required", 
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tabControl1.SelectedTab = tpStructureFire;
                            cbDetectorType.Focus();
                            return false;
                        }

                        if (cbDetectorPowerSupply.SelectedIndex == -1) {
                            MessageBox.Show("If detectors are present, Detector Power Supply is required", "Field required", 
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tabControl1.SelectedTab = tpStructureFire;
                            cbDetectorType.Focus();
                            return false;
                        }

                        if (cbDetectorOperation.SelectedIndex == -1) {
                            MessageBox.Show("If detectors are present, Detector Operation is required", "Field required", 
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tabControl1.SelectedTab = tpStructureFire;
                            cbDetectorOperation.Focus();
                            return false;
                        }

                        // Operation "2" requires an effectiveness and operation "3" requires a
                        // failure reason; other codes require neither.
                        // cbDetectorOperation_SelectedIndexChanged clears and disables whichever
                        // of the two does not apply.
                        if (GetFirstString(cbDetectorOperation.Text) == "2") {
                            if (cbDetectorEffectiveness.SelectedIndex == -1) {
                                MessageBox.Show("If detectors operated, Detector Effectiveness is required", "Field required", 
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                tabControl1.SelectedTab = tpStructureFire;
                                cbDetectorEffectiveness.Focus();
                                return false;
                            }
                        }
                        else if (GetFirstString(cbDetectorOperation.Text) == "3") {
                            if (cbDetectorFailureReason.SelectedIndex == -1) {
                                MessageBox.Show("If detectors are did not operate, Detector Failure Reason is required", "Field required", 
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                tabControl1.SelectedTab = tpStructureFire;
                                cbDetectorFailureReason.Focus();
                                return false;
                            }
                        }

                        // These power-supply cross-checks read cbDetectorFailureReason whatever
                        // the operation code is. Per the messages, reason 1 is power failure and
                        // cannot pair with supply 1 or 6. Reasons 2 and 3 are improper
                        // installation and cannot pair with supply 2, 3 or 6.
                        if (GetFirstString(cbDetectorFailureReason.Text) == "1") {
                            if (GetFirstString(cbDetectorPowerSupply.Text) == "1" || GetFirstString(cbDetectorPowerSupply.Text) == "6") { 
                                MessageBox.Show("If Detector Failure Reason is power failure, Detector Power Supply cannot be Battery Only or Mechanical",
                                                "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                tabControl1.SelectedTab = tpStructureFire;
                                cbDetectorPowerSupply.Focus();
                                return false;
                            }
                        }

                        if (GetFirstString(cbDetectorFailureReason.Text) == "2" || GetFirstString(cbDetectorFailureReason.Text) == "3") { 
                            if (GetFirstString(cbDetectorPowerSupply.Text) == "2" || GetFirstString(cbDetectorPowerSupply.Text) == "3" || GetFirstString(cbDetectorPowerSupply.Text) == "6") {
                                MessageBox.Show("If Detector Failure Reason is improper installation, Detector Power Supply cannot be Hardwire Only, Plug-in, or Mechanical",
                                                "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                tabControl1.SelectedTab = tpStructureFire;
                                cbDetectorPowerSupply.Focus();
                                return false;
                            }
                        }
                    }
                }

                // Validate AES
                if (cbExtPresence.SelectedIndex == -1) {
                    MessageBox.Show("You must select a Presence of AES", "Field required", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpStructureFire;
                    cbExtPresence.Focus();
                    return false;
                }
            }
            else {
                // For any structure type other than 1 or 2, incident types 111 and 113 to 118 are
                // rejected. Incident 112 and all other incident types pass with no further
                // structure-fire checks.
                if (iIncidentType == 111 || iIncidentType == 113 || iIncidentType == 114 || iIncidentType == 115 || iIncidentType == 116 ||
                    iIncidentType == 117 || iIncidentType == 118) {
                    MessageBox.Show("If Incident Type is 111 or 113-118, Structure Type must be 1 (Enclosed Building) or 2 (Portable/mobile structure)",
                                    "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpStructureFire;
                    cbStructureType.Focus();
                    return false;
                }
            }

            // Reached only when no check returned early.
            return bOkay;
        }

        /// <summary>
        /// The result is discarded: a failing check shows its message and moves focus, while a
        /// passing one shows nothing.
        /// </summary>
        private void btnValidateStructureFire_Click(object sender, EventArgs e) {
            ValidateStructureFireInfo();
        }

        private void btnResetStructureFire_Click(object sender, EventArgs e) {
            ResetStructureFire();
        }

        /// <summary>
        /// Operation codes 1 and 2 allow a sprinkler-head count and clear the failure reason. Code
        /// 4 allows a failure reason and empties the count. Any other code clears and disables
        /// both. Setting SelectedIndex to -1 raises cbExtFailureReason's own SelectedIndexChanged
        /// event.
        /// </summary>
        private void cbExtOperation_SelectedIndexChanged(object sender, EventArgs e) {
            if (GetNumber(cbExtOperation.Text) == 1 || GetNumber(cbExtOperation.Text) == 2) {
                mtbNumSprinklerHeadsOperating.Enabled = true;
                cbExtFailureReason.SelectedIndex = -1;
                cbExtFailureReason.Enabled = false;
            }
            else if (GetNumber(cbExtOperation.Text) == 4) {
                mtbNumSprinklerHeadsOperating.Text = string.Empty;
                mtbNumSprinklerHeadsOperating.Enabled = false;
                cbExtFailureReason.Enabled = true;
            }
            else {
                mtbNumSprinklerHeadsOperating.Text = string.Empty;
                cbExtFailureReason.SelectedIndex = -1;
                mtbNumSprinklerHeadsOperating.Enabled = false;
                cbExtFailureReason.Enabled = false;
            }
        }

        /// <summary>
        /// Adds the four damage-level boxes, counting an empty box as 0. Non-empty text goes
        /// through Convert.ToInt32, which throws FormatException for text that is not an integer.
        /// Example: extreme 0, heavy 1, minor 2 and significant empty give 3.
        /// </summary>
        private int GetTotalStoriesDamaged() {
            int iTotalStoriesDamaged = 0;

            if (mtbNumStoriesExtremeDamage.Text.Length > 0) {
                iTotalStoriesDamaged += Convert.ToInt32(mtbNumStoriesExtremeDamage.Text);
            }
            if (mtbNumStoriesHeavyDamage.Text.Length > 0) {
                iTotalStoriesDamaged += Convert.ToInt32(mtbNumStoriesHeavyDamage.Text);
            }
            if (mtbNumStoriesMinorDamage.Text.Length > 0) {
                iTotalStoriesDamaged += Convert.ToInt32(mtbNumStoriesMinorDamage.Text);
            }
            if (mtbNumStoriesSignificantDamage.Text.Length > 0) {
                iTotalStoriesDamaged += Convert.ToInt32(mtbNumStoriesSignificantDamage.Text);
            }

            return iTotalStoriesDamaged;
        }

        /// <summary>
        /// Adds above-grade and below-grade stories, counting empty boxes as 0; for example, 3 and
        /// 1 give 4. The validator uses this as the upper bound for GetTotalStoriesDamaged.
        /// </summary>
        private int GetTotalBuildingStories() {
            int iTotalBuildingStories = 0;

            if (mtbNumStoriesAtOrAboveGrade.Text.Length > 0) {
                iTotalBuildingStories += Convert.ToInt32(mtbNumStoriesAtOrAboveGrade.Text);
            }
            if (mtbNumStoriesBelowGrade.Text.Length > 0) {
                iTotalBuildingStories += Convert.ToInt32(mtbNumStoriesBelowGrade.Text);
            }

            return iTotalBuildingStories;
        }

        /// <summary>
        /// Presence codes 1 and 2 enable AES type and operation; any other value clears and
        /// disables them. Clearing cbExtOperation raises its SelectedIndexChanged event, so its
        /// dependent sprinkler and failure fields can be reset in turn.
        /// </summary>
        private void cbExtPresence_SelectedIndexChanged(object sender, EventArgs e) {
            if (GetNumber(cbExtPresence.Text) == 1 || GetNumber(cbExtPresence.Text) == 2) {
                cbExtType.Enabled = true;
                cbExtOperation.Enabled = true;
            }
            else {
                cbExtType.SelectedIndex = -1;
                cbExtOperation.SelectedIndex = -1;
                cbExtType.Enabled = false;
                cbExtOperation.Enabled = false;
            }
        }

        /// <summary>
        /// Follows the validator's detector-operation rule. Code 2 keeps effectiveness and drops
        /// the failure reason, code 3 does the reverse, and anything else clears and disables both
        /// so neither keeps a stale value.
        /// </summary>
        private void cbDetectorOperation_SelectedIndexChanged(object sender, EventArgs e) {
            if (GetNumber(cbDetectorOperation.Text) == 2) {
                cbDetectorEffectiveness.Enabled = true;
                cbDetectorFailureReason.SelectedIndex = -1;
                cbDetectorFailureReason.Enabled = false;
            }
            else if (GetNumber(cbDetectorOperation.Text) == 3) {
                cbDetectorEffectiveness.SelectedIndex = -1;
                cbDetectorEffectiveness.Enabled = false;
                cbDetectorFailureReason.Enabled = true;
            }
            else {
                cbDetectorEffectiveness.SelectedIndex = -1;
                cbDetectorFailureReason.SelectedIndex = -1;
                cbDetectorEffectiveness.Enabled = false;
                cbDetectorFailureReason.Enabled = false;
            }
        }

        /// <summary>
        /// Enables detector type, power supply and operation only for presence "1". For other
        /// values the controls are disabled but their selections are not cleared; the validator
        /// does not check them in that case.
        /// </summary>
        private void cbPresenceOfDetectors_SelectedIndexChanged(object sender, EventArgs e) {
            if (GetFirstString(cbPresenceOfDetectors.Text) == "1") {
                cbDetectorType.Enabled = true;
                cbDetectorPowerSupply.Enabled = true;
                cbDetectorOperation.Enabled = true;
            }
            else {
                cbDetectorType.Enabled = false;
                cbDetectorPowerSupply.Enabled = false;
                cbDetectorOperation.Enabled = false;
            }
        }

        /// <summary>
        /// ChooseFromListFrm receives the combo's own item collection. On OK, FindString matches
        /// the chosen text back, selecting the first item that begins with it regardless of case.
        /// If nothing matches, FindString returns -1 and the selection is cleared.
        /// </summary>
        private void btnSearchTypeOfMaterial_Click(object sender, EventArgs e) {
            ChooseFromListFrm frmDialog = new ChooseFromListFrm(cbTypeOfMaterial.Items, "Choose Type Of Material", true);

            if (frmDialog.ShowDialog() == DialogResult.OK) {
                cbTypeOfMaterial.SelectedIndex = cbTypeOfMaterial.FindString(frmDialog.sChoice);
            }
        }

        /// <summary>
        /// Same search-and-match pattern as btnSearchTypeOfMaterial_Click, applied to
        /// cbItemContributingMost.
        /// </summary>
        private void btnSearchItemContributingMost_Click(object sender, EventArgs e) {
            ChooseFromListFrm frmDialog = new ChooseFromListFrm(cbItemContributingMost.Items, "Choose Item", true);

            if (frmDialog.ShowDialog() == DialogResult.OK) {
                cbItemContributingMost.SelectedIndex = cbItemContributingMost.FindString(frmDialog.sChoice);
            }
        }

        /// <summary>
        /// Checking the box clears and locks the item and material fields together with their
        /// search buttons. If fire spread code is 1, the check is refused by setting Checked back
        /// to false. That raises CheckedChanged again, and if this handler receives it, the else
        /// branch re-enables the four controls.
        /// </summary>
        private void cbNoFlameSpread_CheckedChanged(object sender, EventArgs e) {
            if (cbNoFlameSpread.Checked) {
                cbItemContributingMost.SelectedIndex = -1;
                cbTypeOfMaterial.SelectedIndex = -1;
                cbItemContributingMost.Enabled = false;
                btnSearchItemContributingMost.Enabled = false;
                cbTypeOfMaterial.Enabled = false;
                btnSearchTypeOfMaterial.Enabled = false;

                // The item and material selections are cleared before this test, so a refused
                // check still leaves them empty even after they are re-enabled.
                if (GetNumber(cbFireSpread.Text) == 1) {
                    MessageBox.Show("You cannot check this when Flame Spread is set to Confined to object of origin", "Validation Failed",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbNoFlameSpread.Checked = false;
                }
            }
            else {
                cbItemContributingMost.Enabled = true;
                btnSearchItemContributingMost.Enabled = true;
                cbTypeOfMaterial.Enabled = true;
                btnSearchTypeOfMaterial.Enabled = true;
            }
        }

        /// <summary>
        /// Spread codes 1 to 3 fix all four damage counts at 0 and lock them, which fits the
        /// validator's at-most-1 rule. Code 1 also unchecks and locks No Flame Spread, clears and
        /// locks item and material, and ticks cbFireSpreadContained. Codes 2 and 3 reopen those
        /// controls and untick contained. Any other code empties and unlocks the damage boxes, so
        /// they must be typed again.
        /// </summary>
        private void cbFireSpread_SelectedIndexChanged(object sender, EventArgs e) {
            int iFireSpread = GetNumber(cbFireSpread.Text);

            if (iFireSpread == 1 || iFireSpread == 2 | iFireSpread == 3) {
                mtbNumStoriesMinorDamage.Text = "0";
                mtbNumStoriesSignificantDamage.Text = "0";
                mtbNumStoriesHeavyDamage.Text = "0";
                mtbNumStoriesExtremeDamage.Text = "0";
                mtbNumStoriesMinorDamage.Enabled = false;
                mtbNumStoriesSignificantDamage.Enabled = false;
                mtbNumStoriesHeavyDamage.Enabled = false;
                mtbNumStoriesExtremeDamage.Enabled = false;

                if (iFireSpread == 1) {
                    // If the box was checked, unchecking it raises CheckedChanged, and
                    // cbNoFlameSpread_CheckedChanged would take its re-enable branch if it handles
                    // that event. The lines below then disable item and material again, so this
                    // order leaves them locked.
                    cbNoFlameSpread.Checked = false;
                    cbNoFlameSpread.Enabled = false;
                    cbItemContributingMost.SelectedIndex = -1;
                    cbItemContributingMost.Enabled = false;
                    btnSearchItemContributingMost.Enabled = false;
                    cbTypeOfMaterial.SelectedIndex = -1;
                    cbTypeOfMaterial.Enabled = false;
                    btnSearchTypeOfMaterial.Enabled = false;
                    cbFireSpreadContained.Checked = true;
                }
                else {
                    cbNoFlameSpread.Enabled = true;
                    cbItemContributingMost.Enabled = true;
                    btnSearchItemContributingMost.Enabled = true;
                    cbTypeOfMaterial.Enabled = true;
                    btnSearchTypeOfMaterial.Enabled = true;
                    cbFireSpreadContained.Checked = false;
                }
            }
            else {
                mtbNumStoriesMinorDamage.Text = string.Empty;
                mtbNumStoriesSignificantDamage.Text = string.Empty;
                mtbNumStoriesHeavyDamage.Text = string.Empty;
                mtbNumStoriesExtremeDamage.Text = string.Empty;
                mtbNumStoriesMinorDamage.Enabled = true;
                mtbNumStoriesSignificantDamage.Enabled = true;
                mtbNumStoriesHeavyDamage.Enabled = true;
                mtbNumStoriesExtremeDamage.Enabled = true;
                cbNoFlameSpread.Enabled = true;
                cbItemContributingMost.Enabled = true;
                btnSearchItemContributingMost.Enabled = true;
                cbTypeOfMaterial.Enabled = true;
                btnSearchTypeOfMaterial.Enabled = true;
            }
        }

        /// <summary>
        /// Typing either dimension empties and locks the total-area box; it is unlocked only when
        /// both dimensions are empty. Emptying mtbTotalSqFeet raises its TextChanged event, whose
        /// handler re-enables width and length when it runs.
        /// </summary>
        private void mtbLength_TextChanged(object sender, EventArgs e) {
            if (mtbLength.Text.Length > 0 || mtbWidth.Text.Length > 0) {
                mtbTotalSqFeet.Text = string.Empty;
                mtbTotalSqFeet.Enabled = false;
            }
            else {
                mtbTotalSqFeet.Enabled = true;
            }
        }

        /// <summary>
        /// Works the reverse of mtbLength_TextChanged: a total area empties and locks both
        /// dimensions, and an empty total unlocks them. Emptying mtbLength raises its TextChanged
        /// event, and with both dimensions empty, mtbLength_TextChanged would leave the total box
        /// enabled.
        /// </summary>
        private void mtbTotalSqFeet_TextChanged(object sender, EventArgs e) {
            if (mtbTotalSqFeet.Text.Length > 0) {
                mtbWidth.Text = string.Empty;
                mtbLength.Text = string.Empty; ;
                mtbWidth.Enabled = false;
                mtbLength.Enabled = false;
            }
            else {
                mtbWidth.Enabled = true;
                mtbLength.Enabled = true;
            }
        }

        /// <summary>
        /// Ignores a -1 selection, so resetting the combo below, which raises this event again,
        /// does nothing on re-entry.
        /// </summary>
        private void cbStructureType_SelectedIndexChanged(object sender, EventArgs e) {
            if (cbStructureType.SelectedIndex != -1) {
                int iStructureType = GetNumber(cbStructureType.Text);

                if (iStructureType == 1 || iStructureType == 2) {
                    cbBuildingStatus.Enabled = true;
                    mtbNumStoriesAtOrAboveGrade.Enabled = true;
                    mtbNumStoriesBelowGrade.Enabled = true;
                    mtbTotalSqFeet.Enabled = true;
                    mtbWidth.Enabled = true;
                    mtbLength.Enabled = true;
                }
                else {
                    // Non-building structure types clear and lock every building detail. The
                    // validator checks those fields only for types 1 and 2.
                    cbBuildingStatus.Enabled = false;
                    cbBuildingStatus.SelectedIndex = -1;
                    mtbNumStoriesAtOrAboveGrade.Enabled = false;
                    mtbNumStoriesAtOrAboveGrade.Text = string.Empty;
                    mtbNumStoriesBelowGrade.Enabled = false;
                    mtbNumStoriesBelowGrade.Text = string.Empty;
                    mtbTotalSqFeet.Enabled = false;
                    mtbTotalSqFeet.Text = string.Empty;
                    mtbWidth.Enabled = false;
                    mtbWidth.Text = string.Empty;
                    mtbLength.Enabled = false;
                    mtbLength.Text = string.Empty;
                }

                // Rejecting the pairing resets the structure type to none. The building fields
                // enabled above stay enabled because the re-entrant call returns at the -1 guard.
                if (GetNumber(cbIncidentTypes.Text) == 112) {
                    if (iStructureType == 1 || iStructureType == 2) {
                        MessageBox.Show("You cannot choose Structure Type 1 (Enclosed building) or 2 (Fixed portable or mobile structure) if Incident Type is 112 (Fires in structure other than in a building)", "Validation Failed",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cbStructureType.SelectedIndex = -1;
                        cbStructureType.Focus();
                    }
                }
            }
        }

        private void btnStructureFireBack_Click(object sender, EventArgs e) {
            MoveToPreviousTab();
        }

        private void btnStructureFireNext_Click(object sender, EventArgs e) {
            MoveToNextTab();
        }

        private void tpFire_Enter(object sender, EventArgs e) {
        }

        // Helper Functions

        /// <summary>
        /// Helper function to determine if the combobox cbOnSiteMaterial has no materials
        ///   listed and can therefore be treated like there is no data entered
        /// </summary>
        /// <returns></returns>
        private bool NoOnSiteMaterialsEntered() {
            // True exactly when cbOnSiteMaterial1 has empty text; each part of the condition tests
            // that same box.
            bool bOkay = false;

            // If none of the comboboxes have anything entered, treat as no data has been entered
            if (cbOnSiteMaterial1.Text.Length == 0 && cbOnSiteMaterial1.Text.Length == 0 && cbOnSiteMaterial1.Text.Length == 0) {
                bOkay = true;
            }

            return bOkay;
        }

        /// <summary>
        /// Helper function to determine if the combobox cbEquipmentInvolved has no materials
        ///   listed and can therefore be treated like there is no data entered
        /// </summary>
        /// <returns></returns>
        private bool NoEquipmentEntered() {
            bool bOkay = false;

            // If "None" checkbox is checked or combobox has no choices then no equipment was involved
            if (cbEquipmentInvolvedNone.Checked || cbEquipmentInvolved.SelectedIndex == -1) {
                bOkay = true;
            }

            return bOkay;
        }

        /// <summary>
        /// Helper function to determine if the incidntTypes fall into the "Mobile" category
        ///   and can therefore be difficult ot determine a set heat source value
        /// </summary>
        /// <returns></returns>
        private bool IncidentTypeIsMobile() {
            bool bOkay = false;

            int iIncidentType = GetNumber(cbIncidentTypes.Text);

            // Inclusive range: 130 and 139 give true, while 129 and 140 give false.
            if (iIncidentType >= 130 && iIncidentType <= 139) {
                bOkay = true;
            }

            return bOkay;
        }

        /// <summary>
        /// Helper function to determine if the combobox "cbHeatSource" has an equipment
        ///   value selected.  This is a nice check to do itself and is also helpful
        ///   with other test functions because values are stored as numbers in the database
        /// </summary>
        /// <returns></returns>
        private bool HeatSourceIsFromEquipment() {
            bool bOkay = false;

            int iHeatCode = GetNumber(cbHeatSource.Text);

            // Only codes 10 through 13 count; for example, 12 gives true and 14 gives false.
            if (iHeatCode == 10 || iHeatCode == 11 || iHeatCode == 12 || iHeatCode == 13) {
                bOkay = true;
            }

            return bOkay;
        }

        /// <summary>
        /// Helper function that determines if the "Fire Factors Contributing" listbox 
        ///   contains anything that is equiptment related.  Unfortunatley, since these are
        ///   stored as a number each individually (ex: 36 - "Failure to clean appliances or 
        ///   controls") there aren't a lot of nice shortcuts to group certain values
        /// </summary>
        /// <returns></returns>
        private bool FactorsContributingFromEquipment() {
            bool bOkay = false;

            // Every item is visited without stopping early, and only checked items are tested. One
            // match among codes 36, 37 and 52 to 58 is enough to return true. Codes are compared
            // as strings produced by GetFirstString from each item's text.
            for (int ix = 0; ix < clbFireFactors.Items.Count; ix++) {
                if (clbFireFactors.GetItemChecked(ix)) {
                    if (GetFirstString(clbFireFactors.Items[ix].ToString()) == "36" || GetFirstString(clbFireFactors.Items[ix].ToString()) == "37" ||
                        GetFirstString(clbFireFactors.Items[ix].ToString()) == "52" || GetFirstString(clbFireFactors.Items[ix].ToString()) == "53" ||
                        GetFirstString(clbFireFactors.Items[ix].ToString()) == "54" || GetFirstString(clbFireFactors.Items[ix].ToString()) == "55" ||
                        GetFirstString(clbFireFactors.Items[ix].ToString()) == "56" || GetFirstString(clbFireFactors.Items[ix].ToString()) == "57" ||
                        GetFirstString(clbFireFactors.Items[ix].ToString()) == "58") {
                        bOkay = true;
                    }
                }
            }

            return bOkay;
        }
    }
}
