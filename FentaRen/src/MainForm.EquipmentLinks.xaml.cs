/*
 * Handles clicks on the equipment, inspection, subscription and admin menu entries by building the
 * matching Windows Forms screen and showing it inside the WPF window's windowsFormsHost1. Most
 * handlers load a plug-in assembly from sFSDir with Assembly.LoadFrom, look up a form type by its
 * full name and construct it through Activator.CreateInstance; the two admin handlers construct
 * their forms directly with new. Every handler picks one of three connection fields by testing
 * bIsSQLServer first, then bIsMySQL, falling back to m_dbconn, and passes it with sCWD as the
 * first two constructor arguments. Each form is then made a borderless, non-top-level child docked
 * to fill the host, the host is sized from EmptyGrid, and the form replaces the host's current
 * child.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Forms;

namespace FentaRen
{
    /// <summary>
    /// Interaction logic for MainForm.xaml
    /// </summary>
    public partial class MainForm : Window, SharpUpdate.ISharpUpdatable
    {
        /// <summary>
        /// Loads FireInspections.dll and shows its EditViolationCodes form, passing only a
        /// connection and sCWD; the plug-in handlers below follow the same steps. A new form
        /// instance is built on every click, so nothing entered into an earlier instance carries
        /// over once it is replaced as the host's child.
        /// </summary>
        private void PrePlanningEditViolationCodes_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // sFSDir is joined to the file name by plain concatenation, so it must already end
            // with a directory separator or the file name runs into the folder name. LoadFrom
            // throws if the file is absent, and for a path already loaded it returns the existing
            // assembly rather than a second copy.
            Assembly a = Assembly.LoadFrom(sFSDir + "FireInspections.dll");
            Type myType;
            System.Windows.Forms.Form FireInspectionsreportfrm;
            // The order of the tests matters: with both bIsSQLServer and bIsMySQL set, the SQL
            // Server connection wins, and with neither set the method falls through to m_dbconn.
            if (bIsSQLServer)
            {
                // GetType with a string returns null when the assembly has no type of that full
                // name, and CreateInstance then throws an ArgumentNullException, so this string
                // must match the plug-in's namespace and class exactly.
                myType = a.GetType("FentaRen.PlugIns.PrePlanning.EditViolationCodes");
                object[] parms = new object[] { m_dbSQLconn, sCWD };
                // CreateInstance chooses the constructor from the runtime types of the parms
                // values, in order, so the plug-in needs a public constructor taking this
                // connection type followed by the type of sCWD. With no match it throws
                // MissingMethodException, and the cast throws InvalidCastException if the created
                // object is not a Form.
                FireInspectionsreportfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.PrePlanning.EditViolationCodes");
                object[] parms = new object[] { m_MySQLconn, sCWD };
                FireInspectionsreportfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.PrePlanning.EditViolationCodes");
                object[] parms = new object[] { m_dbconn, sCWD };
                FireInspectionsreportfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            // A Form is top level by default, and a top-level control cannot be placed inside
            // another control, so this must be cleared before the form is assigned to the host's
            // Child.
            FireInspectionsreportfrm.TopLevel = false;
            // Removing the border and title bar makes the embedded form look like part of the main
            // window rather than a separate window sitting inside it.
            FireInspectionsreportfrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // With AutoScroll on, the form shows scroll bars when its controls extend past the
            // host area instead of clipping them.
            FireInspectionsreportfrm.AutoScroll = true;
            // Dock Fill makes the form follow the host's size, so later changes to
            // windowsFormsHost1 resize the form as well.
            FireInspectionsreportfrm.Dock = DockStyle.Fill;
            // The host is sized 10 units smaller than EmptyGrid in each direction; an 800 by 600
            // grid gives a 790 by 590 host. ActualHeight and ActualWidth are the grid's laid-out
            // size, and if either is below 10 the result is negative, which WPF rejects with an
            // exception when it is assigned to Height or Width.
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            // Setting Child replaces whatever form the host held before, so only one screen is
            // shown at a time.
            this.windowsFormsHost1.Child = FireInspectionsreportfrm;
        }
        /// <summary>
        /// Follows the same steps as the violation-code handler but constructs
        /// FireInspectionsReportsFrm, again with just the chosen connection and sCWD. Both handlers
        /// look up their types under the same PrePlanning namespace inside FireInspections.dll.
        /// </summary>
        private void FireInspectionsReports_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "FireInspections.dll");
            Type myType;
            System.Windows.Forms.Form FireInspectionsreportfrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.PrePlanning.FireInspectionsReportsFrm");
                object[] parms = new object[] { m_dbSQLconn, sCWD };
                FireInspectionsreportfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.PrePlanning.FireInspectionsReportsFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD };
                FireInspectionsreportfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.PrePlanning.FireInspectionsReportsFrm");
                object[] parms = new object[] { m_dbconn, sCWD };
                FireInspectionsreportfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            FireInspectionsreportfrm.TopLevel = false;
            FireInspectionsreportfrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            FireInspectionsreportfrm.AutoScroll = true;
            FireInspectionsreportfrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = FireInspectionsreportfrm;
        }
        /// <summary>
        /// Shows the rope testing screen from Ropes.dll. Unlike the two-argument plug-ins,
        /// RopeTestingFrm receives five values: the connection, sCWD,
        /// bExpirationDateTrackingInstalled, the current user's bCanDeleteRopes permission and
        /// m_iLoggedInFirefighterID. The three branches differ only in the connection object, so a
        /// change to the argument list has to be made in all three, or one database type will no
        /// longer find a matching constructor.
        /// </summary>
        private void Rope_Manage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Ropes.dll supplies the form types for the next four handlers as well, and each
            // handler loads it again by path instead of keeping the Assembly in a field.
            Assembly a = Assembly.LoadFrom(sFSDir + "Ropes.dll");
            Type myType;
            System.Windows.Forms.Form ropesfrm;
           
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.Ropes.RopeTestingFrm");
                // The permission and user ID are read when the click happens, so the form reflects
                // whoever is logged in at that moment. If bExpirationDateTrackingInstalled and
                // bCanDeleteRopes share a type, swapping them here would still match a constructor
                // but would hand each value to the wrong parameter.
                object[] parms = new object[] { m_dbSQLconn, sCWD, bExpirationDateTrackingInstalled,  currentUserPermissions.bCanDeleteRopes,  m_iLoggedInFirefighterID };
                ropesfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.Ropes.RopeTestingFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD, bExpirationDateTrackingInstalled, currentUserPermissions.bCanDeleteRopes,  m_iLoggedInFirefighterID };
                ropesfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.Ropes.RopeTestingFrm");
                object[] parms = new object[] { m_dbconn, sCWD, bExpirationDateTrackingInstalled, currentUserPermissions.bCanDeleteRopes,  m_iLoggedInFirefighterID };
                ropesfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            ropesfrm.TopLevel = false;
            ropesfrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            ropesfrm.AutoScroll = true;
            ropesfrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = ropesfrm;
        }
        /// <summary>
        /// Opens Ropes.dll's EditRopeInspectionTemplateFrm with only the connection and sCWD. The
        /// handler makes no permission check of its own before showing the form.
        /// </summary>
        private void Rope_Template_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "Ropes.dll");
            Type myType;
            System.Windows.Forms.Form ropesfrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.Ropes.EditRopeInspectionTemplateFrm");
                object[] parms = new object[] { m_dbSQLconn, sCWD };
                ropesfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.Ropes.EditRopeInspectionTemplateFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD };
                ropesfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.Ropes.EditRopeInspectionTemplateFrm");
                object[] parms = new object[] { m_dbconn, sCWD };
                ropesfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            ropesfrm.TopLevel = false;
            ropesfrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            ropesfrm.AutoScroll = true;
            ropesfrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = ropesfrm;
        }
        /// <summary>
        /// Shows RopeReportFrm from Ropes.dll with the two standard arguments. Every Ropes handler
        /// gives LoadFrom the same path, so after the first click they all share one loaded
        /// assembly.
        /// </summary>
        private void Rope_Reports_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "Ropes.dll");
            Type myType;
            System.Windows.Forms.Form ropesfrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.Ropes.RopeReportFrm");
                object[] parms = new object[] { m_dbSQLconn, sCWD };
                ropesfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.Ropes.RopeReportFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD };
                ropesfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.Ropes.RopeReportFrm");
                object[] parms = new object[] { m_dbconn, sCWD };
                ropesfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            ropesfrm.TopLevel = false;
            ropesfrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            ropesfrm.AutoScroll = true;
            ropesfrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = ropesfrm;
        }
        /// <summary>
        /// Shows RopeFilesFrm from Ropes.dll with the connection and sCWD. The type is looked up
        /// only at run time, so renaming the class inside the plug-in still builds, but this click
        /// then fails with an ArgumentNullException from CreateInstance.
        /// </summary>
        private void Rope_Files_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "Ropes.dll");
            Type myType;
            System.Windows.Forms.Form ropesfrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.Ropes.RopeFilesFrm");
                object[] parms = new object[] { m_dbSQLconn, sCWD };
                ropesfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.Ropes.RopeFilesFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD };
                ropesfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.Ropes.RopeFilesFrm");
                object[] parms = new object[] { m_dbconn, sCWD };
                ropesfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            ropesfrm.TopLevel = false;
            ropesfrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            ropesfrm.AutoScroll = true;
            ropesfrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = ropesfrm;
        }
        /// <summary>
        /// The SCBA counterpart of the rope testing handler: loads SCBAs.dll and builds
        /// SCBATestingFrm with the connection, sCWD, bExpirationDateTrackingInstalled, the user's
        /// bCanDeleteSCBAs permission and m_iLoggedInFirefighterID, five values in that order.
        /// </summary>
        private void SCBA_Manage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "SCBAs.dll");
            Type myType;
            System.Windows.Forms.Form scbafrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.SCBAs.SCBATestingFrm");
                // currentUserPermissions is dereferenced on every click, so it must already be
                // set; a null value would throw a NullReferenceException before any form is
                // created.
                object[] parms = new object[] { m_dbSQLconn, sCWD, bExpirationDateTrackingInstalled, currentUserPermissions.bCanDeleteSCBAs, m_iLoggedInFirefighterID };
                scbafrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.SCBAs.SCBATestingFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD, bExpirationDateTrackingInstalled, currentUserPermissions.bCanDeleteSCBAs, m_iLoggedInFirefighterID };
                scbafrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.SCBAs.SCBATestingFrm");
                object[] parms = new object[] { m_dbconn, sCWD, bExpirationDateTrackingInstalled, currentUserPermissions.bCanDeleteSCBAs, m_iLoggedInFirefighterID };
                scbafrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            scbafrm.TopLevel = false;
            scbafrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            scbafrm.AutoScroll = true;
            scbafrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = scbafrm;
        }
        /// <summary>
        /// Shows SCBAEditInspectionTemplateFrm from SCBAs.dll with the two standard arguments. As
        /// with the rope template, no permission or user value is passed.
        /// </summary>
        private void SCBA_Template_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "SCBAs.dll");
            Type myType;
            System.Windows.Forms.Form scbafrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.SCBAs.SCBAEditInspectionTemplateFrm");
                object[] parms = new object[] { m_dbSQLconn, sCWD };
                scbafrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.SCBAs.SCBAEditInspectionTemplateFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD };
                scbafrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.SCBAs.SCBAEditInspectionTemplateFrm");
                object[] parms = new object[] { m_dbconn, sCWD };
                scbafrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            scbafrm.TopLevel = false;
            scbafrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            scbafrm.AutoScroll = true;
            scbafrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = scbafrm;
        }
        /// <summary>
        /// Shows SCBAReportFrm from SCBAs.dll with the connection and sCWD.
        /// </summary>
        private void SCBA_Reports_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "SCBAs.dll");
            Type myType;
            System.Windows.Forms.Form scbafrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.SCBAs.SCBAReportFrm");
                object[] parms = new object[] { m_dbSQLconn, sCWD };
                scbafrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.SCBAs.SCBAReportFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD };
                scbafrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.SCBAs.SCBAReportFrm");
                object[] parms = new object[] { m_dbconn, sCWD };
                scbafrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            scbafrm.TopLevel = false;
            scbafrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            scbafrm.AutoScroll = true;
            scbafrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = scbafrm;
        }
        /// <summary>
        /// Shows SCBAFilesFrm from SCBAs.dll with the connection and sCWD. The four SCBA handlers
        /// differ only in the type name and the argument list.
        /// </summary>
        private void SCBA_Files_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "SCBAs.dll");
            Type myType;
            System.Windows.Forms.Form scbafrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.SCBAs.SCBAFilesFrm");
                object[] parms = new object[] { m_dbSQLconn, sCWD };
                scbafrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.SCBAs.SCBAFilesFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD };
                scbafrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.SCBAs.SCBAFilesFrm");
                object[] parms = new object[] { m_dbconn, sCWD };
                scbafrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            scbafrm.TopLevel = false;
            scbafrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            scbafrm.AutoScroll = true;
            scbafrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = scbafrm;
        }
        /// <summary>
        /// Opens the subscription editor by loading Subscriptions.dll and building
        /// EditSubscriptionsFrm with the connection, sCWD, sFFNameLoggedIn and
        /// m_iLoggedInFirefighterID, four values in that order. It is the only handler here that
        /// passes the logged-in name.
        /// </summary>
        private void FireDuesManage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "Subscriptions.dll");
            Type myType;
            System.Windows.Forms.Form subscriptionsfrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.Subscriptions.EditSubscriptionsFrm");
                // The name and ID are taken from the fields at the moment of the click, so both
                // must already hold the logged-in user's values when this handler runs.
                object[] parms = new object[] { m_dbSQLconn, sCWD, sFFNameLoggedIn,  m_iLoggedInFirefighterID };
                subscriptionsfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.Subscriptions.EditSubscriptionsFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD, sFFNameLoggedIn, m_iLoggedInFirefighterID };
                subscriptionsfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.Subscriptions.EditSubscriptionsFrm");
                object[] parms = new object[] { m_dbconn, sCWD, sFFNameLoggedIn, m_iLoggedInFirefighterID };
                subscriptionsfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            subscriptionsfrm.TopLevel = false;
            subscriptionsfrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            subscriptionsfrm.AutoScroll = true;
            subscriptionsfrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = subscriptionsfrm;
        }
        /// <summary>
        /// Shows SubscriptionsReportFrm from Subscriptions.dll with the connection and sCWD.
        /// </summary>
        private void SubscriptionsReports_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "Subscriptions.dll");
            Type myType;
            System.Windows.Forms.Form subscriptionsfrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.Subscriptions.SubscriptionsReportFrm");
                object[] parms = new object[] { m_dbSQLconn, sCWD };
                subscriptionsfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.Subscriptions.SubscriptionsReportFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD };
                subscriptionsfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.Subscriptions.SubscriptionsReportFrm");
                object[] parms = new object[] { m_dbconn, sCWD };
                subscriptionsfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            subscriptionsfrm.TopLevel = false;
            subscriptionsfrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            subscriptionsfrm.AutoScroll = true;
            subscriptionsfrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = subscriptionsfrm;
        }
        /// <summary>
        /// Shows LadderInspectionsFrm from Ladders.dll with three values: the connection, sCWD and
        /// bExpirationDateTrackingInstalled. Unlike the rope and SCBA testing screens, it receives
        /// no delete permission and no user ID.
        /// </summary>
        private void LaddersManage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "Ladders.dll");
            Type myType;
            System.Windows.Forms.Form laddersfrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.Ladders.LadderInspectionsFrm");
                // The plug-in must accept exactly these three values in this order for each of the
                // three connection types, because each branch supplies a different type in the
                // first position.
                object[] parms = new object[] { m_dbSQLconn, sCWD, bExpirationDateTrackingInstalled };
                laddersfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.Ladders.LadderInspectionsFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD, bExpirationDateTrackingInstalled };
                laddersfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.Ladders.LadderInspectionsFrm");
                object[] parms = new object[] { m_dbconn, sCWD, bExpirationDateTrackingInstalled };
                laddersfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            laddersfrm.TopLevel = false;
            laddersfrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            laddersfrm.AutoScroll = true;
            laddersfrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = laddersfrm;
        }
        /// <summary>
        /// Shows LadderReportFrm from Ladders.dll with the two standard arguments.
        /// </summary>
        private void LaddersReports_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "Ladders.dll");
            Type myType;
            System.Windows.Forms.Form laddersfrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.Ladders.LadderReportFrm");
                object[] parms = new object[] { m_dbSQLconn, sCWD };
                laddersfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.Ladders.LadderReportFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD };
                laddersfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.Ladders.LadderReportFrm");
                object[] parms = new object[] { m_dbconn, sCWD };
                laddersfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            laddersfrm.TopLevel = false;
            laddersfrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            laddersfrm.AutoScroll = true;
            laddersfrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = laddersfrm;
        }
        /// <summary>
        /// Shows the ladder file screen from Ladders.dll with the connection and sCWD. The type
        /// name written in the three branches must match the class name in the plug-in character
        /// for character.
        /// </summary>
        private void LadderFiles_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "Ladders.dll");
            Type myType;
            System.Windows.Forms.Form laddersfrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.Ladders.LaderFilesFrm");
                object[] parms = new object[] { m_dbSQLconn, sCWD };
                laddersfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.Ladders.LaderFilesFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD };
                laddersfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.Ladders.LaderFilesFrm");
                object[] parms = new object[] { m_dbconn, sCWD };
                laddersfrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            laddersfrm.TopLevel = false;
            laddersfrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            laddersfrm.AutoScroll = true;
            laddersfrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = laddersfrm;
        }
        /// <summary>
        /// Shows PPETestingFrm from PPE.dll with four values: the connection, sCWD,
        /// bExpirationDateTrackingInstalled and m_iLoggedInFirefighterID. It passes the user ID
        /// but, unlike the rope and SCBA testing handlers, no delete permission.
        /// </summary>
        private void PPEManage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "PPE.dll");
            Type myType;
            System.Windows.Forms.Form ppefrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.PPE.PPETestingFrm");
                // Adding or dropping a value here without the same change to the plug-in's
                // constructor makes CreateInstance throw MissingMethodException when the user
                // clicks, not at build time, because reflection binds only when the code runs.
                object[] parms = new object[] { m_dbSQLconn, sCWD, bExpirationDateTrackingInstalled, m_iLoggedInFirefighterID };
                ppefrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.PPE.PPETestingFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD, bExpirationDateTrackingInstalled, m_iLoggedInFirefighterID };
                ppefrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.PPE.PPETestingFrm");
                object[] parms = new object[] { m_dbconn, sCWD, bExpirationDateTrackingInstalled, m_iLoggedInFirefighterID };
                ppefrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            ppefrm.TopLevel = false;
            ppefrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            ppefrm.AutoScroll = true;
            ppefrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = ppefrm;
        }
        /// <summary>
        /// Shows PPEReportFrm from PPE.dll with the connection and sCWD.
        /// </summary>
        private void PPEReports_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "PPE.dll");
            Type myType;
            System.Windows.Forms.Form ppefrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.PPE.PPEReportFrm");
                object[] parms = new object[] { m_dbSQLconn, sCWD };
                ppefrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.PPE.PPEReportFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD };
                ppefrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.PPE.PPEReportFrm");
                object[] parms = new object[] { m_dbconn, sCWD };
                ppefrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            ppefrm.TopLevel = false;
            ppefrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            ppefrm.AutoScroll = true;
            ppefrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = ppefrm;
        }
        /// <summary>
        /// Shows PPEFilesFrm from PPE.dll with the connection and sCWD.
        /// </summary>
        private void PPEFiles_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly a = Assembly.LoadFrom(sFSDir + "PPE.dll");
            Type myType;
            System.Windows.Forms.Form ppefrm;
            if (bIsSQLServer)
            {
                myType = a.GetType("FentaRen.PlugIns.PPE.PPEFilesFrm");
                object[] parms = new object[] { m_dbSQLconn, sCWD };
                ppefrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else if (bIsMySQL)
            {
                myType = a.GetType("FentaRen.PlugIns.PPE.PPEFilesFrm");
                object[] parms = new object[] { m_MySQLconn, sCWD };
                ppefrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }
            else
            {
                myType = a.GetType("FentaRen.PlugIns.PPE.PPEFilesFrm");
                object[] parms = new object[] { m_dbconn, sCWD };
                ppefrm = (System.Windows.Forms.Form)Activator.CreateInstance(myType, parms);
            }

            ppefrm.TopLevel = false;
            ppefrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            ppefrm.AutoScroll = true;
            ppefrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = ppefrm;
        }
        /// <summary>
        /// Shows the permissions editor. Unlike the handlers above, its type is compiled into this
        /// program and is built with new instead of reflection. It receives the chosen connection,
        /// sCWD and fifteen module install flags, and the hosting steps after construction match
        /// those of the plug-in handlers.
        /// </summary>
        private void Admin_Permissions(object sender, MouseButtonEventArgs e)
        {
            // The null starting value never reaches the property setters below, because each of
            // the three branches assigns a new form.
            EditPermissionsFrm ppefrm = null;
            if (bIsSQLServer)
            {
                // Here the compiler picks the constructor from the declared type of the connection
                // field, so a missing overload fails the build instead of failing at click time.
                // The fifteen flags are matched by position and repeated in all three branches and
                // in Admin_PermissionGroups; moving one flag in one place would pass it to the
                // wrong parameter without any error wherever neighbouring parameters share its
                // type.
                ppefrm = new EditPermissionsFrm(m_dbSQLconn, sCWD, bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled,
                                                                                bExpirationDateTrackingInstalled, bTrainingInstalled, bApparatusChecksInstalled, bPPEInstalled,
                                                                                bPrePlanningInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled, bRopesInstalled);
            }
            else if (bIsMySQL)
            {
                ppefrm = new EditPermissionsFrm(m_MySQLconn, sCWD, bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled,
                                                                                bExpirationDateTrackingInstalled, bTrainingInstalled, bApparatusChecksInstalled, bPPEInstalled,
                                                                                bPrePlanningInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled, bRopesInstalled);
            }
            else
            {
                ppefrm = new EditPermissionsFrm(m_dbconn, sCWD, bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled,
                                                                                bExpirationDateTrackingInstalled, bTrainingInstalled, bApparatusChecksInstalled, bPPEInstalled,
                                                                                bPrePlanningInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled, bRopesInstalled);
            }

            // TopLevel must be false here too, as for the reflection-built forms, because the host
            // cannot take a top-level form as its child.
            ppefrm.TopLevel = false;
            ppefrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            ppefrm.AutoScroll = true;
            ppefrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            this.windowsFormsHost1.Child = ppefrm;
        }
        /// <summary>
        /// Shows the permission group editor, built the same way as Admin_Permissions: with new,
        /// the chosen connection, sCWD and the same fifteen install flags in the same order.
        /// </summary>
        private void Admin_PermissionGroups(object sender, MouseButtonEventArgs e)
        {
            EditPermissionGroupsFrm ppefrm = null;
            if (bIsSQLServer)
            {
                // Each branch passes a different connection type, so adding a parameter to the
                // EditPermissionGroupsFrm constructors means updating all three calls, or the
                // build fails on the argument count.
                ppefrm = new EditPermissionGroupsFrm(m_dbSQLconn, sCWD, bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled,
                                                                                bExpirationDateTrackingInstalled, bTrainingInstalled, bApparatusChecksInstalled, bPPEInstalled,
                                                                                bPrePlanningInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled, bRopesInstalled);
            }
            else if (bIsMySQL)
            {
                ppefrm = new EditPermissionGroupsFrm(m_MySQLconn, sCWD, bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled,
                                                                                bExpirationDateTrackingInstalled, bTrainingInstalled, bApparatusChecksInstalled, bPPEInstalled,
                                                                                bPrePlanningInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled, bRopesInstalled);
            }
            else
            {
                ppefrm = new EditPermissionGroupsFrm(m_dbconn, sCWD, bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled,
                                                                                bExpirationDateTrackingInstalled, bTrainingInstalled, bApparatusChecksInstalled, bPPEInstalled,
                                                                                bPrePlanningInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled, bRopesInstalled);
            }

            ppefrm.TopLevel = false;
            ppefrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            ppefrm.AutoScroll = true;
            ppefrm.Dock = DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            // As in every handler, this replaces the screen shown before, so switching between
            // admin and plug-in screens never stacks forms in the host.
            this.windowsFormsHost1.Child = ppefrm;
        }
    }
}
