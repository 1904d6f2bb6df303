namespace FentaRen.PlugIns.Training
{
    public partial class TrainingReportsFrm : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtEndDate = new System.Windows.Forms.DateTimePicker();
            this.cbShowInactive = new System.Windows.Forms.CheckBox();
            this.cbPersonnel = new System.Windows.Forms.ComboBox();
            this.cbSubject = new System.Windows.Forms.ComboBox();
            this.lnklblInstructors = new System.Windows.Forms.LinkLabel();
            this.btnGo = new System.Windows.Forms.Button();
            this.cbIncludeReportDetail = new System.Windows.Forms.CheckBox();
            this.lblReportTitle = new System.Windows.Forms.Label();
            this.lnklblTraining = new System.Windows.Forms.LinkLabel();
            this.lnklblCertifications = new System.Windows.Forms.LinkLabel();
            this.tblblStartDate = new System.Windows.Forms.TextBox();
            this.tblblEndDate = new System.Windows.Forms.TextBox();
            this.tblblInstructor = new System.Windows.Forms.TextBox();
            this.tblblSubject = new System.Windows.Forms.TextBox();
            this.lnklblYearSummary = new System.Windows.Forms.LinkLabel();
            this.tblblYear = new System.Windows.Forms.TextBox();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.lnklblLOSAPReport = new System.Windows.Forms.LinkLabel();
            this.tblblSortBy = new System.Windows.Forms.TextBox();
            this.cbSortBy = new System.Windows.Forms.ComboBox();
            this.tblblStation = new System.Windows.Forms.TextBox();
            this.cbStationAssignment = new System.Windows.Forms.ComboBox();
            this.lnklblOSHAHours = new System.Windows.Forms.LinkLabel();
            this.lnklblDriverOperatorHours = new System.Windows.Forms.LinkLabel();
            this.lnklblPayroll = new System.Windows.Forms.LinkLabel();
            this.lnklblTrainingOverview = new System.Windows.Forms.LinkLabel();
            this.tblblType = new System.Windows.Forms.TextBox();
            this.cbTrainingType = new System.Windows.Forms.ComboBox();
            this.lblTrainingTypesToInclude = new System.Windows.Forms.Label();
            this.clbTrainingTypes = new System.Windows.Forms.CheckedListBox();
            this.tblblCertificationGroup = new System.Windows.Forms.TextBox();
            this.cbCertificationGroup = new System.Windows.Forms.ComboBox();
            this.cbStartMonth = new System.Windows.Forms.ComboBox();
            this.tblblStartMonth = new System.Windows.Forms.TextBox();
            this.lnklblCertificationsReport = new System.Windows.Forms.LinkLabel();
            this.lnklblCheckIn = new System.Windows.Forms.LinkLabel();
            this.lnklblInstructorReport = new System.Windows.Forms.LinkLabel();
            this.tblblPersonnel = new System.Windows.Forms.TextBox();
            this.cbInstructors = new System.Windows.Forms.ComboBox();
            this.lnklblISOTrainingReport = new System.Windows.Forms.LinkLabel();
            this.cbCourseName = new System.Windows.Forms.ComboBox();
            this.tblblCourseNane = new System.Windows.Forms.TextBox();
            this.tblblNFPA = new System.Windows.Forms.TextBox();
            this.cbNFPA = new System.Windows.Forms.ComboBox();
            this.lblRanksToInclude = new System.Windows.Forms.Label();
            this.clbRanksToInclude = new System.Windows.Forms.CheckedListBox();
            this.cbNumberOfEvents = new System.Windows.Forms.CheckBox();
            this.tblblFontSize = new System.Windows.Forms.TextBox();
            this.cbFontSize = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // dtStartDate
            // 
            this.dtStartDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtStartDate.Location = new System.Drawing.Point(445, 54);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Size = new System.Drawing.Size(285, 20);
            this.dtStartDate.TabIndex = 0;
            // 
            // dtEndDate
            // 
            this.dtEndDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtEndDate.Location = new System.Drawing.Point(445, 83);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(285, 20);
            this.dtEndDate.TabIndex = 1;
            // 
            // cbShowInactive
            // 
            this.cbShowInactive.AutoSize = true;
            this.cbShowInactive.BackColor = System.Drawing.Color.Transparent;
            this.cbShowInactive.Location = new System.Drawing.Point(445, 173);
            this.cbShowInactive.Name = "cbShowInactive";
            this.cbShowInactive.Size = new System.Drawing.Size(178, 17);
            this.cbShowInactive.TabIndex = 4;
            this.cbShowInactive.Text = "Include Inactive Personnel";
            this.cbShowInactive.UseVisualStyleBackColor = false;
            this.cbShowInactive.CheckedChanged += new System.EventHandler(this.cbShowInactive_CheckedChanged);
            // 
            // cbPersonnel
            // 
            this.cbPersonnel.DropDownHeight = 500;
            this.cbPersonnel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPersonnel.FormattingEnabled = true;
            this.cbPersonnel.IntegralHeight = false;
            this.cbPersonnel.Location = new System.Drawing.Point(445, 112);
            this.cbPersonnel.Name = "cbPersonnel";
            this.cbPersonnel.Size = new System.Drawing.Size(285, 20);
            this.cbPersonnel.TabIndex = 2;
            this.cbPersonnel.SelectedIndexChanged += new System.EventHandler(this.cbPersonnel_SelectedIndexChanged);
            // 
            // cbSubject
            // 
            this.cbSubject.DropDownHeight = 500;
            this.cbSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSubject.FormattingEnabled = true;
            this.cbSubject.IntegralHeight = false;
            this.cbSubject.Location = new System.Drawing.Point(445, 196);
            this.cbSubject.Name = "cbSubject";
            this.cbSubject.Size = new System.Drawing.Size(285, 20);
            this.cbSubject.TabIndex = 5;
            // 
            // lnklblInstructors
            // 
            this.lnklblInstructors.AutoSize = true;
            this.lnklblInstructors.BackColor = System.Drawing.Color.Transparent;
            this.lnklblInstructors.Location = new System.Drawing.Point(12, 81);
            this.lnklblInstructors.Name = "lnklblInstructors";
            this.lnklblInstructors.Size = new System.Drawing.Size(69, 13);
            this.lnklblInstructors.TabIndex = 8;
            this.lnklblInstructors.TabStop = true;
            this.lnklblInstructors.Text = "Instructors";
            this.lnklblInstructors.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblInstructors_LinkClicked);
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(445, 496);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(122, 25);
            this.btnGo.TabIndex = 16;
            this.btnGo.Text = "Create Report";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // cbIncludeReportDetail
            // 
            this.cbIncludeReportDetail.AutoSize = true;
            this.cbIncludeReportDetail.Location = new System.Drawing.Point(445, 319);
            this.cbIncludeReportDetail.Name = "cbIncludeReportDetail";
            this.cbIncludeReportDetail.Size = new System.Drawing.Size(160, 17);
            this.cbIncludeReportDetail.TabIndex = 9;
            this.cbIncludeReportDetail.Text = "Include Training Details";
            this.cbIncludeReportDetail.UseVisualStyleBackColor = true;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.AutoSize = true;
            this.lblReportTitle.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportTitle.Location = new System.Drawing.Point(9, 7);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new System.Drawing.Size(248, 25);
            this.lblReportTitle.TabIndex = 37;
            this.lblReportTitle.Text = "TRAINING REPORTS";
            // 
            // lnklblTraining
            // 
            this.lnklblTraining.AutoSize = true;
            this.lnklblTraining.BackColor = System.Drawing.Color.Transparent;
            this.lnklblTraining.Location = new System.Drawing.Point(12, 125);
            this.lnklblTraining.Name = "lnklblTraining";
            this.lnklblTraining.Size = new System.Drawing.Size(260, 13);
            this.lnklblTraining.TabIndex = 39;
            this.lnklblTraining.TabStop = true;
            this.lnklblTraining.Text = "Training Records By Date, Name, or Subject";
            this.lnklblTraining.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblTraining_LinkClicked);
            // 
            // lnklblCertifications
            // 
            this.lnklblCertifications.AutoSize = true;
            this.lnklblCertifications.BackColor = System.Drawing.Color.Transparent;
            this.lnklblCertifications.Location = new System.Drawing.Point(11, 213);
            this.lnklblCertifications.Name = "lnklblCertifications";
            this.lnklblCertifications.Size = new System.Drawing.Size(121, 13);
            this.lnklblCertifications.TabIndex = 40;
            this.lnklblCertifications.TabStop = true;
            this.lnklblCertifications.Text = "Certifications Matrix";
            this.lnklblCertifications.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblCertifications_LinkClicked);
            // 
            // tblblStartDate
            // 
            this.tblblStartDate.BackColor = System.Drawing.SystemColors.Control;
            this.tblblStartDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblStartDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblStartDate.Location = new System.Drawing.Point(327, 58);
            this.tblblStartDate.Name = "tblblStartDate";
            this.tblblStartDate.ReadOnly = true;
            this.tblblStartDate.Size = new System.Drawing.Size(112, 13);
            this.tblblStartDate.TabIndex = 67;
            this.tblblStartDate.TabStop = false;
            this.tblblStartDate.Text = "Start Date:";
            this.tblblStartDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblEndDate
            // 
            this.tblblEndDate.BackColor = System.Drawing.SystemColors.Control;
            this.tblblEndDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblEndDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblEndDate.Location = new System.Drawing.Point(327, 87);
            this.tblblEndDate.Name = "tblblEndDate";
            this.tblblEndDate.ReadOnly = true;
            this.tblblEndDate.Size = new System.Drawing.Size(112, 13);
            this.tblblEndDate.TabIndex = 68;
            this.tblblEndDate.TabStop = false;
            this.tblblEndDate.Text = "End Date:";
            this.tblblEndDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblInstructor
            // 
            this.tblblInstructor.BackColor = System.Drawing.SystemColors.Control;
            this.tblblInstructor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblInstructor.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblInstructor.Location = new System.Drawing.Point(327, 145);
            this.tblblInstructor.Name = "tblblInstructor";
            this.tblblInstructor.ReadOnly = true;
            this.tblblInstructor.Size = new System.Drawing.Size(112, 13);
            this.tblblInstructor.TabIndex = 69;
            this.tblblInstructor.TabStop = false;
            this.tblblInstructor.Text = "Instructor:";
            this.tblblInstructor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblSubject
            // 
            this.tblblSubject.BackColor = System.Drawing.SystemColors.Control;
            this.tblblSubject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblSubject.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblSubject.Location = new System.Drawing.Point(327, 199);
            this.tblblSubject.Name = "tblblSubject";
            this.tblblSubject.ReadOnly = true;
            this.tblblSubject.Size = new System.Drawing.Size(112, 13);
            this.tblblSubject.TabIndex = 70;
            this.tblblSubject.TabStop = false;
            this.tblblSubject.Text = "Subject:";
            this.tblblSubject.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lnklblYearSummary
            // 
            this.lnklblYearSummary.AutoSize = true;
            this.lnklblYearSummary.BackColor = System.Drawing.Color.Transparent;
            this.lnklblYearSummary.Location = new System.Drawing.Point(11, 191);
            this.lnklblYearSummary.Name = "lnklblYearSummary";
            this.lnklblYearSummary.Size = new System.Drawing.Size(92, 13);
            this.lnklblYearSummary.TabIndex = 71;
            this.lnklblYearSummary.TabStop = true;
            this.lnklblYearSummary.Text = "Year Summary";
            this.lnklblYearSummary.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblYearSummary_LinkClicked);
            // 
            // tblblYear
            // 
            this.tblblYear.BackColor = System.Drawing.SystemColors.Control;
            this.tblblYear.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblYear.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblYear.Location = new System.Drawing.Point(327, 349);
            this.tblblYear.Name = "tblblYear";
            this.tblblYear.ReadOnly = true;
            this.tblblYear.Size = new System.Drawing.Size(112, 13);
            this.tblblYear.TabIndex = 73;
            this.tblblYear.TabStop = false;
            this.tblblYear.Text = "Year:";
            this.tblblYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbYear
            // 
            this.cbYear.DropDownHeight = 500;
            this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYear.FormattingEnabled = true;
            this.cbYear.IntegralHeight = false;
            this.cbYear.Location = new System.Drawing.Point(445, 346);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(118, 20);
            this.cbYear.TabIndex = 10;
            // 
            // lnklblLOSAPReport
            // 
            this.lnklblLOSAPReport.AutoSize = true;
            this.lnklblLOSAPReport.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklblLOSAPReport.Location = new System.Drawing.Point(11, 320);
            this.lnklblLOSAPReport.Name = "lnklblLOSAPReport";
            this.lnklblLOSAPReport.Size = new System.Drawing.Size(87, 13);
            this.lnklblLOSAPReport.TabIndex = 113;
            this.lnklblLOSAPReport.TabStop = true;
            this.lnklblLOSAPReport.Text = "LOSAP Report";
            this.lnklblLOSAPReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblLOSAPReport_LinkClicked);
            // 
            // tblblSortBy
            // 
            this.tblblSortBy.BackColor = System.Drawing.SystemColors.Control;
            this.tblblSortBy.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblSortBy.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblSortBy.Location = new System.Drawing.Point(376, 409);
            this.tblblSortBy.Name = "tblblSortBy";
            this.tblblSortBy.ReadOnly = true;
            this.tblblSortBy.Size = new System.Drawing.Size(63, 13);
            this.tblblSortBy.TabIndex = 118;
            this.tblblSortBy.TabStop = false;
            this.tblblSortBy.Text = "Sort By:";
            this.tblblSortBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbSortBy
            // 
            this.cbSortBy.DropDownHeight = 500;
            this.cbSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSortBy.FormattingEnabled = true;
            this.cbSortBy.IntegralHeight = false;
            this.cbSortBy.Items.AddRange(new object[] {
            "Department ID",
            "Last Name"});
            this.cbSortBy.Location = new System.Drawing.Point(445, 406);
            this.cbSortBy.Name = "cbSortBy";
            this.cbSortBy.Size = new System.Drawing.Size(246, 20);
            this.cbSortBy.TabIndex = 12;
            // 
            // tblblStation
            // 
            this.tblblStation.BackColor = System.Drawing.SystemColors.Control;
            this.tblblStation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblStation.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblStation.Location = new System.Drawing.Point(376, 439);
            this.tblblStation.Name = "tblblStation";
            this.tblblStation.ReadOnly = true;
            this.tblblStation.Size = new System.Drawing.Size(63, 13);
            this.tblblStation.TabIndex = 116;
            this.tblblStation.TabStop = false;
            this.tblblStation.Text = "Station:";
            this.tblblStation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbStationAssignment
            // 
            this.cbStationAssignment.DropDownHeight = 500;
            this.cbStationAssignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStationAssignment.FormattingEnabled = true;
            this.cbStationAssignment.IntegralHeight = false;
            this.cbStationAssignment.Location = new System.Drawing.Point(445, 436);
            this.cbStationAssignment.Name = "cbStationAssignment";
            this.cbStationAssignment.Size = new System.Drawing.Size(246, 20);
            this.cbStationAssignment.TabIndex = 13;
            this.cbStationAssignment.SelectedIndexChanged += new System.EventHandler(this.cbStationAssignment_SelectedIndexChanged);
            // 
            // lnklblOSHAHours
            // 
            this.lnklblOSHAHours.AutoSize = true;
            this.lnklblOSHAHours.BackColor = System.Drawing.Color.Transparent;
            this.lnklblOSHAHours.Location = new System.Drawing.Point(11, 147);
            this.lnklblOSHAHours.Name = "lnklblOSHAHours";
            this.lnklblOSHAHours.Size = new System.Drawing.Size(77, 13);
            this.lnklblOSHAHours.TabIndex = 119;
            this.lnklblOSHAHours.TabStop = true;
            this.lnklblOSHAHours.Text = "OSHA Hours";
            this.lnklblOSHAHours.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblOSHAHours_LinkClicked);
            // 
            // lnklblDriverOperatorHours
            // 
            this.lnklblDriverOperatorHours.AutoSize = true;
            this.lnklblDriverOperatorHours.BackColor = System.Drawing.Color.Transparent;
            this.lnklblDriverOperatorHours.Location = new System.Drawing.Point(11, 169);
            this.lnklblDriverOperatorHours.Name = "lnklblDriverOperatorHours";
            this.lnklblDriverOperatorHours.Size = new System.Drawing.Size(136, 13);
            this.lnklblDriverOperatorHours.TabIndex = 120;
            this.lnklblDriverOperatorHours.TabStop = true;
            this.lnklblDriverOperatorHours.Text = "Driver/Operator Hours";
            this.lnklblDriverOperatorHours.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblDriverOperatorHours_LinkClicked);
            // 
            // lnklblPayroll
            // 
            this.lnklblPayroll.AutoSize = true;
            this.lnklblPayroll.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklblPayroll.Location = new System.Drawing.Point(12, 257);
            this.lnklblPayroll.Name = "lnklblPayroll";
            this.lnklblPayroll.Size = new System.Drawing.Size(88, 13);
            this.lnklblPayroll.TabIndex = 121;
            this.lnklblPayroll.TabStop = true;
            this.lnklblPayroll.Text = "Payroll Report";
            this.lnklblPayroll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblPayroll_LinkClicked);
            // 
            // lnklblTrainingOverview
            // 
            this.lnklblTrainingOverview.AutoSize = true;
            this.lnklblTrainingOverview.BackColor = System.Drawing.Color.Transparent;
            this.lnklblTrainingOverview.Location = new System.Drawing.Point(12, 103);
            this.lnklblTrainingOverview.Name = "lnklblTrainingOverview";
            this.lnklblTrainingOverview.Size = new System.Drawing.Size(110, 13);
            this.lnklblTrainingOverview.TabIndex = 122;
            this.lnklblTrainingOverview.TabStop = true;
            this.lnklblTrainingOverview.Text = "Training Overview";
            this.lnklblTrainingOverview.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblTrainingOverview_LinkClicked);
            // 
            // tblblType
            // 
            this.tblblType.BackColor = System.Drawing.SystemColors.Control;
            this.tblblType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblType.Location = new System.Drawing.Point(327, 291);
            this.tblblType.Name = "tblblType";
            this.tblblType.ReadOnly = true;
            this.tblblType.Size = new System.Drawing.Size(112, 13);
            this.tblblType.TabIndex = 124;
            this.tblblType.TabStop = false;
            this.tblblType.Text = "Type:";
            this.tblblType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbTrainingType
            // 
            this.cbTrainingType.DropDownHeight = 500;
            this.cbTrainingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTrainingType.FormattingEnabled = true;
            this.cbTrainingType.IntegralHeight = false;
            this.cbTrainingType.Location = new System.Drawing.Point(445, 288);
            this.cbTrainingType.Name = "cbTrainingType";
            this.cbTrainingType.Size = new System.Drawing.Size(285, 20);
            this.cbTrainingType.TabIndex = 8;
            // 
            // lblTrainingTypesToInclude
            // 
            this.lblTrainingTypesToInclude.AutoSize = true;
            this.lblTrainingTypesToInclude.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrainingTypesToInclude.Location = new System.Drawing.Point(736, 295);
            this.lblTrainingTypesToInclude.Name = "lblTrainingTypesToInclude";
            this.lblTrainingTypesToInclude.Size = new System.Drawing.Size(177, 13);
            this.lblTrainingTypesToInclude.TabIndex = 126;
            this.lblTrainingTypesToInclude.Text = "Training Types To Include";
            // 
            // clbTrainingTypes
            // 
            this.clbTrainingTypes.CheckOnClick = true;
            this.clbTrainingTypes.FormattingEnabled = true;
            this.clbTrainingTypes.Location = new System.Drawing.Point(739, 316);
            this.clbTrainingTypes.Name = "clbTrainingTypes";
            this.clbTrainingTypes.Size = new System.Drawing.Size(230, 139);
            this.clbTrainingTypes.TabIndex = 15;
            // 
            // tblblCertificationGroup
            // 
            this.tblblCertificationGroup.BackColor = System.Drawing.SystemColors.Control;
            this.tblblCertificationGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblCertificationGroup.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblCertificationGroup.Location = new System.Drawing.Point(376, 469);
            this.tblblCertificationGroup.Name = "tblblCertificationGroup";
            this.tblblCertificationGroup.ReadOnly = true;
            this.tblblCertificationGroup.Size = new System.Drawing.Size(63, 13);
            this.tblblCertificationGroup.TabIndex = 128;
            this.tblblCertificationGroup.TabStop = false;
            this.tblblCertificationGroup.Text = "Group:";
            this.tblblCertificationGroup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbCertificationGroup
            // 
            this.cbCertificationGroup.DropDownHeight = 500;
            this.cbCertificationGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCertificationGroup.FormattingEnabled = true;
            this.cbCertificationGroup.IntegralHeight = false;
            this.cbCertificationGroup.Location = new System.Drawing.Point(445, 466);
            this.cbCertificationGroup.Name = "cbCertificationGroup";
            this.cbCertificationGroup.Size = new System.Drawing.Size(246, 20);
            this.cbCertificationGroup.TabIndex = 14;
            // 
            // cbStartMonth
            // 
            this.cbStartMonth.DropDownHeight = 500;
            this.cbStartMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStartMonth.FormattingEnabled = true;
            this.cbStartMonth.IntegralHeight = false;
            this.cbStartMonth.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.cbStartMonth.Location = new System.Drawing.Point(445, 376);
            this.cbStartMonth.Name = "cbStartMonth";
            this.cbStartMonth.Size = new System.Drawing.Size(118, 20);
            this.cbStartMonth.TabIndex = 11;
            // 
            // tblblStartMonth
            // 
            this.tblblStartMonth.BackColor = System.Drawing.SystemColors.Control;
            this.tblblStartMonth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblStartMonth.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblStartMonth.Location = new System.Drawing.Point(327, 379);
            this.tblblStartMonth.Name = "tblblStartMonth";
            this.tblblStartMonth.ReadOnly = true;
            this.tblblStartMonth.Size = new System.Drawing.Size(112, 13);
            this.tblblStartMonth.TabIndex = 130;
            this.tblblStartMonth.TabStop = false;
            this.tblblStartMonth.Text = "Start Month:";
            this.tblblStartMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lnklblCertificationsReport
            // 
            this.lnklblCertificationsReport.AutoSize = true;
            this.lnklblCertificationsReport.BackColor = System.Drawing.Color.Transparent;
            this.lnklblCertificationsReport.Location = new System.Drawing.Point(11, 235);
            this.lnklblCertificationsReport.Name = "lnklblCertificationsReport";
            this.lnklblCertificationsReport.Size = new System.Drawing.Size(82, 13);
            this.lnklblCertificationsReport.TabIndex = 131;
            this.lnklblCertificationsReport.TabStop = true;
            this.lnklblCertificationsReport.Text = "Certifications";
            this.lnklblCertificationsReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblCertificationsReport_LinkClicked);
            // 
            // lnklblCheckIn
            // 
            this.lnklblCheckIn.AutoSize = true;
            this.lnklblCheckIn.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklblCheckIn.Location = new System.Drawing.Point(12, 59);
            this.lnklblCheckIn.Name = "lnklblCheckIn";
            this.lnklblCheckIn.Size = new System.Drawing.Size(96, 13);
            this.lnklblCheckIn.TabIndex = 132;
            this.lnklblCheckIn.TabStop = true;
            this.lnklblCheckIn.Text = "Check In Sheet";
            this.lnklblCheckIn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblCheckIn_LinkClicked);
            // 
            // lnklblInstructorReport
            // 
            this.lnklblInstructorReport.AutoSize = true;
            this.lnklblInstructorReport.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklblInstructorReport.Location = new System.Drawing.Point(12, 279);
            this.lnklblInstructorReport.Name = "lnklblInstructorReport";
            this.lnklblInstructorReport.Size = new System.Drawing.Size(100, 13);
            this.lnklblInstructorReport.TabIndex = 133;
            this.lnklblInstructorReport.TabStop = true;
            this.lnklblInstructorReport.Text = "Instructor Hours";
            this.lnklblInstructorReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblInstructorReport_LinkClicked);
            // 
            // tblblPersonnel
            // 
            this.tblblPersonnel.BackColor = System.Drawing.SystemColors.Control;
            this.tblblPersonnel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblPersonnel.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblPersonnel.Location = new System.Drawing.Point(327, 115);
            this.tblblPersonnel.Name = "tblblPersonnel";
            this.tblblPersonnel.ReadOnly = true;
            this.tblblPersonnel.Size = new System.Drawing.Size(112, 13);
            this.tblblPersonnel.TabIndex = 135;
            this.tblblPersonnel.TabStop = false;
            this.tblblPersonnel.Text = "Personnel:";
            this.tblblPersonnel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbInstructors
            // 
            this.cbInstructors.DropDownHeight = 500;
            this.cbInstructors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInstructors.FormattingEnabled = true;
            this.cbInstructors.IntegralHeight = false;
            this.cbInstructors.Location = new System.Drawing.Point(445, 142);
            this.cbInstructors.Name = "cbInstructors";
            this.cbInstructors.Size = new System.Drawing.Size(285, 20);
            this.cbInstructors.TabIndex = 3;
            // 
            // lnklblISOTrainingReport
            // 
            this.lnklblISOTrainingReport.AutoSize = true;
            this.lnklblISOTrainingReport.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklblISOTrainingReport.Location = new System.Drawing.Point(11, 299);
            this.lnklblISOTrainingReport.Name = "lnklblISOTrainingReport";
            this.lnklblISOTrainingReport.Size = new System.Drawing.Size(120, 13);
            this.lnklblISOTrainingReport.TabIndex = 136;
            this.lnklblISOTrainingReport.TabStop = true;
            this.lnklblISOTrainingReport.Text = "ISO Training Report";
            this.lnklblISOTrainingReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblISOTrainingReport_LinkClicked);
            // 
            // cbCourseName
            // 
            this.cbCourseName.DropDownHeight = 500;
            this.cbCourseName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCourseName.FormattingEnabled = true;
            this.cbCourseName.IntegralHeight = false;
            this.cbCourseName.Location = new System.Drawing.Point(445, 226);
            this.cbCourseName.Name = "cbCourseName";
            this.cbCourseName.Size = new System.Drawing.Size(285, 20);
            this.cbCourseName.TabIndex = 6;
            // 
            // tblblCourseNane
            // 
            this.tblblCourseNane.BackColor = System.Drawing.SystemColors.Control;
            this.tblblCourseNane.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblCourseNane.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblCourseNane.Location = new System.Drawing.Point(327, 229);
            this.tblblCourseNane.Name = "tblblCourseNane";
            this.tblblCourseNane.ReadOnly = true;
            this.tblblCourseNane.Size = new System.Drawing.Size(112, 13);
            this.tblblCourseNane.TabIndex = 137;
            this.tblblCourseNane.TabStop = false;
            this.tblblCourseNane.Text = "Course Name:";
            this.tblblCourseNane.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblNFPA
            // 
            this.tblblNFPA.BackColor = System.Drawing.SystemColors.Control;
            this.tblblNFPA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblNFPA.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblNFPA.Location = new System.Drawing.Point(369, 260);
            this.tblblNFPA.Margin = new System.Windows.Forms.Padding(4);
            this.tblblNFPA.Name = "tblblNFPA";
            this.tblblNFPA.ReadOnly = true;
            this.tblblNFPA.Size = new System.Drawing.Size(68, 13);
            this.tblblNFPA.TabIndex = 302;
            this.tblblNFPA.TabStop = false;
            this.tblblNFPA.Text = "NFPA:";
            this.tblblNFPA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbNFPA
            // 
            this.cbNFPA.DropDownHeight = 800;
            this.cbNFPA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNFPA.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNFPA.FormattingEnabled = true;
            this.cbNFPA.IntegralHeight = false;
            this.cbNFPA.Items.AddRange(new object[] {
            "",
            "Advanced Training",
            "In-service Training",
            "Mandated Training",
            "Medical Training",
            "Officer Training",
            "Recruit or Entry-Level Training",
            "Safety Training",
            "Special Training"});
            this.cbNFPA.Location = new System.Drawing.Point(445, 257);
            this.cbNFPA.Margin = new System.Windows.Forms.Padding(4);
            this.cbNFPA.Name = "cbNFPA";
            this.cbNFPA.Size = new System.Drawing.Size(285, 20);
            this.cbNFPA.Sorted = true;
            this.cbNFPA.TabIndex = 7;
            // 
            // lblRanksToInclude
            // 
            this.lblRanksToInclude.AutoSize = true;
            this.lblRanksToInclude.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRanksToInclude.Location = new System.Drawing.Point(736, 126);
            this.lblRanksToInclude.Name = "lblRanksToInclude";
            this.lblRanksToInclude.Size = new System.Drawing.Size(119, 13);
            this.lblRanksToInclude.TabIndex = 304;
            this.lblRanksToInclude.Text = "Ranks To Include";
            // 
            // clbRanksToInclude
            // 
            this.clbRanksToInclude.CheckOnClick = true;
            this.clbRanksToInclude.FormattingEnabled = true;
            this.clbRanksToInclude.Location = new System.Drawing.Point(739, 147);
            this.clbRanksToInclude.Name = "clbRanksToInclude";
            this.clbRanksToInclude.Size = new System.Drawing.Size(230, 139);
            this.clbRanksToInclude.TabIndex = 303;
            // 
            // cbNumberOfEvents
            // 
            this.cbNumberOfEvents.AutoSize = true;
            this.cbNumberOfEvents.BackColor = System.Drawing.Color.Transparent;
            this.cbNumberOfEvents.Location = new System.Drawing.Point(445, 408);
            this.cbNumberOfEvents.Name = "cbNumberOfEvents";
            this.cbNumberOfEvents.Size = new System.Drawing.Size(190, 17);
            this.cbNumberOfEvents.TabIndex = 305;
            this.cbNumberOfEvents.Text = "Number of events, not hours";
            this.cbNumberOfEvents.UseVisualStyleBackColor = false;
            // 
            // tblblFontSize
            // 
            this.tblblFontSize.BackColor = System.Drawing.SystemColors.Control;
            this.tblblFontSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblFontSize.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblFontSize.Location = new System.Drawing.Point(748, 59);
            this.tblblFontSize.Margin = new System.Windows.Forms.Padding(4);
            this.tblblFontSize.Name = "tblblFontSize";
            this.tblblFontSize.ReadOnly = true;
            this.tblblFontSize.Size = new System.Drawing.Size(68, 13);
            this.tblblFontSize.TabIndex = 306;
            this.tblblFontSize.TabStop = false;
            this.tblblFontSize.Text = "Font Size:";
            this.tblblFontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbFontSize
            // 
            this.cbFontSize.DropDownHeight = 500;
            this.cbFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFontSize.FormattingEnabled = true;
            this.cbFontSize.IntegralHeight = false;
            this.cbFontSize.Items.AddRange(new object[] {
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14"});
            this.cbFontSize.Location = new System.Drawing.Point(823, 56);
            this.cbFontSize.Name = "cbFontSize";
            this.cbFontSize.Size = new System.Drawing.Size(90, 20);
            this.cbFontSize.TabIndex = 307;
            // 
            // TrainingReportsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1008, 535);
            this.Controls.Add(this.cbFontSize);
            this.Controls.Add(this.tblblFontSize);
            this.Controls.Add(this.cbNumberOfEvents);
            this.Controls.Add(this.lblRanksToInclude);
            this.Controls.Add(this.clbRanksToInclude);
            this.Controls.Add(this.tblblNFPA);
            this.Controls.Add(this.cbNFPA);
            this.Controls.Add(this.cbCourseName);
            this.Controls.Add(this.tblblCourseNane);
            this.Controls.Add(this.lnklblISOTrainingReport);
            this.Controls.Add(this.tblblPersonnel);
            this.Controls.Add(this.cbInstructors);
            this.Controls.Add(this.lnklblInstructorReport);
            this.Controls.Add(this.lnklblCheckIn);
            this.Controls.Add(this.lnklblCertificationsReport);
            this.Controls.Add(this.cbStartMonth);
            this.Controls.Add(this.tblblStartMonth);
            this.Controls.Add(this.tblblCertificationGroup);
            this.Controls.Add(this.cbCertificationGroup);
            this.Controls.Add(this.lblTrainingTypesToInclude);
            this.Controls.Add(this.clbTrainingTypes);
            this.Controls.Add(this.tblblType);
            this.Controls.Add(this.cbTrainingType);
            this.Controls.Add(this.lnklblTrainingOverview);
            this.Controls.Add(this.lnklblPayroll);
            this.Controls.Add(this.lnklblDriverOperatorHours);
            this.Controls.Add(this.lnklblOSHAHours);
            this.Controls.Add(this.tblblSortBy);
            this.Controls.Add(this.cbSortBy);
            this.Controls.Add(this.tblblStation);
            this.Controls.Add(this.cbStationAssignment);
            this.Controls.Add(this.lnklblLOSAPReport);
            this.Controls.Add(this.tblblYear);
            this.Controls.Add(this.cbYear);
            this.Controls.Add(this.lnklblYearSummary);
            this.Controls.Add(this.tblblSubject);
            this.Controls.Add(this.tblblInstructor);
            this.Controls.Add(this.tblblEndDate);
            this.Controls.Add(this.tblblStartDate);
            this.Controls.Add(this.lnklblCertifications);
            this.Controls.Add(this.lnklblTraining);
            this.Controls.Add(this.lblReportTitle);
            this.Controls.Add(this.cbIncludeReportDetail);
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.lnklblInstructors);
            this.Controls.Add(this.cbSubject);
            this.Controls.Add(this.cbPersonnel);
            this.Controls.Add(this.cbShowInactive);
            this.Controls.Add(this.dtEndDate);
            this.Controls.Add(this.dtStartDate);
            this.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TrainingReportsFrm";
            this.Text = "TrainingReportsFrm";
            this.Load += new System.EventHandler(this.TrainingReportsFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
