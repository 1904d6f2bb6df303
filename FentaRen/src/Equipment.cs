/*
 * Carries one equipment item's record in memory: keys for the item, its apparatus and its
 * compartment, text for name, code, serial number, size, location and description, plus a cost and
 * a purchase date. Each value sits in a private field behind a plain get/set property. The single
 * constructor fills all of them in one call, and callers may replace any value later through its
 * property.
 */
using System;

namespace FentaRen
{
    public class Equipment
    {

        #region Properties (11) 

        int iID = -1;
        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        int iApparatusID = -1;
        public int ApparatusID
        {
            get { return iApparatusID; }
            set { iApparatusID = value; }
        }

        int iCompartmentID = -1;
        public int CompartmentID
        {
            get { return iCompartmentID; }
            set { iCompartmentID = value; }
        }

        string sName = String.Empty;
        public string Name
        {
            get { return sName; }
            set { sName = value; }
        }

        string sCode = String.Empty;
        public string Code
        {
            get { return sCode; }
            set { sCode = value; }
        }

        string sSerialNumber = String.Empty;
        public string SerialNumber
        {
            get { return sSerialNumber; }
            set { sSerialNumber = value; }
        }

        string sItemSize = string.Empty;
        public string ItemSize
        {
            get { return sItemSize; }
            set { sItemSize = value; }
        }

        string sLocation = string.Empty;
        public string Location
        {
            get { return sLocation; }
            set { sLocation = value; }
        }

        /// <summary>
        /// Cost is a double, so values such as 0.1 are not held exactly and summed costs carry
        /// binary rounding.
        /// </summary>
        double dCost = 0.0;
        public double Cost
        {
            get { return dCost; }
            set { dCost = value; }
        }

        /// <summary>
        /// DateTime.MinValue, the earliest representable DateTime, is only the starting value and
        /// not a real purchase date.
        /// </summary>
        DateTime dtPurchaseDate = DateTime.MinValue;
        public DateTime PurchaseDate
        {
            get { return dtPurchaseDate; }
            set { dtPurchaseDate = value; }
        }

        string sDescription = String.Empty;
        public string Description
        {
            get { return sDescription; }
            set { sDescription = value; }
        }

        #endregion Properties 

        /// <summary>
        /// Copies each argument into its field unchanged and with no checks, so null strings,
        /// negative costs or a MinValue purchase date are stored as given.
        /// </summary>
        public Equipment(int iID, int iApparatusID, int iCompartmentID, string sName, string sCode, string sSerialNumber, string sItemSize, string sLocation, double dCost, DateTime dtPurchaseDate, string sDescription)
        {
            this.iID = iID;
            this.iApparatusID = iApparatusID;
            this.iCompartmentID = iCompartmentID;
            this.sName = sName;
            this.sCode = sCode;
            this.sSerialNumber = sSerialNumber;
            this.sItemSize = sItemSize;
            this.sLocation = sLocation;
            this.dCost = dCost;
            this.dtPurchaseDate = dtPurchaseDate;
            this.sDescription = sDescription;
        }
    }
}
