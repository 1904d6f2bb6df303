/*
 * Represents the wildland-fire section of one incident and turns it into a single caret-delimited
 * text line. Callers fill the public fields and TransactionType, then call BuildWildland.
 * BuildWildland fixes RecordType at "1300" and joins the leading identifying values FDID, FDState,
 * AlarmDate, IncidentNumber and ExposureNumber with the wildland fields in a fixed order, storing
 * the result in Output. Unset values are marked by sentinels: empty strings, -1 for most integers,
 * -99 for air temperature, and 0 for the coordinates. IsBlank and AddressIsBlank compare fields
 * against these sentinels to tell whether anything was entered.
 */
namespace FentaRen.PlugIns.Incentives
{
	#region public class NFIRSWildlandRecord : NFIRSRecord
	public class NFIRSWildlandRecord : NFIRSRecord
	{
		#region Fields
		/// <summary>
		/// Latitude and longitude start at 0, which IsBlank and AddressIsBlank read as unset.
		/// BuildWildland prints them with two decimals, so 42.3456 becomes 42.35.
		/// </summary>
		public double dLatitude;
		public double dLongitude;
		/// <summary>
		/// Township also defaults to 0. BuildWildland writes it only when it is greater than 0,
		/// with one decimal, so 12 becomes 12.0.
		/// </summary>
		public double dTownship;
		/// <summary>
		/// Defaults to 0. BuildWildland writes it with one decimal and writes 0.0 when it is -1, so
		/// this field is never empty in the output.
		/// </summary>
		public double dTotalAcresBurned;
		private string sRecordType = string.Empty;
		private string sTransactionType = string.Empty;
		public string  sNorthSouth = string.Empty;
		/// <summary>
		/// -1 marks an unset range, and BuildWildland writes it as an empty field; iSection below
		/// follows the same rule.
		/// </summary>
		public int iRange = -1;
		public string sEastWest = string.Empty;
		public int iSection = -1;
		public string sSubsection = string.Empty;
		public string sMeridian = string.Empty;
		public string sAreaType = string.Empty;
		public string sFireCause = string.Empty;
		public string sHumanFactors = string.Empty;
		public string sIgnitionFactors = string.Empty;
		public string sSuppressionFactors = string.Empty;
		public string sHeatSource = string.Empty;
		public string sMobilePropertyType = string.Empty;
		public string sEquipmentInvolved = string.Empty;
		public string sNFDRSWeatherStationID = string.Empty;
		public string sWeatherType = string.Empty;
		public string sWindDirection = string.Empty;
		public int  iWindSpeed = -1;
		/// <summary>
		/// Air temperature uses -99 instead of -1 as its unset marker, so -1 is written out as a
		/// real reading. BuildWildland and IsBlank both test for -99.
		/// </summary>
		public int  iAirTemperature = -99;
		public int  iRelativeHumidity = -1;
		public int  iFuelMoisture = -1;
		public string sFireDangerRating = string.Empty;
		public int  iNumBuildingsInvolved = -1;
		public int  iNumBuildingsThreatened = -1;
		public string sPrimaryCrop1 = string.Empty;
		public string sPrimaryCrop2 = string.Empty;
		public string sPrimaryCrop3 = string.Empty;
		/// <summary>
		/// The ten ownership percentages default to -1, but BuildWildland writes them with plain
		/// ToString, unlike the other integers. An unset percentage therefore appears as -1 in the
		/// output.
		/// </summary>
		public int iUndeterminedAcresPercent = -1;
		public int iTaxPayingAcresPercent = -1;
		public int iNonTaxPayingAcresPercent = -1;
		public int iCityTownVillageAcresPercent = -1;
		public int iCountyParishAcresPercent = -1;
		public int iStateProvinceAcresPercent = -1;
		public int iFederalAcresPercent = -1;
		public int iForeignAcresPercent = -1;
		public int iMilitaryAcresPercent = -1;
		public int iOtherAcresPercent = -1;
		public string sPropertyManagementOwnership = string.Empty;
		public string sFederalAgencyCode = string.Empty;
		public string sNFDRSFuelModelAtOrigin = string.Empty;
		public string sPersonResponsible = string.Empty;
		public string sGender = string.Empty;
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
		/// Holds the line produced by BuildWildland and stays empty until it runs.
		/// </summary>
		private string sOutput = string.Empty;
		#endregion Fields

