using System;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// One code of the fire code that an inspection can find violated, with its description.
    /// </summary>
    public class ViolationCode
    {
        private int iID = -1;
        private string sCode = string.Empty;
        private string sDescription = string.Empty;

        public ViolationCode(int iID, string sCode, string sDescription)
        {
            this.iID = iID;
            this.sCode = sCode;
            this.sDescription = sDescription;
        }

        public int ID { get { return iID; } set { iID = value; } }

        public string Code { get { return sCode; } set { sCode = value; } }

        public string Description { get { return sDescription; } set { sDescription = value; } }
    }
}
