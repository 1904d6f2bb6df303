/*
 * Plain record of name, code, comments and date for a daily log ID, defaulting to empty or minimum
 * values.
 */
using System;

namespace FentaRen
{
    public class DARStaffing
    {
        public int iDailyLogID = -1;
        public string sName = string.Empty;
        public string sCode = string.Empty;
        public string sComments = string.Empty;
        public DateTime dtStaffingDate = DateTime.MinValue;
    }
}
