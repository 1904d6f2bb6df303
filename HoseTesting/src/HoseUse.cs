using System;

namespace FentaRen.PlugIns.HoseTesting
{
    /// <summary>
    /// One use of a hose, linked by HoseID. Pressure and time are kept as the text stored.
    /// </summary>
    public class HoseUse
    {
        /// <summary>
        /// The only constructor sets every field, so these defaults are always overwritten. -1 and
        /// DateTime.MinValue are the same no-value markers the hose form uses.
        /// </summary>
        private int iID = -1;
        private int iHoseID = -1;
        private DateTime dtHoseUseDate = DateTime.MinValue;
        private string sUsePressure = string.Empty;
        private string sUseTime = string.Empty;
        private string sDescription = string.Empty;

        public HoseUse(int iID, int iHoseID, DateTime dtHoseUseDate, string sUsePressure, string sUseTime, string sDescription)
        {
            this.iID = iID;
            this.iHoseID = iHoseID;
            this.dtHoseUseDate = dtHoseUseDate;
            this.sUsePressure = sUsePressure;
            this.sUseTime = sUseTime;
            this.sDescription = sDescription;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        /// <summary>
        /// This matches Hoses.ID. Deleting a hose in the hose form also deletes every HoseUses row
        /// with its ID.
        /// </summary>
        public int HoseID
        {
            get { return iHoseID; }
            set { iHoseID = value; }
        }

        public DateTime HoseUseDate
        {
            get { return dtHoseUseDate; }
            set { dtHoseUseDate = value; }
        }

        public string UsePressure
        {
            get { return sUsePressure; }
            set { sUsePressure = value; }
        }

        public string UseTime
        {
            get { return sUseTime; }
            set { sUseTime = value; }
        }

        public string Description
        {
            get { return sDescription; }
            set { sDescription = value; }
        }
    }
}
