/*
 * Sums one firefighter's attendance: emergency call and non-emergency event counts and minutes,
 * plus per-call-type totals, and orders records by the combined count. The combined count is fixed
 * when the record is built, while the combined minutes are added up on each request. Sorting a
 * list of these records with the default comparer puts the busiest firefighter first.
 */
using System;
using System.Collections.Generic;

namespace FentaRen
{
    public class AttendanceRecord : IComparable<AttendanceRecord>
    {

        int m_iTotalEmergencyCalls = 0;
        int m_iTotalEmergencyMinutes;
        int m_iTotalNonEmergencyEvents;
        int m_iTotalNonEmergencyMinutes;
        /// <summary>
        /// Call and event count fixed in the constructor; nothing writes it again, so later changes
        /// through TotalEmergencyCalls or TotalNonEmergencyEvents leave both it and the sort order
        /// unchanged.
        /// </summary>
        int m_iTotalCallsAndEvents;

        public AttendanceRecord(int iFFID, string sSSN, string sName, List<CallTypeTotal> listCallTypeTotals, int iTotalEmergencyCalls, int iTotalEmergencyMinutes,
            int iTotalNonEmergencyEvents, int iTotalNonEmergencyMinutes, int iStationAssignment)
        {
            m_iFFID = iFFID;
            m_sName = sName;
            m_sSSN = sSSN;
            m_iStationAssignment = iStationAssignment;

            m_listCallTypeTotals = listCallTypeTotals;
            m_iTotalEmergencyCalls = iTotalEmergencyCalls;
            m_iTotalEmergencyMinutes = iTotalEmergencyMinutes;
            m_iTotalNonEmergencyEvents = iTotalNonEmergencyEvents;
            m_iTotalNonEmergencyMinutes = iTotalNonEmergencyMinutes;
            m_iTotalCallsAndEvents = m_iTotalEmergencyCalls + m_iTotalNonEmergencyEvents;
        }

        private int m_iFFID = -1;
        public int FFID
        {
            get { return m_iFFID; }
            set { m_iFFID = value; }
        }

        public int TotalEmergencyCalls
        {
            get { return m_iTotalEmergencyCalls; }
            set { m_iTotalEmergencyCalls = value; }
        }

        public int TotalEmergencyMintues
        {
            get { return m_iTotalEmergencyMinutes; }
            set { m_iTotalEmergencyMinutes = value; }
        }

        public int TotalNonEmergencyEvents
        {
            get { return m_iTotalNonEmergencyEvents; }
            set { m_iTotalNonEmergencyEvents = value; }
        }

        public int TotalNonEmergencyMintues
        {
            get { return m_iTotalNonEmergencyMinutes; }
            set { m_iTotalNonEmergencyMinutes = value; }
        }

        /// <summary>
        /// Returns the count stored at construction; for example, 12 calls and 5 events give 17.
        /// </summary>
        public int TotalCallsAndNonEmergencyEvents()
        {
            return m_iTotalCallsAndEvents;
        }

        /// <summary>
        /// Summed on each call, so unlike the count above it follows any change made through the
        /// two minute properties.
        /// </summary>
        public int TotalCallsAndNonEmergencyEventsMinutes()
        {
            return m_iTotalEmergencyMinutes + m_iTotalNonEmergencyMinutes;
        }

        private string m_sSSN = string.Empty;
        public string SSN
        {
            get { return m_sSSN; }
            set { m_sSSN = value; }
        }
        private string m_sName = string.Empty;
        public string Name
        {
            get { return m_sName; }
            set { m_sName = value; }
        }

        private int m_iStationAssignment = -1;
        public int StationAssignment
        {
            get { return m_iStationAssignment; }
            set { m_iStationAssignment = value; }
        }

        /// <summary>
        /// Public field; the constructor replaces this empty list with the caller's list reference,
        /// so both sides see the same entries.
        /// </summary>
        public List<CallTypeTotal> m_listCallTypeTotals = new List<CallTypeTotal>();

        /// <summary>
        /// Compares other against this, which reverses the usual order: with this at 5 and other at
        /// 8, 8.CompareTo(5) is positive, so this sorts after other and larger totals come first. A
        /// null other throws NullReferenceException.
        /// </summary>
        public int CompareTo(AttendanceRecord other)
        {
            int iComparison = other.m_iTotalCallsAndEvents.CompareTo(m_iTotalCallsAndEvents);
            return iComparison;
        }
    }
}
