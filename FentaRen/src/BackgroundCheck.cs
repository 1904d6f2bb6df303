/*
 * Holds one firefighter's last background check date and notes as public fields.
 */
using System;

namespace FentaRen
{
    class BackgroundCheck
    {
        public int iFirefighterID = -1;
        public DateTime dtLastCheckDate = System.DateTime.MinValue;
        public string sNotes = string.Empty;
    }
}
