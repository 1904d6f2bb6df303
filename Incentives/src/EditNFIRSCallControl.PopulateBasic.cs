/*
 * Copies a loaded NFIRS call into the edit control's widgets, with one method for each report
 * section: basic, basic continuation, fire, structure fire, civilian casualties, fire-service
 * casualties and EMS patients. Most coded values are shown by choosing the combo or list item that
 * begins with, or contains, the stored code followed by a space. Integer fields use -1 (and -99
 * for story of origin) to mean no value, and dates use DateTime.MinValue; these either leave a
 * control untouched or set it blank. The grid methods read the class-level lists and myCall rather
 * than a parameter, and they only append rows, so running one twice adds its rows again.
 */
using NetSpell.SpellChecker;
using System;
using System.Data.OleDb;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
	public partial class EditNFIRSCallControl : UserControl
	{
		/// <summary>
		/// Station, location and call type come from myCall rather than from basic. FindString
		/// returns -1 when no item matches, and setting SelectedIndex to -1 clears the selection,
		/// so an unknown code leaves its combo blank instead of failing.
		/// </summary>
		private void PopulateBasic(NFIRSBasic basic)
		{
			dtpIncidentDate.Value = basic.dtIncidentDate;
			// The station ID from myCall is turned into text by GetStationAssignment, and that
			// text is then matched against the start of each station item.
			cbPrimaryStation.SelectedIndex = cbPrimaryStation.FindString(GetStationAssignment(myCall.m_iStationAssignmentID));
			mtbIncidentNumber.Text = basic.iIncidentNumber.ToString();
			mtbExposure.Text = basic.iExposure.ToString();

			// The location combo is only filled when m_bPrePlanningInstalled is set. Its item text
			// depends on SortLocationsByName, so the search uses either the location name or the
			// address that GetLocationAddress returns for that name.
			if (m_bPrePlanningInstalled)
				cbLocation.SelectedIndex = cbLocation.FindString(myAppSettings.SortLocationsByName ? GetLocationName(myCall.m_iLocationID) : GetLocationAddress(GetLocationName(myCall.m_iLocationID)));
			cbAlarmBoxZone.Text = basic.sAlarmBoxZone;
			cbWildland.Checked = basic.bWildlandLocation;
			// FindString matches by prefix, so the space after the code keeps a short code from
			// matching a longer one. For example, location type 1 searches for "1 ", which matches
			// an item beginning "1 " but not one beginning "12 ".
			cbLocationType.SelectedIndex = cbLocationType.FindString(basic.iLocationType.ToString() + " ");
			tbCensusTract.Text = basic.sCensusTract;

			tbILStreetNumber.Text = basic.sStreetNumber;
			cbILStreetPrefix.SelectedIndex = cbILStreetPrefix.FindString(basic.sStreetPrefix + " ");
			cbStreetName.Text = basic.sStreet;
			cbILStreetType.SelectedIndex = cbILStreetType.FindString(basic.sStreetType + " ");
			cbILStreetSuffix.SelectedIndex = cbILStreetSuffix.FindString(basic.sStreetSuffix + " ");

			tbILApt.Text = basic.sApt;
			tbCrossStreet.Text = basic.sCrossStreet;
			rtbDirections.Text = basic.sCrossStreet;
			cbILCity.Text = basic.sCity;
			cbILState.SelectedIndex = cbILState.FindString(basic.sLocationState);
			// A zip of -1 means none, and the box keeps its current text. Any other value is
			// written as digits with dashes and apostrophes removed.
			if (basic.iZip != -1)
				cbILZip.Text = basic.iZip.ToString().Replace("-", "").Replace("'", "");
			cbIncidentTypes.SelectedIndex = cbIncidentTypes.FindString(basic.sNFIRSIncidentType + " ");
			cbCallTypes.SelectedIndex = cbCallTypes.FindString(myCall.m_sCallType);

			// Any value other than "N" counts as aid given. It clears the "none" box and fills in
			// the other department's FDID, state and incident number; the number is skipped when
			// it is -1. When the value is "N", the "none" box is not touched here.
			if (basic.sMutualAid != "N")
			{
				cbAidGivenNone.Checked = false;
				cbAidGiven.SelectedIndex = cbAidGiven.FindString(basic.sMutualAid + " ");
				tbBasicTheirFDID.Text = basic.sMATheirFDID;
				cbBasicTheirState.SelectedIndex = cbBasicTheirState.FindString(basic.sMATheirState);
				if (basic.iMATheirIncidentNumber != -1)
					mtbBasicTheirIncidentNum.Text = basic.iMATheirIncidentNumber.ToString();
			}

			// The alarm time is always written. The hour and minute are zero-padded to two digits,
			// so 7 becomes "07", while the seconds are written only when they are not -1.
			dtpAlarm.Value = basic.dtAlarmDate;
			mtbAlarmHour.Text = basic.iAlarmHour.ToString().PadLeft(2, '0');
            mtbAlarmMinute.Text = basic.iAlarmMinute.ToString().PadLeft(2, '0');

			if (basic.iAlarmSeconds != -1)
				mtbAlarmSecond.Text = basic.iAlarmSeconds.ToString().PadLeft(2, '0');

			// Without an en-route date, the picker is set to the alarm date and the hour and
			// minute boxes stay as they are. The seconds are checked apart from the date, so
			// seconds can show even when no en-route date exists.
			if (basic.dtEnRouteDate != DateTime.MinValue)
			{
				dtpEnRoute.Value = basic.dtEnRouteDate;
				mtbEnRouteHour.Text = basic.iEnRouteHour.ToString().PadLeft(2, '0');
				mtbEnRouteMinute.Text = basic.iEnRouteMinute.ToString().PadLeft(2, '0');
			}
			else
				dtpEnRoute.Value = basic.dtAlarmDate;

			if (basic.iEnRouteSeconds != -1)
				mtbEnRouteSecond.Text = basic.iEnRouteSeconds.ToString().PadLeft(2, '0');

			// Arrival and each later time are set only when their date is present. There is no
			// fallback to the alarm date here, so a missing date leaves the picker at whatever
			// value it already held.
			if (basic.dtArrivalDate != DateTime.MinValue)
			{
				dtpArrival.Value = basic.dtArrivalDate;
				mtbArrivalHour.Text = basic.iArrivalHour.ToString().PadLeft(2, '0');
                mtbArrivalMinute.Text = basic.iArrivalMinute.ToString().PadLeft(2, '0');
			}
			if (basic.iArrivalSeconds != -1)
				mtbArrivalSecond.Text = basic.iArrivalSeconds.ToString().PadLeft(2, '0');

			if (basic.dtControlledDate != DateTime.MinValue)
			{
				dtpControlled.Value = basic.dtControlledDate;
				mtbControlledHour.Text = basic.iControlledHour.ToString().PadLeft(2, '0');
                mtbControlledMinute.Text = basic.iControlledMinute.ToString().PadLeft(2, '0');
            }
			if (basic.iControlledSeconds != -1)
				mtbControlledSecond.Text = basic.iControlledSeconds.ToString().PadLeft(2, '0');

			if (basic.dtLastUnitClearedDate != DateTime.MinValue)
			{
				dtpLastUnitCleared.Value = basic.dtLastUnitClearedDate;
				mtbLastUnitHour.Text = basic.iLastUnitClearedHour.ToString().PadLeft(2, '0');
                mtbLastUnitMinute.Text = basic.iLastUnitClearedMinute.ToString().PadLeft(2, '0');
            }
			if (basic.iLastUnitClearedSeconds != -1)
				mtbLastUnitClearedSecond.Text = basic.iLastUnitClearedSeconds.ToString().PadLeft(2, '0');

			if (basic.dtInServiceDate != DateTime.MinValue)
			{
				dtpInService.Value = basic.dtInServiceDate;
				mtbInServiceHour.Text = basic.iInServiceHour.ToString().PadLeft(2, '0');
                mtbInServiceMinute.Text = basic.iInServiceMinute.ToString().PadLeft(2, '0');
            }
			if (basic.iInServiceSeconds != -1)
				mtbInServiceSecond.Text = basic.iInServiceSeconds.ToString().PadLeft(2, '0');

			tbShift.Text = basic.sShift;
			tbAlarms.Text = basic.sAlarms;
			cbDistrict.SelectedIndex = cbDistrict.FindString(basic.sDistrict);
			cbAlarmType.SelectedIndex = cbAlarmType.FindString(basic.sAlarmType);

			// Action codes are padded to two digits before the search, so action 5 looks for "05
			// ". This matches the two-digit form that the combo items are searched by.
			string sPrimaryActionCode = basic.iPrimaryActionTaken.ToString().PadLeft(2, '0');
			string sSecondaryActionCode = basic.iSecondaryActionTaken.ToString().PadLeft(2, '0');
			string sOtherActionCode = basic.iOtherActionTaken.ToString().PadLeft(2, '0');
			cbPrimaryAction.SelectedIndex = cbPrimaryAction.FindString(sPrimaryActionCode + " ");
			cbSecondaryAction.SelectedIndex = cbSecondaryAction.FindString(sSecondaryActionCode + " ");
			cbOtherAction1.SelectedIndex = cbOtherAction1.FindString(sOtherActionCode + " ");

			cbApparatusModuleUsed.Checked = basic.bApparatusOrPersonnelModuleUsed;
			// A count of -1 means not entered, and the masked box keeps its text.
			if (basic.iSuppressionApparatus != -1)
				mtbSuppresionApparatusCount.Text = basic.iSuppressionApparatus.ToString();
			if (basic.iSuppressionPersonnel != -1)
				mtbSuppressionPersonnelCount.Text = basic.iSuppressionPersonnel.ToString();
			if (basic.iEMSApparatus != -1)
				mtbEMSApparatusCount.Text = basic.iEMSApparatus.ToString();
			if (basic.iEMSPersonnel != -1)
				mtbEMSPersonnelCount.Text = basic.iEMSPersonnel.ToString();
			if (basic.iOtherApparatus != -1)
				mtbOtherApparatusCount.Text = basic.iOtherApparatus.ToString();
			if (basic.iOtherPersonnel != -1)
				mtbOtherPersonnelCount.Text = basic.iOtherPersonnel.ToString();

			// Each loss or value amount and its "none" check box are set independently, so a
			// record could show an amount and a checked "none" at the same time.
			if (basic.iPropertyLosses != -1)
				mtbPropertyLosses.Text = basic.iPropertyLosses.ToString();
			cbBasicPropertyLossesNone.Checked = basic.bPropertyLossesNone;

			if (basic.iPropertyContents != -1)
				mtbContentsLosses.Text = basic.iPropertyContents.ToString();
			cbBasicContentsLossesNone.Checked = basic.bPropertyContentsNone;

			if (basic.iPropertyPreIncidentValue != -1)
				mtbPropertyValue.Text = basic.iPropertyPreIncidentValue.ToString();
			cbBasicPreIncidentPropertyNone.Checked = basic.bPropertyPreIncidentValueNone;

			if (basic.iPropertyPreIncidentContents != -1)
				mtbContentsValue.Text = basic.iPropertyPreIncidentContents.ToString();
			cbBasicPreIncidentContentsNone.Checked = basic.bPropertyPreIncidentContentsNone;

			cbResourceCounts.Checked = basic.bResourceCountsIncludeMutualAid;

		}


		/// <summary>
		/// Unlike the basic section, the casualty counts are written with no -1 check, so the
		/// record's value appears as is. After the single fields are set, every person in
		/// listInvolvedPersons, not in basicCont, is appended as a grid row.
		/// </summary>
		private void PopulateBasicCont(NFIRSBasicCont basicCont)
		{
			mtbFireServiceDeaths.Text = basicCont.iFireServiceDeaths.ToString();
			mtbFireServiceInjuries.Text = basicCont.iFireServiceInjuries.ToString();
			mtbCivilianDeaths.Text = basicCont.iCivilianDeaths.ToString();
			mtbCivilianInjuries.Text = basicCont.iCivilianInjuries.ToString();
			cbBasicContCasualtiesNone.Checked = basicCont.bCausualtiesNone;
			cbDetector.SelectedIndex = cbDetector.FindString(basicCont.sDetector + " ");
			cbHazMatRelease.SelectedIndex = cbHazMatRelease.FindString(basicCont.sHazMatRelease + " ");
			cbMixedUse.SelectedIndex = cbMixedUse.FindString(basicCont.sMixedUsePropery + " ");
			cbPropertyUse.SelectedIndex = cbPropertyUse.FindString(basicCont.sPropertyUse + " ");
			rtbRemarks.Text = basicCont.sRemarks;
			tbAuthOIC.Text = basicCont.sOICID;
			// The signature combo is matched by the name that GetFFName builds from the first
			// name, last name and middle initial. The member signature below is matched the same
			// way.
			cbAuthOICSignature.SelectedIndex = cbAuthOICSignature.FindString(GetFFName(basicCont.sOICFirstName, basicCont.sOICLastName, basicCont.sOICMI));
			tbAuthOICPosition.Text = basicCont.sOICRank;
			cbOICAssignment.SelectedIndex = cbOICAssignment.FindString(basicCont.sOICAssignment);
			dtAuthOIC.Value = basicCont.dtOICDate;
			tbAuthMember.Text = basicCont.sMMRID;
			cbAuthMemberSignature.SelectedIndex = cbAuthMemberSignature.FindString(GetFFName(basicCont.sMMRFirstName, basicCont.sMMRLastName, basicCont.sMMRMI));
			tbAuthMemberPosition.Text = basicCont.sMMRRank;
			cbMemberAssignment.SelectedIndex = cbMemberAssignment.FindString(basicCont.sMMRAssignment);
			dtAuthMember.Value = basicCont.dtMMRDate;

			// Each row gets "x" in the Delete column, and its Type cell shows "Owner" whenever
			// bOwner is set, whatever sType holds.
			foreach (InvolvedPerson person in listInvolvedPersons)
			{
				int iRow = dgvEntitiesInvolved.Rows.Add();
				dgvEntitiesInvolved.Rows[iRow].Cells["Delete"].Value = "x";
				dgvEntitiesInvolved.Rows[iRow].Cells["ID"].Value = person.iSequenceNumber;
				dgvEntitiesInvolved.Rows[iRow].Cells["BusinessName"].Value = person.sBusinessName;
				dgvEntitiesInvolved.Rows[iRow].Cells["Type"].Value = person.bOwner ? "Owner" : person.sType;
				dgvEntitiesInvolved.Rows[iRow].Cells["FirstName"].Value = person.sFirstName;
				dgvEntitiesInvolved.Rows[iRow].Cells["MI"].Value = person.sMI;
				dgvEntitiesInvolved.Rows[iRow].Cells["LastName"].Value = person.sLastName;
				dgvEntitiesInvolved.Rows[iRow].Cells["City"].Value = person.sCity;
				dgvEntitiesInvolved.Rows[iRow].Cells["State"].Value = person.sState;
				dgvEntitiesInvolved.Rows[iRow].Cells["Zip"].Value = person.sZip;
			}
		}


		/// <summary>
		/// Numeric fields equal to -1 are written as empty text instead of being skipped, so any
		/// earlier text in those boxes is replaced.
		/// </summary>
		private void PopulateFire(NFIRSFire fire)
		{
			mtbNumResidentialUnits.Text = fire.iNumResidentialLivingUnits == -1 ? "" : fire.iNumResidentialLivingUnits.ToString();
			cbNotResidential.Checked = fire.bNotResidential;

			mtbAcresBurned.Text = fire.iAcresBurned == -1 ? "" : fire.iAcresBurned.ToString();
			cbAcresBurnedLessThanOne.Checked = fire.bLessThanOneAcre;
			cbAcresBurnedNone.Checked = fire.bAcresBurnedNone;
			mtbNumBuildingsInvolved.Text = fire.iNumBuildingsInvolved == -1 ? "" : fire.iNumBuildingsInvolved.ToString();
			cbBuildingsNotInvolved.Checked = fire.bBuildingsNotInvolved;
			cbOnSiteMaterial1.SelectedIndex = cbOnSiteMaterial1.FindString(fire.sOnSiteMaterial1 + " ");
			cbOnSiteMaterial2.SelectedIndex = cbOnSiteMaterial2.FindString(fire.sOnSiteMaterial2 + " ");
			cbOnSiteMaterial3.SelectedIndex = cbOnSiteMaterial3.FindString(fire.sOnSiteMaterial3 + " ");
			cbOnSiteStorage1.SelectedIndex = cbOnSiteStorage1.FindString(fire.sOnSiteStorageUse1 + " ");
			cbOnSiteStorage2.SelectedIndex = cbOnSiteStorage2.FindString(fire.sOnSiteStorageUse2 + " ");
			cbOnSiteStorage3.SelectedIndex = cbOnSiteStorage3.FindString(fire.sOnSiteStorageUse3 + " ");
			cbOnSiteNone.Checked = fire.bOnSiteMaterialsNone;
			cbAreaOfOrigin.SelectedIndex = cbAreaOfOrigin.FindString(fire.sAreaOfFireOrigin + " ");
			cbItemFirstIgnited.SelectedIndex = cbItemFirstIgnited.FindString(fire.sItemFirstIgnited + " ");
			cbHeatSource.SelectedIndex = cbHeatSource.FindString(fire.sHeatSource + " ");
			cbTypeFirstIgnited.SelectedIndex = cbTypeFirstIgnited.FindString(fire.sTypeOfMaterialFirstIgnited + " ");
			cbFireSpreadContained.Checked = fire.bFireSpreadConfinedToObjectOfOrigin;
			cbExposureReport.Checked = fire.bExposureReport;
			cbCauseOfIgnition.SelectedIndex = cbCauseOfIgnition.FindString(fire.sCauseOfIgnition + " ");
			// Each stored factor code checks every list item whose text contains the code plus a
			// space anywhere, not only at the start. Items are never unchecked here, so checks set
			// earlier stay in place. The human-factor and suppression-factor lists below follow
			// the same rule.
			foreach (string sFactor in fire.listFactorsContributingToIgnition)
			{
				for (int i = 0; i <= clbFireFactors.Items.Count - 1; i++)
				{
					if (clbFireFactors.Items[i].ToString().Contains(sFactor + " "))
					{
						clbFireFactors.SetItemCheckState(i, CheckState.Checked);

					}
				}
			}
			foreach (string sFactor in fire.listHumanFactorsContributing)
			{
				for (int i = 0; i <= clbFireHumanFactors.Items.Count - 1; i++)
				{
					if (clbFireHumanFactors.Items[i].ToString().Contains(sFactor + " "))
					{
						clbFireHumanFactors.SetItemCheckState(i, CheckState.Checked);

					}
				}
			}
			mtbEstimatedAge.Text = fire.iEstimatedAgeOfPersonInvolved == -1 ? "" : fire.iEstimatedAgeOfPersonInvolved.ToString();
			// The two radio buttons follow one flag, so when bIsMale is false Female is checked
			// and one of them is always selected.
			rbMale.Checked = fire.bIsMale;
			rbFemale.Checked = !fire.bIsMale;

			cbEquipmentInvolved.SelectedIndex = cbEquipmentInvolved.FindString(fire.sEquipmentInvolvedInIgnition + " ");
			// The brand, model, serial, year, portability and power source are filled only when an
			// equipment code exists. Reading Length means sEquipmentInvolvedInIgnition must not be
			// null.
			if (fire.sEquipmentInvolvedInIgnition.Length > 0)
			{
				tbEquipmentBrand.Text = fire.sEquipmentInvolvedBrand;
				tbEquipmentModel.Text = fire.sEquipmentInvolvedModel;
				tbEquipmentSerial.Text = fire.sEquipmentInvolvedSerialNumber;
				// The equipment year is held as a string, and "-1" in it means no year, which
				// shows as an empty box.
				mtbEquipmentYear.Text = fire.sEquipmentInvolvedYear == "-1" ? "" : fire.sEquipmentInvolvedYear;
				rbPortable.Checked = fire.bEquipmentInvolvedIsPortable;
				rbStationary.Checked = !fire.bEquipmentInvolvedIsPortable;
				cbEquipmentPowerSource.SelectedIndex = cbEquipmentPowerSource.FindString(fire.sEquipmentInvolvedPowerSource + " ");
			}
			cbEquipmentInvolvedNone.Checked = fire.bEquipmentInvolvedNone;

			foreach (string sFactor in fire.listFireSuppressionFactors)
			{
				for (int i = 0; i <= clbFireSuppressionFactors.Items.Count - 1; i++)
				{
					if (clbFireSuppressionFactors.Items[i].ToString().Contains(sFactor + " "))
					{
						clbFireSuppressionFactors.SetItemCheckState(i, CheckState.Checked);

					}
				}
			}

			// Each mobile-property combo is searched only for a non-empty code; otherwise its
			// current selection is left as it is. The model, plate, state and VIN that follow are
			// always written.
			if (fire.sMobilePropertyInvolved.Length > 0)
				cbMobilePropertyInvolved.SelectedIndex = cbMobilePropertyInvolved.FindString(fire.sMobilePropertyInvolved + " ");
			if (fire.sMobilePropertyType.Length > 0)
				cbMobilePropertyType.SelectedIndex = cbMobilePropertyType.FindString(fire.sMobilePropertyType + " ");
			if (fire.sMobilePropertyMake.Length > 0)
				cbMobilePropertyMake.SelectedIndex = cbMobilePropertyMake.FindString(fire.sMobilePropertyMake + " ");
			tbMobilePropertyModel.Text = fire.sMobilePropertyModel;
			mtbMobileYear.Text = fire.sMobilePropertyYear == "-1" ? "" : fire.sMobilePropertyYear;
			tbLicensePlate.Text = fire.sMobilePropertyLicensePlateNumber;
			cbMobileState.SelectedIndex = cbMobileState.FindString(fire.sMobilePropertyIssuedByState);
			tbMobileVIN.Text = fire.sMobilePropertyMobileVIN;
			cbMobileNone.Checked = fire.bMobilePropertyInvolvedNone;

		}


		/// <summary>
		/// Most counts use -1 as empty, but story of origin uses -99, so a stored -1 there shows as
		/// "-1". The sprinkler count has no check and is written as stored.
		/// </summary>
		private void PopulateStructureFire(NFIRSStructureFireRecord structureFire)
		{

			cbStructureType.SelectedIndex = cbStructureType.FindString(structureFire.sStructureType + " ");
			cbBuildingStatus.SelectedIndex = cbBuildingStatus.FindString(structureFire.sStructureStatus + " ");
			mtbNumStoriesAtOrAboveGrade.Text = structureFire.iStoriesAboveGrade == -1 ? "" : structureFire.iStoriesAboveGrade.ToString();
			mtbTotalSqFeet.Text = structureFire.iTotalSquareFeet == -1 ? "" : structureFire.iTotalSquareFeet.ToString();
			mtbLength.Text = structureFire.iBuildingLength == -1 ? "" : structureFire.iBuildingLength.ToString();
			mtbNumStoriesBelowGrade.Text = structureFire.iStoriesBelowGrade == -1 ? "" : structureFire.iStoriesBelowGrade.ToString();
			mtbWidth.Text = structureFire.iBuildingWidth == -1 ? "" : structureFire.iBuildingWidth.ToString();
			mtbStoryOfFireOrigin.Text = structureFire.iStoryOfFireOrigin == -99 ? "" : structureFire.iStoryOfFireOrigin.ToString();
			cbFireOriginBelowGrade.Checked = structureFire.bStoryOfFireOriginBelowGrade;
			cbFireSpread.SelectedIndex = cbFireSpread.FindString(structureFire.sFireSpread + " ");
			mtbNumStoriesMinorDamage.Text = structureFire.iNumStoriesMinorDamage == -1 ? "" : structureFire.iNumStoriesMinorDamage.ToString();
			mtbNumStoriesHeavyDamage.Text = structureFire.iNumStoriesHeavyDamage == -1 ? "" : structureFire.iNumStoriesHeavyDamage.ToString();
			mtbNumStoriesSignificantDamage.Text = structureFire.iNumStoriesSignificantDamage == -1 ? "" : structureFire.iNumStoriesSignificantDamage.ToString();
			mtbNumStoriesExtremeDamage.Text = structureFire.iNumStoriesExtremeDamage == -1 ? "" : structureFire.iNumStoriesExtremeDamage.ToString();
			cbNoFlameSpread.Checked = structureFire.bNoFlameSpread;
			cbItemContributingMost.SelectedIndex = cbItemContributingMost.FindString(structureFire.sItemContributing + " ");
			cbTypeOfMaterial.SelectedIndex = cbTypeOfMaterial.FindString(structureFire.sTypeOfMaterial + " ");
			cbPresenceOfDetectors.SelectedIndex = cbPresenceOfDetectors.FindString(structureFire.sDetectorPresence + " ");
			cbDetectorType.SelectedIndex = cbDetectorType.FindString(structureFire.sDetectorType + " ");
			cbDetectorPowerSupply.SelectedIndex = cbDetectorPowerSupply.FindString(structureFire.sDetectorPower + " ");
			cbDetectorOperation.SelectedIndex = cbDetectorOperation.FindString(structureFire.sDetectorOperation + " ");
			cbDetectorEffectiveness.SelectedIndex = cbDetectorEffectiveness.FindString(structureFire.sDetectorEffectiveness + " ");
			cbDetectorFailureReason.SelectedIndex = cbDetectorFailureReason.FindString(structureFire.sDetectorFailureReason + " ");
			cbExtPresence.SelectedIndex = cbExtPresence.FindString(structureFire.sAESPresence + " ");
			cbExtType.SelectedIndex = cbExtType.FindString(structureFire.sAESType + " ");
			cbExtOperation.SelectedIndex = cbExtOperation.FindString(structureFire.sAESOperation + " ");
			mtbNumSprinklerHeadsOperating.Text = structureFire.iNumSprinklersOperating.ToString();
			cbExtFailureReason.SelectedIndex = cbExtFailureReason.FindString(structureFire.sAESFailureReason + " ");
		}

		/// <summary>
		/// The ID is written as a string. The cause cell gets whatever GetItem returns for the
		/// "cbCivCause" ComboBox and the stored cause.
		/// </summary>
		private void PopulateCivilianFireCasualties()
		{
			foreach (CivilianCasualty civCasualty in listCivilianCasualties)
			{
				int iRow = dgvCivilianCasualties.Rows.Add();
				dgvCivilianCasualties.Rows[iRow].Cells["DeleteCivCasualty"].Value = "x";
				dgvCivilianCasualties.Rows[iRow].Cells["CivCasualtyID"].Value = civCasualty.iCasualtyNumber.ToString();
				dgvCivilianCasualties.Rows[iRow].Cells["CivFirstName"].Value = civCasualty.sFirstName;
				dgvCivilianCasualties.Rows[iRow].Cells["CivMI"].Value = civCasualty.sMI;
				dgvCivilianCasualties.Rows[iRow].Cells["CivLastName"].Value = civCasualty.sLastName;
				dgvCivilianCasualties.Rows[iRow].Cells["CauseOfInjury"].Value = GetItem("cbCivCause", "ComboBox", civCasualty.sCauseOfInjury);
			}
		}

		/// <summary>
		/// The same row pattern as the civilian grid, except that the casualty number goes into the
		/// cell as an int rather than a string.
		/// </summary>
		private void PopulateFireServiceCasualties()
		{
			foreach (FFCasualty ffCasualty in listFFCasualties)
			{
				int iRow = dgvFFCasualties.Rows.Add();
				dgvFFCasualties.Rows[iRow].Cells["FFCasualtyDelete"].Value = "x";
				dgvFFCasualties.Rows[iRow].Cells["FFCasualtyID"].Value = ffCasualty.iCasualtyNumber;
				dgvFFCasualties.Rows[iRow].Cells["FFCasualtyFirstName"].Value = ffCasualty.sFirstName;
				dgvFFCasualties.Rows[iRow].Cells["FFCasualtyMI"].Value = ffCasualty.sMI;
				dgvFFCasualties.Rows[iRow].Cells["FFCasualtyLastName"].Value = ffCasualty.sLastName;
				dgvFFCasualties.Rows[iRow].Cells["FFCasualtyCause"].Value = GetItem("cbFFCasualtyCauseOfInjury", "ComboBox", ffCasualty.sCauseOfInjury);
			}
		}


		/// <summary>
		/// Rows are appended from listEMSPatients. Unlike the casualty grids, the cause is written
		/// as stored, without going through GetItem.
		/// </summary>
		private void PopulateEMS()
		{
			foreach (EMSPatient patient in listEMSPatients)
			{
				int iRow = dgvEMSPatients.Rows.Add();
				dgvEMSPatients.Rows[iRow].Cells["EMSPatientDelete"].Value = "x";
				dgvEMSPatients.Rows[iRow].Cells["EMSPatientID"].Value = patient.iEMSPatientNumber.ToString();
				dgvEMSPatients.Rows[iRow].Cells["EMSPatientAge"].Value = patient.iAge.ToString();
				// Gender "1" shows as "1 Male" and "2" as "2 Female"; any other value, including
				// an empty one, leaves the cell empty.
				dgvEMSPatients.Rows[iRow].Cells["EMSPatientGender"].Value = patient.sGender == "1" ? "1 Male" : patient.sGender == "2" ? "2 Female" : "";
				dgvEMSPatients.Rows[iRow].Cells["EMSPatientCause"].Value = patient.sCauseOfInjury;
				// This sets the patient count box to the size of the whole list.
				mtbEMSNumPatients.Text = listEMSPatients.Count.ToString();
			}
			// A saved call shows the count it was saved with, the size of its list, also when it
			// has no patients; a new call's box stays empty for the user to fill in.
			if (myCall.m_iCallRecordID != -1)
				mtbEMSNumPatients.Text = listEMSPatients.Count.ToString();
		}
	}
}
