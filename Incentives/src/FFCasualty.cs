/*
 * Data holder for one FFCasualty record. Text fields start empty, numbers start at -1, flags start
 * false and the injury time starts at DateTime.MinValue, so a field that was never set can be told
 * apart from a real value. Equipment entries are kept in a list on the record.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Incentives {
	public class FFCasualty {
		/// <summary>
		/// -1 means the number is not set; iAge, iNumberOfResponses and iStoryOfInjury use the same
		/// marker.
		/// </summary>
		public int iCasualtyNumber = -1;
		public string sFirstName = string.Empty;
		public string sMI = string.Empty;
		public string sLastName = string.Empty;
		public string sSuffix = string.Empty;
		public string sDOB = string.Empty;
		public int iAge = -1;
		public string sGender = string.Empty;
		public string sIDNumber = string.Empty;
		public string sFireServiceType = string.Empty;
		/// <summary>
		/// DateTime.MinValue means no injury time has been recorded.
		/// </summary>
		public DateTime dtInjuryDateTime = DateTime.MinValue;
		public int iNumberOfResponses = -1;
		public string sUsualAssignment = string.Empty;
		public string sActivity = string.Empty;
		public string sSeverity = string.Empty;
		public string sPhysicalCondition = string.Empty;
		public string sTakenTo = string.Empty;
		public string sPrimarySymptom = string.Empty;
		public string sPrimaryBodyPart = string.Empty;
		public string sCauseOfInjury = string.Empty;
		public string sFactor = string.Empty;
		public string sObjectInvolved = string.Empty;
		public bool bNotTransported = false;
		public bool bNoBodyPart = false;
		public bool bNoObject = false;
		public string sWhereInjuryOccurred = string.Empty;
		public string sInjuryRelationshipToStructure = string.Empty;
		public string sSpecificLocation = string.Empty;
		public string sVehicleType = string.Empty;
		public bool bStoryBelowGrade = false;
		public int iStoryOfInjury = -1;
		public bool bEquipmentInvolved = false;
		public string sRemarks = string.Empty;

		/// <summary>
		/// The list is created with the record, so callers can add entries without a null check.
		/// </summary>
		public List<FFCasualtyEquipment> listFFCasualtyEquip = new List<FFCasualtyEquipment>();
	}
}
