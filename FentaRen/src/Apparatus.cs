/*
 * Holds the settings of one apparatus as a plain mutable record with no behaviour beyond storing
 * values. The single constructor takes eighteen positional arguments and copies each into a field.
 * Sixteen of those fields are private and reached only through matching get/set properties. The
 * other two are public fields that also have properties. The remaining public fields, such as the
 * manufacturer, serial and invoice-rate ones, are not set by the constructor and can only be set
 * by direct assignment. No member validates or converts what it is given.
 */
using System;

namespace FentaRen
{
    public class Apparatus 
    {
        #region Local Variables

        /// <summary>
        /// The only constructor assigns every private field below, so these initial values are
        /// always overwritten before any property can read them.
        /// </summary>
        private int iID = -1;
        private string sApparatus = string.Empty;
        private string sApparatusCheckTitle = string.Empty;
        private string sDescription = string.Empty;
        private bool bIsTruckCheck;
        private bool bFuelLevel;
        private bool bMileage;
        private bool bPumpHours;
        private bool bEngineHours;
        private bool bO2Level;
        private bool bServiceDue;
        private DateTime dtInService = DateTime.MinValue;
        private string sNFIRSID = string.Empty;
        private int iStationAssignment = -1;
        private int iReplacementYear = -1;
        private int iUse;
        /// <summary>
        /// Public fields the constructor never touches keep these defaults until written directly:
        /// -1 for the year, empty strings here, and 0.0 or false for the rate and flag fields
        /// further down.
        /// </summary>
        public int iApparatusYear = -1;
        public string sApparatusVIN = string.Empty;
        public string sApparatusGearRatio = string.Empty;
        public string sApparatusNFIRSType = string.Empty;

        public string sApparatusManufacturer = string.Empty;
        public string sApparatusModel = string.Empty;
        public string sApparatusSerial = string.Empty;
        public string sChassisManufacturer = string.Empty;
        public string sChassisModel = string.Empty;
        public string sChassisSerial = string.Empty;
        public string sEngineManufacturer = string.Empty;
        public string sEngineModel = string.Empty;
        public string sEngineSerial = string.Empty;
        public string sPumpManufacturer = string.Empty;
        public string sPumpModel = string.Empty;
        public string sPumpSerial = string.Empty;
        public string sPumpType = string.Empty;
        public double dInvoiceFlatRate;
        public double dInvoicePerHourRate;
        /// <summary>
        /// These two public fields are also set by the constructor and exposed by the
        /// DoesNotGoOnCalls and OutOfService properties. Field and property share the same storage,
        /// so a write through either is seen through the other.
        /// </summary>
        public bool bDoesNotGoOnCalls;
        public bool bOutOfService;

        #endregion Local Variables

        #region Constructor

        /// <summary>
        /// Arguments are positional and several bools sit side by side. Here bServiceDue comes
        /// before bO2Level, the reverse of the field order above, so callers must follow this
        /// parameter list exactly. Passing null for a string stores null, replacing the
        /// empty-string default.
        /// </summary>
        public Apparatus(int iID, string sApparatus, string sDescription, bool bIsTruckCheck, bool bFuelLevel, bool bMileage, bool bPumpHours, bool bEngineHours, bool bServiceDue, bool bO2Level, DateTime dtInService, string sApparatusCheckTitle, string sNFIRSID, int iStationAssignment, int iReplacementYear, int iUse, bool bDoesNotGoOnCalls, bool bOutOfService)
        {
            this.iID = iID;
            this.sApparatus = sApparatus;
            this.sDescription = sDescription;
            this.bIsTruckCheck = bIsTruckCheck;
            this.bFuelLevel = bFuelLevel;
            this.bMileage = bMileage;
            this.bPumpHours = bPumpHours;
            this.bEngineHours = bEngineHours;
            this.bServiceDue = bServiceDue;
            this.bO2Level = bO2Level;
            this.dtInService = dtInService;
            this.sApparatusCheckTitle = sApparatusCheckTitle;
            this.sNFIRSID = sNFIRSID;
            this.iStationAssignment = iStationAssignment;
            this.iReplacementYear = iReplacementYear;
            this.iUse = iUse;
            this.bDoesNotGoOnCalls = bDoesNotGoOnCalls;
            this.bOutOfService = bOutOfService;
        }
        #endregion Constructor

        #region Public Variables

        /// <summary>
        /// Every property is a direct pass-through to its field, with no range or null check. For
        /// example, setting ID to -1 or ApparatusName to null is stored as given.
        /// </summary>
        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public string ApparatusName
        {
            get { return sApparatus; }
            set { sApparatus = value; }
        }

        public string ApparatusCheckTitle
        {
            get { return sApparatusCheckTitle; }
            set { sApparatusCheckTitle = value; }
        }

        public string Description
        {
            get { return sDescription; }
            set { sDescription = value; }
        }

        public bool IsTruckCheck
        {
            get { return bIsTruckCheck; }
            set { bIsTruckCheck = value; }
        }

        public bool FuelLevel
        {
            get { return bFuelLevel; }
            set { bFuelLevel = value; }
        }

        public bool Mileage
        {
            get { return bMileage; }
            set { bMileage = value; }
        }

        public bool PumpHours
        {
            get { return bPumpHours; }
            set { bPumpHours = value; }
        }

        public bool EngineHours
        {
            get { return bEngineHours; }
            set { bEngineHours = value; }
        }

        public bool ServiceDue
        {
            get { return bServiceDue; }
            set { bServiceDue = value; }
        }

        public bool O2Level
        {
            get { return bO2Level; }
            set { bO2Level = value; }
        }

        public DateTime InService
        {
            get { return dtInService; }
            set { dtInService = value; }
        }

        public string NFIRSID
        {
            get { return sNFIRSID; }
            set { sNFIRSID = value; }
        }

        public int StationAssignment
        {
            get { return iStationAssignment; }
            set { iStationAssignment = value; }
        }

        public int ReplacementYear
        {
            get { return iReplacementYear; }
            set { iReplacementYear = value; }
        }

        public int Use
        {
            get { return iUse; }
            set { iUse = value; }
        }

        public bool DoesNotGoOnCalls
        {
            get { return bDoesNotGoOnCalls; }
            set { bDoesNotGoOnCalls = value; }
        }

        public bool OutOfService
        {
            get { return bOutOfService; }
            set { bOutOfService = value; }
        }

        #endregion Public Variables
    }
}
