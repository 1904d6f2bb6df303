/*
 * Plain record pairing one note string with a daily log ID, which defaults to -1.
 */
namespace FentaRen
{
    public class DARPassOnLog
    {
        public int iDailyLogID = -1;
        public string sPassOnLogNote = string.Empty;
    }
}
