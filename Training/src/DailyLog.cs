/*
 * Collects one daily log: its date, shift and station labels, weather readings, and morning and
 * evening sky, air and wind notes. It also holds assignments, activities and one ExtraDARInfo. All
 * fields are public and there is no constructor, so the numeric readings start at -1 and the child
 * objects start empty but non-null.
 */
using System;
using System.Collections.Generic;

namespace FentaRen
{
    public class DailyLog
    {
        public int iID = -1;
        public DateTime dtLogDate = DateTime.MinValue;
        public string sShift = String.Empty;
        public string sStation = String.Empty;
        public int iWeatherTempHigh = -1;
        public int iWeatherTempLow = -1;
        public int iWeatherRHHigh = -1;
        public int iWeatherRHLow = -1;
        public int iWeatherWind = -1;
        public int iWeatherWindGust = -1;
        public int iLAL = -1;
        public string sRain = String.Empty;
        public bool bBurnDay = false;
        public string sMorningSkyCondition = String.Empty;
        public string sMorningAirTemp = String.Empty;
        public string sMorningWindCondition = String.Empty;
        public string sEveningSkyCondition = String.Empty;
        public string sEveningAirTemp = String.Empty;
        public string sEveningWindCondition = String.Empty;

        public int iWorkSchedule = -1;
        public int iDutyOfficerID = -1;
        /// <summary>
        /// These children carry their own daily-log id fields, which this class never fills from
        /// iID; whoever adds an item must set that link.
        /// </summary>
        public List<DailyLogAssignment> listAssignments = new List<DailyLogAssignment>();
        public List<DailyLogActivity> listActivities = new List<DailyLogActivity>();
        public ExtraDARInfo extraDARInfo = new ExtraDARInfo();
    }
}
