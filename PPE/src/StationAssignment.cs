/*
 * Plain record of a station assignment: ID, type, assignment text and a default-station flag.
 */
using System;

namespace FentaRen
{
    public class StationAssignment
    {
        public int iID = -1;
        public string sType = String.Empty;
        public string sAssignment = String.Empty;
        public bool bDefaultStation = false;
    }
}
