/*
 * Holds the recorded attributes of one fire hydrant, together with a list of its inspections. A
 * single constructor fills every attribute. After that, each attribute can be read or replaced
 * through a property that stores the value as given. Callers add inspections to the public list
 * directly, and HasProblemInspection then scans that list to report whether any inspection flagged
 * problems.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.HydrantTesting
{
    /// <summary>
    /// Object for a fire hydrant.
    /// </summary>
    public class Hydrant
    {
        /// <summary>
        /// The -1 and empty-string initial values never survive construction, because the only
        /// constructor assigns every one of these fields from its arguments.
        /// </summary>
        private int iHydrantID = -1;
        private string sDescription = string.Empty;
        private string sBodyColor = string.Empty;
        private string sCapsColor = string.Empty;
        /// <summary>
        /// The outlet count is kept as text, so it is stored exactly as supplied rather than parsed
        /// into a number.
        /// </summary>
        private string sNumOutlets = string.Empty;
        private double dLatitude;
        private double dLongitude;
        private bool bOutOfService;
        private bool bMonitor;
        private int iFlow = -1;
        private string sWaterSupplyType = string.Empty;
        private string sAddress = string.Empty;
        private string sHydrantMake = string.Empty;
        private int iHydrantYear = -1;
        private int iStationAssignmentID = -1;

        /// <summary>
        /// List of any of this hydrant's inspections.
        /// </summary>
        public List<HydrantInspection> listInspections = new List<HydrantInspection>();

        /// <summary>
        /// Copies each argument into its field with no checks, so null strings and any numeric
        /// values are kept as passed. The inspection list is not a parameter and starts empty, to
        /// be filled by the caller afterwards.
        /// </summary>
        public Hydrant( int iHydrantID,
                        string sDescription,
                        string sBodyColor,
                        string sCapsColor,
                        string sNumOutlets,
                        double dLatitude,
                        double dLongitude,
                        bool bOutOfService,
                        bool bMonitor,
                        int iFlow,
                        string sWaterSupplyType,
                        string sAddress,
                        string sHydrantMake,
                        int iHydrantYear,
                        int iStationAssignmentID )
        {
            this.iHydrantID = iHydrantID;
            this.sDescription = sDescription;
            this.sBodyColor = sBodyColor;
            this.sCapsColor = sCapsColor;
            this.sNumOutlets = sNumOutlets;
            this.dLatitude = dLatitude;
            this.dLongitude = dLongitude;
            this.bOutOfService = bOutOfService;
            this.bMonitor = bMonitor;
            this.iFlow = iFlow;
            this.sWaterSupplyType = sWaterSupplyType;
            this.sAddress = sAddress;
            this.sHydrantMake = sHydrantMake;
            this.iHydrantYear = iHydrantYear;
            this.iStationAssignmentID = iStationAssignmentID;
        }

        /// <summary>
        /// Reports whether at least one inspection in listInspections has its Problems flag set.
        /// With an empty list the loop never runs and the result is false. For inspections [no
        /// problems, problems, no problems] it returns true after checking the second.
        /// </summary>
        public bool HasProblemInspection()
        {
            bool bHasProblem = false;

            foreach ( HydrantInspection inspection in listInspections )
            {
                if ( inspection.Problems )
                {
                    bHasProblem = true;
                    // Stops at the first flagged inspection, since one is enough to decide the
                    // answer.
                    break;
                }
            }

            return bHasProblem;
        }

        // Properties.
        public int HydrantID
        {
            get { return iHydrantID; }
            set { iHydrantID = value; }
        }

        /// <summary>
        /// Like every property in this class, the setter stores the value unchanged, so a null
        /// description can replace the constructor's value.
        /// </summary>
        public string Description
        {
            get { return sDescription; }
            set { sDescription = value; }
        }

        public string BodyColor
        {
            get { return sBodyColor; }
            set { sBodyColor = value; }
        }

        public string CapsColor
        {
            get { return sCapsColor; }
            set { sCapsColor = value; }
        }

        public string NumOutlets
        {
            get { return sNumOutlets; }
            set { sNumOutlets = value; }
        }

        /// <summary>
        /// Coordinates are plain doubles with no range check here, and they keep whatever the
        /// constructor received until set.
        /// </summary>
        public double Latitude
        {
            get { return dLatitude; }
            set { dLatitude = value; }
        }

        public double Longitude
        {
            get { return dLongitude; }
            set { dLongitude = value; }
        }

        public bool OutOfService
        {
            get { return bOutOfService; }
            set { bOutOfService = value; }
        }

        public bool Monitor
        {
            get { return bMonitor; }
            set { bMonitor = value; }
        }

        public int Flow
        {
            get { return iFlow; }
            set { iFlow = value; }
        }

        public string WaterSupplyType
        {
            get { return sWaterSupplyType; }
            set { sWaterSupplyType = value; }
        }

        public string Address
        {
            get { return sAddress; }
            set { sAddress = value; }
        }

        public string HydrantMake
        {
            get { return sHydrantMake; }
            set { sHydrantMake = value; }
        }

        public int HydrantYear
        {
            get { return iHydrantYear; }
            set { iHydrantYear = value; }
        }

        public int StationAssignmentID
        {
            get { return iStationAssignmentID; }
            set { iStationAssignmentID = value; }
        }
    }
}
