/*
 * Adds a private enum to the daily log form with two values, Apparatus and Personnel, usable only
 * inside that form.
 */
#region Using Directives

using System.Windows.Forms;
using FentaRen.AppSettings;
using MySql.Data.MySqlClient;
using Odyssey;
using NetSpell.SpellChecker.Dictionary;
using FentaRen.Logging;

#endregion

namespace FentaRen
{
    public partial class DailyLogFrm : Form
    {
        #region Enums

        private enum NodeLevel
        {
            Apparatus,
            Personnel
        }

        #endregion
    }
}
