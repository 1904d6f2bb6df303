/*
 * Holds one note text keyed to a daily log id, with no behaviour.
 */
namespace FentaRen
{
    public class DARPassOnLog
    {
        public int iDailyLogID = -1;
        public string sPassOnLogNote = string.Empty;
    }
}
