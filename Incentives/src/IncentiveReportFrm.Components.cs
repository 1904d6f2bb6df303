/*
 * Builds and wires the report form's controls, with the report options panel docked above the
 * address-search grid.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : Form
    {
        private void InitializeComponent()
        {
            components = new Container();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            lnklblIncentives = new LinkLabel();
            cbPersonnel = new ComboBox();
            lblReportTitle = new Label();
            btnGo = new Button();
            btnEditIncentives = new Button();
            dtEndDate = new DateTimePicker();
            dtStartDate = new DateTimePicker();
            lnklblPersonnelCallAttendance = new LinkLabel();
            lnklblCallHistory = new LinkLabel();
            lnklblYearSummary = new LinkLabel();
            cbYear = new ComboBox();
            lnklblCallCheckInSheet = new LinkLabel();
            cbHideNames = new CheckBox();
            lnklblGraph = new LinkLabel();
            tblblYear = new TextBox();
            tblblPersonnel = new TextBox();
            tblblEndDate = new TextBox();
            tblblStartDate = new TextBox();
            lnklblManHours = new LinkLabel();
            lnklblNFIRS = new LinkLabel();
            saveFileDialog1 = new SaveFileDialog();
            cbShowInactive = new CheckBox();
            lnklblCallDistribution = new LinkLabel();
            cbIncludeTraining = new CheckBox();
            rbDepartment = new RadioButton();
            rbIncidents = new RadioButton();
            tblblStartMonth = new TextBox();
            cbStartMonth = new ComboBox();
            clbCallTypes = new CheckedListBox();
            lblCallTypesToInclude = new Label();
            tblblEndTime = new TextBox();
            tblblStartTime = new TextBox();
            mtbStartTimeMinute = new MaskedTextBox.MaskedTextBox();
            mtbStartTimeHour = new MaskedTextBox.MaskedTextBox();
            lblStartTimeColon = new Label();
            mtbEndTimeMinute = new MaskedTextBox.MaskedTextBox();
            mtbEndTimeHour = new MaskedTextBox.MaskedTextBox();
            lblEndTimeColon = new Label();
            lnklblAvgResponse = new LinkLabel();
            btnResetTimes = new Button();
            cbStationAssignment = new ComboBox();
            tblblStation = new TextBox();
            cbIgnoreIdenticalTimes = new CheckBox();
            lnklblLOSAPReport = new LinkLabel();
            tblblSortBy = new TextBox();
            cbSortBy = new ComboBox();
            lnklblMapping = new LinkLabel();
            lnklblPayrollReport = new LinkLabel();
            lnklblIncidentType = new LinkLabel();
            lnklblMutualAidReport = new LinkLabel();
            tblblAlarmBoxZone = new TextBox();
            cbAlarmBoxZone = new ComboBox();
            tblblapparatus = new TextBox();
            cbApparatus = new ComboBox();
            lnklblPointBoroPointsReport = new LinkLabel();
            lnklblSCBAUseReport = new LinkLabel();
            tblblCallType = new TextBox();
            cbIncidentType = new ComboBox();
            cbSingleIncident = new ComboBox();
            tblblSingleIncident = new TextBox();
            lnklblSingleIncident = new LinkLabel();
            cbMobilePropertyType = new ComboBox();
            cbMobilePropertyMake = new ComboBox();
            tbEmail = new TextBox();
            tblblEmail = new TextBox();
            lnklblLossReport = new LinkLabel();
            rbNoActivity = new RadioButton();
            dtpNoActivityMonth = new DateTimePicker();
            cbRoundToNearestHour = new CheckBox();
            cbIncludeCallsAlreadyExported = new CheckBox();
            lnklblBlankReport = new LinkLabel();
            btnCheckAllCallTypes = new Button();
            cbStandbyTotals = new CheckBox();
            lnklblCallsAtALocation = new LinkLabel();
            gbLocationSearch = new GroupBox();
            panel2 = new Panel();
            dgvAddressSearchCalls = new DataGridView();
            this.Date = new DataGridViewTextBoxColumn();
            this.Time = new DataGridViewTextBoxColumn();
            this.Type = new DataGridViewTextBoxColumn();
            this.IncidentNumber = new DataGridViewTextBoxColumn();
            this.IncidentType = new DataGridViewTextBoxColumn();
            this.Address = new DataGridViewTextBoxColumn();
            panel1 = new Panel();
            label1 = new Label();
            tbAddressSearch = new TextBox();
            timer1 = new Timer(components);
            panel3 = new Panel();
            lnklblISOFireAlarmReport = new LinkLabel();
            cbHoursInDecimal = new CheckBox();
            btnCheckNoneCallTypes = new Button();
            lnklblWaterUsage = new LinkLabel();
            btnExport = new Button();
            panel5 = new Panel();
            gbLocationSearch.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)(dgvAddressSearchCalls)).BeginInit();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            panel5.SuspendLayout();
            SuspendLayout();
            // 
            // lnklblIncentives
            // 
            lnklblIncentives.AutoSize = true;
            lnklblIncentives.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblIncentives.Location = new Point(602, 11);
            lnklblIncentives.Margin = new Padding(2, 0, 2, 0);
            lnklblIncentives.Name = "lnklblIncentives";
            lnklblIncentives.Size = new Size(102, 13);
            lnklblIncentives.TabIndex = 40;
            lnklblIncentives.TabStop = true;
            lnklblIncentives.Text = "Incentive Report";
            lnklblIncentives.Visible = false;
            lnklblIncentives.LinkClicked += lnklblIncentives_LinkClicked;
            // 
            // cbPersonnel
            // 
            cbPersonnel.DropDownHeight = 500;
            cbPersonnel.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPersonnel.FormattingEnabled = true;
            cbPersonnel.IntegralHeight = false;
            cbPersonnel.Location = new Point(263, 117);
            cbPersonnel.Name = "cbPersonnel";
            cbPersonnel.Size = new Size(246, 21);
            cbPersonnel.TabIndex = 8;
            cbPersonnel.SelectedIndexChanged += cbPersonnel_SelectedIndexChanged;
            // 
            // lblReportTitle
            // 
            lblReportTitle.AutoSize = true;
            lblReportTitle.Font = new Font("Verdana", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblReportTitle.Location = new Point(3, 0);
            lblReportTitle.Name = "lblReportTitle";
            lblReportTitle.Size = new Size(391, 25);
            lblReportTitle.TabIndex = 36;
            lblReportTitle.Text = "INCIDENT REPORTING REPORTS";
            // 
            // btnGo
            // 
            btnGo.Location = new Point(263, 327);
            btnGo.Name = "btnGo";
            btnGo.Size = new Size(99, 23);
            btnGo.TabIndex = 19;
            btnGo.Text = "Create Report";
            btnGo.UseVisualStyleBackColor = true;
            btnGo.Click += btnGo_Click;
            // 
            // btnEditIncentives
            // 
            btnEditIncentives.Location = new Point(368, 327);
            btnEditIncentives.Name = "btnEditIncentives";
            btnEditIncentives.Size = new Size(99, 23);
            btnEditIncentives.TabIndex = 20;
            btnEditIncentives.Text = "Edit Incentives";
            btnEditIncentives.UseVisualStyleBackColor = true;
            btnEditIncentives.Visible = false;
            btnEditIncentives.Click += btnEditIncentives_Click;
            // 
            // dtEndDate
            // 
            dtEndDate.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtEndDate.Location = new Point(263, 89);
            dtEndDate.Name = "dtEndDate";
            dtEndDate.Size = new Size(246, 20);
            dtEndDate.TabIndex = 1;
            // 
            // dtStartDate
            // 
            dtStartDate.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtStartDate.Location = new Point(263, 63);
            dtStartDate.Name = "dtStartDate";
            dtStartDate.Size = new Size(246, 20);
            dtStartDate.TabIndex = 0;
            // 
            // lnklblPersonnelCallAttendance
            // 
            lnklblPersonnelCallAttendance.AutoSize = true;
            lnklblPersonnelCallAttendance.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblPersonnelCallAttendance.Location = new Point(6, 114);
            lnklblPersonnelCallAttendance.Name = "lnklblPersonnelCallAttendance";
            lnklblPersonnelCallAttendance.Size = new Size(139, 13);
            lnklblPersonnelCallAttendance.TabIndex = 30;
            lnklblPersonnelCallAttendance.TabStop = true;
            lnklblPersonnelCallAttendance.Text = "Call Attendance Report";
            lnklblPersonnelCallAttendance.LinkClicked += lnklblPersonnelCallAttendance_LinkClicked;
            // 
            // lnklblCallHistory
            // 
            lnklblCallHistory.AutoSize = true;
            lnklblCallHistory.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblCallHistory.Location = new Point(6, 75);
            lnklblCallHistory.Name = "lnklblCallHistory";
            lnklblCallHistory.Size = new Size(115, 13);
            lnklblCallHistory.TabIndex = 29;
            lnklblCallHistory.TabStop = true;
            lnklblCallHistory.Text = "Call History Report";
            lnklblCallHistory.LinkClicked += lnklblCallHistory_LinkClicked;
            // 
            // lnklblYearSummary
            // 
            lnklblYearSummary.AutoSize = true;
            lnklblYearSummary.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblYearSummary.Location = new Point(6, 153);
            lnklblYearSummary.Name = "lnklblYearSummary";
            lnklblYearSummary.Size = new Size(134, 13);
            lnklblYearSummary.TabIndex = 41;
            lnklblYearSummary.TabStop = true;
            lnklblYearSummary.Text = "Year Summary Report";
            lnklblYearSummary.LinkClicked += lnklblYearSummary_LinkClicked;
            // 
            // cbYear
            // 
            cbYear.DropDownHeight = 500;
            cbYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cbYear.FormattingEnabled = true;
            cbYear.IntegralHeight = false;
            cbYear.Location = new Point(263, 144);
            cbYear.Name = "cbYear";
            cbYear.Size = new Size(118, 21);
            cbYear.TabIndex = 8;
            // 
            // lnklblCallCheckInSheet
            // 
            lnklblCallCheckInSheet.AutoSize = true;
            lnklblCallCheckInSheet.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblCallCheckInSheet.Location = new Point(6, 36);
            lnklblCallCheckInSheet.Name = "lnklblCallCheckInSheet";
            lnklblCallCheckInSheet.Size = new Size(96, 13);
            lnklblCallCheckInSheet.TabIndex = 44;
            lnklblCallCheckInSheet.TabStop = true;
            lnklblCallCheckInSheet.Text = "Check In Sheet";
            lnklblCallCheckInSheet.LinkClicked += lnklblCallCheckInSheet_LinkClicked;
            // 
            // cbHideNames
            // 
            cbHideNames.AutoSize = true;
            cbHideNames.Location = new Point(515, 141);
            cbHideNames.Name = "cbHideNames";
            cbHideNames.Size = new Size(84, 17);
            cbHideNames.TabIndex = 14;
            cbHideNames.Text = "Hide Names";
            cbHideNames.UseVisualStyleBackColor = true;
            cbHideNames.Visible = false;
            // 
            // lnklblGraph
            // 
            lnklblGraph.AutoSize = true;
            lnklblGraph.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblGraph.Location = new Point(6, 94);
            lnklblGraph.Name = "lnklblGraph";
            lnklblGraph.Size = new Size(112, 13);
            lnklblGraph.TabIndex = 47;
            lnklblGraph.TabStop = true;
            lnklblGraph.Text = "Call History Graph";
            lnklblGraph.LinkClicked += lnklblGraph_LinkClicked;
            // 
            // tblblYear
            // 
            tblblYear.BackColor = SystemColors.Control;
            tblblYear.BorderStyle = BorderStyle.None;
            tblblYear.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblblYear.Location = new Point(160, 147);
            tblblYear.Name = "tblblYear";
            tblblYear.ReadOnly = true;
            tblblYear.Size = new Size(97, 13);
            tblblYear.TabIndex = 71;
            tblblYear.TabStop = false;
            tblblYear.Text = "Year:";
            tblblYear.TextAlign = HorizontalAlignment.Right;
            // 
            // tblblPersonnel
            // 
            tblblPersonnel.BackColor = SystemColors.Control;
            tblblPersonnel.BorderStyle = BorderStyle.None;
            tblblPersonnel.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblblPersonnel.Location = new Point(145, 119);
            tblblPersonnel.Name = "tblblPersonnel";
            tblblPersonnel.ReadOnly = true;
            tblblPersonnel.Size = new Size(112, 13);
            tblblPersonnel.TabIndex = 74;
            tblblPersonnel.TabStop = false;
            tblblPersonnel.Text = "Personnel:";
            tblblPersonnel.TextAlign = HorizontalAlignment.Right;
            // 
            // tblblEndDate
            // 
            tblblEndDate.BackColor = SystemColors.Control;
            tblblEndDate.BorderStyle = BorderStyle.None;
            tblblEndDate.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblblEndDate.Location = new Point(145, 93);
            tblblEndDate.Name = "tblblEndDate";
            tblblEndDate.ReadOnly = true;
            tblblEndDate.Size = new Size(112, 13);
            tblblEndDate.TabIndex = 73;
            tblblEndDate.TabStop = false;
            tblblEndDate.Text = "End Date:";
            tblblEndDate.TextAlign = HorizontalAlignment.Right;
            // 
            // tblblStartDate
            // 
            tblblStartDate.BackColor = SystemColors.Control;
            tblblStartDate.BorderStyle = BorderStyle.None;
            tblblStartDate.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblblStartDate.Location = new Point(145, 67);
            tblblStartDate.Name = "tblblStartDate";
            tblblStartDate.ReadOnly = true;
            tblblStartDate.Size = new Size(112, 13);
            tblblStartDate.TabIndex = 72;
            tblblStartDate.TabStop = false;
            tblblStartDate.Text = "Start Date:";
            tblblStartDate.TextAlign = HorizontalAlignment.Right;
            // 
            // lnklblManHours
            // 
            lnklblManHours.AutoSize = true;
            lnklblManHours.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblManHours.Location = new Point(6, 172);
            lnklblManHours.Margin = new Padding(2, 0, 2, 0);
            lnklblManHours.Name = "lnklblManHours";
            lnklblManHours.Size = new Size(109, 13);
            lnklblManHours.TabIndex = 75;
            lnklblManHours.TabStop = true;
            lnklblManHours.Text = "Man Hours Report";
            lnklblManHours.LinkClicked += lnklblManHours_LinkClicked;
            // 
            // lnklblNFIRS
            // 
            lnklblNFIRS.AutoSize = true;
            lnklblNFIRS.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblNFIRS.Location = new Point(6, 349);
            lnklblNFIRS.Name = "lnklblNFIRS";
            lnklblNFIRS.Size = new Size(106, 13);
            lnklblNFIRS.TabIndex = 76;
            lnklblNFIRS.TabStop = true;
            lnklblNFIRS.Text = "NFIRS 5.0 Report";
            lnklblNFIRS.LinkClicked += lnklblNFIRS_LinkClicked;
            // 
            // cbShowInactive
            // 
            cbShowInactive.AutoSize = true;
            cbShowInactive.BackColor = Color.Transparent;
            cbShowInactive.Location = new Point(515, 119);
            cbShowInactive.Name = "cbShowInactive";
            cbShowInactive.Size = new Size(152, 17);
            cbShowInactive.TabIndex = 13;
            cbShowInactive.Text = "Include Inactive Personnel";
            cbShowInactive.UseVisualStyleBackColor = false;
            cbShowInactive.CheckedChanged += cbShowInactive_CheckedChanged;
            // 
            // lnklblCallDistribution
            // 
            lnklblCallDistribution.AutoSize = true;
            lnklblCallDistribution.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblCallDistribution.Location = new Point(6, 192);
            lnklblCallDistribution.Margin = new Padding(2, 0, 2, 0);
            lnklblCallDistribution.Name = "lnklblCallDistribution";
            lnklblCallDistribution.Size = new Size(98, 13);
            lnklblCallDistribution.TabIndex = 78;
            lnklblCallDistribution.TabStop = true;
            lnklblCallDistribution.Text = "Call Distribution";
            lnklblCallDistribution.LinkClicked += lnklblCallDistribution_LinkClicked;
            // 
            // cbIncludeTraining
            // 
            cbIncludeTraining.AutoSize = true;
            cbIncludeTraining.Location = new Point(515, 165);
            cbIncludeTraining.Name = "cbIncludeTraining";
            cbIncludeTraining.Size = new Size(133, 17);
            cbIncludeTraining.TabIndex = 15;
            cbIncludeTraining.Text = "Include Training Hours";
            cbIncludeTraining.UseVisualStyleBackColor = true;
            cbIncludeTraining.Visible = false;
            // 
            // rbDepartment
            // 
            rbDepartment.AutoSize = true;
            rbDepartment.Location = new Point(263, 356);
            rbDepartment.Name = "rbDepartment";
            rbDepartment.Size = new Size(80, 17);
            rbDepartment.TabIndex = 17;
            rbDepartment.TabStop = true;
            rbDepartment.Text = "Department";
            rbDepartment.UseVisualStyleBackColor = true;
            rbDepartment.CheckedChanged += RadioChanged;
            // 
            // rbIncidents
            // 
            rbIncidents.AutoSize = true;
            rbIncidents.Location = new Point(263, 379);
            rbIncidents.Name = "rbIncidents";
            rbIncidents.Size = new Size(68, 17);
            rbIncidents.TabIndex = 18;
            rbIncidents.TabStop = true;
            rbIncidents.Text = "Incidents";
            rbIncidents.UseVisualStyleBackColor = true;
            rbIncidents.CheckedChanged += RadioChanged;
            // 
            // tblblStartMonth
            // 
            tblblStartMonth.BackColor = SystemColors.Control;
            tblblStartMonth.BorderStyle = BorderStyle.None;
            tblblStartMonth.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblblStartMonth.Location = new Point(145, 119);
            tblblStartMonth.Name = "tblblStartMonth";
            tblblStartMonth.ReadOnly = true;
            tblblStartMonth.Size = new Size(112, 13);
            tblblStartMonth.TabIndex = 86;
            tblblStartMonth.TabStop = false;
            tblblStartMonth.Text = "Start Month:";
            tblblStartMonth.TextAlign = HorizontalAlignment.Right;
            // 
            // cbStartMonth
            // 
            cbStartMonth.DropDownHeight = 500;
            cbStartMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStartMonth.FormattingEnabled = true;
            cbStartMonth.IntegralHeight = false;
            cbStartMonth.Items.AddRange(new object[] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" });
            cbStartMonth.Location = new Point(263, 117);
            cbStartMonth.Name = "cbStartMonth";
            cbStartMonth.Size = new Size(118, 21);
            cbStartMonth.TabIndex = 6;
            // 
            // clbCallTypes
            // 
            clbCallTypes.CheckOnClick = true;
            clbCallTypes.FormattingEnabled = true;
            clbCallTypes.Location = new Point(514, 252);
            clbCallTypes.Name = "clbCallTypes";
            clbCallTypes.Size = new Size(230, 154);
            clbCallTypes.TabIndex = 16;
            // 
            // lblCallTypesToInclude
            // 
            lblCallTypesToInclude.AutoSize = true;
            lblCallTypesToInclude.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCallTypesToInclude.Location = new Point(514, 235);
            lblCallTypesToInclude.Name = "lblCallTypesToInclude";
            lblCallTypesToInclude.Size = new Size(147, 13);
            lblCallTypesToInclude.TabIndex = 89;
            lblCallTypesToInclude.Text = "Call Types To Include";
            // 
            // tblblEndTime
            // 
            tblblEndTime.BackColor = SystemColors.Control;
            tblblEndTime.BorderStyle = BorderStyle.None;
            tblblEndTime.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblblEndTime.Location = new Point(527, 93);
            tblblEndTime.Name = "tblblEndTime";
            tblblEndTime.ReadOnly = true;
            tblblEndTime.Size = new Size(72, 13);
            tblblEndTime.TabIndex = 91;
            tblblEndTime.TabStop = false;
            tblblEndTime.Text = "End Time:";
            tblblEndTime.TextAlign = HorizontalAlignment.Right;
            // 
            // tblblStartTime
            // 
            tblblStartTime.BackColor = SystemColors.Control;
            tblblStartTime.BorderStyle = BorderStyle.None;
            tblblStartTime.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblblStartTime.Location = new Point(515, 66);
            tblblStartTime.Name = "tblblStartTime";
            tblblStartTime.ReadOnly = true;
            tblblStartTime.Size = new Size(84, 13);
            tblblStartTime.TabIndex = 90;
            tblblStartTime.TabStop = false;
            tblblStartTime.Text = "Start Time:";
            tblblStartTime.TextAlign = HorizontalAlignment.Right;
            // 
            // mtbStartTimeMinute
            // 
            mtbStartTimeMinute.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            mtbStartTimeMinute.Location = new Point(660, 63);
            mtbStartTimeMinute.Masked = MaskedTextBox.Mask.AlphaNumeric;
            mtbStartTimeMinute.Name = "mtbStartTimeMinute";
            mtbStartTimeMinute.Size = new Size(30, 20);
            mtbStartTimeMinute.TabIndex = 3;
            mtbStartTimeMinute.TextAlign = HorizontalAlignment.Right;
            mtbStartTimeMinute.TextChanged += ValidateMinute;
            mtbStartTimeMinute.Leave += HourMinuteAutoFill;
            // 
            // mtbStartTimeHour
            // 
            mtbStartTimeHour.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            mtbStartTimeHour.Location = new Point(605, 63);
            mtbStartTimeHour.Masked = MaskedTextBox.Mask.AlphaNumeric;
            mtbStartTimeHour.Name = "mtbStartTimeHour";
            mtbStartTimeHour.Size = new Size(30, 20);
            mtbStartTimeHour.TabIndex = 2;
            mtbStartTimeHour.TextAlign = HorizontalAlignment.Right;
            mtbStartTimeHour.TextChanged += mtbStartTimeHour_TextChanged;
            mtbStartTimeHour.Leave += HourMinuteAutoFill;
            // 
            // lblStartTimeColon
            // 
            lblStartTimeColon.AutoSize = true;
            lblStartTimeColon.Location = new Point(642, 66);
            lblStartTimeColon.Name = "lblStartTimeColon";
            lblStartTimeColon.Size = new Size(10, 13);
            lblStartTimeColon.TabIndex = 103;
            lblStartTimeColon.Text = ":";
            // 
            // mtbEndTimeMinute
            // 
            mtbEndTimeMinute.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            mtbEndTimeMinute.Location = new Point(660, 89);
            mtbEndTimeMinute.Masked = MaskedTextBox.Mask.AlphaNumeric;
            mtbEndTimeMinute.Name = "mtbEndTimeMinute";
            mtbEndTimeMinute.Size = new Size(30, 20);
            mtbEndTimeMinute.TabIndex = 5;
            mtbEndTimeMinute.TextAlign = HorizontalAlignment.Right;
            mtbEndTimeMinute.TextChanged += ValidateMinute;
            mtbEndTimeMinute.Leave += HourMinuteAutoFill;
            // 
            // mtbEndTimeHour
            // 
            mtbEndTimeHour.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            mtbEndTimeHour.Location = new Point(605, 89);
            mtbEndTimeHour.Masked = MaskedTextBox.Mask.AlphaNumeric;
            mtbEndTimeHour.Name = "mtbEndTimeHour";
            mtbEndTimeHour.Size = new Size(30, 20);
            mtbEndTimeHour.TabIndex = 4;
            mtbEndTimeHour.TextAlign = HorizontalAlignment.Right;
            mtbEndTimeHour.TextChanged += mtbEndTimeHour_TextChanged;
            mtbEndTimeHour.Leave += HourMinuteAutoFill;
            // 
            // lblEndTimeColon
            // 
            lblEndTimeColon.AutoSize = true;
            lblEndTimeColon.Location = new Point(642, 93);
            lblEndTimeColon.Name = "lblEndTimeColon";
            lblEndTimeColon.Size = new Size(10, 13);
            lblEndTimeColon.TabIndex = 106;
            lblEndTimeColon.Text = ":";
            // 
            // lnklblAvgResponse
            // 
            lnklblAvgResponse.AutoSize = true;
            lnklblAvgResponse.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblAvgResponse.Location = new Point(6, 250);
            lnklblAvgResponse.Margin = new Padding(2, 0, 2, 0);
            lnklblAvgResponse.Name = "lnklblAvgResponse";
            lnklblAvgResponse.Size = new Size(146, 13);
            lnklblAvgResponse.TabIndex = 107;
            lnklblAvgResponse.TabStop = true;
            lnklblAvgResponse.Text = "Average Response Time";
            lnklblAvgResponse.LinkClicked += lnklblAvgResponse_LinkClicked;
            // 
            // btnResetTimes
            // 
            btnResetTimes.Location = new Point(696, 62);
            btnResetTimes.Name = "btnResetTimes";
            btnResetTimes.Size = new Size(49, 21);
            btnResetTimes.TabIndex = 6;
            btnResetTimes.Text = "Reset";
            btnResetTimes.UseVisualStyleBackColor = true;
            btnResetTimes.Click += btnResetTimes_Click;
            // 
            // cbStationAssignment
            // 
            cbStationAssignment.DropDownHeight = 500;
            cbStationAssignment.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStationAssignment.FormattingEnabled = true;
            cbStationAssignment.IntegralHeight = false;
            cbStationAssignment.Location = new Point(263, 197);
            cbStationAssignment.Name = "cbStationAssignment";
            cbStationAssignment.Size = new Size(246, 21);
            cbStationAssignment.Sorted = true;
            cbStationAssignment.TabIndex = 10;
            cbStationAssignment.SelectedIndexChanged += cbStationAssignment_SelectedIndexChanged;
            // 
            // tblblStation
            // 
            tblblStation.BackColor = SystemColors.Control;
            tblblStation.BorderStyle = BorderStyle.None;
            tblblStation.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblblStation.Location = new Point(194, 201);
            tblblStation.Name = "tblblStation";
            tblblStation.ReadOnly = true;
            tblblStation.Size = new Size(63, 13);
            tblblStation.TabIndex = 110;
            tblblStation.TabStop = false;
            tblblStation.Text = "Station:";
            tblblStation.TextAlign = HorizontalAlignment.Right;
            // 
            // cbIgnoreIdenticalTimes
            // 
            cbIgnoreIdenticalTimes.AutoSize = true;
            cbIgnoreIdenticalTimes.Location = new Point(263, 117);
            cbIgnoreIdenticalTimes.Name = "cbIgnoreIdenticalTimes";
            cbIgnoreIdenticalTimes.Size = new Size(130, 17);
            cbIgnoreIdenticalTimes.TabIndex = 7;
            cbIgnoreIdenticalTimes.Text = "Ignore Identical Times";
            cbIgnoreIdenticalTimes.UseVisualStyleBackColor = true;
            cbIgnoreIdenticalTimes.Visible = false;
            // 
            // lnklblLOSAPReport
            // 
            lnklblLOSAPReport.AutoSize = true;
            lnklblLOSAPReport.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblLOSAPReport.Location = new Point(6, 424);
            lnklblLOSAPReport.Name = "lnklblLOSAPReport";
            lnklblLOSAPReport.Size = new Size(87, 13);
            lnklblLOSAPReport.TabIndex = 112;
            lnklblLOSAPReport.TabStop = true;
            lnklblLOSAPReport.Text = "LOSAP Report";
            lnklblLOSAPReport.LinkClicked += lnklblLOSAPReport_LinkClicked;
            // 
            // tblblSortBy
            // 
            tblblSortBy.BackColor = SystemColors.Control;
            tblblSortBy.BorderStyle = BorderStyle.None;
            tblblSortBy.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblblSortBy.Location = new Point(194, 147);
            tblblSortBy.Name = "tblblSortBy";
            tblblSortBy.ReadOnly = true;
            tblblSortBy.Size = new Size(63, 13);
            tblblSortBy.TabIndex = 114;
            tblblSortBy.TabStop = false;
            tblblSortBy.Text = "Sort By:";
            tblblSortBy.TextAlign = HorizontalAlignment.Right;
            // 
            // cbSortBy
            // 
            cbSortBy.DropDownHeight = 500;
            cbSortBy.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSortBy.FormattingEnabled = true;
            cbSortBy.IntegralHeight = false;
            cbSortBy.Items.AddRange(new object[] { "Department ID", "Last Name" });
            cbSortBy.Location = new Point(263, 144);
            cbSortBy.Name = "cbSortBy";
            cbSortBy.Size = new Size(246, 21);
            cbSortBy.TabIndex = 9;
            // 
            // lnklblMapping
            // 
            lnklblMapping.AutoSize = true;
            lnklblMapping.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblMapping.Location = new Point(6, 211);
            lnklblMapping.Name = "lnklblMapping";
            lnklblMapping.Size = new Size(80, 13);
            lnklblMapping.TabIndex = 115;
            lnklblMapping.TabStop = true;
            lnklblMapping.Text = "Call Mapping";
            lnklblMapping.LinkClicked += lnklblMapping_LinkClicked;
            // 
            // lnklblPayrollReport
            // 
            lnklblPayrollReport.AutoSize = true;
            lnklblPayrollReport.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblPayrollReport.Location = new Point(6, 270);
            lnklblPayrollReport.Name = "lnklblPayrollReport";
            lnklblPayrollReport.Size = new Size(88, 13);
            lnklblPayrollReport.TabIndex = 116;
            lnklblPayrollReport.TabStop = true;
            lnklblPayrollReport.Text = "Payroll Report";
            lnklblPayrollReport.LinkClicked += lnklblPayrollReport_LinkClicked;
            // 
            // lnklblIncidentType
            // 
            lnklblIncidentType.AutoSize = true;
            lnklblIncidentType.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblIncidentType.Location = new Point(6, 133);
            lnklblIncidentType.Name = "lnklblIncidentType";
            lnklblIncidentType.Size = new Size(126, 13);
            lnklblIncidentType.TabIndex = 117;
            lnklblIncidentType.TabStop = true;
            lnklblIncidentType.Text = "Incident Type Report";
            lnklblIncidentType.LinkClicked += lnklblIncidentType_LinkClicked;
            // 
            // lnklblMutualAidReport
            // 
            lnklblMutualAidReport.AutoSize = true;
            lnklblMutualAidReport.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblMutualAidReport.Location = new Point(6, 289);
            lnklblMutualAidReport.Name = "lnklblMutualAidReport";
            lnklblMutualAidReport.Size = new Size(108, 13);
            lnklblMutualAidReport.TabIndex = 118;
            lnklblMutualAidReport.TabStop = true;
            lnklblMutualAidReport.Text = "Mutual Aid Report";
            lnklblMutualAidReport.LinkClicked += lnklblMutualAidReport_LinkClicked;
            // 
            // tblblAlarmBoxZone
            // 
            tblblAlarmBoxZone.BackColor = SystemColors.Control;
            tblblAlarmBoxZone.BorderStyle = BorderStyle.None;
            tblblAlarmBoxZone.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblblAlarmBoxZone.Location = new Point(133, 254);
            tblblAlarmBoxZone.Name = "tblblAlarmBoxZone";
            tblblAlarmBoxZone.ReadOnly = true;
            tblblAlarmBoxZone.Size = new Size(124, 13);
            tblblAlarmBoxZone.TabIndex = 120;
            tblblAlarmBoxZone.TabStop = false;
            tblblAlarmBoxZone.Text = "Alarm/Box/Zone:";
            tblblAlarmBoxZone.TextAlign = HorizontalAlignment.Right;
            // 
            // cbAlarmBoxZone
            // 
            cbAlarmBoxZone.DropDownHeight = 500;
            cbAlarmBoxZone.FormattingEnabled = true;
            cbAlarmBoxZone.IntegralHeight = false;
            cbAlarmBoxZone.Location = new Point(263, 252);
            cbAlarmBoxZone.Name = "cbAlarmBoxZone";
            cbAlarmBoxZone.Size = new Size(246, 21);
            cbAlarmBoxZone.Sorted = true;
            cbAlarmBoxZone.TabIndex = 12;
            // 
            // tblblapparatus
            // 
            tblblapparatus.BackColor = SystemColors.Control;
            tblblapparatus.BorderStyle = BorderStyle.None;
            tblblapparatus.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblblapparatus.Location = new Point(174, 228);
            tblblapparatus.Name = "tblblapparatus";
            tblblapparatus.ReadOnly = true;
            tblblapparatus.Size = new Size(83, 13);
            tblblapparatus.TabIndex = 122;
            tblblapparatus.TabStop = false;
            tblblapparatus.Text = "Apparatus:";
            tblblapparatus.TextAlign = HorizontalAlignment.Right;
            // 
            // cbApparatus
            // 
            cbApparatus.DropDownHeight = 500;
            cbApparatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbApparatus.FormattingEnabled = true;
            cbApparatus.IntegralHeight = false;
            cbApparatus.Location = new Point(263, 225);
            cbApparatus.Name = "cbApparatus";
            cbApparatus.Size = new Size(246, 21);
            cbApparatus.Sorted = true;
            cbApparatus.TabIndex = 11;
            // 
            // lnklblPointBoroPointsReport
            // 
            lnklblPointBoroPointsReport.AutoSize = true;
            lnklblPointBoroPointsReport.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblPointBoroPointsReport.Location = new Point(6, 443);
            lnklblPointBoroPointsReport.Name = "lnklblPointBoroPointsReport";
            lnklblPointBoroPointsReport.Size = new Size(114, 13);
            lnklblPointBoroPointsReport.TabIndex = 123;
            lnklblPointBoroPointsReport.TabStop = true;
            lnklblPointBoroPointsReport.Text = "Hour Points Report";
            lnklblPointBoroPointsReport.LinkClicked += lnklblSeltaRaPointsReport_LinkClicked;
            // 
            // lnklblSCBAUseReport
            // 
            lnklblSCBAUseReport.AutoSize = true;
            lnklblSCBAUseReport.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblSCBAUseReport.Location = new Point(6, 309);
            lnklblSCBAUseReport.Name = "lnklblSCBAUseReport";
            lnklblSCBAUseReport.Size = new Size(107, 13);
            lnklblSCBAUseReport.TabIndex = 124;
            lnklblSCBAUseReport.TabStop = true;
            lnklblSCBAUseReport.Text = "SCBA Use Report";
            lnklblSCBAUseReport.LinkClicked += lnklblSCBAUseReport_LinkClicked;
            // 
            // tblblCallType
            // 
            tblblCallType.BackColor = SystemColors.Control;
            tblblCallType.BorderStyle = BorderStyle.None;
            tblblCallType.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblblCallType.Location = new Point(194, 174);
            tblblCallType.Name = "tblblCallType";
            tblblCallType.ReadOnly = true;
            tblblCallType.Size = new Size(63, 13);
            tblblCallType.TabIndex = 125;
            tblblCallType.TabStop = false;
            tblblCallType.Text = "Type:";
            tblblCallType.TextAlign = HorizontalAlignment.Right;
            // 
            // cbIncidentType
            // 
            cbIncidentType.DropDownHeight = 500;
            cbIncidentType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbIncidentType.FormattingEnabled = true;
            cbIncidentType.IntegralHeight = false;
            cbIncidentType.Location = new Point(263, 171);
            cbIncidentType.Name = "cbIncidentType";
            cbIncidentType.Size = new Size(246, 21);
            cbIncidentType.TabIndex = 126;
            // 
            // cbSingleIncident
            // 
            cbSingleIncident.DropDownHeight = 500;
            cbSingleIncident.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSingleIncident.FormattingEnabled = true;
            cbSingleIncident.IntegralHeight = false;
            cbSingleIncident.Location = new Point(263, 278);
            cbSingleIncident.Name = "cbSingleIncident";
            cbSingleIncident.Size = new Size(246, 21);
            cbSingleIncident.TabIndex = 127;
            // 
            // tblblSingleIncident
            // 
            tblblSingleIncident.BackColor = SystemColors.Control;
            tblblSingleIncident.BorderStyle = BorderStyle.None;
            tblblSingleIncident.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblblSingleIncident.Location = new Point(134, 280);
            tblblSingleIncident.Name = "tblblSingleIncident";
            tblblSingleIncident.ReadOnly = true;
            tblblSingleIncident.Size = new Size(124, 13);
            tblblSingleIncident.TabIndex = 128;
            tblblSingleIncident.TabStop = false;
            tblblSingleIncident.Text = "Incident:";
            tblblSingleIncident.TextAlign = HorizontalAlignment.Right;
            // 
            // lnklblSingleIncident
            // 
            lnklblSingleIncident.AutoSize = true;
            lnklblSingleIncident.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblSingleIncident.Location = new Point(6, 329);
            lnklblSingleIncident.Name = "lnklblSingleIncident";
            lnklblSingleIncident.Size = new Size(92, 13);
            lnklblSingleIncident.TabIndex = 129;
            lnklblSingleIncident.TabStop = true;
            lnklblSingleIncident.Text = "Single Incident";
            lnklblSingleIncident.LinkClicked += lnklblSingleIncident_LinkClicked;
            // 
            // cbMobilePropertyType
            // 
            cbMobilePropertyType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMobilePropertyType.FormattingEnabled = true;
            cbMobilePropertyType.Items.AddRange(new object[] { "11 Automobile, passenger car, ambulance, race car", "12 Bus, school bus, trackless trolley", "13 Off-road recreational vehicle", "14 Motor home, camper, bookmobile", "15 Trailer - travel, designed to be towed", "16 Trailer - camping, collapsible", "17 Mobile home", "18 Motorcycle, trail bike", "10 Passenger road vehicle, other", "21 General use truck, dump truck, fire apparatus", "22 Pickup truck, hauling rig (non-motorized)", "23 Trailer - semi, designed for freight", "24 Tank truck - nonflammable cargo", "25 Tank truck - flammable or combustible liquid", "26 Tank truck - compressed gas or LP-gas", "27 Garbage, waste, refuse truck", "20 Freight road transport vehicle, other", "31 Diner car, passenger car - rail", "32 Box, freight, or hopper car - rail", "33 Tank car - rail", "34 Container or piggyback car - rail", "35 Engine/locomotive - rail", "36 Rapid transit car, trolley - self-powered", "37 Maintenance equipment car", "30 Rail transport vehicle, other", "41 Boat: shorter than 65 ft with power", "42 Boat, ship, or >= 65 ft but < 1,000 tons", "43 Cruise liner or passenger ship >= 1,000 tons", "44 Tank ship", "45 Personal water craft", "46 Cargo or military ship > 1,000 tons", "47 Non-self-propelled vessel", "48 Commercial fishing or processing vessel", "49 Sailboat", "40 Water transport vessel, other", "51 Personal aircraft less than 12,500 lb gross wt", "52 Personal aircraft >= 12,500 lb gross wt", "53 Commercial aircraft: propeller, fixed wing", "54 Commercial aircraft: turbine powered, fixed-wing", "55 Helicopters, nonmilitary", "56 Military fixed-wing aircraft", "57 Military non-fixed-wing aircraft", "58 Balloon vehicles", "50 Air transport vehicle, other", "61 Construction vehicle", "63 Loader - industrial, fork lift, tow motor, stacker", "64 Crane", "65 Agricultural vehicle, baler, chopper (farm use)", "67 Timber harvest vehicle", "60 Industrial, constr, agricultural vehicle, other", "71 Home, garden vehicle", "73 Shipping container, mechanically moved", "74 Armored vehicle", "75 Missile, rocket, space vehicle", "76 Aerial tramway vehicle", "00 Mobile property, other", "NN None" });
            cbMobilePropertyType.Location = new Point(514, 437);
            cbMobilePropertyType.Name = "cbMobilePropertyType";
            cbMobilePropertyType.Size = new Size(259, 21);
            cbMobilePropertyType.TabIndex = 130;
            cbMobilePropertyType.Visible = false;
            // 
            // cbMobilePropertyMake
            // 
            cbMobilePropertyMake.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMobilePropertyMake.FormattingEnabled = true;
            cbMobilePropertyMake.Items.AddRange(new object[] { "AC Acura", "AG Agco", "AR Alfa Romeo", "AL Allis Chalmers", "AV Antique Vehicle", "AN Ariens", "AM Aston Martin", "AT ATK", "AU Audi", "AY Avery", "BS Belarus", "BE Beta", "BM BMW", "BO Bobcat", "BR Briggs", "BL Buell", "BU Buick", "CD Cadillac", "CA Case", "CB Case - David Brown", "CI Case IH", "CP Caterpillar", "CE Century", "CH Chevrolet", "CR Chrysler", "CV Classic Vehicle", "CO Continental", "CC Crane Carrier (CCC)", "CU Cub Cadet", "DA Daihatsu", "DE Demco", "DR Diamond Reo", "DI Dixon", "DO Dodge", "DU Ducati", "DT Duetz", "DS Duetz-Allis", "DF Duetz-Fahr", "ER Eager", "EA Eagle", "EU Euclid", "FK Farm King", "FA Farmall", "FM Farmtrac", "FE Ferrari", "FT Fetrel", "FO Ford", "FR Freightliner", "FG Frigstad", "FW FWD", "GH Gehl", "GE Geo", "GI Giehl", "GL Gleaner", "GM GMC (General Motors)", "GV GVM", "HD Harley Davidson", "HV Harvester", "HB Haybuster", "HS Hesston", "HI Hino", "HO Honda", "HG Hough", "HS Husky", "HU Husqverna", "HX Hydrax", "HY Hyundai", "IF Infiniti", "IN International", "IL International Farmall", "IH International Harvester", "IS Isuzu", "IT Italjet", "IV Iveco", "JA Jaguar", "JE Jeep", "JD John Deere", "KA Kawasaki", "KE Kenworth", "KI Kia", "KZ Kinze", "KO Kioti", "KN Knight", "KM Komatsu", "KR Krause", "KT KTM", "KU Kubota", "LC Land Chief", "LR Land Rover", "LT Landtrac", "LE Lexus", "LI Lincoln", "LN Long", "LO Lotus", "MN MacDon", "MK Mack", "ML Maely", "MI Mahindra", "MA Maico", "MH Marmon", "MS Maserati", "MY Massey Ferguson", "MV Massey Harris-Ferguson", "MZ Mazda", "MJ McKee", "ME Melroe", "MB Mercedes Benz", "MC Mercury", "MR Merkur", "MF MHF", "MT Mitsubishi", "MO Montesa", "MW Montgomery Ward", "MG Moto Guzzi", "MM Moto Morini", "MD MTD", "MU Murray", "NA Navistar", "NH New Holland", "NE New Idea", "NI Nissan", "OL Oldsmobile", "OV Oliver", "OS Oshkosh", "OW Owatona", "PT Peterbilt", "PU Peugeot", "PI Pierce", "PL Plymouth", "PN Pontiac", "PR Porsche", "RN Range Rover", "RD Red Devil", "RG Rogue (Ottowa)", "RR Rolls Royce", "SB Saab", "SA Saturn", "SG Scagg", "SC Scania", "SE Sears Craftsman", "SD Simon Duplex", "SI Simplicity", "SN Snapper", "SR Steiger", "ST Sterling", "SU Subaru", "SZ Suzuki", "TT Toro", "TO Toyota", "TL Trelan", "TR Triumph", "TJ Trojan", "TB Troy-Bilt", "UD UD", "UR Ursus", "UT Utilmaster", "VR Vermeer", "VS Versatile", "VE Vespa", "VO Volkswagen", "VL Volvo", "VG Volvo GMC", "WK Walker", "WL Walter", "WS Western Star", "WW Westward", "WH White", "WG White GMC", "WD Woods", "YA Yamaha", "YM Yardman", "YU Yugo", "ZT Zetor", "OO Other Make" });
            cbMobilePropertyMake.Location = new Point(3, 496);
            cbMobilePropertyMake.Name = "cbMobilePropertyMake";
            cbMobilePropertyMake.Size = new Size(259, 21);
            cbMobilePropertyMake.TabIndex = 131;
            cbMobilePropertyMake.Visible = false;
            // 
            // tbEmail
            // 
            tbEmail.Location = new Point(263, 303);
            tbEmail.Margin = new Padding(2);
            tbEmail.Name = "tbEmail";
            tbEmail.Size = new Size(246, 20);
            tbEmail.TabIndex = 132;
            // 
            // tblblEmail
            // 
            tblblEmail.BackColor = SystemColors.Control;
            tblblEmail.BorderStyle = BorderStyle.None;
            tblblEmail.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tblblEmail.Location = new Point(134, 306);
            tblblEmail.Name = "tblblEmail";
            tblblEmail.ReadOnly = true;
            tblblEmail.Size = new Size(124, 13);
            tblblEmail.TabIndex = 133;
            tblblEmail.TabStop = false;
            tblblEmail.Text = "Email:";
            tblblEmail.TextAlign = HorizontalAlignment.Right;
            // 
            // lnklblLossReport
            // 
            lnklblLossReport.AutoSize = true;
            lnklblLossReport.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblLossReport.Location = new Point(6, 367);
            lnklblLossReport.Name = "lnklblLossReport";
            lnklblLossReport.Size = new Size(74, 13);
            lnklblLossReport.TabIndex = 134;
            lnklblLossReport.TabStop = true;
            lnklblLossReport.Text = "Loss Report";
            lnklblLossReport.LinkClicked += lnklblLossReport_LinkClicked;
            // 
            // rbNoActivity
            // 
            rbNoActivity.AutoSize = true;
            rbNoActivity.Location = new Point(263, 402);
            rbNoActivity.Name = "rbNoActivity";
            rbNoActivity.Size = new Size(76, 17);
            rbNoActivity.TabIndex = 135;
            rbNoActivity.TabStop = true;
            rbNoActivity.Text = "No Activity";
            rbNoActivity.UseVisualStyleBackColor = true;
            rbNoActivity.CheckedChanged += RadioChanged;
            // 
            // dtpNoActivityMonth
            // 
            dtpNoActivityMonth.CustomFormat = "MM/yyyy";
            dtpNoActivityMonth.Format = DateTimePickerFormat.Custom;
            dtpNoActivityMonth.Location = new Point(340, 401);
            dtpNoActivityMonth.Margin = new Padding(2);
            dtpNoActivityMonth.Name = "dtpNoActivityMonth";
            dtpNoActivityMonth.Size = new Size(92, 20);
            dtpNoActivityMonth.TabIndex = 136;
            dtpNoActivityMonth.Visible = false;
            // 
            // cbRoundToNearestHour
            // 
            cbRoundToNearestHour.AutoSize = true;
            cbRoundToNearestHour.Location = new Point(515, 188);
            cbRoundToNearestHour.Margin = new Padding(2);
            cbRoundToNearestHour.Name = "cbRoundToNearestHour";
            cbRoundToNearestHour.Size = new Size(140, 17);
            cbRoundToNearestHour.TabIndex = 137;
            cbRoundToNearestHour.Text = "Round To Nearest Hour";
            cbRoundToNearestHour.UseVisualStyleBackColor = true;
            // 
            // cbIncludeCallsAlreadyExported
            // 
            cbIncludeCallsAlreadyExported.AutoSize = true;
            cbIncludeCallsAlreadyExported.Location = new Point(340, 379);
            cbIncludeCallsAlreadyExported.Margin = new Padding(2);
            cbIncludeCallsAlreadyExported.Name = "cbIncludeCallsAlreadyExported";
            cbIncludeCallsAlreadyExported.Size = new Size(169, 17);
            cbIncludeCallsAlreadyExported.TabIndex = 138;
            cbIncludeCallsAlreadyExported.Text = "Include Calls Already Exported";
            cbIncludeCallsAlreadyExported.UseVisualStyleBackColor = true;
            // 
            // lnklblBlankReport
            // 
            lnklblBlankReport.AutoSize = true;
            lnklblBlankReport.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblBlankReport.Location = new Point(6, 55);
            lnklblBlankReport.Name = "lnklblBlankReport";
            lnklblBlankReport.Size = new Size(122, 13);
            lnklblBlankReport.TabIndex = 139;
            lnklblBlankReport.TabStop = true;
            lnklblBlankReport.Text = "Blank Incident Form";
            lnklblBlankReport.LinkClicked += lnklblBlankReport_LinkClicked;
            // 
            // btnCheckAllCallTypes
            // 
            btnCheckAllCallTypes.Location = new Point(514, 413);
            btnCheckAllCallTypes.Margin = new Padding(2);
            btnCheckAllCallTypes.Name = "btnCheckAllCallTypes";
            btnCheckAllCallTypes.Size = new Size(83, 19);
            btnCheckAllCallTypes.TabIndex = 140;
            btnCheckAllCallTypes.Text = "Check All";
            btnCheckAllCallTypes.UseVisualStyleBackColor = true;
            btnCheckAllCallTypes.Click += btnCheckAllCallTypes_Click;
            // 
            // cbStandbyTotals
            // 
            cbStandbyTotals.AutoSize = true;
            cbStandbyTotals.Location = new Point(515, 141);
            cbStandbyTotals.Margin = new Padding(2);
            cbStandbyTotals.Name = "cbStandbyTotals";
            cbStandbyTotals.Size = new Size(101, 17);
            cbStandbyTotals.TabIndex = 141;
            cbStandbyTotals.Text = "Stand By Totals";
            cbStandbyTotals.UseVisualStyleBackColor = true;
            // 
            // lnklblCallsAtALocation
            // 
            lnklblCallsAtALocation.AutoSize = true;
            lnklblCallsAtALocation.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblCallsAtALocation.Location = new Point(6, 231);
            lnklblCallsAtALocation.Name = "lnklblCallsAtALocation";
            lnklblCallsAtALocation.Size = new Size(156, 13);
            lnklblCallsAtALocation.TabIndex = 142;
            lnklblCallsAtALocation.TabStop = true;
            lnklblCallsAtALocation.Text = "Calls At A Location Report";
            lnklblCallsAtALocation.LinkClicked += lnklblCallsAtALocation_LinkClicked;
            // 
            // gbLocationSearch
            // 
            gbLocationSearch.Controls.Add(panel2);
            gbLocationSearch.Controls.Add(panel1);
            gbLocationSearch.Dock = DockStyle.Fill;
            gbLocationSearch.Location = new Point(0, 0);
            gbLocationSearch.Margin = new Padding(2);
            gbLocationSearch.Name = "gbLocationSearch";
            gbLocationSearch.Padding = new Padding(2);
            gbLocationSearch.Size = new Size(1271, 305);
            gbLocationSearch.TabIndex = 143;
            gbLocationSearch.TabStop = false;
            gbLocationSearch.Text = "Address Search";
            // 
            // panel2
            // 
            panel2.Controls.Add(dgvAddressSearchCalls);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(2, 65);
            panel2.Margin = new Padding(2);
            panel2.Name = "panel2";
            panel2.Size = new Size(1267, 238);
            panel2.TabIndex = 1;
            // 
            // dgvAddressSearchCalls
            // 
            dgvAddressSearchCalls.AllowUserToAddRows = false;
            dgvAddressSearchCalls.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.SkyBlue;
            dgvAddressSearchCalls.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvAddressSearchCalls.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvAddressSearchCalls.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgvAddressSearchCalls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvAddressSearchCalls.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvAddressSearchCalls.Columns.AddRange(new DataGridViewColumn[] { this.Date, this.Time, this.Type, this.IncidentNumber, this.IncidentType, this.Address });
            dgvAddressSearchCalls.Dock = DockStyle.Fill;
            dgvAddressSearchCalls.Location = new Point(0, 0);
            dgvAddressSearchCalls.MultiSelect = false;
            dgvAddressSearchCalls.Name = "dgvAddressSearchCalls";
            dgvAddressSearchCalls.ReadOnly = true;
            dgvAddressSearchCalls.RowHeadersVisible = false;
            dgvAddressSearchCalls.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvAddressSearchCalls.Size = new Size(1267, 238);
            dgvAddressSearchCalls.TabIndex = 1;
            // 
            // Date
            // 
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            // 
            // Time
            // 
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            // 
            // Type
            // 
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            // 
            // IncidentNumber
            // 
            this.IncidentNumber.HeaderText = "Incident #";
            this.IncidentNumber.Name = "IncidentNumber";
            this.IncidentNumber.ReadOnly = true;
            // 
            // IncidentType
            // 
            this.IncidentType.HeaderText = "IncidentType";
            this.IncidentType.Name = "IncidentType";
            this.IncidentType.ReadOnly = true;
            // 
            // Address
            // 
            this.Address.HeaderText = "Address";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(label1);
            panel1.Controls.Add(tbAddressSearch);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(2, 15);
            panel1.Margin = new Padding(2);
            panel1.Name = "panel1";
            panel1.Size = new Size(1267, 50);
            panel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(7, 6);
            label1.Margin = new Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new Size(149, 13);
            label1.TabIndex = 80;
            label1.Text = "Type part of the address here:";
            // 
            // tbAddressSearch
            // 
            tbAddressSearch.Location = new Point(7, 23);
            tbAddressSearch.Margin = new Padding(2);
            tbAddressSearch.Name = "tbAddressSearch";
            tbAddressSearch.Size = new Size(296, 20);
            tbAddressSearch.TabIndex = 79;
            tbAddressSearch.TextChanged += tbAddressSearch_TextChanged;
            // 
            // timer1
            // 
            timer1.Interval = 500;
            timer1.Tick += timer1_Tick;
            // 
            // panel3
            // 
            panel3.Controls.Add(lnklblISOFireAlarmReport);
            panel3.Controls.Add(cbHoursInDecimal);
            panel3.Controls.Add(btnCheckNoneCallTypes);
            panel3.Controls.Add(lnklblWaterUsage);
            panel3.Controls.Add(btnExport);
            panel3.Controls.Add(lblReportTitle);
            panel3.Controls.Add(lnklblCallHistory);
            panel3.Controls.Add(lnklblCallsAtALocation);
            panel3.Controls.Add(lnklblPersonnelCallAttendance);
            panel3.Controls.Add(cbStandbyTotals);
            panel3.Controls.Add(dtStartDate);
            panel3.Controls.Add(btnCheckAllCallTypes);
            panel3.Controls.Add(dtEndDate);
            panel3.Controls.Add(lnklblBlankReport);
            panel3.Controls.Add(btnGo);
            panel3.Controls.Add(btnEditIncentives);
            panel3.Controls.Add(cbIncludeCallsAlreadyExported);
            panel3.Controls.Add(cbPersonnel);
            panel3.Controls.Add(cbRoundToNearestHour);
            panel3.Controls.Add(lnklblIncentives);
            panel3.Controls.Add(dtpNoActivityMonth);
            panel3.Controls.Add(lnklblYearSummary);
            panel3.Controls.Add(rbNoActivity);
            panel3.Controls.Add(cbYear);
            panel3.Controls.Add(lnklblLossReport);
            panel3.Controls.Add(lnklblCallCheckInSheet);
            panel3.Controls.Add(tblblEmail);
            panel3.Controls.Add(cbHideNames);
            panel3.Controls.Add(tbEmail);
            panel3.Controls.Add(lnklblGraph);
            panel3.Controls.Add(cbMobilePropertyMake);
            panel3.Controls.Add(tblblYear);
            panel3.Controls.Add(cbMobilePropertyType);
            panel3.Controls.Add(tblblStartDate);
            panel3.Controls.Add(lnklblSingleIncident);
            panel3.Controls.Add(tblblEndDate);
            panel3.Controls.Add(tblblSingleIncident);
            panel3.Controls.Add(tblblPersonnel);
            panel3.Controls.Add(cbSingleIncident);
            panel3.Controls.Add(lnklblManHours);
            panel3.Controls.Add(cbIncidentType);
            panel3.Controls.Add(lnklblNFIRS);
            panel3.Controls.Add(tblblCallType);
            panel3.Controls.Add(cbShowInactive);
            panel3.Controls.Add(lnklblSCBAUseReport);
            panel3.Controls.Add(lnklblCallDistribution);
            panel3.Controls.Add(lnklblPointBoroPointsReport);
            panel3.Controls.Add(cbIncludeTraining);
            panel3.Controls.Add(tblblapparatus);
            panel3.Controls.Add(rbDepartment);
            panel3.Controls.Add(cbApparatus);
            panel3.Controls.Add(rbIncidents);
            panel3.Controls.Add(tblblAlarmBoxZone);
            panel3.Controls.Add(tblblStartMonth);
            panel3.Controls.Add(cbAlarmBoxZone);
            panel3.Controls.Add(cbStartMonth);
            panel3.Controls.Add(lnklblMutualAidReport);
            panel3.Controls.Add(clbCallTypes);
            panel3.Controls.Add(lnklblIncidentType);
            panel3.Controls.Add(lblCallTypesToInclude);
            panel3.Controls.Add(lnklblPayrollReport);
            panel3.Controls.Add(tblblStartTime);
            panel3.Controls.Add(lnklblMapping);
            panel3.Controls.Add(tblblEndTime);
            panel3.Controls.Add(tblblSortBy);
            panel3.Controls.Add(lblStartTimeColon);
            panel3.Controls.Add(cbSortBy);
            panel3.Controls.Add(mtbStartTimeHour);
            panel3.Controls.Add(lnklblLOSAPReport);
            panel3.Controls.Add(mtbStartTimeMinute);
            panel3.Controls.Add(cbIgnoreIdenticalTimes);
            panel3.Controls.Add(lblEndTimeColon);
            panel3.Controls.Add(tblblStation);
            panel3.Controls.Add(mtbEndTimeHour);
            panel3.Controls.Add(cbStationAssignment);
            panel3.Controls.Add(mtbEndTimeMinute);
            panel3.Controls.Add(btnResetTimes);
            panel3.Controls.Add(lnklblAvgResponse);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 0);
            panel3.Margin = new Padding(2);
            panel3.Name = "panel3";
            panel3.Size = new Size(1271, 462);
            panel3.TabIndex = 144;
            // 
            // lnklblISOFireAlarmReport
            // 
            lnklblISOFireAlarmReport.AutoSize = true;
            lnklblISOFireAlarmReport.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblISOFireAlarmReport.Location = new Point(6, 405);
            lnklblISOFireAlarmReport.Name = "lnklblISOFireAlarmReport";
            lnklblISOFireAlarmReport.Size = new Size(134, 13);
            lnklblISOFireAlarmReport.TabIndex = 147;
            lnklblISOFireAlarmReport.TabStop = true;
            lnklblISOFireAlarmReport.Text = "ISO Fire Alarm Report";
            lnklblISOFireAlarmReport.LinkClicked += lnllblISOFireAlarmReport_LinkClicked;
            // 
            // cbHoursInDecimal
            // 
            cbHoursInDecimal.AutoSize = true;
            cbHoursInDecimal.Location = new Point(515, 210);
            cbHoursInDecimal.Margin = new Padding(2);
            cbHoursInDecimal.Name = "cbHoursInDecimal";
            cbHoursInDecimal.Size = new Size(107, 17);
            cbHoursInDecimal.TabIndex = 146;
            cbHoursInDecimal.Text = "Hours In Decimal";
            cbHoursInDecimal.UseVisualStyleBackColor = true;
            // 
            // btnCheckNoneCallTypes
            // 
            btnCheckNoneCallTypes.Location = new Point(660, 413);
            btnCheckNoneCallTypes.Margin = new Padding(2);
            btnCheckNoneCallTypes.Name = "btnCheckNoneCallTypes";
            btnCheckNoneCallTypes.Size = new Size(83, 19);
            btnCheckNoneCallTypes.TabIndex = 145;
            btnCheckNoneCallTypes.Text = "Check None";
            btnCheckNoneCallTypes.UseVisualStyleBackColor = true;
            btnCheckNoneCallTypes.Click += btnCheckNoneCallTypes_Click;
            // 
            // lnklblWaterUsage
            // 
            lnklblWaterUsage.AutoSize = true;
            lnklblWaterUsage.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnklblWaterUsage.Location = new Point(6, 386);
            lnklblWaterUsage.Margin = new Padding(2, 0, 2, 0);
            lnklblWaterUsage.Name = "lnklblWaterUsage";
            lnklblWaterUsage.Size = new Size(157, 13);
            lnklblWaterUsage.TabIndex = 144;
            lnklblWaterUsage.TabStop = true;
            lnklblWaterUsage.Text = "Water/Foam Usage Report";
            lnklblWaterUsage.LinkClicked += lnklblWaterUsage_LinkClicked;
            // 
            // btnExport
            // 
            btnExport.Location = new Point(368, 327);
            btnExport.Name = "btnExport";
            btnExport.Size = new Size(99, 23);
            btnExport.TabIndex = 143;
            btnExport.Text = "Export";
            btnExport.UseVisualStyleBackColor = true;
            btnExport.Click += btnExport_Click;
            // 
            // panel5
            // 
            panel5.Controls.Add(gbLocationSearch);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(0, 462);
            panel5.Margin = new Padding(2);
            panel5.Name = "panel5";
            panel5.Size = new Size(1271, 305);
            panel5.TabIndex = 146;
            // 
            // IncentiveReportFrm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new Size(1271, 767);
            Controls.Add(panel5);
            Controls.Add(panel3);
            Name = "IncentiveReportFrm";
            Text = "Reports";
            Load += IncentiveReportFrm_Load;
            gbLocationSearch.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((ISupportInitialize)(dgvAddressSearchCalls)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel5.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
