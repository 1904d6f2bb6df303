/*
 * LeaveOfAbsenceItem records one leave with start and end dates, and LeaveOfAbsence pairs a
 * firefighter ID with a list of them. Firefighter.AdjustedInServiceDate skips items whose dates
 * stay at MinValue.
 */
using System;
using System.Collections.Generic;

namespace FentaRen
{
    public class LeaveOfAbsence
    {
        public int iFirefighterID = -1;

        public List<LeaveOfAbsenceItem> listLeaveOfAbsences = new List<LeaveOfAbsenceItem>();
    }

    public class LeaveOfAbsenceItem
    {
        public int iID = -1;
        public int iFFID = -1;
        public DateTime dtStartDate = DateTime.MinValue;
        public DateTime dtEndDate = DateTime.MinValue;
        public string sReason = String.Empty;
        public string sDescription = String.Empty;
    }
}
