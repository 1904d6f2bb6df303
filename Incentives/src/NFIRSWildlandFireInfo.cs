/*
 * Holds the details of one wildland fire as public fields, each starting at an "unset" value.
 * IsEmpty compares every field with those starting values to tell whether anything was filled in.
 * Anyone who adds a field or changes a default must update the check in IsEmpty to match.
 */
using System.Collections.Generic;

namespace FentaRen.PlugIns.Incentives
{
	/// <summary>
	/// Plain holder for wildland fire details; it builds no line. Most numbers use -1 for unset,
	/// the air temperature -99; coordinates, township and acres use 0.
	/// </summary>
	public class NFIRSWildlandFireInfo
	{
		public double dLatitude = 0;
		public double dLongitude = 0;
		public string sNorthSouth = string.Empty;
		/// <summary>
		/// Range and section count as unset only at -1, so IsEmpty treats 0 as a real value.
		/// </summary>
		public int iWildlandRange = -1;
		public string sEastWest = string.Empty;
		public int iWildlandSection = -1;
		public string sSubsection = string.Empty;
		public string sMeridian = string.Empty;
		public string sAreaType = string.Empty;
		/// <summary>
		/// Township is kept as a double. Like the coordinates, its default of 0 and also -1 read as
		/// unset.
		/// </summary>
		public double dTownship = 0;
		public string sWildlandFireCause = string.Empty;
		/// <summary>
		/// The lists start empty, not null, and IsEmpty reads their Count. The strings likewise
		/// start empty and are read through Length. Any of these set to null makes IsEmpty throw a
		/// NullReferenceException.
		/// </summary>
		public List<string> listHumanFactors = new List<string>();
		public List<string> listFactorsContributing = new List<string>();
		public List<string> listFireSuppressonFactors = new List<string>();
		public string sHeatSource = string.Empty;
		public string sMobilePropertyType = string.Empty;
		public string sEquipmentInvolved = string.Empty;
		public string sNFDRSWeatherStationID = string.Empty;
		public string sWeatherType = string.Empty;
		public string sWindDirection = string.Empty;
		public int iWindSpeed = -1;
		/// <summary>
		/// Only -99 reads as unset here, so IsEmpty counts an air temperature of -1 or 0 as a real
		/// reading.
		/// </summary>
		public int iAirTemp = -99;
		public int iRelativeHumidity = -1;
		public int iFuelMoisture = -1;
		public string sFireDangerRating = string.Empty;
		public int iNumBuildingsInvolved = -1;
		public int iNumBuildingsThreatened = -1;
		/// <summary>
		/// IsEmpty treats both 0 and -1 acres as unset, so a fire recorded as burning zero acres
		/// adds nothing to the check.
		/// </summary>
		public double dTotalAcresBurned = 0;
		public string sPrimaryCropBurned1 = string.Empty;
		public string sPrimaryCropBurned2 = string.Empty;
		public string sPrimaryCropBurned3 = string.Empty;
		/// <summary>
		/// The percentage fields default to -1, but IsEmpty also treats 0 as unset. For example,
		/// iFederalAcresBurnedPerCent = 0 with every other field at its default leaves IsEmpty
		/// true, while 25 makes it false.
		/// </summary>
		public int iUndeterminedAcresBurnedPerCent = -1;
		public int iTaxPayingAcresBurnedPerCent = -1;
		public int iNonTaxPayingAcresBurnedPerCent = -1;
		public int iCityTownVillageLocalAcresBurnedPerCent = -1;
		public int iCountyParishAcresBurnedPerCent = -1;
		public int iStateProvinceAcresBurnedPerCent = -1;
		public int iFederalAcresBurnedPerCent = -1;
		public int iMilitaryAcresBurnedPerCent = -1;
		public int iOtherAcresBurnedPerCent = -1;
		public int iForeignAcresBurnedPerCent = -1;
		public string sPropertyManagementOwnership = string.Empty;
		public string sFederalAgencyCode = string.Empty;
		public string sNFDRSFuelModelAtOrigin = string.Empty;
		public string sPersonResponsible = string.Empty;
		public string sGender = string.Empty;
		/// <summary>
		/// Age is unset only at -1, so an age of 0 counts as filled in.
		/// </summary>
		public int iAge = -1;
		public string sActivity = string.Empty;
		public int iHorizontalDistanceFromROW = -1;
		public string sTypeOfROW = string.Empty;
		public int iElevation = -1;
		public string sRelativePositionOnSlope = string.Empty;
		public string sAspect = string.Empty;
		public int iFlameLength = -1;
		public int iRateOfSpread = -1;

