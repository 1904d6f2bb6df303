/*
 * Builds the main window's whole visual tree in code. The root is a two-row grid: a top menu bar
 * sits above a main area, and the main area is split into a side-menu column and a content column.
 * InitializeComponent first hooks the window's SizeChanged, Closing and Loaded handlers. It then
 * creates every control and stores each one in a field, so handlers elsewhere in this partial
 * class can reach them. Side-menu links are TextBlocks made by CreateLink, wrapped into
 * OdcExpander sections by CreateGroup, and added to the ExplorerBar in a fixed order. The content
 * column is EmptyGrid, which holds a WindowsFormsHost.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Net.Mail;
using Odyssey.Controls;
using FentaRen.AppSettings;
using FentaRen.Logging;
using MySql.Data.MySqlClient;
using System.Windows.Media.Animation;
using SharpUpdate;

namespace FentaRen
{
    public partial class MainForm : Window, ISharpUpdatable
    {
        /// <summary>
        /// Each of these fields is null until InitializeComponent assigns it, so any handler
        /// reading them relies on that method having run first.
        /// </summary>
        internal Grid MenuGrid;
        internal Border MainBorder;
        internal Grid EmptyGrid;
        /// <summary>
        /// Only child of EmptyGrid, so it fills the content column that sits to the right of the
        /// side menu.
        /// </summary>
        internal System.Windows.Forms.Integration.WindowsFormsHost windowsFormsHost1;
        internal Border border2;
        internal Grid grid1;
        internal Image CustomLogo;
        internal ExplorerBar explorerBar;

        /// <summary>
        /// Each OdcExpander field holds one side-menu section, and the TextBlock fields after it
        /// are that section's links in the order they are displayed.
        /// </summary>
        internal OdcExpander PersonnelGroup;
        internal TextBlock DailyLog;
        internal TextBlock SendAnnouncement;
        internal TextBlock PostMessage;
        internal TextBlock ManageRanks;
        internal TextBlock ManagePersonnel;
        internal TextBlock ManageCustomQuestions;
        internal TextBlock PersonnelReports;

        internal OdcExpander ApparatusChecksGroup;
        internal TextBlock ApparatusCheckEnterCheck;
        internal TextBlock ApparatusCheckViewSchedule;
        internal TextBlock ApparatusCheckViewChecklists;
        internal TextBlock ApparatusCheckViewCompletedChecks;
        internal TextBlock ApparatusCheckViewProblems;
        internal TextBlock ApparatusCheckSubmitProblems;
        internal TextBlock ApparatusMaintenance;
        internal TextBlock ApparatusPumpTests;
        internal TextBlock ApparatusFiles;
        internal TextBlock ApparatusReports;
        internal TextBlock ApparatusCheckManageGroups;
        internal TextBlock ApparatusCheckEditInventory;
        internal TextBlock ApparatusCheckEditQuestions;
        internal TextBlock ApparatusCheckEditInstructions;

        internal OdcExpander ExpirationDatesGroup;
        internal TextBlock ExpirationDates;
        internal TextBlock ExpDatesReports;

        internal OdcExpander FireExtinguisherGroup;
        internal TextBlock Extinguishers;
        internal TextBlock ExtinguisherTemplates;
        internal TextBlock ExtinguisherReports;
        internal TextBlock ExtinguisherFiles;

        internal OdcExpander FireInspectionGroup;
        internal TextBlock PrePlanningMyInspections;
        internal TextBlock PrePlanningEnterInspections;
        internal TextBlock PrePlanningViewInspections;
        internal TextBlock PrePlanningEditInspectionTemplate;
        internal TextBlock PrePlanningEditViolationCodes;
        internal TextBlock FireInspectionsReports;

        internal OdcExpander HosesGroup;
        internal TextBlock HosesManage;
        internal TextBlock HosesReports;
        internal TextBlock HoseFiles;
        internal TextBlock HosesSizes;
        internal TextBlock HosesLengths;
        internal TextBlock HosesConditions;
        internal TextBlock HosesTestPressures;
        internal TextBlock HosesTestTimes;
        internal TextBlock HosesTestColors;

        internal OdcExpander HydrantsGroup;
        internal TextBlock HydrantsManage;
        internal TextBlock HydrantsReports;
        internal TextBlock HydrantsMap;
        internal TextBlock HydrantFiles;
        internal TextBlock HydrantEditWaterSources;

        internal OdcExpander IncentivesGroup;
        internal TextBlock IncentivesEnterNewCall;
        internal TextBlock IncentivesEnterNewQuickCall;
        internal TextBlock IncentivesEnterNewNonEmergencyEvent;
        internal TextBlock IncentivesEditEnteredCalls;
        internal TextBlock IncentivesEditNonEmergencyCalls;
        internal TextBlock IncentivesReports;
        internal TextBlock IncentivesCallTypes;
        internal TextBlock IncentivesRoles;
        internal TextBlock IncentivesEditInvoiceLineItems;

        internal OdcExpander InventoryGroup;
        internal TextBlock InventoryManage;

        internal OdcExpander LadderGroup;
        internal TextBlock LaddersManage;
        internal TextBlock LaddersReports;
        internal TextBlock LadderFiles;

        internal OdcExpander PPEGroup;
        internal TextBlock PPEManage;
        internal TextBlock PPEReports;
        internal TextBlock PPEFiles;

        internal OdcExpander PrePlanningGroup;
        internal TextBlock PrePlanningLocations;
        internal TextBlock PrePlanningEditPrePlans;
        internal TextBlock PrePlanningReports;
        internal TextBlock PrePlanningConstructionTypes;
        internal TextBlock PrePlanningRoofTypes;
        internal TextBlock PrePlanningStatusTypes;
        internal TextBlock PrePlanningOccupancyTypes;
        internal TextBlock PrePlanningWallTypes;
        internal TextBlock PrePlanningFloorTypes;
        internal TextBlock PrePlanningExtinguishmentTypes;
        internal TextBlock PrePlanningLocationTypes;
        internal TextBlock ManagePrePlanningCustomQuestions;

        internal OdcExpander RopeGroup;
        internal TextBlock RopesManage;
        internal TextBlock RopeInspectionTemplates;
        internal TextBlock RopesReports;
        internal TextBlock RopeFiles;

        internal OdcExpander SCBAGroup;
        internal TextBlock SCBAsManage;
        internal TextBlock SCBAInspectionTemplates;
        internal TextBlock SCBAsReports;
        internal TextBlock SCBAFiles;

        internal OdcExpander FireDuesGroup;
        internal TextBlock FireDuesManage;
        internal TextBlock SubscriptionsReports;

        internal OdcExpander TrainingGroup;
        internal TextBlock TrainingEnterEvent;
        internal TextBlock TrainingEditEnteredEvents;
        internal TextBlock TrainingReports;
        internal TextBlock TrainingCertifications;
        internal TextBlock TrainingInstructors;
        internal TextBlock TrainingTypes;
        internal TextBlock TrainingSubjects;

        internal OdcExpander AdminGroup;
        internal TextBlock AdminPermissions;
        internal TextBlock AdminPermissionGroups;
        internal TextBlock AdminSettings;
        internal TextBlock AdminBackup;
        internal TextBlock AdminAbout;

        /// <summary>
        /// Five of these labels sit in a horizontal panel. lblHideShowMenu is added separately to
        /// the same MenuGrid cell and is right-aligned, so it lands at the far end of the bar.
        /// </summary>
        internal Label lblHome;
        internal Label lblWhatsNew;
        internal Label lblExit;
        internal Label lblHideShowMenu;
        internal Label lblHelp;
        internal Label lblCheckForUpdate;

        /// <summary>
        /// Order matters here: every link field must be created before its CreateGroup call,
        /// because CreateGroup reads the passed fields at call time. In the root grid, row 0 is
        /// Auto so the menu bar takes only its own height, and row 1 gets the rest. In mainGrid,
        /// column 0 is Auto-sized to the side menu and column 1 takes the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            SizeChanged += Window_SizeChanged;
            Closing += Window_Closing;
            Loaded += Window_Loaded;

            Grid layoutRoot = new Grid();
            layoutRoot.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layoutRoot.RowDefinitions.Add(new RowDefinition());

            // top menu
            MenuGrid = new Grid();
            StackPanel menuPanel = new StackPanel { Orientation = Orientation.Horizontal };
            lblHome = CreateMenuLabel("Home", lblHome_MouseDown);
            lblWhatsNew = CreateMenuLabel("What's New", lblWhatsNew_MouseDown);
            lblHelp = CreateMenuLabel("Help", lblHelp_MouseDown);
            lblCheckForUpdate = CreateMenuLabel("Check for Update", lblCheckForUpdate_MouseDown);
            lblExit = CreateMenuLabel("Exit", lblExit_MouseDown);
            menuPanel.Children.Add(lblHome);
            menuPanel.Children.Add(lblWhatsNew);
            menuPanel.Children.Add(lblHelp);
            menuPanel.Children.Add(lblCheckForUpdate);
            menuPanel.Children.Add(lblExit);
            MenuGrid.Children.Add(menuPanel);

            lblHideShowMenu = new Label { Content = "Hide Menu", HorizontalAlignment = HorizontalAlignment.Right };
            lblHideShowMenu.MouseDown += lblHideShowMenu_MouseDown;
            lblHideShowMenu.MouseEnter += lblHideShowMenu_MouseEnter;
            lblHideShowMenu.MouseLeave += lblHideShowMenu_MouseLeave;
            MenuGrid.Children.Add(lblHideShowMenu);

            Grid.SetRow(MenuGrid, 0);
            layoutRoot.Children.Add(MenuGrid);

            // main area
            MainBorder = new Border();
            Grid mainGrid = new Grid();
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition());

            // side menu
            border2 = new Border();
            grid1 = new Grid();
            grid1.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid1.RowDefinitions.Add(new RowDefinition());

            CustomLogo = new Image();
            Grid.SetRow(CustomLogo, 0);
            grid1.Children.Add(CustomLogo);

            explorerBar = new ExplorerBar();

            DailyLog = CreateLink("Daily Log", DailyLog_MouseDown);
            SendAnnouncement = CreateLink("Send Announcement", SendAnnouncement_MouseDown);
            PostMessage = CreateLink("Post Message", PostMessage_MouseDown);
            ManageRanks = CreateLink("Manage Ranks", ManageRanks_MouseDown);
            ManagePersonnel = CreateLink("Manage Personnel", ManagePersonnel_MouseDown);
            ManageCustomQuestions = CreateLink("Manage Custom Questions", ManageCustomQuestions_MouseDown);
            PersonnelReports = CreateLink("Reports", PersonnelReports_MouseDown);
            PersonnelGroup = CreateGroup("Personnel", DailyLog, SendAnnouncement, PostMessage, ManageRanks, ManagePersonnel, ManageCustomQuestions, PersonnelReports);

            ApparatusCheckEnterCheck = CreateLink("Enter Check", ApparatusCheckEnterCheck_MouseDown);
            ApparatusCheckViewSchedule = CreateLink("View Schedule", ApparatusCheckViewSchedule_MouseDown);
            ApparatusCheckViewChecklists = CreateLink("View Checklists", ApparatusCheckViewChecklists_MouseDown);
            ApparatusCheckViewCompletedChecks = CreateLink("View Completed Checks", ApparatusCheckViewCompletedChecks_MouseDown);
            ApparatusCheckViewProblems = CreateLink("View Problems", ApparatusCheckViewProblems_MouseDown);
            ApparatusCheckSubmitProblems = CreateLink("Submit Problems", ApparatusCheckSubmitProblems_MouseDown);
            ApparatusMaintenance = CreateLink("Maintenance", ApparatusMaintenance_MouseDown);
            ApparatusPumpTests = CreateLink("Pump Tests", ApparatusPumpTest_MouseDown);
            ApparatusFiles = CreateLink("Files", ApparatusFiles_MouseDown);
            ApparatusReports = CreateLink("Reports", ApparatusReports_MouseDown);
            ApparatusCheckManageGroups = CreateLink("Manage Groups", ApparatusCheckManageGroups_MouseDown);
            ApparatusCheckEditInventory = CreateLink("Edit Inventory", ApparatusCheckEditInventory_MouseDown);
            ApparatusCheckEditQuestions = CreateLink("Edit Questions", ApparatusCheckEditApparatusChecklist_MouseDown);
            ApparatusCheckEditInstructions = CreateLink("Edit Instructions", ApparatusCheckEditInstructions_MouseDown);
            ApparatusChecksGroup = CreateGroup("Apparatus", ApparatusCheckEnterCheck, ApparatusCheckViewSchedule, ApparatusCheckViewChecklists, ApparatusCheckViewCompletedChecks, ApparatusCheckViewProblems, ApparatusCheckSubmitProblems, ApparatusMaintenance, ApparatusPumpTests, ApparatusFiles, ApparatusReports, ApparatusCheckManageGroups, ApparatusCheckEditInventory, ApparatusCheckEditQuestions, ApparatusCheckEditInstructions);

            ExpirationDates = CreateLink("Expiration Dates", ExpirationDates_MouseDown);
            ExpDatesReports = CreateLink("Reports", ExpDatesReports_MouseDown);
            ExpirationDatesGroup = CreateGroup("Expiration Dates", ExpirationDates, ExpDatesReports);

            Extinguishers = CreateLink("Extinguishers", Extinguishers_MouseDown);
            ExtinguisherTemplates = CreateLink("Inspection Templates", ExtinguisherTemplates_MouseDown);
            ExtinguisherReports = CreateLink("Reports", ExtinguisherReports_MouseDown);
            ExtinguisherFiles = CreateLink("Files", ExtinguisherFiles_MouseDown);
            FireExtinguisherGroup = CreateGroup("Fire Extinguishers", Extinguishers, ExtinguisherTemplates, ExtinguisherReports, ExtinguisherFiles);

            PrePlanningMyInspections = CreateLink("My Inspections", PrePlanningMyInspections_MouseDown);
            PrePlanningEnterInspections = CreateLink("Enter Inspections", PrePlanningEnterInspections_MouseDown);
            PrePlanningViewInspections = CreateLink("View Inspections", PrePlanningViewInspections_MouseDown);
            PrePlanningEditInspectionTemplate = CreateLink("Edit Inspection Template", PrePlanningEditInspectionTemplate_MouseDown);
            PrePlanningEditViolationCodes = CreateLink("Edit Violation Codes", PrePlanningEditViolationCodes_MouseDown);
            FireInspectionsReports = CreateLink("Reports", FireInspectionsReports_MouseDown);
            FireInspectionGroup = CreateGroup("Fire Inspections", PrePlanningMyInspections, PrePlanningEnterInspections, PrePlanningViewInspections, PrePlanningEditInspectionTemplate, PrePlanningEditViolationCodes, FireInspectionsReports);

            HosesManage = CreateLink("Manage Hoses", HosesManage_MouseDown);
            HosesReports = CreateLink("Reports", HosesReports_MouseDown);
            HoseFiles = CreateLink("Files", HoseFiles_MouseDown);
            HosesSizes = CreateLink("Sizes", HosesSizes_MouseDown);
            HosesLengths = CreateLink("Lengths", HosesLengths_MouseDown);
            HosesConditions = CreateLink("Conditions", HosesConditions_MouseDown);
            HosesTestPressures = CreateLink("Test Pressures", HosesTestPressures_MouseDown);
            HosesTestTimes = CreateLink("Test Times", HosesTestTimes_MouseDown);
            HosesTestColors = CreateLink("Test Colors", HosesTestColors_MouseDown);
            HosesGroup = CreateGroup("Hoses", HosesManage, HosesReports, HoseFiles, HosesSizes, HosesLengths, HosesConditions, HosesTestPressures, HosesTestTimes, HosesTestColors);

            HydrantsManage = CreateLink("Manage Hydrants", HydrantsManage_MouseDown);
            HydrantsReports = CreateLink("Reports", HydrantsReports_MouseDown);
            HydrantsMap = CreateLink("Map", HydrantsMap_MouseDown);
            HydrantFiles = CreateLink("Files", HydrantFiles_MouseDown);
            HydrantEditWaterSources = CreateLink("Edit Water Sources", HydrantEditWaterSources_MouseDown);
            HydrantsGroup = CreateGroup("Hydrants", HydrantsManage, HydrantsReports, HydrantsMap, HydrantFiles, HydrantEditWaterSources);

            IncentivesEnterNewCall = CreateLink("Enter New Call", IncentivesEnterNewCall_MouseDown);
            IncentivesEnterNewQuickCall = CreateLink("Enter New Quick Call", IncentivesEnterNewQuickCall_MouseDown);
            IncentivesEnterNewNonEmergencyEvent = CreateLink("Enter New Non-Emergency Event", IncentivesEnterNewNonEmergencyEvent_MouseDown);
            IncentivesEditEnteredCalls = CreateLink("Edit Entered Calls", IncentivesEditEnteredCalls_MouseDown);
            IncentivesEditNonEmergencyCalls = CreateLink("Edit Non-Emergency Events", IncentivesEditNonEmergencyCalls_MouseDown);
            IncentivesReports = CreateLink("Reports", IncentivesReports_MouseDown);
            IncentivesCallTypes = CreateLink("Call Types", IncentivesCallTypes_MouseDown);
            IncentivesRoles = CreateLink("Roles", IncentivesRoles_MouseDown);
            IncentivesEditInvoiceLineItems = CreateLink("Edit Invoice Line Items", IncentivesEditInvoiceLineItems_MouseDown);
            IncentivesGroup = CreateGroup("Incentives", IncentivesEnterNewCall, IncentivesEnterNewQuickCall, IncentivesEnterNewNonEmergencyEvent, IncentivesEditEnteredCalls, IncentivesEditNonEmergencyCalls, IncentivesReports, IncentivesCallTypes, IncentivesRoles, IncentivesEditInvoiceLineItems);

            InventoryManage = CreateLink("Manage Inventory", InventoryManage_MouseDown);
            InventoryGroup = CreateGroup("Inventory", InventoryManage);

            LaddersManage = CreateLink("Manage Ladders", LaddersManage_MouseDown);
            LaddersReports = CreateLink("Reports", LaddersReports_MouseDown);
            LadderFiles = CreateLink("Files", LadderFiles_MouseDown);
            LadderGroup = CreateGroup("Ladders", LaddersManage, LaddersReports, LadderFiles);

            PPEManage = CreateLink("Manage PPE", PPEManage_MouseDown);
            PPEReports = CreateLink("Reports", PPEReports_MouseDown);
            PPEFiles = CreateLink("Files", PPEFiles_MouseDown);
            PPEGroup = CreateGroup("PPE", PPEManage, PPEReports, PPEFiles);

            PrePlanningLocations = CreateLink("Locations", PrePlanningLocations_MouseDown);
            PrePlanningEditPrePlans = CreateLink("Edit Pre-Plans", PrePlanningEditPrePlans_MouseDown);
            PrePlanningReports = CreateLink("Reports", PrePlanningReports_MouseDown);
            PrePlanningConstructionTypes = CreateLink("Construction Types", PrePlanningConstructionTypes_MouseDown);
            PrePlanningRoofTypes = CreateLink("Roof Types", PrePlanningRoofTypes_MouseDown);
            PrePlanningStatusTypes = CreateLink("Status Types", PrePlanningStatusTypes_MouseDown);
            PrePlanningOccupancyTypes = CreateLink("Occupancy Types", PrePlanningOccupancyTypes_MouseDown);
            PrePlanningWallTypes = CreateLink("Wall Types", PrePlanningWallTypes_MouseDown);
            PrePlanningFloorTypes = CreateLink("Floor Types", PrePlanningFloorTypes_MouseDown);
            PrePlanningExtinguishmentTypes = CreateLink("Extinguishment Types", PrePlanningExtinguishmentTypes_MouseDown);
            PrePlanningLocationTypes = CreateLink("Location Types", PrePlanningLocationTypes_MouseDown);
            ManagePrePlanningCustomQuestions = CreateLink("Manage Custom Questions", ManagePrePlaningCustomQuestions_MouseDown);
            PrePlanningGroup = CreateGroup("Pre-Planning", PrePlanningLocations, PrePlanningEditPrePlans, PrePlanningReports, PrePlanningConstructionTypes, PrePlanningRoofTypes, PrePlanningStatusTypes, PrePlanningOccupancyTypes, PrePlanningWallTypes, PrePlanningFloorTypes, PrePlanningExtinguishmentTypes, PrePlanningLocationTypes, ManagePrePlanningCustomQuestions);

            RopesManage = CreateLink("Manage Ropes", Rope_Manage_MouseDown);
            RopeInspectionTemplates = CreateLink("Inspection Templates", Rope_Template_MouseDown);
            RopesReports = CreateLink("Reports", Rope_Reports_MouseDown);
            RopeFiles = CreateLink("Files", Rope_Files_MouseDown);
            RopeGroup = CreateGroup("Ropes", RopesManage, RopeInspectionTemplates, RopesReports, RopeFiles);

            SCBAsManage = CreateLink("Manage SCBAs", SCBA_Manage_MouseDown);
            SCBAInspectionTemplates = CreateLink("Inspection Templates", SCBA_Template_MouseDown);
            SCBAsReports = CreateLink("Reports", SCBA_Reports_MouseDown);
            SCBAFiles = CreateLink("Files", SCBA_Files_MouseDown);
            SCBAGroup = CreateGroup("SCBAs", SCBAsManage, SCBAInspectionTemplates, SCBAsReports, SCBAFiles);

            FireDuesManage = CreateLink("Manage Subscriptions", FireDuesManage_MouseDown);
            SubscriptionsReports = CreateLink("Reports", SubscriptionsReports_MouseDown);
            FireDuesGroup = CreateGroup("Subscriptions", FireDuesManage, SubscriptionsReports);

            TrainingEnterEvent = CreateLink("Enter Event", TrainingEnterEvent_MouseDown);
            TrainingEditEnteredEvents = CreateLink("Edit Entered Events", TrainingEditEnteredEvents_MouseDown);
            TrainingReports = CreateLink("Reports", TrainingReports_MouseDown);
            TrainingCertifications = CreateLink("Certifications", TrainingCertifications_MouseDown);
            TrainingInstructors = CreateLink("Instructors", TrainingInstructors_MouseDown);
            TrainingTypes = CreateLink("Types", TrainingTypes_MouseDown);
            TrainingSubjects = CreateLink("Subjects", TrainingSubjects_MouseDown);
            TrainingGroup = CreateGroup("Training", TrainingEnterEvent, TrainingEditEnteredEvents, TrainingReports, TrainingCertifications, TrainingInstructors, TrainingTypes, TrainingSubjects);

            AdminPermissions = CreateLink("Permissions", Admin_Permissions);
            AdminPermissionGroups = CreateLink("Permission Groups", Admin_PermissionGroups);
            AdminSettings = CreateLink("Settings", Admin_Settings);
            AdminBackup = CreateLink("Backup", Admin_Backup);
            AdminAbout = CreateLink("About", Admin_About);
            AdminGroup = CreateGroup("Administration", AdminPermissions, AdminPermissionGroups, AdminSettings, AdminBackup, AdminAbout);

            explorerBar.Items.Add(PersonnelGroup);
            explorerBar.Items.Add(ApparatusChecksGroup);
            explorerBar.Items.Add(ExpirationDatesGroup);
            explorerBar.Items.Add(FireExtinguisherGroup);
            explorerBar.Items.Add(FireInspectionGroup);
            explorerBar.Items.Add(HosesGroup);
            explorerBar.Items.Add(HydrantsGroup);
            explorerBar.Items.Add(IncentivesGroup);
            explorerBar.Items.Add(InventoryGroup);
            explorerBar.Items.Add(LadderGroup);
            explorerBar.Items.Add(PPEGroup);
            explorerBar.Items.Add(PrePlanningGroup);
            explorerBar.Items.Add(RopeGroup);
            explorerBar.Items.Add(SCBAGroup);
            explorerBar.Items.Add(FireDuesGroup);
            explorerBar.Items.Add(TrainingGroup);
            explorerBar.Items.Add(AdminGroup);

            Grid.SetRow(explorerBar, 1);
            grid1.Children.Add(explorerBar);
            border2.Child = grid1;
            Grid.SetColumn(border2, 0);
            mainGrid.Children.Add(border2);

            // content area
            EmptyGrid = new Grid();
            EmptyGrid.SizeChanged += EmptyGrid_SizeChanged;
            windowsFormsHost1 = new System.Windows.Forms.Integration.WindowsFormsHost();
            EmptyGrid.Children.Add(windowsFormsHost1);
            Grid.SetColumn(EmptyGrid, 1);
            mainGrid.Children.Add(EmptyGrid);

            MainBorder.Child = mainGrid;
            Grid.SetRow(MainBorder, 1);
            layoutRoot.Children.Add(MainBorder);

            Content = layoutRoot;
        }

        /// <summary>
        /// Every link shares the same hover handlers, Link_MouseEnter and Link_MouseLeave, and gets
        /// its own click handler through mouseDown. Two calls with the same text still produce two
        /// separate TextBlocks.
        /// </summary>
        private TextBlock CreateLink(string text, MouseButtonEventHandler mouseDown)
        {
            TextBlock link = new TextBlock { Text = text };
            link.MouseEnter += Link_MouseEnter;
            link.MouseLeave += Link_MouseLeave;
            link.MouseDown += mouseDown;
            return link;
        }

        /// <summary>
        /// Same pattern as CreateLink, but for top-menu labels using Label_MouseEnter and
        /// Label_MouseLeave. lblHideShowMenu does not use this helper because it has its own enter
        /// and leave handlers.
        /// </summary>
        private Label CreateMenuLabel(string text, MouseButtonEventHandler mouseDown)
        {
            Label label = new Label { Content = text };
            label.MouseEnter += Label_MouseEnter;
            label.MouseLeave += Label_MouseLeave;
            label.MouseDown += mouseDown;
            return label;
        }

        /// <summary>
        /// Stacks the links vertically in argument order under one expander header. For example,
        /// the Inventory section passes one link and gets a one-item panel. A call with no links
        /// would give an expander with an empty panel.
        /// </summary>
        private OdcExpander CreateGroup(string header, params TextBlock[] links)
        {
            StackPanel panel = new StackPanel();
            foreach (TextBlock link in links)
            {
                // A WPF element can have only one parent panel, so each TextBlock can go into just
                // one group; adding it to a second group throws.
                panel.Children.Add(link);
            }
            return new OdcExpander { Header = header, Content = panel };
        }
    }
}
