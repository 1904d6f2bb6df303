/*
 * Holds one call record, created empty and filled through public fields. It covers alarm through
 * in-quarters dates and times, call type and incident number, street address and coordinates,
 * action codes, mutual-aid counts and the responding apparatus. GetDisplayName and GetAddress turn
 * fields into display text, and GetNumPersonnel totals crew across listApparatus.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FentaRen.PlugIns.Incentives
{
	#region public class NonNFIRSCall
	public class NonNFIRSCall
	{
		#region Fields
		public int iCallID = -1;
		/// <summary>
		/// Dates start at DateTime.MinValue, and IDs and times at -1, to mark values that were
		/// never set.
		/// </summary>
		public DateTime dtAlarmDate = DateTime.MinValue;
		public DateTime dtEnRouteDate = DateTime.MinValue;
		public DateTime dtArrivalDate = DateTime.MinValue;
		public DateTime dtInServiceDate = DateTime.MinValue;
		public DateTime dtInQuartersDate = DateTime.MinValue;
		public int iAlarmTime = -1;
		public int iEnRouteTime = -1;
		public int iArrivalTime = -1;
		public int iInServiceTime = -1;
		public int iInQuartersTime = -1;
		public int iCallTypeID = -1;
		public string sCallType = string.Empty;
		public int iCallIncidentNumber = -1;
		public int iIncidentTypeID = -1;
		public string sNFIRSIncidentType = string.Empty;
		public string sDescription = string.Empty;
		public int iLocationID = -1;
		public int iStationAssignmentID = -1;
		public string sStreetNumber = string.Empty;
		public string sStreetPrefix = string.Empty;
		public string sStreetName = string.Empty;
		public string sStreetType = string.Empty;
		public string sStreetSuffix = string.Empty;
		public string sApt = string.Empty;
		public string sCity = string.Empty;
		public string sState = string.Empty;
		public string sZip = string.Empty;
		public double dLatitude;
		public double dLongitude;
		public int iPrimaryAction = -1;
		public int iSecondaryAction = -1;
		public int iOtherAction1 = -1;
		public int iOtherAction2 = -1;
		public int iMutualAid = -1;
		public DateTime dtPreparedDate = DateTime.MinValue;
		public int iPreparedBy = -1;
		public int iOfficerInChargeID = -1;
		public int iBillingPartyID = -1;
		public string sCounty = string.Empty;
		public string sLEAgency = string.Empty;
		public string sLEIncidentNumber = string.Empty;
		public string sLEOIC = string.Empty;
		public string sAlarmBoxZone = string.Empty;
		public string sLegalDescription = string.Empty;
		/// <summary>
		/// The mutual-aid counts default to 0 rather than -1.
		/// </summary>
		public int iMutualAidDepartments;
		public int iMutualAidApparatus;
		public int iMutualAidPersonnel;
		public int iAlarmSeconds = -1;
		public int iEnRouteSeconds = -1;
		public int iArrivalSeconds = -1;
		public List<NFIRSApparatus> listApparatus = new List<NFIRSApparatus>();
		#endregion Fields

		#region Accessors
		#region public NonNFIRSCall()
		public NonNFIRSCall()
		{
		}
		#endregion public NonNFIRSCall()

		#region public string GetDisplayName()
		public string GetDisplayName()
		{
			StringBuilder sbDisplayName = new StringBuilder();
			// Puts the incident number after a # and zero-pads the time to four digits. In the
			// MM/dd/yyyy pattern each slash is replaced by the current culture's date separator.
			sbDisplayName.AppendFormat("{0} #{1} - {2} {3}", sCallType, iCallIncidentNumber, iAlarmTime.ToString().PadLeft(4, '0'), dtAlarmDate.ToString("MM/dd/yyyy"));
			return sbDisplayName.ToString();
		}
		#endregion public string GetDisplayName()

		#region public int GetNumPersonnel()
		/// <summary>
		/// Adds up the count of each apparatus's listPersonnel, giving 0 when there is no
		/// apparatus. Every entry and its listPersonnel must be non-null or the loop throws.
		/// </summary>
		public int GetNumPersonnel()
		{
			int iNumPersonnel = 0;
			foreach(NFIRSApparatus nfirsApparatus in listApparatus)
			{
				iNumPersonnel += nfirsApparatus.listPersonnel.Count;
			}
			return iNumPersonnel;
		}
		#endregion public int GetNumPersonnel()

		#region public string GetAddress()
		public string GetAddress()
		{
			StringBuilder sbAddress = new StringBuilder();
			// Each non-empty street part is followed by one space, then city and state follow
			// after commas; apartment, zip and county are left out. Example: 12, Main, St with
			// city Springfield and state IL gives "12 Main St , Springfield, IL", keeping the
			// space before the first comma. A null street part makes its Length check throw.
			sbAddress.AppendFormat("{0}{1}{2}{3}{4}, {5}, {6}", sStreetNumber.Length > 0 ? sStreetNumber + " " : "", sStreetPrefix.Length > 0 ? sStreetPrefix + " " : "", sStreetName.Length > 0 ? sStreetName + " " : "", sStreetType.Length > 0 ? sStreetType + " " : "", sStreetSuffix.Length > 0 ? sStreetSuffix + " " : "", sCity, sState);
			return sbAddress.ToString();
		}
		#endregion public string GetAddress()
		#endregion Accessors
	}
	#endregion public class NonNFIRSCall
}
