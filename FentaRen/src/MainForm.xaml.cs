/*
 * Runs the main window's startup sequence once the user is logged in and builds the left-hand
 * navigation from that user's permissions. Window_Loaded picks one of three database connections
 * from the bIsSQLServer and bIsMySQL flags and reuses that same choice for the SQL helper, the
 * settings object and every embedded form it creates. It then loads permissions and passes them to
 * DisplayPermissionBasedLinks, which removes whole explorer-bar groups or collapses single links.
 * Finally it fills the central area with one Windows Forms page: the admin page, the daily
 * message, or a summary splash page. NeedsBackup and CheckForPlugin are small helpers that read
 * the last backup date and test for a module DLL beside the program.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media.Imaging;
using FentaRen.AppSettings;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using NetSpell.SpellChecker;
using FentaRen.Logging;
using MessageBox = System.Windows.MessageBox;

namespace FentaRen
{
    /// <summary>
    /// Interaction logic for MainForm.xaml
    /// </summary>
    public partial class MainForm : Window, SharpUpdate.ISharpUpdatable
    {
        #region MainForm_Load
        /// <summary>
        /// Startup handler. The order of steps matters: myDB must exist before the settings,
        /// permissions and splash statistics are read, and myAppSettings must exist before the
        /// title, logo, update link and shared path check can use it. When loading fails partway,
        /// only the database update and the Adobe check are caught, so other exceptions leave the
        /// wait dialog open.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // A window loaded without a successful login closes at once, and the return keeps the
            // rest of the handler from touching the database.
            if (!bLoggedIn)
            {
                this.Close();
                return;
            }

            // The wait dialog is shown and refreshed before the slow work starts, and SetMessage
            // updates its text as each stage begins.
            PleaseWaitDlg PleaseWaitDlg = new PleaseWaitDlg();
            DeleteFiles("UPDATE.BAT");
            PleaseWaitDlg.Show();
            PleaseWaitDlg.Refresh();
            System.Windows.Forms.Application.EnableVisualStyles();
            PleaseWaitDlg.SetMessage("Cleaning up log files");
            // Old logs are cleaned up first so the login entry written next goes into the tidied
            // folder.
            LogFile.CleanUpLogFolder(sCWD);
            LogFile.WriteLog(sCWD, sFFNameLoggedIn + " logged in");

            PleaseWaitDlg.SetMessage("Connecting to database");

            // The connection is chosen by priority: SQL Server if bIsSQLServer is set, otherwise
            // MySQL if bIsMySQL is set, otherwise the default m_dbconn. If both flags are true,
            // SQL Server wins, and the same priority is repeated for the settings and for each
            // embedded form below.
            if (bIsSQLServer)
                myDB = new SQL(m_dbSQLconn);
            else if (bIsMySQL)
                myDB = new SQL(m_MySQLconn);
            else
                myDB = new SQL(m_dbconn);
            // The database schema update runs only while the license is still valid, so an expired
            // license keeps the database at its current version.
            if (!bLicenseExpired)
            {
                LogFile.WriteLog(sCWD, "Checking for database updates...");
                PleaseWaitDlg.SetMessage("Updating database");
                // sVersion starts empty and is filled by reference inside UpateDatabase, so the
                // log line records whatever version the update reports.
                try
                {
                    string sVersion = string.Empty;
                    myDB.UpateDatabase(ref sVersion);
                    LogFile.WriteLog(sCWD, "Version: " + sVersion);
                }
                catch (Exception ep)
                {
                    // A failed update shows its message but does not stop startup, so the rest of
                    // the window still loads against the database as it is.
                    MessageBox.Show("Error updating database: " + ep.Message);
                }
            }


            // Settings are read through the same connection type chosen for myDB, so both always
            // look at the same database.
            if (bIsSQLServer)
                myAppSettings = new AppSettings.Settings(m_dbSQLconn);
            else if (bIsMySQL)
                myAppSettings = new AppSettings.Settings(m_MySQLconn);
            else
                myAppSettings = new AppSettings.Settings(m_dbconn);

            // When automatic updates are turned off, the manual check link is hidden but keeps its
            // layout space, because Hidden is used rather than Collapsed.
            if (myAppSettings.DoNotAutoUpdate)
            {
                lblCheckForUpdate.Visibility = Visibility.Hidden;
            }



            StringBuilder sbTitle = new StringBuilder();
            // The title is built from the settings' title text and the logged-in name, for example
            // "<title text> - <name> logged in".
            sbTitle.AppendFormat("{0} - {1} logged in", myAppSettings.TitleBarText, sFFNameLoggedIn);
            Title = sbTitle.ToString();

            // The logo is looked up first in the working directory sCWD and only then in the
            // program's startup folder. If neither file exists, CustomLogo keeps whatever image it
            // already had.
            if (File.Exists(Path.Combine(sCWD, myAppSettings.Logo)))
            {
                BitmapImage myLogo = new BitmapImage();
                // A BitmapImage only accepts UriSource between BeginInit and EndInit, and the
                // image is decoded when EndInit is called.
                myLogo.BeginInit();

                myLogo.UriSource = new Uri(Path.Combine(sCWD, myAppSettings.Logo), UriKind.Absolute);

                myLogo.EndInit();

                CustomLogo.Source = myLogo;
            }
            else
            {
                // The fallback location is the executable's folder, which can differ from sCWD
                // when the program is started from another working directory.
                string sAppPath = System.Windows.Forms.Application.StartupPath + @"\";
                if (File.Exists(Path.Combine(sAppPath, myAppSettings.Logo)))
                {
                    BitmapImage myLogo = new BitmapImage();
                    myLogo.BeginInit();

                    myLogo.UriSource = new Uri(Path.Combine(sAppPath, myAppSettings.Logo), UriKind.Absolute);

                    myLogo.EndInit();

                    CustomLogo.Source = myLogo;
                }
            }

            // A logged-in ID of 999 does not query the database and gets a Permissions object
            // switched fully on through GodMode. Every other ID loads its permissions from myDB.
            if (m_iLoggedInFirefighterID == 999)
            {
                currentUserPermissions = new Permissions();
                currentUserPermissions.GodMode();
            }
            else
            {
                currentUserPermissions = myDB.GetPermissions("", m_iLoggedInFirefighterID);
            }
            PleaseWaitDlg.SetMessage("Loading permissions");
            // Permissions must be loaded before this call, because it reads every flag to decide
            // which groups and links stay visible.
            DisplayPermissionBasedLinks(currentUserPermissions);

            #region Daily message or Splash Screen
            // The user named "Admin" always gets the admin page in the central area. Everyone else
            // gets either the daily message or the summary splash page.
            if(sFFNameLoggedIn != "Admin")
            {
                // A non-empty daily message takes priority over the splash page, so the splash
                // statistics are only queried when there is no message.
                if (myDB.GetDailyMessage().Length > 0)
                {
                    DailyMessageFrm DailyMessage = null;
                    if (bIsSQLServer)
                        DailyMessage = new DailyMessageFrm(m_dbSQLconn, false);
                    else if (bIsMySQL)
                        DailyMessage = new DailyMessageFrm(m_MySQLconn, false);
                    else
                        DailyMessage = new DailyMessageFrm(m_dbconn, false);

                    // A Windows Forms Form can only be placed inside another control when TopLevel
                    // is false. Removing the border and docking to Fill make it look like part of
                    // this window inside windowsFormsHost1.
                    DailyMessage.TopLevel = false;
                    DailyMessage.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    DailyMessage.AutoScroll = true;
                    DailyMessage.Dock = System.Windows.Forms.DockStyle.Fill;
                    // The host is sized from the current size of EmptyGrid minus 10 units in each
                    // direction, so it takes that size once, at load time.
                    windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
                    windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
                    windowsFormsHost1.Child = DailyMessage;
                }
                else
                {
                    // The apparatus list stays empty unless the apparatus checks module is
                    // installed. In that case it is filled by reference from the database.
                    List<Apparatus> ApparatusList = new List<Apparatus>();
                    if (bApparatusChecksInstalled)
                    {
                        myDB.GetApparatusData(ref ApparatusList, false);
                    }
                    // Each statistic starts at a sentinel, DateTime.MinValue for dates and -1 for
                    // counts, and keeps that value when its module is not installed. For example,
                    // with training absent, dtLastTraining is passed on as DateTime.MinValue.
                    DateTime dtLastRunDate = DateTime.MinValue;
                    int iLastRunNumber = -1;
                    string sLastCallType = string.Empty;
                    int iNumRunsThisYear = -1;
                    int iNumActiveFF = -1;
                    DateTime dtLastTruckCheck = DateTime.MinValue;
                    int iNumExpiredItems = -1;
                    DateTime dtLastFEInspection = DateTime.MinValue;
                    DateTime dtLastFireInspection = DateTime.MinValue;
                    DateTime dtLastHoseInspection = DateTime.MinValue;
                    DateTime dtLastHydrantInspection = DateTime.MinValue;
                    int iTotalNumInventoryItems = -1;
                    DateTime dtLastLadderInspection = DateTime.MinValue;
                    DateTime dtLastPPEInspection = DateTime.MinValue;
                    int iTotalNumberOfLocations = -1;
                    DateTime dtLastSCBAInspection = DateTime.MinValue;
                    DateTime dtLastDuesPaid = DateTime.MinValue;
                    DateTime dtLastTraining = DateTime.MinValue;
                    DateTime dtLastRopeInspection = DateTime.MinValue;

                    // The number of active firefighters is the only statistic queried whether or
                    // not any optional module is installed.
                    iNumActiveFF = myDB.GetNumberOfActiveFFs();

                    if (bApparatusChecksInstalled)
                    {
                        // GetLastDate takes a table name and a date column name, and each
                        // installed module asks for the latest date in its own table.
                        dtLastTruckCheck = myDB.GetLastDate("Completed_TruckChecks", "TimeStamp");
                    }

                    if (bExpirationDateTrackingInstalled)
                    {
                        iNumExpiredItems = myDB.GetNumberOfExpiredItems();
                    }

                    if (bFireExtinguishersInstalled)
                    {
                        dtLastFEInspection = myDB.GetLastDate("FireExtinguisherInspections", "InspectionDate");
                    }

                    if (bFireInspectionsInstalled)
                    {
                        dtLastFireInspection = myDB.GetLastDate("FireInspections", "InspectionDate");
                    }

                    if (bHoseTestingInstalled)
                    {
                        dtLastHoseInspection = myDB.GetLastDate("HoseInspections", "InspectionDate");
                    }

                    if (bHydrantTestingInstalled)
                    {
                        dtLastHydrantInspection = myDB.GetLastDate("HydrantInspections", "InspectionDateTime");
                    }

                    if (bIncentivesInstalled)
                    {
                        // The incentives module supplies four values: the last call's date, number
                        // and type, all filled by reference, and the count of calls this year.
                        myDB.GetLastCallInformation(ref dtLastRunDate, ref iLastRunNumber, ref sLastCallType);
                        iNumRunsThisYear = myDB.GetNumCallsThisYear();
                    }

                    if (bInventoryInstalled)
                    {
                        iTotalNumInventoryItems = myDB.GetTotalNumberOfInventoryItems();
                    }

                    if (bLaddersInstalled)
                    {
                        dtLastLadderInspection = myDB.GetLastDate("LadderInspections", "InspectionDate");
                    }

                    if (bPPEInstalled)
                    {
                        dtLastPPEInspection = myDB.GetLastDate("PPEInspections", "InspectionDate");
                    }

                    if (bPrePlanningInstalled)
                    {
                        iTotalNumberOfLocations = myDB.GetTotalNumberOfLocations();
                    }

                    if (bRopesInstalled)
                    {
                        dtLastRopeInspection = myDB.GetLastDate("RopeInspections", "InspectionDate");
                    }

                    if (bSCBAsInstalled)
                    {
                        dtLastSCBAInspection = myDB.GetLastDate("SCBAInspections", "InspectionDate");
                    }

                    if (bSubscriptionsInstalled)
                    {
                        dtLastDuesPaid = myDB.GetLastDate("PaymentHistory", "DatePaid");
                    }

                    if (bTrainingInstalled)
                    {
                        dtLastTraining = myDB.GetLastDate("TrainingEvents", "TrainingEventDate");
                    }

                    // The splash page receives each statistic together with every install flag, so
                    // it can tell a module that is not installed apart from one that simply has no
                    // data.
                    SplashScreenFrm SplashScreen = new SplashScreenFrm(ApparatusList, dtLastRunDate, iLastRunNumber, sLastCallType, iNumRunsThisYear, dtLastTraining, iNumActiveFF, dtLastTruckCheck, iNumExpiredItems, dtLastFEInspection, dtLastFireInspection, dtLastHoseInspection, dtLastHydrantInspection, iTotalNumInventoryItems, dtLastLadderInspection, dtLastPPEInspection, iTotalNumberOfLocations, dtLastSCBAInspection, dtLastDuesPaid, dtLastRopeInspection, bApparatusChecksInstalled, bExpirationDateTrackingInstalled, bFireExtinguishersInstalled, bFireInspectionsInstalled, bHoseTestingInstalled, bHydrantTestingInstalled, bIncentivesInstalled, bInventoryInstalled, bLaddersInstalled, bPPEInstalled, bPrePlanningInstalled, bRopesInstalled, bSCBAsInstalled, bSubscriptionsInstalled, bTrainingInstalled);
                    // Clicks on the splash page are routed to ClickedOnSomething on this window.
                    SplashScreen.ClickedOnSomething += new SplashScreenFrm.ClickerHandler(ClickedOnSomething);
                    SplashScreen.TopLevel = false;
                    SplashScreen.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    SplashScreen.AutoScroll = true;
                    SplashScreen.Dock = System.Windows.Forms.DockStyle.Fill;
                    windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
                    windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
                    windowsFormsHost1.Child = SplashScreen;
                }
            }
            else
            {
                // The admin page receives the connection, both directories, a subset of the
                // install flags, the logged-in ID and the database location file settings, using
                // the same three-way connection choice as before.
                AdminFrm Admin = null;
                if(bIsSQLServer)
                    Admin = new AdminFrm(m_dbSQLconn, sFSDir, sCWD, bExpirationDateTrackingInstalled, bApparatusChecksInstalled, bIncentivesInstalled, bPrePlanningInstalled, bSubscriptionsInstalled, bTrainingInstalled, bFireInspectionsInstalled, m_iLoggedInFirefighterID, sbDBLocationFile.ToString(), bMultipleDBLocationFiles);
                else if (bIsMySQL)
                    Admin = new AdminFrm(m_MySQLconn, sFSDir, sCWD, bExpirationDateTrackingInstalled, bApparatusChecksInstalled, bIncentivesInstalled, bPrePlanningInstalled, bSubscriptionsInstalled, bTrainingInstalled, bFireInspectionsInstalled, m_iLoggedInFirefighterID, sbDBLocationFile.ToString(), bMultipleDBLocationFiles);
                else
                    Admin = new AdminFrm(m_dbconn, sFSDir, sCWD, bExpirationDateTrackingInstalled, bApparatusChecksInstalled, bIncentivesInstalled, bPrePlanningInstalled, bSubscriptionsInstalled, bTrainingInstalled, bFireInspectionsInstalled, m_iLoggedInFirefighterID, sbDBLocationFile.ToString(), bMultipleDBLocationFiles);

                Admin.TopLevel = false;
                Admin.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                Admin.AutoScroll = true;
                Admin.Dock = System.Windows.Forms.DockStyle.Fill;
                windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
                windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
                windowsFormsHost1.Child = Admin;
            }
            #endregion

            try
            {
                // This probe only checks that the registry key and its default value exist. If the
                // key is missing, OpenSubKey returns null, the chained call throws, and control
                // moves to the catch below.
                Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("SOFTWARE\\Adobe\\Acrobat\\Exe").GetValue("").ToString();
            }
            catch (Exception ep)
            {
                MessageBox.Show("Some parts of this program will not work until Adobe Reader is installed.\n\nDownload Adobe Reader at www.adobe.com.",
                    "Adobe Reader Required",
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                // After the warning, the Adobe download page is opened through the shell, which
                // hands the web address to the default browser.
                Process downloadPage = new Process();
                downloadPage.StartInfo.FileName = "https://get.adobe.com/reader/";
                downloadPage.Start();
            }

            // The wait dialog is closed before the shared path warning, so that message box
            // appears on its own.
            PleaseWaitDlg.Close();
            // An empty SharedFilesPath skips the check entirely. Only a path that is set but
            // missing on disk triggers the warning.
            if(myAppSettings.SharedFilesPath.Length > 0 && !Directory.Exists(myAppSettings.SharedFilesPath))
            {
                StringBuilder sbMessage = new StringBuilder();
                sbMessage.AppendFormat("The Shared Files Path specified in Admin, Manage Settings, My FD tab does not exist\n\n" + "FentaRen will not function correctly until the path {0} exists", myAppSettings.SharedFilesPath);
                MessageBox.Show( sbMessage.ToString(),"Invalid Path", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            // Colors are applied last, after the central content and all the links have been set
            // up.
            SetColors();
        }
        #endregion MainForm_Load

        /// <summary>
        /// Returns true when no backup has ever been recorded, or when the last backup lies in the
        /// past by more than NumBackupDays whole days.
        /// </summary>
        private bool NeedsBackup()
        {
            bool bResult = false;
            DateTime dtLastBackup = myDB.GetLastBackup();
            // The span is last backup minus now, so it is negative for a past backup, and Math.Abs
            // below turns it into a day count.
            TimeSpan span = dtLastBackup.Subtract(DateTime.Now);
            // Example: last backup 10 days ago with NumBackupDays = 7 gives span.Days = -10, Abs =
            // 10 > 7, and the date is before now, so the result is true. A backup dated 3 days ago
            // gives 3, which is not above 7, so the result is false.
            if (dtLastBackup == DateTime.MinValue || Math.Abs(span.Days) > myAppSettings.NumBackupDays)
            {
                // A last backup date far in the future also passes the day-count test, but fails
                // this check, so it never asks for a backup.
                if (dtLastBackup < DateTime.Now)
                    bResult = true;
            }//end if last backup
            return bResult;
        }//end needs backup


        #region Load Modules / Plugins
        /// <summary>
        /// Reports whether a module DLL named sModuleName exists and logs either result. For
        /// example, "Ropes" checks for "./Ropes.dll".
        /// </summary>
        private bool CheckForPlugin(string sModuleName)
        {
            bool rValue = false;
            try
            {
                // The "./" path is resolved against the process's current directory, not against
                // sCWD or the startup folder.
                if (File.Exists("./" + sModuleName + ".dll"))
                {                    
                    rValue = true;
                    LogFile.WriteLog(sCWD, sModuleName + " module detected");
                }
                else
                {
                    LogFile.WriteLog(sCWD, sModuleName + " module not detected");
                }
            }
            catch (Exception)
            {
            }
            // Any exception from the file check or the logging is swallowed, and rValue stays at
            // whatever it held. A failure before the file check therefore returns false.
            return rValue;
        }
        #endregion Load Modules

        #region Permissions
        /// <summary>
        /// Builds the navigation in two levels. A whole group is removed from explorerBar when its
        /// module is not installed or the user has none of its permissions. Inside a kept group,
        /// each link the user may not use is collapsed by setting its Height to 0.
        /// </summary>
        private void DisplayPermissionBasedLinks(Permissions currentUserPermissions)
        {           
            bool bShowApparatusGroup = false;
            bool bShowTrainingGroup = false;
            bool bShowFireExtinguisherGroup = false;
            bool bShowExpirationDatesGroup = false;
            bool bShowIncentivesGroup = false;
            bool bShowInventoryGroup = false;
            bool bShowHydrantsGroup = false;
            bool bShowHosesGroup = false;
            bool bShowPPEGroup = false;
            bool bShowPrePlanningGroup = false;
            bool bShowFireInspectionGroup = false;
            bool bShowLaddersGroup = false;
            bool bShowRopeGroup = false;
            bool bShowSCBAGroup = false;
            bool bShowFireDuesGroup = false;
            bool bShowAdminGroup = false;
            // Personnel starts true and is never changed, so the personnel group is never removed
            // and only its single links are collapsed.
            bool bShowPersonnelGroup = true;

            // The apparatus group appears only if the module is installed and at least one listed
            // permission is set. bCanSubmitApparatusProblems is not part of this test, so that
            // permission alone does not show the group.
            bShowApparatusGroup = (bApparatusChecksInstalled &&
                (currentUserPermissions.bEnterTruckChecks ||
                currentUserPermissions.bViewSchedule ||
                currentUserPermissions.bCanViewChecklists ||
                currentUserPermissions.bCanViewCompletedChecks ||
                currentUserPermissions.bCanViewApparatusProblems ||
                currentUserPermissions.bCanEditGroups ||
                currentUserPermissions.bEditInventory ||
                currentUserPermissions.bCanEnterMaintenance ||
                currentUserPermissions.bCanEnterPumpTests ||
                currentUserPermissions.bEditInstructions));

            // Training shows when installed and the user holds any of its six permissions.
            // Certifications below depend on bEnterTraining.
            bShowTrainingGroup = (bTrainingInstalled && (currentUserPermissions.bEnterTraining ||
                currentUserPermissions.bCanEditTrainingEvents ||
                currentUserPermissions.bCanCreateTrainingReports ||
                currentUserPermissions.bManageTrainingSubjects ||
                currentUserPermissions.bManageTrainingTypes ||
                currentUserPermissions.bManageInstructors)
                );

            bShowFireExtinguisherGroup = (bFireExtinguishersInstalled && currentUserPermissions.bCanManageFireExtinguishers);
            bShowExpirationDatesGroup = (currentUserPermissions.bCanManageItems && bExpirationDateTrackingInstalled);
            // Incentives shows for any of seven permissions, including view-only access through
            // bCanOnlyViewIncidents.
            bShowIncentivesGroup = (bIncentivesInstalled &&
                (currentUserPermissions.bManageIncentives ||
                currentUserPermissions.bCanEditIncidents ||
                currentUserPermissions.bCanEditNonEmergencyEvents ||
                currentUserPermissions.bCanEditRoles ||
                currentUserPermissions.bCanEditQuickCalls ||
                currentUserPermissions.bCanRunReports ||
                currentUserPermissions.bCanOnlyViewIncidents
                ));

            bShowInventoryGroup = (currentUserPermissions.bCanManageInventory && bInventoryInstalled);
            bShowHydrantsGroup = (currentUserPermissions.bManageHydrants && bHydrantTestingInstalled);
            bShowHosesGroup = (currentUserPermissions.bManageHoses && bHoseTestingInstalled);
            bShowPPEGroup = (currentUserPermissions.bCanManagePPE && bPPEInstalled);
            // Pre-planning also shows for users whose only relevant right is managing fire
            // inspections, even though none of its own links use that permission.
            bShowPrePlanningGroup = (bPrePlanningInstalled && (currentUserPermissions.bCanManageLocations ||
                currentUserPermissions.bCanCreatePrePlanReports || currentUserPermissions.bCanManagePrePlans || currentUserPermissions.bCanManageFireInspections));
            bShowFireInspectionGroup = (bFireInspectionsInstalled && currentUserPermissions.bCanManageFireInspections);
            bShowRopeGroup = (bRopesInstalled && currentUserPermissions.bCanManageRopes);
            bShowSCBAGroup = (bSCBAsInstalled && currentUserPermissions.bCanManageSCBAs);
            bShowFireDuesGroup = (bSubscriptionsInstalled && currentUserPermissions.bCanManageSubscriptions);
            bShowLaddersGroup = (bLaddersInstalled && currentUserPermissions.bCanManageLadders);
            // Admin is always shown, so its removal branch below never runs and only its single
            // links are filtered.
            bShowAdminGroup = true;//Everyone can say they did maintenance and need access to admin page

            // Removing a group takes it out of the explorer bar's items, while a zero Height only
            // collapses one link inside a group that stays.
            if (!bShowPersonnelGroup)
                explorerBar.Items.Remove(PersonnelGroup);
            else
            {
                if (!currentUserPermissions.bCanEnterDailyLogs)
                    this.DailyLog.Height = 0;

                // Send Announcement is hidden only when the title bar text lacks one specific name
                // and the user cannot manage personnel. If the title contains that name, everyone
                // sees the link.
                if (!myAppSettings.TitleBarText.Contains("Riverbend Village") && !currentUserPermissions.bManagePersonnel)
                    SendAnnouncement.Height = 0;

                if (!currentUserPermissions.bManagePersonnel)
                    PostMessage.Height = 0;

                if (!currentUserPermissions.bManageRanks)
                    ManageRanks.Height = 0;

                if (!currentUserPermissions.bManagePersonnel)
                    ManageCustomQuestions.Height = 0;

                if (!currentUserPermissions.bManagePersonnel)
                    PersonnelReports.Height = 0;
            }

            if (!bShowApparatusGroup)
                explorerBar.Items.Remove(ApparatusChecksGroup);
            else
            {
                if (!currentUserPermissions.bEnterTruckChecks)
                    ApparatusCheckEnterCheck.Height = 0;

                if (!currentUserPermissions.bViewSchedule)
                    ApparatusCheckViewSchedule.Height = 0;

                if (!currentUserPermissions.bCanViewChecklists)
                    ApparatusCheckViewChecklists.Height = 0;

                if (!currentUserPermissions.bCanViewCompletedChecks)
                    ApparatusCheckViewCompletedChecks.Height = 0;

                if (!currentUserPermissions.bCanViewApparatusProblems)
                    ApparatusCheckViewProblems.Height = 0;

                if (!currentUserPermissions.bCanSubmitApparatusProblems)
                    ApparatusCheckSubmitProblems.Height = 0;

                if (!currentUserPermissions.bCanEnterMaintenance)
                    ApparatusMaintenance.Height = 0;

                if (!currentUserPermissions.bCanEnterPumpTests)
                    ApparatusPumpTests.Height = 0;

                // The apparatus files link is controlled by the pump tests permission, not by a
                // separate flag.
                if (!currentUserPermissions.bCanEnterPumpTests)
                    ApparatusFiles.Height = 0;

                if (!currentUserPermissions.bCanEditGroups)
                    ApparatusCheckManageGroups.Height = 0;

                // Editing inventory also controls the questions and reports links below.
                if (!currentUserPermissions.bEditInventory)
                    ApparatusCheckEditInventory.Height = 0;

                if (!currentUserPermissions.bEditInventory)
                    ApparatusCheckEditQuestions.Height = 0;

                if (!currentUserPermissions.bEditInstructions)
                    ApparatusCheckEditInstructions.Height = 0;

                if (!currentUserPermissions.bEditInventory)
                    ApparatusReports.Height = 0;
            }

            if (!bShowTrainingGroup)
                explorerBar.Items.Remove(TrainingGroup);
            else
            {
                if (!currentUserPermissions.bEnterTraining)
                    TrainingEnterEvent.Height = 0;

                if (!currentUserPermissions.bCanEditTrainingEvents)
                    TrainingEditEnteredEvents.Height = 0;

                if (!currentUserPermissions.bCanCreateTrainingReports)
                    TrainingReports.Height = 0;

                if (!currentUserPermissions.bManageTrainingSubjects)
                    TrainingSubjects.Height = 0;

                if (!currentUserPermissions.bManageTrainingTypes)
                    TrainingTypes.Height = 0;

                if (!currentUserPermissions.bManageInstructors)
                    TrainingInstructors.Height = 0;

                if (!currentUserPermissions.bEnterTraining)
                    TrainingCertifications.Height = 0;
            }

            if (!bShowExpirationDatesGroup)
                explorerBar.Items.Remove(ExpirationDatesGroup);
            else
            {
                if (!currentUserPermissions.bCanManageItems)
                    ExpirationDates.Height = 0;

                if (!currentUserPermissions.bCanManageItems)
                    ExpDatesReports.Height = 0;
            }

            if (!bShowIncentivesGroup)
                explorerBar.Items.Remove(IncentivesGroup);
            else
            {
                // Entering a new call needs both NFIRS turned on in settings and the incentives
                // management permission. With NFIRS off, the link is hidden for everyone.
                if (myAppSettings.UseNFIRS)
                {
                    if (!currentUserPermissions.bManageIncentives)
                        IncentivesEnterNewCall.Height = 0;
                }
                else
                    IncentivesEnterNewCall.Height = 0;

                if (!currentUserPermissions.bManageIncentives)
                    IncentivesEnterNewQuickCall.Height = 0;

                // Editing entered calls stays visible if the user may edit incidents, edit quick
                // calls or only view incidents.
                if (!currentUserPermissions.bCanEditIncidents && !currentUserPermissions.bCanEditQuickCalls && !currentUserPermissions.bCanOnlyViewIncidents)
                    IncentivesEditEnteredCalls.Height = 0;

                if (!currentUserPermissions.bCanRunReports)
                    IncentivesReports.Height = 0;

                // The edit roles permission also controls call types, invoice line items and
                // roles.
                if (!currentUserPermissions.bCanEditRoles)
                    IncentivesCallTypes.Height = 0;

                if (!currentUserPermissions.bCanEditRoles)
                    IncentivesEditInvoiceLineItems.Height = 0;

                if (!currentUserPermissions.bCanEditRoles)
                    IncentivesRoles.Height = 0;

                // Non-emergency calls stay visible with either the edit permission or view-only
                // incident access.
                if (!currentUserPermissions.bCanEditNonEmergencyEvents && !currentUserPermissions.bCanOnlyViewIncidents)
                    IncentivesEditNonEmergencyCalls.Height = 0;

                if (!currentUserPermissions.bManageIncentives)
                    IncentivesEnterNewNonEmergencyEvent.Height = 0;
            }

            if (!bShowInventoryGroup)
                explorerBar.Items.Remove(InventoryGroup);
            else
            {
                if (!currentUserPermissions.bCanManageInventory)
                    InventoryManage.Height = 0;
            }

            if (!bShowHosesGroup)
                explorerBar.Items.Remove(HosesGroup);
            else
            {
                // Every hose link depends on the same flag that opens the group, so inside a shown
                // group none of these checks collapse anything. The same pattern holds for
                // hydrants, PPE, extinguishers, ropes, SCBAs, dues and ladders.
                if (!currentUserPermissions.bManageHoses)
                    HosesManage.Height = 0;

                if (!currentUserPermissions.bManageHoses)
                    HosesReports.Height = 0;

                if (!currentUserPermissions.bManageHoses)
                    HoseFiles.Height = 0;

                if (!currentUserPermissions.bManageHoses)
                    HosesSizes.Height = 0;

                if (!currentUserPermissions.bManageHoses)
                    HosesLengths.Height = 0;

                if (!currentUserPermissions.bManageHoses)
                    HosesConditions.Height = 0;

                if (!currentUserPermissions.bManageHoses)
                    HosesTestTimes.Height = 0;

                if (!currentUserPermissions.bManageHoses)
                    HosesTestPressures.Height = 0;

                if (!currentUserPermissions.bManageHoses)
                    HosesTestColors.Height = 0;
            }

            if (!bShowHydrantsGroup)
                explorerBar.Items.Remove(HydrantsGroup);
            else
            {
                if (!currentUserPermissions.bManageHydrants)
                    HydrantsManage.Height = 0;

                if (!currentUserPermissions.bManageHydrants)
                    HydrantsReports.Height = 0;

                if (!currentUserPermissions.bManageHydrants)
                    HydrantsMap.Height = 0;

                if (!currentUserPermissions.bManageHydrants)
                    HydrantFiles.Height = 0;

                if (!currentUserPermissions.bManageHydrants)
                    HydrantEditWaterSources.Height = 0;
            }

            if (!bShowPPEGroup)
                explorerBar.Items.Remove(PPEGroup);
            else
            {
                if (!currentUserPermissions.bCanManagePPE)
                    PPEManage.Height = 0;

                if (!currentUserPermissions.bCanManagePPE)
                    PPEReports.Height = 0;

                if (!currentUserPermissions.bCanManagePPE)
                    PPEFiles.Height = 0;
            }

            if (!bShowPrePlanningGroup)
                explorerBar.Items.Remove(PrePlanningGroup);
            else
            {
                // Pre-planning links check their own permissions one by one, because the group can
                // be shown through any of four rights.
                if (!currentUserPermissions.bCanManageLocations)
                    PrePlanningLocations.Height = 0;

                if (!currentUserPermissions.bCanManagePrePlans)
                    PrePlanningEditPrePlans.Height = 0;

                if (!currentUserPermissions.bCanCreatePrePlanReports)
                    PrePlanningReports.Height = 0;

                if (!currentUserPermissions.bCanManagePrePlans)
                    PrePlanningConstructionTypes.Height = 0;

                if (!currentUserPermissions.bCanManagePrePlans)
                    PrePlanningRoofTypes.Height = 0;

                if (!currentUserPermissions.bCanManagePrePlans)
                    PrePlanningStatusTypes.Height = 0;

                if (!currentUserPermissions.bCanManagePrePlans)
                    PrePlanningOccupancyTypes.Height = 0;

                if (!currentUserPermissions.bCanManagePrePlans)
                    PrePlanningWallTypes.Height = 0;

                if (!currentUserPermissions.bCanManagePrePlans)
                    PrePlanningFloorTypes.Height = 0;

                if (!currentUserPermissions.bCanManagePrePlans)
                    PrePlanningExtinguishmentTypes.Height = 0;

                if (!currentUserPermissions.bCanManagePrePlans)
                    PrePlanningLocationTypes.Height = 0;

                if (!currentUserPermissions.bCanManagePrePlans)
                    ManagePrePlanningCustomQuestions.Height = 0;
            }

            if (!bShowFireExtinguisherGroup)
                explorerBar.Items.Remove(FireExtinguisherGroup);
            else
            {
                if (!currentUserPermissions.bCanManageFireExtinguishers)
                    Extinguishers.Height = 0;

                if (!currentUserPermissions.bCanManageFireExtinguishers)
                    ExtinguisherTemplates.Height = 0;

                if (!currentUserPermissions.bCanManageFireExtinguishers)
                    ExtinguisherReports.Height = 0;

                if (!currentUserPermissions.bCanManageFireExtinguishers)
                    ExtinguisherFiles.Height = 0;
            }

            if (!bShowFireInspectionGroup)
                explorerBar.Items.Remove(FireInspectionGroup);
            else
            {
                // These fire inspection links carry PrePlanning names but belong to the fire
                // inspection group and depend on bCanManageFireInspections.
                if (!currentUserPermissions.bCanManageFireInspections)
                    PrePlanningMyInspections.Height = 0;

                if (!currentUserPermissions.bCanManageFireInspections)
                    PrePlanningViewInspections.Height = 0;

                if (!currentUserPermissions.bCanManageFireInspections)
                    PrePlanningEnterInspections.Height = 0;

                if (!currentUserPermissions.bCanManageFireInspections)
                    PrePlanningEditViolationCodes.Height = 0;

                if (!currentUserPermissions.bCanManageFireInspections)
                    FireInspectionsReports.Height = 0;
            }

            if (!bShowRopeGroup)
                explorerBar.Items.Remove(RopeGroup);
            else
            {
                if (!currentUserPermissions.bCanManageRopes)
                    RopesManage.Height = 0;

                if (!currentUserPermissions.bCanManageRopes)
                    RopeInspectionTemplates.Height = 0;

                if (!currentUserPermissions.bCanManageRopes)
                    RopesReports.Height = 0;

                if (!currentUserPermissions.bCanManageRopes)
                    RopeFiles.Height = 0;
            }

            if (!bShowSCBAGroup)
                explorerBar.Items.Remove(SCBAGroup);
            else
            {
                if (!currentUserPermissions.bCanManageSCBAs)
                    SCBAsManage.Height = 0;

                if (!currentUserPermissions.bCanManageSCBAs)
                    SCBAInspectionTemplates.Height = 0;

                if (!currentUserPermissions.bCanManageSCBAs)
                    SCBAsReports.Height = 0;

                if (!currentUserPermissions.bCanManageSCBAs)
                    SCBAFiles.Height = 0;
            }

            if (!bShowFireDuesGroup)
                explorerBar.Items.Remove(FireDuesGroup);
            else
            {
                if (!currentUserPermissions.bCanManageSubscriptions)
                    FireDuesManage.Height = 0;

                if (!currentUserPermissions.bCanManageSubscriptions)
                    SubscriptionsReports.Height = 0;
            }

            if (!bShowLaddersGroup)
                explorerBar.Items.Remove(LadderGroup);
            else
            {
                if (!currentUserPermissions.bCanManageLadders)
                    LaddersManage.Height = 0;

                if (!currentUserPermissions.bCanManageLadders)
                    LaddersReports.Height = 0;

                if (!currentUserPermissions.bCanManageLadders)
                    LadderFiles.Height = 0;
            }

            if (!bShowAdminGroup)
                explorerBar.Items.Remove(AdminGroup);
            else
            {
                if (!currentUserPermissions.bCanManagePermissions)
                    AdminPermissions.Height = 0;

                if (!currentUserPermissions.bCanManagePermissions)
                    AdminPermissionGroups.Height = 0;

                if (!currentUserPermissions.bManageSettings)
                    AdminSettings.Height = 0;

                // && binds tighter than ||, so this reads (no permissions right and no settings
                // right) or a server database. For example, a MySQL user with both rights still
                // has Backup collapsed, while a default-database user with either right keeps it.
                if (!currentUserPermissions.bCanManagePermissions && !currentUserPermissions.bManageSettings
                    || (bIsMySQL || bIsSQLServer))
                    AdminBackup.Height = 0;
            }
        }//end display permission based links
        #endregion Permissions
    }
}
