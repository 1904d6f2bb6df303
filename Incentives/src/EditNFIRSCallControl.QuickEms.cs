/*
 * Moves data between the NFIRS call editing form and data objects, and runs the quick EMS patient
 * and vital-sign grids. The Get methods read the arson, wildland fire and EMS controls into
 * objects the caller supplies, appending checked list items and passing combo and box text through
 * GetFirstString, GetText and the number converters. Vital signs are typed into fields and added
 * as rows of dgvVitals. They become VitalSign objects only when btnAddPatient_Click calls
 * GetEMSCallInfo, which stores the patient in listQuickEMSPatients and a matching row in
 * dgvQuickEMSPatients before the fields are reset. That list and that grid are kept in the same
 * order, because the tooltip handler indexes the list by grid row.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace FentaRen.PlugIns.Incentives
{
	public partial class EditNFIRSCallControl : UserControl
	{
		#region Get Data from NFIRS 5.0 Controls

		/// <summary>
		/// Gets Arson Info from controls
		/// </summary>
		/// <param name="arsonInfo">arson info object being set</param>
		private void GetArsonInfo(ref NFIRSArsonInfo arsonInfo)
		{
			// bAgency is the inverse of the 'none' box, so it is true whenever that box is
			// unchecked, whether or not any agency fields are filled.
			arsonInfo.bAgency = !this.cbArsonAgencyNone.Checked;
			// Each checked item's text goes through GetFirstString before being appended. The
			// lists are only added to and never cleared here, so the caller must pass a fresh
			// NFIRSArsonInfo or items from an earlier read stay in it.
			foreach (object text in this.clbArsonApparentGroupInvolvement.CheckedItems)
			{
				arsonInfo.listApparentGroupInvolvement.Add(GetFirstString(text.ToString()));
			}
			foreach (object text in this.clbArsonInitialObservations.CheckedItems)
			{
				arsonInfo.listInitialObservations.Add(GetFirstString(text.ToString()));
			}
			foreach (object text in this.clbArsonLabUsed.CheckedItems)
			{
				arsonInfo.listLaboratoryUsed.Add(GetFirstString(text.ToString()));
			}
			foreach (object text in this.clbArsonOtherInvestigativeInfo.CheckedItems)
			{
				arsonInfo.listOtherInvestigativeInformation.Add(GetFirstString(text.ToString()));
			}
			foreach (object text in this.clbArsonSuspectedMotivationFactors.CheckedItems)
			{
				arsonInfo.listSuspectedMotivationFactors.Add(GetFirstString(text.ToString()));
			}
			// Free-text agency fields go through GetText with a length figure for each field,
			// while the coded combo boxes further down go through GetFirstString instead.
			arsonInfo.sAgencyAptNumber = GetText(this.tbArsonAgencyApt.Text, 15);
			arsonInfo.sAgencyCaseNumber = GetText(this.tbArsonAgencyTheirCaseNumber.Text, 12);
			arsonInfo.sAgencyCity = GetText(this.tbArsonAgencyCity.Text, 20);
			arsonInfo.sAgencyFDID = GetText(this.tbArsonAgencyTheirFDID.Text, 5);
			arsonInfo.sAgencyFID = GetText(this.tbArsonAgencyFID.Text, 2);
			arsonInfo.sAgencyName = GetText(this.tbArsonAgencyName.Text, 30);
			arsonInfo.sAgencyORI = GetText(this.tbArsonAgencyTheirORI.Text, 5);
			arsonInfo.sAgencyPhoneNumber = GetText(this.mtbArsonAgencyPhone.Text, 10);
			arsonInfo.sAgencyState = GetText(this.cbArsonAgencyState.Text, 2);
			arsonInfo.sAgencyStreet = GetText(this.tbArsonAgencyStreetName.Text, 30);
			arsonInfo.sAgencyStreetNumber = GetText(this.tbArsonAgencyStreetNumber.Text, 8);
			arsonInfo.sAgencyStreetPrefix = GetFirstString(this.cbArsonAgencyStreetPrefix.Text);
			arsonInfo.sAgencyStreetSuffix = GetFirstString(this.cbArsonAgencyStreetSuffix.Text);
			arsonInfo.sAgencyStreetType = GetFirstString(this.cbArsonAgencyStreetType.Text);
			arsonInfo.sAgencyZip = GetText(this.mtbArsonAgencyZip.Text, 9);
			arsonInfo.sAvailabilityOfMaterialFirstIgnited = GetFirstString(this.cbArsonAvailabilityofMaterialFirstIgnited.Text);
			arsonInfo.sCaseStatus = GetFirstString(this.cbArsonCaseStatus.Text);
			arsonInfo.sEntryMethod = GetFirstString(this.cbArsonEntryMethod.Text);
			arsonInfo.sExtentOfFireInvolvementOnArrival = GetFirstString(this.cbArsonExtentOfFireInvolvmentOnArrival.Text);
			arsonInfo.sIDContainer = GetFirstString(this.cbArsonContainer.Text);
			arsonInfo.sIDFuel = GetFirstString(this.cbArsonFuel.Text);
			arsonInfo.sIDIgnitionDelayDevice = GetFirstString(this.cbArsonIgnitionDelayDevice.Text);
			arsonInfo.sPropertyOwnership = GetFirstString(this.cbArsonPropertyOwnership.Text);
		}

		/// <summary>
		/// Gets Wildland Fire info from controls
		/// </summary>
		/// <param name="wildlandFireInfo">wildland fire info object being set</param>
		private void GetWildlandFireInfo(ref NFIRSWildlandFireInfo wildlandFireInfo)
		{
			string cNorhtSouth = string.Empty;
			string cEastWest = string.Empty;

			// The checks run in order and each later match overwrites the earlier one. If both
			// North and South are checked the result is S, and if both East and West are checked
			// it is W. With none checked, each value stays an empty string.
			if (this.cbWildlandNorth.Checked == true)
			{
				cNorhtSouth = "N";
			}
			if (this.cbWildlandSouth.Checked == true)
			{
				cNorhtSouth = "S";
			}
			if (this.cbWildlandEast.Checked == true)
			{
				cEastWest = "E";
			}
			if (this.cbWildlandWest.Checked == true)
			{
				cEastWest = "W";
			}

			// An empty air temperature box gives -99. Otherwise the converted number is used,
			// negated when the negative box is checked, so '12' with that box checked gives -12.
			int iTemp = -1;
			if (this.mtbWildlandAirTemp.Text.Length > 0)
			{
				iTemp = ConvertStringToNumber(this.mtbWildlandAirTemp.Text);
				if (this.cbWildlandAirTempNegative.Checked == true)
				{
					iTemp = -iTemp;
				}
			}
			else
			{
				iTemp = -99;
			}
			// Latitude, longitude, township and acres go through ConvertStringToDouble, while the
			// counts and measures go through ConvertStringToNumber.
			wildlandFireInfo.dLatitude = ConvertStringToDouble(this.tbWildlandLatitude.Text);
			wildlandFireInfo.dLongitude = ConvertStringToDouble(this.tbWildlandLongitude.Text);
			wildlandFireInfo.dTownship = ConvertStringToDouble(this.tbWildlandTownship.Text);
			wildlandFireInfo.sNorthSouth = cNorhtSouth;
			wildlandFireInfo.iWildlandRange = ConvertStringToNumber(this.mtbWildlandRange.Text);
			wildlandFireInfo.sEastWest = cEastWest;
			wildlandFireInfo.iWildlandSection = ConvertStringToNumber(this.mtbWildlandSection.Text);
			wildlandFireInfo.sSubsection = GetFirstString(this.cbWildlandSubsection.Text);
			wildlandFireInfo.sMeridian = GetFirstString(this.cbWildlandMeridian.Text);
			wildlandFireInfo.sAreaType = GetFirstString(this.cbWildlandAreaType.Text);
			wildlandFireInfo.sWildlandFireCause = GetFirstString(this.cbWildlandFireCause.Text);

			// As in GetArsonInfo, the three factor lists are only appended to, so a fresh wildland
			// object is expected.
			foreach (object text in this.clbWildlandHumanFactors.CheckedItems)
			{
				wildlandFireInfo.listHumanFactors.Add(GetFirstString(text.ToString()));
			}

			foreach (object text in this.clbWildlandFactorsContributingToIgnition.CheckedItems)
			{
				wildlandFireInfo.listFactorsContributing.Add(GetFirstString(text.ToString()));
			}

			foreach (object text in this.clbWildlandFireSuppressionFactors.CheckedItems)
			{
				wildlandFireInfo.listFireSuppressonFactors.Add(GetFirstString(text.ToString()));
			}

			wildlandFireInfo.sHeatSource = GetFirstString(this.cbWildlandHeatSource.Text);
			wildlandFireInfo.sMobilePropertyType = GetFirstString(this.cbWildlandMobilePropertyType.Text);
			wildlandFireInfo.sEquipmentInvolved = GetFirstString(this.cbWildlandEquipmentInvolved.Text);
			wildlandFireInfo.sNFDRSWeatherStationID = GetText(this.tbWildlandNFDRSStationID.Text, 6);
			wildlandFireInfo.sWeatherType = GetFirstString(this.cbWildlandWeatherType.Text);
			wildlandFireInfo.sWindDirection = GetFirstString(this.cbWildlandWindDirection.Text);
			wildlandFireInfo.iWindSpeed = ConvertStringToNumber(this.mtbWildlandWindSpeed.Text);
			wildlandFireInfo.iAirTemp = iTemp;
			wildlandFireInfo.iRelativeHumidity = ConvertStringToNumber(this.mtbWildlandRelativeHumidity.Text);
			wildlandFireInfo.iFuelMoisture = ConvertStringToNumber(this.mtbWildlandFuelMoisture.Text);
			wildlandFireInfo.sFireDangerRating = GetFirstString(this.cbWildlandFireDangerRating.Text);
			wildlandFireInfo.iNumBuildingsInvolved = ConvertStringToNumber(this.mtbWildlandNumBuildingsIgnited.Text);
			wildlandFireInfo.iNumBuildingsThreatened = ConvertStringToNumber(this.mtbNumBuildingsThreatened.Text);
			wildlandFireInfo.dTotalAcresBurned = ConvertStringToDouble(this.tbWildlandTotalAcresBurned.Text);
			// i counts the checked crop items from 1. Only the first three fill the three crop
			// slots, and a fourth or later checked item falls to default and is dropped. Unlike
			// the other lists, the whole item text goes to GetText rather than through
			// GetFirstString.
			int i = 1;

			foreach (object o in this.clbWildlandPrimaryCropsBurned.CheckedItems)
			{
				switch (i)
				{
					case 1:
						wildlandFireInfo.sPrimaryCropBurned1 = GetText(o.ToString(), 25);
						break;
					case 2:
						wildlandFireInfo.sPrimaryCropBurned2 = GetText(o.ToString(), 25);
						break;
					case 3:
						wildlandFireInfo.sPrimaryCropBurned3 = GetText(o.ToString(), 25);
						break;
					default:
						break;
				}
				i++;
			}

			// Each ownership percentage is read on its own, and nothing here checks that they add
			// up to any total.
			wildlandFireInfo.iUndeterminedAcresBurnedPerCent = ConvertStringToNumber(this.mtbWildlandUndeterminedPercent.Text);
			wildlandFireInfo.iTaxPayingAcresBurnedPerCent = ConvertStringToNumber(this.mtbWildlandTaxPayingPercent.Text);
			wildlandFireInfo.iNonTaxPayingAcresBurnedPerCent = ConvertStringToNumber(this.mtbWildlandNonTaxPayingPercent.Text);
			wildlandFireInfo.iCityTownVillageLocalAcresBurnedPerCent = ConvertStringToNumber(this.mtbWildlandCityTownVillagePercent.Text);
			wildlandFireInfo.iCountyParishAcresBurnedPerCent = ConvertStringToNumber(this.mtbWildlandCountyParishPercent.Text);
			wildlandFireInfo.iStateProvinceAcresBurnedPerCent = ConvertStringToNumber(this.mtbWildlandStateProvincePercent.Text);
			wildlandFireInfo.iFederalAcresBurnedPerCent = ConvertStringToNumber(this.mtbWildlandFederalPercent.Text);
			wildlandFireInfo.iMilitaryAcresBurnedPerCent = ConvertStringToNumber(this.mtbWildlandMilitaryPercent.Text);
			wildlandFireInfo.iOtherAcresBurnedPerCent = ConvertStringToNumber(this.mtbWildlandOtherPercent.Text);
			wildlandFireInfo.iForeignAcresBurnedPerCent = ConvertStringToNumber(this.mtbWildlandForeignPercent.Text);
			string cValue = string.Empty;

			// The chain takes the first checked radio button in the order written and maps it to a
			// one-character code; Other maps to 0. With no button checked, the ownership code is
			// an empty string.
			if (this.rbWildlandUndetermined.Checked == true)
			{
				cValue = "U";
			}
			else if (this.rbWildlandTaxPaying.Checked == true)
			{
				cValue = "1";
			}
			else if (this.rbWildlandNonTaxPaying.Checked == true)
			{
				cValue = "2";
			}
			else if (this.rbWildlandCityTownVillage.Checked == true)
			{
				cValue = "3";
			}
			else if (this.rbWildlandCountyParish.Checked == true)
			{
				cValue = "4";
			}
			else if (this.rbWildlandStateProvince.Checked == true)
			{
				cValue = "5";
			}
			else if (this.rbWildlandFederal.Checked == true)
			{
				cValue = "6";
			}
			else if (this.rbWildlandForeign.Checked == true)
			{
				cValue = "7";
			}
			else if (this.rbWildlandMilitary.Checked == true)
			{
				cValue = "8";
			}
			else if (this.rbWildlandOther.Checked == true)
			{
				cValue = "0";
			}
			wildlandFireInfo.sPropertyManagementOwnership = cValue;
			wildlandFireInfo.sFederalAgencyCode = GetText(this.tbWildlandFederalAgencyCode.Text, 5);
			wildlandFireInfo.sNFDRSFuelModelAtOrigin = GetFirstString(this.cbWildlandNFDRSFuelModel.Text);
			wildlandFireInfo.sPersonResponsible = GetFirstString(this.cbWildlandPersonResponsible.Text);
			wildlandFireInfo.sGender = GetFirstString(this.cbWildlandGender.Text);
			wildlandFireInfo.iAge = ConvertStringToNumber(this.mtbWildlandAge.Text);
			wildlandFireInfo.sActivity = GetFirstString(this.cbWildlandActivity.Text);
			wildlandFireInfo.iHorizontalDistanceFromROW = ConvertStringToNumber(this.mtbWildlandHorizontalDistance.Text);
			wildlandFireInfo.sTypeOfROW = GetFirstString(this.cbWildlandTypeOfRightOfWay.Text);
			wildlandFireInfo.iElevation = ConvertStringToNumber(this.mtbWildlandElevation.Text);
			wildlandFireInfo.sRelativePositionOnSlope = GetFirstString(this.cbWildlandRelativePosition.Text);
			wildlandFireInfo.sAspect = GetFirstString(this.cbWildlandAspect.Text);
			wildlandFireInfo.iFlameLength = ConvertStringToNumber(this.mtbWildlandFlameLength.Text);
			wildlandFireInfo.iRateOfSpread = ConvertStringToNumber(this.mtbWildlandRateOfSpread.Text);
		}
		#endregion

		#region Supporting functions
		/// <summary>
		/// Deletes a call
		/// </summary>
		/// <param name="iCallID"></param>
		private void DeleteOldCall(int iCallID)
		{
			// remove ALL traces of this call.
			string sCallID = iCallID.ToString();
			// The call ID is passed as text, and the same call is removed in turn from every table
			// listed here, starting with Calls. A table not on this list keeps its rows for the
			// deleted call.
			myDB.DeleteRowsFromTable("Calls", sCallID);
			myDB.DeleteRowsFromTable("CallHistory", sCallID);
			myDB.DeleteRowsFromTable("OtherCallInfo", sCallID);
			myDB.DeleteRowsFromTable("VehicleCallInfo", sCallID);
			myDB.DeleteRowsFromTable("EMSCallInfo", sCallID);
			myDB.DeleteRowsFromTable("LawEnforcementCallInfo", sCallID);
			myDB.DeleteRowsFromTable("VitalSigns", sCallID);
			myDB.DeleteRowsFromTable("NFIRSAgencyReferrral", sCallID);
			myDB.DeleteRowsFromTable("NFIRSApparatus", sCallID);
			myDB.DeleteRowsFromTable("NFIRSArson", sCallID);
			myDB.DeleteRowsFromTable("NFIRSBasic", sCallID);
			myDB.DeleteRowsFromTable("NFIRSBasicCont", sCallID);
			myDB.DeleteRowsFromTable("NFIRSCivilianCasualties", sCallID);
			myDB.DeleteRowsFromTable("NFIRSEMS", sCallID);
			myDB.DeleteRowsFromTable("NFIRSFFCasualty", sCallID);
			myDB.DeleteRowsFromTable("NFIRSFFCasualtyEquipment", sCallID);
			myDB.DeleteRowsFromTable("NFIRSFire", sCallID);
			myDB.DeleteRowsFromTable("NFIRSHazMat", sCallID);
			myDB.DeleteRowsFromTable("NFIRSHazMatChemical", sCallID);
			myDB.DeleteRowsFromTable("NFIRSHazMatEquipmentInvolved", sCallID);
			myDB.DeleteRowsFromTable("NFIRSHazMatMobileProperty", sCallID);
			myDB.DeleteRowsFromTable("NFIRSJuvenile", sCallID);
			myDB.DeleteRowsFromTable("NFIRSPersonInvolved", sCallID);
			myDB.DeleteRowsFromTable("NFIRSPersonnel", sCallID);
			myDB.DeleteRowsFromTable("NFIRSStructureFire", sCallID);
			myDB.DeleteRowsFromTable("NFIRSWildlandFire", sCallID);
		}

		/// <summary>
		/// iterates through the list of quick entry patients to determine the next number
		/// </summary>
		/// <returns>number to be used for the next patient ID. this value is one more than the highest</returns>
		private int GetNextEMSPatientNumber()
		{
			// The loop keeps the value of the last grid row rather than comparing values. The
			// result is one more than the last row's number: rows numbered 1, 2, 3 give 4, and an
			// empty grid gives 1. It equals highest plus one while the rows stay in ascending
			// number order.
			int iNextPatientNumber = 0;
			foreach (DataGridViewRow drv in dgvQuickEMSPatients.Rows)
			{
				// The cell holds the number as a string, as btnAddPatient_Click stores it, so
				// Convert.ToInt32 parses it.
				iNextPatientNumber = Convert.ToInt32(drv.Cells["PatientNumber"].Value);
			}
			return iNextPatientNumber + 1;
		}

		/// <summary>
		/// Resets all EMS fields
		/// </summary>
		private void ResetEMSPatientFields()
		{
			this.rtbAllergies.Text = string.Empty;
			this.rtbComments.Text = string.Empty;
			this.tbPatientDestination.Text = string.Empty;
			this.rtbEquipmentUsed.Text = string.Empty;
			this.rtbHistory.Text = string.Empty;
			this.rtbMedications.Text = string.Empty;
			this.tbPatientAddress.Text = string.Empty;
			this.tbPatientCity.Text = string.Empty;
			this.tbPatientName.Text = string.Empty;
			this.tbPatientPhone.Text = string.Empty;
			this.cbPatientState.SelectedIndex = -1;
			this.tbPatientZip.Text = string.Empty;
			this.cbPatientTransported.Checked = false;
			this.rtbTreatmentGiven.Text = string.Empty;
			// A custom format of a single space makes the picker show blank. The other methods
			// treat picker Text longer than three characters as a real date, so this is how a date
			// is cleared.
			this.dtpEMSPatientDOB.Format = DateTimePickerFormat.Custom;
			this.dtpEMSPatientDOB.CustomFormat = " ";
			this.tbHealthCareNumber.Text = string.Empty;
			this.tbNextOfKin.Text = string.Empty;
			this.tbNOKRelationship.Text = string.Empty;
			this.tbNOKAddressPhone.Text = string.Empty;
			this.dtpEnRouteHospital.Format = DateTimePickerFormat.Custom;
			this.dtpEnRouteHospital.CustomFormat = " ";
			this.mtbEnRouteHospitalHour.Text = string.Empty;
			this.mtbEnRouteHospitalMinute.Text = string.Empty;
			this.dtpArriveHospital.Format = DateTimePickerFormat.Custom;
			this.dtpArriveHospital.CustomFormat = " ";
			this.mtbArriveHospitalHour.Text = string.Empty;
			this.mtbArriveHospitalMinute.Text = string.Empty;

			// The transport label, destination box and times group are hidden to match the
			// transported box that was cleared just above.
			this.tblblPatientTransported.Visible = false;
			this.tbPatientDestination.Visible = false;
			this.gbTimes.Visible = false;
			this.rbEMSPatientMale.Checked = false;
			this.rbEMSPatientFemale.Checked = false;

			// The health care number controls are hidden unless the Canadian setting is on. When
			// it is on, their visibility is left as it was.
			if (!this.myAppSettings.Canadian)
			{
				this.tblblHealthCareNumber.Visible = false;
				this.tbHealthCareNumber.Visible = false;
			}
		}

		/// <summary>
		/// Gets the hour from a time string
		/// </summary>
		/// <param name="sTime">time being converted</param>
		/// <returns>hour as an int</returns>
		private int GetHour(string sTime)
		{
			// Expects the HHMM text that btnAddVS_Click builds, whose first two characters are the
			// hour, so '0705' gives 7. Text that is too short or not numeric makes Substring or
			// Convert.ToInt32 throw.
			return Convert.ToInt32(sTime.Substring(0, 2));
		}

		/// <summary>
		/// gets the minutes from a time string
		/// </summary>
		/// <param name="sTime">time being converted</param>
		/// <returns>minutes portion of the time as an int</returns>
		private int GetMinute(string sTime)
		{
			// The third and fourth characters are the minute, so '0705' gives 5. The string needs
			// at least four characters.
			return Convert.ToInt32(sTime.Substring(2, 2));
		}

		/// <summary>
		/// Copies the EMS UI data into the emsInfo object
		/// </summary>
		/// <param name="emsInfo">EMSCallObject that will be inserted into the database</param>
		/// <param name="iCallID">CallID</param>
		/// <param name="iPatientNumber">Patient Number</param>
		private void GetEMSCallInfo(ref EMSCallInfo emsInfo, int iCallID, int iPatientNumber)
		{
			// Text fields are copied exactly as typed, with no length figure, unlike the NFIRS
			// getters above.
			emsInfo.Allergies = this.rtbAllergies.Text;
			emsInfo.CallID = iCallID;
			emsInfo.PatientNumber = iPatientNumber;
			emsInfo.Comments = this.rtbComments.Text;
			emsInfo.Destination = this.tbPatientDestination.Text;
			emsInfo.Equipment = this.rtbEquipmentUsed.Text;
			emsInfo.History = this.rtbHistory.Text;
			emsInfo.Medications = this.rtbMedications.Text;
			emsInfo.PatientAddress = this.tbPatientAddress.Text;
			emsInfo.PatientCity = this.tbPatientCity.Text;
			emsInfo.PatientName = this.tbPatientName.Text;
			emsInfo.PatientPhone = this.tbPatientPhone.Text;
			emsInfo.PatientState = this.cbPatientState.Text;
			emsInfo.PatientZip = this.tbPatientZip.Text;
			emsInfo.Transported = this.cbPatientTransported.Checked;
			emsInfo.Treatment = this.rtbTreatmentGiven.Text;

			// The sex code is 1 for male, 2 for female, and -1 when neither radio button is
			// checked.
			int iSex = -1;

			if (this.rbEMSPatientMale.Checked == true)
			{
				iSex = 1;
			}
			else if (this.rbEMSPatientFemale.Checked == true)
			{
				iSex = 2;
			}

			emsInfo.Sex = iSex;
			emsInfo.HealthCareNumber = this.tbHealthCareNumber.Text;
			// A blank picker shows the single space set by ResetEMSPatientFields, so Text longer
			// than three characters means a date is shown. Otherwise DateTime.MinValue stands for
			// no date of birth.
			emsInfo.DOB = this.dtpEMSPatientDOB.Text.Length > 3 ? this.dtpEMSPatientDOB.Value : DateTime.MinValue;
			emsInfo.NextOfKin = this.tbNextOfKin.Text;
			emsInfo.NOKRelationship = this.tbNOKRelationship.Text;
			emsInfo.NOKAddressPhone = this.tbNOKAddressPhone.Text;
			emsInfo.PrimaryInsurance = this.tbPrimaryInsurance.Text;
			emsInfo.SecondaryInsurance = this.tbSecondaryInsurance.Text;
			// Builds the time from the picker's date plus the hour and minute boxes, each
			// defaulting to 0 when empty, so hour 14 with an empty minute gives 14:00 on the
			// picker's day. A blank picker gives DateTime.MinValue and the boxes are ignored. An
			// hour outside 0-23 or a minute outside 0-59 makes the DateTime constructor throw.
			emsInfo.EnRouteHospital = this.dtpEnRouteHospital.Text.Length > 3 ? new DateTime(dtpEnRouteHospital.Value.Year, dtpEnRouteHospital.Value.Month, dtpEnRouteHospital.Value.Day, this.mtbEnRouteHospitalHour.Text.Length > 0 ? Convert.ToInt32(this.mtbEnRouteHospitalHour.Text) : 0, this.mtbEnRouteHospitalMinute.Text.Length > 0 ? Convert.ToInt32(this.mtbEnRouteHospitalMinute.Text) : 0, 0) : DateTime.MinValue;
			emsInfo.ArriveHospital = this.dtpArriveHospital.Text.Length > 3 ? new DateTime(dtpArriveHospital.Value.Year, dtpArriveHospital.Value.Month, dtpArriveHospital.Value.Day, this.mtbArriveHospitalHour.Text.Length > 0 ? Convert.ToInt32(this.mtbArriveHospitalHour.Text) : 0, this.mtbArriveHospitalMinute.Text.Length > 0 ? Convert.ToInt32(this.mtbArriveHospitalMinute.Text) : 0, 0) : DateTime.MinValue;
			// Vital signs are read last, from the rows now in dgvVitals, so that grid must not be
			// cleared before this call.
			GetVitalSigns(ref emsInfo, iCallID);
		}

		/// <summary>
		/// Turns every row of dgvVitals into a VitalSign appended to emsInfo.listVitalSigns,
		/// passing -1 first and the call ID second. The Time cell is split by GetHour and
		/// GetMinute. Each cell value is turned to text with ToString, which needs every named cell
		/// to be set; btnAddVS_Click fills all of them.
		/// </summary>
		private void GetVitalSigns(ref EMSCallInfo emsInfo, int iCallID)
		{
			foreach (DataGridViewRow drv in this.dgvVitals.Rows)
			{
				VitalSign vitals = new VitalSign(-1, iCallID, this.GetHour(drv.Cells["Time"].Value.ToString()), this.GetMinute(drv.Cells["Time"].Value.ToString()), drv.Cells["Pulse"].Value.ToString(), drv.Cells["BP"].Value.ToString(), drv.Cells["Respiratory"].Value.ToString(), drv.Cells["AVPU"].Value.ToString(), drv.Cells["Skin"].Value.ToString(), drv.Cells["Pupils"].Value.ToString(), drv.Cells["SPO2"].Value.ToString(), drv.Cells["Glucose"].Value.ToString());
				emsInfo.listVitalSigns.Add(vitals);
			}
		}

		/// <summary>
		/// Passing true also empties the vitals grid, as after a patient is saved. Passing false
		/// keeps the rows and clears only the entry fields, as after one vital-sign row is added.
		/// </summary>
		private void ResetVitalSigns(bool bClearRows)
		{
			if (bClearRows)
			{
				this.dgvVitals.Rows.Clear();
			}
			this.mtbVSHour.Text = string.Empty;
			this.mtbVSMinute.Text = string.Empty;
			this.tbVSPulse.Text = string.Empty;
			this.tbVSBPSys.Text = string.Empty;
			this.tbVSBPDias.Text = string.Empty;
			this.tbVSRespiratory.Text = string.Empty;
			this.cbVSAVPU.SelectedIndex = -1;
			// Skin and pupils have both Text and SelectedIndex cleared, so typed text is removed
			// as well as the selection.
			this.cbVSSkin.Text = string.Empty;
			this.cbVSSkin.SelectedIndex = -1;
			this.cbVSPupils.Text = string.Empty;
			this.cbVSPupils.SelectedIndex = -1;
			this.tbSPO2.Text = string.Empty;
			this.tbGlucose.Text = string.Empty;
		}
		#endregion

		#region Event handlers
		/// <summary>
		/// handles the button click on the EMS tab
		/// forces the user tobe careul and ONLY add valid patients to the run
		/// </summary>
		/// <param name="sender">button</param>
		/// <param name="e">event arguements</param>
		private void btnAddPatient_Click(object sender, EventArgs e)
		{
			// A patient name is the only required field. Without it the handler warns, focuses the
			// name box and adds nothing.
			if (this.tbPatientName.Text.Length == 0)
			{
				MessageBox.Show("Please enter a patient name", "Name Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.tbPatientName.Focus();
				return;
			}
			// The number is taken before the new row is added, so it is based only on the rows
			// already present.
			int i = this.GetNextEMSPatientNumber();
			EMSCallInfo emsInfo = new EMSCallInfo();
			// GetEMSCallInfo must run before the resets below, because it reads the entry fields
			// and the vitals grid that ResetEMSPatientFields and ResetVitalSigns(true) then clear.
			this.GetEMSCallInfo(ref emsInfo, this.iCallID, i);
			// Appending to the list and then to the grid keeps both in the same order. The tooltip
			// code depends on this when it indexes the list by grid row.
			this.listQuickEMSPatients.Add(emsInfo);
			int iRow = this.dgvQuickEMSPatients.Rows.Add();
			this.dgvQuickEMSPatients.Rows[iRow].Cells["DeletePatient"].Value = "x";
			this.dgvQuickEMSPatients.Rows[iRow].Cells["PatientNumber"].Value = i.ToString();
			this.dgvQuickEMSPatients.Rows[iRow].Cells["PatientName"].Value = this.tbPatientName.Text;
			// Uses the same blank-picker test as GetEMSCallInfo, so the DOB cell is empty when no
			// date is shown.
			this.dgvQuickEMSPatients.Rows[iRow].Cells["DOB"].Value = this.dtpEMSPatientDOB.Text.Length > 3 ? this.dtpEMSPatientDOB.Value.ToShortDateString() : "";
			this.dgvQuickEMSPatients.Rows[iRow].Cells["PatientComments"].Value = this.rtbComments.Text;
			this.ResetEMSPatientFields();
			this.ResetVitalSigns(true);
		}

		private void cbPatientTransported_CheckedChanged(object sender, EventArgs e)
		{
			// Shows the destination and hospital times only while the patient is marked
			// transported. GetEMSCallInfo reads those controls either way.
			if (this.cbPatientTransported.Checked == true)
			{
				this.tblblPatientTransported.Visible = true;
				this.tbPatientDestination.Visible = true;
				this.gbTimes.Visible = true;
			}
			else
			{
				this.tblblPatientTransported.Visible = false;
				this.tbPatientDestination.Visible = false;
				this.gbTimes.Visible = false;
			}
		}

		/// <summary>
		/// Handles the delete and toolTip requests of the quick EMS call patient data grid view
		/// </summary>
		/// <param name="sender">datagridview</param>
		/// <param name="e">event arguements</param>
		private void dgvQuickEMSPatients_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			int iRowNumber = e.RowIndex;
			int iColNumber = e.ColumnIndex;

			// Row index -1 is the header row, which has no patient to act on.
			if (e.RowIndex == -1)
			{
				return;
			}
			// Column 0 holds the 'x' delete cell. A click in any other column shows the patient's
			// details as a tooltip.
			if (iColNumber == 0)	//delete column
			{
				// ask user for confirmation
				int iPatientID = Convert.ToInt32(dgvQuickEMSPatients.Rows[iRowNumber].Cells["PatientNumber"].Value);
				string sPatientName = dgvQuickEMSPatients.Rows[iRowNumber].Cells["PatientName"].Value.ToString();
				string sDOB = dgvQuickEMSPatients.Rows[iRowNumber].Cells["DOB"].Value.ToString();

				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("Are you sure you want to delete {0}, DOB: {1}?", sPatientName, sDOB);
				if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// After the confirmed grid row is removed, the matching patient is found in
					// the list by patient number rather than by row and removed there, and then
					// ReNumberEMSPatients is called.
					dgvQuickEMSPatients.Rows.RemoveAt(iRowNumber);
					//delete the record from the List then
					int i = 0;
					// When the loop breaks, i holds the index of the first patient whose number
					// equals iPatientID.
					foreach (EMSCallInfo patient in this.listQuickEMSPatients)
					{
						if (patient.PatientNumber == iPatientID)
						{
							break;
						}
						i++;
					}
					this.listQuickEMSPatients.RemoveAt(i);
					ReNumberEMSPatients();
				}
				return;
			}//end if for the delete column
			else//ToolTip column
			{
				DataGridViewCell dgvc = this.dgvQuickEMSPatients.CurrentCell;
				Rectangle r = this.dgvQuickEMSPatients.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				StringBuilder sb = new StringBuilder();
				int iRow = e.RowIndex;
				// The grid row index is used directly as the list index, which is right only while
				// listQuickEMSPatients and the grid rows are in the same order. The text holds the
				// name, the date of birth (blank for DateTime.MinValue), the address, and then one
				// tab-indented line for each vital sign.
				sb.AppendFormat("{0}\n{1}\n{2}\n", this.listQuickEMSPatients[iRow].PatientName, this.listQuickEMSPatients[iRow].DOB == DateTime.MinValue ? "" : this.listQuickEMSPatients[iRow].DOB.ToShortDateString(), this.listQuickEMSPatients[iRow].GetAddress());
				foreach (VitalSign v in this.listQuickEMSPatients[iRow].listVitalSigns)
				{
					sb.AppendFormat("\t{0}\n", v.GetVitalSignText());
				}
				// Trailing newlines are trimmed. The tooltip is placed at the clicked cell's
				// display rectangle, offset by half the size of the current cell, and shown for
				// 2000 milliseconds. The grid's own cell tooltips are then turned off.
				this.toolTip1.Show(string.Format(sb.ToString().TrimEnd(new char[] { '\n' }), e.ColumnIndex, e.RowIndex), this.dgvQuickEMSPatients, r.X + dgvc.Size.Width / 2, r.Y + dgvc.Size.Height / 2, 2000);
				this.dgvQuickEMSPatients.ShowCellToolTips = false;
			}//end if/else delete/tooltips
		}

		/// <summary>
		/// adds a vital sign to the grid
		/// </summary>
		/// <param name="sender">button</param>
		/// <param name="e">event argeuments</param>
		private void btnAddVS_Click(object sender, EventArgs e)
		{
			// Hour and minute are both required, because GetHour and GetMinute later parse the
			// Time cell. Focus goes to the hour box if it is empty, and otherwise to the minute
			// box.
			if (this.mtbVSHour.Text.Length == 0 || this.mtbVSMinute.Text.Length == 0)
			{
				MessageBox.Show("You must enter an hour and minute", "Required Field Missing", MessageBoxButtons.OK, MessageBoxIcon.Error);
				if (this.mtbVSHour.Text.Length == 0)
				{
					this.mtbVSHour.Focus();
				}
				else
				{
					this.mtbVSMinute.Focus();
				}
				return;
			}
			int iRow = this.dgvVitals.Rows.Add();
			this.dgvVitals.Rows[iRow].Cells["DeleteVS"].Value = "x";
			// Each part is trimmed and left-padded to two digits, so hour '7' and minute '5' give
			// '0705', the form GetHour and GetMinute read.
			this.dgvVitals.Rows[iRow].Cells["Time"].Value = this.mtbVSHour.Text.Trim().PadLeft(2, '0') + this.mtbVSMinute.Text.Trim().PadLeft(2, '0');
			this.dgvVitals.Rows[iRow].Cells["Pulse"].Value = this.tbVSPulse.Text;
			// Systolic and diastolic are joined with a slash, so two empty boxes give just '/'.
			this.dgvVitals.Rows[iRow].Cells["BP"].Value = this.tbVSBPSys.Text + "/" + this.tbVSBPDias.Text;
			this.dgvVitals.Rows[iRow].Cells["Respiratory"].Value = this.tbVSRespiratory.Text;
			this.dgvVitals.Rows[iRow].Cells["AVPU"].Value = this.cbVSAVPU.Text;
			this.dgvVitals.Rows[iRow].Cells["Skin"].Value = this.cbVSSkin.Text;
			this.dgvVitals.Rows[iRow].Cells["Pupils"].Value = this.cbVSPupils.Text;
			this.dgvVitals.Rows[iRow].Cells["SPO2"].Value = this.tbSPO2.Text;
			this.dgvVitals.Rows[iRow].Cells["Glucose"].Value = this.tbGlucose.Text;
			// Only the entry fields are cleared here, and the rows already in the grid stay.
			this.ResetVitalSigns(false);
		}

		private void dgvVitals_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			int iRowNumber = e.RowIndex;
			int iColNumber = e.ColumnIndex;

			if (e.RowIndex == -1)
			{
				return;
			}
			// Only the delete column is handled, and clicks in other columns do nothing.
			if (iColNumber == 0)	//delete column
			{
				// ask user for confirmation
				string sTime = this.dgvVitals.Rows[iRowNumber].Cells["Time"].Value.ToString();

				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("Are you sure you want to delete the vital signs taken at {0}?", sTime);
				if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// Removing the row is enough, because vital signs exist only as grid rows
					// until GetVitalSigns reads them when the patient is added.
					this.dgvVitals.Rows.RemoveAt(iRowNumber);
				}
			}
		}

		/// <summary>
		/// handles the cell click event for the grid view
		/// </summary>
		/// <param name="sender">datagridview</param>
		/// <param name="e">event arguments</param>
		private void dgvVehicles_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			int iRowNumber = e.RowIndex;
			int iColNumber = e.ColumnIndex;

			if (e.RowIndex == -1)
			{
				return;
			}
			// Only column 0 acts. The confirmation names the vehicle by type, make and model
			// before the row is removed.
			if (iColNumber == 0)	//delete column
			{
				// ask user for confirmation
				string sVehicleType = dgvVehicles.Rows[iRowNumber].Cells["VehicleType"].Value.ToString();
				string sVehicleMake = dgvVehicles.Rows[iRowNumber].Cells["VehicleMake"].Value.ToString();
				string sVehicleModel = dgvVehicles.Rows[iRowNumber].Cells["VehicleModel"].Value.ToString();

				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("Are you sure you want to delete {0} {1} {2}?", sVehicleType, sVehicleMake, sVehicleModel);
				if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					dgvVehicles.Rows.RemoveAt(iRowNumber);
				}
				return;
			}//end if for the delete column
		}
		#endregion

	}//end NFIRSCallControl
}
