/*
 * Holds one hydrant inspection record: identity, location and description, a set of yes/no
 * checklist results, and free-text pressure and size readings. Every field is filled through the
 * single positional constructor and can then be read or replaced one at a time through its
 * property, with no validation or cross-field rules. HydrantFlow and GPM read the stored Static,
 * Residual, Pitot and Size text on each call, parse it to numbers, and return a whole-number flow
 * figure as a string. Either method returns an empty string when a reading it needs cannot be
 * parsed.
 */
using System;

namespace FentaRen.PlugIns.HydrantTesting
{
    public class HydrantInspection
    {
        private double dLatitude = 0;
        private double dLongitude = 0;
        private bool bOutOfService = false;
        private bool bMonitor = false;
        private bool bFlushed = false;
        private bool bProblems = false;
        private bool bIsolationValve = false;
        private bool bObstructed = false;
        private bool bDamage = false;
        private bool bRust = false;
        private bool bClearance = false;
        private bool bStemOperation = false;
        private bool bCapsInPlace = false;
        private bool bCapsWear = false;
        private bool bCapsRust = false;
        private bool bCapsRemoved = false;
        private bool bCapsTight = false;
        private bool bCapThreadsLubricated = false;
        private bool bMonitorFullRangeOfMotion = false;
        private bool bMonitorLubricated = false;
        private bool bMonitorNozzleFlow = false;
        private bool bMonitorNozzlePattern = false;
        private bool bMonitorOperatingValve = false;

        /// <summary>
        /// Integer identifiers, flow and year start at -1 rather than 0, so a value left at its
        /// initializer can be told apart from a real zero.
        /// </summary>
        private int iHydrantInspectionID = -1;
        private int iHydrantID = -1;
        private string sHydrantDescription = String.Empty;
        private string sBodyColor = String.Empty;
        private string sCapsColor = String.Empty;
        /// <summary>
        /// The outlet count is kept as text and is never parsed in this class, so any string is
        /// accepted.
        /// </summary>
        private string sNumOutlets = String.Empty;
        /// <summary>
        /// This stored integer is separate from the computed results: neither HydrantFlow nor GPM
        /// reads or writes it.
        /// </summary>
        private int iFlow = -1;
        private string sAddress = String.Empty;
        private string sHydrantMake = String.Empty;
        private int iHydrantYear = -1;
        private int iStationAssignmentID = -1;
        /// <summary>
        /// The class also has a property named DateTime of type DateTime. C#'s rule for a member
        /// named like its own type lets DateTime.Now here still resolve to System.DateTime.Now.
        /// </summary>
        private DateTime dtDateTime = DateTime.Now;

        private string sStatic = String.Empty;
        private string sResidual = String.Empty;
        private string sPitot = String.Empty;
        private string sSize = String.Empty;
        private string sInspectedBy = String.Empty;
        private string sComments = String.Empty;
        private string sProblemStatement = String.Empty;

