/*
 * Holds structure-fire details for one incident and writes them as one caret-delimited line.
 * BuildStructureFireRecord... BuildStructureFire sets the record type and joins the base-class
 * prefix and the 27 detail fields into Output, 34 fields in all, each followed by '^'. HasData and
 * IsBlank test different things: HasData looks only at sStructureType, while IsBlank checks nearly
 * every detail field. Unset numbers use -1, and the fire-origin story uses -99.
 */
namespace FentaRen.PlugIns.Incentives
{
	public class NFIRSStructureFireRecord : NFIRSRecord
	{
		private string sRecordType = string.Empty;
		private string sTransactionType = string.Empty;
		public string sStructureType = string.Empty;
		public string sStructureStatus = string.Empty;
		public int iStoriesAboveGrade = -1;
		public int iStoriesBelowGrade = -1;
		public int iBuildingLength = -1;
		public int iBuildingWidth = -1;
		public int iTotalSquareFeet = -1;
		/// <summary>
		/// Unset is -99 here rather than -1. Both the build and IsBlank compare against -99, so all
		/// three places must change together.
		/// </summary>
		public int iStoryOfFireOrigin = -99;
		public bool bStoryOfFireOriginBelowGrade = false;
		public string sFireSpread = string.Empty;
		public bool bNoFlameSpread = false;
		public int iNumStoriesMinorDamage = -1;
		public int iNumStoriesSignificantDamage = -1;
		public int iNumStoriesHeavyDamage = -1;
		public int iNumStoriesExtremeDamage = -1;
		public string sItemContributing = string.Empty;
		public string sTypeOfMaterial = string.Empty;
		public string sDetectorPresence = string.Empty;
		public string sDetectorType = string.Empty;
		public string sDetectorPower = string.Empty;
		public string sDetectorOperation = string.Empty;
		public string sDetectorEffectiveness = string.Empty;
		public string sDetectorFailureReason = string.Empty;
		public string sAESPresence = string.Empty;
		public string sAESType = string.Empty;
		public string sAESOperation = string.Empty;
		public int iNumSprinklersOperating = -1;
		public string sAESFailureReason = string.Empty;
		private string sOutput = string.Empty;
    
		public NFIRSStructureFireRecord()
		{
		}
		~NFIRSStructureFireRecord()
		{
		}
		/// <summary>
		/// Only sStructureType decides the result. A record with just sFireSpread set returns false
		/// here, even though IsBlank also returns false for it. A null sStructureType throws on
		/// Length.
		/// </summary>
		public bool HasData()
		{
			bool bHasData = false;
			if (sStructureType.Length > 0) bHasData = true;
			return bHasData;
		}
		public void BuildStructureFire()
		{
			RecordType = "1200";
			// Each -1 count, and a -99 fire-origin story, becomes an empty field; 0 is written as
			// "0". bNoFlameSpread always writes Y or N and sits after the four damage counts.
			// bStoryOfFireOriginBelowGrade is not written.
			Output = FDID + "^" + FDState + "^" + AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^" + RecordType + "^" + TransactionType + "^"
				+ sStructureType + "^" + sStructureStatus + "^" +
				(iStoriesAboveGrade == -1 ? "" : iStoriesAboveGrade.ToString()) + "^" +
				(iStoriesBelowGrade == -1 ? "" : iStoriesBelowGrade.ToString()) + "^" +
				(iBuildingLength == -1 ? "" : iBuildingLength.ToString()) + "^" +
				(iBuildingWidth == -1 ? "" : iBuildingWidth.ToString()) + "^" +
				(iTotalSquareFeet == -1 ? "" : iTotalSquareFeet.ToString()) + "^" +
				(iStoryOfFireOrigin == -99 ? "" : iStoryOfFireOrigin.ToString()) + "^" +
				sFireSpread + "^" +
				(iNumStoriesMinorDamage == -1 ? "" : iNumStoriesMinorDamage.ToString()) + "^" +
				(iNumStoriesSignificantDamage == -1 ? "" : iNumStoriesSignificantDamage.ToString()) + "^" +
				(iNumStoriesHeavyDamage == -1 ? "" : iNumStoriesHeavyDamage.ToString()) + "^" +
				(iNumStoriesExtremeDamage == -1 ? "" : iNumStoriesExtremeDamage.ToString()) + "^" +
				(bNoFlameSpread ? "Y" : "N") + "^" + sItemContributing + "^" + sTypeOfMaterial + "^" +
				sDetectorPresence + "^" + sDetectorType + "^" + sDetectorPower + "^" + sDetectorOperation + "^" + 
				sDetectorEffectiveness + "^" + sDetectorFailureReason + "^" + sAESPresence + "^" + sAESType + "^" + 
				sAESOperation + "^" + (iNumSprinklersOperating == -1 ? "" : iNumSprinklersOperating.ToString()) + "^" + sAESFailureReason + "^";
		}
		/// <summary>
		/// Blank means every listed field still holds its initial value. The two booleans,
		/// RecordType and TransactionType are not checked, so a record with only bNoFlameSpread set
		/// counts as blank. A null string field compares unequal to string.Empty and marks the
		/// record non-blank.
		/// </summary>
		public bool IsBlank()
		{
			bool bIsBlank = true;
			if (sStructureType != string.Empty ||
				sStructureStatus != string.Empty ||
				iStoriesAboveGrade != -1 ||
				iStoriesBelowGrade != -1 ||
				iBuildingLength != -1 ||
				iBuildingWidth != -1 ||
				iTotalSquareFeet != -1 ||
				iStoryOfFireOrigin != -99 ||
				sFireSpread != string.Empty ||
				iNumStoriesMinorDamage != -1 ||
				iNumStoriesSignificantDamage != -1 ||
				iNumStoriesHeavyDamage != -1 ||
				iNumStoriesExtremeDamage != -1 ||
				sItemContributing != string.Empty ||
				sTypeOfMaterial != string.Empty ||
				sDetectorPresence != string.Empty ||
				sDetectorType != string.Empty ||
				sDetectorPower != string.Empty ||
				sDetectorOperation != string.Empty ||
				sDetectorEffectiveness != string.Empty ||
				sDetectorFailureReason != string.Empty ||
				sAESPresence != string.Empty ||
				sAESType != string.Empty ||
				sAESOperation != string.Empty ||
				iNumSprinklersOperating != -1 ||
				sAESFailureReason != string.Empty) 
				bIsBlank = false;

			return bIsBlank;
		}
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

		/// <summary>
		/// Empty until BuildStructureFire runs. Changing fields afterward does not update it until
		/// the build is called again.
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
	}
}
