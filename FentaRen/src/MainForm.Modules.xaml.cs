/*
 * Declares, in one part of the partial MainForm window class, a private Module enumeration naming
 * the program's fifteen modules with fixed numbers; nothing else is defined in this part.
 */
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using FentaRen.PlugIns.ApparatusChecks;
using FentaRen.PlugIns.Incentives;
using FentaRen.PlugIns.PPE;
using FentaRen.Logging;
using System.Windows.Controls.Primitives;
using MySql.Data.MySqlClient;
using Odyssey;
using Odyssey.Controls;
using System.Windows.Forms;
using Microsoft.Win32;
using SharpUpdate;

namespace FentaRen
{
    /// <summary>
    /// Interaction logic for MainForm.xaml
    /// </summary>
    public partial class MainForm : Window, ISharpUpdatable
    {
        #region ENUMERATIONS

        /// <summary>
        /// Each member has an explicit value from 1 to 15 with no gaps, so default(Module), which
        /// is 0, matches no named member.
        /// </summary>
        private enum Module
        {
            Personnel = 1,
            ApparatusChecks = 2,
            ExpirationDates = 3,
            FireExtinguishers = 4,
            FireInspections = 5,
            Hoses = 6,
            Hydrants = 7,
            IncidentReporting = 8,
            Inventory = 9,
            Ladders = 10,
            PrePlanning = 11,
            SCBAs = 12,
            Subscriptions = 13,
            Training = 14,
            PPE = 15
        }

         #endregion
    }
}
