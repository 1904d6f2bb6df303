namespace FentaRen.PlugIns.Extinguishers
{
    partial class ExtinguishersFrm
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
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbInspect = new System.Windows.Forms.ToolStripButton();
            this.lvFireExtinguishers = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chType = new System.Windows.Forms.ColumnHeader();
            this.chLocation = new System.Windows.Forms.ColumnHeader();
            this.chLastInspection = new System.Windows.Forms.ColumnHeader();
            this.chThisMonth = new System.Windows.Forms.ColumnHeader();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.gbFireExtinguisher = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.tbClass = new System.Windows.Forms.TextBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.tbSize = new System.Windows.Forms.TextBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.tbSerialNumber = new System.Windows.Forms.TextBox();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.cbManufacturer = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.lblStationAssignment = new System.Windows.Forms.Label();
            this.cbStationAssignment = new System.Windows.Forms.ComboBox();
            this.lblPurchaseDate = new System.Windows.Forms.Label();
            this.dtpPurchaseDate = new System.Windows.Forms.DateTimePicker();
            this.lblManufactureDate = new System.Windows.Forms.Label();
            this.dtpManufactureDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndOfServiceDate = new System.Windows.Forms.Label();
            this.dtpEndOfServiceDate = new System.Windows.Forms.DateTimePicker();
            this.gbInspection = new System.Windows.Forms.GroupBox();
            this.lblInspectionDate = new System.Windows.Forms.Label();
            this.dtpInspectionDate = new System.Windows.Forms.DateTimePicker();
            this.lblReInspectionDate = new System.Windows.Forms.Label();
            this.dtpReInspectionDate = new System.Windows.Forms.DateTimePicker();
            this.lblInspectedBy = new System.Windows.Forms.Label();
            this.tbInspectedBy = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.rtbComments = new System.Windows.Forms.RichTextBox();
            this.pnlQuestions = new System.Windows.Forms.Panel();
            this.lvInspections = new System.Windows.Forms.ListView();
            this.chInspectionDate = new System.Windows.Forms.ColumnHeader();
            this.chReInspectionDate = new System.Windows.Forms.ColumnHeader();
            this.chInspectedBy = new System.Windows.Forms.ColumnHeader();
            this.chComments = new System.Windows.Forms.ColumnHeader();
            this.chAnswers = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1.SuspendLayout();
            this.lvFireExtinguishers.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.gbFireExtinguisher.SuspendLayout();
            this.gbInspection.SuspendLayout();
            this.lvInspections.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbSave,
            this.tsbDelete,
            this.tsbInspect});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNew.Text = "New";
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Text = "Save";
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbInspect
            // 
            this.tsbInspect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbInspect.Text = "Add Inspection";
            this.tsbInspect.Name = "tsbInspect";
            this.tsbInspect.Click += new System.EventHandler(this.tsbInspect_Click);
            // 
            // lvFireExtinguishers
            // 
            this.lvFireExtinguishers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chType,
            this.chLocation,
            this.chLastInspection,
            this.chThisMonth});
            this.lvFireExtinguishers.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvFireExtinguishers.FullRowSelect = true;
            this.lvFireExtinguishers.HideSelection = false;
            this.lvFireExtinguishers.Size = new System.Drawing.Size(430, 600);
            this.lvFireExtinguishers.UseCompatibleStateImageBehavior = false;
            this.lvFireExtinguishers.View = System.Windows.Forms.View.Details;
            this.lvFireExtinguishers.Name = "lvFireExtinguishers";
            this.lvFireExtinguishers.SelectedIndexChanged += new System.EventHandler(this.lvFireExtinguishers_SelectedIndexChanged);
            // 
            // chName
            // 
            this.chName.Text = "Name";
            this.chName.Width = 120;
            // 
            // chType
            // 
            this.chType.Text = "Type";
            this.chType.Width = 90;
            // 
            // chLocation
            // 
            this.chLocation.Text = "Location";
            this.chLocation.Width = 100;
            // 
            // chLastInspection
            // 
            this.chLastInspection.Text = "Last Inspection";
            this.chLastInspection.Width = 90;
            // 
            // chThisMonth
            // 
            this.chThisMonth.Text = "This Month";
            this.chThisMonth.Width = 70;
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.gbInspection);
            this.pnlDetails.Controls.Add(this.gbFireExtinguisher);
            this.pnlDetails.AutoScroll = true;
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.Name = "pnlDetails";
            // 
            // gbFireExtinguisher
            // 
            this.gbFireExtinguisher.Controls.Add(this.dtpEndOfServiceDate);
            this.gbFireExtinguisher.Controls.Add(this.lblEndOfServiceDate);
            this.gbFireExtinguisher.Controls.Add(this.dtpManufactureDate);
            this.gbFireExtinguisher.Controls.Add(this.lblManufactureDate);
            this.gbFireExtinguisher.Controls.Add(this.dtpPurchaseDate);
            this.gbFireExtinguisher.Controls.Add(this.lblPurchaseDate);
            this.gbFireExtinguisher.Controls.Add(this.cbStationAssignment);
            this.gbFireExtinguisher.Controls.Add(this.lblStationAssignment);
            this.gbFireExtinguisher.Controls.Add(this.cbLocation);
            this.gbFireExtinguisher.Controls.Add(this.lblLocation);
            this.gbFireExtinguisher.Controls.Add(this.cbManufacturer);
            this.gbFireExtinguisher.Controls.Add(this.lblManufacturer);
            this.gbFireExtinguisher.Controls.Add(this.tbSerialNumber);
            this.gbFireExtinguisher.Controls.Add(this.lblSerialNumber);
            this.gbFireExtinguisher.Controls.Add(this.tbSize);
            this.gbFireExtinguisher.Controls.Add(this.lblSize);
            this.gbFireExtinguisher.Controls.Add(this.tbClass);
            this.gbFireExtinguisher.Controls.Add(this.lblClass);
            this.gbFireExtinguisher.Controls.Add(this.cbType);
            this.gbFireExtinguisher.Controls.Add(this.lblType);
            this.gbFireExtinguisher.Controls.Add(this.tbName);
            this.gbFireExtinguisher.Controls.Add(this.lblName);
            this.gbFireExtinguisher.Location = new System.Drawing.Point(10, 5);
            this.gbFireExtinguisher.Size = new System.Drawing.Size(540, 205);
            this.gbFireExtinguisher.Text = "Fire Extinguisher";
            this.gbFireExtinguisher.Name = "gbFireExtinguisher";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(10, 25);
            this.lblName.Size = new System.Drawing.Size(105, 20);
            this.lblName.Text = "Name";
            this.lblName.Name = "lblName";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(120, 22);
            this.tbName.Size = new System.Drawing.Size(150, 20);
            this.tbName.Name = "tbName";
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(10, 55);
            this.lblType.Size = new System.Drawing.Size(105, 20);
            this.lblType.Text = "Type";
            this.lblType.Name = "lblType";
            // 
            // cbType
            // 
            this.cbType.Location = new System.Drawing.Point(120, 52);
            this.cbType.Size = new System.Drawing.Size(150, 21);
            this.cbType.Name = "cbType";
            // 
            // lblClass
            // 
            this.lblClass.Location = new System.Drawing.Point(10, 85);
            this.lblClass.Size = new System.Drawing.Size(105, 20);
            this.lblClass.Text = "Class";
            this.lblClass.Name = "lblClass";
            // 
            // tbClass
            // 
            this.tbClass.Location = new System.Drawing.Point(120, 82);
            this.tbClass.Size = new System.Drawing.Size(150, 20);
            this.tbClass.Name = "tbClass";
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(10, 115);
            this.lblSize.Size = new System.Drawing.Size(105, 20);
            this.lblSize.Text = "Size";
            this.lblSize.Name = "lblSize";
            // 
            // tbSize
            // 
            this.tbSize.Location = new System.Drawing.Point(120, 112);
            this.tbSize.Size = new System.Drawing.Size(150, 20);
            this.tbSize.Name = "tbSize";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Location = new System.Drawing.Point(10, 145);
            this.lblSerialNumber.Size = new System.Drawing.Size(105, 20);
            this.lblSerialNumber.Text = "Serial Number";
            this.lblSerialNumber.Name = "lblSerialNumber";
            // 
            // tbSerialNumber
            // 
            this.tbSerialNumber.Location = new System.Drawing.Point(120, 142);
            this.tbSerialNumber.Size = new System.Drawing.Size(150, 20);
            this.tbSerialNumber.Name = "tbSerialNumber";
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.Location = new System.Drawing.Point(10, 175);
            this.lblManufacturer.Size = new System.Drawing.Size(105, 20);
            this.lblManufacturer.Text = "Manufacturer";
            this.lblManufacturer.Name = "lblManufacturer";
            // 
            // cbManufacturer
            // 
            this.cbManufacturer.Location = new System.Drawing.Point(120, 172);
            this.cbManufacturer.Size = new System.Drawing.Size(150, 21);
            this.cbManufacturer.Name = "cbManufacturer";
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(285, 25);
            this.lblLocation.Size = new System.Drawing.Size(95, 20);
            this.lblLocation.Text = "Location";
            this.lblLocation.Name = "lblLocation";
            // 
            // cbLocation
            // 
            this.cbLocation.Location = new System.Drawing.Point(385, 22);
            this.cbLocation.Size = new System.Drawing.Size(145, 21);
            this.cbLocation.Name = "cbLocation";
            // 
            // lblStationAssignment
            // 
            this.lblStationAssignment.Location = new System.Drawing.Point(285, 55);
            this.lblStationAssignment.Size = new System.Drawing.Size(95, 20);
            this.lblStationAssignment.Text = "Station";
            this.lblStationAssignment.Name = "lblStationAssignment";
            // 
            // cbStationAssignment
            // 
            this.cbStationAssignment.Location = new System.Drawing.Point(385, 52);
            this.cbStationAssignment.Size = new System.Drawing.Size(145, 21);
            this.cbStationAssignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStationAssignment.Name = "cbStationAssignment";
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Location = new System.Drawing.Point(285, 85);
            this.lblPurchaseDate.Size = new System.Drawing.Size(95, 20);
            this.lblPurchaseDate.Text = "Purchase Date";
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            // 
            // dtpPurchaseDate
            // 
            this.dtpPurchaseDate.Location = new System.Drawing.Point(385, 82);
            this.dtpPurchaseDate.Size = new System.Drawing.Size(145, 20);
            this.dtpPurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPurchaseDate.ShowCheckBox = true;
            this.dtpPurchaseDate.Name = "dtpPurchaseDate";
            // 
            // lblManufactureDate
            // 
            this.lblManufactureDate.Location = new System.Drawing.Point(285, 115);
            this.lblManufactureDate.Size = new System.Drawing.Size(95, 20);
            this.lblManufactureDate.Text = "Manufactured";
            this.lblManufactureDate.Name = "lblManufactureDate";
            // 
            // dtpManufactureDate
            // 
            this.dtpManufactureDate.Location = new System.Drawing.Point(385, 112);
            this.dtpManufactureDate.Size = new System.Drawing.Size(145, 20);
            this.dtpManufactureDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpManufactureDate.ShowCheckBox = true;
            this.dtpManufactureDate.Name = "dtpManufactureDate";
            // 
            // lblEndOfServiceDate
            // 
            this.lblEndOfServiceDate.Location = new System.Drawing.Point(285, 145);
            this.lblEndOfServiceDate.Size = new System.Drawing.Size(95, 20);
            this.lblEndOfServiceDate.Text = "End of Service";
            this.lblEndOfServiceDate.Name = "lblEndOfServiceDate";
            // 
            // dtpEndOfServiceDate
            // 
            this.dtpEndOfServiceDate.Location = new System.Drawing.Point(385, 142);
            this.dtpEndOfServiceDate.Size = new System.Drawing.Size(145, 20);
            this.dtpEndOfServiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndOfServiceDate.ShowCheckBox = true;
            this.dtpEndOfServiceDate.Name = "dtpEndOfServiceDate";
            // 
            // gbInspection
            // 
            this.gbInspection.Controls.Add(this.lvInspections);
            this.gbInspection.Controls.Add(this.pnlQuestions);
            this.gbInspection.Controls.Add(this.rtbComments);
            this.gbInspection.Controls.Add(this.lblComments);
            this.gbInspection.Controls.Add(this.tbInspectedBy);
            this.gbInspection.Controls.Add(this.lblInspectedBy);
            this.gbInspection.Controls.Add(this.dtpReInspectionDate);
            this.gbInspection.Controls.Add(this.lblReInspectionDate);
            this.gbInspection.Controls.Add(this.dtpInspectionDate);
            this.gbInspection.Controls.Add(this.lblInspectionDate);
            this.gbInspection.Location = new System.Drawing.Point(10, 215);
            this.gbInspection.Size = new System.Drawing.Size(540, 400);
            this.gbInspection.Text = "Inspection";
            this.gbInspection.Name = "gbInspection";
            // 
            // lblInspectionDate
            // 
            this.lblInspectionDate.Location = new System.Drawing.Point(10, 25);
            this.lblInspectionDate.Size = new System.Drawing.Size(105, 20);
            this.lblInspectionDate.Text = "Inspection Date";
            this.lblInspectionDate.Name = "lblInspectionDate";
            // 
            // dtpInspectionDate
            // 
            this.dtpInspectionDate.Location = new System.Drawing.Point(120, 22);
            this.dtpInspectionDate.Size = new System.Drawing.Size(150, 20);
            this.dtpInspectionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInspectionDate.Name = "dtpInspectionDate";
            // 
            // lblReInspectionDate
            // 
            this.lblReInspectionDate.Location = new System.Drawing.Point(285, 25);
            this.lblReInspectionDate.Size = new System.Drawing.Size(95, 20);
            this.lblReInspectionDate.Text = "Re-Inspection";
            this.lblReInspectionDate.Name = "lblReInspectionDate";
            // 
            // dtpReInspectionDate
            // 
            this.dtpReInspectionDate.Location = new System.Drawing.Point(385, 22);
            this.dtpReInspectionDate.Size = new System.Drawing.Size(145, 20);
            this.dtpReInspectionDate.Checked = false;
            this.dtpReInspectionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReInspectionDate.ShowCheckBox = true;
            this.dtpReInspectionDate.Name = "dtpReInspectionDate";
            // 
            // lblInspectedBy
            // 
            this.lblInspectedBy.Location = new System.Drawing.Point(10, 55);
            this.lblInspectedBy.Size = new System.Drawing.Size(105, 20);
            this.lblInspectedBy.Text = "Inspected By";
            this.lblInspectedBy.Name = "lblInspectedBy";
            // 
            // tbInspectedBy
            // 
            this.tbInspectedBy.Location = new System.Drawing.Point(120, 52);
            this.tbInspectedBy.Size = new System.Drawing.Size(150, 20);
            this.tbInspectedBy.Name = "tbInspectedBy";
            // 
            // lblComments
            // 
            this.lblComments.Location = new System.Drawing.Point(10, 85);
            this.lblComments.Size = new System.Drawing.Size(105, 20);
            this.lblComments.Text = "Comments";
            this.lblComments.Name = "lblComments";
            // 
            // rtbComments
            // 
            this.rtbComments.Location = new System.Drawing.Point(120, 82);
            this.rtbComments.Size = new System.Drawing.Size(410, 45);
            this.rtbComments.Name = "rtbComments";
            // 
            // pnlQuestions
            // 
            this.pnlQuestions.Location = new System.Drawing.Point(10, 135);
            this.pnlQuestions.Size = new System.Drawing.Size(520, 110);
            this.pnlQuestions.AutoScroll = true;
            this.pnlQuestions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlQuestions.Name = "pnlQuestions";
            // 
            // lvInspections
            // 
            this.lvInspections.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chInspectionDate,
            this.chReInspectionDate,
            this.chInspectedBy,
            this.chComments,
            this.chAnswers});
            this.lvInspections.Location = new System.Drawing.Point(10, 250);
            this.lvInspections.Size = new System.Drawing.Size(520, 140);
            this.lvInspections.FullRowSelect = true;
            this.lvInspections.UseCompatibleStateImageBehavior = false;
            this.lvInspections.View = System.Windows.Forms.View.Details;
            this.lvInspections.Name = "lvInspections";
            // 
            // chInspectionDate
            // 
            this.chInspectionDate.Text = "Date";
            this.chInspectionDate.Width = 80;
            // 
            // chReInspectionDate
            // 
            this.chReInspectionDate.Text = "Re-Inspection";
            this.chReInspectionDate.Width = 85;
            // 
            // chInspectedBy
            // 
            this.chInspectedBy.Text = "Inspected By";
            this.chInspectedBy.Width = 95;
            // 
            // chComments
            // 
            this.chComments.Text = "Comments";
            this.chComments.Width = 110;
            // 
            // chAnswers
            // 
            this.chAnswers.Text = "Answers";
            this.chAnswers.Width = 300;
            // 
            // ExtinguishersFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Text = "Fire Extinguishers";
            this.Load += new System.EventHandler(this.ExtinguishersFrm_Load);
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.lvFireExtinguishers);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ExtinguishersFrm";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.lvFireExtinguishers.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.gbFireExtinguisher.ResumeLayout(false);
            this.gbFireExtinguisher.PerformLayout();
            this.gbInspection.ResumeLayout(false);
            this.gbInspection.PerformLayout();
            this.lvInspections.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbInspect;
        private System.Windows.Forms.ListView lvFireExtinguishers;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chType;
        private System.Windows.Forms.ColumnHeader chLocation;
        private System.Windows.Forms.ColumnHeader chLastInspection;
        private System.Windows.Forms.ColumnHeader chThisMonth;
        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.GroupBox gbFireExtinguisher;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.TextBox tbClass;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.TextBox tbSize;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox tbSerialNumber;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.ComboBox cbManufacturer;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.Label lblStationAssignment;
        private System.Windows.Forms.ComboBox cbStationAssignment;
        private System.Windows.Forms.Label lblPurchaseDate;
        private System.Windows.Forms.DateTimePicker dtpPurchaseDate;
        private System.Windows.Forms.Label lblManufactureDate;
        private System.Windows.Forms.DateTimePicker dtpManufactureDate;
        private System.Windows.Forms.Label lblEndOfServiceDate;
        private System.Windows.Forms.DateTimePicker dtpEndOfServiceDate;
        private System.Windows.Forms.GroupBox gbInspection;
        private System.Windows.Forms.Label lblInspectionDate;
        private System.Windows.Forms.DateTimePicker dtpInspectionDate;
        private System.Windows.Forms.Label lblReInspectionDate;
        private System.Windows.Forms.DateTimePicker dtpReInspectionDate;
        private System.Windows.Forms.Label lblInspectedBy;
        private System.Windows.Forms.TextBox tbInspectedBy;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.RichTextBox rtbComments;
        private System.Windows.Forms.Panel pnlQuestions;
        private System.Windows.Forms.ListView lvInspections;
        private System.Windows.Forms.ColumnHeader chInspectionDate;
        private System.Windows.Forms.ColumnHeader chReInspectionDate;
        private System.Windows.Forms.ColumnHeader chInspectedBy;
        private System.Windows.Forms.ColumnHeader chComments;
        private System.Windows.Forms.ColumnHeader chAnswers;
    }
}
