/*
 * Holds one ladder's record: identifiers, type, length, station, location, maker, dates, serial
 * number and cost, plus a list of its inspections. The constructor fills every scalar field, and
 * each property reads or writes its field directly with no checks. The inspection list starts
 * empty and is filled by callers.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Ladders
{
    public class Ladder
    {
        double dCost;
        /// <summary>
        /// The only constructor assigns every one of these fields, so these initial values never
        /// survive construction; a -1, empty string or DateTime.MinValue appears only if the caller
        /// passes it.
        /// </summary>
        int iLadderID = -1;
        string sLadderName = string.Empty;
        int iStationAssignment = -1;
        int iLadderTypeID = -1;
        int iLength = -1;
        string sLocation = string.Empty;
        string sManufacturer = string.Empty;
        DateTime dtManufactureDate = DateTime.MinValue;
        DateTime dtPurchaseDate = DateTime.MinValue;
        DateTime dtEndOfServiceDate = DateTime.MinValue;
        string sSerialNumber = string.Empty;
        /// <summary>
        /// Public and not set by the constructor, so every new ladder starts with an empty list.
        /// Callers add inspections to it directly, and any code holding this reference sees the
        /// same changes.
        /// </summary>
        public List<LadderInspection> listInspections = new List<LadderInspection>();

        /// <summary>
        /// The parameter order differs from the field order: the serial number comes before the
        /// end-of-service date, and cost comes last. Positional callers must match this order.
        /// Values, including null strings, are stored unchecked.
        /// </summary>
        public Ladder(int iLadderID, string sLadderName, int iLadderTypeID, int iLength, int iStationAssignment, string sLocation, string sManufacturer, DateTime dtManufactureDate, DateTime dtPurchaseDate, string sSerialNumber, DateTime dtEndOfServiceDate, double dCost)
        {
            this.iLadderID = iLadderID;
            this.sLadderName = sLadderName;
            this.iLadderTypeID = iLadderTypeID;
            this.iLength = iLength;
            this.iStationAssignment = iStationAssignment;
            this.sLocation = sLocation;
            this.sManufacturer = sManufacturer;
            this.dtManufactureDate = dtManufactureDate;
            this.dtPurchaseDate = dtPurchaseDate;
            this.sSerialNumber = sSerialNumber;
            this.dtEndOfServiceDate = dtEndOfServiceDate;
            this.dCost = dCost;
        }

        public int LadderID
        {
            get { return iLadderID; }
            set { iLadderID = value; }
        }

        public string LadderName
        {
            get { return sLadderName; }
            set { sLadderName = value; }
        }

        public int LadderTypeID
        {
            get { return iLadderTypeID; }
            set { iLadderTypeID = value; }
        }

        public int Length
        {
            get { return iLength; }
            set { iLength = value; }
        }

        public int StationAssignment
        {
            get { return iStationAssignment; }
            set { iStationAssignment = value; }
        }

        public string Location
        {
            get { return sLocation; }
            set { sLocation = value; }
        }

        public string Manufacturer
        {
            get { return sManufacturer; }
            set { sManufacturer = value; }
        }

        public DateTime ManufactureDate
        {
            get { return dtManufactureDate; }
            set { dtManufactureDate = value; }
        }

        public DateTime PurchaseDate
        {
            get { return dtPurchaseDate; }
            set { dtPurchaseDate = value; }
        }

        public string SerialNumber
        {
            get { return sSerialNumber; }
            set { sSerialNumber = value; }
        }

        public DateTime EndOfServiceDate
        {
            get { return dtEndOfServiceDate; }
            set { dtEndOfServiceDate = value; }
        }

        /// <summary>
        /// Like every other setter here, this one stores the value without validation, so a
        /// negative or NaN cost is accepted.
        /// </summary>
        public double Cost
        {
            get { return dCost; }
            set { dCost = value; }
        }
    }
}
