/*
 * Loads stored NFIRS hazardous-materials and wildland records into the controls of the
 * call-editing form, and builds the apparatus and personnel lists for a call from its attendees.
 * Coded fields are matched to list items by searching for the code followed by a space, so items
 * are expected to begin with their code and a space. The sentinel -1, or -99 for the release story
 * and the air temperature, marks an empty number and is shown as blank text.
 * PopulateApparatusPersonnel uses the helper lookups further down to number each distinct
 * apparatus, attach its distinct personnel, store it in listNFIRSApparatus and add one grid row
 * for it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using MySql.Data.MySqlClient;
using NetSpell.SpellChecker;
using NetSpell.SpellChecker.Dictionary;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : UserControl
    {
        /// <summary>
        /// Copies one hazmat record into the hazmat tab. It appends to dgvHazMats and
        /// listHazMatChemicalsReleased without clearing them first, so any rows already present
        /// stay in place. Boxes whose code is not found end with no selection, and the checked
        /// lists are only ever checked here, never unchecked.
        /// </summary>
        private void PopulateHazMat(NFIRSHazMatRecord hazMatRecord)
        {
            // Each chemical produces one grid row and one HazMatChemicalReleased entry, both
            // appended in the same order, so row N in the grid lines up with entry N in the list.
            foreach (NFIRSHazMatChemicalRecord specificHazMatChemicalRecord in hazMatRecord.listHazMatChemicals)
            {
                // Rows.Add returns the index of the new row, and the cells below are filled
                // through that index by column name.
                int iRow = dgvHazMats.Rows.Add();
                dgvHazMats.Rows[iRow].Cells["HazMatDelete"].Value = "x";
                dgvHazMats.Rows[iRow].Cells["HazMatID"].Value = specificHazMatChemicalRecord.iSequence.ToString();
                dgvHazMats.Rows[iRow].Cells["HazMatChemicalName"].Value = specificHazMatChemicalRecord.sChemicalName;
                dgvHazMats.Rows[iRow].Cells["HazMatUNNumber"].Value = specificHazMatChemicalRecord.sUNNumber;
                dgvHazMats.Rows[iRow].Cells["HazMatCASRegistrationNumber"].Value = specificHazMatChemicalRecord.sCASRegistration;
                // The grid shows only the sequence, name, UN and CAS numbers. The full chemical
                // detail, including DOT class, container, amounts, units, physical state and
                // release medium, is kept in this parallel object.
                HazMatChemicalReleased tempHazMat = new HazMatChemicalReleased();
                tempHazMat.iSequenceNumber = specificHazMatChemicalRecord.iSequence;
                tempHazMat.sChemicalName = specificHazMatChemicalRecord.sChemicalName;
                tempHazMat.sUNNumber = specificHazMatChemicalRecord.sUNNumber;
                tempHazMat.sCASNumber = specificHazMatChemicalRecord.sCASRegistration;
                tempHazMat.sDOTClass = specificHazMatChemicalRecord.sDOTClass;
                tempHazMat.iEstimatedCapacity = specificHazMatChemicalRecord.iEstContainerCapacity;
                tempHazMat.sContainerType = specificHazMatChemicalRecord.sContainerType;
                tempHazMat.sChemicalUnits = specificHazMatChemicalRecord.sCapacityUnits;
                tempHazMat.iEstimatedAmtReleased = specificHazMatChemicalRecord.iEstAmountReleased;
                tempHazMat.sEstAmtReleasedUnits = specificHazMatChemicalRecord.sReleasedUnits;
                tempHazMat.sPhysicalState = specificHazMatChemicalRecord.sPhysicalState;
                tempHazMat.sReleasedInto = specificHazMatChemicalRecord.sReleasedInto;
                listHazMatChemicalsReleased.Add(tempHazMat);
            }
            // ComboBox.FindString returns the first item whose text starts with the given string,
            // or -1 when none does. Setting SelectedIndex to -1 clears the selection, so an empty
            // or unknown code leaves the box blank. The trailing space stops code "1" from
            // matching an item that begins with "12".
            cbHazMatReleasedFrom.SelectedIndex = cbHazMatReleasedFrom.FindString(hazMatRecord.sReleasedFrom + " ");

            // -99 means no story was recorded, and the story box and below-grade check are then
            // left as they were. Any other value is shown.
            if (hazMatRecord.iStoryOfRelease != -99)
            {
                // Below-grade stories are stored as negative numbers. For example, -2 is shown as
                // "2" with the below-grade box checked, while 3 is shown as "3" with the box
                // unchecked.
                if (hazMatRecord.iStoryOfRelease >= 0)
                {
                    mtbHazMatStoryOfRelease.Text = hazMatRecord.iStoryOfRelease.ToString();
                }
                else
                {
                    mtbHazMatStoryOfRelease.Text = (-hazMatRecord.iStoryOfRelease).ToString();
                }
                if (hazMatRecord.iStoryOfRelease < 0)
                {
                    cbHazMatBelowGrade.Checked = true;
                }
                else
                {
                    cbHazMatBelowGrade.Checked = false;
                }
            }
            cbHazMatPopulationDensity.SelectedIndex = cbHazMatPopulationDensity.FindString(hazMatRecord.sPopulationDensity + " ");

            cbHazMatAreaAffected.SelectedIndex = cbHazMatAreaAffected.FindString(hazMatRecord.sAreaAffectedUnits + " ");
            // Number fields use -1 for no value, and that is shown as an empty box. Zero is a real
            // value and is shown as "0".
            mtbHazMatAreaAffectedMeasurement.Text = hazMatRecord.iAreaAffectedMeasurement == -1 ? "" : hazMatRecord.iAreaAffectedMeasurement.ToString();
            mtbHazMatEstNumPeopleEvacuated.Text = hazMatRecord.iEstNumPeopleEvacuated == -1 ? "" : hazMatRecord.iEstNumPeopleEvacuated.ToString();

            cbHazMatAreaEvacuated.SelectedIndex = cbHazMatAreaAffected.FindString(hazMatRecord.sAreaEvacuatedUnits + " ");
            mtbHazMatAreaEvacuatedMeasurement.Text = hazMatRecord.iAreaEvacuatedMeasurement == -1 ? "" : hazMatRecord.iAreaEvacuatedMeasurement.ToString();
            mtbHazMatEstNumBldgsEvacuated.Text = hazMatRecord.iEstNumBuildingsEvacuated == -1 ? "" : hazMatRecord.iEstNumBuildingsEvacuated.ToString();
            // sActionsTaken holds codes joined by ';', for example "11;12;". Each piece is looked
            // for in every item of the checked list, and each item that matches is checked.
            if (hazMatRecord.sActionsTaken.Length > 0)
            {
                string[] sActionsTaken = hazMatRecord.sActionsTaken.Split(';');
                foreach (string action in sActionsTaken)
                {
                    for (int i = 0; i <= clbHazMatActions.Items.Count - 1; i++)
                    {
                        string sValue = clbHazMatActions.Items[i].ToString();
                        // Empty pieces are skipped, such as the one after a trailing ';'. Contains
                        // searches anywhere in the item text, not only at its start, so the code
                        // plus a space is tested as a substring.
                        if (action.Length > 0 && sValue.Contains(action + " "))
                        {
                            clbHazMatActions.SetItemCheckState(i, CheckState.Checked);
                        }
                    }
                }
            }
            cbHazMatFireReleaseOccuredFirst.SelectedIndex = cbHazMatFireReleaseOccuredFirst.FindString(hazMatRecord.sOccuredFirst + " ");

            cbHazMatCauseOfRelease.SelectedIndex = cbHazMatCauseOfRelease.FindString(hazMatRecord.sCauseOfRelease + " ");
            // Same split-and-check pattern as the actions list, applied to the contributing
            // factors.
            if (hazMatRecord.sFactorsContributingToRelease.Length > 0)
            {
                string[] sContributingFactors = hazMatRecord.sFactorsContributingToRelease.Split(';');
                foreach (string sContributingFactor in sContributingFactors)
                {
                    for (int i = 0; i <= clbHazMatFactorsContributing.Items.Count - 1; i++)
                    {
                        string sValue = clbHazMatFactorsContributing.Items[i].ToString();
                        if (sContributingFactor.Length > 0 && sValue.Contains(sContributingFactor + " "))
                        {
                            clbHazMatFactorsContributing.SetItemCheckState(i, CheckState.Checked);
                        }
                    }
                }
            }
            // Same split-and-check pattern again, for the factors affecting mitigation.
            if (hazMatRecord.sMitigatingFactors.Length > 0)
            {
                string[] sMitigatingFactors = hazMatRecord.sMitigatingFactors.Split(';');
                foreach (string sMitigatingFactor in sMitigatingFactors)
                {
                    for (int i = 0; i <= clbHazMatFactorsAffectingMitigation.Items.Count - 1; i++)
                    {
                        string sValue = clbHazMatFactorsAffectingMitigation.Items[i].ToString();
                        if (sMitigatingFactor.Length > 0 && sValue.Contains(sMitigatingFactor + " "))
                        {
                            clbHazMatFactorsAffectingMitigation.SetItemCheckState(i, CheckState.Checked);
                        }
                    }
                }
            }
            // The equipment controls are filled only when the record flags equipment as involved.
            // Otherwise they keep whatever they already held, and hmEquipment is not read.
            if (hazMatRecord.bEquipmentInvolved == true)
            {
                cbHazMatEquipment.SelectedIndex = cbHazMatEquipment.FindString(hazMatRecord.hmEquipment.sEquipmentType + " ");
                tbHazMatEquipmentBrand.Text = hazMatRecord.hmEquipment.sBrand;
                tbHazMatEquipmentModel.Text = hazMatRecord.hmEquipment.sModel;
                tbHazMatEquipmentSerialNumber.Text = hazMatRecord.hmEquipment.sSerialNumber;
                // A year of -1 means unknown and is shown as blank.
                mtbHazMatEquipmentYear.Text = hazMatRecord.hmEquipment.iYear == -1 ? "" : hazMatRecord.hmEquipment.iYear.ToString();
            }
            // The mobile property block likewise reads hmMobileProperty only when
            // bMobilePropertyInvolved is set.
            if (hazMatRecord.bMobilePropertyInvolved == true)
            {
                tbHazMatMobileModel.Text = hazMatRecord.hmMobileProperty.sModel;
                mtbHazMatMobileYear.Text = hazMatRecord.hmMobileProperty.iYear == -1 ? "" : hazMatRecord.hmMobileProperty.iYear.ToString();
                cbHazMatMobilePropertyType.SelectedIndex = cbHazMatMobilePropertyType.FindString(hazMatRecord.hmMobileProperty.sType + " ");
                tbHazMatMobileLicensePlateNumber.Text = hazMatRecord.hmMobileProperty.sLicensePlate;
                // The state is matched without a trailing space, so the first item whose text
                // starts with the stored value is selected.
                cbHazMatMobileState.SelectedIndex = cbHazMatMobileState.FindString(hazMatRecord.hmMobileProperty.sState);
                cbHazMatMobilePropertyMake.SelectedIndex = cbHazMatMobilePropertyMake.FindString(hazMatRecord.hmMobileProperty.sMake + " ");
                tbHazMatMobileDOTNumber.Text = hazMatRecord.hmMobileProperty.sDOTNumber;
            }
            cbHazMatDisposition.SelectedIndex = cbHazMatDisposition.FindString(hazMatRecord.sDisposition + " ");
            // Civilian deaths and injuries use the same -1 sentinel as the other counts, so only
            // -1 gives a blank box and zero shows as "0".
            mtbHazMatDeaths.Text = hazMatRecord.iCivilianDeaths == -1 ? "" : hazMatRecord.iCivilianDeaths.ToString();
            mtbHazMatInjuries.Text = hazMatRecord.iCivilianInjuries == -1 ? "" : hazMatRecord.iCivilianInjuries.ToString();
        }

        /// <summary>
        /// Copies one wildland record into the wildland tab. It uses the same code-plus-space
        /// lookups as the hazmat section, blanks -1 values, and checks matching items of the factor
        /// lists without unchecking the rest.
        /// </summary>
        private void PopulateWildland(NFIRSWildlandRecord wildlandRecord)
        {
            // Latitude, longitude, township and acres are doubles compared with -1d. Only exactly
            // -1 is treated as empty.
            tbWildlandLatitude.Text = wildlandRecord.dLatitude == -1d ? "" : wildlandRecord.dLatitude.ToString();
            tbWildlandLongitude.Text = wildlandRecord.dLongitude == -1d ? "" : wildlandRecord.dLongitude.ToString();
            mtbWildlandSection.Text = wildlandRecord.iSection == -1 ? "" : wildlandRecord.iSection.ToString();
            cbWildlandSubsection.SelectedIndex = cbWildlandSubsection.FindString(wildlandRecord.sSubsection + " ");
            tbWildlandTownship.Text = wildlandRecord.dTownship == -1d ? "" : wildlandRecord.dTownship.ToString();
            // The north and south boxes are each set from an exact match, "N" or "S", so any other
            // value, including an empty string, leaves both unchecked. East and west work the same
            // way with "E" and "W".
            cbWildlandNorth.Checked = wildlandRecord.sNorthSouth == "N";
            mtbWildlandRange.Text = wildlandRecord.iRange == -1 ? "" : wildlandRecord.iRange.ToString();
            cbWildlandEast.Checked = wildlandRecord.sEastWest == "E";
            cbWildlandMeridian.SelectedIndex = cbWildlandMeridian.FindString(wildlandRecord.sMeridian + " ");
            cbWildlandSouth.Checked = wildlandRecord.sNorthSouth == "S";
            cbWildlandWest.Checked = wildlandRecord.sEastWest == "W";
            cbWildlandAreaType.SelectedIndex = cbWildlandAreaType.FindString(wildlandRecord.sAreaType + " ");
            cbWildlandFireCause.SelectedIndex = cbWildlandFireCause.FindString(wildlandRecord.sFireCause + " ");
            // Human factors, ignition factors and suppression factors are each ';'-separated code
            // lists. Every non-empty code, followed by a space, checks all items that contain it.
            if (wildlandRecord.sHumanFactors.Length > 0)
            {
                foreach (string sValue in wildlandRecord.sHumanFactors.Split(';'))
                {
                    if (sValue.Length > 0)
                    {
                        for (int i = 0; i <= clbWildlandHumanFactors.Items.Count - 1; i++)
                        {
                            if (clbWildlandHumanFactors.Items[i].ToString().Contains(sValue + " "))
                            {
                                clbWildlandHumanFactors.SetItemCheckState(i, CheckState.Checked);
                            }
                        }
                    }
                }
            }
            if (wildlandRecord.sIgnitionFactors.Length > 0)
            {
                foreach (string sValue in wildlandRecord.sIgnitionFactors.Split(';'))
                {
                    if (sValue.Length > 0)
                    {
                        for (int i = 0; i <= clbWildlandFactorsContributingToIgnition.Items.Count - 1; i++)
                        {
                            if (clbWildlandFactorsContributingToIgnition.Items[i].ToString().Contains(sValue + " "))
                            {
                                clbWildlandFactorsContributingToIgnition.SetItemCheckState(i, CheckState.Checked);
                            }
                        }
                    }
                }
            }
            if (wildlandRecord.sSuppressionFactors.Length > 0)
            {
                foreach (string sValue in wildlandRecord.sSuppressionFactors.Split(';'))
                {
                    if (sValue.Length > 0)
                    {
                        for (int i = 0; i <= clbWildlandFireSuppressionFactors.Items.Count - 1; i++)
                        {
                            if (clbWildlandFireSuppressionFactors.Items[i].ToString().Contains(sValue + " "))
                            {
                                clbWildlandFireSuppressionFactors.SetItemCheckState(i, CheckState.Checked);
                            }
                        }
                    }
                }
            }
            cbWildlandHeatSource.SelectedIndex = cbWildlandHeatSource.FindString(wildlandRecord.sHeatSource + " ");
            cbWildlandMobilePropertyType.SelectedIndex = cbWildlandMobilePropertyType.FindString(wildlandRecord.sMobilePropertyType + " ");
            cbWildlandEquipmentInvolved.SelectedIndex = cbWildlandEquipmentInvolved.FindString(wildlandRecord.sEquipmentInvolved + " ");
            tbWildlandNFDRSStationID.Text = wildlandRecord.sNFDRSWeatherStationID;
            mtbWildlandWindSpeed.Text = wildlandRecord.iWindSpeed == -1 ? "" : wildlandRecord.iWindSpeed.ToString();
            mtbWildlandFuelMoisture.Text = wildlandRecord.iFuelMoisture == -1 ? "" : wildlandRecord.iFuelMoisture.ToString();
            cbWildlandWeatherType.SelectedIndex = cbWildlandWeatherType.FindString(wildlandRecord.sWeatherType + " ");
            cbWildlandWindDirection.SelectedIndex = cbWildlandWindDirection.FindString(wildlandRecord.sWindDirection + " ");
            cbWildlandFireDangerRating.SelectedIndex = cbWildlandFireDangerRating.FindString(wildlandRecord.sFireDangerRating + " ");
            mtbWildlandRelativeHumidity.Text = wildlandRecord.iRelativeHumidity == -1 ? "" : wildlandRecord.iRelativeHumidity.ToString();
            // -99 marks a missing air temperature. Other values are shown as their magnitude, with
            // the sign carried by the negative checkbox. For example, -5 is shown as "5" with the
            // box checked, and 70 as "70" with it unchecked.
            mtbWildlandAirTemp.Text = wildlandRecord.iAirTemperature == -99 ? "" : Math.Abs(wildlandRecord.iAirTemperature).ToString();
            // The -99 test comes first so that a missing temperature never checks the negative
            // box, even though -99 is itself below zero.
            cbWildlandAirTempNegative.Checked = wildlandRecord.iAirTemperature == -99 ? false : wildlandRecord.iAirTemperature < 0;
            mtbWildlandNumBuildingsIgnited.Text = wildlandRecord.iNumBuildingsInvolved == -1 ? "" : wildlandRecord.iNumBuildingsInvolved.ToString();
            mtbNumBuildingsThreatened.Text = wildlandRecord.iNumBuildingsThreatened == -1 ? "" : wildlandRecord.iNumBuildingsThreatened.ToString();
            tbWildlandTotalAcresBurned.Text = wildlandRecord.dTotalAcresBurned == -1d ? "" : wildlandRecord.dTotalAcresBurned.ToString();
            // Up to three primary crop codes are stored in separate fields. An item is checked if
            // it contains any of the non-empty codes.
            for (int i = 0; i <= clbWildlandPrimaryCropsBurned.Items.Count - 1; i++)
            {
                string sValue = clbWildlandPrimaryCropsBurned.Items[i].ToString();
                // Unlike the other lists, the crop codes are matched without a trailing space.
                // Each empty crop field is skipped so it cannot match every item.
                if ((wildlandRecord.sPrimaryCrop1.Length > 0 && sValue.Contains(wildlandRecord.sPrimaryCrop1)) ||
                    (wildlandRecord.sPrimaryCrop2.Length > 0 && sValue.Contains(wildlandRecord.sPrimaryCrop2)) ||
                    (wildlandRecord.sPrimaryCrop3.Length > 0 && sValue.Contains(wildlandRecord.sPrimaryCrop3)))
                {
                    clbWildlandPrimaryCropsBurned.SetItemCheckState(i, CheckState.Checked);
                }
            }
            // For each ownership category, the radio button is checked only when its percentage is
            // above zero. The text box shows the percentage unless it is -1, so a stored 0 shows
            // "0" next to an unchecked button.
            rbWildlandTaxPaying.Checked = wildlandRecord.iTaxPayingAcresPercent > 0;
            mtbWildlandTaxPayingPercent.Text = wildlandRecord.iTaxPayingAcresPercent == -1 ? "" : wildlandRecord.iTaxPayingAcresPercent.ToString();
            rbWildlandNonTaxPaying.Checked = wildlandRecord.iNonTaxPayingAcresPercent > 0;
            mtbWildlandNonTaxPayingPercent.Text = wildlandRecord.iNonTaxPayingAcresPercent == -1 ? "" : wildlandRecord.iNonTaxPayingAcresPercent.ToString();
            rbWildlandCityTownVillage.Checked = wildlandRecord.iCityTownVillageAcresPercent > 0;
            mtbWildlandCityTownVillagePercent.Text = wildlandRecord.iCityTownVillageAcresPercent == -1 ? "" : wildlandRecord.iCityTownVillageAcresPercent.ToString();
            rbWildlandCountyParish.Checked = wildlandRecord.iCountyParishAcresPercent > 0;
            mtbWildlandCountyParishPercent.Text = wildlandRecord.iCountyParishAcresPercent == -1 ? "" : wildlandRecord.iCountyParishAcresPercent.ToString();
            rbWildlandStateProvince.Checked = wildlandRecord.iStateProvinceAcresPercent > 0;
            mtbWildlandStateProvincePercent.Text = wildlandRecord.iStateProvinceAcresPercent == -1 ? "" : wildlandRecord.iStateProvinceAcresPercent.ToString();
            rbWildlandFederal.Checked = wildlandRecord.iFederalAcresPercent > 0;
            tbWildlandFederalAgencyCode.Text = wildlandRecord.sFederalAgencyCode;
            mtbWildlandFederalPercent.Text = wildlandRecord.iFederalAcresPercent == -1 ? "" : wildlandRecord.iFederalAcresPercent.ToString();
            rbWildlandForeign.Checked = wildlandRecord.iForeignAcresPercent > 0;
            mtbWildlandForeignPercent.Text = wildlandRecord.iForeignAcresPercent == -1 ? "" : wildlandRecord.iForeignAcresPercent.ToString();
            rbWildlandMilitary.Checked = wildlandRecord.iMilitaryAcresPercent > 0;
            mtbWildlandMilitaryPercent.Text = wildlandRecord.iMilitaryAcresPercent == -1 ? "" : wildlandRecord.iMilitaryAcresPercent.ToString();
            rbWildlandOther.Checked = wildlandRecord.iOtherAcresPercent > 0;
            mtbWildlandOtherPercent.Text = wildlandRecord.iOtherAcresPercent == -1 ? "" : wildlandRecord.iOtherAcresPercent.ToString();
            rbWildlandUndetermined.Checked = wildlandRecord.iUndeterminedAcresPercent > 0;
            mtbWildlandUndeterminedPercent.Text = wildlandRecord.iUndeterminedAcresPercent == -1 ? "" : wildlandRecord.iUndeterminedAcresPercent.ToString();
            cbWildlandNFDRSFuelModel.SelectedIndex = cbWildlandNFDRSFuelModel.FindString(wildlandRecord.sNFDRSFuelModelAtOrigin + " ");
            mtbWildlandAge.Text = wildlandRecord.iAge == -1 ? "" : wildlandRecord.iAge.ToString();
            cbWildlandPersonResponsible.SelectedIndex = cbWildlandPersonResponsible.FindString(wildlandRecord.sPersonResponsible + " ");
            cbWildlandGender.SelectedIndex = cbWildlandGender.FindString(wildlandRecord.sGender + " ");
            cbWildlandActivity.SelectedIndex = cbWildlandActivity.FindString(wildlandRecord.sActivity + " ");
            mtbWildlandHorizontalDistance.Text = wildlandRecord.iHorizontalDistanceFromROW == -1 ? "" : wildlandRecord.iHorizontalDistanceFromROW.ToString();
            cbWildlandRelativePosition.SelectedIndex = cbWildlandRelativePosition.FindString(wildlandRecord.sRelativePositionOnSlope + " ");
            cbWildlandTypeOfRightOfWay.SelectedIndex = cbWildlandTypeOfRightOfWay.FindString(wildlandRecord.sTypeOfROW + " ");
            cbWildlandAspect.SelectedIndex = cbWildlandAspect.FindString(wildlandRecord.sAspect + " ");
            mtbWildlandElevation.Text = wildlandRecord.iElevation == -1 ? "" : wildlandRecord.iElevation.ToString();
            mtbWildlandFlameLength.Text = wildlandRecord.iFlameLength == -1 ? "" : wildlandRecord.iFlameLength.ToString();
            mtbWildlandRateOfSpread.Text = wildlandRecord.iRateOfSpread == -1 ? "" : wildlandRecord.iRateOfSpread.ToString();
        }

        /// <summary>
        /// Linear search over the list by apparatus ID. It returns true on the first match and
        /// false for an empty list.
        /// </summary>
        private bool ApparatusInList(List<NFIRSApparatus> listApparatus, int iApparatusID)
        {
            bool bInList = false;
            foreach (NFIRSApparatus thisApparatus in listApparatus)
            {
                if (thisApparatus.iApparatusID == iApparatusID)
                {
                    bInList = true;
                    break;
                }
            }
            return bInList;
        }

        /// <summary>
        /// Collects each distinct apparatus ID among the call's attendees, in the order of first
        /// appearance, as bare NFIRSApparatus objects with only iApparatusID set. Entries already
        /// in the passed list count as seen, so they are not added again.
        /// </summary>
        private void GetApparatusOnCall(ref List<NFIRSApparatus> listApparatusOnCall, CallRecord myCall)
        {
            foreach (CallAttendee callAttendee in myCall.m_listAttendees)
            {
                // An ApparatusID of -1 means the attendee is on no apparatus, and such attendees
                // are skipped. The duplicate check keeps one entry per apparatus even when several
                // people rode it.
                if (callAttendee.ApparatusID != -1 && !ApparatusInList(listApparatusOnCall, callAttendee.ApparatusID))
                {
                    NFIRSApparatus myApparatus = new NFIRSApparatus();
                    myApparatus.iApparatusID = callAttendee.ApparatusID;
                    listApparatusOnCall.Add(myApparatus);
                }
            }
        }

        /// <summary>
        /// Turns an action ID into its action number by scanning listActions. It returns -1 when no
        /// entry has that ID, for example when the call has no action set in that slot.
        /// </summary>
        private int GetActionCode(int iActionIndex)
        {
            int iActionCode = -1;
            foreach (Action thisAction in listActions)
            {
                if (thisAction.m_iActionID == iActionIndex)
                {
                    iActionCode = thisAction.m_iActionNumber;
                    break;
                }
            }
            return iActionCode;
        }

        /// <summary>
        /// Times are stored as hhmm integers. Padding to four digits and taking the first two gives
        /// the hour, so 930 becomes "0930" and then "09", and 1745 gives "17".
        /// </summary>
        private string GetHour(int iTime)
        {
            string sTime = iTime.ToString().PadLeft(4, '0');
            return sTime.ToString().PadLeft(4, '0').Substring(0, 2).PadLeft(2, '0');
        }

        /// <summary>
        /// Takes characters 2 and 3 of the four-digit padded time as the minutes, so 930 gives "30"
        /// and 5 becomes "0005" and then "05". After padding, the length check always passes.
        /// </summary>
        private string GetMinute(int iTime)
        {
            string sMinute = string.Empty;
            string sTime = iTime.ToString().PadLeft(4, '0');
            if (sTime.Length > 3)
            {
                sMinute = sTime.Substring(2, 2);
            }
            return sMinute.PadLeft(2, '0');
        }

        /// <summary>
        /// Returns the Use value of the apparatus with the given ID from listApparatus. It returns
        /// 0 when there is no match, unlike the -1 returned by GetActionCode.
        /// </summary>
        private int GetApparatusUse(int iApparatusID)
        {
            int iUse = 0;
            foreach (Apparatus thisApparatus in listApparatus)
            {
                if (thisApparatus.ID == iApparatusID)
                {
                    iUse = thisApparatus.Use;
                    break;
                }
            }
            return iUse;
        }

        /// <summary>
        /// Turns an apparatus type code into the full display text of the combo item that starts
        /// with that code and a space. An empty code gives an empty string without searching the
        /// combo.
        /// </summary>
        private string GetApparatusTypeString(string sType)
        {
            string sTypeString = string.Empty;
            if (sType.Length > 0)
            {
                sTypeString = cbApparatusApparatusType.GetItemText(cbApparatusApparatusType.Items[cbApparatusApparatusType.FindString(sType + " ")]);
            }
            return sTypeString;
        }

        /// <summary>
        /// Adds one NFIRSPersonnel entry, holding the FFID and hours, for each attendee riding the
        /// given apparatus. It is called with a new list for each apparatus, so a firefighter
        /// listed under two apparatus appears under both.
        /// </summary>
        private void GetNFIRSPersonnelOnCall(ref List<NFIRSPersonnel> listPersonnelOnCall, CallRecord myCall, int iApparatusID)
        {
            foreach (CallAttendee callAttendee in myCall.m_listAttendees)
            {
                if (callAttendee.ApparatusID == iApparatusID)
                {
                    // When the same FFID appears twice on one apparatus, only the first attendee
                    // entry is kept, and its Hours are the ones stored.
                    if (!PersonnelInList(listPersonnelOnCall, callAttendee.FFID))
                    {
                        NFIRSPersonnel myPersonnel = new NFIRSPersonnel();
                        myPersonnel.iFFID = callAttendee.FFID;
                        myPersonnel.dHours = callAttendee.Hours;
                        listPersonnelOnCall.Add(myPersonnel);
                    }
                }
            }
        }

        /// <summary>
        /// Linear search by FFID, returning true on the first match and false for an empty list.
        /// </summary>
        private bool PersonnelInList(List<NFIRSPersonnel> listPersonnel, int iFFID)
        {
            bool bInList = false;
            foreach (NFIRSPersonnel thisPersonnel in listPersonnel)
            {
                if (thisPersonnel.iFFID == iFFID)
                {
                    bInList = true;
                    break;
                }
            }
            return bInList;
        }

        /// <summary>
        /// -1 means no use is set and gives an empty string. Any other value is looked up as the
        /// combo item starting with the number and a space, and that item's full text is returned.
        /// </summary>
        private string GetApparatusUseString(int iUse)
        {
            string sUseString = string.Empty;
            if (iUse != -1)
            {
                sUseString = cbApparatusApparatusUse.GetItemText(cbApparatusApparatusUse.Items[cbApparatusApparatusUse.FindString(iUse.ToString() + " ")]);
            }
            return sUseString;
        }

        /// <summary>
        /// Builds the apparatus tab for myCall. Each distinct apparatus becomes a numbered
        /// NFIRSApparatus carrying the call's times and actions, with its own numbered personnel
        /// list. It is stored in listNFIRSApparatus and shown as one row of dgvApparatusApparatus.
        /// Existing list entries and grid rows are not cleared.
        /// </summary>
        private void PopulateApparatusPersonnel()
        {
            // Get the list of apparatus on the call
            List<NFIRSApparatus> listApparatusOnCall = new List<NFIRSApparatus>();
            GetApparatusOnCall(ref listApparatusOnCall, myCall);

            // Add these apparatus to the datagridview and listNFIRSApparatus
            int iAppNumber = 1;
            // Apparatus are numbered from 1 in the order their first attendee appears, so the
            // grid's ApparatusNumber matches iApparatusNumber in listNFIRSApparatus.
            foreach (NFIRSApparatus onCallApparatus in listApparatusOnCall)
            {
                NFIRSApparatus myApparatus = new NFIRSApparatus();
                myApparatus.iApparatusNumber = iAppNumber;
                // Every apparatus found on the call is marked as sent. All of them share the
                // call's alarm, arrival and in-service dates, because the call record holds only
                // one set of times.
                myApparatus.bSent = true;

                myApparatus.dtAlarm = myCall.m_dtAlarmDate;
                myApparatus.dtArrival = myCall.m_dtArrivalDate;
                myApparatus.dtInService = myCall.m_dtInServiceDate;

                // The call's four action slots are translated into action numbers through
                // listActions. A slot with no matching action gets -1.
                myApparatus.iActionID1 = GetActionCode(myCall.m_iPrimaryAction);
                myApparatus.iActionID2 = GetActionCode(myCall.m_iSecondaryAction);
                myApparatus.iActionID3 = GetActionCode(myCall.m_iOtherAction1);
                myApparatus.iActionID4 = GetActionCode(myCall.m_iOtherAction2);

                myApparatus.iApparatusID = onCallApparatus.iApparatusID;

                // The hhmm times are split into hour and minute strings and parsed back to
                // integers. For example, an alarm time of 1405 gives hour 14 and minute 5.
                myApparatus.iAlarmHour = Convert.ToInt32(GetHour(myCall.m_iAlarmTime));
                myApparatus.iAlarmMinute = Convert.ToInt32(GetMinute(myCall.m_iAlarmTime));
                myApparatus.iArrivalHour = Convert.ToInt32(GetHour(myCall.m_iArrivalTime));
                myApparatus.iArrivalMinute = Convert.ToInt32(GetMinute(myCall.m_iArrivalTime));
                myApparatus.iInServiceHour = Convert.ToInt32(GetHour(myCall.m_iInServiceTime));
                myApparatus.iInServiceMinute = Convert.ToInt32(GetMinute(myCall.m_iInServiceTime));

                // Type and use are taken from listIncidentApparatusRecords, keyed by the
                // apparatus's NFIRS ID rather than its local ID.
                myApparatus.sType = GetApparatusType(GetApparatusNFIRSID(onCallApparatus.iApparatusID), listIncidentApparatusRecords);
                myApparatus.iUse = GetApparatusUse(GetApparatusNFIRSID(onCallApparatus.iApparatusID), listIncidentApparatusRecords);

                // Get the personnel assigned to this apparatus
                List<NFIRSPersonnel> listPersonnelOnCall = new List<NFIRSPersonnel>();
                GetNFIRSPersonnelOnCall(ref listPersonnelOnCall, myCall, onCallApparatus.iApparatusID);

                // Personnel numbering starts again at 1 for each apparatus. Every person gets the
                // same four action numbers as the apparatus, and keeps the hours taken from the
                // attendee entry.
                int iPersonnelNumber = 1;
                foreach (NFIRSPersonnel thisPersonnel in listPersonnelOnCall)
                {
                    NFIRSPersonnel myPersonnel = new NFIRSPersonnel();
                    myPersonnel.iActionID1 = GetActionCode(myCall.m_iPrimaryAction);
                    myPersonnel.iActionID2 = GetActionCode(myCall.m_iSecondaryAction);
                    myPersonnel.iActionID3 = GetActionCode(myCall.m_iOtherAction1);
                    myPersonnel.iActionID4 = GetActionCode(myCall.m_iOtherAction2);

                    myPersonnel.iFFID = thisPersonnel.iFFID;
                    myPersonnel.iPersonnelNumber = iPersonnelNumber;
                    myPersonnel.dHours = thisPersonnel.dHours;
                    myApparatus.listPersonnel.Add(myPersonnel);
                    iPersonnelNumber++;
                }
                // The apparatus is stored before its grid row is created, so the list and the grid
                // grow together one apparatus at a time.
                listNFIRSApparatus.Add(myApparatus);

                // The row shows the running apparatus number, its name, the number of personnel
                // attached, and the type and use rendered as full combo item text.
                int iRowNumber = dgvApparatusApparatus.Rows.Add();
                dgvApparatusApparatus.Rows[iRowNumber].Cells["DeleteApparatus"].Value = "x";
                dgvApparatusApparatus.Rows[iRowNumber].Cells["ApparatusNumber"].Value = iAppNumber.ToString();
                dgvApparatusApparatus.Rows[iRowNumber].Cells["ApparatusName"].Value = GetApparatusName(onCallApparatus.iApparatusID);
                dgvApparatusApparatus.Rows[iRowNumber].Cells["ApparatusNumPeople"].Value = myApparatus.listPersonnel.Count.ToString();
                dgvApparatusApparatus.Rows[iRowNumber].Cells["ApparatusType"].Value = GetApparatusTypeString(myApparatus.sType);
                dgvApparatusApparatus.Rows[iRowNumber].Cells["ApparatusUse"].Value = GetApparatusUseString(myApparatus.iUse);
                iAppNumber++;
            }
        }
    }
}
