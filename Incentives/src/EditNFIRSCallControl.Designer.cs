#pragma warning disable 1591
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using FentaRen.AppSettings;
using MySql.Data;
using MySql.Data.MySqlClient;
using MaskedTextBox;
using FentaRen.Logging;
using FentaRen.Emailsender;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : UserControl
    {
        #region Validation stuff
        private bool ValidateFireInfo()
        {
            bool bReturn = true;
            int iIncidentType = GetNumber(cbIncidentTypes.Text);
            int iPropertyUse = GetNumber(cbPropertyUse.Text);

            if (iPropertyUse >= 400 && iPropertyUse <= 499 && (iIncidentType >= 100 && iIncidentType <= 199 && iIncidentType != 113 && iIncidentType != 114 && iIncidentType != 115 && iIncidentType != 116 && iIncidentType != 117 && iIncidentType != 118))
            {
                if (mtbNumResidentialUnits.Text.Length == 0)
                {
                    MessageBox.Show("Number of residential living units is required if Property Use is in 400 series and Incident Type is in 100 series (except 113 through 118)", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpFire;
                    mtbNumResidentialUnits.Focus();
                    return false;
                }
            }


            if (iPropertyUse >= 500 && iPropertyUse <= 899 && (iIncidentType >= 100 && iIncidentType <= 199 && iIncidentType != 113 && iIncidentType != 114 && iIncidentType != 115 && iIncidentType != 116 && iIncidentType != 117 && iIncidentType != 118))
            {
                if (NoOnSiteMaterialsEntered())
                {
                    MessageBox.Show("On Site Materials are required if required if Property Use is in 500-800 series and Incident Type is in 100 series (except 113 through 118)", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpFire;
                    cbOnSiteMaterial1.Focus();
                    return false;
                }
            }


            if (cbAreaOfOrigin.SelectedIndex == -1)
            {
                MessageBox.Show("You must select an Area of Fire Origin", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tpFire;
                cbAreaOfOrigin.Focus();
                return false;
            }


            if (cbItemFirstIgnited.SelectedIndex == -1)
            {
                MessageBox.Show("You must select an Item First Ignited", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tpFire;
                cbItemFirstIgnited.Focus();
                return false;
            }


            int iEHFILLE10 = GetNumber(cbItemFirstIgnited.Text);
            if (iEHFILLE10 >= 10 && iEHFILLE10 <= 19 && (iIncidentType != 111 && iIncidentType != 112))
            {
                MessageBox.Show("Item First Ignited cannot be in the 10 series unless Incident Type is 111 or 112 (Structure Fire)", "Field Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tpFire;
                cbTypeFirstIgnited.Focus();
                return false;
            }


            if (cbTypeFirstIgnited.SelectedIndex == -1 && cbTypeFirstIgnited.Enabled == true)
            {
                MessageBox.Show("You must select a Type of Material First Ignited", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tpFire;
                cbTypeFirstIgnited.Focus();
                return false;
            }


            if (cbHeatSource.SelectedIndex == -1)
            {
                MessageBox.Show("You must select a Heat Source", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tpFire;
                cbHeatSource.Focus();
                return false;
            }


            if (cbCauseOfIgnition.SelectedIndex == -1)
            {
                MessageBox.Show("You must select a Cause of Ignition", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tpFire;
                cbCauseOfIgnition.Focus();
                return false;
            }


            if (cbCauseOfIgnition.SelectedIndex == 5 && GetNumber(mtbExposure.Text) == 0)
            {
                MessageBox.Show("Cause of Ignition cannot be 0 (Cause, other) if Exposure is 0", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tpFire;
                cbCauseOfIgnition.Focus();
                return false;
            }


            if (GetFirstString(cbCauseOfIgnition.Text) == "2")
            {
                if(clbFireFactors.CheckedItems.Count == 0)
                {
                    MessageBox.Show("If Cause of Ignition is Unintentional (2), then Factors Contributing to Ignition is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpFire;
                    clbFireFactors.Focus();
                    return false;
                }


                if (clbFireHumanFactors.CheckedItems.Count == 0)
                {
                    MessageBox.Show("If Cause of Ignition is Unintentional (2), then Human Factors Contributing to Ignition is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpFire;
                    clbFireHumanFactors.Focus();
                    return false;
                }
            }
            else if ((GetFirstString(cbCauseOfIgnition.Text) == "3") || (GetFirstString(cbCauseOfIgnition.Text) == "4"))
            {
                if(clbFireFactors.CheckedItems.Count == 0)
                {
                    MessageBox.Show("If Cause of Ignition is Failure of equipment or heat source (3) or Act of nature (4), then Factors Contributing to Ignition is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpFire;
                    clbFireFactors.Focus();
                    return false;
                }
            }


            int iEIi = cbEquipmentInvolved.SelectedIndex;
            int iMPInvolved = cbMobilePropertyInvolved.SelectedIndex;

            // MobileProperty_involved
            if (!cbEquipmentInvolvedNone.Checked)
            {
                if (cbEquipmentInvolved.SelectedIndex != -1)
                {
                    if (!cbMobileNone.Checked)
                    {
                        if (cbMobilePropertyInvolved.SelectedIndex != -1)
                        {
                            if (cbMobilePropertyInvolved.SelectedIndex != 3 && cbMobilePropertyInvolved.SelectedIndex != 0)
                            {
                                MessageBox.Show("Both Equipment and Mobile Property cannot both be involved", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                tabControl1.SelectedTab = tpFire;
                                cbEquipmentInvolved.Focus();
                                return false;
                            }
                        }
                    }
                }
            }


            if (IncidentTypeIsMobile() && iMPInvolved == -1)
            {
                MessageBox.Show("Mobile Property cannot be blank if Incident type is Mobile (13x)", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tpFire;
                cbMobilePropertyInvolved.Focus();
                return false;
            }


            if (!cbEquipmentInvolvedNone.Checked)
            {
                // If equipment none is not checked, something should be in the Equipment Involved combobox
                if (cbEquipmentInvolved.SelectedIndex != -1)
                {
                    if (cbEquipmentPowerSource.SelectedIndex == -1)
                    {
                        MessageBox.Show("If Equipment was involved, Equipment Power Source is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabControl1.SelectedTab = tpFire;
                        cbEquipmentPowerSource.Focus();
                        return false;
                    }

                    if(!rbPortable.Checked && !rbStationary.Checked)
                    {
                        MessageBox.Show("If Equipment was involved, Equipment Portability is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabControl1.SelectedTab = tpFire;
                        rbPortable.Focus();
                        return false;
                    }
                }
            }


            foreach (object oChecked in clbFireHumanFactors.CheckedItems)
            {
                if (oChecked.ToString() == "7 Age was a factor")
                {
                    if (ConvertStringToNumber(mtbEstimatedAge.Text) <= 0)
                    {
                        MessageBox.Show("If age was a factor, an age greater than 0 is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabControl1.SelectedTab = tpFire;
                        mtbEstimatedAge.Focus();
                        return false;
                    }

                    if (!rbMale.Checked && !rbFemale.Checked)
                    {
                        MessageBox.Show("If age was a factor, gender is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabControl1.SelectedTab = tpFire;
                        rbMale.Focus();
                        return false;
                    }

                    break;
                }
            }


            if (cbOnSiteMaterial1.SelectedIndex != -1)
            {
                if (cbOnSiteStorage1.SelectedIndex == -1)
                {
                    MessageBox.Show("If On-Site Material 1 is selected, an On-Site Storage Use is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpFire;
                    cbOnSiteStorage1.Focus();
                    return false;
                }
            }


            if (cbOnSiteMaterial2.SelectedIndex != -1)
            {
                if (cbOnSiteStorage2.SelectedIndex == -1)
                {
                    MessageBox.Show("If On-Site Material 2 is selected, an On-Site Storage Use is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpFire;
                    cbOnSiteStorage2.Focus();
                    return false;
                }
            }

            if (cbOnSiteMaterial3.SelectedIndex != -1)
            {
                if (cbOnSiteStorage3.SelectedIndex == -1)
                {
                    MessageBox.Show("If On-Site Material 3 is selected, an On-Site Storage Use is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpFire;
                    cbOnSiteStorage3.Focus();
                    return false;
                }
            }


            if (GetFirstString(cbMobilePropertyInvolved.Text) == "2" || GetFirstString(cbMobilePropertyInvolved.Text) == "3")
            {
                if (cbMobilePropertyType.SelectedIndex == -1)
                {
                    MessageBox.Show("If Mobile Property Involved is 2 or 3, Mobile Property Type is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpFire;
                    cbMobilePropertyType.Focus();
                    return false;
                }


                if (cbMobilePropertyMake.SelectedIndex == -1)
                {
                    MessageBox.Show("If Mobile Property Involved is 2 or 3, Mobile Property Make is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpFire;
                    cbMobilePropertyMake.Focus();
                    return false;
                }
            }


            return bReturn;
        }
        #endregion

        private void btnValidateFire_Click(object sender, EventArgs e)
        {
            ValidateFireInfo();
        }

        private void btnResetFire_Click(object sender, EventArgs e)
        {
            ResetFire();
        }


        private void cbMobileNone_CheckedChanged(object sender, EventArgs e)
        {
            int iIncidentType = GetNumber(cbIncidentTypes.Text);
            if (iIncidentType >= 130 && iIncidentType <= 138 && cbMobileNone.Checked)
            {
                MessageBox.Show("You must enter mobile property information if the Incident Type is in the 130 series", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbMobileNone.Checked = false;
                return;
            }

            if (cbMobileNone.Checked)
            {
                cbMobilePropertyInvolved.SelectedIndex = cbMobilePropertyInvolved.FindString("N None");
                cbMobilePropertyInvolved.Enabled = false;
                cbMobilePropertyMake.Enabled = false;
                cbMobilePropertyMake.SelectedIndex = -1;
                cbMobilePropertyType.Enabled = false;
                cbMobilePropertyType.SelectedIndex = -1;
                cbMobileState.Enabled = false;
                cbMobileState.SelectedIndex = -1;
                tbMobilePropertyModel.Enabled = false;
                tbMobilePropertyModel.Text = string.Empty;
                tbMobileVIN.Enabled = false;
                tbMobileVIN.Text = string.Empty;
                mtbMobileYear.Enabled = false;
                mtbMobileYear.Text = string.Empty;
                tbLicensePlate.Enabled = false;
                tbLicensePlate.Text = string.Empty;
            }
            else
            {
                cbMobilePropertyInvolved.SelectedIndex = -1;
                cbMobilePropertyInvolved.Enabled = true;
                cbMobilePropertyMake.Enabled = false;
                cbMobilePropertyType.Enabled = false;
                cbMobileState.Enabled = false;
                tbMobilePropertyModel.Enabled = false;
                tbMobileVIN.Enabled = false;
                mtbMobileYear.Enabled = false;
                tbLicensePlate.Enabled = false;
            }
        }

        private void cbMobilePropertyInvolved_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GetFirstString(cbMobilePropertyInvolved.Text) == "2" || GetFirstString(cbMobilePropertyInvolved.Text) == "3")
            {
                cbMobilePropertyMake.Enabled = true;
                cbMobilePropertyType.Enabled = true;
                cbMobileState.Enabled = true;
                tbMobilePropertyModel.Enabled = true;
                tbMobileVIN.Enabled = true;
                mtbMobileYear.Enabled = true;
                tbLicensePlate.Enabled = true;
            }
            else
            {
                cbMobilePropertyMake.Enabled = false;
                cbMobilePropertyType.Enabled = false;
                cbMobileState.Enabled = false;
                tbMobilePropertyModel.Enabled = false;
                tbMobileVIN.Enabled = false;
                mtbMobileYear.Enabled = false;
                tbLicensePlate.Enabled = false;
            }
        }

        private void cbFireFireSuppressionFactorsNone_CheckedChanged(object sender, EventArgs e)
        {
            if (cbFireFireSuppressionFactorsNone.Checked)
            {
                for(int iIndex = 0; iIndex < clbFireSuppressionFactors.Items.Count; iIndex ++)
                    clbFireSuppressionFactors.SetItemCheckState(iIndex, CheckState.Unchecked);

                clbFireSuppressionFactors.SelectedItems.Clear();

                clbFireSuppressionFactors.SetItemCheckState(clbFireSuppressionFactors.FindString("NNN None"), System.Windows.Forms.CheckState.Checked);

                clbFireSuppressionFactors.Enabled = false;
            }
            else
            {
                for(int iIndex = 0; iIndex < clbFireSuppressionFactors.Items.Count; iIndex ++)
                    clbFireSuppressionFactors.SetItemCheckState(iIndex, CheckState.Unchecked);

                clbFireSuppressionFactors.SelectedItems.Clear();
                clbFireSuppressionFactors.Enabled = true;
            }
        }

        private void btnSearchEquipmentInvolved_Click(object sender, EventArgs e)
        {
            ChooseFromListFrm dlg = new ChooseFromListFrm(cbEquipmentInvolved.Items, "Choose Equipment Involved", true);
            if (dlg.ShowDialog() == DialogResult.OK)
                cbEquipmentInvolved.SelectedIndex = cbEquipmentInvolved.FindString(dlg.sChoice);
        }

        private void cbEquipmentInvolvedNone_CheckedChanged(object sender, EventArgs e)
        {
            if (cbEquipmentInvolvedNone.Checked)
            {
                EnableFGroup(false);
            }
            else
            {
                EnableFGroup(true);
            }
        }
        private void cbFireHumanFactorsNone_CheckedChanged(object sender, EventArgs e)
        {
            if (cbFireHumanFactorsNone.Checked)
            {
                for (int iIndex = 0; iIndex < clbFireHumanFactors.Items.Count; iIndex++)
                    clbFireHumanFactors.SetItemCheckState(iIndex, CheckState.Unchecked);

                clbFireHumanFactors.SelectedItems.Clear();
                clbFireHumanFactors.SetItemCheckState(clbFireHumanFactors.FindString("N None"), System.Windows.Forms.CheckState.Checked);
                clbFireHumanFactors.Enabled = false;
            }
            else
            {
                for (int iIndex = 0; iIndex < clbFireHumanFactors.Items.Count; iIndex++)
                    clbFireHumanFactors.SetItemCheckState(iIndex, CheckState.Unchecked);

                clbFireHumanFactors.SelectedItems.Clear();
                clbFireHumanFactors.Enabled = true;
            }
        }
        private void cbFireFactorsNone_CheckedChanged(object sender, EventArgs e)
        {
            if (cbFireFactorsNone.Checked)
            {
                for (int iIndex = 0; iIndex < clbFireFactors.Items.Count; iIndex++)
                    clbFireFactors.SetItemCheckState(iIndex, CheckState.Unchecked);

                clbFireFactors.SelectedItems.Clear();
                clbFireFactors.SetItemCheckState(clbFireFactors.FindString("NN None"), System.Windows.Forms.CheckState.Checked);
                clbFireFactors.Enabled = false;
            }
            else
            {
                for (int iIndex = 0; iIndex < clbFireFactors.Items.Count; iIndex++)
                    clbFireFactors.SetItemCheckState(iIndex, CheckState.Unchecked);

                clbFireFactors.SelectedItems.Clear();
                clbFireFactors.Enabled = true;
            }
        }

        #region Arson stuff
        private string GetFirstLetter(string sText)
        {
            string sReturn = string.Empty;
            if (sText.Length > 0)
                sReturn = sText.Substring(0, 1);

            return sReturn;
        }
        private void cbCauseOfIgnition_SelectedIndexChanged(object sender, EventArgs e)
        {
           DoArsonChange();
        }

        private void DoArsonChange()
        {
            if (cbCauseOfIgnition.Text.Length > 0)
            {
                bool bShow = false;
                bool bIncendiary = false;
                switch (GetFirstLetter(cbCauseOfIgnition.Text))
                {
                    case "2":  // Unintentional
                        bShow = true;
                        bIncendiary = true;
                        break;
                    case "1":
                    case "5":
                    case "U":
                        bShow = true;
                        break;
                    case "0": // Cause, other
                        if (GetNumber(mtbExposure.Text) == 0)
                        {
                            MessageBox.Show("Cause of Ignition cannot be 0 (Cause, other) if Exposure is 0", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        break;
                }

                if (bShow)
                    ShowTabPage(tpArson, FindTabIndex("9 - Apparatus / 10 - Personnel"));
                else
                    HideTabPage(tpArson);

                gbArsonBlockB.Enabled = !bIncendiary;
                gbArsonBlockC.Enabled = !bIncendiary;
                gbArsonBlockF.Enabled = !bIncendiary;
                gbArsonBlockH.Enabled = !bIncendiary;
                gbArsonBlockJ.Enabled = !bIncendiary;

                cbCauseOfIgnition.Focus();
            }
        }
        #endregion

        #region F Group
        private void cbExposureReport_CheckedChanged(object sender, EventArgs e)
        {
            if (cbExposureReport.Checked)
            {
                cbCauseOfIgnition.Enabled = false;
                clbFireFactors.Enabled = false;
                for (int i = 0; i < clbFireHumanFactors.Items.Count; i++)
                    clbFireHumanFactors.SetItemChecked(i, false);

                clbFireHumanFactors.SelectedItems.Clear();
                clbFireHumanFactors.Enabled = false;
                cbCauseOfIgnition.SelectedIndex = 5; // 0 - Cause, other
                ShowAgeWasFactorControls(false);
                EnableFGroup(false);
                mtbNumBuildingsInvolved.Enabled = false;
            }
            else
            {
                cbCauseOfIgnition.Enabled = true;
                clbFireFactors.Enabled = true;
                clbFireHumanFactors.Enabled = true;
                cbCauseOfIgnition.SelectedIndex = -1;
                foreach (object oChecked in clbFireHumanFactors.CheckedItems)
                {
                    if (oChecked.ToString() == "7 Age was a factor")
                    {
                        ShowAgeWasFactorControls(true);
                        break;
                    }
                }
                EnableFGroup(true);
                mtbNumBuildingsInvolved.Enabled = true;
            }
        }
        #endregion


        #region G Group
        private void btnSearchOnSiteMaterial1_Click(object sender, EventArgs e)
        {
            ChooseFromListFrm dlg = new ChooseFromListFrm(cbOnSiteMaterial1.Items, "Choose Material", true);
            if (dlg.ShowDialog() == DialogResult.OK)
                cbOnSiteMaterial1.SelectedIndex = cbOnSiteMaterial1.FindString(dlg.sChoice);
        }

        private void btnSearchOnSiteMaterial2_Click(object sender, EventArgs e)
        {
            ChooseFromListFrm dlg = new ChooseFromListFrm(cbOnSiteMaterial2.Items, "Choose Material", true);
            if (dlg.ShowDialog() == DialogResult.OK)
                cbOnSiteMaterial2.SelectedIndex = cbOnSiteMaterial2.FindString(dlg.sChoice);
        }
        
        private void btnSearchOnSiteMaterial3_Click(object sender, EventArgs e)
        {
            ChooseFromListFrm dlg = new ChooseFromListFrm(cbOnSiteMaterial3.Items, "Choose Material", true);
            if (dlg.ShowDialog() == DialogResult.OK)
                cbOnSiteMaterial3.SelectedIndex = cbOnSiteMaterial3.FindString(dlg.sChoice);
        }

        private void cbOnSiteNone_CheckedChanged(object sender, EventArgs e)
        {
            if (cbOnSiteNone.Checked)
            {
                cbOnSiteMaterial1.Enabled = false;
                cbOnSiteMaterial2.Enabled = false;
                cbOnSiteMaterial3.Enabled = false;
                btnSearchOnSiteMaterial1.Enabled = false;
                btnSearchOnSiteMaterial2.Enabled = false;
                btnSearchOnSiteMaterial3.Enabled = false;
                cbOnSiteStorage1.Enabled = false;
                cbOnSiteStorage2.Enabled = false;
                cbOnSiteStorage3.Enabled = false;
            }
            else
            {
                cbOnSiteMaterial1.Enabled = true;
                cbOnSiteMaterial2.Enabled = true;
                cbOnSiteMaterial3.Enabled = true;
                btnSearchOnSiteMaterial1.Enabled = true;
                btnSearchOnSiteMaterial2.Enabled = true;
                btnSearchOnSiteMaterial3.Enabled = true;
                cbOnSiteStorage1.Enabled = true;
                cbOnSiteStorage2.Enabled = true;
                cbOnSiteStorage3.Enabled = true;
            }
        }
        #endregion


        #region H Group
        private void btnSearchItemFirstIgnited_Click(object sender, EventArgs e)
        {
            ChooseFromListFrm dlg = new ChooseFromListFrm(cbItemFirstIgnited.Items, "Choose Item First Ignited", true);
            if (dlg.ShowDialog() == DialogResult.OK)
                cbItemFirstIgnited.SelectedIndex = cbItemFirstIgnited.FindString(dlg.sChoice);
        }

        private void cbFireSpreadContained_CheckedChanged(object sender, EventArgs e)
        {
            if (cbFireSpreadContained.Checked)
                cbFireSpread.SelectedIndex = cbFireSpread.FindString("1 Confined to object of origin");
        }


        private void btnSearchTypeFirstIgnited_Click(object sender, EventArgs e)
        {
            ChooseFromListFrm dlg = new ChooseFromListFrm(cbTypeFirstIgnited.Items, "Choose Type First Ignited", true);
            if (dlg.ShowDialog() == DialogResult.OK)
                cbTypeFirstIgnited.SelectedIndex = cbTypeFirstIgnited.FindString(dlg.sChoice);
        }

        private void cbItemFirstIgnited_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iCtrl = GetNumber(cbItemFirstIgnited.Text);
            if (iCtrl >= 70 || iCtrl == -1)
            {
                cbTypeFirstIgnited.Enabled = false;
                btnSearchTypeFirstIgnited.Enabled = false;
            }
            else
            {
                cbTypeFirstIgnited.Enabled = true;
                btnSearchTypeFirstIgnited.Enabled = true;
            }
        }
        #endregion


        #region I Group
        private void btnSearchHeatSource_Click(object sender, EventArgs e)
        {
            ChooseFromListFrm dlg = new ChooseFromListFrm(cbHeatSource.Items, "Choose Heat Source", true);
            if (dlg.ShowDialog() == DialogResult.OK)
                cbHeatSource.SelectedIndex = cbHeatSource.FindString(dlg.sChoice);
        }
        #endregion


        #region J Group
        private void btnSearchAreaOfOrigin_Click(object sender, EventArgs e)
        {
            ChooseFromListFrm dlg = new ChooseFromListFrm(cbAreaOfOrigin.Items, "Choose Area Of Origin", true);
            if (dlg.ShowDialog() == DialogResult.OK)
                cbAreaOfOrigin.SelectedIndex = cbAreaOfOrigin.FindString(dlg.sChoice);
        }

        private void cbAcresBurnedNone_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAcresBurnedNone.Checked)
            {
                mtbAcresBurned.Text = "0";
                mtbAcresBurned.Enabled = false;
                cbAcresBurnedLessThanOne.Checked = false;
                cbAcresBurnedLessThanOne.Enabled = false;
            }
            else
            {
                cbAcresBurnedLessThanOne.Enabled = true;
                mtbAcresBurned.Text = string.Empty;
                if (!cbAcresBurnedLessThanOne.Checked)
                {
                    mtbAcresBurned.Enabled = true;
                }
            }
        }

        private void cbAcresBurnedLessThanOne_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAcresBurnedLessThanOne.Checked)
            {
                mtbAcresBurned.Text = string.Empty;
                mtbAcresBurned.Enabled = false;
                cbAcresBurnedNone.Checked = false;
                cbAcresBurnedNone.Enabled = false;
            }
            else
            {
                if (!cbAcresBurnedNone.Checked)
                {
                    mtbAcresBurned.Enabled = true;
                    cbAcresBurnedNone.Enabled = true;
                }
            }
        }

        private void cbBuildingsNotInvolved_CheckedChanged(object sender, EventArgs e)
        {
            mtbNumBuildingsInvolved.Enabled = !cbBuildingsNotInvolved.Checked;

            if (cbBuildingsNotInvolved.Checked)
                mtbNumBuildingsInvolved.Text = "0";
            else
                mtbNumBuildingsInvolved.Text = string.Empty;
        }
        private void cbNotResidential_CheckedChanged(object sender, EventArgs e)
        {
            mtbNumResidentialUnits.Enabled = !cbNotResidential.Checked;

            if (cbNotResidential.Checked)
                mtbNumResidentialUnits.Text = "0";
            else
                mtbNumResidentialUnits.Text = string.Empty;
        }
        #endregion

        private void btnBackFire_Click(object sender, EventArgs e)
        {
            MoveToPreviousTab();
        }

        private void btnNextFire_Click(object sender, EventArgs e)
        {
            MoveToNextTab();
        }

        private void tpBasicCont_Enter(object sender, EventArgs e)
        {

        }

        private bool ValidateBasicContInfo()
        {
            bool bReturn = true;

            if (!cbBasicContCasualtiesNone.Checked)
            {
                if (mtbFireServiceDeaths.Text.Length == 0 || mtbFireServiceInjuries.Text.Length == 0 || mtbCivilianDeaths.Text.Length == 0 || mtbCivilianInjuries.Text.Length == 0)
                {
                    MessageBox.Show("Casualty counts are required if None is not checked", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpBasicCont;
                    mtbFireServiceDeaths.Focus();
                    return false;
                }
            }

            int iIncidentType = GetNumber(cbIncidentTypes.Text);
            if (iIncidentType >= 113 && iIncidentType <= 118)
            {
                if (cbDetector.SelectedIndex == -1)
                {
                    MessageBox.Show("Detector required if incident type is 113-118", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpBasicCont;
                    cbDetector.Focus();
                    return false;
                }
            }

            if (cbPropertyUse.SelectedIndex == -1 && iIncidentType != 611)
            {
                MessageBox.Show("Property Use is required unless Incident Type is 611 (Dispatched & cancelled en-route)", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tpBasicCont;
                cbPropertyUse.Focus();
                return false;
            }

            if (cbAuthOICSignature.Text.Length == 0)
            {
                MessageBox.Show("Select an Officer In Charge", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tpBasicCont;
                cbAuthOICSignature.Focus();
                return false;
            }

            if (cbAuthMemberSignature.Text.Length == 0)
            {
                MessageBox.Show("Select a Member Making Report", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tpBasicCont;
                cbAuthMemberSignature.Focus();
                return false;
            }

            return bReturn;
        }

        private void btnValidateBasicCont_Click(object sender, EventArgs e)
        {
            ValidateBasicContInfo();
        }

        private void btnClearBasicCont_Click(object sender, EventArgs e)
        {
            ResetBasicCont();
        }

        private void btnBackBasicCont_Click(object sender, EventArgs e)
        {
            MoveToPreviousTab();
        }

        private void btnNextBasicCont_Click(object sender, EventArgs e)
        {
            MoveToNextTab();
        }
    }
}
#pragma warning restore 1591
