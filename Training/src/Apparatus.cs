/*
 * Holds the data for one apparatus: its identity and naming, a set of independent reading flags,
 * service and station details, equipment descriptions and invoicing values. The 18-argument
 * constructor fills the private core fields. Each of those private fields is exposed by a get/set
 * property that does no checking, so whatever the caller passes is what the property returns. The
 * equipment, year and invoice-rate fields are public and are not constructor parameters. They stay
 * at their -1, empty or 0.0 initial values until a caller assigns them after construction.
 */
using System;

namespace FentaRen
{
    public class Apparatus
    {
        /// <summary>
        /// The constructor overwrites every private field below, so these initial values never
        /// survive construction; they only show what an unset slot looks like.
        /// </summary>
        private int iID = -1;
        private string sApparatus = String.Empty;
        private string sApparatusCheckTitle = String.Empty;
        private string sDescription = String.Empty;
        /// <summary>
        /// These booleans are independent of one another; the class enforces no relation between
        /// bIsTruckCheck and the per-reading flags that follow, so any combination can be stored.
        /// </summary>
        private bool bIsTruckCheck = false;
        private bool bFuelLevel = false;
        private bool bMileage = false;
        private bool bPumpHours = false;
        private bool bEngineHours = false;
        private bool bO2Level = false;
        private bool bServiceDue = false;
        private DateTime dtInService = DateTime.MinValue;
        private string sNFIRSID = String.Empty;
        private int iStationAssignment = -1;
        private int iReplacementYear = -1;
        private int iUse = 0;
        /// <summary>
        /// The invoice rates can be set only by direct assignment. The two status flags are also
        /// reachable through the DoesNotGoOnCalls and OutOfService properties, and both routes read
        /// and write the same field.
        /// </summary>
        public double dInvoiceFlatRate = 0.0;
        public double dInvoicePerHourRate = 0.0;
        public bool bDoesNotGoOnCalls = false;
        public bool bOutOfService = false;

        /// <summary>
        /// These descriptive fields have no constructor parameter and no property, so they keep -1
        /// or an empty string until code assigns them on the instance.
        /// </summary>
        public int iApparatusYear = -1;
        public string sApparatusVIN = String.Empty;
        public string sApparatusGearRatio = String.Empty;
        public string sApparatusNFIRSType = String.Empty;
        public string sApparatusManufacturer = String.Empty;
        public string sApparatusModel = String.Empty;
        public string sApparatusSerial = String.Empty;
        public string sChassisManufacturer = String.Empty;
        public string sChassisModel = String.Empty;
        public string sChassisSerial = String.Empty;
        public string sEngineManufacturer = String.Empty;
        public string sEngineModel = String.Empty;
        public string sEngineSerial = String.Empty;
        public string sPumpManufacturer = String.Empty;
        public string sPumpModel = String.Empty;
        public string sPumpSerial = String.Empty;
        public string sPumpType = String.Empty;

        /// <summary>
        /// The parameter order differs from the field order: bServiceDue comes before bO2Level, and
        /// sApparatusCheckTitle follows dtInService. Positional callers must match this list
        /// exactly, because swapping two adjacent bools or strings still compiles.
        /// </summary>
        public Apparatus(int iID, string sApparatus, string sDescription, bool bIsTruckCheck, bool bFuelLevel, bool bMileage, bool bPumpHours,
            bool bEngineHours, bool bServiceDue, bool bO2Level, DateTime dtInService, string sApparatusCheckTitle, string sNFIRSID, int iStationAssignment,
            int iReplacementYear, int iUse, bool bDoesNotGoOnCalls, bool bOutOfService)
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

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public string ApparatusName
        {
            get {return sApparatus;}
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

        /// <summary>
        /// Stores whatever integer the caller gives; no range is enforced here.
        /// </summary>
        public int Use
        {
            get { return iUse; }
            set { iUse = value; }
        }

        /// <summary>
        /// This property wraps a public field, so reading bDoesNotGoOnCalls directly and reading
        /// DoesNotGoOnCalls always agree; the same holds for OutOfService.
        /// </summary>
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
    }
}
