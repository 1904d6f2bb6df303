using System;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// Pairs a roof type ID with its text. The only constructor sets both fields, so the defaults
    /// never survive construction.
    /// </summary>
    public class RoofType
    {
        private int iID = -1;
        private string sType = string.Empty;

        /// <param name="iID">ID of the Roof Style Type</param>
        /// <param name="sType">Roof Style Type</param>
        public RoofType(int iID, string sType)
        {
            this.iID = iID;
            this.sType = sType;
        }


        #region Properties
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get { return iID; } set { iID = value; } }

        /// <summary>
        /// Roof Style Type
        /// </summary>
        public string Type { get { return sType; } set { sType = value; } }

        #endregion

    }
}
