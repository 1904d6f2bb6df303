namespace FentaRen.PlugIns.Training
{
	public partial class EditTrainingEventsFrm
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The events tree (with the search and the number of days shown) on the left; on the right
		/// the event's tabs: the event with its attendees, its files, its OSHA hours and its
		/// driver/operator hours.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.tvTrainingEvents = new System.Windows.Forms.TreeView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.nudTrainingDays = new System.Windows.Forms.NumericUpDown();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.tsbtbSearch = new System.Windows.Forms.ToolStripTextBox();
			this.tsbbtnSearch = new System.Windows.Forms.ToolStripButton();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.lblNumber = new System.Windows.Forms.ToolStripStatusLabel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.panel3 = new System.Windows.Forms.Panel();
			this.tvPersonnel = new System.Windows.Forms.TreeView();
			this.label25 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.panel8 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblCaption = new System.Windows.Forms.Label();
			this.lblFileName = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.toolStrip4 = new System.Windows.Forms.ToolStrip();
			this.tsbBrowse = new System.Windows.Forms.ToolStripButton();
			this.tsbViewFolder = new System.Windows.Forms.ToolStripButton();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.cbApparatus = new System.Windows.Forms.ComboBox();
			this.cbFirefighter = new System.Windows.Forms.ComboBox();
			this.cbActivity = new System.Windows.Forms.ComboBox();
			this.tbHours = new System.Windows.Forms.TextBox();
			this.btnAdd = new System.Windows.Forms.Button();
			this.dgvActivities = new System.Windows.Forms.DataGridView();
			this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
			this.Apparatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Firefighter = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Activity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Hours = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbSave = new System.Windows.Forms.ToolStripButton();
			this.tsbDelete = new System.Windows.Forms.ToolStripButton();
			this.tsbPrint = new System.Windows.Forms.ToolStripButton();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.label24 = new System.Windows.Forms.Label();
			this.lblID2 = new System.Windows.Forms.Label();
			this.tblblStart = new System.Windows.Forms.TextBox();
			this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
			this.mtbStartHour = new MaskedTextBox.MaskedTextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.mtbStartMinute = new MaskedTextBox.MaskedTextBox();
			this.tblblEnd = new System.Windows.Forms.TextBox();
			this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
			this.mtbEndHour = new MaskedTextBox.MaskedTextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.mtbEndMinute = new MaskedTextBox.MaskedTextBox();
			this.lnklblSameDate = new System.Windows.Forms.LinkLabel();
			this.tblblHours = new System.Windows.Forms.TextBox();
			this.mtbHours = new MaskedTextBox.MaskedTextBox();
			this.tblblHoursPaid = new System.Windows.Forms.TextBox();
			this.mtbHoursPaid = new MaskedTextBox.MaskedTextBox();
			this.tblblCMEHours = new System.Windows.Forms.TextBox();
			this.mtbCMEHours = new MaskedTextBox.MaskedTextBox();
			this.tblblSubject = new System.Windows.Forms.TextBox();
			this.cbSubjects = new System.Windows.Forms.ComboBox();
			this.tblblObjective = new System.Windows.Forms.TextBox();
			this.cbObjectives = new System.Windows.Forms.ComboBox();
			this.tblblType = new System.Windows.Forms.TextBox();
			this.cbTrainingTypes = new System.Windows.Forms.ComboBox();
			this.tblblInstructor = new System.Windows.Forms.TextBox();
			this.cbInstructors = new System.Windows.Forms.ComboBox();
			this.tblblStation = new System.Windows.Forms.TextBox();
			this.cbStationAssignment = new System.Windows.Forms.ComboBox();
			this.tblblCourseName = new System.Windows.Forms.TextBox();
			this.tbCourseName = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.cbNFPA = new System.Windows.Forms.ComboBox();
			this.tblblDescription = new System.Windows.Forms.TextBox();
			this.btnSpellCheck = new System.Windows.Forms.Button();
			this.rtbTrainingEventDescription = new System.Windows.Forms.RichTextBox();
			this.tbOSHAGeneralHazardRecognition = new System.Windows.Forms.TextBox();
			this.tbOSHAFentaRenSafety = new System.Windows.Forms.TextBox();
			this.tbOSHAResponseSafety = new System.Windows.Forms.TextBox();
			this.tbOSHAFireSceneSafety = new System.Windows.Forms.TextBox();
			this.tbOSHAProtectiveClothing = new System.Windows.Forms.TextBox();
			this.tbOSHASCBA = new System.Windows.Forms.TextBox();
			this.tbOSHAToolEquipSafety = new System.Windows.Forms.TextBox();
			this.tbOSHARecentDevelopmentsInSafety = new System.Windows.Forms.TextBox();
			this.tbOSHASelfRescueRope = new System.Windows.Forms.TextBox();
			this.tbOSHAFASTOperations = new System.Windows.Forms.TextBox();
			this.tbOSHAWorkplaceViolence = new System.Windows.Forms.TextBox();
			this.tbOSHABloodAirbornePathogens = new System.Windows.Forms.TextBox();
			this.tbOSHAHazmatAwareness = new System.Windows.Forms.TextBox();
			this.tbOSHARightToKnow = new System.Windows.Forms.TextBox();
			this.tbOSHAAccountability = new System.Windows.Forms.TextBox();
			this.tbOSHASexualHarassment = new System.Windows.Forms.TextBox();
			this.tbOSHAEMSTopics = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTrainingDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvActivities)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Panel1.Controls.Add(this.tvTrainingEvents);
			this.splitContainer2.Panel1.Controls.Add(this.panel1);
			this.splitContainer2.Panel1.Controls.Add(this.toolStrip2);
			this.splitContainer2.Panel1.Controls.Add(this.statusStrip1);
			this.splitContainer2.Panel2.Controls.Add(this.tabControl1);
			this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
			this.splitContainer2.Size = new System.Drawing.Size(1000, 640);
			this.splitContainer2.SplitterDistance = 260;
			// 
			// tvTrainingEvents
			// 
			this.tvTrainingEvents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvTrainingEvents.HideSelection = false;
			this.tvTrainingEvents.Name = "tvTrainingEvents";
			this.tvTrainingEvents.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTrainingEvents_AfterSelect);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.nudTrainingDays);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(260, 28);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(3, 7);
			this.label9.Name = "label9";
			this.label9.Text = "Days to show:";
			// 
			// nudTrainingDays
			// 
			this.nudTrainingDays.Location = new System.Drawing.Point(100, 4);
			this.nudTrainingDays.Maximum = new decimal(new int[] { 36500, 0, 0, 0 });
			this.nudTrainingDays.Name = "nudTrainingDays";
			this.nudTrainingDays.Size = new System.Drawing.Size(70, 20);
			this.nudTrainingDays.ValueChanged += new System.EventHandler(this.nudTrainingDays_ValueChanged);
			// 
			// toolStrip2
			// 
			this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbtbSearch, this.tsbbtnSearch });
			this.toolStrip2.Name = "toolStrip2";
			// 
			// tsbtbSearch
			// 
			this.tsbtbSearch.Name = "tsbtbSearch";
			this.tsbtbSearch.Size = new System.Drawing.Size(150, 25);
			// 
			// tsbbtnSearch
			// 
			this.tsbbtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbbtnSearch.Name = "tsbbtnSearch";
			this.tsbbtnSearch.Text = "Search";
			this.tsbbtnSearch.Click += new System.EventHandler(this.tsbbtnSearch_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lblNumber });
			this.statusStrip1.Name = "statusStrip1";
			// 
			// lblNumber
			// 
			this.lblNumber.Name = "lblNumber";
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbSave, this.tsbDelete, this.tsbPrint });
			this.toolStrip1.Name = "toolStrip1";
			// 
			// tsbSave
			// 
			this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbSave.Enabled = false;
			this.tsbSave.Name = "tsbSave";
			this.tsbSave.Text = "Save";
			this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
			// 
			// tsbDelete
			// 
			this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbDelete.Enabled = false;
			this.tsbDelete.Name = "tsbDelete";
			this.tsbDelete.Text = "Delete";
			this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
			// 
			// tsbPrint
			// 
			this.tsbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbPrint.Enabled = false;
			this.tsbPrint.Name = "tsbPrint";
			this.tsbPrint.Text = "Print";
			this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Visible = false;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.splitContainer3);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Text = "Training Event";
			// 
			// splitContainer3
			// 
			this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Panel1.Controls.Add(this.panel3);
			this.splitContainer3.Panel2.Controls.Add(this.tvPersonnel);
			this.splitContainer3.Panel2.Controls.Add(this.label25);
			this.splitContainer3.Size = new System.Drawing.Size(730, 580);
			this.splitContainer3.SplitterDistance = 480;
			// 
			// panel3
			// 
			this.panel3.AutoScroll = true;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Name = "panel3";
			this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] { this.label24, this.lblID2, this.tblblStart, this.dtpStartDate, this.mtbStartHour,
				this.label22, this.mtbStartMinute, this.tblblEnd, this.dtpEndDate, this.mtbEndHour, this.label21, this.mtbEndMinute, this.lnklblSameDate,
				this.tblblHours, this.mtbHours, this.tblblHoursPaid, this.mtbHoursPaid, this.tblblCMEHours, this.mtbCMEHours, this.tblblSubject, this.cbSubjects,
				this.tblblObjective, this.cbObjectives, this.tblblType, this.cbTrainingTypes, this.tblblInstructor, this.cbInstructors, this.tblblStation,
				this.cbStationAssignment, this.tblblCourseName, this.tbCourseName, this.label23, this.cbNFPA, this.tblblDescription, this.btnSpellCheck,
				this.rtbTrainingEventDescription });
			// 
			// tvPersonnel
			// 
			this.tvPersonnel.CheckBoxes = true;
			this.tvPersonnel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvPersonnel.Name = "tvPersonnel";
			// 
			// label25
			// 
			this.label25.Dock = System.Windows.Forms.DockStyle.Top;
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(240, 20);
			this.label25.Text = "Attendees";
			// 
			// label24, lblID2
			// 
			this.label24.Location = new System.Drawing.Point(5, 10);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(110, 20);
			this.label24.Text = "ID:";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblID2.Location = new System.Drawing.Point(120, 10);
			this.lblID2.Name = "lblID2";
			this.lblID2.Size = new System.Drawing.Size(200, 20);
			this.lblID2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// start and end
			// 
			this.SetLabel(this.tblblStart, "tblblStart", "Start:", 35);
			this.dtpStartDate.Location = new System.Drawing.Point(120, 35);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.Size = new System.Drawing.Size(180, 20);
			this.mtbStartHour.Location = new System.Drawing.Point(305, 35);
			this.mtbStartHour.Masked = MaskedTextBox.Mask.Digit;
			this.mtbStartHour.MaxLength = 2;
			this.mtbStartHour.Name = "mtbStartHour";
			this.mtbStartHour.Size = new System.Drawing.Size(30, 20);
			this.label22.Location = new System.Drawing.Point(335, 35);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(10, 20);
			this.label22.Text = ":";
			this.mtbStartMinute.Location = new System.Drawing.Point(345, 35);
			this.mtbStartMinute.Masked = MaskedTextBox.Mask.Digit;
			this.mtbStartMinute.MaxLength = 2;
			this.mtbStartMinute.Name = "mtbStartMinute";
			this.mtbStartMinute.Size = new System.Drawing.Size(30, 20);
			this.SetLabel(this.tblblEnd, "tblblEnd", "End:", 60);
			this.dtpEndDate.Location = new System.Drawing.Point(120, 60);
			this.dtpEndDate.Name = "dtpEndDate";
			this.dtpEndDate.Size = new System.Drawing.Size(180, 20);
			this.mtbEndHour.Location = new System.Drawing.Point(305, 60);
			this.mtbEndHour.Masked = MaskedTextBox.Mask.Digit;
			this.mtbEndHour.MaxLength = 2;
			this.mtbEndHour.Name = "mtbEndHour";
			this.mtbEndHour.Size = new System.Drawing.Size(30, 20);
			this.label21.Location = new System.Drawing.Point(335, 60);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(10, 20);
			this.label21.Text = ":";
			this.mtbEndMinute.Location = new System.Drawing.Point(345, 60);
			this.mtbEndMinute.Masked = MaskedTextBox.Mask.Digit;
			this.mtbEndMinute.MaxLength = 2;
			this.mtbEndMinute.Name = "mtbEndMinute";
			this.mtbEndMinute.Size = new System.Drawing.Size(30, 20);
			this.lnklblSameDate.AutoSize = true;
			this.lnklblSameDate.Location = new System.Drawing.Point(385, 63);
			this.lnklblSameDate.Name = "lnklblSameDate";
			this.lnklblSameDate.Text = "Same date";
			this.lnklblSameDate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblSameDate_LinkClicked);
			// 
			// hours
			// 
			this.SetLabel(this.tblblHours, "tblblHours", "Hours:", 85);
			this.mtbHours.Location = new System.Drawing.Point(120, 85);
			this.mtbHours.Masked = MaskedTextBox.Mask.Real;
			this.mtbHours.Name = "mtbHours";
			this.mtbHours.Size = new System.Drawing.Size(60, 20);
			this.SetLabel(this.tblblHoursPaid, "tblblHoursPaid", "Hours Paid:", 85);
			this.tblblHoursPaid.Location = new System.Drawing.Point(185, 88);
			this.tblblHoursPaid.Size = new System.Drawing.Size(85, 14);
			this.mtbHoursPaid.Location = new System.Drawing.Point(275, 85);
			this.mtbHoursPaid.Masked = MaskedTextBox.Mask.Real;
			this.mtbHoursPaid.Name = "mtbHoursPaid";
			this.mtbHoursPaid.Size = new System.Drawing.Size(60, 20);
			this.SetLabel(this.tblblCMEHours, "tblblCMEHours", "CME Hours:", 110);
			this.mtbCMEHours.Location = new System.Drawing.Point(120, 110);
			this.mtbCMEHours.Masked = MaskedTextBox.Mask.Real;
			this.mtbCMEHours.Name = "mtbCMEHours";
			this.mtbCMEHours.Size = new System.Drawing.Size(60, 20);
			// 
			// subject, objective, type, instructor, station, course, NFPA
			// 
			this.SetLabel(this.tblblSubject, "tblblSubject", "Subject:", 135);
			this.SetComboBox(this.cbSubjects, "cbSubjects", 135);
			this.cbSubjects.SelectedIndexChanged += new System.EventHandler(this.cbSubjects_SelectedIndexChanged);
			this.SetLabel(this.tblblObjective, "tblblObjective", "Objective:", 160);
			this.SetComboBox(this.cbObjectives, "cbObjectives", 160);
			this.cbObjectives.SelectedIndexChanged += new System.EventHandler(this.cbObjectives_SelectedIndexChanged);
			this.SetLabel(this.tblblType, "tblblType", "Type:", 185);
			this.SetComboBox(this.cbTrainingTypes, "cbTrainingTypes", 185);
			this.SetLabel(this.tblblInstructor, "tblblInstructor", "Instructor:", 210);
			this.SetComboBox(this.cbInstructors, "cbInstructors", 210);
			this.SetLabel(this.tblblStation, "tblblStation", "Station:", 235);
			this.SetComboBox(this.cbStationAssignment, "cbStationAssignment", 235);
			this.SetLabel(this.tblblCourseName, "tblblCourseName", "Course Name:", 260);
			this.tbCourseName.Location = new System.Drawing.Point(120, 260);
			this.tbCourseName.Name = "tbCourseName";
			this.tbCourseName.Size = new System.Drawing.Size(340, 20);
			this.label23.Location = new System.Drawing.Point(5, 285);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(110, 20);
			this.label23.Text = "NFPA Category:";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.SetComboBox(this.cbNFPA, "cbNFPA", 285);
			this.cbNFPA.Items.AddRange(new object[] { "Advanced Training", "In-service Training", "Mandated Training", "Medical Training", "Officer Training",
				"Recruit or Entry-Level Training", "Safety Training", "Special Training" });
			// 
			// description
			// 
			this.SetLabel(this.tblblDescription, "tblblDescription", "Description:", 312);
			this.btnSpellCheck.Location = new System.Drawing.Point(120, 310);
			this.btnSpellCheck.Name = "btnSpellCheck";
			this.btnSpellCheck.Size = new System.Drawing.Size(100, 23);
			this.btnSpellCheck.Text = "Spell Check";
			this.btnSpellCheck.Click += new System.EventHandler(this.btnSpellCheck_Click);
			this.rtbTrainingEventDescription.Location = new System.Drawing.Point(5, 340);
			this.rtbTrainingEventDescription.Name = "rtbTrainingEventDescription";
			this.rtbTrainingEventDescription.Size = new System.Drawing.Size(455, 150);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.panel8);
			this.tabPage2.Controls.Add(this.panel6);
			this.tabPage2.Controls.Add(this.toolStrip4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Text = "Files";
			this.panel8.Controls.Add(this.pictureBox1);
			this.panel8.Controls.Add(this.lblCaption);
			this.panel8.Controls.Add(this.lblFileName);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel8.Name = "panel8";
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.lblCaption.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblCaption.Name = "lblCaption";
			this.lblFileName.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblFileName.Name = "lblFileName";
			this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(300, 500);
			this.toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbBrowse, this.tsbViewFolder });
			this.toolStrip4.Name = "toolStrip4";
			this.tsbBrowse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbBrowse.Name = "tsbBrowse";
			this.tsbBrowse.Text = "Add File";
			this.tsbBrowse.Click += new System.EventHandler(this.tsbBrowse_Click);
			this.tsbViewFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbViewFolder.Name = "tsbViewFolder";
			this.tsbViewFolder.Text = "View Folder";
			this.tsbViewFolder.Click += new System.EventHandler(this.tsbViewFolder_Click);
			// 
			// tabPage3: one box per OSHA topic, in the order of the OSHAHours fields
			// 
			this.tabPage3.AutoScroll = true;
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Text = "OSHA Hours";
			string[] asOSHATopics = { "General Hazard Recognition", "FentaRen Safety", "Response Safety", "Fire Scene Safety", "Protective Clothing", "SCBA",
				"Tool/Equip Safety", "Recent Developments in Safety", "Self Rescue Rope", "FAST Operations", "Workplace Violence", "Blood/Airborne Pathogens",
				"Hazmat Awareness", "Right To Know", "Accountability", "Sexual Harassment", "EMS Topics" };
			System.Windows.Forms.TextBox[] atbOSHA = this.GetOSHABoxes();
			for (int i = 0; i < atbOSHA.Length; i++)
			{
				System.Windows.Forms.Label label = new System.Windows.Forms.Label();
				label.Location = new System.Drawing.Point(5, 10 + 25 * i);
				label.Size = new System.Drawing.Size(220, 20);
				label.Text = asOSHATopics[i] + ":";
				label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				atbOSHA[i].Location = new System.Drawing.Point(230, 10 + 25 * i);
				atbOSHA[i].Name = "tbOSHA" + i.ToString();
				atbOSHA[i].Size = new System.Drawing.Size(60, 20);
				this.tabPage3.Controls.Add(label);
				this.tabPage3.Controls.Add(atbOSHA[i]);
			}
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.AddRange(new System.Windows.Forms.Control[] { this.cbApparatus, this.cbFirefighter, this.cbActivity, this.tbHours, this.btnAdd,
				this.dgvActivities });
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Text = "Driver/Operator Hours";
			this.cbApparatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbApparatus.Location = new System.Drawing.Point(5, 10);
			this.cbApparatus.Name = "cbApparatus";
			this.cbApparatus.Size = new System.Drawing.Size(150, 21);
			this.cbFirefighter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFirefighter.Location = new System.Drawing.Point(160, 10);
			this.cbFirefighter.Name = "cbFirefighter";
			this.cbFirefighter.Size = new System.Drawing.Size(180, 21);
			this.cbActivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbActivity.Items.AddRange(new object[] { "Driver", "Operator" });
			this.cbActivity.Location = new System.Drawing.Point(345, 10);
			this.cbActivity.Name = "cbActivity";
			this.cbActivity.Size = new System.Drawing.Size(100, 21);
			this.tbHours.Location = new System.Drawing.Point(450, 10);
			this.tbHours.Name = "tbHours";
			this.tbHours.Size = new System.Drawing.Size(50, 20);
			this.btnAdd.Location = new System.Drawing.Point(505, 9);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(60, 23);
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			this.dgvActivities.AllowUserToAddRows = false;
			this.dgvActivities.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvActivities.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Delete, this.Apparatus, this.Firefighter, this.Activity, this.Hours });
			this.dgvActivities.Location = new System.Drawing.Point(5, 40);
			this.dgvActivities.Name = "dgvActivities";
			this.dgvActivities.ReadOnly = true;
			this.dgvActivities.Size = new System.Drawing.Size(700, 450);
			this.dgvActivities.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvActivities_CellContentClick);
			this.Delete.HeaderText = "";
			this.Delete.Name = "Delete";
			this.Apparatus.HeaderText = "Apparatus";
			this.Apparatus.Name = "Apparatus";
			this.Firefighter.HeaderText = "Firefighter";
			this.Firefighter.Name = "Firefighter";
			this.Activity.HeaderText = "Activity";
			this.Activity.Name = "Activity";
			this.Hours.HeaderText = "Hours";
			this.Hours.Name = "Hours";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Title = "Add a file to the training event";
			// 
			// EditTrainingEventsFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 640);
			this.Controls.Add(this.splitContainer2);
			this.Name = "EditTrainingEventsFrm";
			this.Text = "EditTrainingEventsFrm";
			this.Load += new System.EventHandler(this.EditTrainingEventsFrm_Load);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel1.PerformLayout();
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudTrainingDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvActivities)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// The read-only text boxes that label the edit boxes.
		/// </summary>
		private void SetLabel(System.Windows.Forms.TextBox tb, string sName, string sText, int iTop)
		{
			tb.BackColor = System.Drawing.SystemColors.Control;
			tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
			tb.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold);
			tb.Location = new System.Drawing.Point(5, iTop + 3);
			tb.Name = sName;
			tb.ReadOnly = true;
			tb.Size = new System.Drawing.Size(110, 14);
			tb.TabStop = false;
			tb.Text = sText;
			tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		}

		private void SetComboBox(System.Windows.Forms.ComboBox cb, string sName, int iTop)
		{
			cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cb.Location = new System.Drawing.Point(120, iTop);
			cb.Name = sName;
			cb.Size = new System.Drawing.Size(340, 21);
		}
	}
}