        #region Constructor
        /// <summary>
        /// Takes 42 positional arguments, many of them adjacent bools and strings of the same type.
        /// A swapped argument still compiles and silently fills the wrong field, so call sites must
        /// follow this exact parameter order, which differs from the field order.
        /// </summary>
        public HydrantInspection(int iHydrantInspectionID, int iHydrantID, string sHydrantDescription, string sBodyColor, string sCapsColor, string sNumOutlets, double dLatitude, double dLongitude, bool bOutOfService, bool bMonitor, 
                                int iFlow, string sAddress, string sHydrantMake, int iHydrantYear, int iStationAssignmentID, DateTime dtDateTime, bool bFlushed, bool bProblems,
                                bool bIsolationValve, bool bObstructed, bool bDamage, bool bRust, bool bClearance, bool bStemOperation, bool bCapsInPlace, bool bCapsWear, bool bCapsRust,
                                bool bCapsRemoved, bool bCapsTight, bool bCapThreadsLubricated, bool bMonitorFullRangeOfMotion, bool bMonitorLubricated, bool bMonitorNozzleFlow,
                                bool bMonitorNozzlePattern, bool bMonitorOperatingValve, string sStatic, string sResidual, string sPitot, string sSize, string sInspectedBy, string sComments, string sProblemStatement)
        {
            this.iHydrantInspectionID = iHydrantInspectionID;
            this.iHydrantID = iHydrantID;
            this.sHydrantDescription = sHydrantDescription;
            this.sBodyColor = sBodyColor;
            this.sCapsColor = sCapsColor;
            this.sNumOutlets = sNumOutlets;
            this.dLatitude = dLatitude;
            this.dLongitude = dLongitude;
            this.bOutOfService = bOutOfService;
            this.bMonitor = bMonitor;
            this.iFlow = iFlow;
            this.sAddress = sAddress;
            this.sHydrantMake = sHydrantMake;
            this.iHydrantYear = iHydrantYear;
            this.iStationAssignmentID = iStationAssignmentID;
            this.dtDateTime = dtDateTime;
            this.bCapsInPlace = bCapsInPlace;
            this.bCapsRemoved = bCapsRemoved;
            this.bCapsRust = bCapsRust;
            this.bCapsWear = bCapsWear;
            this.bCapsTight = bCapsTight;
            this.bCapThreadsLubricated = bCapThreadsLubricated;
            this.bMonitorFullRangeOfMotion = bMonitorFullRangeOfMotion;
            this.bMonitorLubricated = bMonitorLubricated;
            this.bMonitorNozzleFlow = bMonitorNozzleFlow;
            this.bMonitorNozzlePattern = bMonitorNozzlePattern;
            this.bMonitorOperatingValve = bMonitorOperatingValve;
            this.bClearance = bClearance;
            this.bDamage = bDamage;
            this.bFlushed = bFlushed;
            this.bProblems = bProblems;
            this.bIsolationValve = bIsolationValve;
            this.bObstructed = bObstructed;
            this.bRust = bRust;
            this.bStemOperation = bStemOperation;
            this.sComments = sComments;
            this.sInspectedBy = sInspectedBy;
            this.sPitot = sPitot;
            this.sResidual = sResidual;
            this.sSize = sSize;
            this.sStatic = sStatic;
            this.sProblemStatement = sProblemStatement;
        }
        #endregion

        #region Properties
        public Int32 HydrantInspectionID
        {
            get
            {
                return iHydrantInspectionID;
            }

            set
            {
                iHydrantInspectionID = value;
            }
        }

        public Int32 HydrantID
        {
            get
            {
                return iHydrantID;
            }

            set
            {
                iHydrantID = value;
            }
        }

        public String HydrantDescription
        {
            get
            {
                return (sHydrantDescription);
            }

            set
            {
                sHydrantDescription = value;
            }
        }

        public String BodyColor
        {
            get
            {
                return sBodyColor;
            }

            set
            {
                sBodyColor = value;
            }
        }

        public String CapsColor
        {
            get
            {
                return sCapsColor;
            }

            set
            {
                sCapsColor = value;
            }
        }

        public String NumOutlets
        {
            get
            {
                return sNumOutlets;
            }

            set
            {
                sNumOutlets = value;
            }
        }

        public double Latitude
        {
            get
            {
                return (dLatitude);
            }

            set
            {
                dLatitude = value;
            }
        }

        public double Longitude
        {
            get
            {
                return (dLongitude);
            }

            set
            {
                dLongitude = value;
            }
        }

        public bool OutOfService
        {
            get
            {
                return (bOutOfService);
            }

            set
            {
                bOutOfService = value;
            }
        }

        public bool Monitor
        {
            get
            {
                return (bMonitor);
            }

            set
            {
                bMonitor = value;
            }
        }

        /// <summary>
        /// Returns the stored integer as set; it is not derived from the pressure readings.
        /// </summary>
        public Int32 Flow
        {
            get
            {
                return (iFlow);
            }

            set
            {
                iFlow = value;
            }
        }

        public String Address
        {
            get
            {
                return (sAddress);
            }

            set
            {
                sAddress = value;
            }
        }

        public String HydrantMake
        {
            get
            {
                return (sHydrantMake);
            }

            set
            {
                sHydrantMake = value;
            }
        }