		#region Accessors
		#region constructor
		public NFIRSWildlandRecord()
		{
		}
		#endregion constructor

		#region destructor
		~NFIRSWildlandRecord()
		{
		}
		#endregion destructor

		#region public void BuildWildland()
		public void BuildWildland()
		{
			// Set before the concatenation because the record type is embedded as the sixth field;
			// any earlier value in RecordType is overwritten.
			RecordType = "1300";
			// Fields are joined with ^, and a ^ also follows the last one, so the line ends with a
			// separator. Position here is field order in the record, so a new field must go where
			// the reader of the line expects it. Numbers use the current culture's ToString, so
			// the decimal separator follows that culture. Example: iWindSpeed -1 gives an empty
			// field between two carets, while 12 gives 12; iAirTemperature -1 gives -1 because
			// only -99 counts as unset.
			Output = FDID + "^" + FDState + "^" + AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^" + RecordType + "^" + TransactionType + "^" + (dLatitude != -1 ? dLatitude.ToString("0.00") : "") + "^" + (dLongitude != -1 ? dLongitude.ToString("0.00") : "") + "^" + (dTownship > 0 ? dTownship.ToString("0.0") : "") + "^" + sNorthSouth + "^" + (iRange == -1 ? "" : iRange.ToString()) + "^" + sEastWest + "^" + (iSection == -1 ? "" : iSection.ToString()) + "^" + sSubsection + "^" + sMeridian + "^" + sAreaType + "^" + sFireCause + "^" + sHumanFactors + "^" + sIgnitionFactors + "^" + sSuppressionFactors + "^" + sHeatSource + "^" + sMobilePropertyType + "^" + sEquipmentInvolved + "^" + sNFDRSWeatherStationID + "^" + sWeatherType + "^" + sWindDirection + "^" + (iWindSpeed == -1 ? "" : iWindSpeed.ToString()) + "^" + (iAirTemperature == -99 ? "" : iAirTemperature.ToString()) + "^" + (iRelativeHumidity == -1 ? "" : iRelativeHumidity.ToString()) + "^" + (iFuelMoisture == -1 ? "" : iFuelMoisture.ToString()) + "^" + sFireDangerRating + "^" + (iNumBuildingsInvolved == -1 ? "" : iNumBuildingsInvolved.ToString()) + "^" + (iNumBuildingsThreatened == -1 ? "" : iNumBuildingsThreatened.ToString()) + "^" + (dTotalAcresBurned == -1 ? "0.0" : dTotalAcresBurned.ToString("0.0")) + "^" + sPrimaryCrop1 + "^" + sPrimaryCrop2 + "^" + sPrimaryCrop3 + "^" + iUndeterminedAcresPercent.ToString() + "^" + iTaxPayingAcresPercent.ToString() + "^" + iNonTaxPayingAcresPercent.ToString() + "^" + iCityTownVillageAcresPercent.ToString() + "^" + iCountyParishAcresPercent.ToString() + "^" + iStateProvinceAcresPercent.ToString() + "^" + iFederalAcresPercent.ToString() + "^" + iForeignAcresPercent.ToString() + "^" + iMilitaryAcresPercent.ToString() + "^" + iOtherAcresPercent.ToString() + "^" + sPropertyManagementOwnership + "^" + sFederalAgencyCode + "^" + sNFDRSFuelModelAtOrigin + "^" + sPersonResponsible + "^" + sGender + "^" + (iAge == -1 ? "" : iAge.ToString()) + "^" + sActivity + "^" + (iHorizontalDistanceFromROW == -1 ? "" : iHorizontalDistanceFromROW.ToString()) + "^" + sTypeOfROW + "^" + (iElevation == -1 ? "" : iElevation.ToString()) + "^" + sRelativePositionOnSlope + "^" + sAspect + "^" + (iFlameLength == -1 ? "" : iFlameLength.ToString()) + "^" + (iRateOfSpread == -1 ? "" : iRateOfSpread.ToString()) + "^";
		}
		#endregion public void BuildWildland()

