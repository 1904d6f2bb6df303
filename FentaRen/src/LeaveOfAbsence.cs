/*
 * Groups a firefighter's ID, -1 when unset, with that person's list of leave entries.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace FentaRen
{
    public class LeaveOfAbsence
    {
        public int iFirefighterID = -1;

        public List<LeaveOfAbsenceItem> listLeaveOfAbsences = new List<LeaveOfAbsenceItem>();
    }
}
