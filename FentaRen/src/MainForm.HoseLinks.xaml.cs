/*
 * Opens plugin screens inside the main window when a menu item is clicked. Most handlers load a
 * plugin DLL from sFSDir by path, build a positional constructor-argument array with the active
 * database connection first, and create a named Windows Forms type through reflection. The
 * connection is chosen the same way everywhere: SQL Server if bIsSQLServer is set, else MySQL if
 * bIsMySQL is set, else m_dbconn. The new form is turned into a borderless child control and
 * placed in windowsFormsHost1, replacing whatever screen was there before. The hydrant map handler
 * differs: it checks the configured coordinates and builds a GoogleMapViewerFrm directly.
 */
using System;
using System.Windows;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Windows.Input;
using FentaRen.Logging;
using SharpUpdate;

#region plugins
using FentaRen.PlugIns.Incentives;
#endregion

namespace FentaRen
{
    public partial class MainForm : System.Windows.Window, ISharpUpdatable
    {
        #region event handlers
        /// <summary>
        /// Opens the entered-calls editor from the Incentives plugin with eleven arguments in a
        /// fixed order. The order is connection, working directory, pre-planning flag, logged-in
        /// name, then seven permission flags from currentUserPermissions. The order must match the
        /// plugin constructor position by position.
        /// </summary>
        private void IncentivesEditEnteredCalls_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The path is joined by plain concatenation, so sFSDir must already end with a
            // directory separator. For example, "plugins\" gives "plugins\Incentives.dll", but
            // "plugins" would give "pluginsIncentives.dll". Loading a path that is already loaded
            // returns the assembly already in the load-from context, so repeated clicks reuse it.
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "Incentives.dll");
            // Every branch below assigns this array, so it is never null when it reaches
            // CreateInstance.
            object[] constructorParams = null;

            // Order of the checks decides precedence: if both flags were true, SQL Server wins and
            // the MySQL connection is never passed.
            if (bIsSQLServer)
            {
                // Only the first element changes between the three branches. The seven permission
                // flags follow the logged-in name, and swapping any two of them would silently
                // hand the plugin the wrong rights, because all are bools and still bind.
                constructorParams = new object[11]
                {
                    m_dbSQLconn,
                    sCWD,
                    bPrePlanningInstalled,
                    sFFNameLoggedIn,
                    currentUserPermissions.bCanDeleteIncidents,
                    currentUserPermissions.bCanSubmitToCovenant,
                    currentUserPermissions.bCanSubmitToFireRescueBilling,
                    currentUserPermissions.bCanSubmitToFireRecoveryUSA,
                    currentUserPermissions.bCanEditQuickCalls,
                    currentUserPermissions.bCanEditIncidents,
                    currentUserPermissions.bCanOnlyViewIncidents
                };
            }
            else if (bIsMySQL)
            {
                // Same eleven positions as the SQL Server branch, with the MySQL connection as
                // element zero.
                constructorParams = new object[11]
                {
                    m_MySQLconn,
                    sCWD,
                    bPrePlanningInstalled,
                    sFFNameLoggedIn,
                    currentUserPermissions.bCanDeleteIncidents,
                    currentUserPermissions.bCanSubmitToCovenant,
                    currentUserPermissions.bCanSubmitToFireRescueBilling,
                    currentUserPermissions.bCanSubmitToFireRecoveryUSA,
                    currentUserPermissions.bCanEditQuickCalls,
                    currentUserPermissions.bCanEditIncidents,
                    currentUserPermissions.bCanOnlyViewIncidents
                };
            }
            else
            {
                // Fallback for when neither server flag is set, so m_dbconn must be usable
                // whenever both flags are false.
                constructorParams = new object[11]
                {
                    m_dbconn,
                    sCWD,
                    bPrePlanningInstalled,
                    sFFNameLoggedIn,
                    currentUserPermissions.bCanDeleteIncidents,
                    currentUserPermissions.bCanSubmitToCovenant,
                    currentUserPermissions.bCanSubmitToFireRescueBilling,
                    currentUserPermissions.bCanSubmitToFireRecoveryUSA,
                    currentUserPermissions.bCanEditQuickCalls,
                    currentUserPermissions.bCanEditIncidents,
                    currentUserPermissions.bCanOnlyViewIncidents
                };
            }

