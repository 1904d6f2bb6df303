/*
 * Plain data holder for structure-fire details, with no base class and no Output line. Unset
 * counts and sizes are -1, and strings start empty. iStoryOfFireOrigin instead uses -99 as its
 * unset mark, so -1 remains an ordinary value there.
 */
namespace FentaRen.PlugIns.Incentives
{
	public class NFIRSStructureFire
	{
		public string sStructureType = string.Empty;
		public string sBuildingStatus = string.Empty;
		public int iNumStoriesAtOrAboveGrade = -1;
		public int iNumStoriesBelowGrade = -1;
		public int iTotalSquareFeet = -1;
		public int iLengthInFeet = -1;
		public int iWidthInFeet = -1;
		/// <summary>
		/// -99 marks unset, leaving -1 free to mean a real story. bStoryOfFireOriginBelowGrade
		/// holds the below-grade flag separately.
		/// </summary>
		public int iStoryOfFireOrigin = -99;
		public bool bStoryOfFireOriginBelowGrade = false;
		public string sFireSpread = string.Empty;
		public bool bNoFlameSpread = false;
		public int iNumStoriesWithMinorDamage = -1;
		public int iNumStoriesWithSignificantDamage = -1;
		public int iNumStoriesWithHeavyDamage = -1;
		public int iNumStoriesWithExtremeDamage = -1;
		public string sItemContributingMost = string.Empty;
		public string sTypeOfMaterial = string.Empty;
		public string sPresenceOfDetectors = string.Empty;
		public string sDetectorType = string.Empty;
		public string sDetectorPowerSupply = string.Empty;
		public string sDetectorOperation = string.Empty;
		public string sDetectorEffectiveness = string.Empty;
		public string sDetectorFailureReason = string.Empty;
		public string sPresenceOfAES = string.Empty;
		public string sAESType = string.Empty;
		public string sAESOperation = string.Empty;
		public int iNumSprinklerHeadsOperating = -1;
		public string sAESFailureReason = string.Empty;
		public NFIRSStructureFire()
		{
		}
	}
}