		/// <summary>
		/// The constructor does no work. Every default comes from the field initializers above,
		/// which IsEmpty relies on.
		/// </summary>
		public NFIRSWildlandFireInfo()
		{
		}

		/// <summary>
		/// True only when no field holds a real value; the sentinels checked must match the field
		/// defaults.
		/// </summary>
		public bool IsEmpty()
		{
			// The result starts as true, and any single field that differs from its unset value
			// turns it false.
			bool bEmpty = true;

			// Coordinates, township and acres count as empty at both 0 and -1, so a true zero
			// latitude or longitude reads as unset.
			if (dLatitude != 0 && dLatitude != -1 ||
			dLongitude != 0 && dLongitude != -1 ||
			dTownship != 0 && dTownship != -1 ||
			sNorthSouth.Length > 0 ||
			iWildlandRange != -1 ||
			sEastWest.Length > 0 ||
			iWildlandSection != -1 ||
			sSubsection.Length > 0 ||
			sMeridian.Length > 0 ||
			sAreaType.Length > 0 ||
			sWildlandFireCause.Length > 0 ||
			listHumanFactors.Count > 0 ||
			listFactorsContributing.Count > 0 ||
			listFireSuppressonFactors.Count > 0 ||
			sHeatSource.Length > 0 ||
			sMobilePropertyType.Length > 0 ||
			sEquipmentInvolved.Length > 0 ||
			sNFDRSWeatherStationID.Length > 0 ||
			sWeatherType.Length > 0 ||
			sWindDirection.Length > 0 ||
			iWindSpeed != -1 ||
			iAirTemp != -99 ||
			iRelativeHumidity != -1 ||
			iFuelMoisture != -1 ||
			sFireDangerRating.Length > 0 ||
			iNumBuildingsInvolved != -1 ||
			iNumBuildingsThreatened != -1 ||
			dTotalAcresBurned != 0 && dTotalAcresBurned != -1 ||
			sPrimaryCropBurned1.Length > 0 ||
			sPrimaryCropBurned2.Length > 0 ||
			sPrimaryCropBurned3.Length > 0 ||
			iUndeterminedAcresBurnedPerCent != 0 && iUndeterminedAcresBurnedPerCent != -1 ||
			iTaxPayingAcresBurnedPerCent != 0 && iTaxPayingAcresBurnedPerCent != -1 ||
			iNonTaxPayingAcresBurnedPerCent != 0 && iNonTaxPayingAcresBurnedPerCent != -1 ||
			iCityTownVillageLocalAcresBurnedPerCent != 0 && iCityTownVillageLocalAcresBurnedPerCent != -1 ||
			iCountyParishAcresBurnedPerCent != 0 && iCountyParishAcresBurnedPerCent != -1 ||
			iStateProvinceAcresBurnedPerCent != 0 && iStateProvinceAcresBurnedPerCent != -1 ||
			iFederalAcresBurnedPerCent != 0 && iFederalAcresBurnedPerCent != -1 ||
			iMilitaryAcresBurnedPerCent != 0 && iMilitaryAcresBurnedPerCent != -1 ||
			iOtherAcresBurnedPerCent != 0 && iOtherAcresBurnedPerCent != -1 ||
			iForeignAcresBurnedPerCent != 0 && iForeignAcresBurnedPerCent != -1 ||
			sPropertyManagementOwnership.Length > 0 ||
			sFederalAgencyCode.Length > 0 ||
			sNFDRSFuelModelAtOrigin.Length > 0 ||
			sPersonResponsible.Length > 0 ||
			sGender.Length > 0 ||
			iAge != -1 ||
			sActivity.Length > 0 ||
			iHorizontalDistanceFromROW != -1 ||
			sTypeOfROW.Length > 0 ||
			iElevation != -1 ||
			sRelativePositionOnSlope.Length > 0 ||
			sAspect.Length > 0 ||
			iFlameLength != -1 ||
			iRateOfSpread != -1 ) bEmpty = false;
		// With every field at its default, each test in the condition fails and true is returned.
		// A single character in any string field, or one list entry, is enough to return false.
		return bEmpty;
		}

	}
}
