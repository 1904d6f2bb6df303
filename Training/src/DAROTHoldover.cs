/*
 * A plain record of a type, a name and a note, tied to a daily log by iDailyLogID.
 */
using System;
namespace FentaRen
{
    public class DAROTHoldover
    {
        public int iDailyLogID = -1;
        public string sType = String.Empty;
        public string sName = String.Empty;
        public string sNote = String.Empty;
    }
}
