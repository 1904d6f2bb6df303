namespace FentaRen.PlugIns.PrePlanning
{
    partial class ViewInspectionsFrm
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
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbFiles = new System.Windows.Forms.ToolStripButton();
            this.pnlView = new System.Windows.Forms.Panel();
            this.lvInspections = new System.Windows.Forms.ListView();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.chLocation = new System.Windows.Forms.ColumnHeader();
            this.chAddress = new System.Windows.Forms.ColumnHeader();
            this.chInspectedBy = new System.Windows.Forms.ColumnHeader();
            this.chViolations = new System.Windows.Forms.ColumnHeader();
            this.chReInspection = new System.Windows.Forms.ColumnHeader();
            this.lblTimes = new System.Windows.Forms.Label();
            this.lvAnswers = new System.Windows.Forms.ListView();
            this.chQuestion = new System.Windows.Forms.ColumnHeader();
            this.chAnswer = new System.Windows.Forms.ColumnHeader();
            this.lvViolations = new System.Windows.Forms.ListView();
            this.chCode = new System.Windows.Forms.ColumnHeader();
            this.chDescription = new System.Windows.Forms.ColumnHeader();
            this.chRemark = new System.Windows.Forms.ColumnHeader();
            this.chComplianceDate = new System.Windows.Forms.ColumnHeader();
            this.lblNotes = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.cbComplied = new System.Windows.Forms.CheckBox();
            this.dtpComplianceDate = new System.Windows.Forms.DateTimePicker();
            this.cbReInspection = new System.Windows.Forms.CheckBox();
            this.dtpReInspectionDate = new System.Windows.Forms.DateTimePicker();
            this.toolStrip1.SuspendLayout();
            this.pnlView.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbDelete,
            this.tsbFiles});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbFiles
            // 
            this.tsbFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbFiles.Name = "tsbFiles";
            this.tsbFiles.Text = "Files";
            this.tsbFiles.Click += new System.EventHandler(this.tsbFiles_Click);
            // 
            // pnlView
            // 
            this.pnlView.Controls.Add(this.dtpReInspectionDate);
            this.pnlView.Controls.Add(this.cbReInspection);
            this.pnlView.Controls.Add(this.dtpComplianceDate);
            this.pnlView.Controls.Add(this.cbComplied);
            this.pnlView.Controls.Add(this.tbNotes);
            this.pnlView.Controls.Add(this.lblNotes);
            this.pnlView.Controls.Add(this.lvViolations);
            this.pnlView.Controls.Add(this.lvAnswers);
            this.pnlView.Controls.Add(this.lblTimes);
            this.pnlView.Controls.Add(this.lvInspections);
            this.pnlView.AutoScroll = true;
            this.pnlView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlView.Name = "pnlView";
            // 
            // lvInspections
            // 
            this.lvInspections.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDate,
            this.chLocation,
            this.chAddress,
            this.chInspectedBy,
            this.chViolations,
            this.chReInspection});
            this.lvInspections.FullRowSelect = true;
            this.lvInspections.HideSelection = false;
            this.lvInspections.Location = new System.Drawing.Point(10, 10);
            this.lvInspections.MultiSelect = false;
            this.lvInspections.Name = "lvInspections";
            this.lvInspections.Size = new System.Drawing.Size(860, 200);
            this.lvInspections.UseCompatibleStateImageBehavior = false;
            this.lvInspections.View = System.Windows.Forms.View.Details;
            this.lvInspections.SelectedIndexChanged += new System.EventHandler(this.lvInspections_SelectedIndexChanged);
            // 
            // chDate
            // 
            this.chDate.Text = "Date";
            this.chDate.Width = 90;
            // 
            // chLocation
            // 
            this.chLocation.Text = "Location";
            this.chLocation.Width = 180;
            // 
            // chAddress
            // 
            this.chAddress.Text = "Address";
            this.chAddress.Width = 200;
            // 
            // chInspectedBy
            // 
            this.chInspectedBy.Text = "Inspected By";
            this.chInspectedBy.Width = 140;
            // 
            // chViolations
            // 
            this.chViolations.Text = "Violations";
            this.chViolations.Width = 90;
            // 
            // chReInspection
            // 
            this.chReInspection.Text = "Re-Inspection";
            this.chReInspection.Width = 100;
            // 
            // lblTimes
            // 
            this.lblTimes.Location = new System.Drawing.Point(10, 220);
            this.lblTimes.Name = "lblTimes";
            this.lblTimes.Size = new System.Drawing.Size(860, 20);
            this.lblTimes.Text = "";
            // 
            // lvAnswers
            // 
            this.lvAnswers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chQuestion,
            this.chAnswer});
            this.lvAnswers.FullRowSelect = true;
            this.lvAnswers.HideSelection = false;
            this.lvAnswers.Location = new System.Drawing.Point(10, 245);
            this.lvAnswers.MultiSelect = false;
            this.lvAnswers.Name = "lvAnswers";
            this.lvAnswers.Size = new System.Drawing.Size(420, 200);
            this.lvAnswers.UseCompatibleStateImageBehavior = false;
            this.lvAnswers.View = System.Windows.Forms.View.Details;
            // 
            // chQuestion
            // 
            this.chQuestion.Text = "Question";
            this.chQuestion.Width = 280;
            // 
            // chAnswer
            // 
            this.chAnswer.Text = "Answer";
            this.chAnswer.Width = 120;
            // 
            // lvViolations
            // 
            this.lvViolations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCode,
            this.chDescription,
            this.chRemark,
            this.chComplianceDate});
            this.lvViolations.FullRowSelect = true;
            this.lvViolations.HideSelection = false;
            this.lvViolations.Location = new System.Drawing.Point(445, 245);
            this.lvViolations.MultiSelect = false;
            this.lvViolations.Name = "lvViolations";
            this.lvViolations.Size = new System.Drawing.Size(425, 200);
            this.lvViolations.UseCompatibleStateImageBehavior = false;
            this.lvViolations.View = System.Windows.Forms.View.Details;
            this.lvViolations.SelectedIndexChanged += new System.EventHandler(this.lvViolations_SelectedIndexChanged);
            // 
            // chCode
            // 
            this.chCode.Text = "Code";
            this.chCode.Width = 70;
            // 
            // chDescription
            // 
            this.chDescription.Text = "Description";
            this.chDescription.Width = 140;
            // 
            // chRemark
            // 
            this.chRemark.Text = "Remark";
            this.chRemark.Width = 110;
            // 
            // chComplianceDate
            // 
            this.chComplianceDate.Text = "Complied On";
            this.chComplianceDate.Width = 90;
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(10, 455);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(120, 20);
            this.lblNotes.Text = "Notes";
            // 
            // tbNotes
            // 
            this.tbNotes.Location = new System.Drawing.Point(10, 475);
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbNotes.Size = new System.Drawing.Size(420, 70);
            // 
            // cbComplied
            // 
            this.cbComplied.Location = new System.Drawing.Point(445, 455);
            this.cbComplied.Name = "cbComplied";
            this.cbComplied.Size = new System.Drawing.Size(120, 20);
            this.cbComplied.Text = "Complied On";
            this.cbComplied.CheckedChanged += new System.EventHandler(this.Compliance_Changed);
            // 
            // dtpComplianceDate
            // 
            this.dtpComplianceDate.Location = new System.Drawing.Point(570, 455);
            this.dtpComplianceDate.Name = "dtpComplianceDate";
            this.dtpComplianceDate.Size = new System.Drawing.Size(200, 20);
            this.dtpComplianceDate.ValueChanged += new System.EventHandler(this.Compliance_Changed);
            // 
            // cbReInspection
            // 
            this.cbReInspection.Location = new System.Drawing.Point(445, 490);
            this.cbReInspection.Name = "cbReInspection";
            this.cbReInspection.Size = new System.Drawing.Size(120, 20);
            this.cbReInspection.Text = "Re-Inspection Date";
            // 
            // dtpReInspectionDate
            // 
            this.dtpReInspectionDate.Location = new System.Drawing.Point(570, 490);
            this.dtpReInspectionDate.Name = "dtpReInspectionDate";
            this.dtpReInspectionDate.Size = new System.Drawing.Size(200, 20);
            // 
            // ViewInspectionsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 560);
            this.Text = "Fire Inspections";
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ViewInspectionsFrm";
            this.Load += new System.EventHandler(this.ViewInspectionsFrm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlView.ResumeLayout(false);
            this.pnlView.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbFiles;
        private System.Windows.Forms.Panel pnlView;
        private System.Windows.Forms.ListView lvInspections;
        private System.Windows.Forms.ColumnHeader chDate;
        private System.Windows.Forms.ColumnHeader chLocation;
        private System.Windows.Forms.ColumnHeader chAddress;
        private System.Windows.Forms.ColumnHeader chInspectedBy;
        private System.Windows.Forms.ColumnHeader chViolations;
        private System.Windows.Forms.ColumnHeader chReInspection;
        private System.Windows.Forms.Label lblTimes;
        private System.Windows.Forms.ListView lvAnswers;
        private System.Windows.Forms.ColumnHeader chQuestion;
        private System.Windows.Forms.ColumnHeader chAnswer;
        private System.Windows.Forms.ListView lvViolations;
        private System.Windows.Forms.ColumnHeader chCode;
        private System.Windows.Forms.ColumnHeader chDescription;
        private System.Windows.Forms.ColumnHeader chRemark;
        private System.Windows.Forms.ColumnHeader chComplianceDate;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.CheckBox cbComplied;
        private System.Windows.Forms.DateTimePicker dtpComplianceDate;
        private System.Windows.Forms.CheckBox cbReInspection;
        private System.Windows.Forms.DateTimePicker dtpReInspectionDate;
    }
}
