namespace FentaRen
{
    partial class DailyLogFrm
    {
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvDailyLogs = new System.Windows.Forms.TreeView();
            this.lblLogDays = new System.Windows.Forms.Label();
            this.nudLogDays = new System.Windows.Forms.NumericUpDown();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCreateReport = new System.Windows.Forms.ToolStripButton();
            this.tsbPrintMultiple = new System.Windows.Forms.ToolStripButton();
            this.tsbPrintDAR = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtbSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.lblDailyLogTitle = new System.Windows.Forms.Label();
            this.lblID2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.lbldtpDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lbltbDayOfWeek = new System.Windows.Forms.Label();
            this.tbDayOfWeek = new System.Windows.Forms.TextBox();
            this.lbltbShift = new System.Windows.Forms.Label();
            this.tbShift = new System.Windows.Forms.TextBox();
            this.lblcbStation = new System.Windows.Forms.Label();
            this.cbStation = new System.Windows.Forms.ComboBox();
            this.lblcbDutyOfficer = new System.Windows.Forms.Label();
            this.cbDutyOfficer = new System.Windows.Forms.ComboBox();
            this.gbWeather = new System.Windows.Forms.GroupBox();
            this.lblmtbTempHigh = new System.Windows.Forms.Label();
            this.mtbTempHigh = new MaskedTextBox.MaskedTextBox();
            this.mtbTempLow = new MaskedTextBox.MaskedTextBox();
            this.lblmtbRHHigh = new System.Windows.Forms.Label();
            this.mtbRHHigh = new MaskedTextBox.MaskedTextBox();
            this.mtbRHLow = new MaskedTextBox.MaskedTextBox();
            this.lblmtbWind = new System.Windows.Forms.Label();
            this.mtbWind = new MaskedTextBox.MaskedTextBox();
            this.mtbWindGust = new MaskedTextBox.MaskedTextBox();
            this.cbNegHigh = new System.Windows.Forms.CheckBox();
            this.cbNegLow = new System.Windows.Forms.CheckBox();
            this.lblLAL = new System.Windows.Forms.Label();
            this.mtbLAL = new MaskedTextBox.MaskedTextBox();
            this.lblRain = new System.Windows.Forms.Label();
            this.tbRain = new System.Windows.Forms.TextBox();
            this.cbBurnDay = new System.Windows.Forms.CheckBox();
            this.lblMorning = new System.Windows.Forms.Label();
            this.tbMorningSkyCondition = new System.Windows.Forms.TextBox();
            this.lblMorningSkyCondition = new System.Windows.Forms.Label();
            this.tbMorningAirTemp = new System.Windows.Forms.TextBox();
            this.lblMorningAirTemp = new System.Windows.Forms.Label();
            this.tbMorningWindCondition = new System.Windows.Forms.TextBox();
            this.lblMorningWindCondition = new System.Windows.Forms.Label();
            this.lblEvening = new System.Windows.Forms.Label();
            this.tbEveningSkyCondition = new System.Windows.Forms.TextBox();
            this.lblEveningSkyCondition = new System.Windows.Forms.Label();
            this.tbEveningAirTemp = new System.Windows.Forms.TextBox();
            this.lblEveningAirTemp = new System.Windows.Forms.Label();
            this.tbEveningWindCondition = new System.Windows.Forms.TextBox();
            this.lblEveningWindCondition = new System.Windows.Forms.Label();
            this.gbSchedule = new System.Windows.Forms.GroupBox();
            this.rb4_10s = new System.Windows.Forms.RadioButton();
            this.rb2_24s = new System.Windows.Forms.RadioButton();
            this.rbOther = new System.Windows.Forms.RadioButton();
            this.rb10hourdays = new System.Windows.Forms.RadioButton();
            this.rb14hournights = new System.Windows.Forms.RadioButton();
            this.rb6amto6pm = new System.Windows.Forms.RadioButton();
            this.rb6pmto6am = new System.Windows.Forms.RadioButton();
            this.rb12HourDays = new System.Windows.Forms.RadioButton();
            this.rb12HourNights = new System.Windows.Forms.RadioButton();
            this.tpAttendees = new System.Windows.Forms.TabPage();
            this.lblAttendees = new System.Windows.Forms.Label();
            this.tvAttendees = new System.Windows.Forms.TreeView();
            this.lblApparatus = new System.Windows.Forms.Label();
            this.tvApparatus = new System.Windows.Forms.TreeView();
            this.lblPersonnel = new System.Windows.Forms.Label();
            this.tvPersonnel = new System.Windows.Forms.TreeView();
            this.btnAddMultiple = new System.Windows.Forms.Button();
            this.lblNumber = new System.Windows.Forms.Label();
            this.contextMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tpActivities = new System.Windows.Forms.TabPage();
            this.lblActivityStart = new System.Windows.Forms.Label();
            this.dtpActivityStart = new System.Windows.Forms.DateTimePicker();
            this.mtbActivityHour = new MaskedTextBox.MaskedTextBox();
            this.mtbActivityMinute = new MaskedTextBox.MaskedTextBox();
            this.lblActivityEnd = new System.Windows.Forms.Label();
            this.dtpActivityEnd = new System.Windows.Forms.DateTimePicker();
            this.mtbActivityHourStop = new MaskedTextBox.MaskedTextBox();
            this.mtbActivityMinuteStop = new MaskedTextBox.MaskedTextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.mtbAmount = new MaskedTextBox.MaskedTextBox();
            this.lblActivityPersonnel = new System.Windows.Forms.Label();
            this.lbPersonnel = new System.Windows.Forms.ListBox();
            this.btnAddPersonnel = new System.Windows.Forms.Button();
            this.btnRemovePersonnel = new System.Windows.Forms.Button();
            this.lblDescription = new System.Windows.Forms.Label();
            this.rtbDescription = new System.Windows.Forms.RichTextBox();
            this.btnAddActivity = new System.Windows.Forms.Button();
            this.dgvActivities = new System.Windows.Forms.DataGridView();
            this.Delete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimeStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimeEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Personnel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpDAR = new System.Windows.Forms.TabPage();
            this.gbEmergencyResponses = new System.Windows.Forms.GroupBox();
            this.lblmtbMedical = new System.Windows.Forms.Label();
            this.mtbMedical = new MaskedTextBox.MaskedTextBox();
            this.lblmtbAircraft = new System.Windows.Forms.Label();
            this.mtbAircraft = new MaskedTextBox.MaskedTextBox();
            this.lblmtbStructural = new System.Windows.Forms.Label();
            this.mtbStructural = new MaskedTextBox.MaskedTextBox();
            this.lblmtbHazmat = new System.Windows.Forms.Label();
            this.mtbHazmat = new MaskedTextBox.MaskedTextBox();
            this.lblmtbRescue = new System.Windows.Forms.Label();
            this.mtbRescue = new MaskedTextBox.MaskedTextBox();
            this.lblmtbOther = new System.Windows.Forms.Label();
            this.mtbOther = new MaskedTextBox.MaskedTextBox();
            this.gbAircraftStandbys = new System.Windows.Forms.GroupBox();
            this.lblmtbFirstFlight = new System.Windows.Forms.Label();
            this.mtbFirstFlight = new MaskedTextBox.MaskedTextBox();
            this.lblmtbGreenEngine = new System.Windows.Forms.Label();
            this.mtbGreenEngine = new MaskedTextBox.MaskedTextBox();
            this.lblmtbGreenAPU = new System.Windows.Forms.Label();
            this.mtbGreenAPU = new MaskedTextBox.MaskedTextBox();
            this.lblmtbConcurrentFueling = new System.Windows.Forms.Label();
            this.mtbConcurrentFueling = new MaskedTextBox.MaskedTextBox();
            this.lblmtbAircraftOther = new System.Windows.Forms.Label();
            this.mtbAircraftOther = new MaskedTextBox.MaskedTextBox();
            this.gbPermitsandValves = new System.Windows.Forms.GroupBox();
            this.lblmtbNorthPermitsIssued = new System.Windows.Forms.Label();
            this.mtbNorthPermitsIssued = new MaskedTextBox.MaskedTextBox();
            this.lblmtbNorthPermitsReturned = new System.Windows.Forms.Label();
            this.mtbNorthPermitsReturned = new MaskedTextBox.MaskedTextBox();
            this.lblmtbSouthPermitsIssued = new System.Windows.Forms.Label();
            this.mtbSouthPermitsIssued = new MaskedTextBox.MaskedTextBox();
            this.lblmtbSouthPermitsReturned = new System.Windows.Forms.Label();
            this.mtbSouthPermitsReturned = new MaskedTextBox.MaskedTextBox();
            this.lblmtbNorthValvesReturned = new System.Windows.Forms.Label();
            this.mtbNorthValvesReturned = new MaskedTextBox.MaskedTextBox();
            this.lblmtbNorthValvesTagged = new System.Windows.Forms.Label();
            this.mtbNorthValvesTagged = new MaskedTextBox.MaskedTextBox();
            this.lblmtbSouthValvesReturned = new System.Windows.Forms.Label();
            this.mtbSouthValvesReturned = new MaskedTextBox.MaskedTextBox();
            this.lblmtbSouthValvesTagged = new System.Windows.Forms.Label();
            this.mtbSouthValvesTagged = new MaskedTextBox.MaskedTextBox();
            this.gbTraining = new System.Windows.Forms.GroupBox();
            this.lblmtbAcademicClasses = new System.Windows.Forms.Label();
            this.mtbAcademicClasses = new MaskedTextBox.MaskedTextBox();
            this.lblmtbAcademicManHours = new System.Windows.Forms.Label();
            this.mtbAcademicManHours = new MaskedTextBox.MaskedTextBox();
            this.lblmtbPracticalClasses = new System.Windows.Forms.Label();
            this.mtbPracticalClasses = new MaskedTextBox.MaskedTextBox();
            this.lblmtbPracticalManHours = new System.Windows.Forms.Label();
            this.mtbPracticalManHours = new MaskedTextBox.MaskedTextBox();
            this.gbStaffing = new System.Windows.Forms.GroupBox();
            this.tbStaffingName = new System.Windows.Forms.TextBox();
            this.tbStaffingCode = new System.Windows.Forms.TextBox();
            this.tbStaffingComments = new System.Windows.Forms.TextBox();
            this.dtpStaffingDate = new System.Windows.Forms.DateTimePicker();
            this.mtbStaffingHour = new MaskedTextBox.MaskedTextBox();
            this.mtbStaffingMinute = new MaskedTextBox.MaskedTextBox();
            this.btnStaffingAdd = new System.Windows.Forms.Button();
            this.dgvStaffing = new System.Windows.Forms.DataGridView();
            this.StaffingDelete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.StaffingID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffingCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffingComments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffingTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbPassOnLog = new System.Windows.Forms.GroupBox();
            this.tbPassOnLogNote = new System.Windows.Forms.TextBox();
            this.btnPassOnLogAdd = new System.Windows.Forms.Button();
            this.lbPassOnLog = new System.Windows.Forms.ListBox();
            this.gbOperations = new System.Windows.Forms.GroupBox();
            this.tbOperationsName = new System.Windows.Forms.TextBox();
            this.tbOperationsNote = new System.Windows.Forms.TextBox();
            this.btnOperationsAdd = new System.Windows.Forms.Button();
            this.lbOperations = new System.Windows.Forms.ListBox();
            this.gbPrevention = new System.Windows.Forms.GroupBox();
            this.tbPreventionName = new System.Windows.Forms.TextBox();
            this.tbPreventionNote = new System.Windows.Forms.TextBox();
            this.btnPreventionAdd = new System.Windows.Forms.Button();
            this.lbPrevention = new System.Windows.Forms.ListBox();
            this.cmsPassOnLog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDeletePassOnLog = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOperations = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsDeleteOperations = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPrevention = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsDeletePrevention = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLogDays)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpLog.SuspendLayout();
            this.gbWeather.SuspendLayout();
            this.gbSchedule.SuspendLayout();
            this.tpAttendees.SuspendLayout();
            this.contextMenu1.SuspendLayout();
            this.tpActivities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActivities)).BeginInit();
            this.tpDAR.SuspendLayout();
            this.gbEmergencyResponses.SuspendLayout();
            this.gbAircraftStandbys.SuspendLayout();
            this.gbPermitsandValves.SuspendLayout();
            this.gbTraining.SuspendLayout();
            this.gbStaffing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaffing)).BeginInit();
            this.gbPassOnLog.SuspendLayout();
            this.gbOperations.SuspendLayout();
            this.gbPrevention.SuspendLayout();
            this.cmsPassOnLog.SuspendLayout();
            this.cmsOperations.SuspendLayout();
            this.cmsPrevention.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Size = new System.Drawing.Size(1100, 650);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 230;
            // 
            // tvDailyLogs
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvDailyLogs);
            this.tvDailyLogs.Location = new System.Drawing.Point(0, 26);
            this.tvDailyLogs.Size = new System.Drawing.Size(230, 600);
            this.tvDailyLogs.Name = "tvDailyLogs";
            this.tvDailyLogs.TabIndex = 1;
            this.tvDailyLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tvDailyLogs.HideSelection = false;
            this.tvDailyLogs.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDailyLogs_AfterSelect);
            this.tvDailyLogs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvDailyLogs_KeyDown);
            // 
            // lblLogDays
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblLogDays);
            this.lblLogDays.Location = new System.Drawing.Point(3, 5);
            this.lblLogDays.Size = new System.Drawing.Size(110, 13);
            this.lblLogDays.Name = "lblLogDays";
            this.lblLogDays.TabIndex = 2;
            this.lblLogDays.Text = "Days to show (0 = all):";
            this.lblLogDays.AutoSize = true;
            // 
            // nudLogDays
            // 
            this.splitContainer1.Panel1.Controls.Add(this.nudLogDays);
            this.nudLogDays.Location = new System.Drawing.Point(140, 2);
            this.nudLogDays.Size = new System.Drawing.Size(60, 20);
            this.nudLogDays.Name = "nudLogDays";
            this.nudLogDays.TabIndex = 3;
            this.nudLogDays.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudLogDays.Value = new decimal(new int[] { 90, 0, 0, 0 });
            this.nudLogDays.ValueChanged += new System.EventHandler(this.nudLogDays_ValueChanged);
            // 
            // toolStrip1
            // 
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbNew, this.tsbSave, this.tsbDelete, this.toolStripSeparator1, this.tsbCreateReport, this.tsbPrintMultiple, this.tsbPrintDAR, this.toolStripSeparator2, this.tsbtbSearch, this.tsbSearch });
            // 
            // tsbNew
            // 
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Text = "New";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbCreateReport
            // 
            this.tsbCreateReport.Name = "tsbCreateReport";
            this.tsbCreateReport.Text = "Print";
            this.tsbCreateReport.Click += new System.EventHandler(this.tsbCreateReport_Click);
            // 
            // tsbPrintMultiple
            // 
            this.tsbPrintMultiple.Name = "tsbPrintMultiple";
            this.tsbPrintMultiple.Text = "Print Multiple";
            this.tsbPrintMultiple.Click += new System.EventHandler(this.tsbPrintMultiple_Click);
            // 
            // tsbPrintDAR
            // 
            this.tsbPrintDAR.Name = "tsbPrintDAR";
            this.tsbPrintDAR.Text = "Print DAR";
            this.tsbPrintDAR.Click += new System.EventHandler(this.tsbPrintDAR_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsbtbSearch
            // 
            this.tsbtbSearch.Name = "tsbtbSearch";
            this.tsbtbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsbtbSearch_KeyDown);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Text = "Search";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // lblDailyLogTitle
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblDailyLogTitle);
            this.lblDailyLogTitle.Location = new System.Drawing.Point(6, 30);
            this.lblDailyLogTitle.Size = new System.Drawing.Size(500, 16);
            this.lblDailyLogTitle.Name = "lblDailyLogTitle";
            this.lblDailyLogTitle.TabIndex = 5;
            this.lblDailyLogTitle.Text = "";
            this.lblDailyLogTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // lblID2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblID2);
            this.lblID2.Location = new System.Drawing.Point(560, 30);
            this.lblID2.Size = new System.Drawing.Size(100, 16);
            this.lblID2.Name = "lblID2";
            this.lblID2.TabIndex = 6;
            this.lblID2.Text = "";
            this.lblID2.Visible = false;
            // 
            // tabControl1
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.tabControl1.Location = new System.Drawing.Point(3, 50);
            this.tabControl1.Size = new System.Drawing.Size(860, 570);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 7;
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tpLog);
            this.tabControl1.Controls.Add(this.tpAttendees);
            this.tabControl1.Controls.Add(this.tpActivities);
            this.tabControl1.Controls.Add(this.tpDAR);
            // 
            // tpLog
            // 
            this.tpLog.Name = "tpLog";
            this.tpLog.TabIndex = 8;
            this.tpLog.Text = "Daily Log";
            this.tpLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpLog.AutoScroll = true;
            // 
            // lbldtpDate
            // 
            this.tpLog.Controls.Add(this.lbldtpDate);
            this.lbldtpDate.Location = new System.Drawing.Point(10, 13);
            this.lbldtpDate.Size = new System.Drawing.Size(90, 13);
            this.lbldtpDate.Name = "lbldtpDate";
            this.lbldtpDate.TabIndex = 9;
            this.lbldtpDate.Text = "Date:";
            this.lbldtpDate.AutoSize = true;
            // 
            // dtpDate
            // 
            this.tpLog.Controls.Add(this.dtpDate);
            this.dtpDate.Location = new System.Drawing.Point(110, 10);
            this.dtpDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.TabIndex = 10;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // lbltbDayOfWeek
            // 
            this.tpLog.Controls.Add(this.lbltbDayOfWeek);
            this.lbltbDayOfWeek.Location = new System.Drawing.Point(10, 41);
            this.lbltbDayOfWeek.Size = new System.Drawing.Size(90, 13);
            this.lbltbDayOfWeek.Name = "lbltbDayOfWeek";
            this.lbltbDayOfWeek.TabIndex = 11;
            this.lbltbDayOfWeek.Text = "Day:";
            this.lbltbDayOfWeek.AutoSize = true;
            // 
            // tbDayOfWeek
            // 
            this.tpLog.Controls.Add(this.tbDayOfWeek);
            this.tbDayOfWeek.Location = new System.Drawing.Point(110, 38);
            this.tbDayOfWeek.Size = new System.Drawing.Size(120, 20);
            this.tbDayOfWeek.Name = "tbDayOfWeek";
            this.tbDayOfWeek.TabIndex = 12;
            this.tbDayOfWeek.ReadOnly = true;
            // 
            // lbltbShift
            // 
            this.tpLog.Controls.Add(this.lbltbShift);
            this.lbltbShift.Location = new System.Drawing.Point(10, 69);
            this.lbltbShift.Size = new System.Drawing.Size(90, 13);
            this.lbltbShift.Name = "lbltbShift";
            this.lbltbShift.TabIndex = 13;
            this.lbltbShift.Text = "Shift:";
            this.lbltbShift.AutoSize = true;
            // 
            // tbShift
            // 
            this.tpLog.Controls.Add(this.tbShift);
            this.tbShift.Location = new System.Drawing.Point(110, 66);
            this.tbShift.Size = new System.Drawing.Size(120, 20);
            this.tbShift.Name = "tbShift";
            this.tbShift.TabIndex = 14;
            this.tbShift.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblcbStation
            // 
            this.tpLog.Controls.Add(this.lblcbStation);
            this.lblcbStation.Location = new System.Drawing.Point(10, 97);
            this.lblcbStation.Size = new System.Drawing.Size(90, 13);
            this.lblcbStation.Name = "lblcbStation";
            this.lblcbStation.TabIndex = 15;
            this.lblcbStation.Text = "Station:";
            this.lblcbStation.AutoSize = true;
            // 
            // cbStation
            // 
            this.tpLog.Controls.Add(this.cbStation);
            this.cbStation.Location = new System.Drawing.Point(110, 94);
            this.cbStation.Size = new System.Drawing.Size(200, 20);
            this.cbStation.Name = "cbStation";
            this.cbStation.TabIndex = 16;
            this.cbStation.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblcbDutyOfficer
            // 
            this.tpLog.Controls.Add(this.lblcbDutyOfficer);
            this.lblcbDutyOfficer.Location = new System.Drawing.Point(10, 125);
            this.lblcbDutyOfficer.Size = new System.Drawing.Size(90, 13);
            this.lblcbDutyOfficer.Name = "lblcbDutyOfficer";
            this.lblcbDutyOfficer.TabIndex = 17;
            this.lblcbDutyOfficer.Text = "Duty Officer:";
            this.lblcbDutyOfficer.AutoSize = true;
            // 
            // cbDutyOfficer
            // 
            this.tpLog.Controls.Add(this.cbDutyOfficer);
            this.cbDutyOfficer.Location = new System.Drawing.Point(110, 122);
            this.cbDutyOfficer.Size = new System.Drawing.Size(200, 20);
            this.cbDutyOfficer.Name = "cbDutyOfficer";
            this.cbDutyOfficer.TabIndex = 18;
            this.cbDutyOfficer.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // gbWeather
            // 
            this.tpLog.Controls.Add(this.gbWeather);
            this.gbWeather.Location = new System.Drawing.Point(340, 6);
            this.gbWeather.Size = new System.Drawing.Size(500, 235);
            this.gbWeather.Name = "gbWeather";
            this.gbWeather.TabIndex = 19;
            this.gbWeather.Text = "Weather";
            // 
            // lblmtbTempHigh
            // 
            this.gbWeather.Controls.Add(this.lblmtbTempHigh);
            this.lblmtbTempHigh.Location = new System.Drawing.Point(8, 23);
            this.lblmtbTempHigh.Size = new System.Drawing.Size(100, 13);
            this.lblmtbTempHigh.Name = "lblmtbTempHigh";
            this.lblmtbTempHigh.TabIndex = 20;
            this.lblmtbTempHigh.Text = "Temp. High/Low:";
            this.lblmtbTempHigh.AutoSize = true;
            // 
            // mtbTempHigh
            // 
            this.gbWeather.Controls.Add(this.mtbTempHigh);
            this.mtbTempHigh.Location = new System.Drawing.Point(115, 20);
            this.mtbTempHigh.Size = new System.Drawing.Size(40, 20);
            this.mtbTempHigh.Name = "mtbTempHigh";
            this.mtbTempHigh.TabIndex = 21;
            this.mtbTempHigh.Masked = MaskedTextBox.Mask.Digit;
            this.mtbTempHigh.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // mtbTempLow
            // 
            this.gbWeather.Controls.Add(this.mtbTempLow);
            this.mtbTempLow.Location = new System.Drawing.Point(215, 20);
            this.mtbTempLow.Size = new System.Drawing.Size(40, 20);
            this.mtbTempLow.Name = "mtbTempLow";
            this.mtbTempLow.TabIndex = 22;
            this.mtbTempLow.Masked = MaskedTextBox.Mask.Digit;
            this.mtbTempLow.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbRHHigh
            // 
            this.gbWeather.Controls.Add(this.lblmtbRHHigh);
            this.lblmtbRHHigh.Location = new System.Drawing.Point(8, 49);
            this.lblmtbRHHigh.Size = new System.Drawing.Size(100, 13);
            this.lblmtbRHHigh.Name = "lblmtbRHHigh";
            this.lblmtbRHHigh.TabIndex = 23;
            this.lblmtbRHHigh.Text = "RH% High/Low:";
            this.lblmtbRHHigh.AutoSize = true;
            // 
            // mtbRHHigh
            // 
            this.gbWeather.Controls.Add(this.mtbRHHigh);
            this.mtbRHHigh.Location = new System.Drawing.Point(115, 46);
            this.mtbRHHigh.Size = new System.Drawing.Size(40, 20);
            this.mtbRHHigh.Name = "mtbRHHigh";
            this.mtbRHHigh.TabIndex = 24;
            this.mtbRHHigh.Masked = MaskedTextBox.Mask.Digit;
            this.mtbRHHigh.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // mtbRHLow
            // 
            this.gbWeather.Controls.Add(this.mtbRHLow);
            this.mtbRHLow.Location = new System.Drawing.Point(215, 46);
            this.mtbRHLow.Size = new System.Drawing.Size(40, 20);
            this.mtbRHLow.Name = "mtbRHLow";
            this.mtbRHLow.TabIndex = 25;
            this.mtbRHLow.Masked = MaskedTextBox.Mask.Digit;
            this.mtbRHLow.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbWind
            // 
            this.gbWeather.Controls.Add(this.lblmtbWind);
            this.lblmtbWind.Location = new System.Drawing.Point(8, 75);
            this.lblmtbWind.Size = new System.Drawing.Size(100, 13);
            this.lblmtbWind.Name = "lblmtbWind";
            this.lblmtbWind.TabIndex = 26;
            this.lblmtbWind.Text = "Wind/Gust MPH:";
            this.lblmtbWind.AutoSize = true;
            // 
            // mtbWind
            // 
            this.gbWeather.Controls.Add(this.mtbWind);
            this.mtbWind.Location = new System.Drawing.Point(115, 72);
            this.mtbWind.Size = new System.Drawing.Size(40, 20);
            this.mtbWind.Name = "mtbWind";
            this.mtbWind.TabIndex = 27;
            this.mtbWind.Masked = MaskedTextBox.Mask.Digit;
            this.mtbWind.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // mtbWindGust
            // 
            this.gbWeather.Controls.Add(this.mtbWindGust);
            this.mtbWindGust.Location = new System.Drawing.Point(215, 72);
            this.mtbWindGust.Size = new System.Drawing.Size(40, 20);
            this.mtbWindGust.Name = "mtbWindGust";
            this.mtbWindGust.TabIndex = 28;
            this.mtbWindGust.Masked = MaskedTextBox.Mask.Digit;
            this.mtbWindGust.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // cbNegHigh
            // 
            this.gbWeather.Controls.Add(this.cbNegHigh);
            this.cbNegHigh.Location = new System.Drawing.Point(160, 20);
            this.cbNegHigh.Size = new System.Drawing.Size(45, 17);
            this.cbNegHigh.Name = "cbNegHigh";
            this.cbNegHigh.TabIndex = 29;
            this.cbNegHigh.Text = "neg";
            this.cbNegHigh.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // cbNegLow
            // 
            this.gbWeather.Controls.Add(this.cbNegLow);
            this.cbNegLow.Location = new System.Drawing.Point(260, 20);
            this.cbNegLow.Size = new System.Drawing.Size(45, 17);
            this.cbNegLow.Name = "cbNegLow";
            this.cbNegLow.TabIndex = 30;
            this.cbNegLow.Text = "neg";
            this.cbNegLow.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblLAL
            // 
            this.gbWeather.Controls.Add(this.lblLAL);
            this.lblLAL.Location = new System.Drawing.Point(8, 101);
            this.lblLAL.Size = new System.Drawing.Size(100, 13);
            this.lblLAL.Name = "lblLAL";
            this.lblLAL.TabIndex = 31;
            this.lblLAL.Text = "LAL:";
            this.lblLAL.AutoSize = true;
            // 
            // mtbLAL
            // 
            this.gbWeather.Controls.Add(this.mtbLAL);
            this.mtbLAL.Location = new System.Drawing.Point(115, 98);
            this.mtbLAL.Size = new System.Drawing.Size(40, 20);
            this.mtbLAL.Name = "mtbLAL";
            this.mtbLAL.TabIndex = 32;
            this.mtbLAL.Masked = MaskedTextBox.Mask.Digit;
            this.mtbLAL.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblRain
            // 
            this.gbWeather.Controls.Add(this.lblRain);
            this.lblRain.Location = new System.Drawing.Point(215, 101);
            this.lblRain.Size = new System.Drawing.Size(40, 13);
            this.lblRain.Name = "lblRain";
            this.lblRain.TabIndex = 33;
            this.lblRain.Text = "Rain:";
            this.lblRain.AutoSize = true;
            // 
            // tbRain
            // 
            this.gbWeather.Controls.Add(this.tbRain);
            this.tbRain.Location = new System.Drawing.Point(260, 98);
            this.tbRain.Size = new System.Drawing.Size(80, 20);
            this.tbRain.Name = "tbRain";
            this.tbRain.TabIndex = 34;
            this.tbRain.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // cbBurnDay
            // 
            this.gbWeather.Controls.Add(this.cbBurnDay);
            this.cbBurnDay.Location = new System.Drawing.Point(360, 98);
            this.cbBurnDay.Size = new System.Drawing.Size(90, 17);
            this.cbBurnDay.Name = "cbBurnDay";
            this.cbBurnDay.TabIndex = 35;
            this.cbBurnDay.Text = "Burn Day";
            this.cbBurnDay.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblMorning
            // 
            this.gbWeather.Controls.Add(this.lblMorning);
            this.lblMorning.Location = new System.Drawing.Point(8, 131);
            this.lblMorning.Size = new System.Drawing.Size(100, 13);
            this.lblMorning.Name = "lblMorning";
            this.lblMorning.TabIndex = 36;
            this.lblMorning.Text = "Morning Wx:";
            this.lblMorning.AutoSize = true;
            // 
            // tbMorningSkyCondition
            // 
            this.gbWeather.Controls.Add(this.tbMorningSkyCondition);
            this.tbMorningSkyCondition.Location = new System.Drawing.Point(115, 146);
            this.tbMorningSkyCondition.Size = new System.Drawing.Size(120, 20);
            this.tbMorningSkyCondition.Name = "tbMorningSkyCondition";
            this.tbMorningSkyCondition.TabIndex = 37;
            this.tbMorningSkyCondition.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblMorningSkyCondition
            // 
            this.gbWeather.Controls.Add(this.lblMorningSkyCondition);
            this.lblMorningSkyCondition.Location = new System.Drawing.Point(115, 128);
            this.lblMorningSkyCondition.Size = new System.Drawing.Size(120, 13);
            this.lblMorningSkyCondition.Name = "lblMorningSkyCondition";
            this.lblMorningSkyCondition.TabIndex = 38;
            this.lblMorningSkyCondition.Text = "Sky";
            // 
            // tbMorningAirTemp
            // 
            this.gbWeather.Controls.Add(this.tbMorningAirTemp);
            this.tbMorningAirTemp.Location = new System.Drawing.Point(243, 146);
            this.tbMorningAirTemp.Size = new System.Drawing.Size(60, 20);
            this.tbMorningAirTemp.Name = "tbMorningAirTemp";
            this.tbMorningAirTemp.TabIndex = 39;
            this.tbMorningAirTemp.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblMorningAirTemp
            // 
            this.gbWeather.Controls.Add(this.lblMorningAirTemp);
            this.lblMorningAirTemp.Location = new System.Drawing.Point(243, 128);
            this.lblMorningAirTemp.Size = new System.Drawing.Size(60, 13);
            this.lblMorningAirTemp.Name = "lblMorningAirTemp";
            this.lblMorningAirTemp.TabIndex = 40;
            this.lblMorningAirTemp.Text = "Air Temp";
            // 
            // tbMorningWindCondition
            // 
            this.gbWeather.Controls.Add(this.tbMorningWindCondition);
            this.tbMorningWindCondition.Location = new System.Drawing.Point(311, 146);
            this.tbMorningWindCondition.Size = new System.Drawing.Size(120, 20);
            this.tbMorningWindCondition.Name = "tbMorningWindCondition";
            this.tbMorningWindCondition.TabIndex = 41;
            this.tbMorningWindCondition.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblMorningWindCondition
            // 
            this.gbWeather.Controls.Add(this.lblMorningWindCondition);
            this.lblMorningWindCondition.Location = new System.Drawing.Point(311, 128);
            this.lblMorningWindCondition.Size = new System.Drawing.Size(120, 13);
            this.lblMorningWindCondition.Name = "lblMorningWindCondition";
            this.lblMorningWindCondition.TabIndex = 42;
            this.lblMorningWindCondition.Text = "Wind";
            // 
            // lblEvening
            // 
            this.gbWeather.Controls.Add(this.lblEvening);
            this.lblEvening.Location = new System.Drawing.Point(8, 183);
            this.lblEvening.Size = new System.Drawing.Size(100, 13);
            this.lblEvening.Name = "lblEvening";
            this.lblEvening.TabIndex = 43;
            this.lblEvening.Text = "Evening Wx:";
            this.lblEvening.AutoSize = true;
            // 
            // tbEveningSkyCondition
            // 
            this.gbWeather.Controls.Add(this.tbEveningSkyCondition);
            this.tbEveningSkyCondition.Location = new System.Drawing.Point(115, 198);
            this.tbEveningSkyCondition.Size = new System.Drawing.Size(120, 20);
            this.tbEveningSkyCondition.Name = "tbEveningSkyCondition";
            this.tbEveningSkyCondition.TabIndex = 44;
            this.tbEveningSkyCondition.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEveningSkyCondition
            // 
            this.gbWeather.Controls.Add(this.lblEveningSkyCondition);
            this.lblEveningSkyCondition.Location = new System.Drawing.Point(115, 180);
            this.lblEveningSkyCondition.Size = new System.Drawing.Size(120, 13);
            this.lblEveningSkyCondition.Name = "lblEveningSkyCondition";
            this.lblEveningSkyCondition.TabIndex = 45;
            this.lblEveningSkyCondition.Text = "Sky";
            // 
            // tbEveningAirTemp
            // 
            this.gbWeather.Controls.Add(this.tbEveningAirTemp);
            this.tbEveningAirTemp.Location = new System.Drawing.Point(243, 198);
            this.tbEveningAirTemp.Size = new System.Drawing.Size(60, 20);
            this.tbEveningAirTemp.Name = "tbEveningAirTemp";
            this.tbEveningAirTemp.TabIndex = 46;
            this.tbEveningAirTemp.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEveningAirTemp
            // 
            this.gbWeather.Controls.Add(this.lblEveningAirTemp);
            this.lblEveningAirTemp.Location = new System.Drawing.Point(243, 180);
            this.lblEveningAirTemp.Size = new System.Drawing.Size(60, 13);
            this.lblEveningAirTemp.Name = "lblEveningAirTemp";
            this.lblEveningAirTemp.TabIndex = 47;
            this.lblEveningAirTemp.Text = "Air Temp";
            // 
            // tbEveningWindCondition
            // 
            this.gbWeather.Controls.Add(this.tbEveningWindCondition);
            this.tbEveningWindCondition.Location = new System.Drawing.Point(311, 198);
            this.tbEveningWindCondition.Size = new System.Drawing.Size(120, 20);
            this.tbEveningWindCondition.Name = "tbEveningWindCondition";
            this.tbEveningWindCondition.TabIndex = 48;
            this.tbEveningWindCondition.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEveningWindCondition
            // 
            this.gbWeather.Controls.Add(this.lblEveningWindCondition);
            this.lblEveningWindCondition.Location = new System.Drawing.Point(311, 180);
            this.lblEveningWindCondition.Size = new System.Drawing.Size(120, 13);
            this.lblEveningWindCondition.Name = "lblEveningWindCondition";
            this.lblEveningWindCondition.TabIndex = 49;
            this.lblEveningWindCondition.Text = "Wind";
            // 
            // gbSchedule
            // 
            this.tpLog.Controls.Add(this.gbSchedule);
            this.gbSchedule.Location = new System.Drawing.Point(10, 250);
            this.gbSchedule.Size = new System.Drawing.Size(830, 70);
            this.gbSchedule.Name = "gbSchedule";
            this.gbSchedule.TabIndex = 50;
            this.gbSchedule.Text = "Work Schedule";
            // 
            // rb4_10s
            // 
            this.gbSchedule.Controls.Add(this.rb4_10s);
            this.rb4_10s.Location = new System.Drawing.Point(8, 20);
            this.rb4_10s.Name = "rb4_10s";
            this.rb4_10s.TabIndex = 51;
            this.rb4_10s.Text = "4/10s";
            this.rb4_10s.AutoSize = true;
            this.rb4_10s.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // rb2_24s
            // 
            this.gbSchedule.Controls.Add(this.rb2_24s);
            this.rb2_24s.Location = new System.Drawing.Point(100, 20);
            this.rb2_24s.Name = "rb2_24s";
            this.rb2_24s.TabIndex = 52;
            this.rb2_24s.Text = "2/24s";
            this.rb2_24s.AutoSize = true;
            this.rb2_24s.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // rbOther
            // 
            this.gbSchedule.Controls.Add(this.rbOther);
            this.rbOther.Location = new System.Drawing.Point(192, 20);
            this.rbOther.Name = "rbOther";
            this.rbOther.TabIndex = 53;
            this.rbOther.Text = "Other";
            this.rbOther.AutoSize = true;
            this.rbOther.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // rb10hourdays
            // 
            this.gbSchedule.Controls.Add(this.rb10hourdays);
            this.rb10hourdays.Location = new System.Drawing.Point(284, 20);
            this.rb10hourdays.Name = "rb10hourdays";
            this.rb10hourdays.TabIndex = 54;
            this.rb10hourdays.Text = "10 Hour Days";
            this.rb10hourdays.AutoSize = true;
            this.rb10hourdays.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // rb14hournights
            // 
            this.gbSchedule.Controls.Add(this.rb14hournights);
            this.rb14hournights.Location = new System.Drawing.Point(376, 20);
            this.rb14hournights.Name = "rb14hournights";
            this.rb14hournights.TabIndex = 55;
            this.rb14hournights.Text = "14 Hour Nights";
            this.rb14hournights.AutoSize = true;
            this.rb14hournights.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // rb6amto6pm
            // 
            this.gbSchedule.Controls.Add(this.rb6amto6pm);
            this.rb6amto6pm.Location = new System.Drawing.Point(468, 20);
            this.rb6amto6pm.Name = "rb6amto6pm";
            this.rb6amto6pm.TabIndex = 56;
            this.rb6amto6pm.Text = "6am to 6pm";
            this.rb6amto6pm.AutoSize = true;
            this.rb6amto6pm.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // rb6pmto6am
            // 
            this.gbSchedule.Controls.Add(this.rb6pmto6am);
            this.rb6pmto6am.Location = new System.Drawing.Point(560, 20);
            this.rb6pmto6am.Name = "rb6pmto6am";
            this.rb6pmto6am.TabIndex = 57;
            this.rb6pmto6am.Text = "6pm to 6am";
            this.rb6pmto6am.AutoSize = true;
            this.rb6pmto6am.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // rb12HourDays
            // 
            this.gbSchedule.Controls.Add(this.rb12HourDays);
            this.rb12HourDays.Location = new System.Drawing.Point(652, 20);
            this.rb12HourDays.Name = "rb12HourDays";
            this.rb12HourDays.TabIndex = 58;
            this.rb12HourDays.Text = "12 Hour Days";
            this.rb12HourDays.AutoSize = true;
            this.rb12HourDays.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // rb12HourNights
            // 
            this.gbSchedule.Controls.Add(this.rb12HourNights);
            this.rb12HourNights.Location = new System.Drawing.Point(744, 20);
            this.rb12HourNights.Name = "rb12HourNights";
            this.rb12HourNights.TabIndex = 59;
            this.rb12HourNights.Text = "12 Hour Nights";
            this.rb12HourNights.AutoSize = true;
            this.rb12HourNights.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // tpAttendees
            // 
            this.tpAttendees.Name = "tpAttendees";
            this.tpAttendees.TabIndex = 60;
            this.tpAttendees.Text = "Personnel and Apparatus";
            this.tpAttendees.AutoScroll = true;
            // 
            // lblAttendees
            // 
            this.tpAttendees.Controls.Add(this.lblAttendees);
            this.lblAttendees.Location = new System.Drawing.Point(6, 6);
            this.lblAttendees.Size = new System.Drawing.Size(200, 13);
            this.lblAttendees.Name = "lblAttendees";
            this.lblAttendees.TabIndex = 61;
            this.lblAttendees.Text = "On duty (drag or double-click):";
            this.lblAttendees.AutoSize = true;
            // 
            // tvAttendees
            // 
            this.tpAttendees.Controls.Add(this.tvAttendees);
            this.tvAttendees.Location = new System.Drawing.Point(6, 24);
            this.tvAttendees.Size = new System.Drawing.Size(270, 470);
            this.tvAttendees.Name = "tvAttendees";
            this.tvAttendees.TabIndex = 62;
            this.tvAttendees.AllowDrop = true;
            this.tvAttendees.HideSelection = false;
            this.tvAttendees.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvAttendees_ItemDrag);
            this.tvAttendees.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvAttendees_DragDrop);
            this.tvAttendees.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvAttendees_DragEnter);
            this.tvAttendees.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvAttendees_MouseUp);
            // 
            // lblApparatus
            // 
            this.tpAttendees.Controls.Add(this.lblApparatus);
            this.lblApparatus.Location = new System.Drawing.Point(290, 6);
            this.lblApparatus.Size = new System.Drawing.Size(100, 13);
            this.lblApparatus.Name = "lblApparatus";
            this.lblApparatus.TabIndex = 63;
            this.lblApparatus.Text = "Apparatus:";
            this.lblApparatus.AutoSize = true;
            // 
            // tvApparatus
            // 
            this.tpAttendees.Controls.Add(this.tvApparatus);
            this.tvApparatus.Location = new System.Drawing.Point(290, 24);
            this.tvApparatus.Size = new System.Drawing.Size(250, 200);
            this.tvApparatus.Name = "tvApparatus";
            this.tvApparatus.TabIndex = 64;
            this.tvApparatus.DoubleClick += new System.EventHandler(this.tvApparatus_DoubleClick);
            this.tvApparatus.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvApparatus_ItemDrag);
            // 
            // lblPersonnel
            // 
            this.tpAttendees.Controls.Add(this.lblPersonnel);
            this.lblPersonnel.Location = new System.Drawing.Point(290, 230);
            this.lblPersonnel.Size = new System.Drawing.Size(100, 13);
            this.lblPersonnel.Name = "lblPersonnel";
            this.lblPersonnel.TabIndex = 65;
            this.lblPersonnel.Text = "Personnel:";
            this.lblPersonnel.AutoSize = true;
            // 
            // tvPersonnel
            // 
            this.tpAttendees.Controls.Add(this.tvPersonnel);
            this.tvPersonnel.Location = new System.Drawing.Point(290, 248);
            this.tvPersonnel.Size = new System.Drawing.Size(250, 246);
            this.tvPersonnel.Name = "tvPersonnel";
            this.tvPersonnel.TabIndex = 66;
            this.tvPersonnel.DoubleClick += new System.EventHandler(this.tvPersonnel_DoubleClick);
            this.tvPersonnel.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvPersonnel_ItemDrag);
            this.tvPersonnel.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvPersonnel_AfterExpand);
            // 
            // btnAddMultiple
            // 
            this.tpAttendees.Controls.Add(this.btnAddMultiple);
            this.btnAddMultiple.Location = new System.Drawing.Point(560, 24);
            this.btnAddMultiple.Size = new System.Drawing.Size(150, 23);
            this.btnAddMultiple.Name = "btnAddMultiple";
            this.btnAddMultiple.TabIndex = 67;
            this.btnAddMultiple.Text = "Add Multiple Personnel";
            this.btnAddMultiple.Click += new System.EventHandler(this.btnAddMultiple_Click);
            // 
            // lblNumber
            // 
            this.tpAttendees.Controls.Add(this.lblNumber);
            this.lblNumber.Location = new System.Drawing.Point(6, 500);
            this.lblNumber.Size = new System.Drawing.Size(500, 13);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.TabIndex = 68;
            this.lblNumber.Text = "";
            this.lblNumber.AutoSize = true;
            // 
            // contextMenu1
            // 
            this.contextMenu1.Name = "contextMenu1";
            this.contextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuDelete });
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Text = "Remove";
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // tpActivities
            // 
            this.tpActivities.Name = "tpActivities";
            this.tpActivities.TabIndex = 69;
            this.tpActivities.Text = "Activities";
            this.tpActivities.AutoScroll = true;
            // 
            // lblActivityStart
            // 
            this.tpActivities.Controls.Add(this.lblActivityStart);
            this.lblActivityStart.Location = new System.Drawing.Point(6, 9);
            this.lblActivityStart.Size = new System.Drawing.Size(60, 13);
            this.lblActivityStart.Name = "lblActivityStart";
            this.lblActivityStart.TabIndex = 70;
            this.lblActivityStart.Text = "Start:";
            this.lblActivityStart.AutoSize = true;
            // 
            // dtpActivityStart
            // 
            this.tpActivities.Controls.Add(this.dtpActivityStart);
            this.dtpActivityStart.Location = new System.Drawing.Point(70, 6);
            this.dtpActivityStart.Size = new System.Drawing.Size(100, 20);
            this.dtpActivityStart.Name = "dtpActivityStart";
            this.dtpActivityStart.TabIndex = 71;
            this.dtpActivityStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // mtbActivityHour
            // 
            this.tpActivities.Controls.Add(this.mtbActivityHour);
            this.mtbActivityHour.Location = new System.Drawing.Point(175, 6);
            this.mtbActivityHour.Size = new System.Drawing.Size(25, 20);
            this.mtbActivityHour.Name = "mtbActivityHour";
            this.mtbActivityHour.TabIndex = 72;
            this.mtbActivityHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbActivityHour.MaxLength = 2;
            this.mtbActivityHour.TextChanged += new System.EventHandler(this.mtbActivityHour_TextChanged);
            // 
            // mtbActivityMinute
            // 
            this.tpActivities.Controls.Add(this.mtbActivityMinute);
            this.mtbActivityMinute.Location = new System.Drawing.Point(203, 6);
            this.mtbActivityMinute.Size = new System.Drawing.Size(25, 20);
            this.mtbActivityMinute.Name = "mtbActivityMinute";
            this.mtbActivityMinute.TabIndex = 73;
            this.mtbActivityMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbActivityMinute.MaxLength = 2;
            // 
            // lblActivityEnd
            // 
            this.tpActivities.Controls.Add(this.lblActivityEnd);
            this.lblActivityEnd.Location = new System.Drawing.Point(240, 9);
            this.lblActivityEnd.Size = new System.Drawing.Size(40, 13);
            this.lblActivityEnd.Name = "lblActivityEnd";
            this.lblActivityEnd.TabIndex = 74;
            this.lblActivityEnd.Text = "End:";
            this.lblActivityEnd.AutoSize = true;
            // 
            // dtpActivityEnd
            // 
            this.tpActivities.Controls.Add(this.dtpActivityEnd);
            this.dtpActivityEnd.Location = new System.Drawing.Point(280, 6);
            this.dtpActivityEnd.Size = new System.Drawing.Size(100, 20);
            this.dtpActivityEnd.Name = "dtpActivityEnd";
            this.dtpActivityEnd.TabIndex = 75;
            this.dtpActivityEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // mtbActivityHourStop
            // 
            this.tpActivities.Controls.Add(this.mtbActivityHourStop);
            this.mtbActivityHourStop.Location = new System.Drawing.Point(385, 6);
            this.mtbActivityHourStop.Size = new System.Drawing.Size(25, 20);
            this.mtbActivityHourStop.Name = "mtbActivityHourStop";
            this.mtbActivityHourStop.TabIndex = 76;
            this.mtbActivityHourStop.Masked = MaskedTextBox.Mask.Digit;
            this.mtbActivityHourStop.MaxLength = 2;
            this.mtbActivityHourStop.TextChanged += new System.EventHandler(this.mtbActivityHourStop_TextChanged);
            // 
            // mtbActivityMinuteStop
            // 
            this.tpActivities.Controls.Add(this.mtbActivityMinuteStop);
            this.mtbActivityMinuteStop.Location = new System.Drawing.Point(413, 6);
            this.mtbActivityMinuteStop.Size = new System.Drawing.Size(25, 20);
            this.mtbActivityMinuteStop.Name = "mtbActivityMinuteStop";
            this.mtbActivityMinuteStop.TabIndex = 77;
            this.mtbActivityMinuteStop.Masked = MaskedTextBox.Mask.Digit;
            this.mtbActivityMinuteStop.MaxLength = 2;
            // 
            // lblAmount
            // 
            this.tpActivities.Controls.Add(this.lblAmount);
            this.lblAmount.Location = new System.Drawing.Point(450, 9);
            this.lblAmount.Size = new System.Drawing.Size(50, 13);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.TabIndex = 78;
            this.lblAmount.Text = "Amount:";
            this.lblAmount.AutoSize = true;
            // 
            // mtbAmount
            // 
            this.tpActivities.Controls.Add(this.mtbAmount);
            this.mtbAmount.Location = new System.Drawing.Point(505, 6);
            this.mtbAmount.Size = new System.Drawing.Size(70, 20);
            this.mtbAmount.Name = "mtbAmount";
            this.mtbAmount.TabIndex = 79;
            this.mtbAmount.Masked = MaskedTextBox.Mask.Real;
            // 
            // lblActivityPersonnel
            // 
            this.tpActivities.Controls.Add(this.lblActivityPersonnel);
            this.lblActivityPersonnel.Location = new System.Drawing.Point(6, 35);
            this.lblActivityPersonnel.Size = new System.Drawing.Size(60, 13);
            this.lblActivityPersonnel.Name = "lblActivityPersonnel";
            this.lblActivityPersonnel.TabIndex = 80;
            this.lblActivityPersonnel.Text = "Personnel:";
            this.lblActivityPersonnel.AutoSize = true;
            // 
            // lbPersonnel
            // 
            this.tpActivities.Controls.Add(this.lbPersonnel);
            this.lbPersonnel.Location = new System.Drawing.Point(70, 32);
            this.lbPersonnel.Size = new System.Drawing.Size(200, 82);
            this.lbPersonnel.Name = "lbPersonnel";
            this.lbPersonnel.TabIndex = 81;
            // 
            // btnAddPersonnel
            // 
            this.tpActivities.Controls.Add(this.btnAddPersonnel);
            this.btnAddPersonnel.Location = new System.Drawing.Point(275, 32);
            this.btnAddPersonnel.Size = new System.Drawing.Size(75, 23);
            this.btnAddPersonnel.Name = "btnAddPersonnel";
            this.btnAddPersonnel.TabIndex = 82;
            this.btnAddPersonnel.Text = "Add...";
            this.btnAddPersonnel.Click += new System.EventHandler(this.btnAddPersonnel_Click);
            // 
            // btnRemovePersonnel
            // 
            this.tpActivities.Controls.Add(this.btnRemovePersonnel);
            this.btnRemovePersonnel.Location = new System.Drawing.Point(275, 60);
            this.btnRemovePersonnel.Size = new System.Drawing.Size(75, 23);
            this.btnRemovePersonnel.Name = "btnRemovePersonnel";
            this.btnRemovePersonnel.TabIndex = 83;
            this.btnRemovePersonnel.Text = "Remove";
            this.btnRemovePersonnel.Click += new System.EventHandler(this.btnRemovePersonnel_Click);
            // 
            // lblDescription
            // 
            this.tpActivities.Controls.Add(this.lblDescription);
            this.lblDescription.Location = new System.Drawing.Point(360, 35);
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 84;
            this.lblDescription.Text = "Description:";
            this.lblDescription.AutoSize = true;
            // 
            // rtbDescription
            // 
            this.tpActivities.Controls.Add(this.rtbDescription);
            this.rtbDescription.Location = new System.Drawing.Point(430, 32);
            this.rtbDescription.Size = new System.Drawing.Size(410, 82);
            this.rtbDescription.Name = "rtbDescription";
            this.rtbDescription.TabIndex = 85;
            // 
            // btnAddActivity
            // 
            this.tpActivities.Controls.Add(this.btnAddActivity);
            this.btnAddActivity.Location = new System.Drawing.Point(275, 88);
            this.btnAddActivity.Size = new System.Drawing.Size(75, 23);
            this.btnAddActivity.Name = "btnAddActivity";
            this.btnAddActivity.TabIndex = 86;
            this.btnAddActivity.Text = "Add";
            this.btnAddActivity.Click += new System.EventHandler(this.btnAddActivity_Click);
            // 
            // dgvActivities
            // 
            this.tpActivities.Controls.Add(this.dgvActivities);
            this.dgvActivities.Location = new System.Drawing.Point(6, 146);
            this.dgvActivities.Size = new System.Drawing.Size(835, 390);
            this.dgvActivities.Name = "dgvActivities";
            this.dgvActivities.TabIndex = 87;
            this.dgvActivities.AllowUserToAddRows = false;
            this.dgvActivities.RowHeadersVisible = false;
            this.dgvActivities.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvActivities.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Delete, this.ID, this.TimeStart, this.TimeEnd, this.Personnel, this.Amount, this.Description });
            this.dgvActivities.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvActivities_CellClick);
            this.dgvActivities.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvActivities_CellContentClick);
            // 
            // Delete
            // 
            this.Delete.Name = "Delete";
            this.Delete.HeaderText = "";
            this.Delete.FillWeight = 4F;
            // 
            // ID
            // 
            this.ID.Name = "ID";
            this.ID.HeaderText = "ID";
            this.ID.FillWeight = 6F;
            this.ID.Visible = false;
            // 
            // TimeStart
            // 
            this.TimeStart.Name = "TimeStart";
            this.TimeStart.HeaderText = "Start";
            this.TimeStart.FillWeight = 14F;
            // 
            // TimeEnd
            // 
            this.TimeEnd.Name = "TimeEnd";
            this.TimeEnd.HeaderText = "End";
            this.TimeEnd.FillWeight = 14F;
            // 
            // Personnel
            // 
            this.Personnel.Name = "Personnel";
            this.Personnel.HeaderText = "Personnel";
            this.Personnel.FillWeight = 22F;
            // 
            // Amount
            // 
            this.Amount.Name = "Amount";
            this.Amount.HeaderText = "Amount";
            this.Amount.FillWeight = 8F;
            // 
            // Description
            // 
            this.Description.Name = "Description";
            this.Description.HeaderText = "Description";
            this.Description.FillWeight = 32F;
            // 
            // tpDAR
            // 
            this.tpDAR.Name = "tpDAR";
            this.tpDAR.TabIndex = 88;
            this.tpDAR.Text = "Daily Activity Report";
            this.tpDAR.AutoScroll = true;
            // 
            // gbEmergencyResponses
            // 
            this.tpDAR.Controls.Add(this.gbEmergencyResponses);
            this.gbEmergencyResponses.Location = new System.Drawing.Point(6, 6);
            this.gbEmergencyResponses.Size = new System.Drawing.Size(200, 178);
            this.gbEmergencyResponses.Name = "gbEmergencyResponses";
            this.gbEmergencyResponses.TabIndex = 89;
            this.gbEmergencyResponses.Text = "Emergency Responses";
            // 
            // lblmtbMedical
            // 
            this.gbEmergencyResponses.Controls.Add(this.lblmtbMedical);
            this.lblmtbMedical.Location = new System.Drawing.Point(6, 21);
            this.lblmtbMedical.Size = new System.Drawing.Size(130, 13);
            this.lblmtbMedical.Name = "lblmtbMedical";
            this.lblmtbMedical.TabIndex = 90;
            this.lblmtbMedical.Text = "Medical";
            this.lblmtbMedical.AutoSize = true;
            // 
            // mtbMedical
            // 
            this.gbEmergencyResponses.Controls.Add(this.mtbMedical);
            this.mtbMedical.Location = new System.Drawing.Point(145, 18);
            this.mtbMedical.Size = new System.Drawing.Size(45, 20);
            this.mtbMedical.Name = "mtbMedical";
            this.mtbMedical.TabIndex = 91;
            this.mtbMedical.Masked = MaskedTextBox.Mask.Digit;
            this.mtbMedical.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbAircraft
            // 
            this.gbEmergencyResponses.Controls.Add(this.lblmtbAircraft);
            this.lblmtbAircraft.Location = new System.Drawing.Point(6, 47);
            this.lblmtbAircraft.Size = new System.Drawing.Size(130, 13);
            this.lblmtbAircraft.Name = "lblmtbAircraft";
            this.lblmtbAircraft.TabIndex = 92;
            this.lblmtbAircraft.Text = "Aircraft";
            this.lblmtbAircraft.AutoSize = true;
            // 
            // mtbAircraft
            // 
            this.gbEmergencyResponses.Controls.Add(this.mtbAircraft);
            this.mtbAircraft.Location = new System.Drawing.Point(145, 44);
            this.mtbAircraft.Size = new System.Drawing.Size(45, 20);
            this.mtbAircraft.Name = "mtbAircraft";
            this.mtbAircraft.TabIndex = 93;
            this.mtbAircraft.Masked = MaskedTextBox.Mask.Digit;
            this.mtbAircraft.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbStructural
            // 
            this.gbEmergencyResponses.Controls.Add(this.lblmtbStructural);
            this.lblmtbStructural.Location = new System.Drawing.Point(6, 73);
            this.lblmtbStructural.Size = new System.Drawing.Size(130, 13);
            this.lblmtbStructural.Name = "lblmtbStructural";
            this.lblmtbStructural.TabIndex = 94;
            this.lblmtbStructural.Text = "Structural";
            this.lblmtbStructural.AutoSize = true;
            // 
            // mtbStructural
            // 
            this.gbEmergencyResponses.Controls.Add(this.mtbStructural);
            this.mtbStructural.Location = new System.Drawing.Point(145, 70);
            this.mtbStructural.Size = new System.Drawing.Size(45, 20);
            this.mtbStructural.Name = "mtbStructural";
            this.mtbStructural.TabIndex = 95;
            this.mtbStructural.Masked = MaskedTextBox.Mask.Digit;
            this.mtbStructural.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbHazmat
            // 
            this.gbEmergencyResponses.Controls.Add(this.lblmtbHazmat);
            this.lblmtbHazmat.Location = new System.Drawing.Point(6, 99);
            this.lblmtbHazmat.Size = new System.Drawing.Size(130, 13);
            this.lblmtbHazmat.Name = "lblmtbHazmat";
            this.lblmtbHazmat.TabIndex = 96;
            this.lblmtbHazmat.Text = "Hazmat";
            this.lblmtbHazmat.AutoSize = true;
            // 
            // mtbHazmat
            // 
            this.gbEmergencyResponses.Controls.Add(this.mtbHazmat);
            this.mtbHazmat.Location = new System.Drawing.Point(145, 96);
            this.mtbHazmat.Size = new System.Drawing.Size(45, 20);
            this.mtbHazmat.Name = "mtbHazmat";
            this.mtbHazmat.TabIndex = 97;
            this.mtbHazmat.Masked = MaskedTextBox.Mask.Digit;
            this.mtbHazmat.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbRescue
            // 
            this.gbEmergencyResponses.Controls.Add(this.lblmtbRescue);
            this.lblmtbRescue.Location = new System.Drawing.Point(6, 125);
            this.lblmtbRescue.Size = new System.Drawing.Size(130, 13);
            this.lblmtbRescue.Name = "lblmtbRescue";
            this.lblmtbRescue.TabIndex = 98;
            this.lblmtbRescue.Text = "Rescue";
            this.lblmtbRescue.AutoSize = true;
            // 
            // mtbRescue
            // 
            this.gbEmergencyResponses.Controls.Add(this.mtbRescue);
            this.mtbRescue.Location = new System.Drawing.Point(145, 122);
            this.mtbRescue.Size = new System.Drawing.Size(45, 20);
            this.mtbRescue.Name = "mtbRescue";
            this.mtbRescue.TabIndex = 99;
            this.mtbRescue.Masked = MaskedTextBox.Mask.Digit;
            this.mtbRescue.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbOther
            // 
            this.gbEmergencyResponses.Controls.Add(this.lblmtbOther);
            this.lblmtbOther.Location = new System.Drawing.Point(6, 151);
            this.lblmtbOther.Size = new System.Drawing.Size(130, 13);
            this.lblmtbOther.Name = "lblmtbOther";
            this.lblmtbOther.TabIndex = 100;
            this.lblmtbOther.Text = "Other";
            this.lblmtbOther.AutoSize = true;
            // 
            // mtbOther
            // 
            this.gbEmergencyResponses.Controls.Add(this.mtbOther);
            this.mtbOther.Location = new System.Drawing.Point(145, 148);
            this.mtbOther.Size = new System.Drawing.Size(45, 20);
            this.mtbOther.Name = "mtbOther";
            this.mtbOther.TabIndex = 101;
            this.mtbOther.Masked = MaskedTextBox.Mask.Digit;
            this.mtbOther.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // gbAircraftStandbys
            // 
            this.tpDAR.Controls.Add(this.gbAircraftStandbys);
            this.gbAircraftStandbys.Location = new System.Drawing.Point(212, 6);
            this.gbAircraftStandbys.Size = new System.Drawing.Size(200, 152);
            this.gbAircraftStandbys.Name = "gbAircraftStandbys";
            this.gbAircraftStandbys.TabIndex = 102;
            this.gbAircraftStandbys.Text = "Aircraft Standbys";
            // 
            // lblmtbFirstFlight
            // 
            this.gbAircraftStandbys.Controls.Add(this.lblmtbFirstFlight);
            this.lblmtbFirstFlight.Location = new System.Drawing.Point(6, 21);
            this.lblmtbFirstFlight.Size = new System.Drawing.Size(130, 13);
            this.lblmtbFirstFlight.Name = "lblmtbFirstFlight";
            this.lblmtbFirstFlight.TabIndex = 103;
            this.lblmtbFirstFlight.Text = "First Flight";
            this.lblmtbFirstFlight.AutoSize = true;
            // 
            // mtbFirstFlight
            // 
            this.gbAircraftStandbys.Controls.Add(this.mtbFirstFlight);
            this.mtbFirstFlight.Location = new System.Drawing.Point(145, 18);
            this.mtbFirstFlight.Size = new System.Drawing.Size(45, 20);
            this.mtbFirstFlight.Name = "mtbFirstFlight";
            this.mtbFirstFlight.TabIndex = 104;
            this.mtbFirstFlight.Masked = MaskedTextBox.Mask.Digit;
            this.mtbFirstFlight.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbGreenEngine
            // 
            this.gbAircraftStandbys.Controls.Add(this.lblmtbGreenEngine);
            this.lblmtbGreenEngine.Location = new System.Drawing.Point(6, 47);
            this.lblmtbGreenEngine.Size = new System.Drawing.Size(130, 13);
            this.lblmtbGreenEngine.Name = "lblmtbGreenEngine";
            this.lblmtbGreenEngine.TabIndex = 105;
            this.lblmtbGreenEngine.Text = "Green Engine";
            this.lblmtbGreenEngine.AutoSize = true;
            // 
            // mtbGreenEngine
            // 
            this.gbAircraftStandbys.Controls.Add(this.mtbGreenEngine);
            this.mtbGreenEngine.Location = new System.Drawing.Point(145, 44);
            this.mtbGreenEngine.Size = new System.Drawing.Size(45, 20);
            this.mtbGreenEngine.Name = "mtbGreenEngine";
            this.mtbGreenEngine.TabIndex = 106;
            this.mtbGreenEngine.Masked = MaskedTextBox.Mask.Digit;
            this.mtbGreenEngine.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbGreenAPU
            // 
            this.gbAircraftStandbys.Controls.Add(this.lblmtbGreenAPU);
            this.lblmtbGreenAPU.Location = new System.Drawing.Point(6, 73);
            this.lblmtbGreenAPU.Size = new System.Drawing.Size(130, 13);
            this.lblmtbGreenAPU.Name = "lblmtbGreenAPU";
            this.lblmtbGreenAPU.TabIndex = 107;
            this.lblmtbGreenAPU.Text = "Green APU";
            this.lblmtbGreenAPU.AutoSize = true;
            // 
            // mtbGreenAPU
            // 
            this.gbAircraftStandbys.Controls.Add(this.mtbGreenAPU);
            this.mtbGreenAPU.Location = new System.Drawing.Point(145, 70);
            this.mtbGreenAPU.Size = new System.Drawing.Size(45, 20);
            this.mtbGreenAPU.Name = "mtbGreenAPU";
            this.mtbGreenAPU.TabIndex = 108;
            this.mtbGreenAPU.Masked = MaskedTextBox.Mask.Digit;
            this.mtbGreenAPU.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbConcurrentFueling
            // 
            this.gbAircraftStandbys.Controls.Add(this.lblmtbConcurrentFueling);
            this.lblmtbConcurrentFueling.Location = new System.Drawing.Point(6, 99);
            this.lblmtbConcurrentFueling.Size = new System.Drawing.Size(130, 13);
            this.lblmtbConcurrentFueling.Name = "lblmtbConcurrentFueling";
            this.lblmtbConcurrentFueling.TabIndex = 109;
            this.lblmtbConcurrentFueling.Text = "Concurrent Fueling";
            this.lblmtbConcurrentFueling.AutoSize = true;
            // 
            // mtbConcurrentFueling
            // 
            this.gbAircraftStandbys.Controls.Add(this.mtbConcurrentFueling);
            this.mtbConcurrentFueling.Location = new System.Drawing.Point(145, 96);
            this.mtbConcurrentFueling.Size = new System.Drawing.Size(45, 20);
            this.mtbConcurrentFueling.Name = "mtbConcurrentFueling";
            this.mtbConcurrentFueling.TabIndex = 110;
            this.mtbConcurrentFueling.Masked = MaskedTextBox.Mask.Digit;
            this.mtbConcurrentFueling.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbAircraftOther
            // 
            this.gbAircraftStandbys.Controls.Add(this.lblmtbAircraftOther);
            this.lblmtbAircraftOther.Location = new System.Drawing.Point(6, 125);
            this.lblmtbAircraftOther.Size = new System.Drawing.Size(130, 13);
            this.lblmtbAircraftOther.Name = "lblmtbAircraftOther";
            this.lblmtbAircraftOther.TabIndex = 111;
            this.lblmtbAircraftOther.Text = "Other";
            this.lblmtbAircraftOther.AutoSize = true;
            // 
            // mtbAircraftOther
            // 
            this.gbAircraftStandbys.Controls.Add(this.mtbAircraftOther);
            this.mtbAircraftOther.Location = new System.Drawing.Point(145, 122);
            this.mtbAircraftOther.Size = new System.Drawing.Size(45, 20);
            this.mtbAircraftOther.Name = "mtbAircraftOther";
            this.mtbAircraftOther.TabIndex = 112;
            this.mtbAircraftOther.Masked = MaskedTextBox.Mask.Digit;
            this.mtbAircraftOther.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // gbPermitsandValves
            // 
            this.tpDAR.Controls.Add(this.gbPermitsandValves);
            this.gbPermitsandValves.Location = new System.Drawing.Point(418, 6);
            this.gbPermitsandValves.Size = new System.Drawing.Size(200, 230);
            this.gbPermitsandValves.Name = "gbPermitsandValves";
            this.gbPermitsandValves.TabIndex = 113;
            this.gbPermitsandValves.Text = "Permits and Valves";
            // 
            // lblmtbNorthPermitsIssued
            // 
            this.gbPermitsandValves.Controls.Add(this.lblmtbNorthPermitsIssued);
            this.lblmtbNorthPermitsIssued.Location = new System.Drawing.Point(6, 21);
            this.lblmtbNorthPermitsIssued.Size = new System.Drawing.Size(130, 13);
            this.lblmtbNorthPermitsIssued.Name = "lblmtbNorthPermitsIssued";
            this.lblmtbNorthPermitsIssued.TabIndex = 114;
            this.lblmtbNorthPermitsIssued.Text = "North Permits Issued";
            this.lblmtbNorthPermitsIssued.AutoSize = true;
            // 
            // mtbNorthPermitsIssued
            // 
            this.gbPermitsandValves.Controls.Add(this.mtbNorthPermitsIssued);
            this.mtbNorthPermitsIssued.Location = new System.Drawing.Point(145, 18);
            this.mtbNorthPermitsIssued.Size = new System.Drawing.Size(45, 20);
            this.mtbNorthPermitsIssued.Name = "mtbNorthPermitsIssued";
            this.mtbNorthPermitsIssued.TabIndex = 115;
            this.mtbNorthPermitsIssued.Masked = MaskedTextBox.Mask.Digit;
            this.mtbNorthPermitsIssued.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbNorthPermitsReturned
            // 
            this.gbPermitsandValves.Controls.Add(this.lblmtbNorthPermitsReturned);
            this.lblmtbNorthPermitsReturned.Location = new System.Drawing.Point(6, 47);
            this.lblmtbNorthPermitsReturned.Size = new System.Drawing.Size(130, 13);
            this.lblmtbNorthPermitsReturned.Name = "lblmtbNorthPermitsReturned";
            this.lblmtbNorthPermitsReturned.TabIndex = 116;
            this.lblmtbNorthPermitsReturned.Text = "North Permits Returned";
            this.lblmtbNorthPermitsReturned.AutoSize = true;
            // 
            // mtbNorthPermitsReturned
            // 
            this.gbPermitsandValves.Controls.Add(this.mtbNorthPermitsReturned);
            this.mtbNorthPermitsReturned.Location = new System.Drawing.Point(145, 44);
            this.mtbNorthPermitsReturned.Size = new System.Drawing.Size(45, 20);
            this.mtbNorthPermitsReturned.Name = "mtbNorthPermitsReturned";
            this.mtbNorthPermitsReturned.TabIndex = 117;
            this.mtbNorthPermitsReturned.Masked = MaskedTextBox.Mask.Digit;
            this.mtbNorthPermitsReturned.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbSouthPermitsIssued
            // 
            this.gbPermitsandValves.Controls.Add(this.lblmtbSouthPermitsIssued);
            this.lblmtbSouthPermitsIssued.Location = new System.Drawing.Point(6, 73);
            this.lblmtbSouthPermitsIssued.Size = new System.Drawing.Size(130, 13);
            this.lblmtbSouthPermitsIssued.Name = "lblmtbSouthPermitsIssued";
            this.lblmtbSouthPermitsIssued.TabIndex = 118;
            this.lblmtbSouthPermitsIssued.Text = "South Permits Issued";
            this.lblmtbSouthPermitsIssued.AutoSize = true;
            // 
            // mtbSouthPermitsIssued
            // 
            this.gbPermitsandValves.Controls.Add(this.mtbSouthPermitsIssued);
            this.mtbSouthPermitsIssued.Location = new System.Drawing.Point(145, 70);
            this.mtbSouthPermitsIssued.Size = new System.Drawing.Size(45, 20);
            this.mtbSouthPermitsIssued.Name = "mtbSouthPermitsIssued";
            this.mtbSouthPermitsIssued.TabIndex = 119;
            this.mtbSouthPermitsIssued.Masked = MaskedTextBox.Mask.Digit;
            this.mtbSouthPermitsIssued.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbSouthPermitsReturned
            // 
            this.gbPermitsandValves.Controls.Add(this.lblmtbSouthPermitsReturned);
            this.lblmtbSouthPermitsReturned.Location = new System.Drawing.Point(6, 99);
            this.lblmtbSouthPermitsReturned.Size = new System.Drawing.Size(130, 13);
            this.lblmtbSouthPermitsReturned.Name = "lblmtbSouthPermitsReturned";
            this.lblmtbSouthPermitsReturned.TabIndex = 120;
            this.lblmtbSouthPermitsReturned.Text = "South Permits Returned";
            this.lblmtbSouthPermitsReturned.AutoSize = true;
            // 
            // mtbSouthPermitsReturned
            // 
            this.gbPermitsandValves.Controls.Add(this.mtbSouthPermitsReturned);
            this.mtbSouthPermitsReturned.Location = new System.Drawing.Point(145, 96);
            this.mtbSouthPermitsReturned.Size = new System.Drawing.Size(45, 20);
            this.mtbSouthPermitsReturned.Name = "mtbSouthPermitsReturned";
            this.mtbSouthPermitsReturned.TabIndex = 121;
            this.mtbSouthPermitsReturned.Masked = MaskedTextBox.Mask.Digit;
            this.mtbSouthPermitsReturned.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbNorthValvesReturned
            // 
            this.gbPermitsandValves.Controls.Add(this.lblmtbNorthValvesReturned);
            this.lblmtbNorthValvesReturned.Location = new System.Drawing.Point(6, 125);
            this.lblmtbNorthValvesReturned.Size = new System.Drawing.Size(130, 13);
            this.lblmtbNorthValvesReturned.Name = "lblmtbNorthValvesReturned";
            this.lblmtbNorthValvesReturned.TabIndex = 122;
            this.lblmtbNorthValvesReturned.Text = "North Valves Returned";
            this.lblmtbNorthValvesReturned.AutoSize = true;
            // 
            // mtbNorthValvesReturned
            // 
            this.gbPermitsandValves.Controls.Add(this.mtbNorthValvesReturned);
            this.mtbNorthValvesReturned.Location = new System.Drawing.Point(145, 122);
            this.mtbNorthValvesReturned.Size = new System.Drawing.Size(45, 20);
            this.mtbNorthValvesReturned.Name = "mtbNorthValvesReturned";
            this.mtbNorthValvesReturned.TabIndex = 123;
            this.mtbNorthValvesReturned.Masked = MaskedTextBox.Mask.Digit;
            this.mtbNorthValvesReturned.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbNorthValvesTagged
            // 
            this.gbPermitsandValves.Controls.Add(this.lblmtbNorthValvesTagged);
            this.lblmtbNorthValvesTagged.Location = new System.Drawing.Point(6, 151);
            this.lblmtbNorthValvesTagged.Size = new System.Drawing.Size(130, 13);
            this.lblmtbNorthValvesTagged.Name = "lblmtbNorthValvesTagged";
            this.lblmtbNorthValvesTagged.TabIndex = 124;
            this.lblmtbNorthValvesTagged.Text = "North Valves Tagged";
            this.lblmtbNorthValvesTagged.AutoSize = true;
            // 
            // mtbNorthValvesTagged
            // 
            this.gbPermitsandValves.Controls.Add(this.mtbNorthValvesTagged);
            this.mtbNorthValvesTagged.Location = new System.Drawing.Point(145, 148);
            this.mtbNorthValvesTagged.Size = new System.Drawing.Size(45, 20);
            this.mtbNorthValvesTagged.Name = "mtbNorthValvesTagged";
            this.mtbNorthValvesTagged.TabIndex = 125;
            this.mtbNorthValvesTagged.Masked = MaskedTextBox.Mask.Digit;
            this.mtbNorthValvesTagged.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbSouthValvesReturned
            // 
            this.gbPermitsandValves.Controls.Add(this.lblmtbSouthValvesReturned);
            this.lblmtbSouthValvesReturned.Location = new System.Drawing.Point(6, 177);
            this.lblmtbSouthValvesReturned.Size = new System.Drawing.Size(130, 13);
            this.lblmtbSouthValvesReturned.Name = "lblmtbSouthValvesReturned";
            this.lblmtbSouthValvesReturned.TabIndex = 126;
            this.lblmtbSouthValvesReturned.Text = "South Valves Returned";
            this.lblmtbSouthValvesReturned.AutoSize = true;
            // 
            // mtbSouthValvesReturned
            // 
            this.gbPermitsandValves.Controls.Add(this.mtbSouthValvesReturned);
            this.mtbSouthValvesReturned.Location = new System.Drawing.Point(145, 174);
            this.mtbSouthValvesReturned.Size = new System.Drawing.Size(45, 20);
            this.mtbSouthValvesReturned.Name = "mtbSouthValvesReturned";
            this.mtbSouthValvesReturned.TabIndex = 127;
            this.mtbSouthValvesReturned.Masked = MaskedTextBox.Mask.Digit;
            this.mtbSouthValvesReturned.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbSouthValvesTagged
            // 
            this.gbPermitsandValves.Controls.Add(this.lblmtbSouthValvesTagged);
            this.lblmtbSouthValvesTagged.Location = new System.Drawing.Point(6, 203);
            this.lblmtbSouthValvesTagged.Size = new System.Drawing.Size(130, 13);
            this.lblmtbSouthValvesTagged.Name = "lblmtbSouthValvesTagged";
            this.lblmtbSouthValvesTagged.TabIndex = 128;
            this.lblmtbSouthValvesTagged.Text = "South Valves Tagged";
            this.lblmtbSouthValvesTagged.AutoSize = true;
            // 
            // mtbSouthValvesTagged
            // 
            this.gbPermitsandValves.Controls.Add(this.mtbSouthValvesTagged);
            this.mtbSouthValvesTagged.Location = new System.Drawing.Point(145, 200);
            this.mtbSouthValvesTagged.Size = new System.Drawing.Size(45, 20);
            this.mtbSouthValvesTagged.Name = "mtbSouthValvesTagged";
            this.mtbSouthValvesTagged.TabIndex = 129;
            this.mtbSouthValvesTagged.Masked = MaskedTextBox.Mask.Digit;
            this.mtbSouthValvesTagged.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // gbTraining
            // 
            this.tpDAR.Controls.Add(this.gbTraining);
            this.gbTraining.Location = new System.Drawing.Point(624, 6);
            this.gbTraining.Size = new System.Drawing.Size(200, 126);
            this.gbTraining.Name = "gbTraining";
            this.gbTraining.TabIndex = 130;
            this.gbTraining.Text = "Training";
            // 
            // lblmtbAcademicClasses
            // 
            this.gbTraining.Controls.Add(this.lblmtbAcademicClasses);
            this.lblmtbAcademicClasses.Location = new System.Drawing.Point(6, 21);
            this.lblmtbAcademicClasses.Size = new System.Drawing.Size(130, 13);
            this.lblmtbAcademicClasses.Name = "lblmtbAcademicClasses";
            this.lblmtbAcademicClasses.TabIndex = 131;
            this.lblmtbAcademicClasses.Text = "Academic Classes";
            this.lblmtbAcademicClasses.AutoSize = true;
            // 
            // mtbAcademicClasses
            // 
            this.gbTraining.Controls.Add(this.mtbAcademicClasses);
            this.mtbAcademicClasses.Location = new System.Drawing.Point(145, 18);
            this.mtbAcademicClasses.Size = new System.Drawing.Size(45, 20);
            this.mtbAcademicClasses.Name = "mtbAcademicClasses";
            this.mtbAcademicClasses.TabIndex = 132;
            this.mtbAcademicClasses.Masked = MaskedTextBox.Mask.Digit;
            this.mtbAcademicClasses.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbAcademicManHours
            // 
            this.gbTraining.Controls.Add(this.lblmtbAcademicManHours);
            this.lblmtbAcademicManHours.Location = new System.Drawing.Point(6, 47);
            this.lblmtbAcademicManHours.Size = new System.Drawing.Size(130, 13);
            this.lblmtbAcademicManHours.Name = "lblmtbAcademicManHours";
            this.lblmtbAcademicManHours.TabIndex = 133;
            this.lblmtbAcademicManHours.Text = "Academic Man Hours";
            this.lblmtbAcademicManHours.AutoSize = true;
            // 
            // mtbAcademicManHours
            // 
            this.gbTraining.Controls.Add(this.mtbAcademicManHours);
            this.mtbAcademicManHours.Location = new System.Drawing.Point(145, 44);
            this.mtbAcademicManHours.Size = new System.Drawing.Size(45, 20);
            this.mtbAcademicManHours.Name = "mtbAcademicManHours";
            this.mtbAcademicManHours.TabIndex = 134;
            this.mtbAcademicManHours.Masked = MaskedTextBox.Mask.Digit;
            this.mtbAcademicManHours.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbPracticalClasses
            // 
            this.gbTraining.Controls.Add(this.lblmtbPracticalClasses);
            this.lblmtbPracticalClasses.Location = new System.Drawing.Point(6, 73);
            this.lblmtbPracticalClasses.Size = new System.Drawing.Size(130, 13);
            this.lblmtbPracticalClasses.Name = "lblmtbPracticalClasses";
            this.lblmtbPracticalClasses.TabIndex = 135;
            this.lblmtbPracticalClasses.Text = "Practical Classes";
            this.lblmtbPracticalClasses.AutoSize = true;
            // 
            // mtbPracticalClasses
            // 
            this.gbTraining.Controls.Add(this.mtbPracticalClasses);
            this.mtbPracticalClasses.Location = new System.Drawing.Point(145, 70);
            this.mtbPracticalClasses.Size = new System.Drawing.Size(45, 20);
            this.mtbPracticalClasses.Name = "mtbPracticalClasses";
            this.mtbPracticalClasses.TabIndex = 136;
            this.mtbPracticalClasses.Masked = MaskedTextBox.Mask.Digit;
            this.mtbPracticalClasses.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblmtbPracticalManHours
            // 
            this.gbTraining.Controls.Add(this.lblmtbPracticalManHours);
            this.lblmtbPracticalManHours.Location = new System.Drawing.Point(6, 99);
            this.lblmtbPracticalManHours.Size = new System.Drawing.Size(130, 13);
            this.lblmtbPracticalManHours.Name = "lblmtbPracticalManHours";
            this.lblmtbPracticalManHours.TabIndex = 137;
            this.lblmtbPracticalManHours.Text = "Practical Man Hours";
            this.lblmtbPracticalManHours.AutoSize = true;
            // 
            // mtbPracticalManHours
            // 
            this.gbTraining.Controls.Add(this.mtbPracticalManHours);
            this.mtbPracticalManHours.Location = new System.Drawing.Point(145, 96);
            this.mtbPracticalManHours.Size = new System.Drawing.Size(45, 20);
            this.mtbPracticalManHours.Name = "mtbPracticalManHours";
            this.mtbPracticalManHours.TabIndex = 138;
            this.mtbPracticalManHours.Masked = MaskedTextBox.Mask.Digit;
            this.mtbPracticalManHours.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // gbStaffing
            // 
            this.tpDAR.Controls.Add(this.gbStaffing);
            this.gbStaffing.Location = new System.Drawing.Point(6, 250);
            this.gbStaffing.Size = new System.Drawing.Size(410, 285);
            this.gbStaffing.Name = "gbStaffing";
            this.gbStaffing.TabIndex = 139;
            this.gbStaffing.Text = "Staffing";
            // 
            // tbStaffingName
            // 
            this.gbStaffing.Controls.Add(this.tbStaffingName);
            this.tbStaffingName.Location = new System.Drawing.Point(6, 18);
            this.tbStaffingName.Size = new System.Drawing.Size(110, 20);
            this.tbStaffingName.Name = "tbStaffingName";
            this.tbStaffingName.TabIndex = 140;
            // 
            // tbStaffingCode
            // 
            this.gbStaffing.Controls.Add(this.tbStaffingCode);
            this.tbStaffingCode.Location = new System.Drawing.Point(120, 18);
            this.tbStaffingCode.Size = new System.Drawing.Size(50, 20);
            this.tbStaffingCode.Name = "tbStaffingCode";
            this.tbStaffingCode.TabIndex = 141;
            // 
            // tbStaffingComments
            // 
            this.gbStaffing.Controls.Add(this.tbStaffingComments);
            this.tbStaffingComments.Location = new System.Drawing.Point(174, 18);
            this.tbStaffingComments.Size = new System.Drawing.Size(100, 20);
            this.tbStaffingComments.Name = "tbStaffingComments";
            this.tbStaffingComments.TabIndex = 142;
            // 
            // dtpStaffingDate
            // 
            this.gbStaffing.Controls.Add(this.dtpStaffingDate);
            this.dtpStaffingDate.Location = new System.Drawing.Point(6, 42);
            this.dtpStaffingDate.Size = new System.Drawing.Size(100, 20);
            this.dtpStaffingDate.Name = "dtpStaffingDate";
            this.dtpStaffingDate.TabIndex = 143;
            this.dtpStaffingDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // mtbStaffingHour
            // 
            this.gbStaffing.Controls.Add(this.mtbStaffingHour);
            this.mtbStaffingHour.Location = new System.Drawing.Point(110, 42);
            this.mtbStaffingHour.Size = new System.Drawing.Size(25, 20);
            this.mtbStaffingHour.Name = "mtbStaffingHour";
            this.mtbStaffingHour.TabIndex = 144;
            this.mtbStaffingHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbStaffingHour.MaxLength = 2;
            this.mtbStaffingHour.TextChanged += new System.EventHandler(this.mtbStaffingHour_TextChanged);
            // 
            // mtbStaffingMinute
            // 
            this.gbStaffing.Controls.Add(this.mtbStaffingMinute);
            this.mtbStaffingMinute.Location = new System.Drawing.Point(138, 42);
            this.mtbStaffingMinute.Size = new System.Drawing.Size(25, 20);
            this.mtbStaffingMinute.Name = "mtbStaffingMinute";
            this.mtbStaffingMinute.TabIndex = 145;
            this.mtbStaffingMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbStaffingMinute.MaxLength = 2;
            // 
            // btnStaffingAdd
            // 
            this.gbStaffing.Controls.Add(this.btnStaffingAdd);
            this.btnStaffingAdd.Location = new System.Drawing.Point(280, 17);
            this.btnStaffingAdd.Size = new System.Drawing.Size(60, 23);
            this.btnStaffingAdd.Name = "btnStaffingAdd";
            this.btnStaffingAdd.TabIndex = 146;
            this.btnStaffingAdd.Text = "Add";
            this.btnStaffingAdd.Click += new System.EventHandler(this.btnStaffingAdd_Click);
            // 
            // dgvStaffing
            // 
            this.gbStaffing.Controls.Add(this.dgvStaffing);
            this.dgvStaffing.Location = new System.Drawing.Point(6, 68);
            this.dgvStaffing.Size = new System.Drawing.Size(398, 210);
            this.dgvStaffing.Name = "dgvStaffing";
            this.dgvStaffing.TabIndex = 147;
            this.dgvStaffing.AllowUserToAddRows = false;
            this.dgvStaffing.RowHeadersVisible = false;
            this.dgvStaffing.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStaffing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.StaffingDelete, this.StaffingID, this.StaffingName, this.StaffingCode, this.StaffingComments, this.StaffingTime, this.StaffingDate });
            this.dgvStaffing.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStaffing_CellContentClick);
            // 
            // StaffingDelete
            // 
            this.StaffingDelete.Name = "StaffingDelete";
            this.StaffingDelete.HeaderText = "";
            this.StaffingDelete.FillWeight = 5F;
            // 
            // StaffingID
            // 
            this.StaffingID.Name = "StaffingID";
            this.StaffingID.HeaderText = "ID";
            this.StaffingID.FillWeight = 6F;
            this.StaffingID.Visible = false;
            // 
            // StaffingName
            // 
            this.StaffingName.Name = "StaffingName";
            this.StaffingName.HeaderText = "Name";
            this.StaffingName.FillWeight = 25F;
            // 
            // StaffingCode
            // 
            this.StaffingCode.Name = "StaffingCode";
            this.StaffingCode.HeaderText = "Code";
            this.StaffingCode.FillWeight = 12F;
            // 
            // StaffingComments
            // 
            this.StaffingComments.Name = "StaffingComments";
            this.StaffingComments.HeaderText = "Comments";
            this.StaffingComments.FillWeight = 25F;
            // 
            // StaffingTime
            // 
            this.StaffingTime.Name = "StaffingTime";
            this.StaffingTime.HeaderText = "Time";
            this.StaffingTime.FillWeight = 12F;
            // 
            // StaffingDate
            // 
            this.StaffingDate.Name = "StaffingDate";
            this.StaffingDate.HeaderText = "Date";
            this.StaffingDate.FillWeight = 15F;
            // 
            // gbPassOnLog
            // 
            this.tpDAR.Controls.Add(this.gbPassOnLog);
            this.gbPassOnLog.Location = new System.Drawing.Point(422, 250);
            this.gbPassOnLog.Size = new System.Drawing.Size(420, 90);
            this.gbPassOnLog.Name = "gbPassOnLog";
            this.gbPassOnLog.TabIndex = 148;
            this.gbPassOnLog.Text = "Pass On Log";
            // 
            // tbPassOnLogNote
            // 
            this.gbPassOnLog.Controls.Add(this.tbPassOnLogNote);
            this.tbPassOnLogNote.Location = new System.Drawing.Point(6, 18);
            this.tbPassOnLogNote.Size = new System.Drawing.Size(340, 20);
            this.tbPassOnLogNote.Name = "tbPassOnLogNote";
            this.tbPassOnLogNote.TabIndex = 149;
            // 
            // btnPassOnLogAdd
            // 
            this.gbPassOnLog.Controls.Add(this.btnPassOnLogAdd);
            this.btnPassOnLogAdd.Location = new System.Drawing.Point(352, 17);
            this.btnPassOnLogAdd.Size = new System.Drawing.Size(60, 23);
            this.btnPassOnLogAdd.Name = "btnPassOnLogAdd";
            this.btnPassOnLogAdd.TabIndex = 150;
            this.btnPassOnLogAdd.Text = "Add";
            this.btnPassOnLogAdd.Click += new System.EventHandler(this.btnPassOnLogAdd_Click);
            // 
            // lbPassOnLog
            // 
            this.gbPassOnLog.Controls.Add(this.lbPassOnLog);
            this.lbPassOnLog.Location = new System.Drawing.Point(6, 42);
            this.lbPassOnLog.Size = new System.Drawing.Size(406, 43);
            this.lbPassOnLog.Name = "lbPassOnLog";
            this.lbPassOnLog.TabIndex = 151;
            this.lbPassOnLog.ContextMenuStrip = this.cmsPassOnLog;
            // 
            // gbOperations
            // 
            this.tpDAR.Controls.Add(this.gbOperations);
            this.gbOperations.Location = new System.Drawing.Point(422, 345);
            this.gbOperations.Size = new System.Drawing.Size(420, 92);
            this.gbOperations.Name = "gbOperations";
            this.gbOperations.TabIndex = 152;
            this.gbOperations.Text = "OT / Holdover - Operations";
            // 
            // tbOperationsName
            // 
            this.gbOperations.Controls.Add(this.tbOperationsName);
            this.tbOperationsName.Location = new System.Drawing.Point(6, 18);
            this.tbOperationsName.Size = new System.Drawing.Size(110, 20);
            this.tbOperationsName.Name = "tbOperationsName";
            this.tbOperationsName.TabIndex = 153;
            // 
            // tbOperationsNote
            // 
            this.gbOperations.Controls.Add(this.tbOperationsNote);
            this.tbOperationsNote.Location = new System.Drawing.Point(120, 18);
            this.tbOperationsNote.Size = new System.Drawing.Size(226, 20);
            this.tbOperationsNote.Name = "tbOperationsNote";
            this.tbOperationsNote.TabIndex = 154;
            // 
            // btnOperationsAdd
            // 
            this.gbOperations.Controls.Add(this.btnOperationsAdd);
            this.btnOperationsAdd.Location = new System.Drawing.Point(352, 17);
            this.btnOperationsAdd.Size = new System.Drawing.Size(60, 23);
            this.btnOperationsAdd.Name = "btnOperationsAdd";
            this.btnOperationsAdd.TabIndex = 155;
            this.btnOperationsAdd.Text = "Add";
            this.btnOperationsAdd.Click += new System.EventHandler(this.btnOperationsAdd_Click);
            // 
            // lbOperations
            // 
            this.gbOperations.Controls.Add(this.lbOperations);
            this.lbOperations.Location = new System.Drawing.Point(6, 42);
            this.lbOperations.Size = new System.Drawing.Size(406, 43);
            this.lbOperations.Name = "lbOperations";
            this.lbOperations.TabIndex = 156;
            this.lbOperations.ContextMenuStrip = this.cmsOperations;
            // 
            // gbPrevention
            // 
            this.tpDAR.Controls.Add(this.gbPrevention);
            this.gbPrevention.Location = new System.Drawing.Point(422, 442);
            this.gbPrevention.Size = new System.Drawing.Size(420, 92);
            this.gbPrevention.Name = "gbPrevention";
            this.gbPrevention.TabIndex = 157;
            this.gbPrevention.Text = "OT / Holdover - Prevention";
            // 
            // tbPreventionName
            // 
            this.gbPrevention.Controls.Add(this.tbPreventionName);
            this.tbPreventionName.Location = new System.Drawing.Point(6, 18);
            this.tbPreventionName.Size = new System.Drawing.Size(110, 20);
            this.tbPreventionName.Name = "tbPreventionName";
            this.tbPreventionName.TabIndex = 158;
            // 
            // tbPreventionNote
            // 
            this.gbPrevention.Controls.Add(this.tbPreventionNote);
            this.tbPreventionNote.Location = new System.Drawing.Point(120, 18);
            this.tbPreventionNote.Size = new System.Drawing.Size(226, 20);
            this.tbPreventionNote.Name = "tbPreventionNote";
            this.tbPreventionNote.TabIndex = 159;
            // 
            // btnPreventionAdd
            // 
            this.gbPrevention.Controls.Add(this.btnPreventionAdd);
            this.btnPreventionAdd.Location = new System.Drawing.Point(352, 17);
            this.btnPreventionAdd.Size = new System.Drawing.Size(60, 23);
            this.btnPreventionAdd.Name = "btnPreventionAdd";
            this.btnPreventionAdd.TabIndex = 160;
            this.btnPreventionAdd.Text = "Add";
            this.btnPreventionAdd.Click += new System.EventHandler(this.btnPreventionAdd_Click);
            // 
            // lbPrevention
            // 
            this.gbPrevention.Controls.Add(this.lbPrevention);
            this.lbPrevention.Location = new System.Drawing.Point(6, 42);
            this.lbPrevention.Size = new System.Drawing.Size(406, 43);
            this.lbPrevention.Name = "lbPrevention";
            this.lbPrevention.TabIndex = 161;
            this.lbPrevention.ContextMenuStrip = this.cmsPrevention;
            // 
            // cmsPassOnLog
            // 
            this.cmsPassOnLog.Name = "cmsPassOnLog";
            this.cmsPassOnLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmDeletePassOnLog });
            // 
            // tsmDeletePassOnLog
            // 
            this.tsmDeletePassOnLog.Name = "tsmDeletePassOnLog";
            this.tsmDeletePassOnLog.Text = "Delete";
            this.tsmDeletePassOnLog.Click += new System.EventHandler(this.tsmDeletePassOnLog_Click);
            // 
            // cmsOperations
            // 
            this.cmsOperations.Name = "cmsOperations";
            this.cmsOperations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsDeleteOperations });
            // 
            // tsDeleteOperations
            // 
            this.tsDeleteOperations.Name = "tsDeleteOperations";
            this.tsDeleteOperations.Text = "Delete";
            this.tsDeleteOperations.Click += new System.EventHandler(this.tsDeleteOperations_Click);
            // 
            // cmsPrevention
            // 
            this.cmsPrevention.Name = "cmsPrevention";
            this.cmsPrevention.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsDeletePrevention });
            // 
            // tsDeletePrevention
            // 
            this.tsDeletePrevention.Name = "tsDeletePrevention";
            this.tsDeletePrevention.Text = "Delete";
            this.tsDeletePrevention.Click += new System.EventHandler(this.tsDeletePrevention_Click);
            // 
            // DailyLogFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.Controls.Add(this.splitContainer1);
            this.Name = "DailyLogFrm";
            this.Text = "Daily Log";
            this.Load += new System.EventHandler(this.DailyLogFrm_Load);
            this.cmsPrevention.ResumeLayout(false);
            this.cmsOperations.ResumeLayout(false);
            this.cmsPassOnLog.ResumeLayout(false);
            this.gbPrevention.ResumeLayout(false);
            this.gbPrevention.PerformLayout();
            this.gbOperations.ResumeLayout(false);
            this.gbOperations.PerformLayout();
            this.gbPassOnLog.ResumeLayout(false);
            this.gbPassOnLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaffing)).EndInit();
            this.gbStaffing.ResumeLayout(false);
            this.gbStaffing.PerformLayout();
            this.gbTraining.ResumeLayout(false);
            this.gbTraining.PerformLayout();
            this.gbPermitsandValves.ResumeLayout(false);
            this.gbPermitsandValves.PerformLayout();
            this.gbAircraftStandbys.ResumeLayout(false);
            this.gbAircraftStandbys.PerformLayout();
            this.gbEmergencyResponses.ResumeLayout(false);
            this.gbEmergencyResponses.PerformLayout();
            this.tpDAR.ResumeLayout(false);
            this.tpDAR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActivities)).EndInit();
            this.tpActivities.ResumeLayout(false);
            this.tpActivities.PerformLayout();
            this.contextMenu1.ResumeLayout(false);
            this.tpAttendees.ResumeLayout(false);
            this.tpAttendees.PerformLayout();
            this.gbSchedule.ResumeLayout(false);
            this.gbSchedule.PerformLayout();
            this.gbWeather.ResumeLayout(false);
            this.gbWeather.PerformLayout();
            this.tpLog.ResumeLayout(false);
            this.tpLog.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLogDays)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvDailyLogs;
        private System.Windows.Forms.Label lblLogDays;
        private System.Windows.Forms.NumericUpDown nudLogDays;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbCreateReport;
        private System.Windows.Forms.ToolStripButton tsbPrintMultiple;
        private System.Windows.Forms.ToolStripButton tsbPrintDAR;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripTextBox tsbtbSearch;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private System.Windows.Forms.Label lblDailyLogTitle;
        private System.Windows.Forms.Label lblID2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpLog;
        private System.Windows.Forms.Label lbldtpDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lbltbDayOfWeek;
        private System.Windows.Forms.TextBox tbDayOfWeek;
        private System.Windows.Forms.Label lbltbShift;
        private System.Windows.Forms.TextBox tbShift;
        private System.Windows.Forms.Label lblcbStation;
        private System.Windows.Forms.ComboBox cbStation;
        private System.Windows.Forms.Label lblcbDutyOfficer;
        private System.Windows.Forms.ComboBox cbDutyOfficer;
        private System.Windows.Forms.GroupBox gbWeather;
        private System.Windows.Forms.Label lblmtbTempHigh;
        private MaskedTextBox.MaskedTextBox mtbTempHigh;
        private MaskedTextBox.MaskedTextBox mtbTempLow;
        private System.Windows.Forms.Label lblmtbRHHigh;
        private MaskedTextBox.MaskedTextBox mtbRHHigh;
        private MaskedTextBox.MaskedTextBox mtbRHLow;
        private System.Windows.Forms.Label lblmtbWind;
        private MaskedTextBox.MaskedTextBox mtbWind;
        private MaskedTextBox.MaskedTextBox mtbWindGust;
        private System.Windows.Forms.CheckBox cbNegHigh;
        private System.Windows.Forms.CheckBox cbNegLow;
        private System.Windows.Forms.Label lblLAL;
        private MaskedTextBox.MaskedTextBox mtbLAL;
        private System.Windows.Forms.Label lblRain;
        private System.Windows.Forms.TextBox tbRain;
        private System.Windows.Forms.CheckBox cbBurnDay;
        private System.Windows.Forms.Label lblMorning;
        private System.Windows.Forms.TextBox tbMorningSkyCondition;
        private System.Windows.Forms.Label lblMorningSkyCondition;
        private System.Windows.Forms.TextBox tbMorningAirTemp;
        private System.Windows.Forms.Label lblMorningAirTemp;
        private System.Windows.Forms.TextBox tbMorningWindCondition;
        private System.Windows.Forms.Label lblMorningWindCondition;
        private System.Windows.Forms.Label lblEvening;
        private System.Windows.Forms.TextBox tbEveningSkyCondition;
        private System.Windows.Forms.Label lblEveningSkyCondition;
        private System.Windows.Forms.TextBox tbEveningAirTemp;
        private System.Windows.Forms.Label lblEveningAirTemp;
        private System.Windows.Forms.TextBox tbEveningWindCondition;
        private System.Windows.Forms.Label lblEveningWindCondition;
        private System.Windows.Forms.GroupBox gbSchedule;
        private System.Windows.Forms.RadioButton rb4_10s;
        private System.Windows.Forms.RadioButton rb2_24s;
        private System.Windows.Forms.RadioButton rbOther;
        private System.Windows.Forms.RadioButton rb10hourdays;
        private System.Windows.Forms.RadioButton rb14hournights;
        private System.Windows.Forms.RadioButton rb6amto6pm;
        private System.Windows.Forms.RadioButton rb6pmto6am;
        private System.Windows.Forms.RadioButton rb12HourDays;
        private System.Windows.Forms.RadioButton rb12HourNights;
        private System.Windows.Forms.TabPage tpAttendees;
        private System.Windows.Forms.Label lblAttendees;
        private System.Windows.Forms.TreeView tvAttendees;
        private System.Windows.Forms.Label lblApparatus;
        private System.Windows.Forms.TreeView tvApparatus;
        private System.Windows.Forms.Label lblPersonnel;
        private System.Windows.Forms.TreeView tvPersonnel;
        private System.Windows.Forms.Button btnAddMultiple;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.ContextMenuStrip contextMenu1;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.TabPage tpActivities;
        private System.Windows.Forms.Label lblActivityStart;
        private System.Windows.Forms.DateTimePicker dtpActivityStart;
        private MaskedTextBox.MaskedTextBox mtbActivityHour;
        private MaskedTextBox.MaskedTextBox mtbActivityMinute;
        private System.Windows.Forms.Label lblActivityEnd;
        private System.Windows.Forms.DateTimePicker dtpActivityEnd;
        private MaskedTextBox.MaskedTextBox mtbActivityHourStop;
        private MaskedTextBox.MaskedTextBox mtbActivityMinuteStop;
        private System.Windows.Forms.Label lblAmount;
        private MaskedTextBox.MaskedTextBox mtbAmount;
        private System.Windows.Forms.Label lblActivityPersonnel;
        private System.Windows.Forms.ListBox lbPersonnel;
        private System.Windows.Forms.Button btnAddPersonnel;
        private System.Windows.Forms.Button btnRemovePersonnel;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.RichTextBox rtbDescription;
        private System.Windows.Forms.Button btnAddActivity;
        private System.Windows.Forms.DataGridView dgvActivities;
        private System.Windows.Forms.DataGridViewLinkColumn Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TimeStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn TimeEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Personnel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.TabPage tpDAR;
        private System.Windows.Forms.GroupBox gbEmergencyResponses;
        private System.Windows.Forms.Label lblmtbMedical;
        private MaskedTextBox.MaskedTextBox mtbMedical;
        private System.Windows.Forms.Label lblmtbAircraft;
        private MaskedTextBox.MaskedTextBox mtbAircraft;
        private System.Windows.Forms.Label lblmtbStructural;
        private MaskedTextBox.MaskedTextBox mtbStructural;
        private System.Windows.Forms.Label lblmtbHazmat;
        private MaskedTextBox.MaskedTextBox mtbHazmat;
        private System.Windows.Forms.Label lblmtbRescue;
        private MaskedTextBox.MaskedTextBox mtbRescue;
        private System.Windows.Forms.Label lblmtbOther;
        private MaskedTextBox.MaskedTextBox mtbOther;
        private System.Windows.Forms.GroupBox gbAircraftStandbys;
        private System.Windows.Forms.Label lblmtbFirstFlight;
        private MaskedTextBox.MaskedTextBox mtbFirstFlight;
        private System.Windows.Forms.Label lblmtbGreenEngine;
        private MaskedTextBox.MaskedTextBox mtbGreenEngine;
        private System.Windows.Forms.Label lblmtbGreenAPU;
        private MaskedTextBox.MaskedTextBox mtbGreenAPU;
        private System.Windows.Forms.Label lblmtbConcurrentFueling;
        private MaskedTextBox.MaskedTextBox mtbConcurrentFueling;
        private System.Windows.Forms.Label lblmtbAircraftOther;
        private MaskedTextBox.MaskedTextBox mtbAircraftOther;
        private System.Windows.Forms.GroupBox gbPermitsandValves;
        private System.Windows.Forms.Label lblmtbNorthPermitsIssued;
        private MaskedTextBox.MaskedTextBox mtbNorthPermitsIssued;
        private System.Windows.Forms.Label lblmtbNorthPermitsReturned;
        private MaskedTextBox.MaskedTextBox mtbNorthPermitsReturned;
        private System.Windows.Forms.Label lblmtbSouthPermitsIssued;
        private MaskedTextBox.MaskedTextBox mtbSouthPermitsIssued;
        private System.Windows.Forms.Label lblmtbSouthPermitsReturned;
        private MaskedTextBox.MaskedTextBox mtbSouthPermitsReturned;
        private System.Windows.Forms.Label lblmtbNorthValvesReturned;
        private MaskedTextBox.MaskedTextBox mtbNorthValvesReturned;
        private System.Windows.Forms.Label lblmtbNorthValvesTagged;
        private MaskedTextBox.MaskedTextBox mtbNorthValvesTagged;
        private System.Windows.Forms.Label lblmtbSouthValvesReturned;
        private MaskedTextBox.MaskedTextBox mtbSouthValvesReturned;
        private System.Windows.Forms.Label lblmtbSouthValvesTagged;
        private MaskedTextBox.MaskedTextBox mtbSouthValvesTagged;
        private System.Windows.Forms.GroupBox gbTraining;
        private System.Windows.Forms.Label lblmtbAcademicClasses;
        private MaskedTextBox.MaskedTextBox mtbAcademicClasses;
        private System.Windows.Forms.Label lblmtbAcademicManHours;
        private MaskedTextBox.MaskedTextBox mtbAcademicManHours;
        private System.Windows.Forms.Label lblmtbPracticalClasses;
        private MaskedTextBox.MaskedTextBox mtbPracticalClasses;
        private System.Windows.Forms.Label lblmtbPracticalManHours;
        private MaskedTextBox.MaskedTextBox mtbPracticalManHours;
        private System.Windows.Forms.GroupBox gbStaffing;
        private System.Windows.Forms.TextBox tbStaffingName;
        private System.Windows.Forms.TextBox tbStaffingCode;
        private System.Windows.Forms.TextBox tbStaffingComments;
        private System.Windows.Forms.DateTimePicker dtpStaffingDate;
        private MaskedTextBox.MaskedTextBox mtbStaffingHour;
        private MaskedTextBox.MaskedTextBox mtbStaffingMinute;
        private System.Windows.Forms.Button btnStaffingAdd;
        private System.Windows.Forms.DataGridView dgvStaffing;
        private System.Windows.Forms.DataGridViewLinkColumn StaffingDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffingID;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffingName;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffingCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffingComments;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffingTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffingDate;
        private System.Windows.Forms.GroupBox gbPassOnLog;
        private System.Windows.Forms.TextBox tbPassOnLogNote;
        private System.Windows.Forms.Button btnPassOnLogAdd;
        private System.Windows.Forms.ListBox lbPassOnLog;
        private System.Windows.Forms.GroupBox gbOperations;
        private System.Windows.Forms.TextBox tbOperationsName;
        private System.Windows.Forms.TextBox tbOperationsNote;
        private System.Windows.Forms.Button btnOperationsAdd;
        private System.Windows.Forms.ListBox lbOperations;
        private System.Windows.Forms.GroupBox gbPrevention;
        private System.Windows.Forms.TextBox tbPreventionName;
        private System.Windows.Forms.TextBox tbPreventionNote;
        private System.Windows.Forms.Button btnPreventionAdd;
        private System.Windows.Forms.ListBox lbPrevention;
        private System.Windows.Forms.ContextMenuStrip cmsPassOnLog;
        private System.Windows.Forms.ToolStripMenuItem tsmDeletePassOnLog;
        private System.Windows.Forms.ContextMenuStrip cmsOperations;
        private System.Windows.Forms.ToolStripMenuItem tsDeleteOperations;
        private System.Windows.Forms.ContextMenuStrip cmsPrevention;
        private System.Windows.Forms.ToolStripMenuItem tsDeletePrevention;
    }
}
