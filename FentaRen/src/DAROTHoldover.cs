/*
 * Plain record linking type, name and note strings to a daily log ID.
 */
using System;

namespace FentaRen
{
    public class DAROTHoldover
    {
        public int iDailyLogID = -1;
        public string sType = String.Empty;
        public string sName = string.Empty;
        public string sNote = string.Empty;
    }
}
