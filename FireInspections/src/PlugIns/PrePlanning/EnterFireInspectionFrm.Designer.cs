namespace FentaRen.PlugIns.PrePlanning
{
    partial class EnterFireInspectionFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbClear = new System.Windows.Forms.ToolStripButton();
            this.pnlInspection = new System.Windows.Forms.Panel();
            this.lblLocation = new System.Windows.Forms.Label();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.lblInspectionDate = new System.Windows.Forms.Label();
            this.dtpInspectionDate = new System.Windows.Forms.DateTimePicker();
            this.lblInspectorName = new System.Windows.Forms.Label();
            this.tbInspectorName = new System.Windows.Forms.TextBox();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.tbStartTime = new System.Windows.Forms.TextBox();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.tbEndTime = new System.Windows.Forms.TextBox();
            this.cbReInspection = new System.Windows.Forms.CheckBox();
            this.dtpReInspectionDate = new System.Windows.Forms.DateTimePicker();
            this.lblRentalNumber = new System.Windows.Forms.Label();
            this.tbRentalNumber = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.gbViolations = new System.Windows.Forms.GroupBox();
            this.lblViolationCode = new System.Windows.Forms.Label();
            this.cbViolationCode = new System.Windows.Forms.ComboBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.tbRemark = new System.Windows.Forms.TextBox();
            this.btnAddViolation = new System.Windows.Forms.Button();
            this.btnRemoveViolation = new System.Windows.Forms.Button();
            this.lvViolations = new System.Windows.Forms.ListView();
            this.chCode = new System.Windows.Forms.ColumnHeader();
            this.chDescription = new System.Windows.Forms.ColumnHeader();
            this.chRemark = new System.Windows.Forms.ColumnHeader();
            this.lblQuestions = new System.Windows.Forms.Label();
            this.pnlQuestions = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.pnlInspection.SuspendLayout();
            this.gbViolations.SuspendLayout();
            this.pnlQuestions.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbClear});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "Save Inspection";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbClear
            // 
            this.tsbClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbClear.Name = "tsbClear";
            this.tsbClear.Text = "Clear";
            this.tsbClear.Click += new System.EventHandler(this.tsbClear_Click);
            // 
            // pnlInspection
            // 
            this.pnlInspection.Controls.Add(this.lblStatus);
            this.pnlInspection.Controls.Add(this.pnlQuestions);
            this.pnlInspection.Controls.Add(this.lblQuestions);
            this.pnlInspection.Controls.Add(this.gbViolations);
            this.pnlInspection.Controls.Add(this.tbNotes);
            this.pnlInspection.Controls.Add(this.lblNotes);
            this.pnlInspection.Controls.Add(this.tbRentalNumber);
            this.pnlInspection.Controls.Add(this.lblRentalNumber);
            this.pnlInspection.Controls.Add(this.dtpReInspectionDate);
            this.pnlInspection.Controls.Add(this.cbReInspection);
            this.pnlInspection.Controls.Add(this.tbEndTime);
            this.pnlInspection.Controls.Add(this.lblEndTime);
            this.pnlInspection.Controls.Add(this.tbStartTime);
            this.pnlInspection.Controls.Add(this.lblStartTime);
            this.pnlInspection.Controls.Add(this.tbInspectorName);
            this.pnlInspection.Controls.Add(this.lblInspectorName);
            this.pnlInspection.Controls.Add(this.dtpInspectionDate);
            this.pnlInspection.Controls.Add(this.lblInspectionDate);
            this.pnlInspection.Controls.Add(this.cbLocation);
            this.pnlInspection.Controls.Add(this.lblLocation);
            this.pnlInspection.AutoScroll = true;
            this.pnlInspection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInspection.Name = "pnlInspection";
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(10, 13);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(120, 20);
            this.lblLocation.Text = "Location";
            // 
            // cbLocation
            // 
            this.cbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocation.Location = new System.Drawing.Point(135, 10);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.Size = new System.Drawing.Size(300, 21);
            this.cbLocation.SelectedIndexChanged += new System.EventHandler(this.cbLocation_SelectedIndexChanged);
            // 
            // lblInspectionDate
            // 
            this.lblInspectionDate.Location = new System.Drawing.Point(10, 43);
            this.lblInspectionDate.Name = "lblInspectionDate";
            this.lblInspectionDate.Size = new System.Drawing.Size(120, 20);
            this.lblInspectionDate.Text = "Inspection Date";
            // 
            // dtpInspectionDate
            // 
            this.dtpInspectionDate.Location = new System.Drawing.Point(135, 40);
            this.dtpInspectionDate.Name = "dtpInspectionDate";
            this.dtpInspectionDate.Size = new System.Drawing.Size(300, 20);
            // 
            // lblInspectorName
            // 
            this.lblInspectorName.Location = new System.Drawing.Point(10, 73);
            this.lblInspectorName.Name = "lblInspectorName";
            this.lblInspectorName.Size = new System.Drawing.Size(120, 20);
            this.lblInspectorName.Text = "Inspected By";
            // 
            // tbInspectorName
            // 
            this.tbInspectorName.Location = new System.Drawing.Point(135, 70);
            this.tbInspectorName.Name = "tbInspectorName";
            this.tbInspectorName.Size = new System.Drawing.Size(300, 20);
            // 
            // lblStartTime
            // 
            this.lblStartTime.Location = new System.Drawing.Point(10, 103);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(120, 20);
            this.lblStartTime.Text = "Start Time";
            // 
            // tbStartTime
            // 
            this.tbStartTime.Location = new System.Drawing.Point(135, 100);
            this.tbStartTime.Name = "tbStartTime";
            this.tbStartTime.Size = new System.Drawing.Size(100, 20);
            // 
            // lblEndTime
            // 
            this.lblEndTime.Location = new System.Drawing.Point(250, 103);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(80, 20);
            this.lblEndTime.Text = "End Time";
            // 
            // tbEndTime
            // 
            this.tbEndTime.Location = new System.Drawing.Point(335, 100);
            this.tbEndTime.Name = "tbEndTime";
            this.tbEndTime.Size = new System.Drawing.Size(100, 20);
            // 
            // cbReInspection
            // 
            this.cbReInspection.Location = new System.Drawing.Point(10, 130);
            this.cbReInspection.Name = "cbReInspection";
            this.cbReInspection.Size = new System.Drawing.Size(125, 20);
            this.cbReInspection.Text = "Re-Inspection Date";
            // 
            // dtpReInspectionDate
            // 
            this.dtpReInspectionDate.Location = new System.Drawing.Point(135, 130);
            this.dtpReInspectionDate.Name = "dtpReInspectionDate";
            this.dtpReInspectionDate.Size = new System.Drawing.Size(300, 20);
            // 
            // lblRentalNumber
            // 
            this.lblRentalNumber.Location = new System.Drawing.Point(10, 163);
            this.lblRentalNumber.Name = "lblRentalNumber";
            this.lblRentalNumber.Size = new System.Drawing.Size(120, 20);
            this.lblRentalNumber.Text = "Rental Number";
            // 
            // tbRentalNumber
            // 
            this.tbRentalNumber.Location = new System.Drawing.Point(135, 160);
            this.tbRentalNumber.Name = "tbRentalNumber";
            this.tbRentalNumber.Size = new System.Drawing.Size(300, 20);
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(10, 193);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(120, 20);
            this.lblNotes.Text = "Notes";
            // 
            // tbNotes
            // 
            this.tbNotes.Location = new System.Drawing.Point(135, 190);
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbNotes.Size = new System.Drawing.Size(300, 70);
            // 
            // gbViolations
            // 
            this.gbViolations.Controls.Add(this.lvViolations);
            this.gbViolations.Controls.Add(this.btnRemoveViolation);
            this.gbViolations.Controls.Add(this.btnAddViolation);
            this.gbViolations.Controls.Add(this.tbRemark);
            this.gbViolations.Controls.Add(this.lblRemark);
            this.gbViolations.Controls.Add(this.cbViolationCode);
            this.gbViolations.Controls.Add(this.lblViolationCode);
            this.gbViolations.Location = new System.Drawing.Point(10, 270);
            this.gbViolations.Name = "gbViolations";
            this.gbViolations.Size = new System.Drawing.Size(425, 250);
            this.gbViolations.Text = "Violations";
            // 
            // lblViolationCode
            // 
            this.lblViolationCode.Location = new System.Drawing.Point(10, 23);
            this.lblViolationCode.Name = "lblViolationCode";
            this.lblViolationCode.Size = new System.Drawing.Size(60, 20);
            this.lblViolationCode.Text = "Code";
            // 
            // cbViolationCode
            // 
            this.cbViolationCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbViolationCode.Location = new System.Drawing.Point(75, 20);
            this.cbViolationCode.Name = "cbViolationCode";
            this.cbViolationCode.Size = new System.Drawing.Size(340, 21);
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(10, 53);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(60, 20);
            this.lblRemark.Text = "Remark";
            // 
            // tbRemark
            // 
            this.tbRemark.Location = new System.Drawing.Point(75, 50);
            this.tbRemark.Name = "tbRemark";
            this.tbRemark.Size = new System.Drawing.Size(340, 20);
            // 
            // btnAddViolation
            // 
            this.btnAddViolation.Location = new System.Drawing.Point(75, 78);
            this.btnAddViolation.Name = "btnAddViolation";
            this.btnAddViolation.Size = new System.Drawing.Size(120, 23);
            this.btnAddViolation.Text = "Add Violation";
            this.btnAddViolation.Click += new System.EventHandler(this.btnAddViolation_Click);
            // 
            // btnRemoveViolation
            // 
            this.btnRemoveViolation.Location = new System.Drawing.Point(200, 78);
            this.btnRemoveViolation.Name = "btnRemoveViolation";
            this.btnRemoveViolation.Size = new System.Drawing.Size(120, 23);
            this.btnRemoveViolation.Text = "Remove Violation";
            this.btnRemoveViolation.Click += new System.EventHandler(this.btnRemoveViolation_Click);
            // 
            // lvViolations
            // 
            this.lvViolations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCode,
            this.chDescription,
            this.chRemark});
            this.lvViolations.FullRowSelect = true;
            this.lvViolations.HideSelection = false;
            this.lvViolations.Location = new System.Drawing.Point(10, 110);
            this.lvViolations.MultiSelect = false;
            this.lvViolations.Name = "lvViolations";
            this.lvViolations.Size = new System.Drawing.Size(405, 130);
            this.lvViolations.UseCompatibleStateImageBehavior = false;
            this.lvViolations.View = System.Windows.Forms.View.Details;
            // 
            // chCode
            // 
            this.chCode.Text = "Code";
            this.chCode.Width = 80;
            // 
            // chDescription
            // 
            this.chDescription.Text = "Description";
            this.chDescription.Width = 170;
            // 
            // chRemark
            // 
            this.chRemark.Text = "Remark";
            this.chRemark.Width = 150;
            // 
            // lblQuestions
            // 
            this.lblQuestions.Location = new System.Drawing.Point(450, 13);
            this.lblQuestions.Name = "lblQuestions";
            this.lblQuestions.Size = new System.Drawing.Size(200, 20);
            this.lblQuestions.Text = "Inspection";
            // 
            // pnlQuestions
            // 
            this.pnlQuestions.AutoScroll = true;
            this.pnlQuestions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlQuestions.Location = new System.Drawing.Point(450, 40);
            this.pnlQuestions.Name = "pnlQuestions";
            this.pnlQuestions.Size = new System.Drawing.Size(400, 480);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(10, 530);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(600, 20);
            this.lblStatus.Text = "";
            // 
            // EnterFireInspectionFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 600);
            this.Text = "Enter Fire Inspection";
            this.Controls.Add(this.pnlInspection);
            this.Controls.Add(this.toolStrip1);
            this.Name = "EnterFireInspectionFrm";
            this.Load += new System.EventHandler(this.EnterFireInspectionFrm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlInspection.ResumeLayout(false);
            this.pnlInspection.PerformLayout();
            this.gbViolations.ResumeLayout(false);
            this.gbViolations.PerformLayout();
            this.pnlQuestions.ResumeLayout(false);
            this.pnlQuestions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbClear;
        private System.Windows.Forms.Panel pnlInspection;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.Label lblInspectionDate;
        private System.Windows.Forms.DateTimePicker dtpInspectionDate;
        private System.Windows.Forms.Label lblInspectorName;
        private System.Windows.Forms.TextBox tbInspectorName;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.TextBox tbStartTime;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.TextBox tbEndTime;
        private System.Windows.Forms.CheckBox cbReInspection;
        private System.Windows.Forms.DateTimePicker dtpReInspectionDate;
        private System.Windows.Forms.Label lblRentalNumber;
        private System.Windows.Forms.TextBox tbRentalNumber;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.GroupBox gbViolations;
        private System.Windows.Forms.Label lblViolationCode;
        private System.Windows.Forms.ComboBox cbViolationCode;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox tbRemark;
        private System.Windows.Forms.Button btnAddViolation;
        private System.Windows.Forms.Button btnRemoveViolation;
        private System.Windows.Forms.ListView lvViolations;
        private System.Windows.Forms.ColumnHeader chCode;
        private System.Windows.Forms.ColumnHeader chDescription;
        private System.Windows.Forms.ColumnHeader chRemark;
        private System.Windows.Forms.Label lblQuestions;
        private System.Windows.Forms.Panel pnlQuestions;
        private System.Windows.Forms.Label lblStatus;
    }
}
