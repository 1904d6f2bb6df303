using System;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// Pairs a status type ID with its text. The only constructor sets both fields, so the defaults
    /// never survive construction.
    /// </summary>
    public class StatusType
    {
        private int iID = -1;
        private string sType = string.Empty;
        
        /// <param name="iID">ID of the Status Type</param>
        /// <param name="sType">Status Type</param>
        public StatusType(int iID, string sType)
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
        /// Status Type
        /// </summary>
        public string Type { get { return sType; } set { sType = value; } }
        #endregion

    }
}
