/*
 * Holds one equipment item: its name, code, serial number, size, location, cost, purchase date and
 * description, tied to an apparatus and a compartment by integer IDs. The single constructor
 * copies all eleven values, and each value is then exposed through a read-write property with no
 * validation.
 */
using System;

namespace FentaRen
{
    public class Equipment
    {
        int iID = -1;
        /// <summary>
        /// The two link IDs are plain ints. Nothing here checks that they refer to existing
        /// objects, or that a compartment's own ApparatusID matches iApparatusID.
        /// </summary>
        int iApparatusID = -1;
        int iCompartmentID = -1;

        string sName = String.Empty;
        string sCode = String.Empty;
        string sSerialNumber = String.Empty;
        string sItemSize = String.Empty;
        string sLocation = String.Empty;
        /// <summary>
        /// Cost is held as a double with no sign or range check.
        /// </summary>
        double dCost = 0.0;
        /// <summary>
        /// The constructor replaces this MinValue initializer with whatever the caller passes,
        /// including MinValue itself.
        /// </summary>
        DateTime dtPurchaseDate = DateTime.MinValue;
        string sDescription = String.Empty;

        /// <summary>
        /// Five adjacent string parameters, from sName through sLocation, can be passed in the
        /// wrong order without a compile error, so callers must follow this exact order.
        /// </summary>
        public Equipment(int iID, int iApparatusID, int iCompartmentID, string sName, string sCode, 
                         string sSerialNumber, string sItemSize, string sLocation, double dCost, DateTime dtPurchaseDate, string sDescription)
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

        public int CompartmentID
        {
            get { return iCompartmentID; }
            set { iCompartmentID = value; }
        }

        public string Name
        {
            get { return sName; }
            set { sName = value; }
        }

        public string Code
        {
            get { return sCode; }
            set { sCode = value; }
        }

        public string SerialNumber
        {
            get { return sSerialNumber; }
            set { sSerialNumber = value; }
        }

        public string ItemSize
        {
            get { return sItemSize; }
            set { sItemSize = value; }
        }

        public string Location
        {
            get { return sLocation; }
            set { sLocation = value; }
        }

        public double Cost
        {
            get { return dCost; }
            set { dCost = value; }
        }

        public DateTime PurchaseDate
        {
            get { return dtPurchaseDate; }
            set { dtPurchaseDate = value; }
        }

        public string Description
        {
            get { return sDescription; }
            set { sDescription = value; }
        }
    }
}
