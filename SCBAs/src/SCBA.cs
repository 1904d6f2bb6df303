/*
 * Holds an equipment unit record and the inspections recorded against it as plain data objects.
 * SCBA carries the unit's identifying values, dates, location and cost, plus a list of
 * SCBAInspection objects that callers fill after construction; its one method scans that list.
 * SCBAInspection repeats the unit's values alongside inspection dates, the inspector, comments,
 * nineteen yes/no check results and its own list of answers. Neither class validates anything:
 * each field is set from a constructor argument and can later be replaced through a property
 * setter.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.SCBAs
{
    /// <summary>
    /// One unit record; HasProblemInspection is its only behaviour, and it depends on the
    /// inspections a caller has added to listInspections.
    /// </summary>
    public class SCBA
    {
#region Member Variables

        /// <summary>
        /// No initializer, but the constructor assigns it like every other field.
        /// </summary>
        private double dCost;
        /// <summary>
        /// These initial values never survive construction, because the only constructor overwrites
        /// every field with its arguments.
        /// </summary>
        private int iSCBAID = -1;
        private string sSCBAType = string.Empty;
        private string sSCBANumber = string.Empty;
        private DateTime dtPurchaseDate = DateTime.MinValue;
        private string sManufacturer = string.Empty;
        private string sSerialNumber = string.Empty;
        private string sLocation = string.Empty;
        private DateTime dtManufactureDate = DateTime.MinValue;
        private DateTime dtEndOfServiceDate = DateTime.MinValue;
        private int iStationAssignmentID = -1;

        /// <summary>
        /// Public field that starts empty and is not touched by the constructor, so inspections
        /// appear only when a caller adds them. If it is set to null, HasProblemInspection throws
        /// NullReferenceException when foreach reads it.
        /// </summary>
        public List<SCBAInspection> listInspections = new List<SCBAInspection>();

#endregion

#region Constructor

        /// <summary>
        /// Arguments are stored as given, with no null or range checks. The order is purchase date,
        /// manufacturer, serial number, location, manufacture date, end-of-service date, which
        /// differs from SCBAInspection's constructor, where the three dates come first. Copying an
        /// argument list between the two calls can therefore put strings and dates in the wrong
        /// slots.
        /// </summary>
        public SCBA(int iSCBAID, string sSCBAType, string sSCBANumber, DateTime dtPurchaseDate, string sManufacturer, string sSerialNumber, string sLocation, DateTime dtManufactureDate, DateTime dtEndOfServiceDate, int iStationAssignmentID, double dCost)
        {
            this.iSCBAID = iSCBAID;
            this.sSCBAType = sSCBAType;
            this.sSCBANumber = sSCBANumber;
            this.dtPurchaseDate = dtPurchaseDate;
            this.sManufacturer = sManufacturer;
            this.sSerialNumber = sSerialNumber;
            this.sLocation = sLocation;
            this.dtManufactureDate = dtManufactureDate;
            this.dtEndOfServiceDate = dtEndOfServiceDate;
            this.iStationAssignmentID = iStationAssignmentID;
            this.dCost = dCost;
        }

#endregion

#region Public Methods

        /// <summary>
        /// Returns true as soon as one inspection in listInspections has HydrostaticTest set to
        /// false; no other check flag is read. With an empty list it returns false. Example: for
        /// three inspections whose HydrostaticTest values are true, false and true, the loop stops
        /// at the second one and returns true.
        /// </summary>
        public bool HasProblemInspection()
        {
            bool bProblemFound = false;
            foreach (SCBAInspection inspection in listInspections)
            {
                // The break skips the remaining inspections, because one false flag already
                // decides the result.
                if (inspection.HydrostaticTest == false) { bProblemFound = true; break; }
            }

            return bProblemFound;
        }

#endregion

#region Properties

        /// <summary>
        /// Plain pass-through properties; setters accept any value, including null strings and
        /// DateTime.MinValue.
        /// </summary>
        public int SCBAID { get { return iSCBAID; } set { iSCBAID = value; } }
        public string SCBAType { get { return sSCBAType; } set { sSCBAType = value; } }
        public string SCBANumber { get { return sSCBANumber; } set { sSCBANumber = value; } }
        public DateTime PurchaseDate { get { return dtPurchaseDate; } set { dtPurchaseDate = value; } }
        public string Manufacturer { get { return sManufacturer; } set { sManufacturer = value; } }
        public string SerialNumber { get { return sSerialNumber; } set { sSerialNumber = value; } }
        public string Location { get { return sLocation; } set { sLocation = value; } }
        public DateTime ManufactureDate { get { return dtManufactureDate; } set { dtManufactureDate = value; } }
        public DateTime EndOfServiceDate { get { return dtEndOfServiceDate; } set { dtEndOfServiceDate = value; } }
        public int StationAssignmentID { get { return iStationAssignmentID; } set { iStationAssignmentID = value; } }
        public double Cost { get { return dCost; } set { dCost = value; } }

#endregion

    }

    /// <summary>
    /// One inspection record. It stores its own copies of the unit's values rather than a reference
    /// to an SCBA, so changing an SCBA property later does not change an inspection already built,
    /// and the reverse is also true.
    /// </summary>
    public class SCBAInspection
    {
#region Member Variables

        /// <summary>
        /// Assigned only through the constructor or the Cost setter, like the other fields below.
        /// </summary>
        private double dCost;

        /// <summary>
        /// These check flags default to false, but the constructor replaces each of them with its
        /// argument.
        /// </summary>
        private bool bCylinderDamage = false;
        private bool bHydrostaticTest = false;
        private bool bGuages = false;
        private bool bCylinderFull = false;
        private bool bStraps = false;
        private bool bBackpack = false;
        private bool bHoses = false;
        private bool bBatteries = false;
        private bool bPackGuages = false;
        private bool bPackDamage = false;
        private bool bMaskDamage = false;
        private bool bMaskFit = false;
        private bool bVibralert = false;
        private bool bPASSAlarm = false;
        private bool bFacePiece = false;
        private bool bCheckCylinder = false;
        private bool bCheckHydroDate = false;
        private bool bFlowTest = false;
        private bool bVoiceAmp = false;
        /// <summary>
        /// Inspection identifier; the next field holds the unit's identifier, which links this
        /// record to an SCBA by value only.
        /// </summary>
        private int iSCBAInspectionID = -1;
        private int iSCBAID = -1;
        private string sSCBAType = string.Empty;
        private string sSCBANumber = string.Empty;
        private DateTime dtPurchaseDate = DateTime.MinValue;
        private DateTime dtManufactureDate = DateTime.MinValue;
        private DateTime dtEndOfServiceDate = DateTime.MinValue;
        private string sManufacturer = string.Empty;
        private string sSerialNumber = string.Empty;
        private string sLocation = string.Empty;
        private int iStationAssignmentID = -1;
        private DateTime dtInspectionDate = DateTime.MinValue;
        private DateTime dtReInspectionDate = DateTime.MinValue;
        private string sInspectedBy = string.Empty;
        private string sComments = string.Empty;
        private DateTime dtFillDate = DateTime.MinValue;

        /// <summary>
        /// Public field that starts empty and is not filled by the constructor; callers add answers
        /// after building the inspection.
        /// </summary>
        public List<SCBAInspectionAnswer> listAnswers = new List<SCBAInspectionAnswer>();

#endregion

#region Constructor

        /// <summary>
        /// Takes thirty-six positional arguments, nineteen of them consecutive bools, so swapping
        /// two flags still compiles and silently stores the wrong results. The flag order here is
        /// not the field order: Vibralert, PASSAlarm, FacePiece, CheckCylinder and CheckHydroDate
        /// come before MaskDamage and MaskFit. Callers must follow this signature, not the field
        /// list.
        /// </summary>
        public SCBAInspection(int iSCBAInspectionID,
            int iSCBAID,
            string sSCBAType,
            string sSCBANumber,
            DateTime dtPurchaseDate,
            DateTime dtManufactureDate,
            DateTime dtEndOfServiceDate,
            string sManufacturer,
            string sSerialNumber,
            string sLocation,
            int iStationAssignmentID,
            double dCost,
            DateTime dtInspectionDate,
            DateTime dtReInspectionDate,
            string sInspectedBy,
            string sComments,
            bool bCylinderDamage,
            bool bHydrostaticTest,
            bool bGuages,
            bool bCylinderFull,
            bool bStraps,
            bool bBackpack,
            bool bHoses,
            bool bBatteries,
            bool bPackGuages,
            bool bPackDamage,
            bool bVibralert,
            bool bPASSAlarm,
            bool bFacePiece,
            bool bCheckCylinder,
            bool bCheckHydroDate,
            bool bMaskDamage,
            bool bMaskFit,
            bool bFlowTest,
            bool bVoiceAmp,
            DateTime dtFillDate)
        {
            // Assignments follow the parameter order, so a parameter added to the signature needs
            // a matching line here or its field keeps its initializer.
            this.iSCBAInspectionID = iSCBAInspectionID;
            this.iSCBAID = iSCBAID;
            this.sSCBAType = sSCBAType;
            this.sSCBANumber = sSCBANumber;
            this.dtPurchaseDate = dtPurchaseDate;
            this.dtManufactureDate = dtManufactureDate;
            this.dtEndOfServiceDate = dtEndOfServiceDate;
            this.sManufacturer = sManufacturer;
            this.sSerialNumber = sSerialNumber;
            this.sLocation = sLocation;
            this.iStationAssignmentID = iStationAssignmentID;
            this.dCost = dCost;
            this.dtInspectionDate = dtInspectionDate;
            this.dtReInspectionDate = dtReInspectionDate;
            this.sInspectedBy = sInspectedBy;
            this.sComments = sComments;
            this.bCylinderDamage = bCylinderDamage;
            this.bHydrostaticTest = bHydrostaticTest;
            this.bGuages = bGuages;
            this.bCylinderFull = bCylinderFull;
            this.bStraps = bStraps;
            this.bBackpack = bBackpack;
            this.bHoses = bHoses;
            this.bBatteries = bBatteries;
            this.bPackGuages = bPackGuages;
            this.bPackDamage = bPackDamage;
            this.bVibralert = bVibralert;
            this.bPASSAlarm = bPASSAlarm;
            this.bFacePiece = bFacePiece;
            this.bCheckCylinder = bCheckCylinder;
            this.bCheckHydroDate = bCheckHydroDate;
            this.bMaskDamage = bMaskDamage;
            this.bMaskFit = bMaskFit;
            this.bFlowTest = bFlowTest;
            this.bVoiceAmp = bVoiceAmp;
            this.dtFillDate = dtFillDate;
        }

#endregion
#region Properties

        /// <summary>
        /// Plain pass-through properties with no validation; they expose the same fields that the
        /// constructor sets.
        /// </summary>
        public int SCBAInspectionID { get { return iSCBAInspectionID; } set { iSCBAInspectionID = value; } }
        public int SCBAID { get { return iSCBAID; } set { iSCBAID = value; } }
        public string SCBAType { get { return sSCBAType; } set { sSCBAType = value; } }
        public string SCBANumber { get { return sSCBANumber; } set { sSCBANumber = value; } }
        public DateTime PurchaseDate { get { return dtPurchaseDate; } set { dtPurchaseDate = value; } }
        public DateTime ManufactureDate { get { return dtManufactureDate; } set { dtManufactureDate = value; } }
        public DateTime EndOfServiceDate { get { return dtEndOfServiceDate; } set { dtEndOfServiceDate = value; } }
        public string Manufacturer { get { return sManufacturer; } set { sManufacturer = value; } }
        public string SerialNumber { get { return sSerialNumber; } set { sSerialNumber = value; } }
        public string Location { get { return sLocation; } set { sLocation = value; } }
        public int StationAssignmentID { get { return iStationAssignmentID; } set { iStationAssignmentID = value; } }
        public double Cost { get { return dCost; } set { dCost = value; } }
        public DateTime InspectionDate { get { return dtInspectionDate; } set { dtInspectionDate = value; } }
        public DateTime ReInspectionDate { get { return dtReInspectionDate; } set { dtReInspectionDate = value; } }
        public string InspectedBy { get { return sInspectedBy; } set { sInspectedBy = value; } }
        public string Comments { get { return sComments; } set { sComments = value; } }
        public bool CylinderDamage { get { return bCylinderDamage; } set { bCylinderDamage = value; } }
        /// <summary>
        /// The only flag SCBA.HasProblemInspection reads; a false value here makes the owning unit
        /// report a problem inspection.
        /// </summary>
        public bool HydrostaticTest { get { return bHydrostaticTest; } set { bHydrostaticTest = value; } }
        public bool Guages { get { return bGuages; } set { bGuages = value; } }
        public bool CylinderFull { get { return bCylinderFull; } set { bCylinderFull = value; } }
        public bool Straps { get { return bStraps; } set { bStraps = value; } }
        public bool Backpack { get { return bBackpack; } set { bBackpack = value; } }
        public bool Hoses { get { return bHoses; } set { bHoses = value; } }
        public bool Batteries { get { return bBatteries; } set { bBatteries = value; } }
        public bool PackGuages { get { return bPackGuages; } set { bPackGuages = value; } }
        public bool PackDamage { get { return bPackDamage; } set { bPackDamage = value; } }
        public bool Vibralert { get { return bVibralert; } set { bVibralert = value; } }
        public bool PASSAlarm { get { return bPASSAlarm; } set { bPASSAlarm = value; } }
        public bool FacePiece { get { return bFacePiece; } set { bFacePiece = value; } }
        public bool MaskDamage { get { return bMaskDamage; } set { bMaskDamage = value; } }
        public bool MaskFit { get { return bMaskFit; } set { bMaskFit = value; } }
        public bool CheckCylinder { get { return bCheckCylinder; } set { bCheckCylinder = value; } }
        public bool CheckHydroDate { get { return bCheckHydroDate; } set { bCheckHydroDate = value; } }
        public bool FlowTest { get { return bFlowTest; } set { bFlowTest = value; } }
        public bool VoiceAmp { get { return bVoiceAmp; } set { bVoiceAmp = value; } }
        /// <summary>
        /// Fill date is the last constructor argument, after all the check flags.
        /// </summary>
        public DateTime FillDate { get { return dtFillDate; } set { dtFillDate = value; } }

#endregion
    }
}
