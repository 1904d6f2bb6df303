/*
 * Holds one maintenance entry as public fields with no behaviour; defaults are iID -1, dtDate
 * DateTime.MinValue, empty strings and zero for the numeric values.
 */
using System;

namespace FentaRen.PlugIns.ApparatusChecks
{
    public class MaintenanceRecord
    {
        public int iID = -1;
        public DateTime dtDate = DateTime.MinValue;
        public string sItem = String.Empty;
        public string sDescription = String.Empty;
        public string sPersonnel = String.Empty;
        public double dCost = 0.0;
        public double dHours = 0.0;
        public string sAmountUsed = String.Empty;
        public double dMileage = 0.0;
    }
}
