/*
 * Holds one ladder inspection record: the ladder's identity, type, length, station, location,
 * maker, serial number, key dates and cost, plus who inspected it, when, and their comments. A
 * single constructor sets every one of these values at once. They are then read or changed through
 * plain get/set properties that do no checking. Separately, a group of public boolean fields
 * records the individual inspection checks; the constructor never touches them, so callers set
 * them directly.
 */
using System;

namespace FentaRen.PlugIns.Ladders
{
    public class LadderInspection
    {
        #region Variables
        /// <summary>
        /// These -1, empty-string and DateTime.MinValue initializers never survive construction,
        /// because the only constructor assigns every field in this group.
        /// </summary>
        private int iLadderInspectionID = -1;
        private int iLadderID = -1;
        private string sLadderName = String.Empty;
        private int iStationAssignment = -1;
        private int iLadderTypeID = -1;
        private int iLength = -1;
        /// <summary>
        /// Free text; nothing in this class limits it to particular values.
        /// </summary>
        private string sLocation = String.Empty;           //true location...inservice outofservice
        private string sManufacturer = String.Empty;
        private DateTime dtManufactureDate = DateTime.MinValue;
        private DateTime dtPurchaseDate = DateTime.MinValue;
        private string sSerialNumber = String.Empty;
        private DateTime dtEndOfServiceDate = DateTime.MinValue;
        private DateTime dtInspectionDate = DateTime.MinValue;
        private string sInspectedBy = String.Empty;
        private string sComments = String.Empty;
        /// <summary>
        /// No initializer, so it would default to 0, but the constructor always overwrites it.
        /// </summary>
        private double dCost;

        #region checkboxes
        /// <summary>
        /// Check flags are public fields with no wrapping properties and no constructor parameters,
        /// so each starts as false until a caller sets it after construction.
        /// </summary>
        public bool bHeatSensors;
        public bool bRungsSnug;
        public bool bBoltsRivets;
        public bool bWelds;
        public bool bBeams;
        public bool bButtSpurs;
        public bool bHalyard;
        public bool bRoofHooks;
        public bool bRungsWear;
        public bool bNoCorrosion;
        public bool bSlideAreas;
        public bool bNoLossOfGloss;
        public bool bPawls;
        public bool bWireRope;
        public bool bLabels;
        public bool bClean;
        public bool bDiagonalBrace;
        public bool bHingeAssembly; 
        #endregion

        #endregion

        #region Instantiation
        /// <summary>
        /// The parameter order differs from the field order: station assignment comes ninth, after
        /// comments. Callers passing arguments by position must follow this order. Swapping two
        /// arguments of the same type, such as iLadderTypeID and iLength, still compiles and
        /// silently stores wrong values.
        /// </summary>
        public LadderInspection(int iLadderInspectionID, int iLadderID, string sLadderName, int iLadderTypeID, int iLength, DateTime dtInspectionDate,
                                string sInspectedBy, string sComments, int iStationAssignment, string sLocation, string sManufacturer, 
                                DateTime dtManufactureDate, DateTime dtPurchaseDate, string sSerialNumber, DateTime dtEndOfServiceDate, double dCost)
        {
            this.iLadderInspectionID = iLadderInspectionID;

            this.iLadderID = iLadderID;

            this.sLadderName = sLadderName;

            this.iLadderTypeID = iLadderTypeID;

            this.iLength = iLength;

            this.dtInspectionDate = dtInspectionDate;

            this.sInspectedBy = sInspectedBy;

            this.sComments = sComments;

            this.iStationAssignment = iStationAssignment;

            this.sLocation = sLocation;

            this.sManufacturer = sManufacturer;

            this.dtManufactureDate = dtManufactureDate;

            this.dtPurchaseDate = dtPurchaseDate;

            this.sSerialNumber = sSerialNumber;

            this.dtEndOfServiceDate = dtEndOfServiceDate;

            this.dCost = dCost;
        } 
        #endregion


        #region Properties

        /// <summary>
        /// Properties pass values straight through: setters accept null strings, negative ints and
        /// any DateTime unchanged.
        /// </summary>
        public int LadderInspectionID
        {
            get { return iLadderInspectionID; }
            set { iLadderInspectionID = value; }
        }





        public int LadderID
        {
            get { return iLadderID; }
            set { iLadderID = value; }
        }

        public int StationAssignment
        {
            get { return iStationAssignment; }
            set { iStationAssignment = value; }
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

        /// <summary>
        /// No relation between this date and the purchase, manufacture or end-of-service dates is
        /// enforced, so an inspection can be stored as predating purchase.
        /// </summary>
        public DateTime InspectionDate
        {
            get { return dtInspectionDate; }
            set { dtInspectionDate = value; }
        }

        public string InspectedBy
        {
            get { return sInspectedBy; }
            set { sInspectedBy = value; }
        }

        public string Comments
        {
            get { return sComments; }
            set { sComments = value; }
        }

        public DateTime EndOfServiceDate
        {
            get { return dtEndOfServiceDate; }
            set { dtEndOfServiceDate = value; }
        }

        /// <summary>
        /// Stored as a double, so a decimal amount such as 0.1 is held as a binary approximation
        /// and sums can drift slightly.
        /// </summary>
        public double Cost
        {
            get { return dCost; }
            set { dCost = value; }
        } 
        #endregion
    }
}