            // Activator picks the constructor whose parameters fit the runtime types of the array,
            // in order. If the DLL has no type with this exact namespace-qualified name, GetType
            // returns null and CreateInstance throws. If no constructor fits the eleven values, it
            // throws MissingMethodException. An exception raised inside the plugin constructor
            // arrives wrapped in TargetInvocationException.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.Incentives.EditEnteredCallswApparatusFrm"), constructorParams);
            // A form left as a top-level window cannot be added as a child control, so this must
            // be cleared before the form is handed to the host.
            frm.TopLevel = false;
            // Dropping the border and caption makes the form look like part of the main window
            // instead of a window inside it.
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // Lets plugin layouts larger than the host area scroll instead of being clipped.
            frm.AutoScroll = true;
            // Fill docking makes the form stretch to the host's client area, so the sizing of
            // windowsFormsHost1 below also sizes the form.
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            // The host is sized to the grid minus a 10-unit margin. For example, a grid with
            // ActualHeight 600 and ActualWidth 900 gives a host of 590 by 890. The grid must
            // already be laid out larger than 10 in each direction, because WPF rejects a negative
            // Height or Width.
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            // The host holds one child, so assigning here replaces the screen any earlier handler
            // put there.
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens the non-emergency events editor with five arguments: connection, working
        /// directory, logged-in name, the delete flag and the view-only flag.
        /// </summary>
        private void IncentivesEditNonEmergencyCalls_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "Incentives.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                // Element order here differs from the entered-calls editor: there is no
                // pre-planning flag, so the name sits at index 2 rather than 3.
                constructorParams = new object[5]
                {
                    m_dbSQLconn,
                    sCWD,
                    sFFNameLoggedIn,
                    currentUserPermissions.bCanDeleteIncidents,
                    currentUserPermissions.bCanOnlyViewIncidents
                };
            }

            else if (bIsMySQL)
            {
                constructorParams = new object[5]
                {
                    m_MySQLconn,
                    sCWD,
                    sFFNameLoggedIn,
                    currentUserPermissions.bCanDeleteIncidents,
                    currentUserPermissions.bCanOnlyViewIncidents
                };
            }
            else
            {
                // The non-server fallback passes m_dbconn in the same first slot the plugin
                // expects for the other two connection types.
                constructorParams = new object[5]
                {
                    m_dbconn,
                    sCWD,
                    sFFNameLoggedIn,
                    currentUserPermissions.bCanDeleteIncidents,
                    currentUserPermissions.bCanOnlyViewIncidents
                };
            }

            // The type name must match the plugin's class exactly, including namespace and case,
            // for GetType to find it.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.Incentives.EditNonEmergencyEventsFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens the incentive report screen, which receives the training-module flag instead of
        /// any user permissions.
        /// </summary>
        private void IncentivesReports_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "Incentives.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                // Three arguments: connection, working directory, and bTrainingInstalled, which
                // lets the report know whether the training module is present.
                constructorParams = new object[3]
                {
                    m_dbSQLconn,
                    sCWD,
                    bTrainingInstalled
                };
            }

            else if (bIsMySQL)
            {
                constructorParams = new object[3]
                {
                    m_MySQLconn,
                    sCWD,
                    bTrainingInstalled
                };
            }
            else
            {
                constructorParams = new object[3]
                {
                    m_dbconn,
                    sCWD,
                    bTrainingInstalled
                };
            }

            // Same embedding steps as the other Incentives screens; only the type name and
            // argument array differ.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.Incentives.IncentiveReportFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens the call-type editor, which needs only the connection and working directory.
        /// </summary>
        private void IncentivesCallTypes_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "Incentives.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                // The two-element form of connection plus sCWD is the smallest argument set used
                // here. Most of the handlers below share it, so their plugin constructors must
                // accept exactly these two values.
                constructorParams = new object[2]
                {
                    m_dbSQLconn,
                    sCWD
                };
            }

            else if (bIsMySQL)
            {
                constructorParams = new object[2]
                {
                    m_MySQLconn,
                    sCWD
                };
            }
            else
            {
                constructorParams = new object[2]
                {
                    m_dbconn,
                    sCWD
                };
            }

            // Resolving a different class from the same Incentives.dll picks the call-type editor.
            // A missing class surfaces only at click time, not at startup.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.Incentives.EditCallTypesFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens the role editor from the Incentives plugin with the two-argument set.
        /// </summary>
        private void IncentivesRoles_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "Incentives.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                constructorParams = new object[2]
                {
                    m_dbSQLconn,
                    sCWD
                };
            }

            else if (bIsMySQL)
            {
                constructorParams = new object[2]
                {
                    m_MySQLconn,
                    sCWD
                };
            }
            else
            {
                constructorParams = new object[2]
                {
                    m_dbconn,
                    sCWD
                };
            }
            // The role editor form is embedded in place of whatever screen the host showed before.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.Incentives.EditRolesFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens the invoice line-item editor from the Incentives plugin with the two-argument set.
        /// </summary>
        private void IncentivesEditInvoiceLineItems_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "Incentives.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                constructorParams = new object[2]
                {
                    m_dbSQLconn,
                    sCWD
                };
            }
            else if (bIsMySQL)
            {
                constructorParams = new object[2]
                {
                    m_MySQLconn,
                    sCWD
                };
            }
            else
            {
                constructorParams = new object[2]
                {
                    m_dbconn,
                    sCWD
                };
            }

            // After this line the editor exists but is not visible. It appears only once it is
            // assigned as the host's child below.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.Incentives.EditInvoiceLineItemsFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens inventory management from a separate Inventory.dll and passes eight arguments.
        /// These include the logged-in firefighter ID and four flags saying which related modules
        /// are installed.
        /// </summary>
        private void InventoryManage_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Inventory lives in its own assembly, so a missing Inventory.dll only breaks this
            // handler, not the Incentives or hose screens.
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "Inventory.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                // Positions: connection, working directory, apparatus-checks flag,
                // delete-inventory permission, firefighter ID, then the PPE, ladders and SCBA
                // flags. The firefighter ID is the only non-bool, non-string value after the
                // connection.
                constructorParams = new object[8]
                {
                    m_dbSQLconn,
                    sCWD,
                    bApparatusChecksInstalled,
                    currentUserPermissions.bCanDeleteInventoryItems,
                    m_iLoggedInFirefighterID,
                    bPPEInstalled,
                    bLaddersInstalled,
                    bSCBAsInstalled
                };
            }
            else if (bIsMySQL)
            {
                constructorParams = new object[8]
                {
                    m_MySQLconn,
                    sCWD,
                    bApparatusChecksInstalled,
                    currentUserPermissions.bCanDeleteInventoryItems,
                    m_iLoggedInFirefighterID,
                    bPPEInstalled,
                    bLaddersInstalled,
                    bSCBAsInstalled
                };
            }
            else
            {
                constructorParams = new object[8]
                {
                    m_dbconn,
                    sCWD,
                    bApparatusChecksInstalled,
                    currentUserPermissions.bCanDeleteInventoryItems,
                    m_iLoggedInFirefighterID,
                    bPPEInstalled,
                    bLaddersInstalled,
                    bSCBAsInstalled
                };
            }

            // The inventory form's namespace differs from the DLL-loading path only in its last
            // segment. Both the file name and the type name must change together if the plugin is
            // renamed.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.Inventory.InventoryFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens hose testing management from HoseTesting.dll with four arguments: connection,
        /// working directory, the expiration-date-tracking flag and the logged-in firefighter ID.
        /// </summary>
        private void HosesManage_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "HoseTesting.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                // The expiration flag comes before the ID. The plugin constructor must list a bool
                // then the ID's type in that order for Activator to match it.
                constructorParams = new object[4]
                {
                    m_dbSQLconn,
                    sCWD,
                    bExpirationDateTrackingInstalled,
                    m_iLoggedInFirefighterID
                };
            }
            else if (bIsMySQL)
            {
                constructorParams = new object[4]
                {
                    m_MySQLconn,
                    sCWD,
                    bExpirationDateTrackingInstalled,
                    m_iLoggedInFirefighterID
                };
            }
            else
            {
                constructorParams = new object[4]
                {
                    m_dbconn,
                    sCWD,
                    bExpirationDateTrackingInstalled,
                    m_iLoggedInFirefighterID
                };
            }

            // Builds the main hose testing form. The remaining hose handlers reuse the same DLL
            // with different class names.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.HoseTesting.HoseTestingFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens the hose file list with the two-argument set.
        /// </summary>
        private void HoseFiles_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "HoseTesting.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                constructorParams = new object[2]
                {
                    m_dbSQLconn,
                    sCWD
                };
            }

            else if (bIsMySQL)
            {
                constructorParams = new object[2]
                {
                    m_MySQLconn,
                    sCWD
                };
            }
            else
            {
                constructorParams = new object[2]
                {
                    m_dbconn,
                    sCWD
                };
            }

            // Each click creates a new form instance rather than reusing the one shown earlier.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.HoseTesting.HoseFilesFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens hose reports with the two-argument set.
        /// </summary>
        private void HosesReports_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "HoseTesting.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                constructorParams = new object[2]
                {
                    m_dbSQLconn,
                    sCWD
                };
            }

            else if (bIsMySQL)
            {
                constructorParams = new object[2]
                {
                    m_MySQLconn,
                    sCWD
                };
            }
            else
            {
                constructorParams = new object[2]
                {
                    m_dbconn,
                    sCWD
                };
            }

            // Embedding mirrors the other handlers, so the report fills the host minus the 10-unit
            // margin set below.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.HoseTesting.HoseReportsFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens the hose size lookup editor with the two-argument set.
        /// </summary>
        private void HosesSizes_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "HoseTesting.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                constructorParams = new object[2]
                {
                    m_dbSQLconn,
                    sCWD
                };
            }

            else if (bIsMySQL)
            {
                constructorParams = new object[2]
                {
                    m_MySQLconn,
                    sCWD
                };
            }
            else
            {
                constructorParams = new object[2]
                {
                    m_dbconn,
                    sCWD
                };
            }

            // Hose sizes, lengths, conditions, test pressures, times and colors are all separate
            // classes in HoseTesting.dll, reached only through these type-name strings.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.HoseTesting.HoseSizesFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens the hose length lookup editor with the two-argument set.
        /// </summary>
        private void HosesLengths_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "HoseTesting.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                constructorParams = new object[2]
                {
                    m_dbSQLconn,
                    sCWD
                };
            }

            else if (bIsMySQL)
            {
                constructorParams = new object[2]
                {
                    m_MySQLconn,
                    sCWD
                };
            }
            else
            {
                constructorParams = new object[2]
            {
                    m_dbconn,
                    sCWD
                };
            }

            // A type-name typo here would compile fine and fail only when this item is clicked.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.HoseTesting.HoseLengthsFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens the hose condition lookup editor with the two-argument set.
        /// </summary>
        private void HosesConditions_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "HoseTesting.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                constructorParams = new object[2]
                {
                    m_dbSQLconn,
                    sCWD
                };
            }

            else if (bIsMySQL)
            {
                constructorParams = new object[2]
                {
                    m_MySQLconn,
                    sCWD
                };
            }
            else
            {
                constructorParams = new object[2]
            {
                    m_dbconn,
                    sCWD
                };
            }

            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.HoseTesting.HoseConditionsFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens the hose test pressure lookup editor with the two-argument set.
        /// </summary>
        private void HosesTestPressures_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "HoseTesting.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                constructorParams = new object[2]
                {
                    m_dbSQLconn,
                    sCWD
                };
            }

            else if (bIsMySQL)
            {
                constructorParams = new object[2]
                {
                    m_MySQLconn,
                    sCWD
                };
            }
            else
            {
                constructorParams = new object[2]
            {
                    m_dbconn,
                    sCWD
                };
            }

            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.HoseTesting.HoseTestPressuresFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens the hose test time lookup editor with the two-argument set.
        /// </summary>
        private void HosesTestTimes_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "HoseTesting.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                constructorParams = new object[2]
                {
                    m_dbSQLconn,
                    sCWD
                };
            }

            else if (bIsMySQL)
            {
                constructorParams = new object[2]
                {
                    m_MySQLconn,
                    sCWD
                };
            }
            else
            {
                constructorParams = new object[2]
            {
                    m_dbconn,
                    sCWD
                };
            }

            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.HoseTesting.HoseTestTimesFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens the hose test color lookup editor with the two-argument set.
        /// </summary>
        private void HosesTestColors_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "HoseTesting.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                constructorParams = new object[2]
                {
                    m_dbSQLconn,
                    sCWD
                };
            }

            else if (bIsMySQL)
            {
                constructorParams = new object[2]
                {
                    m_MySQLconn,
                    sCWD
                };
            }
            else
            {
                constructorParams = new object[2]
                {
                    m_dbconn,
                    sCWD
                };
            }

            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.HoseTesting.HoseTestColorsFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens hydrant testing management from HydrantTesting.dll, which like the hose lookups
        /// takes only connection and working directory.
        /// </summary>
        private void HydrantsManage_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "HydrantTesting.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                constructorParams = new object[2]
                {
                    m_dbSQLconn,
                    sCWD
                };
            }

            else if (bIsMySQL)
            {
                constructorParams = new object[2]
                {
                    m_MySQLconn,
                    sCWD
                };
            }
            else
            {
                constructorParams = new object[2]
                {
                    m_dbconn,
                    sCWD
                };
            }

            // Hydrant screens come from their own assembly and namespace,
            // FentaRen.PlugIns.HydrantTesting.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.HydrantTesting.HydrantTestingFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Opens hydrant reports with the two-argument set.
        /// </summary>
        private void HydrantsReports_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "HydrantTesting.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                constructorParams = new object[2]
                {
                    m_dbSQLconn,
                    sCWD
                };
            }

            else if (bIsMySQL)
            {
                constructorParams = new object[2]
                {
                    m_MySQLconn,
                    sCWD
                };
            }
            else
            {
                constructorParams = new object[2]
                {
                    m_dbconn,
                    sCWD
                };
            }

            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.HydrantTesting.HydrantReportFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        /// <summary>
        /// Unlike the other handlers, no plugin DLL is loaded here. The map form is built directly
        /// from the saved station coordinates and the active connection.
        /// </summary>
        private void HydrantsMap_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Both coordinates must be nonzero to proceed. A value of exactly 0 in either counts
            // as not entered, so latitude 41.5 with longitude 0 shows the message box instead.
            if (myAppSettings.Latitude != 0 && myAppSettings.Longitude != 0)
            {
                if (bIsSQLServer)
                {
                    // The map title is the title-bar text with every apostrophe removed plus a
                    // fixed suffix. For example, "Smith's Station" becomes "Smiths Station -
                    // Hydrant Map".
                    GoogleMapViewerFrm frm2 = new GoogleMapViewerFrm(myAppSettings.Latitude, myAppSettings.Longitude, myAppSettings.TitleBarText.Replace("'", "") + " - Hydrant Map", m_dbSQLconn);
                }
                else if (bIsMySQL)
                {
                    GoogleMapViewerFrm frm2 = new GoogleMapViewerFrm(myAppSettings.Latitude, myAppSettings.Longitude, myAppSettings.TitleBarText.Replace("'", "") + " - Hydrant Map", m_MySQLconn);
                }
                else
                {
                    // Only this fallback branch checks the connection state before use. If State
                    // is anything but Open, it is reopened before the map form receives it.
                    if (m_dbconn.State != ConnectionState.Open)
                    {
                        // The log lines bracket the Open call, so a failure during Open leaves the
                        // retry entry without the re-opened entry that follows it.
                        LogFile.WriteLog(sCWD, "Database connection not opened, retry...");
                        m_dbconn.Open();
                        LogFile.WriteLog(sCWD, "Database connection re-opened");
                    }
                    GoogleMapViewerFrm frm2 = new GoogleMapViewerFrm(myAppSettings.Latitude, myAppSettings.Longitude, myAppSettings.TitleBarText.Replace("'", "") + " - Hydrant Map", m_dbconn);
                }
            }
            else
                System.Windows.MessageBox.Show("Latitude and Longitude for station not entered.  Go to Admin, Manage Settings and enter latitude and longitude.", "Missing Required Fields", MessageBoxButton.OK, MessageBoxImage.Hand);
        }
        /// <summary>
        /// Opens the hydrant file list with the two-argument set, the last of the reflection-loaded
        /// screens here.
        /// </summary>
        private void HydrantFiles_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(sFSDir + "HydrantTesting.dll");
            object[] constructorParams = null;

            if (bIsSQLServer)
            {
                constructorParams = new object[2]
                {
                    m_dbSQLconn,
                    sCWD
                };
            }

            else if (bIsMySQL)
            {
                constructorParams = new object[2]
                {
                    m_MySQLconn,
                    sCWD
                };
            }
            else
            {
                constructorParams = new object[2]
                {
                    m_dbconn,
                    sCWD
                };
            }

            // As with every other embedded screen, the new form replaces the host's previous child
            // once the sizing below is applied.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(assembly.GetType("FentaRen.PlugIns.HydrantTesting.HydrantFilesFrm"), constructorParams);
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.AutoScroll = true;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frm;
        }
        #endregion
    }
}
