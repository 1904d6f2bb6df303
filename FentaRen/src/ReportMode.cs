/*
 * Lists report kinds; PERSONNEL is set to 1, so the rest run 2 through 7.
 */
using Odyssey;
using System.Security.Cryptography;
using System.Windows;

namespace FentaRen
{
    public enum ReportMode
    {
        PERSONNEL = 1,
        LENGTHOFSERVICE,
        MAILINGLIST,
        PERSONALINVENTORY,
        ACTIVITY,
        IDCARDS,
        AUDIT
    }
}
