/*
 * Plain data holder for one station assignment record with public fields.
 */
namespace FentaRen
{
    public class StationAssignment
    {
        public int iID = -1;
        public string sType = string.Empty;
        public string sAssignment = string.Empty;
        public bool bDefaultStation = false;
    }
}
