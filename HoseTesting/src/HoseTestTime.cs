/*
 * Pairs a test time with its ID in a plain mutable holder; the only constructor sets both values,
 * so the -1 defaults are never seen.
 */
using System.Data.OleDb;

namespace FentaRen.PlugIns.HoseTesting
{
    public class HoseTestTime
    {
        private int iID = -1;
        private int iTime = -1;

        //constructors
        public HoseTestTime(int iID, int iTime)
        {
            this.iID = iID;
            this.iTime = iTime ;
        }
        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }
        public int Time
        {
            get { return iTime; }
            set { iTime = value; }
        }
    }
}
