/*
 * Lists the reports the training plug-in can produce, as an int-backed enum whose members carry
 * the explicit values 1 through 13.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using MaskedTextBox;
using NetSpell.SpellChecker.Dictionary;
using NetSpell.SpellChecker;
using FentaRen.Logging;


namespace FentaRen.PlugIns.Training
{
    /// <summary>
    /// Reports available in the training plug_in
    /// </summary>
    public enum ReportMode : int
    {
        /// <summary>
        /// Numbering starts at 1, so default(ReportMode), which is 0, matches no named report.
        /// </summary>
        INSTRUCTORS = 1,
        TRAINING = 2,
        CERTIFICATIONSMATRIX = 3,
        YEARSUMMARY = 4,
        LOSAP = 5,
        OSHAHOURS = 6,
        DRIVEROPERATORHOURS = 7,
        PAYROLL = 8,
        TRAINING_OVERVIEW = 9,
        CERTIFICATIONS = 10,
        CHECKIN = 11,
        INSTRUCTORHOURS = 12,
        ISOTRAINING = 13
    }
}