        public Int32 HydrantYear
        {
            get
            {
                return (iHydrantYear);
            }

            set
            {
                iHydrantYear = value;
            }
        }

        public Int32 StationAssignmentID
        {
            get
            {
                return iStationAssignmentID;
            }

            set
            {
                iStationAssignmentID = value;
            }
        }
        /// <summary>
        /// Gets or sets the inspection timestamp exactly as passed in; no time zone or kind
        /// conversion is done.
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                return dtDateTime;
            }

            set
            {
                dtDateTime = value;
            }
        }
        #endregion

        #region Inspection Item Properties
        public bool CapsInPlace
        {
            get
            {
                return bCapsInPlace;
            }

            set
            {
                bCapsInPlace = value;
            }
        }

        public bool CapsRemoved
        {
            get
            {
                return bCapsRemoved;
            }

            set
            {
                bCapsRemoved = value;
            }
        }

        public bool CapsRust
        {
            get
            {
                return bCapsRust;
            }

            set
            {
                bCapsRust = value;
            }
        }

        public bool CapsWear
        {
            get
            {
                return bCapsWear;
            }

            set
            {
                bCapsWear = value;
            }
        }

        public bool CapsTight
        {
            get
            {
                return bCapsTight;
            }

            set
            {
                bCapsTight = value;
            }
        }

        public bool CapThreadsLubricated
        {
            get
            {
                return bCapThreadsLubricated;
            }

            set
            {
                bCapThreadsLubricated = value;
            }
        }

        public bool MonitorFullRangeOfMotion
        {
            get
            {
                return bMonitorFullRangeOfMotion;
            }

            set
            {
                bMonitorFullRangeOfMotion = value;
            }
        }

        public bool MonitorLubricated
        {
            get
            {
                return bMonitorLubricated;
            }

            set
            {
                bMonitorLubricated = value;
            }
        }

        public bool MonitorNozzleFlow
        {
            get
            {
                return bMonitorNozzleFlow;
            }

            set
            {
                bMonitorNozzleFlow = value;
            }
        }

        public bool MonitorNozzlePattern
        {
            get
            {
                return bMonitorNozzlePattern;
            }

            set
            {
                bMonitorNozzlePattern = value;
            }
        }

        public bool MonitorOperatingValve
        {
            get
            {
                return bMonitorOperatingValve;
            }

            set
            {
                bMonitorOperatingValve = value;
            }
        }
        public bool Clearance
        {
            get
            {
                return bClearance;
            }

            set
            {
                bClearance = value;
            }
        }

        public bool Damage
        {
            get
            {
                return bDamage;
            }

            set
            {
                bDamage = value;
            }
        }

        public bool Flushed
        {
            get
            {
                return bFlushed;
            }

            set
            {
                bFlushed = value;
            }
        }

        /// <summary>
        /// Problems and ProblemStatement are independent: setting one does not change or require
        /// the other.
        /// </summary>
        public bool Problems
        {
            get
            {
                return bProblems;
            }

            set
            {
                bProblems = value;
            }
        }

        public bool IsolationValve
        {
            get
            {
                return bIsolationValve;
            }

            set
            {
                bIsolationValve = value;
            }
        }

        public bool Obstructed
        {
            get
            {
                return bObstructed;
            }

            set
            {
                bObstructed = value;
            }
        }

        public bool Rust
        {
            get
            {
                return bRust;
            }

            set
            {
                bRust = value;
            }
        }

        public bool StemOperation
        {
            get
            {
                return bStemOperation;
            }

            set
            {
                bStemOperation = value;
            }
        }
        /// <summary>
        /// The Pitot text is read by both HydrantFlow and GPM and goes under a square root. A
        /// negative value parses without error, so it is not caught and produces NaN in the result.
        /// </summary>
        public String Pitot
        {
            get
            {
                return sPitot;
            }

            set
            {
                sPitot = value;
            }
        }

        public String Residual
        {
            get
            {
                return sResidual;
            }

            set
            {
                sResidual = value;
            }
        }

        /// <summary>
        /// The Size text is squared in both flow methods, so doubling it multiplies either result
        /// by four.
        /// </summary>
        public String Size
        {
            get
            {
                return sSize;
            }

            set
            {
                sSize = value;
            }
        }

        /// <summary>
        /// The Static text is used only by HydrantFlow. There it enters both the numerator (after
        /// subtracting the fixed 20) and the denominator (minus Residual) of the pressure ratio.
        /// </summary>
        public String Static
        {
            get
            {
                return sStatic;
            }

            set
            {
                sStatic = value;
            }
        }

        public String InspectedBy
        {
            get
            {
                return sInspectedBy;
            }

            set
            {
                sInspectedBy = value;
            }
        }
        public String Comments
        {
            get
            {
                return sComments;
            }

            set
            {
                sComments = value;
            }
        }
        public String ProblemStatement
        {
            get
            {
                return sProblemStatement;
            }

            set
            {
                sProblemStatement = value;
            }
        }


        #endregion

        #region Methods
        /// <summary>
        /// Computes 29.84 × coefficient × Size² × √Pitot × ((Static − 20) / (Static −
        /// Residual))^0.54 and returns it rounded to a whole number as text. Parse errors return an
        /// empty string. Double arithmetic does not throw, though, so equal Static and Residual
        /// give an infinite or NaN ratio that is formatted rather than caught.
        /// </summary>
        public String HydrantFlow()
        {
            String sHFlow = String.Empty;
            try
            {
                // A float literal widened to double, so the coefficient is about 0.8999999762
                // rather than exactly 0.9. At whole-number precision the difference does not show
                // for ordinary readings.
                double dCoef = 0.90f;
                // Each reading is parsed in turn. The first one that is empty or non-numeric
                // throws a FormatException that lands in the catch below, so no partial result is
                // ever produced.
                double dSpt = Convert.ToDouble(sStatic);
                double dSpp = Convert.ToDouble(sResidual);
                double dSppp = Convert.ToDouble(sPitot);
                double dO1d = Convert.ToDouble(sSize);
                // Example: Static 80, Residual 60, Pitot 16, Size 2.5. The product 29.84 × 0.9 ×
                // 6.25 × 4 is about 671.4. The ratio is (80 − 20) / (80 − 60) = 3, and 3^0.54 is
                // about 1.8099, giving about 1215.1, which formats as "1215". F0 writes no group
                // separators.
                sHFlow = ((29.84 * dCoef) * ((Math.Pow(dO1d, 2)) * (Math.Sqrt(dSppp)) * Math.Pow(((dSpt - 20) / (dSpt - dSpp)), .54))).ToString("F0");
            }
            catch
            {
                // Any exception thrown by parsing, or by the calculation and formatting, is turned
                // into an empty string, so callers must treat an empty result as "not computable".
                return String.Empty;
            }
            return sHFlow;
        }
        /// <summary>
        /// Computes 29.84 × coefficient × Size² × √Pitot, the same expression as HydrantFlow
        /// without the pressure-ratio factor, and returns it rounded to a whole number as text.
        /// Static and Residual are not read, so this works when only Size and Pitot are filled in.
        /// </summary>
        public String GPM()
        {
            String sGPM = String.Empty;
            double dCoef = 0.90f;

            double dDiff = 0;
            double dDiffP = 0;
            double dHFlow = 0;

            try
            {
                // Only the parsing is guarded here. An empty or non-numeric Size or Pitot returns
                // an empty string before any arithmetic runs.
                dDiff = Convert.ToDouble(sSize);
                dDiffP = Convert.ToDouble(sPitot);
            }
            catch
            {
                return String.Empty;
            }
            // Example: Size 2.5 and Pitot 16 give 29.84 × 0.9 × 6.25 × 4, about 671.4. Because the
            // ratio factor is left out, this is lower than HydrantFlow's 1215 for the same
            // readings whenever that ratio is above 1.
            dHFlow = ((29.84 * dCoef) * ((dDiff * dDiff) * (Math.Sqrt(dDiffP))));
            // F0 rounds to no decimal places and formats with the current culture. A NaN from a
            // negative Pitot is written as that culture's NaN symbol, not as an empty string.
            sGPM = dHFlow.ToString("F0");
            return sGPM;
        }
        #endregion
    }
}
