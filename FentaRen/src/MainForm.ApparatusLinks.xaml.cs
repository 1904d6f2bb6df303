/*
 * Opens plug-in screens inside the main window when a menu item is pressed. Each handler loads a
 * plug-in DLL from the sFSDir folder and builds a constructor argument list that starts with
 * whichever database connection the main window holds. It then creates a Windows Forms form from
 * that DLL by reflection, turns it into a borderless child control and puts it into
 * windowsFormsHost1, sized from EmptyGrid. The handlers share the connection fields, the logged-in
 * user fields and the single host, so opening one screen replaces the one shown before. They
 * differ only in the DLL, the form type and the arguments passed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Reflection;
using System.Data.OleDb;

using System.Windows.Forms;
using MySql.Data;
using MySql.Data.MySqlClient;
using SharpUpdate;
using FentaRen.PlugIns.ApparatusChecks;
using FentaRen.PlugIns.Incentives;

namespace FentaRen
{
    /// <summary>
    /// Interaction logic for MainForm.xaml
    /// </summary>
    public partial class MainForm : Window, ISharpUpdatable
    {
        /// <summary>
        /// Shows the apparatus maintenance form from ApparatusChecks.dll in the host. The same
        /// steps recur in every handler below, so the notes here apply to all of them.
        /// </summary>
        private void ApparatusMaintenance_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The path is a plain concatenation, so sFSDir must end with a directory separator. A
            // missing file makes LoadFrom throw, and nothing here catches it.
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "ApparatusChecks.dll");
            // Params starts as null, but every branch below assigns it, so it is never null by the
            // time CreateInstance runs.
            object[] Params = null;
            // Only one connection is passed. SQL Server is tested first, so it wins if both flags
            // are set, and m_dbconn is the fallback when neither flag is set.
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD };
            else
                Params = new object[] { m_dbconn, sCWD };

            // CreateInstance picks the constructor whose parameters match the array by count,
            // order and type, so (connection, sCWD) must fit a constructor of the plug-in form, or
            // MissingMethodException is thrown. If GetType returns null because the name string is
            // wrong, CreateInstance throws ArgumentNullException. The cast only succeeds if the
            // type loaded from sFSDir is the same type this project references; otherwise it
            // throws InvalidCastException.
            MaintenanceFrm frmPlugIn1 = (MaintenanceFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.ApparatusChecks.MaintenanceFrm"), Params);
            // A Form must stop being top-level before it can be placed inside another control;
            // hosting it while TopLevel is true raises an exception.
            frmPlugIn1.TopLevel = false;
            // Removing the border drops the title bar and frame, so the form looks like part of
            // the main window.
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // Scroll bars appear when the plug-in's controls need more room than the host gives
            // them.
            frmPlugIn1.AutoScroll = true;
            // Fill makes the form take the whole client area of the host, so its size follows the
            // host rather than its designed size.
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            // The size is read from EmptyGrid once, at click time, leaving a 10-unit margin: a
            // grid of 800 by 600 gives a host of 790 by 590. The host keeps that size if the grid
            // changes later. The grid must be at least 10 units in each direction, or the value
            // turns negative.
            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            // Assigning Child replaces any form shown by an earlier click, so only one plug-in
            // screen is visible at a time.
            windowsFormsHost1.Child = frmPlugIn1;
        }

        /// <summary>
        /// Same steps as the maintenance handler, opening the pump test entry form with
        /// (connection, sCWD).
        /// </summary>
        private void ApparatusPumpTest_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Each click calls LoadFrom again with the same path; for a path already loaded, the
            // runtime returns the assembly it loaded before.
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "ApparatusChecks.dll");
            object[] Params = null;
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD };
            else
                Params = new object[] { m_dbconn, sCWD };

            EnterPumpTestFrm frmPlugIn1 = (EnterPumpTestFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.ApparatusChecks.EnterPumpTestFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }

        /// <summary>
        /// Opens the group editing form from ApparatusChecks.dll with the two standard arguments.
        /// </summary>
        private void ApparatusCheckManageGroups_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "ApparatusChecks.dll");
            object[] Params = null;
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD };
            else
                Params = new object[] { m_dbconn, sCWD };

            // The ApparatusChecks namespace is imported, so the short type name works in code,
            // while the reflection string still spells out the full name.
            EditGroupsFrm frmPlugIn1 = (EditGroupsFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.ApparatusChecks.EditGroupsFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }
        /// <summary>
        /// Opens the inventory editor, which, unlike its neighbours, receives four arguments.
        /// </summary>
        private void ApparatusCheckEditInventory_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "ApparatusChecks.dll");
            object[] Params = null;
            // The third and fourth entries carry the current user's delete permission and the
            // logged-in firefighter ID. The plug-in's constructor must take them in this order,
            // after the connection and sCWD.
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD, currentUserPermissions.bCanDeleteItems, m_iLoggedInFirefighterID };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD, currentUserPermissions.bCanDeleteItems, m_iLoggedInFirefighterID };
            else
                Params = new object[] { m_dbconn, sCWD, currentUserPermissions.bCanDeleteItems, m_iLoggedInFirefighterID };

            // If the type of the permission flag or of the ID field changes, the argument types no
            // longer match and CreateInstance cannot find a constructor.
            EditInventoryFrm frmPlugIn1 = (EditInventoryFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.ApparatusChecks.EditInventoryFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }

        /// <summary>
        /// Opens the apparatus checklist question editor with (connection, sCWD).
        /// </summary>
        private void ApparatusCheckEditApparatusChecklist_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "ApparatusChecks.dll");
            object[] Params = null;
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD };
            else
                Params = new object[] { m_dbconn, sCWD };

            EditApparatusQuestionsFrm frmPlugIn1 = (EditApparatusQuestionsFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.ApparatusChecks.EditApparatusQuestionsFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }

        /// <summary>
        /// Opens the instruction editor with (connection, sCWD).
        /// </summary>
        private void ApparatusCheckEditInstructions_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "ApparatusChecks.dll");
            object[] Params = null;
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD };
            else
                Params = new object[] { m_dbconn, sCWD };

            EditInstructionsFrm frmPlugIn1 = (EditInstructionsFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.ApparatusChecks.EditInstructionsFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }

        /// <summary>
        /// Opens the problem report form, which needs the logged-in firefighter ID as a third
        /// argument after sCWD.
        /// </summary>
        private void ApparatusCheckSubmitProblems_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "ApparatusChecks.dll");
            object[] Params = null;
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD, m_iLoggedInFirefighterID };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD, m_iLoggedInFirefighterID };
            else
                Params = new object[] { m_dbconn, sCWD, m_iLoggedInFirefighterID };

            ReportProblemFrm frmPlugIn1 = (ReportProblemFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.ApparatusChecks.ReportProblemFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }

        /// <summary>
        /// Opens the apparatus reports form with (connection, sCWD).
        /// </summary>
        private void ApparatusReports_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "ApparatusChecks.dll");
            object[] Params = null;
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD };
            else
                Params = new object[] { m_dbconn, sCWD };

            ApparatusReportsFrm frmPlugIn1 = (ApparatusReportsFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.ApparatusChecks.ApparatusReportsFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }

        /// <summary>
        /// First of the handlers that load Training.dll instead of ApparatusChecks.dll.
        /// </summary>
        private void TrainingEnterEvent_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "Training.dll");
            object[] Params = null;
            // Here the firefighter ID comes second and sCWD third, the reverse of the
            // ApparatusChecks order. Because constructors are matched by position, an argument
            // list copied from another handler would not find this constructor.
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, m_iLoggedInFirefighterID, sCWD };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, m_iLoggedInFirefighterID, sCWD };
            else
                Params = new object[] { m_dbconn, m_iLoggedInFirefighterID, sCWD };

            // The Training types are written with the PlugIns prefix because only the
            // ApparatusChecks and Incentives namespaces are imported. The reflection string still
            // needs the full FentaRen name.
            PlugIns.Training.Add_TrainingFrm frmPlugIn1 = (PlugIns.Training.Add_TrainingFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.Training.Add_TrainingFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }
        /// <summary>
        /// Opens the editor for training events already entered, using the same (connection, ID,
        /// sCWD) order as the entry form.
        /// </summary>
        private void TrainingEditEnteredEvents_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "Training.dll");
            object[] Params = null;
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, m_iLoggedInFirefighterID, sCWD };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, m_iLoggedInFirefighterID, sCWD };
            else
                Params = new object[] { m_dbconn, m_iLoggedInFirefighterID, sCWD };

            PlugIns.Training.EditTrainingEventsFrm frmPlugIn1 = (PlugIns.Training.EditTrainingEventsFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.Training.EditTrainingEventsFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }
        /// <summary>
        /// The training reports form takes only (connection, sCWD).
        /// </summary>
        private void TrainingReports_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "Training.dll");
            object[] Params = null;
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD };
            else
                Params = new object[] { m_dbconn, sCWD };

            PlugIns.Training.TrainingReportsFrm frmPlugIn1 = (PlugIns.Training.TrainingReportsFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.Training.TrainingReportsFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }
        /// <summary>
        /// The certifications form puts the firefighter ID after sCWD, unlike the two event forms
        /// from the same DLL.
        /// </summary>
        private void TrainingCertifications_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "Training.dll");
            object[] Params = null;
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD, m_iLoggedInFirefighterID };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD, m_iLoggedInFirefighterID };
            else
                Params = new object[] { m_dbconn, sCWD, m_iLoggedInFirefighterID };

            PlugIns.Training.EditCertificationsFrm frmPlugIn1 = (PlugIns.Training.EditCertificationsFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.Training.EditCertificationsFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }
        /// <summary>
        /// Opens the instructor editor with (connection, sCWD).
        /// </summary>
        private void TrainingInstructors_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "Training.dll");
            object[] Params = null;
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD };
            else
                Params = new object[] { m_dbconn, sCWD };

            PlugIns.Training.EditInstructorsFrm frmPlugIn1 = (PlugIns.Training.EditInstructorsFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.Training.EditInstructorsFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }
        /// <summary>
        /// Opens the training type editor with (connection, sCWD).
        /// </summary>
        private void TrainingTypes_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "Training.dll");
            object[] Params = null;
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD };
            else
                Params = new object[] { m_dbconn, sCWD };

            PlugIns.Training.EditTrainingTypesFrm frmPlugIn1 = (PlugIns.Training.EditTrainingTypesFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.Training.EditTrainingTypesFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }
        /// <summary>
        /// Opens the training subject editor with (connection, sCWD).
        /// </summary>
        private void TrainingSubjects_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "Training.dll");
            object[] Params = null;
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD };
            else
                Params = new object[] { m_dbconn, sCWD };

            PlugIns.Training.EditTrainingSubjectsFrm frmPlugIn1 = (PlugIns.Training.EditTrainingSubjectsFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.Training.EditTrainingSubjectsFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }

        /// <summary>
        /// Loads ExpirationDateTracking.dll and opens the expiration date form with (connection,
        /// sCWD, firefighter ID).
        /// </summary>
        private void ExpirationDates_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "ExpirationDateTracking.dll");
            object[] Params = null;
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD, m_iLoggedInFirefighterID };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD, m_iLoggedInFirefighterID };
            else
                Params = new object[] { m_dbconn, sCWD, m_iLoggedInFirefighterID };

            // This namespace is not imported either, so the type is written with the PlugIns
            // prefix, like the Training forms.
            PlugIns.ExpirationDateTracking.ExpDateTrackingFrm frmPlugIn1 = (PlugIns.ExpirationDateTracking.ExpDateTrackingFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.ExpirationDateTracking.ExpDateTrackingFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }

        /// <summary>
        /// The expiration date reports form takes only (connection, sCWD).
        /// </summary>
        private void ExpDatesReports_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "ExpirationDateTracking.dll");
            object[] Params = null;
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD };
            else
                Params = new object[] { m_dbconn, sCWD };

            PlugIns.ExpirationDateTracking.ExpDateReportsFrm frmPlugIn1 = (PlugIns.ExpirationDateTracking.ExpDateReportsFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.ExpirationDateTracking.ExpDateReportsFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }

        /// <summary>
        /// Opens the incident entry form from Incentives.dll; this plug-in receives the logged-in
        /// user's name rather than the ID.
        /// </summary>
        private void IncentivesEnterNewCall_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "Incentives.dll");
            object[] Params = null;
            // After the connection and sCWD come the flag telling whether pre-planning is
            // installed, then the logged-in name, in that order.
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD, bPrePlanningInstalled, sFFNameLoggedIn };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD, bPrePlanningInstalled, sFFNameLoggedIn };
            else
                Params = new object[] { m_dbconn, sCWD, bPrePlanningInstalled, sFFNameLoggedIn };

            EnterNFIRSIncidentFrm frmPlugIn1 = (EnterNFIRSIncidentFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.Incentives.EnterNFIRSIncidentFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }
        /// <summary>
        /// Opens the quick call form, whose argument list ends with bInventoryInstalled.
        /// </summary>
        private void IncentivesEnterNewQuickCall_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "Incentives.dll");
            object[] Params = null;
            // Uses the same first four arguments as the full incident form, plus
            // bInventoryInstalled as a fifth. A change to either list must be matched in the
            // plug-in's constructor.
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD, bPrePlanningInstalled, sFFNameLoggedIn, bInventoryInstalled };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD, bPrePlanningInstalled, sFFNameLoggedIn, bInventoryInstalled };
            else
                Params = new object[] { m_dbconn, sCWD, bPrePlanningInstalled, sFFNameLoggedIn, bInventoryInstalled };

            EnterNewCallwApparatusFrm frmPlugIn1 = (EnterNewCallwApparatusFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.Incentives.EnterNewCallwApparatusFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }        
        /// <summary>
        /// Opens the non-emergency event form with (connection, sCWD, logged-in name); no
        /// pre-planning flag is passed.
        /// </summary>
        private void IncentivesEnterNewNonEmergencyEvent_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Assembly m_asm1 = Assembly.LoadFrom(sFSDir + "Incentives.dll");
            object[] Params = null;
            if (bIsSQLServer)
                Params = new object[] { m_dbSQLconn, sCWD, sFFNameLoggedIn };
            else if (bIsMySQL)
                Params = new object[] { m_MySQLconn, sCWD, sFFNameLoggedIn };
            else
                Params = new object[] { m_dbconn, sCWD, sFFNameLoggedIn };

            // EnterNewNonEmergencyEventFrm needs no prefix because the Incentives namespace is
            // imported at the top.
            EnterNewNonEmergencyEventFrm frmPlugIn1 = (EnterNewNonEmergencyEventFrm)Activator.CreateInstance(m_asm1.GetType("FentaRen.PlugIns.Incentives.EnterNewNonEmergencyEventFrm"), Params);
            frmPlugIn1.TopLevel = false;
            frmPlugIn1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frmPlugIn1.AutoScroll = true;
            frmPlugIn1.Dock = System.Windows.Forms.DockStyle.Fill;

            windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = frmPlugIn1;
        }

    }
}
