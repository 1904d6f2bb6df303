/*
 * Holds a location type as a pair of an integer ID and its type name, both settable after
 * construction.
 */
using System;

namespace FentaRen.PlugIns.PrePlanning
{
    class LocationType
    {
        private int iID = -1;
        private string sType = string.Empty;

        public LocationType(int iID, string sType)
        {
            this.iID = iID;
            this.sType = sType;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public string Type
        {
            get { return sType; }
            set { sType = value; }
        }

    }
}
