/*
 * Holds one compartment's ID, its name and the ID of the apparatus it belongs to. The single
 * constructor sets all three, and read-write properties pass them through unchecked.
 */
using System;

namespace FentaRen
{
    public class Compartment
    {        
        int iID = -1;
        int iApparatusID = -1;

        string sName = String.Empty;

        public Compartment(int iID, int iApparatusID, string sName)
        {
            this.iID = iID;
            this.iApparatusID = iApparatusID;
            this.sName = sName;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public int ApparatusID
        {
            get { return iApparatusID; }
            set { iApparatusID = value; }
        }

        public string Name
        {
            get { return sName; }
            set { sName = value; }
        }
    }
}
