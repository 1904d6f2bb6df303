/*
 * Holds one apparatus maintenance entry as plain public fields with no behavior, each starting at
 * an empty or zero default.
 */
using System;

namespace FentaRen.PlugIns.ApparatusChecks
{
    public class MaintenanceRecord
    {
        #region Public Members

        /// <summary>
        /// Starts at -1 rather than 0, so an unset ID differs from any non-negative value.
        /// </summary>
        public int iID = -1;

        public DateTime dtDate = DateTime.MinValue;
        public string sItem = string.Empty;
        public string sDescription = string.Empty;
        public double dCost = 0.0;
        public double dHours = 0.0;
        public double dMileage = 0.0;
        public string sPersonnel = string.Empty;
        public string sAmountUsed = string.Empty;

        #endregion

    }
}
