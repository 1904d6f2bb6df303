using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// Holds data about all the checks for a single day
    /// </summary>
    class ApparatusCheckDate
    {
        DateTime dtCheckDate = DateTime.MinValue;
        public DateTime CheckDate
        {
            get { return dtCheckDate; }
            set { dtCheckDate = value; }
        }

        //Apparatus Checks
        public List<ApparatusCheck> listApparatusChecks = new List<ApparatusCheck>();

        /// <summary>
        /// Only the date part is meant to count; any time of day passed in is kept as given and not
        /// trimmed.
        /// </summary>
        public ApparatusCheckDate(DateTime dtCheckDate) 
        { 
            this.dtCheckDate = dtCheckDate;
        }
    }
}