		#region public bool IsBlank()
		/// <summary>
		/// Returns true only when every wildland field listed below still holds its initial value;
		/// a single entered value, such as iSection 5, makes it false. RecordType, TransactionType,
		/// Output and the leading identifying values are not checked. The four double fields are
		/// compared against 0.
		/// </summary>
		public bool IsBlank()
		{
			bool bResult = true;
			if (
				dLatitude != 0 ||
				dLongitude != 0||
				dTownship != 0||
				sNorthSouth != string.Empty||
				iRange != -1 ||
				sEastWest != string.Empty||
				iSection != -1 ||
				sSubsection != string.Empty||
				sMeridian != string.Empty ||
				sAreaType != string.Empty||
				sFireCause != string.Empty||
				sHumanFactors != string.Empty||
				sIgnitionFactors != string.Empty||
				sSuppressionFactors != string.Empty ||
				sHeatSource != string.Empty ||
				sMobilePropertyType != string.Empty ||
				sEquipmentInvolved != string.Empty ||
				sNFDRSWeatherStationID != string.Empty ||
				sWeatherType != string.Empty ||
				sWindDirection != string.Empty ||
				iWindSpeed != -1 ||
				iAirTemperature != -99 ||
				iRelativeHumidity != -1 ||
				iFuelMoisture != -1 ||
				sFireDangerRating != string.Empty ||
				iNumBuildingsInvolved != -1 ||
				iNumBuildingsThreatened != -1 ||
				dTotalAcresBurned != 0 ||
				sPrimaryCrop1 != string.Empty ||
				sPrimaryCrop2 != string.Empty ||
				sPrimaryCrop3 != string.Empty ||
				iUndeterminedAcresPercent != -1||
				iTaxPayingAcresPercent != -1||
				iNonTaxPayingAcresPercent != -1||
				iCityTownVillageAcresPercent != -1||
				iCountyParishAcresPercent != -1 ||
				iStateProvinceAcresPercent != -1||
				iFederalAcresPercent != -1 ||
				iForeignAcresPercent != -1 ||
				iMilitaryAcresPercent != -1||
				iOtherAcresPercent != -1 ||
				sPropertyManagementOwnership != string.Empty||
				sFederalAgencyCode != string.Empty||
				sNFDRSFuelModelAtOrigin != string.Empty||
				sPersonResponsible != string.Empty||
				sGender != string.Empty ||
				iAge != -1 ||
				sActivity != string.Empty ||
				iHorizontalDistanceFromROW != -1 ||
				sTypeOfROW != string.Empty ||
				iElevation != -1 ||
				sRelativePositionOnSlope != string.Empty ||
				sAspect != string.Empty||
				iFlameLength != -1 ||
				iRateOfSpread != -1
			)
			{
				bResult = false;
			}
			return bResult;
		}
		#endregion public bool IsBlank()

		#region public string RecordType
		/// <summary>
		/// Always overwritten with "1300" by BuildWildland, so setting it beforehand has no effect
		/// on Output.
		/// </summary>
		public string RecordType
		{
			get
			{
				return sRecordType;
			}
			set
			{
				sRecordType = value;
			}
		}
		#endregion public string RecordType

		#region public string TransactionType
		/// <summary>
		/// Written verbatim as the seventh field, which is empty if this was never set. Set it
		/// before calling BuildWildland.
		/// </summary>
		public string TransactionType
		{
			get
			{
				return sTransactionType;
			}
			set
			{
				sTransactionType = value;
			}
		}
		#endregion public string TransactionType

		#region public string Output
		/// <summary>
		/// Can be set directly, but BuildWildland replaces whatever it holds.
		/// </summary>
		public string Output
		{
			get
			{
				return sOutput;
			}
			set
			{
				sOutput = value;
			}
		}
		#endregion public string Output

		#region public bool AddressIsBlank()
		/// <summary>
		/// Looks only at latitude, longitude, township and range. A record with just sNorthSouth,
		/// iSection or sMeridian filled in still counts as blank here.
		/// </summary>
		public bool AddressIsBlank()
		{
			return (dLatitude == 0 && dLongitude == 0 && dTownship == 0 && iRange == -1);
		}
		#endregion public bool AddressIsBlank()

		#endregion Accessors
	}
	#endregion public class NFIRSWildlandRecord : NFIRSRecord
}
