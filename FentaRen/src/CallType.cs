/*
 * Holds the settings of one call type (points, man-hours report inclusion, incident billing rates
 * and rounding flags) and a small record pairing a call type name with a count and a minute total.
 * Both classes are public-field containers filled through their constructors, which copy each
 * argument into the matching field without any checks.
 */
namespace FentaRen
{
    /// <summary>
    /// The only constructor assigns every field below, so the initial values written on the fields
    /// never survive construction.
    /// </summary>
    public class CallType
    {
        public int m_iCallTypeID = 0;

        public string m_sType = string.Empty;
        public int m_iPoints = 1;
        public bool m_bIncludeInManHoursReport = true;
        public int m_iLOSAPType = -1;
        public int m_iMaxPoints = -1;

        // rates
        public int m_iIncidentRateType = 0;
        public double m_dIncidentFlatRate = 0.0;
        public double m_dIncidentPerHourRate = 0.0;
        public bool m_bIncidentRoundQuarter = false;
        public bool m_bIncidentRoundHour = false;
        public bool m_bIncidentRoundHalf = false;
        public bool m_bNonEmergency = false;
        public bool m_bPreferredOverPersonnel = false;

        /// <summary>
        /// Takes all fourteen settings by position; bNonEmergency comes before bRoundHalf here,
        /// unlike the field order, so swapping those two arguments swaps the flags without any
        /// compile error.
        /// </summary>
        public CallType(int iCallTypeID, string sType, int iPoints, bool bIncludeInManHoursReport, int iLOSAPType, int iMaxPoints, int iIncidentRateType, double dIncidentFlatRate, double dIncidentRatePerHour, bool bRoundQuarter, bool bRoundHour, bool bNonEmergency, bool bRoundHalf, bool bPreferredOverPersonnel)
        {
            this.m_iCallTypeID = iCallTypeID;

            this.m_sType = sType;
            this.m_iPoints = iPoints;
            this.m_bIncludeInManHoursReport = bIncludeInManHoursReport;
            this.m_iLOSAPType = iLOSAPType;
            this.m_iMaxPoints = iMaxPoints;

            // Rates
            this.m_iIncidentRateType = iIncidentRateType;
            this.m_dIncidentFlatRate = dIncidentFlatRate;
            this.m_dIncidentPerHourRate = dIncidentRatePerHour;
            this.m_bIncidentRoundQuarter = bRoundQuarter;
            this.m_bIncidentRoundHour = bRoundHour;
            this.m_bNonEmergency = bNonEmergency;
            this.m_bIncidentRoundHalf = bRoundHalf;
            this.m_bPreferredOverPersonnel = bPreferredOverPersonnel;
        }
    }

    /// <summary>
    /// Identifies the call type by its text in m_sCallType, not by a call type ID.
    /// </summary>
    public class CallTypeTotal
    {
        public string m_sCallType = string.Empty;
        public int m_iTotalForCallType = 0;
        public int m_iTotalMinutes = 0;

        public CallTypeTotal(string sCallType, int iTotalForCallType, int iTotalMinutes)
        {
            this.m_sCallType = sCallType;
            this.m_iTotalForCallType = iTotalForCallType;
            this.m_iTotalMinutes = iTotalMinutes;
        }
    }
}
