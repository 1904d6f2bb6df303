/*
 * Describes one piece of protective equipment. It holds its type, manufacturer, model, size and
 * serial, where it is kept and whose ID it is issued to, its manufacture, purchase, issue and
 * end-of-service dates, and its cost. Two public lists hold its inspections and the actions taken
 * on it. Scalar values come in through the constructor and change through plain properties. The
 * constructor never touches the lists, which start empty and are filled through the public fields.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.PPE
{
    public class PPE
    {
        /// <summary>
        /// -1 for IDs and MinValue for dates are the unset values. The constructor overwrites every
        /// scalar field, so they only appear when a caller passes them.
        /// </summary>
        private double dCost = 0.00;
        private int iPPEID = -1;
        private string sPPEName = String.Empty;
        private int iStationAssignmentID = -1;
        private string sPPEType = String.Empty;
        /// <summary>
        /// Holds a firefighter's ID number, not a Firefighter object, so finding the person is left
        /// to the caller.
        /// </summary>
        private int iFFIDIssuedTo = -1;
        private DateTime dtIssueDate = DateTime.MinValue;
        private string sManufacturer = String.Empty;
        private DateTime dtPurchaseDate = DateTime.MinValue;
        private string sLocation = String.Empty;
        private DateTime dtEndOfServiceDate = DateTime.MinValue;
        private string sIssueCondition = String.Empty;
        private string sModelOrDesign = String.Empty;
        private string sSize = String.Empty;
        private string sSerialNumber = String.Empty;
        private DateTime dtManufactureDate = DateTime.MinValue;
        
        /// <summary>
        /// Public fields, created once per object. Callers can add to, clear or replace either
        /// list. Nothing here checks that an action's PPEID matches this object's PPEID.
        /// </summary>
        public List<PPEInspection> listInspections = new List<PPEInspection>();
        public List<PPEAction> listActions = new List<PPEAction>();

        /// <summary>
        /// Sets every scalar field and leaves both lists empty. The issue, purchase, end-of-service
        /// and manufacture dates, like the many string parameters, are matched by position only, so
        /// a swapped pair compiles without error.
        /// </summary>
        public PPE(int iPPEID, string sPPEName, int iStationAssignmentID, string sPPEType, int iFFIDIssuedTo, DateTime dtIssueDate, string sManufacturer, DateTime dtPurchaseDate, string sLocation, DateTime dtEndOfServiceDate, string sIssueCondition, string sModelOrDesign, string sSize, string sSerialNumber, DateTime dtManufactureDate, double dCost)
        {
            this.iPPEID = iPPEID;
            this.sPPEName = sPPEName;
            this.iStationAssignmentID = iStationAssignmentID;
            this.sPPEType = sPPEType;
            this.iFFIDIssuedTo = iFFIDIssuedTo;
            this.dtIssueDate = dtIssueDate;
            this.sManufacturer = sManufacturer;
            this.dtPurchaseDate = dtPurchaseDate;
            this.sLocation = sLocation;
            this.dtEndOfServiceDate = dtEndOfServiceDate;
            this.sIssueCondition = sIssueCondition;
            this.sModelOrDesign = sModelOrDesign;
            this.sSize = sSize;
            this.sSerialNumber = sSerialNumber;
            this.dtManufactureDate = dtManufactureDate;
            this.dCost = dCost;
        }

        public int PPEID
        {
            get { return iPPEID; }
            set { iPPEID = value; }
        }

        public string PPEName
        {
            get { return sPPEName; }
            set { sPPEName = value; }
        }

        public int StationAssignmentID
        {
            get { return iStationAssignmentID; }
            set { iStationAssignmentID = value; }
        }

        public string PPEType
        {
            get { return sPPEType; }
            set { sPPEType = value; }
        }

        public int FFIDIssuedTo
        {
            get { return iFFIDIssuedTo; }
            set { iFFIDIssuedTo = value; }
        }

        public DateTime IssueDate
        {
            get { return dtIssueDate; }
            set { dtIssueDate = value; }
        }

        public string Manufacturer
        {
            get { return sManufacturer; }
            set { sManufacturer = value; }
        }

        public DateTime PurchaseDate
        {
            get { return dtPurchaseDate; }
            set { dtPurchaseDate = value; }
        }

        public string Location
        {
            get { return sLocation; }
            set { sLocation = value; }
        }

        /// <summary>
        /// Stays MinValue unless set. Nothing in the class compares it with the current date.
        /// </summary>
        public DateTime EndOfServiceDate
        {
            get { return dtEndOfServiceDate; }
            set { dtEndOfServiceDate = value; }
        }

        public string IssueCondition
        {
            get { return sIssueCondition; }
            set { sIssueCondition = value; }
        }

        public string ModelOrDesign
        {
            get { return sModelOrDesign; }
            set { sModelOrDesign = value; }
        }

        public string Size
        {
            get { return sSize; }
            set { sSize = value; }
        }

        public string SerialNumber
        {
            get { return sSerialNumber; }
            set { sSerialNumber = value; }
        }

        public DateTime ManufactureDate
        {
            get { return dtManufactureDate; }
            set { dtManufactureDate = value; }
        }

        public double Cost
        {
            get { return dCost; }
            set { dCost = value; }
        }
    }
}
