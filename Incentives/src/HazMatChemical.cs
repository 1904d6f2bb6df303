/*
 * Declares two data holders made only of public fields. One identifies a hazardous chemical by
 * name, ID, UN and CAS numbers. The other describes one released chemical with its sequence
 * number, class, capacity, container, amounts with units, physical state and what it was released
 * into.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    public class HazMatChemical
    {
        public int iID = -1;
        public string sName = string.Empty;
        public string sIDNumber = string.Empty;
        public string sUNNumber = string.Empty;
        public string sCASNumber = string.Empty;
    }

    public class HazMatChemicalReleased
    {
        public int iSequenceNumber = -1;
        public string sChemicalName = string.Empty;
        public string sUNNumber = string.Empty;
        public string sCASNumber = string.Empty;
        public string sDOTClass = string.Empty;
        /// <summary>
        /// Integer fields start at -1 and string fields at empty, so an unassigned value is -1 or
        /// empty rather than zero or null.
        /// </summary>
        public int iEstimatedCapacity = -1;
        public string sContainerType = string.Empty;
        public string sChemicalUnits = string.Empty;
        public int iEstimatedAmtReleased = -1;
        public string sEstAmtReleasedUnits = string.Empty;
        public string sPhysicalState = string.Empty;
        public string sReleasedInto = string.Empty;
    }
}
