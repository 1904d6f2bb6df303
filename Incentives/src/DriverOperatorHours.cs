/*
 * Plain data holder pairing dHours with a training event, apparatus, iFFID and activity text; each
 * ID defaults to -1.
 */
namespace FentaRen.PlugIns.Incentives
{
    public class DriverOperatorHours
    {
        #region Public Class Variables
        public double dHours;
        public int iTrainingEventID = -1;
        public int iApparatusID = -1;
        public int iFFID = -1;
        public string sActivity = string.Empty;
        #endregion
    }
}
