/*
 * Holds one pre-plan record for a location as public fields: construction codes, dimensions,
 * hydrant and fire-flow figures, sprinkler, alarm and utility shutoff details, two contacts, story
 * counts and notes. Only iID is set by the constructor; every other field keeps its initializer
 * until a caller assigns it directly.
 */
using System;

namespace FentaRen.PlugIns.PrePlanning
{
	public class PrePlan
	{
		public int iID = -1;
		/// <summary>
		/// Stays -1 until a caller links the pre-plan to a location ID.
		/// </summary>
		public int iLocationID = -1;
		/// <summary>
		/// DateTime.MinValue stands in for an unset update time, since a DateTime cannot be null.
		/// </summary>
		public DateTime dtLastUpdated = DateTime.MinValue;
		/// <summary>
		/// These type fields hold integer IDs rather than names and default to -1; nothing here
		/// resolves them against ConstructionType, RoofType or any other list.
		/// </summary>
		public int iConstructionType = -1;
		public int iRoofType = -1;
		public int iWallType = -1;
		public int iFloorType = -1;
		public int iExtinguishmentSystemType = -1;
		public int iLength = -1;
		public int iWidth = -1;
		public string sKnoxBoxLocation = string.Empty;
		public string sDescription = string.Empty;
		public string sClosestHydrant1 = string.Empty;
		public string sClosestHydrant2 = string.Empty;
		public int iFireFlow100 = -1;
		public int iFireFlow75 = -1;
		public int iFireFlow50 = -1;
		public int iFireFlow25 = -1;
		public string sStandpipes = string.Empty;
		public string sFDCs = string.Empty;
		public string sSprinklerPercentCoverage = string.Empty;
		public string sSprinklerShutoffLocation = string.Empty;
		public string sFuseBoxLocation = string.Empty;
		public string sAlarmCompany = string.Empty;
		public string sAlarmPhone = string.Empty;
		public string sAlarmPanelLocation = string.Empty;
		public string sZones = string.Empty;
		public string sPrimaryContactName = string.Empty;
		public string sPrimaryContactPhone = string.Empty;
		public string sPrimaryContactMobile = string.Empty;
		public string sSecondaryContactName = string.Empty;
		public string sSecondaryContactPhone = string.Empty;
		public string sSecondaryContactMobile = string.Empty;
		public int iPropertyStatus = -1;
		public int iStoriesAboveGround = -1;
		public int iStoriesBelowGround = -1;
		public int iOccupancyType = -1;
		public string sGasShutoffLocation = string.Empty;
		public string sElectricShutoffLocation = string.Empty;
		public string sWaterShutoffLocation = string.Empty;
		public string sPropaneShutoffLocation = string.Empty;
		public bool bSolarPower = false;
		public string sSpecialHazards = string.Empty;
		public string sNotesComments = string.Empty;
        public string sSPDescription = string.Empty;
        public string sSPLocation = string.Empty;
        public string sSPIsolationPoints = string.Empty;

		public PrePlan(int iID)
		{
			this.iID = iID;
		}
	}
}
