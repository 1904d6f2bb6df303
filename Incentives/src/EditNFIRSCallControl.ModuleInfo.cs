/*
 * Copies what the user entered on the call-editing form into the record objects the caller passes
 * in, one method per report section: basic, basic continuation, vehicles, structure fire, fire,
 * hazmat and other call info. Each Get method writes only into the object or list it is handed and
 * reads straight from the controls, so it reflects whatever the form shows at that moment. Combo
 * text is reduced to a code with GetFirstString, and free text is passed to GetText with a
 * per-field size. GetFirefighter and GetAction turn displayed names back into records or IDs by
 * rebuilding each candidate's display string from listFFs or listActions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using FentaRen.AppSettings;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : UserControl
    {
		/// <summary>
		/// Fills every basic-section field of the caller's NFIRSBasic from the form. The location
		/// ID is resolved before state, city and zip, because those three use it as a fallback.
		/// </summary>
		private void GetBasicInfo(ref NFIRSBasic basic)
		{
			// Substring(0, 5) requires the configured FDID to have at least five characters, or it
			// throws ArgumentOutOfRangeException.
			basic.sFDID = myAppSettings.FDID.Substring(0, 5);
			basic.sState = myAppSettings.State;
			basic.dtIncidentDate = dtpIncidentDate.Value;
			basic.sPrimaryStation = GetText(cbPrimaryStation.Text, 3);
			basic.iIncidentNumber = ConvertStringToNumber(mtbIncidentNumber.Text);
			basic.iExposure = ConvertStringToNumber(mtbExposure.Text);
			// The lookup depends on the SortLocationsByName setting: GetLocationID when it is on,
			// GetLocationIDByAddress when it is off. Both get the combo text and the entered
			// address, and the code below treats -1 as no matched location.
			basic.iLocationID = myAppSettings.SortLocationsByName ? GetLocationID(cbLocation.Text, GetEnteredAddress()) : GetLocationIDByAddress(cbLocation.Text, GetEnteredAddress());
			basic.bWildlandLocation = cbWildland.Checked;
			basic.iLocationType = GetNumber(cbLocationType.Text);
			basic.sCensusTract = GetText(tbCensusTract.Text, 6);
			basic.sStreetNumber = GetText(tbILStreetNumber.Text, 8);
			basic.sStreetPrefix = GetFirstString(cbILStreetPrefix.Text);
			basic.sStreet = GetText(cbStreetName.Text, 30);
			basic.sStreetType = GetFirstString(cbILStreetType.Text);
			basic.sStreetSuffix = GetFirstString(cbILStreetSuffix.Text);
			basic.sApt = GetText(tbILApt.Text, 15);
			// When the cross-street box is empty, the first part of the directions text goes in
			// the cross-street field instead, with the same size of 30.
			basic.sCrossStreet = (tbCrossStreet.Text.Length > 0) ? GetText(tbCrossStreet.Text, 30) : GetText(rtbDirections.Text, 30);
			// A typed state always wins. The stored location's state is used only when the box is
			// empty and a location was matched. If the box is empty and the ID is -1, the empty
			// text is kept.
			if ((cbILState.Text.Length == 0) && (basic.iLocationID != -1))
			{
				basic.sLocationState = GetLocationState(basic.iLocationID);
			}
			else
			{
				basic.sLocationState = cbILState.Text;
			}

			// Same rule as the state: an empty city box with a matched location takes the
			// location's city, and otherwise the box text is used.
			if ((cbILCity.Text.Length == 0) && (basic.iLocationID != -1))
			{
				basic.sCity = GetLocationCity(basic.iLocationID);
			}
			else
			{
				basic.sCity = GetText(cbILCity.Text, 30);
			}

			if ((cbILZip.Text.Length == 0) && (basic.iLocationID != -1))
			{
				basic.iZip = ConvertStringToNumber(GetLocationZip(basic.iLocationID));
			}
			else
			{
				// Hyphens are removed before conversion, so a ZIP+4 entry of 12345-6789 goes in as
				// 123456789 and a five-digit entry goes in unchanged.
				basic.iZip = ConvertStringToNumber(cbILZip.Text.Replace("-", ""));
			}

			basic.sNFIRSIncidentType = GetFirstString(cbIncidentTypes.Text);
			// The call type is stored as the CallTypeID of the CallTypes row whose Type equals the
			// combo text, found through myDB.GetTableID.
			basic.iIncidentType = myDB.GetTableID("CallTypeID", "CallTypes", "Type", cbCallTypes.Text);
			basic.sMutualAid = GetFirstLetter(cbAidGiven.Text);
			basic.sMATheirFDID = GetText(tbBasicTheirFDID.Text, 5);
			basic.sMATheirState = cbBasicTheirState.Text;
			basic.iMATheirIncidentNumber = ConvertStringToNumber(mtbBasicTheirIncidentNum.Text);
			basic.dtAlarmDate = dtpAlarm.Value;
			basic.iAlarmHour = ConvertStringToNumber(mtbAlarmHour.Text);
			basic.iAlarmMinute = ConvertStringToNumber(mtbAlarmMinute.Text);
			basic.iAlarmSeconds = ConvertStringToNumber(mtbAlarmSecond.Text);
			basic.dtEnRouteDate = dtpEnRoute.Value;
			basic.iEnRouteHour = ConvertStringToNumber(mtbEnRouteHour.Text);
			basic.iEnRouteMinute = ConvertStringToNumber(mtbEnRouteMinute.Text);
			basic.iEnRouteSeconds = ConvertStringToNumber(mtbEnRouteSecond.Text);
			basic.dtArrivalDate = dtpArrival.Value;
			basic.iArrivalHour = ConvertStringToNumber(mtbArrivalHour.Text);
			basic.iArrivalMinute = ConvertStringToNumber(mtbArrivalMinute.Text);
			basic.iArrivalSeconds = ConvertStringToNumber(mtbArrivalSecond.Text);
			basic.dtControlledDate = dtpControlled.Value;
			basic.iControlledHour = ConvertStringToNumber(mtbControlledHour.Text);
			basic.iControlledMinute = ConvertStringToNumber(mtbControlledMinute.Text);
			basic.iControlledSeconds = ConvertStringToNumber(mtbControlledSecond.Text);
			basic.dtLastUnitClearedDate = dtpLastUnitCleared.Value;
			basic.iLastUnitClearedHour = ConvertStringToNumber(mtbLastUnitHour.Text);
			basic.iLastUnitClearedMinute = ConvertStringToNumber(mtbLastUnitMinute.Text);
			basic.iLastUnitClearedSeconds = ConvertStringToNumber(mtbLastUnitClearedSecond.Text);
			basic.dtInServiceDate = dtpInService.Value;
			basic.iInServiceHour = ConvertStringToNumber(mtbInServiceHour.Text);
			basic.iInServiceMinute = ConvertStringToNumber(mtbInServiceMinute.Text);
			basic.iInServiceSeconds = ConvertStringToNumber(mtbInServiceSecond.Text);
			basic.sShift = GetText(tbShift.Text, 1);
			basic.sAlarms = GetText(tbAlarms.Text, 2);
			basic.sDistrict = GetText(cbDistrict.Text, 3);
			basic.sAlarmType = GetText(cbAlarmType.Text, 5);
			// GetAction returns -1 for an empty combo or for text that matches no action, so unset
			// actions are stored as -1.
			basic.iPrimaryActionTaken = GetAction(cbPrimaryAction.Text);
			basic.iSecondaryActionTaken = GetAction(cbSecondaryAction.Text);
			basic.iOtherActionTaken = GetAction(cbOtherAction1.Text);
			basic.bApparatusOrPersonnelModuleUsed = cbApparatusModuleUsed.Checked;
			basic.iSuppressionApparatus = ConvertStringToNumber(mtbSuppresionApparatusCount.Text);
			basic.iSuppressionPersonnel = ConvertStringToNumber(mtbSuppressionPersonnelCount.Text);
			basic.iEMSApparatus = ConvertStringToNumber(mtbEMSApparatusCount.Text);
			basic.iEMSPersonnel = ConvertStringToNumber(mtbEMSPersonnelCount.Text);
			basic.iOtherApparatus = ConvertStringToNumber(mtbOtherApparatusCount.Text);
			basic.iOtherPersonnel = ConvertStringToNumber(mtbOtherPersonnelCount.Text);
			basic.bResourceCountsIncludeMutualAid = cbResourceCounts.Checked;
			basic.iPropertyLosses = ConvertStringToNumber(mtbPropertyLosses.Text);
			basic.bPropertyLossesNone = cbBasicPropertyLossesNone.Checked;
            basic.iPropertyContents = ConvertStringToNumber(mtbContentsLosses.Text);
			basic.bPropertyContentsNone = cbBasicContentsLossesNone.Checked;
			basic.iPropertyPreIncidentValue = ConvertStringToNumber(mtbPropertyValue.Text);
			basic.bPropertyPreIncidentValueNone = cbBasicPreIncidentPropertyNone.Checked;
			basic.iPropertyPreIncidentContents = ConvertStringToNumber(mtbContentsValue.Text);
			basic.bPropertyPreIncidentContentsNone = cbBasicPreIncidentContentsNone.Checked;
			basic.sAlarmBoxZone = GetText(cbAlarmBoxZone.Text, 50);
		}

		/// <summary>
		/// Fills the continuation section: casualties, property codes, remarks and the two
		/// authorization blocks, each built from a selected firefighter plus its own ID, position
		/// and assignment controls.
		/// </summary>
		private void GetBasicContInfo(ref NFIRSBasicCont basiccont)
		{
			basiccont.bCausualtiesNone = cbBasicContCasualtiesNone.Checked;
			// Unlike the ConvertStringToNumber calls elsewhere, Convert.ToInt32 throws
			// FormatException on empty or non-numeric text. These four casualty boxes must
			// therefore hold a number when this runs.
			basiccont.iFireServiceInjuries = Convert.ToInt32(mtbFireServiceInjuries.Text);
			basiccont.iFireServiceDeaths = Convert.ToInt32(mtbFireServiceDeaths.Text);
			basiccont.iCivilianInjuries = Convert.ToInt32(mtbCivilianInjuries.Text);
			basiccont.iCivilianDeaths = Convert.ToInt32(mtbCivilianDeaths.Text);
			// The first token of the combo text is taken as the code and then passed to GetText
			// with the code's size, here 2.
			basiccont.sDetector = GetText(GetFirstString(cbDetector.Text), 2);
			basiccont.sHazMatRelease = GetText(GetFirstString(cbHazMatRelease.Text), 2);
			basiccont.sMixedUsePropery = GetText(GetFirstString(cbMixedUse.Text), 3);
			basiccont.sPropertyUse = GetText(GetFirstString(cbPropertyUse.Text), 4);
			// Remarks get a much larger size when the database is MySQL than otherwise.
			basiccont.sRemarks = myDB.IsMySQL() ? GetText(rtbRemarks.Text, 16777215) : GetText(rtbRemarks.Text, 65536);
			basiccont.sOICID = GetText(tbAuthOIC.Text, 9);
			// GetFirefighter returns null when the signature combo is empty or matches nobody. The
			// LastName access on the next line would then throw, so a signature has to be
			// selected.
			Firefighter OIC = GetFirefighter(cbAuthOICSignature.Text);
			basiccont.sOICLastName = GetText(OIC.LastName, 25);
			basiccont.sOICFirstName = GetText(OIC.FirstName, 15);
			basiccont.sOICMI = GetText(OIC.MI, 1);
			basiccont.sOICRank = GetText(tbAuthOICPosition.Text, 10);
			basiccont.sOICAssignment = GetText(cbOICAssignment.Text, 10);
			basiccont.dtOICDate = dtAuthOIC.Value;
			// The member-making-report fields below are still read from their own controls
			// whatever this box says; the flag itself is stored as it stands.
			basiccont.bSameAsOIC = cbAuthSameAsOIC.Checked;
			basiccont.sMMRID = GetText(tbAuthMember.Text, 9);
			Firefighter MMR = GetFirefighter(cbAuthMemberSignature.Text);
			basiccont.sMMRLastName = GetText(MMR.LastName, 25);
			basiccont.sMMRFirstName = GetText(MMR.FirstName, 15);
			basiccont.sMMRMI = GetText(MMR.MI, 1);
			basiccont.sMMRRank = GetText(tbAuthMemberPosition.Text, 10);
			basiccont.sMMRAssignment = GetText(cbMemberAssignment.Text, 10);
			basiccont.dtMMRDate = dtAuthMember.Value;
		}

		/// <summary>
		/// Appends one VehicleCallInfo per vehicle grid row to the caller's list, each tagged with
		/// iCallID. The list is not cleared first, so entries already in it stay, and calling this
		/// twice doubles the rows.
		/// </summary>
		private void GetVehicleCallInfo(ref List<VehicleCallInfo> listVehicles, int iCallID)
		{
			foreach (DataGridViewRow row in dgvVehicles.Rows)
			{
				VehicleCallInfo vehicleInfo = new VehicleCallInfo();
				vehicleInfo.iCallID = iCallID;
				// Value.ToString() throws if a cell's value is null, so every column read this way
				// must hold a value. Only VehicleYear is checked first.
				vehicleInfo.sOwnersName = row.Cells["OwnersName"].Value.ToString();
				vehicleInfo.bAssessedOrTreated = Convert.ToBoolean(row.Cells["Assessed"].Value);
				vehicleInfo.bTransported = Convert.ToBoolean(row.Cells["Transported"].Value);
                // A blank or missing year is skipped, which leaves iMobilePropertyYear at whatever
                // the new VehicleInfo starts with instead of failing the conversion.
                if (row.Cells["VehicleYear"].Value != null && row.Cells["VehicleYear"].Value.ToString().Length > 0)
                {
                    vehicleInfo.iMobilePropertyYear = Convert.ToInt32(row.Cells["VehicleYear"].Value);
                }
				vehicleInfo.sMobilePropertyIssuedByState = row.Cells["VehicleState"].Value.ToString();
				vehicleInfo.sMobilePropertyLicensePlateNumber = row.Cells["VehicleLicensePlate"].Value.ToString();
				vehicleInfo.sMobilePropertyMake = row.Cells["VehicleMake"].Value.ToString();
				vehicleInfo.sMobilePropertyMobileVIN = row.Cells["VehicleVIN"].Value.ToString();
				vehicleInfo.sMobilePropertyModel = row.Cells["VehicleModel"].Value.ToString();
				vehicleInfo.sMobilePropertyType = row.Cells["VehicleType"].Value.ToString();
				vehicleInfo.sServicesProvided = row.Cells["ServicesProvided"].Value.ToString();
				vehicleInfo.sSuppliesUsed = row.Cells["SuppliesUsed"].Value.ToString();
				vehicleInfo.sTruckingCompany = row.Cells["TruckingCompany"].Value.ToString();
				vehicleInfo.sTruckingCompanyAddress = row.Cells["TruckingCompanyAddress"].Value.ToString();
				vehicleInfo.sDOTNumber = row.Cells["TruckingCompanyDOTNumber"].Value.ToString();
                vehicleInfo.sDriversName = row.Cells["DriversName"].Value.ToString();
                vehicleInfo.sDriversAddress = row.Cells["DriverAddressCityStateZip"].Value.ToString();
                vehicleInfo.sDriversLicenseNumber = row.Cells["DriverLicenseNumber"].Value.ToString();
				vehicleInfo.sDriversLicenseState = row.Cells["DriverLicenseState"].Value.ToString();
                vehicleInfo.sInsuranceCompany = row.Cells["InsuranceCompany"].Value.ToString();
				vehicleInfo.sInsurancePolicyHolderName = row.Cells["InsurancePolicyHolderName"].Value.ToString();
				vehicleInfo.sInsurancePolicyNumber = row.Cells["InsurancePolicyNumber"].Value.ToString();
				listVehicles.Add(vehicleInfo);
			}
		}

		/// <summary>
		/// Empties the quick-EMS patient grid, then clears the patient entry fields and the vital
		/// signs. The true argument is passed through to ResetVitalSigns.
		/// </summary>
		private void ResetQuickEMS()
		{
			dgvQuickEMSPatients.Rows.Clear();
			ResetEMSPatientFields();
			ResetVitalSigns(true);
		}

		/// <summary>
		/// Fills the structure-fire section. Coded combos go through GetFirstString and counts and
		/// sizes through ConvertStringToNumber.
		/// </summary>
		private void GetStructureFireInfo(ref NFIRSStructureFire structureFire)
		{
			//Structure fire
			structureFire.sStructureType = GetFirstString(cbStructureType.Text);
			structureFire.sBuildingStatus = GetFirstString(cbBuildingStatus.Text);
			structureFire.iNumStoriesAtOrAboveGrade = ConvertStringToNumber(mtbNumStoriesAtOrAboveGrade.Text);
			structureFire.iNumStoriesBelowGrade = ConvertStringToNumber(mtbNumStoriesBelowGrade.Text);
			structureFire.iTotalSquareFeet = ConvertStringToNumber(mtbTotalSqFeet.Text);
			structureFire.iLengthInFeet = ConvertStringToNumber(mtbLength.Text);
			structureFire.iWidthInFeet = ConvertStringToNumber(mtbWidth.Text);
			// The story of origin is written only when the box has text. An empty box leaves the
			// field's existing value in place.
			if (mtbStoryOfFireOrigin.Text.Length > 0)
			{
				structureFire.iStoryOfFireOrigin = ConvertStringToNumber(mtbStoryOfFireOrigin.Text);
			}

			// Below grade is kept as its own flag here. The hazmat section instead records it by
			// negating the story number.
			structureFire.bStoryOfFireOriginBelowGrade = cbFireOriginBelowGrade.Checked;
			structureFire.sFireSpread = GetFirstString(cbFireSpread.Text);
			structureFire.iNumStoriesWithMinorDamage = ConvertStringToNumber(mtbNumStoriesMinorDamage.Text);
			structureFire.iNumStoriesWithSignificantDamage = ConvertStringToNumber(mtbNumStoriesSignificantDamage.Text);
			structureFire.iNumStoriesWithHeavyDamage = ConvertStringToNumber(mtbNumStoriesHeavyDamage.Text);
			structureFire.iNumStoriesWithExtremeDamage = ConvertStringToNumber(mtbNumStoriesExtremeDamage.Text);
			structureFire.bNoFlameSpread = cbNoFlameSpread.Checked;
			structureFire.sItemContributingMost = GetFirstString(cbItemContributingMost.Text);
			structureFire.sTypeOfMaterial = GetFirstString(cbTypeOfMaterial.Text);
			structureFire.sPresenceOfDetectors = GetFirstString(cbPresenceOfDetectors.Text);
			structureFire.sDetectorType = GetFirstString(cbDetectorType.Text);
			structureFire.sDetectorPowerSupply = GetFirstString(cbDetectorPowerSupply.Text);
			structureFire.sDetectorOperation = GetFirstString(cbDetectorOperation.Text);
			structureFire.sDetectorEffectiveness = GetFirstString(cbDetectorEffectiveness.Text);
			structureFire.sDetectorFailureReason = GetFirstString(cbDetectorFailureReason.Text);
			structureFire.sPresenceOfAES = GetFirstString(cbExtPresence.Text);
			structureFire.sAESType = GetFirstString(cbExtType.Text);
			structureFire.sAESOperation = GetFirstString(cbExtOperation.Text);
			structureFire.iNumSprinklerHeadsOperating = ConvertStringToNumber(mtbNumSprinklerHeadsOperating.Text);
			structureFire.sAESFailureReason = GetFirstString(cbExtFailureReason.Text);
		}

		/// <summary>
		/// Finds the firefighter whose display text, DeptID then a space then FFName, equals the
		/// given string. For example, DeptID 12 and FFName "Doe, A" match "12 Doe, A". The first
		/// match wins, and an empty name or no match gives null.
		/// </summary>
		private Firefighter GetFirefighter(string sFFName)
		{
			Firefighter theFF = null;
			if (sFFName.Length > 0)
			{
				foreach (Firefighter ff in listFFs)
				{
					if (ff.DeptID + " " + ff.FFName == sFFName)
					{
						theFF = ff;
						break;
					}
				}
			}

			return theFF;
		}

		/// <summary>
		/// Fills the fire section from checkboxes, radio buttons, combos and checked lists. Each
		/// radio button is stored as one boolean, so an unchecked rbMale, for example, is stored as
		/// false whatever the other choice is.
		/// </summary>
		private void GetFireInfo(ref NFIRSFire fire)
		{
			fire.bAcresBurnedNone = cbAcresBurnedNone.Checked;
			fire.bBuildingsNotInvolved = cbBuildingsNotInvolved.Checked;
			fire.bEquipmentInvolvedIsPortable = rbPortable.Checked;
			fire.bOnSiteMaterialsNone = cbOnSiteNone.Checked;
			fire.bEquipmentInvolvedNone = cbEquipmentInvolvedNone.Checked;
			fire.bExposureReport = cbExposureReport.Checked;
			fire.bFireSpreadConfinedToObjectOfOrigin = cbFireSpreadContained.Checked;
			fire.bIsMale = rbMale.Checked;
			fire.bLessThanOneAcre = cbAcresBurnedLessThanOne.Checked;
			fire.bMobilePropertyInvolvedNone = cbMobileNone.Checked;
			fire.bNotResidential = cbNotResidential.Checked;
			fire.iAcresBurned = ConvertStringToNumber(mtbAcresBurned.Text);
			fire.iEstimatedAgeOfPersonInvolved = ConvertStringToNumber(mtbEstimatedAge.Text);
			fire.iNumBuildingsInvolved = ConvertStringToNumber(mtbNumBuildingsInvolved.Text);
			fire.iNumResidentialLivingUnits = ConvertStringToNumber(mtbNumResidentialUnits.Text);

            // Each checked factor is reduced to its leading code and appended to lists already on
            // the object. Those lists must exist beforehand, and anything already in them stays.
            foreach (object fac in clbFireFactors.CheckedItems)
            {
                fire.listFactorsContributingToIgnition.Add(GetFirstString(fac.ToString()));
            }

            foreach (object sup in clbFireSuppressionFactors.CheckedItems)
            {
                fire.listFireSuppressionFactors.Add(GetFirstString(sup.ToString()));
            }

            foreach (object human in clbFireHumanFactors.CheckedItems)
            {
                fire.listHumanFactorsContributing.Add(GetFirstString(human.ToString()));
            }

            fire.sAreaOfFireOrigin = GetFirstString(cbAreaOfOrigin.Text);
			fire.sCauseOfIgnition = GetFirstString(cbCauseOfIgnition.Text);
			fire.sEquipmentInvolvedBrand = GetText(tbEquipmentBrand.Text, 25);
			fire.sEquipmentInvolvedInIgnition = GetFirstString(cbEquipmentInvolved.Text);
			fire.sEquipmentInvolvedModel = GetText(tbEquipmentModel.Text, 25);
			fire.sEquipmentInvolvedPowerSource = GetFirstString(cbEquipmentPowerSource.Text);
			fire.sEquipmentInvolvedSerialNumber = GetText(tbEquipmentSerial.Text, 25);
			// The equipment year is copied as raw masked-box text, not converted, and so is the
			// mobile property year below.
			fire.sEquipmentInvolvedYear = mtbEquipmentYear.Text;
			fire.sHeatSource = GetFirstString(cbHeatSource.Text);
			fire.sItemFirstIgnited = GetFirstString(cbItemFirstIgnited.Text);
			fire.sMobilePropertyInvolved = GetFirstString(cbMobilePropertyInvolved.Text);
			fire.sMobilePropertyIssuedByState = cbMobileState.Text;
			fire.sMobilePropertyLicensePlateNumber = GetText(tbLicensePlate.Text, 10);
			fire.sMobilePropertyMake = GetFirstString(cbMobilePropertyMake.Text);
			fire.sMobilePropertyMobileVIN = GetText(tbMobileVIN.Text, 17);
			fire.sMobilePropertyModel = GetText(tbMobilePropertyModel.Text, 25);
			fire.sMobilePropertyType = GetFirstString(cbMobilePropertyType.Text);
			fire.sMobilePropertyYear = mtbMobileYear.Text;
			fire.sOnSiteMaterial1 = GetFirstString(cbOnSiteMaterial1.Text);
			fire.sOnSiteMaterial2 = GetFirstString(cbOnSiteMaterial2.Text);
			fire.sOnSiteMaterial3 = GetFirstString(cbOnSiteMaterial3.Text);
			fire.sOnSiteStorageUse1 = GetFirstString(cbOnSiteStorage1.Text);
			fire.sOnSiteStorageUse2 = GetFirstString(cbOnSiteStorage2.Text);
			fire.sOnSiteStorageUse3 = GetFirstString(cbOnSiteStorage3.Text);
			fire.sTypeOfMaterialFirstIgnited = GetFirstString(cbTypeFirstIgnited.Text);
		}

		/// <summary>
		/// Fills the hazmat section. Equipment and mobile-property details are copied only when
		/// their "none" boxes are unchecked, so checking "none" leaves those fields as they were on
		/// the passed object.
		/// </summary>
		private void GetHazMatInfo(ref NFIRSHazMatInfo hazmatInfo)
		{
			hazmatInfo.iAreaAffectedMeasurement = ConvertStringToNumber(mtbHazMatAreaAffectedMeasurement.Text);
			hazmatInfo.iAreaEvacuatedMeasurement = ConvertStringToNumber(mtbHazMatAreaEvacuatedMeasurement.Text);
			hazmatInfo.iCivilianDeaths = ConvertStringToNumber(mtbHazMatDeaths.Text);
			hazmatInfo.iCivilianInjuries = ConvertStringToNumber(mtbHazMatInjuries.Text);
			hazmatInfo.iEstimatedNumberPeopleEvac = ConvertStringToNumber(mtbHazMatEstNumPeopleEvacuated.Text);
			hazmatInfo.iEstimatedNumberBuildingsEvac = ConvertStringToNumber(mtbHazMatEstNumBldgsEvacuated.Text);
			// -99 stands for no story entered.
			int iStoryOfRelease = -99;
			if (mtbHazMatStoryOfRelease.Text.Length > 0)
			{
				iStoryOfRelease = ConvertStringToNumber(mtbHazMatStoryOfRelease.Text);
				if (cbHazMatBelowGrade.Checked)
				{
					// Below-grade stories are stored as negative numbers, so story 2 with below
					// grade checked is saved as -2. This check runs only when a story was typed,
					// so -99 is never negated.
					iStoryOfRelease = -iStoryOfRelease;
				}
			}

            hazmatInfo.iStoryOfRelease = iStoryOfRelease;

			// The checked actions and factors are appended as their leading codes to lists that
			// must already exist on hazmatInfo.
			foreach (object action in clbHazMatActions.CheckedItems)
			{
				hazmatInfo.listActionsTaken.Add(GetFirstString(action.ToString()));
			}

			foreach (object fac in clbHazMatFactorsContributing.CheckedItems)
			{
				hazmatInfo.listFactorsContributing.Add(GetFirstString(fac.ToString()));
			}

			foreach (object fac in clbHazMatFactorsAffectingMitigation.CheckedItems)
			{
				hazmatInfo.listMitigatingFactors.Add(GetFirstString(fac.ToString()));
			}

			hazmatInfo.bNoEquipmentInvolved = cbHazMatEquipmentNone.Checked;
			hazmatInfo.bNoMobilePropertyInvolved = cbHazMatMobileInvolvedNone.Checked;

			hazmatInfo.sAreaAffectedUnits = GetFirstString(cbHazMatAreaAffected.Text);
			hazmatInfo.sAreaEvacuatedUnits = GetFirstString(cbHazMatAreaEvacuated.Text);
			hazmatInfo.sCauseOfRelease = GetFirstString(cbHazMatCauseOfRelease.Text);
			hazmatInfo.sDisposition = GetFirstString(cbHazMatDisposition.Text);
			hazmatInfo.sEquipmentInvolvedInRelease = GetFirstString(cbHazMatEquipment.Text);
			hazmatInfo.sOccurredFirst = GetFirstString(cbHazMatFireReleaseOccuredFirst.Text);
			hazmatInfo.sPopulationDensity = GetFirstString(cbHazMatPopulationDensity.Text);
			hazmatInfo.sReleasedFrom = GetFirstString(cbHazMatReleasedFrom.Text);

			// cbHazMatEquipment feeds both sEquipmentInvolvedInRelease above and sEquipmentType
			// here. Here it is copied only when equipment is involved.
			if (!hazmatInfo.bNoEquipmentInvolved)
			{
				hazmatInfo.sEquipmentBrand = GetText(tbHazMatEquipmentBrand.Text,25);
				hazmatInfo.sEquipmentModel = GetText(tbHazMatEquipmentModel.Text, 25);
				hazmatInfo.sEquipmentSerialNumber = GetText(tbHazMatEquipmentSerialNumber.Text, 25);
				hazmatInfo.iEquipmentYear = ConvertStringToNumber(mtbHazMatEquipmentYear.Text);
				hazmatInfo.sEquipmentType = GetFirstString(cbHazMatEquipment.Text);
			}

			if (!hazmatInfo.bNoMobilePropertyInvolved)
			{
				hazmatInfo.sPropertyDOTICCNumber = GetText(tbHazMatMobileDOTNumber.Text, 17);
				hazmatInfo.sPropertyLicensePlate = GetText(tbHazMatMobileLicensePlateNumber.Text, 10);
				hazmatInfo.sPropertyMake = GetFirstString(cbHazMatMobilePropertyMake.Text);
				hazmatInfo.sPropertyModel = GetText(tbHazMatMobileModel.Text, 25);
				hazmatInfo.sPropertyState = GetText(cbHazMatMobileState.Text, 2);
				hazmatInfo.sPropertyType = GetFirstString(cbHazMatMobilePropertyType.Text);
				hazmatInfo.iPropertyYear = ConvertStringToNumber(mtbHazMatMobileYear.Text);
			}
		}

		/// <summary>
		/// Turns action combo text back into an action ID by rebuilding each action's display text
		/// and comparing exactly. Empty text or no match gives -1.
		/// </summary>
		private int GetAction(string sAction)
		{
			// Find the action with this name
			int iActionID = -1;
			if (sAction.Length > 0)
			{
				StringBuilder sBuilder = new StringBuilder();
				foreach (Action act in listActions)
				{
					sBuilder.Length = 0;
					// Only an action number of 0 is padded, to "00". For example, 0 with "Other"
					// gives "00 Other", while 5 with "Assist" gives "5 Assist", not "05".
					sBuilder.AppendFormat("{0} {1}", (act.m_iActionNumber == 0) ? "00" : act.m_iActionNumber.ToString(), act.m_sActionDescription);
					// The loop does not stop at a match, so if two actions render the same text,
					// the later one in listActions wins.
					if (sBuilder.ToString() == sAction)
					{
						iActionID = act.m_iActionID;
					}
				}
			}

			return iActionID;
		}

		/// <summary>
		/// Fills the department's extra call record for iCallID with owner, occupant, detector,
		/// acreage and usage details.
		/// </summary>
		private void GetOtherCallInfo(ref CallRecordOtherInfo myOtherCallInfo, int iCallID)
		{
			myOtherCallInfo.iCallID = iCallID;

			// Replace quotes in these strings with 2 single-quotes
			myOtherCallInfo.sOwnerName = tbOtherOwnerName.Text.Replace("'", "''");
			myOtherCallInfo.sOwnerAddress = tbOtherOwnerAddress.Text.Replace("'", "''");
			myOtherCallInfo.sOwnerCity = tbOtherOwnerCity.Text.Replace("'", "''");
			myOtherCallInfo.sOwnerPhone = tbOtherOwnerPhone.Text.Replace("'", "''");
			myOtherCallInfo.sOwnerZip = tbOtherOwnerZip.Text.Replace("'", "''");
			myOtherCallInfo.sOccupantName = tbOtherOccName.Text.Replace("'", "''");
			myOtherCallInfo.sOccupantAddress = tbOtherOccAddress.Text.Replace("'", "''");
			myOtherCallInfo.sOccupantCity = tbOtherOccCity.Text.Replace("'", "''");
			myOtherCallInfo.sOccupantPhone = tbOtherOccPhone.Text.Replace("'", "''");
			myOtherCallInfo.sOccupantZip = tbOtherOccZip.Text.Replace("'", "''");
			myOtherCallInfo.sOccupantFireNum = tbOtherOccFireNum.Text.Replace("'", "''");
			// The occupancy type is the combo's SelectedIndex, not its text, so it is -1 when
			// nothing is selected and depends on the order of the list items.
			myOtherCallInfo.iOccupancyType = cbOtherOccupancyType.SelectedIndex;
			myOtherCallInfo.sWhoCalled = tbOtherWhoCalled.Text.Replace("'", "''");
			myOtherCallInfo.sEstimatedLoss = tbOtherEstLoss.Text.Replace("'", "''");
			myOtherCallInfo.sInsuranceCompany = tbOtherInsuranceCo.Text.Replace("'", "''");
			myOtherCallInfo.sAgent = tbOtherAgent.Text.Replace("'", "''");
			myOtherCallInfo.bSmokeDetectorPresent = cbOtherSmokeDetPresent.Checked;
			myOtherCallInfo.bSmokeDetectorSounded = cbOtherSmokeDetSounded.Checked;
			myOtherCallInfo.bCODetectorPresent = cbOtherCODetectorPresent.Checked;
			myOtherCallInfo.bCODetectorSounded = cbOtherCODetectorSounded.Checked;
			myOtherCallInfo.sNumHoseLines = tbOtherNumHoseLines.Text.Replace("'", "''");

			// Each acreage and quantity field is set only when its box has text, so blank boxes
			// leave the field's existing value. Non-numeric text makes Convert.ToInt32 throw
			// FormatException.
			if (mtbWoodsAcres.Text.Length > 0)
			{
				myOtherCallInfo.iWoodsAcres = Convert.ToInt32(mtbWoodsAcres.Text);
			}
			if (mtbFieldAcres.Text.Length > 0)
			{
				myOtherCallInfo.iFieldAcres = Convert.ToInt32(mtbFieldAcres.Text);
			}
			if (mtbLotAcres.Text.Length > 0)
			{
				myOtherCallInfo.iLotAcres = Convert.ToInt32(mtbLotAcres.Text);
			}
			if (mtbSwampAcres.Text.Length > 0)
			{
				myOtherCallInfo.iSwampAcres = Convert.ToInt32(mtbSwampAcres.Text);
			}
			if (mtbOtherAcres.Text.Length > 0)
			{
				myOtherCallInfo.iOtherAcres = Convert.ToInt32(mtbOtherAcres.Text);
			}
			if (mtbTotalAcres.Text.Length > 0)
			{
				myOtherCallInfo.iTotalAcres = Convert.ToInt32(mtbTotalAcres.Text);
			}
			if (mtbGallonsUsed.Text.Length > 0)
			{
				myOtherCallInfo.iGallonsUsed = Convert.ToInt32(mtbGallonsUsed.Text);
			}
			if (mtbFoamUsed.Text.Length > 0)
			{
				myOtherCallInfo.iFoamUsed = Convert.ToInt32(mtbFoamUsed.Text);
			}
			myOtherCallInfo.bEMSResponded = cbEMSResponded.Checked;
			myOtherCallInfo.bUtilitiesResponded = cbUtilitiesResponded.Checked;
		}
	}
}
