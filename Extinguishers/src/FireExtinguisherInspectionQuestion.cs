/*
 * Defines one inspection question: an ID, its text, an integer type, and the extinguisher type it
 * applies to, held as a string like FireExtinguisher.ExtinguisherType. The class only stores these
 * values; any filtering of questions by extinguisher type happens outside it.
 */
using System;

namespace FentaRen.PlugIns.Extinguishers
{
    public class FireExtinguisherInspectionQuestion
    {
        private int iID = -1;
        private string sQuestion = string.Empty;
        private int iType = -1;
        private string sFireExtinguisherType = string.Empty;

        /// <summary>
        /// Copies all four arguments unchanged; the int ID and int type are adjacent in meaning but
        /// not in position, so positional calls must match this order.
        /// </summary>
        public FireExtinguisherInspectionQuestion(int iID, string sQuestion, int iType, string sFireExtinguisherType)
        {
            this.iID = iID;
            this.sQuestion = sQuestion;
            this.iType = iType;
            this.sFireExtinguisherType = sFireExtinguisherType;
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

        public string FireExtinguisherType
        {
            get { return sFireExtinguisherType; }
            set { sFireExtinguisherType = value; }
        }
    }
}
