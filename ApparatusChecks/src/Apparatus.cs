/*
 * Holds one apparatus record: its identity, check settings, station and replacement numbers, and
 * vehicle, chassis, engine and pump details. The private fields are reached through read-write
 * properties that pass values straight through with no checks. The descriptive details are public
 * fields that callers set directly. The single constructor fills every private field and the two
 * call-status flags; every other public field keeps its initializer until a caller assigns it.
 */
using System;

namespace FentaRen
{
    public class Apparatus
    {
        /// <summary>
        /// The constructor assigns every private field, so these -1, empty-string and MinValue
        /// initializers are replaced before any property can return them.
        /// </summary>
        int iID = -1;

        string sApparatus = String.Empty;
        string sApparatusCheckTitle = String.Empty;
        string sDescription = String.Empty;

        bool bIsTruckCheck = false;
        /// <summary>
        /// These flags are named for readings such as fuel, mileage, pump and engine hours, O2 and
        /// service due; this class never acts on them and only stores and returns them.
        /// </summary>
        bool bFuelLevel = false;
        bool bMileage = false;
        bool bPumpHours = false;
        bool bEngineHours = false;
        bool bO2Level = false;
        bool bServiceDue = false;

        DateTime dtInService = DateTime.MinValue;

        string sNFIRSID = String.Empty;

        int iStationAssignment = -1;
        int iReplacementYear = -1;
        int iUse = 0;

        /// <summary>
        /// The public fields from here to the invoice rates are not constructor parameters. A new
        /// Apparatus starts with -1, empty strings and 0.0 here, and callers must assign these
        /// after construction.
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
        /// Both invoice rates are plain doubles with no rounding, sign or range check, and they
        /// stay 0.0 when never assigned.
        /// </summary>
        public double dInvoiceFlatRate = 0.0;
        public double dInvoicePerHourRate = 0.0;

        /// <summary>
        /// These two are public fields and are also wrapped by the DoesNotGoOnCalls and
        /// OutOfService properties, so writing through either path changes the same value.
        /// </summary>
        public bool bDoesNotGoOnCalls = false;
        public bool bOutOfService = false;

        /// <summary>
        /// Parameter order differs from field order: bServiceDue is ninth and bO2Level tenth, and
        /// sApparatusCheckTitle is twelfth, after dtInService. Because the neighbouring parameters
        /// share types, swapped positional arguments still compile.
        /// </summary>
        public Apparatus(int iID, string sApparatus, string sDescription, 
                         bool bIsTruckCheck, bool bFuelLevel, bool bMileage, 
                         bool bPumpHours, bool bEngineHours, bool bServiceDue, 
                         bool bO2Level, DateTime dtInService, 
                         string sApparatusCheckTitle, string sNFIRSID, 
                         int iStationAssignment, int iReplacementYear, 
                         int iUse, bool bDoesNotGoOnCalls, bool bOutOfService)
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
            
            // The in-service date is stored as given, and DateTime.MinValue is not rejected.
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

        /// <summary>
        /// Use returns the raw integer from the constructor or the last set; nothing in this class
        /// maps it to any meaning or limits its range.
        /// </summary>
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
    }
}
