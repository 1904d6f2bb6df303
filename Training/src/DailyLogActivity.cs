/*
 * One activity within a daily log: start and end times, a description, an amount, and the ids of
 * the personnel involved, held in a list created empty.
 */
using System;
using System.Collections.Generic;

namespace FentaRen
{
    public class DailyLogActivity
    {
        public int iID = -1;
        public int iDailyLogsID = -1;
        public DateTime dtActivityTimeStart = DateTime.MinValue;
        public DateTime dtActivityTimeEnd = DateTime.MinValue;
        public string sDescription = string.Empty;
        public double dAmount = 0.0;

        public List<int> listPersonnelIDs = new List<int>();
    }
}
