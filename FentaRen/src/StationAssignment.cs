/*
 * Plain record of one station assignment with its type, text and a default-station flag.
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
