/*
 * Records hours spent per safety training topic, one double field each, all starting at 0. The
 * class only holds these values for other code to fill and read.
 */
namespace FentaRen.PlugIns.Incentives
{
	#region public class OSHAHours
	public class OSHAHours
	{
		#region Fields
		public double dOHGeneralHazardRecognition;
		public double dOHFentaRenSafety;
		public double dOHResponseSafety; 
		public double dOHFireSceneSafety;
		public double dOHProtectiveClothing;
		public double dOHSCBA; 
		public double dOHToolEquipSafety;
		public double dOHRecentDevelopmentsInSafety;
		public double dOHSelfRescueRope; 
		public double dOHFASTOperations;
		public double dOHWorkplaceViolence;
		public double dOHBloodAirebornePathogens;
		public double dOHHazmatAwareness;
		public double dOHRightToKnow;
		public double dOHAccountability;
		public double dOHSexualHarassment;
		public double dOHEMSTopics;
		#endregion Fields

		#region Accessors
		#region public OSHAHours()
		/// <summary>
		/// Leaves every topic at 0 hours.
		/// </summary>
		public OSHAHours()
		{
		}
		#endregion public OSHAHours()
		#endregion Accessors
	}
	#endregion public class OSHAHours
}
