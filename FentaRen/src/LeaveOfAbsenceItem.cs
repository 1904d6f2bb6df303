/*
 * One leave-of-absence entry: its own ID and the firefighter's ID (both -1 until set), start and
 * end dates, reason and description.
 */
using System;

namespace FentaRen
{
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
