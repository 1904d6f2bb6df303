/*
 * Describes one inspection question by a numeric ID, its text, an integer type code and an SCBA
 * type held as text. All four values are set together by the constructor and can each be changed
 * afterwards through a matching read-write property.
 */
using System;

namespace FentaRen.PlugIns.SCBAs
{
    public class SCBAInspectionQuestion
    {
        private int iID = -1;
        
        private string sQuestion = String.Empty;
        
        private int iType = -1;

        private string sSCBAType = String.Empty;
        
        /// <summary>
        /// Copies each argument into its field without validation. A null question or SCBA type, or
        /// a negative ID, is stored as passed and replaces the -1 and empty-string initial values.
        /// </summary>
        public SCBAInspectionQuestion(int iID, string sQuestion, int iType, string sSCBAType)
        {
            this.iID = iID;
            this.sQuestion = sQuestion;
            this.iType = iType;
            this.sSCBAType = sSCBAType;
        }
        
        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }
        
        public string Question
        {
            get { return sQuestion; }
            set { sQuestion = value; }
        }
        
        public int Type
        {
            get { return iType; }
            set { iType = value; }
        }
        
        public string SCBAType
        {
            get { return sSCBAType; }
            set { sSCBAType = value; }
        }
    }
}
