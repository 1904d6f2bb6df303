/*
 * Links a daily log to an FF ID and apparatus ID, each defaulting to -1.
 */
namespace FentaRen
{
    public class DailyLogAssignment
    {
        public int iID = -1;
        public int iDailyLogID = -1;
        public int iFFID = -1;
        public int iApparatusID = -1;

    }
}
