/*
 * Holds one rope record as plain data: its identifiers, dates, descriptive text, cost, and three
 * child lists of inspections, actions and uses. The single constructor takes every scalar value at
 * once and stores it unchanged, while the child lists start empty and are filled by callers
 * through the public list fields. Each property is a bare get/set over its backing field, so no
 * call order is required and nothing is recomputed or validated when a value changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Ropes {
    public class Rope {
        private int iRopeID = -1;
        private int iStationAssignmentID = -1;

        private string sRopeName = String.Empty;
        /// <summary>
        /// Dates are value types, so unlike the strings they can never be null; a caller with no
        /// date has to pass some value, such as DateTime.MinValue.
        /// </summary>
        private DateTime dtPurchaseDate = DateTime.MinValue;
        private DateTime dtInServiceDate = DateTime.MinValue;
        private string sManufacturer = String.Empty;
        private DateTime dtManufactureDate = DateTime.MinValue;
        private DateTime dtEndOfServiceDate = DateTime.MinValue;
        private string sRopeType = String.Empty;
        /// <summary>
        /// Diameter and Length are free text rather than numbers, so no unit or format is enforced
        /// and no arithmetic can be done on them without parsing first.
        /// </summary>
        private string sDiameter = String.Empty;
        private string sColor = String.Empty;
        private string sConstruction = String.Empty;
        private string sComments = String.Empty;
        /// <summary>
        /// Cost is a double, so an amount such as 0.1 is stored as the nearest binary fraction
        /// rather than as exact decimal cents.
        /// </summary>
        private double dCost = 0.0d;
        private string sLength = String.Empty;
        private string sLocation = String.Empty;

        /// <summary>
        /// The three lists are public fields created once per Rope; callers add to them, remove
        /// from them or replace them directly, and nothing here sorts them or checks for
        /// duplicates.
        /// </summary>
        public List<RopeInspection> listInspections = new List<RopeInspection>();
        public List<RopeAction> listActions = new List<RopeAction>();
        public List<RopeUse> listUses = new List<RopeUse>();

        /// <summary>
        /// Copies each argument into its field with no checks, so a null string argument is stored
        /// as null and later returned by its property in place of the empty-string default.
        /// </summary>
        public Rope(int iRopeID, int iStationAssignmentID, string sRopeName, DateTime dtPurchaseDate,
            DateTime dtInServiceDate, string sManufacturer, DateTime dtManufactureDate, DateTime dtEndOfServiceDate,
            string sRopeType, string sDiameter, string sColor, string sConstruction, string sComments, double dCost,
            string sLength, string sLocation) {
            this.iRopeID = iRopeID;
            this.iStationAssignmentID = iStationAssignmentID;
            this.sRopeName = sRopeName;
            this.dtPurchaseDate = dtPurchaseDate;
            this.dtInServiceDate = dtInServiceDate;
            this.sManufacturer = sManufacturer;
            this.dtManufactureDate = dtManufactureDate;
            this.dtEndOfServiceDate = dtEndOfServiceDate;
            this.sRopeType = sRopeType;
            this.sDiameter = sDiameter;
            this.sColor = sColor;
            this.sConstruction = sConstruction;
            this.sComments = sComments;
            this.dCost = dCost;
            this.sLength = sLength;
            this.sLocation = sLocation;
        }

        /// <summary>
        /// Setting RopeID changes only this object; entries already in listInspections, listActions
        /// and listUses keep their own RopeID values.
        /// </summary>
        public int RopeID {
            get {
                return iRopeID;
            }
            set {
                iRopeID = value;
            }
        }

        public int StationAssignmentID {
            get {
                return iStationAssignmentID;
            }
            set {
                iStationAssignmentID = value;
            }
        }

        public string RopeName {
            get {
                return sRopeName;
            }
            set {
                sRopeName = value;
            }
        }

        public DateTime PurchaseDate {
            get {
                return dtPurchaseDate;
            }
            set {
                dtPurchaseDate = value;
            }
        }

        public DateTime InServiceDate {
            get {
                return dtInServiceDate;
            }
            set {
                dtInServiceDate = value;
            }
        }

        public string Manufacturer {
            get {
                return sManufacturer;
            }
            set {
                sManufacturer = value;
            }
        }

        public DateTime ManufactureDate {
            get {
                return dtManufactureDate;
            }
            set {
                dtManufactureDate = value;
            }
        }

        /// <summary>
        /// No order among PurchaseDate, InServiceDate, ManufactureDate and EndOfServiceDate is
        /// enforced; any combination of values is accepted.
        /// </summary>
        public DateTime EndOfServiceDate {
            get {
                return dtEndOfServiceDate;
            }
            set {
                dtEndOfServiceDate = value;
            }
        }

        public string RopeType {
            get {
                return sRopeType;
            }
            set {
                sRopeType = value;
            }
        }

        public string Diameter {
            get {
                return sDiameter;
            }
            set {
                sDiameter = value;
            }
        }

        public string Color {
            get {
                return sColor;
            }
            set {
                sColor = value;
            }
        }

        public string Construction {
            get {
                return sConstruction;
            }
            set {
                sConstruction = value;
            }
        }

        public string Comments {
            get {
                return sComments;
            }
            set {
                sComments = value;
            }
        }

        public double Cost {
            get {
                return dCost;
            }
            set {
                dCost = value;
            }
        }

        public string Length {
            get {
                return sLength;
            }
            set {
                sLength = value;
            }
        }

        public string Location {
            get {
                return sLocation;
            }
            set {
                sLocation = value;
            }
        }
    }
}
