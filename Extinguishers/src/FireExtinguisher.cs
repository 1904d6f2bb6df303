/*
 * Holds one fire extinguisher's descriptive record (name, type, class, size, maker, serial number,
 * location, purchase, manufacture and end-of-service dates, station assignment) together with the
 * inspections made on it, and reports whether any of those inspections falls in the current
 * calendar month. The field initializers give sentinel values (-1, empty string,
 * DateTime.MinValue), but the only constructor overwrites every one of them, so those defaults
 * never survive construction. The inspection list is not a constructor argument: callers fill it
 * after construction, and CurrentInspection reads it at call time, so the answer depends on it
 * being populated first.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Extinguishers
{
    public class FireExtinguisher
    {
        private int iID = -1;
        private string sExtinguisherName = string.Empty;
        private string sExtinguisherType = string.Empty;
        private string sExtinguisherClass = string.Empty;
        private string sExtinguisherSize = string.Empty;
        private DateTime dtPurchaseDate = DateTime.MinValue;
        private string sManufacturer = string.Empty;
        private string sSerialNumber = string.Empty;
        private string sLocation = string.Empty;
        private DateTime dtManufactureDate = DateTime.MinValue;
        private DateTime dtEndOfServiceDate = DateTime.MinValue;
        private int iStationAssignmentID = -1;

        /// <summary>
        /// Public field rather than a property, so callers add and remove inspections directly; it
        /// starts empty, and while empty CurrentInspection returns false.
        /// </summary>
        public List<FireExtinguisherInspection> listInspections = new List<FireExtinguisherInspection>();

        /// <summary>
        /// Stores each argument as given with no validation, so null strings or MinValue dates are
        /// kept unchanged.
        /// </summary>
        public FireExtinguisher(int iID, string sExtinguisherName, string sExtinguisherType, string sExtinguisherClass, string sExtinguisherSize, DateTime dtPurchaseDate, string sManufacturer,
            string sSerialNumber, string sLocation, DateTime dtManufactureDate, DateTime dtEndOfServiceDate, int iStationAssignmentID)
        {
            this.iID = iID;
            this.sExtinguisherName = sExtinguisherName;
            this.sExtinguisherType = sExtinguisherType;
            this.sExtinguisherClass = sExtinguisherClass;
            this.sExtinguisherSize = sExtinguisherSize;
            this.dtPurchaseDate = dtPurchaseDate;
            this.sManufacturer = sManufacturer;
            this.sSerialNumber = sSerialNumber;
            this.sLocation = sLocation;
            this.dtManufactureDate = dtManufactureDate;
            this.dtEndOfServiceDate = dtEndOfServiceDate;
            this.iStationAssignmentID = iStationAssignmentID;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public string ExtinguisherName
        {
            get { return sExtinguisherName; }
            set { sExtinguisherName = value; }
        }

        public string ExtinguisherType
        {
            get { return sExtinguisherType; }
            set { sExtinguisherType = value; }
        }

        public string ExtinguisherClass
        {
            get { return sExtinguisherClass; }
            set { sExtinguisherClass = value; }
        }

        public string ExtinguisherSize
        {
            get { return sExtinguisherSize; }
            set { sExtinguisherSize = value; }
        }

        public DateTime PurchaseDate
        {
            get { return dtPurchaseDate; }
            set { dtPurchaseDate = value; }
        }

        public string Manufacturer
        {
            get { return sManufacturer; }
            set { sManufacturer = value; }
        }

        public string SerialNumber
        {
            get { return sSerialNumber; }
            set { sSerialNumber = value; }
        }

        public string Location
        {
            get { return sLocation; }
            set { sLocation = value; }
        }

        public DateTime ManufactureDate
        {
            get { return dtManufactureDate; }
            set { dtManufactureDate = value; }
        }

        public DateTime EndOfServiceDate
        {
            get { return dtEndOfServiceDate; }
            set { dtEndOfServiceDate = value; }
        }

        public int StationAssignmentID
        {
            get { return iStationAssignmentID; }
            set { iStationAssignmentID = value; }
        }

        /// <summary>
        /// Returns true when at least one inspection's InspectionDate has both the month and the
        /// year of DateTime.Now (local time); for example, with the clock in March, an inspection
        /// from this March gives true, but one from March of last year gives false because the year
        /// check fails.
        /// </summary>
        public bool CurrentInspection()
        {
            bool bReturn = false;
            int iCurrentMonth = DateTime.Now.Month;
            int iCurrentYear = DateTime.Now.Year;

            // The loop has no early exit: after a match it keeps scanning, but bReturn is only
            // ever set to true, so later items cannot undo it.
            foreach (FireExtinguisherInspection inspecting in listInspections)
            {
                if(inspecting.InspectionDate.Month == iCurrentMonth)
                {
                    if(inspecting.InspectionDate.Year == iCurrentYear)
                    {
                        bReturn = true;
                    }
                }
            }

            return bReturn;
        }
    }
}
