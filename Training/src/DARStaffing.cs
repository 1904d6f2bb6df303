/*
 * One staffing line for a daily log: a name, a code, comments and a date that stays MinValue until
 * assigned.
 */
using System;

namespace FentaRen
{
    public class DARStaffing
    {
        public int iDailyLogID = -1;
        public string sName = string.Empty;
        public string sCode = String.Empty;
        public string sComments = String.Empty;
        public DateTime dtStaffingDate = DateTime.MinValue;
    }
}
