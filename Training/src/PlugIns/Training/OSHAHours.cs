/*
 * Groups hour totals per safety topic as public double fields, one field per topic, which callers
 * read and write directly without properties.
 */
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms ;
using FentaRen;

namespace FentaRen.PlugIns.Training
{
	public class OSHAHours
	{
		public double dOHGeneralHazardRecognition ;
		public double dOHFentaRenSafety ;
		public double dOHResponseSafety ;
		public double dOHFireSceneSafety ;
		public double dOHProtectiveClothing ;
		public double dOHSCBA ;
		public double dOHToolEquipSafety ;
		public double dOHRecentDevelopmentsInSafety ;
		public double dOHSelfRescueRope ;
		public double dOHFASTOperations ;
		public double dOHWorkplaceViolence ;
		public double dOHBloodAirebornePathogens ;
		public double dOHHazmatAwareness ;
		public double dOHRightToKnow ;
		public double dOHAccountability ;
		public double dOHSexualHarassment ;
		public double dOHEMSTopics ;

		/// <summary>
		/// The empty constructor leaves every field at 0.0, so a topic that is never assigned reads
		/// as zero hours.
		/// </summary>
		public OSHAHours()
		{
		}
	}
}
