#region Using Directives

using System.Windows.Forms;
using AppSettings;
using MySql.Data.MySqlClient;
using FentaRen.AddScreen;
using Odyssey;
using NetSpell.SpellChecker.Dictionary;
using Logger;
using FentaRen.PrintPreviewReport;

#endregion

namespace FentaRen
{
    public partial class DailyLogFrm : Form
    {
        #region Enums

        /// <summary>
        /// Which level of the daily log tree a node sits at: vehicle or crew.
        /// </summary>
        private enum NodeLevel
        {
            Apparatus,
            Personnel
        }

        #endregion
    }
}
