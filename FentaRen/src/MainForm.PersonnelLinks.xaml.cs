/*
 * Handles the main window's navigation clicks. Each handler builds a Windows Forms form for the
 * chosen area and embeds it in windowsFormsHost1, replacing whatever form was shown before. Every
 * handler that opens a database-backed form picks one of three connections by testing bIsSQLServer
 * first, then bIsMySQL, and otherwise uses m_dbconn, so those flags decide the backend for the
 * whole window. The home handler first recolors the window through SetColors. It then shows either
 * the daily message or a summary form filled from myDB, with each value gated by a
 * module-installed flag, and it subscribes ClickedOnSomething so clicks in that summary expand or
 * collapse the menu groups. The apparatus-check handlers load their forms by reflection from
 * ApparatusChecks.dll in sFSDir instead of constructing them directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml.Schema;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using SharpUpdate;
using System.Reflection;
using System.Net.Mail;
using System.Windows.Markup;

namespace FentaRen
{
    public partial class MainForm : Window, ISharpUpdatable
    {
        // UI event handlers
        private void SetColors()
        {
            // Set defaults
            if (bIsSQLServer)
            {
                // A new Settings object replaces myAppSettings on every call, so each home click
                // rebuilds the colors from a freshly constructed Settings. Because bIsSQLServer is
                // tested before bIsMySQL, SQL Server wins if both flags are set.
                myAppSettings = new AppSettings.Settings(m_dbSQLconn);
            }
            else if (bIsMySQL)
            {
                myAppSettings = new AppSettings.Settings(m_MySQLconn);
            }
            else
            {
                myAppSettings = new AppSettings.Settings(m_dbconn);
            }

            // Media.Color is a struct, so one SetColor variable can be reused for all three
            // colors. Each SolidColorBrush receives a copy of the value when it is constructed, so
            // overwriting the channels later does not change brushes that were already assigned.
            System.Windows.Media.Color SetColor = new System.Windows.Media.Color();
            SetColor.A = myAppSettings.MenuColor.A;
            SetColor.B = myAppSettings.MenuColor.B;
            SetColor.G = myAppSettings.MenuColor.G;
            SetColor.R = myAppSettings.MenuColor.R;
            // MenuColor is applied to grid1, not to MenuGrid. Keep this pairing in mind when
            // changing either setting or either grid.
            this.grid1.Background = new System.Windows.Media.SolidColorBrush(SetColor);

            SetColor.A = myAppSettings.BackgroundColor.A;
            SetColor.B = myAppSettings.BackgroundColor.B;
            SetColor.G = myAppSettings.BackgroundColor.G;
            SetColor.R = myAppSettings.BackgroundColor.R;
            // BackgroundColor is applied to MenuGrid. It reuses the same SetColor struct after the
            // brush above has already taken its own copy.
            this.MenuGrid.Background = new System.Windows.Media.SolidColorBrush(SetColor);

            SetColor.A = myAppSettings.MenuHeadersColor.A;
            SetColor.B = myAppSettings.MenuHeadersColor.B;
            SetColor.G = myAppSettings.MenuHeadersColor.G;
            SetColor.R = myAppSettings.MenuHeadersColor.R;
            // Each of the 16 group headers gets its own brush built from the same MenuHeadersColor
            // value. A group added to the menu keeps its default header background unless a line
            // is added to this list.
            this.PersonnelGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
            this.ApparatusChecksGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
            this.ExpirationDatesGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
            this.FireInspectionGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
            this.FireExtinguisherGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
            this.HosesGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
            this.HydrantsGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
            this.IncentivesGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
            this.InventoryGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
            this.LadderGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
            this.PPEGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
            this.PrePlanningGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
            this.SCBAGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
            this.FireDuesGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
            this.TrainingGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
            this.AdminGroup.HeaderBackground = new System.Windows.Media.SolidColorBrush(SetColor);
        }

        // Call when something is clicked on. Ths allows this page to contract/expand groups at the responsibility of the current form.
        private void ClickedOnSomething(object sender, ClickedArgs e)
        {
            // Maps the numeric ClickedID from the sender to one expander and flips its IsExpanded
            // state. For example, ID 12 reaches the SCBAGroup branch: a collapsed group expands
            // and an expanded one collapses. IDs with no branch, such as 0 or 16, fall through
            // every test and change nothing. The numbers carry meaning only through this chain, so
            // the sender's IDs and these branches must be changed together.
            if (e.ClickedID == 1)
            {
                // Each branch is a plain toggle. Calling the handler twice with the same ID
                // returns the group to its starting state.
                if (this.PersonnelGroup.IsExpanded)
                {
                    this.PersonnelGroup.IsExpanded = false;
                }
                else
                {
                    this.PersonnelGroup.IsExpanded = true;
                }
            }
            else if (e.ClickedID == 2)
            {
                if (this.ApparatusChecksGroup.IsExpanded)
                {
                    this.ApparatusChecksGroup.IsExpanded = false;
                }
                else
                {
                    this.ApparatusChecksGroup.IsExpanded = true;
                }
            }
            else if (e.ClickedID == 3)
            {
                if (this.ExpirationDatesGroup.IsExpanded)
                {
                    this.ExpirationDatesGroup.IsExpanded = false;
                }
                else
                {
                    this.ExpirationDatesGroup.IsExpanded = true;
                }
            }
            else if (e.ClickedID == 4)
            {
                // ID 4 is the extinguisher group and ID 5 the inspection group, the reverse of the
                // order the two are listed in SetColors.
                if (this.FireExtinguisherGroup.IsExpanded)
                {
                    this.FireExtinguisherGroup.IsExpanded = false;
                }
                else
                {
                    this.FireExtinguisherGroup.IsExpanded = true;
                }
            }
            else if (e.ClickedID == 5)
            {
                if (this.FireInspectionGroup.IsExpanded)
                {
                    this.FireInspectionGroup.IsExpanded = false;
                }
                else
                {
                    this.FireInspectionGroup.IsExpanded = true;
                }
            }
            else if (e.ClickedID == 6)
            {
                if (this.HosesGroup.IsExpanded)
                {
                    this.HosesGroup.IsExpanded = false;
                }
                else
                {
                    this.HosesGroup.IsExpanded = true;
                }
            }
            else if (e.ClickedID == 7)
            {
                if (this.HydrantsGroup.IsExpanded)
                {
                    this.HydrantsGroup.IsExpanded = false;
                }
                else
                {
                    this.HydrantsGroup.IsExpanded = true;
                }
            }
            else if (e.ClickedID == 8)
            {
                if (this.IncentivesGroup.IsExpanded)
                {
                    this.IncentivesGroup.IsExpanded = false;
                }
                else
                {
                    this.IncentivesGroup.IsExpanded = true;
                }
            }
            else if (e.ClickedID == 9)
            {
                if (this.InventoryGroup.IsExpanded)
                {
                    this.InventoryGroup.IsExpanded = false;
                }
                else
                {
                    this.InventoryGroup.IsExpanded = true;
                }
            }
            else if (e.ClickedID == 10)
            {
                if (this.LadderGroup.IsExpanded)
                {
                    this.LadderGroup.IsExpanded = false;
                }
                else
                {
                    this.LadderGroup.IsExpanded = true;
                }
            }
            else if (e.ClickedID == 15)
            {
                // ID 15 (PPEGroup) is tested here, between 10 and 11. The order of the else-if
                // tests does not matter because each test compares against a different single
                // value.
                if (this.PPEGroup.IsExpanded)
                {
                    this.PPEGroup.IsExpanded = false;
                }
                else
                {
                    this.PPEGroup.IsExpanded = true;
                }
            }
            else if (e.ClickedID == 11)
            {
                if (this.PrePlanningGroup.IsExpanded)
                {
                    this.PrePlanningGroup.IsExpanded = false;
                }
                else
                {
                    this.PrePlanningGroup.IsExpanded = true;
                }
            }
            else if (e.ClickedID == 12)
            {
                if (this.SCBAGroup.IsExpanded)
                {
                    this.SCBAGroup.IsExpanded = false;
                }
                else
                {
                    this.SCBAGroup.IsExpanded = true;
                }
            }
            else if (e.ClickedID == 13)
            {
                if (this.FireDuesGroup.IsExpanded)
                {
                    this.FireDuesGroup.IsExpanded = false;
                }
                else
                {
                    this.FireDuesGroup.IsExpanded = true;
                }
            }
            else if (e.ClickedID == 14)
            {
                if (this.TrainingGroup.IsExpanded)
                {
                    this.TrainingGroup.IsExpanded = false;
                }
                else
                {
                    this.TrainingGroup.IsExpanded = true;
                }
            }
        }

        // When a user clicks on home, show daily message, if pertinenent, otherwise show the summary informationm
        private void lblHome_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Recoloring happens before any content is chosen, so the home view always appears
            // with brushes rebuilt from a new Settings object.
            SetColors(); // set colors

            // show the forms
            if (myDB.GetDailyMessage().Length > 0)
            {
                // We have a daily message, so show it.
                DailyMessageFrm myFrm = null;
                // A non-empty daily message takes priority over the summary. The message form
                // receives false as its second argument, where PostMessage_MouseDown passes the
                // user's bManagePersonnel flag instead.
                if (bIsSQLServer)
                {
                    myFrm = new DailyMessageFrm(m_dbSQLconn, false);
                }
                else if (bIsMySQL)
                {
                    myFrm = new DailyMessageFrm(m_MySQLconn, false);
                }
                else
                {
                    myFrm = new DailyMessageFrm(m_dbconn, false);
                }
                // A Windows Forms Form must have TopLevel set to false before it can be placed
                // inside another control. WinForms rejects a top-level control added as a child,
                // so this line must run before the form is assigned to windowsFormsHost1.Child.
                // Removing the border and docking with Fill makes the form look like part of the
                // window.
                myFrm.TopLevel = false;
                myFrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                myFrm.AutoScroll = true;
                myFrm.Dock = System.Windows.Forms.DockStyle.Fill;
                // The host is sized from EmptyGrid's ActualHeight and ActualWidth at the moment of
                // the click, leaving 10 units on each axis. For example, a 600 by 800 grid gives a
                // 590 by 790 host. A later resize of the window does not re-run this sizing.
                this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
                this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
                // Assigning Child replaces the previously hosted form, so only one embedded form
                // is visible at a time.
                windowsFormsHost1.Child = myFrm;
            }
            else
            {
                // Get apparatus data
                List<Apparatus> apparatusInformation = new List<Apparatus>();
                if (bApparatusChecksInstalled)
                {
                    // GetApparatusData fills the list through the ref parameter.
                    myDB.GetApparatusData(ref apparatusInformation, false);
                }

                // These starting values mean "no data": DateTime.MinValue for dates and -1 for
                // counts and numbers. They stay unchanged for every module that is not installed,
                // and SplashScreenFrm gets them along with the installed flags.
                System.DateTime lastCallDate = System.DateTime.MinValue;
                int lastIncidentNumber = -1;
                string lastCallType = string.Empty;
                int numCallsThisYear = -1;

                // This -1 is always overwritten, because the active-firefighter count is fetched
                // below without any module check.
                int numActiveFirefighters = -1;
                System.DateTime lastTruckCheck = System.DateTime.MinValue;
                int numExpiredItems = -1;
                System.DateTime lastExtinguisherCheck = System.DateTime.MinValue;
                System.DateTime lastFireInspectionCheck = System.DateTime.MinValue;
                System.DateTime lastHoseTest = System.DateTime.MinValue;
                System.DateTime lastHydrantCheck = System.DateTime.MinValue;

                int totalInventoryItems = -1;
                
                System.DateTime lastLadderCheck = System.DateTime.MinValue;

                System.DateTime ppeLastCheck = System.DateTime.MinValue;

                int totalPreplanningItems = -1;

                System.DateTime lastRopeCheck = System.DateTime.MinValue;

                System.DateTime lastSCBACheck = System.DateTime.MinValue;

                System.DateTime lastSubscriptionDate = System.DateTime.MinValue;

                System.DateTime lastTrainingDate = System.DateTime.MinValue;

                // Get info
                numActiveFirefighters = myDB.GetNumberOfActiveFFs();
                // Except for the active-firefighter count, each value is read only when its module
                // flag is set. Otherwise the value keeps its "no data" starting value. GetLastDate
                // takes a table name and a column name, so each module supplies its own pair.
                if (bApparatusChecksInstalled){
                    lastTruckCheck = myDB.GetLastDate("Completed_TruckChecks", "TimeStamp");
                }
                if (bExpirationDateTrackingInstalled){
                    numExpiredItems = myDB.GetNumberOfExpiredItems();
                }
                if (bFireExtinguishersInstalled){
                    lastExtinguisherCheck = myDB.GetLastDate("FireExtinguisherInspections", "InspectionDate");
                }
                if (bFireInspectionsInstalled){
                    lastFireInspectionCheck = myDB.GetLastDate("FireInspections", "InspectionDate");
                }
                if (bHoseTestingInstalled){
                    lastHoseTest = myDB.GetLastDate("HoseInspections", "InspectionDate");
                }
                if (bHydrantTestingInstalled){
                    // Hydrant inspections read the InspectionDateTime column, while most other
                    // inspection tables here use InspectionDate.
                    lastHydrantCheck = myDB.GetLastDate("HydrantInspections", "InspectionDateTime");
                }
                if (bIncentivesInstalled){
                    // Last-call details and the yearly call count depend on the Incentives module.
                    // Without it, lastCallDate stays MinValue, lastIncidentNumber stays -1 and
                    // lastCallType stays empty.
                    myDB.GetLastCallInformation(ref lastCallDate, ref lastIncidentNumber, ref lastCallType);
                    numCallsThisYear = myDB.GetNumCallsThisYear();
                }
                if (bInventoryInstalled){
                    totalInventoryItems = myDB.GetTotalNumberOfInventoryItems();
                }
                if (bLaddersInstalled){
                    lastLadderCheck = myDB.GetLastDate("LadderInspections", "InspectionDate");
                }
                if (bPPEInstalled){
                    ppeLastCheck = myDB.GetLastDate("PPEInspections", "InspectionDate");
                }
                if (bPrePlanningInstalled){
                    // The preplanning total comes from GetTotalNumberOfLocations, so it counts
                    // locations.
                    totalPreplanningItems = myDB.GetTotalNumberOfLocations();
                }
                if (bRopesInstalled){
                    lastRopeCheck = myDB.GetLastDate("RopeInspections", "InspectionDate");
                }
                if (bSCBAsInstalled){
                    lastSCBACheck = myDB.GetLastDate("SCBAInspections", "InspectionDate");
                }
                if (bSubscriptionsInstalled){
                    // The subscription date comes from the DatePaid column of PaymentHistory.
                    lastSubscriptionDate = myDB.GetLastDate("PaymentHistory", "DatePaid");
                }
                if (bTrainingInstalled){
                    // The training date reads TrainingEventDate from TrainingEvents.
                    lastTrainingDate = myDB.GetLastDate("TrainingEvents", "TrainingEventDate");
                }
                    
                // The arguments are positional and many share the type DateTime or bool.
                // lastTrainingDate comes right after numCallsThisYear, and lastRopeCheck comes
                // after lastSubscriptionDate, which differs from the order in which the values
                // were fetched. Swapping two same-typed arguments would still compile, so match
                // this list against the constructor's parameter order when editing it.
                SplashScreenFrm mainSplash = new SplashScreenFrm(apparatusInformation,
                    lastCallDate,
                    lastIncidentNumber,
                    lastCallType,
                    numCallsThisYear,
                    lastTrainingDate,
                    numActiveFirefighters,
                    lastTruckCheck,
                    numExpiredItems,
                    lastExtinguisherCheck,
                    lastFireInspectionCheck,
                    lastHoseTest,
                    lastHydrantCheck,
                    totalInventoryItems,
                    lastLadderCheck,
                    ppeLastCheck,
                    totalPreplanningItems,
                    lastSCBACheck,
                    lastSubscriptionDate,
                    lastRopeCheck,
                    bApparatusChecksInstalled,
                    bExpirationDateTrackingInstalled,
                    bFireExtinguishersInstalled,
                    bFireInspectionsInstalled,
                    bHoseTestingInstalled,
                    bHydrantTestingInstalled,
                    bIncentivesInstalled,
                    bInventoryInstalled,
                    bLaddersInstalled,
                    bPPEInstalled,
                    bPrePlanningInstalled,
                    bRopesInstalled,
                    bSCBAsInstalled,
                    bSubscriptionsInstalled,
                    bTrainingInstalled);
                // A new SplashScreenFrm is created on every home click, so this subscription
                // belongs to that instance only. Clicks raised by the summary reach
                // ClickedOnSomething, which toggles the matching expander in this window.
                mainSplash.ClickedOnSomething += new SplashScreenFrm.ClickerHandler(ClickedOnSomething);
                mainSplash.TopLevel = false;
                mainSplash.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                mainSplash.AutoScroll = true;
                mainSplash.Dock = System.Windows.Forms.DockStyle.Fill;
                this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
                this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
                // The summary replaces any form that was embedded earlier, including a daily
                // message shown on a previous click.
                windowsFormsHost1.Child = mainSplash;
            }
        }

        // Show "What's New"
        private void lblWhatsNew_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // This form takes only sFSDir and no connection, so it needs no backend selection.
            WhatsNewFrm myFrm = new WhatsNewFrm(sFSDir);
            myFrm.TopLevel = false;
            myFrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            myFrm.AutoScroll = true;
            myFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = myFrm;
        }

        // Close the MainWindow
        private void lblExit_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }
        private void DailyLog_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Show form
            DailyLogFrm myFrm = null;
            if (bIsSQLServer)
            {
                // The delete permission of the current user is passed in, so the log form receives
                // the user's right to delete entries at construction.
                myFrm = new DailyLogFrm(m_dbSQLconn, sCWD, currentUserPermissions.bCanDeleteDailyLogs);
            }
            else if (bIsMySQL)
            {
                myFrm = new DailyLogFrm(m_MySQLconn, sCWD, currentUserPermissions.bCanDeleteDailyLogs);
            }
            else
            {
                myFrm = new DailyLogFrm(m_dbconn, sCWD, currentUserPermissions.bCanDeleteDailyLogs);
            }
            myFrm.TopLevel = false;
            myFrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            myFrm.AutoScroll = true;
            myFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = myFrm;
        }

        // Show form
        private void SendAnnouncement_MouseDown(object sender, MouseButtonEventArgs e)
        {
            AnnouncementFrm myFrm = null;
            if (bIsSQLServer)
            {
                // The announcement form also receives whether expiration-date tracking is
                // installed, along with the connection and sCWD.
                myFrm = new AnnouncementFrm(m_dbSQLconn, sCWD, bExpirationDateTrackingInstalled);
            }
            else if (bIsMySQL)
            {
                myFrm = new AnnouncementFrm(m_MySQLconn, sCWD, bExpirationDateTrackingInstalled);
            }
            else
            {
                myFrm = new AnnouncementFrm(m_dbconn, sCWD, bExpirationDateTrackingInstalled);
            }
            myFrm.TopLevel = false;
            myFrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            myFrm.AutoScroll = true;
            myFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = myFrm;
        }
        private void PostMessage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            DailyMessageFrm myFrm = null;
            if (bIsSQLServer)
            {
                // The second argument here is the user's bManagePersonnel flag, while the home
                // view passes a constant false to the same constructor.
                myFrm = new DailyMessageFrm(m_dbSQLconn, currentUserPermissions.bManagePersonnel);
            }
            else if (bIsMySQL)
            {
                myFrm = new DailyMessageFrm(m_MySQLconn, currentUserPermissions.bManagePersonnel);
            }
            else
            {
                myFrm = new DailyMessageFrm(m_dbconn, currentUserPermissions.bManagePersonnel);
            }
            myFrm.TopLevel = false;
            myFrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            myFrm.AutoScroll = true;
            myFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = myFrm;
        }
        private void ManageRanks_MouseDown(object sender, MouseButtonEventArgs e)
        {
            EditRankFrm myFrm = null;
            if (bIsSQLServer)
            {
                // The rank editor receives the logged-in firefighter's ID as its third argument.
                myFrm = new EditRankFrm(m_dbSQLconn, sCWD, m_iLoggedInFirefighterID);
            }
            else if (bIsMySQL)
            {
                myFrm = new EditRankFrm(m_MySQLconn, sCWD, m_iLoggedInFirefighterID);
            }
            else
            {
                myFrm = new EditRankFrm(m_dbconn, sCWD, m_iLoggedInFirefighterID);
            }
            myFrm.TopLevel = false;
            myFrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            myFrm.AutoScroll = true;
            myFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = myFrm;
        }
        private void ManageCustomQuestions_MouseDown(object sender, MouseButtonEventArgs e)
        {
            EditCustomQuestionsFrm myFrm = null;
            if (bIsSQLServer)
            {
                // The custom-questions editor takes only the connection and sCWD.
                myFrm = new EditCustomQuestionsFrm(m_dbSQLconn, sCWD);
            }
            else if (bIsMySQL)
            {
                myFrm = new EditCustomQuestionsFrm(m_MySQLconn, sCWD);
            }
            else
            {
                myFrm = new EditCustomQuestionsFrm(m_dbconn, sCWD);
            }
            myFrm.TopLevel = false;
            myFrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            myFrm.AutoScroll = true;
            myFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = myFrm;
        }
        private void ManagePersonnel_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Show form
            Edit_FirefightersFrm myFrm = null;
            if (bIsSQLServer)
            {
                // Ten arguments are passed in a fixed order: connection, sCWD, four module flags,
                // two permission flags, the logged-in ID, and the notes permission. Adjacent bools
                // can be swapped without a compile error, so keep this order identical in all
                // three branches and in line with the constructor.
                myFrm = new Edit_FirefightersFrm(m_dbSQLconn, sCWD, bTrainingInstalled, bIncentivesInstalled, bApparatusChecksInstalled, bExpirationDateTrackingInstalled, currentUserPermissions.bCanViewSensitiveInfo, currentUserPermissions.bManagePersonnel, m_iLoggedInFirefighterID, currentUserPermissions.bCanViewNotes);
            }
            else if (bIsMySQL)
            {
                myFrm = new Edit_FirefightersFrm(m_MySQLconn, sCWD, bTrainingInstalled, bIncentivesInstalled, bApparatusChecksInstalled, bExpirationDateTrackingInstalled, currentUserPermissions.bCanViewSensitiveInfo, currentUserPermissions.bManagePersonnel, m_iLoggedInFirefighterID, currentUserPermissions.bCanViewNotes);
            }
            else
            {
                myFrm = new Edit_FirefightersFrm(m_dbconn, sCWD, bTrainingInstalled, bIncentivesInstalled, bApparatusChecksInstalled, bExpirationDateTrackingInstalled, currentUserPermissions.bCanViewSensitiveInfo, currentUserPermissions.bManagePersonnel, m_iLoggedInFirefighterID, currentUserPermissions.bCanViewNotes);
            }
            myFrm.TopLevel = false;
            myFrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            myFrm.AutoScroll = true;
            myFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = myFrm;
        }
        private void PersonnelReports_MouseDown(object sender, MouseButtonEventArgs e)
        {
            PersonnelReportsFrm myFrm = null;
            if (bIsSQLServer)
            {
                // Fifteen module flags follow the connection and sCWD, in an order that differs
                // from the other handlers. All are bool, so a reordering here would compile and
                // quietly mix up modules. Keep the three branches identical.
                myFrm = new PersonnelReportsFrm(m_dbSQLconn, sCWD, bApparatusChecksInstalled, bTrainingInstalled, bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled, bExpirationDateTrackingInstalled, bPPEInstalled, bPrePlanningInstalled, bRopesInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled);
            }
            else if (bIsMySQL)
            {
                myFrm = new PersonnelReportsFrm(m_MySQLconn, sCWD, bApparatusChecksInstalled, bTrainingInstalled, bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled, bExpirationDateTrackingInstalled, bPPEInstalled, bPrePlanningInstalled, bRopesInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled);
            }
            else
            {
                myFrm = new PersonnelReportsFrm(m_dbconn, sCWD, bApparatusChecksInstalled, bTrainingInstalled, bIncentivesInstalled, bHydrantTestingInstalled, bHoseTestingInstalled, bExpirationDateTrackingInstalled, bPPEInstalled, bPrePlanningInstalled, bRopesInstalled, bSCBAsInstalled, bLaddersInstalled, bInventoryInstalled, bFireInspectionsInstalled, bSubscriptionsInstalled, bFireExtinguishersInstalled);
            }
            myFrm.TopLevel = false;
            myFrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            myFrm.AutoScroll = true;
            myFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = myFrm;
        }
        private void ApparatusCheckEnterCheck_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Perform the check
            Assembly myAssembly = Assembly.LoadFrom(sFSDir + @"ApparatusChecks.dll");
            // The assembly path is built by plain concatenation, so sFSDir must end with a
            // directory separator. For example, a directory of C:\App\ gives
            // C:\App\ApparatusChecks.dll. Repeat calls with the same path return the assembly
            // already loaded from that path.
            object[] args = null;
            if (bIsSQLServer)
            {
                args = new object[] { m_dbSQLconn, sCWD, m_iLoggedInFirefighterID };
            }
            else if (bIsMySQL)
            {
                args = new object[] { m_MySQLconn, sCWD, m_iLoggedInFirefighterID };
            }
            else
            {
                args = new object[] { m_dbconn, sCWD, m_iLoggedInFirefighterID };
            }
            // GetType with a full type name returns null when the name is not found, and
            // CreateInstance then throws. Activator.CreateInstance picks the constructor whose
            // parameters match the runtime types in args. Because args[0] is a different
            // connection type for each backend, the plugin type needs a matching constructor for
            // each one, or creation throws a MissingMethodException.
            Type type = myAssembly.GetType("FentaRen.PlugIns.ApparatusChecks.NewTruckCheck");
            // The cast uses the type referenced at compile time. It succeeds only if the type
            // loaded from sFSDir is that same type, otherwise it throws an InvalidCastException.
            // The embedding steps below are the same as for the directly constructed forms.
            PlugIns.ApparatusChecks.NewTruckCheck myFrm = (PlugIns.ApparatusChecks.NewTruckCheck)Activator.CreateInstance(type, args);
            myFrm.TopLevel = false;
            myFrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            myFrm.AutoScroll = true;
            myFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = myFrm;
        }
        private void ApparatusCheckViewSchedule_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Show the form
            Assembly myAssembly = Assembly.LoadFrom(sFSDir + @"ApparatusChecks.dll");
            object[] args = null;
            if (bIsSQLServer)
            {
                // The schedule form takes the schedule-creation permission before sCWD. This order
                // differs from the completed-checks form, so each args array must follow its own
                // constructor.
                args = new object[] { m_dbSQLconn, currentUserPermissions.bCanCreateNewSchedule, sCWD };
            }
            else if (bIsMySQL)
            {
                args = new object[] { m_MySQLconn, currentUserPermissions.bCanCreateNewSchedule, sCWD };
            }
            else
            {
                args = new object[] { m_dbconn, currentUserPermissions.bCanCreateNewSchedule, sCWD };
            }
            Type type = myAssembly.GetType("FentaRen.PlugIns.ApparatusChecks.ScheduleFrm");
            PlugIns.ApparatusChecks.ScheduleFrm myFrm = (PlugIns.ApparatusChecks.ScheduleFrm)Activator.CreateInstance(type, args);

            myFrm.TopLevel = false;
            myFrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            myFrm.AutoScroll = true;
            myFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = myFrm;
        }
        private void ApparatusFiles_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Show the form - add or update apparatus
            Assembly myAssembly = Assembly.LoadFrom(sFSDir + @"ApparatusChecks.dll");
            object[] args = null;
            if (bIsSQLServer)
            {
                // The apparatus files form takes only the connection and sCWD, so its args array
                // has two entries.
                args = new object[] { m_dbSQLconn, sCWD };
            }
            else if (bIsMySQL)
            {
                args = new object[] { m_MySQLconn, sCWD };
            }
            else
            {
                args = new object[] { m_dbconn, sCWD };
            }
            Type type = myAssembly.GetType("FentaRen.PlugIns.ApparatusChecks.ApparatusFilesFrm");
            PlugIns.ApparatusChecks.ApparatusFilesFrm myFrm = (PlugIns.ApparatusChecks.ApparatusFilesFrm)Activator.CreateInstance(type, args);
            myFrm.TopLevel = false;
            myFrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            myFrm.AutoScroll = true;
            myFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = myFrm;
        }
        private void ApparatusCheckViewChecklists_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Show the form - add or update checklists
            Assembly myAssembly = Assembly.LoadFrom(sFSDir + @"ApparatusChecks.dll");
            object[] args = null;
            if (bIsSQLServer)
            {
                // The checklist form uses the same two-entry argument shape as the apparatus files
                // form.
                args = new object[] { m_dbSQLconn, sCWD };
            }
            else if (bIsMySQL)
            {
                args = new object[] { m_MySQLconn, sCWD };
            }
            else
            {
                args = new object[] { m_dbconn, sCWD };
            }
            Type type = myAssembly.GetType("FentaRen.PlugIns.ApparatusChecks.View_Checklist");
            PlugIns.ApparatusChecks.View_Checklist myFrm = (PlugIns.ApparatusChecks.View_Checklist)Activator.CreateInstance(type, args);
            myFrm.TopLevel = false;
            myFrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            myFrm.AutoScroll = true;
            myFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = myFrm;
        }
        private void ApparatusCheckViewCompletedChecks_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Show form
            Assembly myAssembly = Assembly.LoadFrom(sFSDir + @"ApparatusChecks.dll");
            object[] args = null;
            if (bIsSQLServer)
            {
                // Here sCWD comes before the schedule-creation permission, the opposite of the
                // schedule form's order.
                args = new object[] { m_dbSQLconn, sCWD, currentUserPermissions.bCanCreateNewSchedule};
            }
            else if (bIsMySQL)
            {
                args = new object[] { m_MySQLconn, sCWD, currentUserPermissions.bCanCreateNewSchedule };
            }
            else
            {
                args = new object[] { m_dbconn, sCWD, currentUserPermissions.bCanCreateNewSchedule };
            }
            Type type = myAssembly.GetType("FentaRen.PlugIns.ApparatusChecks.CompletedChecksFrm");
            PlugIns.ApparatusChecks.CompletedChecksFrm myFrm = (PlugIns.ApparatusChecks.CompletedChecksFrm)Activator.CreateInstance(type, args);
            myFrm.TopLevel = false;
            myFrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            myFrm.AutoScroll = true;
            myFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            windowsFormsHost1.Child = myFrm;
        }
        private void ApparatusCheckViewProblems_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Show form
            Assembly myAssembly = Assembly.LoadFrom(sFSDir + @"ApparatusChecks.dll");
            object[] args = null;
            if (bIsSQLServer)
            {
                // The problems form receives the logged-in firefighter's name string rather than
                // the numeric ID passed to the truck-check form.
                args = new object[] { m_dbSQLconn, sCWD, sFFNameLoggedIn };
            }
            else if (bIsMySQL)
            {
                args = new object[] { m_MySQLconn, sCWD, sFFNameLoggedIn };
            }
            else
            {
                args = new object[] { m_dbconn, sCWD, sFFNameLoggedIn };
            }
            Type type = myAssembly.GetType("FentaRen.PlugIns.ApparatusChecks.ApparatusProblemsFrm");
            PlugIns.ApparatusChecks.ApparatusProblemsFrm myFrm = (PlugIns.ApparatusChecks.ApparatusProblemsFrm)Activator.CreateInstance(type, args);
            myFrm.TopLevel = false;
            myFrm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            myFrm.AutoScroll = true;
            myFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormsHost1.Height = EmptyGrid.ActualHeight - 10;
            this.windowsFormsHost1.Width = EmptyGrid.ActualWidth - 10;
            // As in every handler here, assigning Child discards the previously hosted form from
            // view and shows this plugin form in its place.
            windowsFormsHost1.Child = myFrm;
        }
    }
}
