/*
 * A mutable pair of an integer ID and a type string, set by the constructor and changeable through
 * properties.
 */
using System;


namespace FentaRen.PlugIns.PrePlanning
{
    class LocationType
    {
        /// <summary>
        /// These defaults of -1 and empty are always overwritten, because the only constructor
        /// assigns both fields.
        /// </summary>
        private int iID = -1;
        private string sType = string.Empty;

        public LocationType(int iID, string sType)
        {
            this.iID = iID;
            this.sType = sType;
        }

        public int ID { get { return iID; } set { iID = value; } }
        public string Type { get { return sType; } set { sType = value; } }
    }
}
