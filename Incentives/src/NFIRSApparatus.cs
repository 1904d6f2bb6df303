/*
 * Holds one apparatus's data for an incident: identifiers, type, up to four action codes, the crew
 * as NFIRSPersonnel entries, and alarm, arrival and in-service times. The times are kept both as
 * DateTime values and as separate hour, minute and second integers. Integer fields start at -1 and
 * dates at DateTime.MinValue to mark them as not entered.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Incentives
{
    public class NFIRSApparatus
    {
        public int iApparatusNumber = -1;
        public int iApparatusID = -1;
        public string sType = string.Empty;
        public int iActionID1 = -1;
        public int iActionID2 = -1;
        public int iActionID3 = -1;
        public int iActionID4 = -1;

        public DateTime dtAlarm = DateTime.MinValue;
        public DateTime dtArrival = DateTime.MinValue;
        public DateTime dtInService = DateTime.MinValue;

        public int iAlarmHour = -1;
        public int iAlarmMinute = -1;
        public int iAlarmSecond = -1;

        public int iArrivalHour = -1;
        public int iArrivalMinute = -1;
        public int iArrivalSecond = -1;

        public int iInServiceHour = -1;
        public int iInServiceMinute = -1;
        public int iInServiceSecond = -1;

        public int iUse;
        public bool bSent;

        /// <summary>
        /// Created empty along with the object, so crew members can be added without a null check.
        /// </summary>
        public List<NFIRSPersonnel> listPersonnel = new List<NFIRSPersonnel>();
    }
}
