namespace FentaRen.PlugIns.Training
{
	public partial class Add_TrainingFrm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbSave;
		private System.Windows.Forms.ToolStripLabel lblStatus;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblStart;
		private System.Windows.Forms.DateTimePicker dtpStartDate;
		private MaskedTextBox.MaskedTextBox mtbStartHour;
		private MaskedTextBox.MaskedTextBox mtbStartMinute;
		private System.Windows.Forms.Label lblEnd;
		private System.Windows.Forms.DateTimePicker dtpEndDate;
		private MaskedTextBox.MaskedTextBox mtbEndHour;
		private MaskedTextBox.MaskedTextBox mtbEndMinute;
		private System.Windows.Forms.LinkLabel lnklblSameDate;
		private System.Windows.Forms.Label lblHours;
		private MaskedTextBox.MaskedTextBox mtbHours;
		private System.Windows.Forms.Label lblHoursPaid;
		private MaskedTextBox.MaskedTextBox mtbHoursPaid;
		private System.Windows.Forms.Label lblCMEHours;
		private MaskedTextBox.MaskedTextBox mtbCMEHours;
		private System.Windows.Forms.Label lblSubject;
		private System.Windows.Forms.ComboBox cbSubjects;
		private System.Windows.Forms.Label lblObjective;
		private System.Windows.Forms.ComboBox cbObjectives;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.ComboBox cbTrainingTypes;
		private System.Windows.Forms.Label lblInstructor;
		private System.Windows.Forms.ComboBox cbInstructors;
		private System.Windows.Forms.Label lblStation;
		private System.Windows.Forms.ComboBox cbStationAssignment;
		private System.Windows.Forms.Label lblCourseName;
		private System.Windows.Forms.TextBox tbCourseName;
		private System.Windows.Forms.Label lblNFPA;
		private System.Windows.Forms.ComboBox cbNFPA;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.RichTextBox rtbDescription;
		private System.Windows.Forms.Label lblPersonnel;
		private System.Windows.Forms.CheckedListBox clbPersonnel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbSave = new System.Windows.Forms.ToolStripButton();
			this.lblStatus = new System.Windows.Forms.ToolStripLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblStart = new System.Windows.Forms.Label();
			this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
			this.mtbStartHour = new MaskedTextBox.MaskedTextBox();
			this.mtbStartMinute = new MaskedTextBox.MaskedTextBox();
			this.lblEnd = new System.Windows.Forms.Label();
			this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
			this.mtbEndHour = new MaskedTextBox.MaskedTextBox();
			this.mtbEndMinute = new MaskedTextBox.MaskedTextBox();
			this.lnklblSameDate = new System.Windows.Forms.LinkLabel();
			this.lblHours = new System.Windows.Forms.Label();
			this.mtbHours = new MaskedTextBox.MaskedTextBox();
			this.lblHoursPaid = new System.Windows.Forms.Label();
			this.mtbHoursPaid = new MaskedTextBox.MaskedTextBox();
			this.lblCMEHours = new System.Windows.Forms.Label();
			this.mtbCMEHours = new MaskedTextBox.MaskedTextBox();
			this.lblSubject = new System.Windows.Forms.Label();
			this.cbSubjects = new System.Windows.Forms.ComboBox();
			this.lblObjective = new System.Windows.Forms.Label();
			this.cbObjectives = new System.Windows.Forms.ComboBox();
			this.lblType = new System.Windows.Forms.Label();
			this.cbTrainingTypes = new System.Windows.Forms.ComboBox();
			this.lblInstructor = new System.Windows.Forms.Label();
			this.cbInstructors = new System.Windows.Forms.ComboBox();
			this.lblStation = new System.Windows.Forms.Label();
			this.cbStationAssignment = new System.Windows.Forms.ComboBox();
			this.lblCourseName = new System.Windows.Forms.Label();
			this.tbCourseName = new System.Windows.Forms.TextBox();
			this.lblNFPA = new System.Windows.Forms.Label();
			this.cbNFPA = new System.Windows.Forms.ComboBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.rtbDescription = new System.Windows.Forms.RichTextBox();
			this.lblPersonnel = new System.Windows.Forms.Label();
			this.clbPersonnel = new System.Windows.Forms.CheckedListBox();
			this.toolStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbSave, this.lblStatus });
			this.toolStrip1.Name = "toolStrip1";
			this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbSave.Name = "tsbSave";
			this.tsbSave.Text = "Save";
			this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
			this.lblStatus.Name = "lblStatus";
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Name = "panel1";
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblStart, this.dtpStartDate, this.mtbStartHour, this.mtbStartMinute,
				this.lblEnd, this.dtpEndDate, this.mtbEndHour, this.mtbEndMinute, this.lnklblSameDate, this.lblHours, this.mtbHours, this.lblHoursPaid,
				this.mtbHoursPaid, this.lblCMEHours, this.mtbCMEHours, this.lblSubject, this.cbSubjects, this.lblObjective, this.cbObjectives, this.lblType,
				this.cbTrainingTypes, this.lblInstructor, this.cbInstructors, this.lblStation, this.cbStationAssignment, this.lblCourseName, this.tbCourseName,
				this.lblNFPA, this.cbNFPA, this.lblDescription, this.rtbDescription, this.lblPersonnel, this.clbPersonnel });
			// 
			// date and times: the date, then the hour and minute boxes
			// 
			SetLabel(this.lblStart, "lblStart", "Start (date, hh mm):", 10);
			this.dtpStartDate.Location = new System.Drawing.Point(140, 10);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.Size = new System.Drawing.Size(180, 20);
			SetNumberBox(this.mtbStartHour, "mtbStartHour", 325, 10, 30, MaskedTextBox.Mask.Digit);
			SetNumberBox(this.mtbStartMinute, "mtbStartMinute", 360, 10, 30, MaskedTextBox.Mask.Digit);
			SetLabel(this.lblEnd, "lblEnd", "End (date, hh mm):", 35);
			this.dtpEndDate.Location = new System.Drawing.Point(140, 35);
			this.dtpEndDate.Name = "dtpEndDate";
			this.dtpEndDate.Size = new System.Drawing.Size(180, 20);
			SetNumberBox(this.mtbEndHour, "mtbEndHour", 325, 35, 30, MaskedTextBox.Mask.Digit);
			SetNumberBox(this.mtbEndMinute, "mtbEndMinute", 360, 35, 30, MaskedTextBox.Mask.Digit);
			this.lnklblSameDate.AutoSize = true;
			this.lnklblSameDate.Location = new System.Drawing.Point(400, 38);
			this.lnklblSameDate.Name = "lnklblSameDate";
			this.lnklblSameDate.Text = "Same date";
			this.lnklblSameDate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblSameDate_LinkClicked);
			// 
			// hours
			// 
			SetLabel(this.lblHours, "lblHours", "Hours:", 60);
			SetNumberBox(this.mtbHours, "mtbHours", 140, 60, 60, MaskedTextBox.Mask.Real);
			SetLabel(this.lblHoursPaid, "lblHoursPaid", "Hours Paid:", 60);
			this.lblHoursPaid.Location = new System.Drawing.Point(205, 60);
			this.lblHoursPaid.Size = new System.Drawing.Size(80, 20);
			SetNumberBox(this.mtbHoursPaid, "mtbHoursPaid", 290, 60, 60, MaskedTextBox.Mask.Real);
			SetLabel(this.lblCMEHours, "lblCMEHours", "CME Hours:", 85);
			SetNumberBox(this.mtbCMEHours, "mtbCMEHours", 140, 85, 60, MaskedTextBox.Mask.Real);
			// 
			// subject, objective, type, instructor, station, course, NFPA
			// 
			SetLabel(this.lblSubject, "lblSubject", "Subject:", 110);
			SetComboBox(this.cbSubjects, "cbSubjects", 110);
			this.cbSubjects.SelectedIndexChanged += new System.EventHandler(this.cbSubjects_SelectedIndexChanged);
			SetLabel(this.lblObjective, "lblObjective", "Objective:", 135);
			SetComboBox(this.cbObjectives, "cbObjectives", 135);
			this.cbObjectives.SelectedIndexChanged += new System.EventHandler(this.cbObjectives_SelectedIndexChanged);
			SetLabel(this.lblType, "lblType", "Type:", 160);
			SetComboBox(this.cbTrainingTypes, "cbTrainingTypes", 160);
			SetLabel(this.lblInstructor, "lblInstructor", "Instructor:", 185);
			SetComboBox(this.cbInstructors, "cbInstructors", 185);
			SetLabel(this.lblStation, "lblStation", "Station:", 210);
			SetComboBox(this.cbStationAssignment, "cbStationAssignment", 210);
			SetLabel(this.lblCourseName, "lblCourseName", "Course Name:", 235);
			this.tbCourseName.Location = new System.Drawing.Point(140, 235);
			this.tbCourseName.Name = "tbCourseName";
			this.tbCourseName.Size = new System.Drawing.Size(340, 20);
			SetLabel(this.lblNFPA, "lblNFPA", "NFPA Category:", 260);
			SetComboBox(this.cbNFPA, "cbNFPA", 260);
			this.cbNFPA.Items.AddRange(new object[] { "Advanced Training", "In-service Training", "Mandated Training", "Medical Training", "Officer Training",
				"Recruit or Entry-Level Training", "Safety Training", "Special Training" });
			// 
			// description and attendees
			// 
			SetLabel(this.lblDescription, "lblDescription", "Description:", 285);
			this.rtbDescription.Location = new System.Drawing.Point(140, 285);
			this.rtbDescription.Name = "rtbDescription";
			this.rtbDescription.Size = new System.Drawing.Size(340, 120);
			this.lblPersonnel.Location = new System.Drawing.Point(500, 10);
			this.lblPersonnel.Name = "lblPersonnel";
			this.lblPersonnel.Size = new System.Drawing.Size(250, 20);
			this.lblPersonnel.Text = "Attendees:";
			this.clbPersonnel.CheckOnClick = true;
			this.clbPersonnel.Location = new System.Drawing.Point(500, 35);
			this.clbPersonnel.Name = "clbPersonnel";
			this.clbPersonnel.Size = new System.Drawing.Size(250, 370);
			// 
			// Add_TrainingFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(780, 460);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "Add_TrainingFrm";
			this.Text = "Add_TrainingFrm";
			this.Load += new System.EventHandler(this.Add_TrainingFrm_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private static void SetLabel(System.Windows.Forms.Label label, string sName, string sText, int iTop)
		{
			label.Location = new System.Drawing.Point(5, iTop);
			label.Name = sName;
			label.Size = new System.Drawing.Size(130, 20);
			label.Text = sText;
			label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		}

		private static void SetComboBox(System.Windows.Forms.ComboBox cb, string sName, int iTop)
		{
			cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cb.Location = new System.Drawing.Point(140, iTop);
			cb.Name = sName;
			cb.Size = new System.Drawing.Size(340, 21);
		}

		private static void SetNumberBox(MaskedTextBox.MaskedTextBox mtb, string sName, int iLeft, int iTop, int iWidth, MaskedTextBox.Mask mask)
		{
			mtb.Location = new System.Drawing.Point(iLeft, iTop);
			mtb.Masked = mask;
			mtb.Name = sName;
			mtb.Size = new System.Drawing.Size(iWidth, 20);
		}
	}
}
