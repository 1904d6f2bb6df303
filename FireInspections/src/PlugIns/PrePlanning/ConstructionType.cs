using System;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// Pairs a construction type ID with its text. The only constructor sets both fields, so the -1
    /// and empty defaults never survive construction.
    /// </summary>
    public class ConstructionType
    {
        private int iID = -1;
        private string sType = string.Empty;

        /// <param name="iID">ID of the construction type</param>
        /// <param name="sType">Construction Type</param>
        public ConstructionType(int iID, string sType)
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
        /// Construction Type
        /// </summary>
        public string Type { get { return sType; } set { sType = value; } }

        #endregion

    }
}
