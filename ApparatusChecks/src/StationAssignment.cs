/*
 * Public-field record of one station assignment, with its type and default-station flag.
 */
namespace FentaRen
{
	public class StationAssignment
	{
		public bool bDefaultStation;
		public int iID = -1;
		public string sType = string.Empty;
		public string sAssignment = string.Empty;

		public StationAssignment()
		{
		}
	}
}
