/*
 * Defines two data holders. OtherCallInfo holds a call's owner, occupant, insurance, detector,
 * acreage and resource details, and its IsEmpty tells whether any of them were entered.
 * NFIRSPersonnel holds one person's hours and up to four action codes on a call.
 */
namespace FentaRen.PlugIns.Incentives
{
	#region public class OtherCallInfo
	public class OtherCallInfo
	{
		#region Fields
		public string sOwnerName = string.Empty;
		public string sOwnerAddress = string.Empty;
		public string sOwnerCity = string.Empty;
		public string sOwnerZip = string.Empty;
		public string sOwnerPhone = string.Empty;
		public string sOccName = string.Empty;
		public string sOccAddress = string.Empty;
		public string sOccCity = string.Empty;
		public string sOccZip = string.Empty;
		public string sOccPhone = string.Empty;
		public string sOccFireNum = string.Empty;
		public int iOccupancyType = -1;
		public string sWhoCalled = string.Empty;
		public string sEstimatedLoss = string.Empty;
		public string sInsuranceCo = string.Empty;
		public string sAgent = string.Empty;
		public string sNumHoseLines = string.Empty;
		public bool bSmokeDetectorPresent;
		public bool bSmokeDetectorSounded;
		public bool bCODetectorPresent;
		public bool bCODetectorSounded;
		/// <summary>
		/// Acreage, gallons and foam start at 0 and count as entered only when greater than 0.
		/// </summary>
		public int iWoodsAcres;
		public int iFieldAcres;
		public int iLotAcres;
		public int iSwampAcres;
		public int iOtherAcres;
		public int iTotalAcres;
		public int iGallonsUsed;
		public bool bEMSResponded;
		public bool bUtilitiesResponded;
		public int iFoamUsed;
		#endregion Fields

		#region Accessors
		#region public OtherCallInfo()
		public OtherCallInfo()
		{
		}
		#endregion public OtherCallInfo()

		#region public bool IsEmpty()
		/// <summary>
		/// Returns false as soon as any string has text, any flag is true or any count is above 0.
		/// Negative counts and iOccupancyType are ignored. A string field set to null makes its
		/// Length check throw.
		/// </summary>
		public bool IsEmpty()
		{
			bool bResult = true;
			if(
 				sOwnerName.Length > 0 ||
				sOwnerAddress.Length > 0 ||
				sOwnerCity.Length > 0 ||
				sOwnerZip.Length > 0 ||
				sOwnerPhone.Length > 0 ||
				sOccName.Length > 0 ||
				sOccAddress.Length > 0 ||
				sOccCity.Length > 0 ||
				sOccZip.Length > 0 ||
				sOccPhone.Length > 0 ||
				sOccFireNum.Length > 0 ||
				sWhoCalled.Length > 0 ||
				sEstimatedLoss.Length > 0 ||
				sInsuranceCo.Length > 0 ||
				sAgent.Length > 0 ||
				bSmokeDetectorPresent ||
				bSmokeDetectorSounded ||
				bCODetectorPresent ||
				bCODetectorSounded ||
				sNumHoseLines.Length > 0 ||
				iWoodsAcres > 0 ||
				iFieldAcres > 0 ||
				iLotAcres > 0 ||
				iSwampAcres > 0 ||
				iOtherAcres > 0 ||
				iTotalAcres > 0 ||
				iGallonsUsed > 0 ||
				bEMSResponded ||
				bUtilitiesResponded ||
				iFoamUsed > 0
				)
			{
				bResult = false;
			}
			return bResult;
		}
		#endregion public bool IsEmpty()
		#endregion Accessors
	}
	#endregion public class OtherCallInfo
	#region NFIRSPersonnel
	/// <summary>
	/// Records one person's part in a call: IDs and action slots start at -1 as unset, and hours
	/// start at 0.
	/// </summary>
	public class NFIRSPersonnel
	{
		#region Fields
		public int iPersonnelNumber = -1;
		public int iFFID = -1;
		public int iActionID1 = -1;
		public int iActionID2 = -1;
		public int iActionID3 = -1;
		public int iActionID4 = -1;
		public double dHours = new double();
		#endregion Fields
	}
	#endregion NFIRSPersonnel
}
