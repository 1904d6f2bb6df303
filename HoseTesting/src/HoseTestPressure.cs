/*
 * Pairs a test pressure with its ID in a plain mutable holder. The -1 field defaults are never
 * seen, because the only constructor sets both values.
 */
using System.Data.OleDb;

namespace FentaRen.PlugIns.HoseTesting
{
    public class HoseTestPressure
    {
        private int iID = -1;
        private int iPressure = -1;

        //constructors
        public HoseTestPressure(int iID, int iPressure)
        {
            this.iID = iID;
            this.iPressure = iPressure ;
        }
        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }
        public int Pressure 
        {
            get { return iPressure; }
            set { iPressure = value; }
        }
    }
}
