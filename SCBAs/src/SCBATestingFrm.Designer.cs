namespace FentaRen.PlugIns.SCBAs
{
    partial class SCBATestingFrm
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
            this.lvSCBAs = new System.Windows.Forms.ListView();
            this.chNumber = new System.Windows.Forms.ColumnHeader();
            this.chType = new System.Windows.Forms.ColumnHeader();
            this.chStation = new System.Windows.Forms.ColumnHeader();
            this.chLocation = new System.Windows.Forms.ColumnHeader();
            this.chLastInspection = new System.Windows.Forms.ColumnHeader();
            this.chReInspection = new System.Windows.Forms.ColumnHeader();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.gbSCBA = new System.Windows.Forms.GroupBox();
            this.lblSCBANumber = new System.Windows.Forms.Label();
            this.tbSCBANumber = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.tbSerialNumber = new System.Windows.Forms.TextBox();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.cbManufacturer = new System.Windows.Forms.ComboBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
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
            this.lblInspections = new System.Windows.Forms.Label();
            this.lvInspections = new System.Windows.Forms.ListView();
            this.chInspectionDate = new System.Windows.Forms.ColumnHeader();
            this.chReInspectionDate = new System.Windows.Forms.ColumnHeader();
            this.chInspectedBy = new System.Windows.Forms.ColumnHeader();
            this.chChecks = new System.Windows.Forms.ColumnHeader();
            this.chAnswers = new System.Windows.Forms.ColumnHeader();
            this.chComments = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.gbSCBA.SuspendLayout();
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
            this.tsbInspect.Text = "Add Inspections";
            this.tsbInspect.Name = "tsbInspect";
            this.tsbInspect.Click += new System.EventHandler(this.tsbInspect_Click);
            // 
            // lvSCBAs
            // 
            this.lvSCBAs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNumber,
            this.chType,
            this.chStation,
            this.chLocation,
            this.chLastInspection,
            this.chReInspection});
            this.lvSCBAs.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvSCBAs.Size = new System.Drawing.Size(525, 600);
            this.lvSCBAs.SelectedIndexChanged += new System.EventHandler(this.lvSCBAs_SelectedIndexChanged);
            this.lvSCBAs.FullRowSelect = true;
            this.lvSCBAs.HideSelection = false;
            this.lvSCBAs.UseCompatibleStateImageBehavior = false;
            this.lvSCBAs.View = System.Windows.Forms.View.Details;
            this.lvSCBAs.Name = "lvSCBAs";
            // 
            // chNumber
            // 
            this.chNumber.Text = "Number";
            this.chNumber.Width = 90;
            // 
            // chType
            // 
            this.chType.Text = "Type";
            this.chType.Width = 85;
            // 
            // chStation
            // 
            this.chStation.Text = "Station";
            this.chStation.Width = 80;
            // 
            // chLocation
            // 
            this.chLocation.Text = "Location";
            this.chLocation.Width = 90;
            // 
            // chLastInspection
            // 
            this.chLastInspection.Text = "Last Inspection";
            this.chLastInspection.Width = 90;
            // 
            // chReInspection
            // 
            this.chReInspection.Text = "Re-Inspection";
            this.chReInspection.Width = 85;
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.lvInspections);
            this.pnlDetails.Controls.Add(this.lblInspections);
            this.pnlDetails.Controls.Add(this.gbSCBA);
            this.pnlDetails.AutoScroll = true;
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.Name = "pnlDetails";
            // 
            // gbSCBA
            // 
            this.gbSCBA.Controls.Add(this.dtpEndOfServiceDate);
            this.gbSCBA.Controls.Add(this.lblEndOfServiceDate);
            this.gbSCBA.Controls.Add(this.dtpManufactureDate);
            this.gbSCBA.Controls.Add(this.lblManufactureDate);
            this.gbSCBA.Controls.Add(this.dtpPurchaseDate);
            this.gbSCBA.Controls.Add(this.lblPurchaseDate);
            this.gbSCBA.Controls.Add(this.cbStationAssignment);
            this.gbSCBA.Controls.Add(this.lblStationAssignment);
            this.gbSCBA.Controls.Add(this.cbLocation);
            this.gbSCBA.Controls.Add(this.lblLocation);
            this.gbSCBA.Controls.Add(this.tbCost);
            this.gbSCBA.Controls.Add(this.lblCost);
            this.gbSCBA.Controls.Add(this.cbManufacturer);
            this.gbSCBA.Controls.Add(this.lblManufacturer);
            this.gbSCBA.Controls.Add(this.tbSerialNumber);
            this.gbSCBA.Controls.Add(this.lblSerialNumber);
            this.gbSCBA.Controls.Add(this.cbType);
            this.gbSCBA.Controls.Add(this.lblType);
            this.gbSCBA.Controls.Add(this.tbSCBANumber);
            this.gbSCBA.Controls.Add(this.lblSCBANumber);
            this.gbSCBA.Location = new System.Drawing.Point(10, 5);
            this.gbSCBA.Size = new System.Drawing.Size(540, 175);
            this.gbSCBA.Text = "SCBA";
            this.gbSCBA.Name = "gbSCBA";
            // 
            // lblSCBANumber
            // 
            this.lblSCBANumber.Location = new System.Drawing.Point(10, 25);
            this.lblSCBANumber.Size = new System.Drawing.Size(105, 20);
            this.lblSCBANumber.Text = "SCBA Number";
            this.lblSCBANumber.Name = "lblSCBANumber";
            // 
            // tbSCBANumber
            // 
            this.tbSCBANumber.Location = new System.Drawing.Point(120, 22);
            this.tbSCBANumber.Size = new System.Drawing.Size(150, 20);
            this.tbSCBANumber.Name = "tbSCBANumber";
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
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.Items.AddRange(new object[] {
            "Air Cylinder",
            "Air Pack",
            "Mask"});
            this.cbType.Name = "cbType";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Location = new System.Drawing.Point(10, 85);
            this.lblSerialNumber.Size = new System.Drawing.Size(105, 20);
            this.lblSerialNumber.Text = "Serial Number";
            this.lblSerialNumber.Name = "lblSerialNumber";
            // 
            // tbSerialNumber
            // 
            this.tbSerialNumber.Location = new System.Drawing.Point(120, 82);
            this.tbSerialNumber.Size = new System.Drawing.Size(150, 20);
            this.tbSerialNumber.Name = "tbSerialNumber";
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.Location = new System.Drawing.Point(10, 115);
            this.lblManufacturer.Size = new System.Drawing.Size(105, 20);
            this.lblManufacturer.Text = "Manufacturer";
            this.lblManufacturer.Name = "lblManufacturer";
            // 
            // cbManufacturer
            // 
            this.cbManufacturer.Location = new System.Drawing.Point(120, 112);
            this.cbManufacturer.Size = new System.Drawing.Size(150, 21);
            this.cbManufacturer.Name = "cbManufacturer";
            // 
            // lblCost
            // 
            this.lblCost.Location = new System.Drawing.Point(10, 145);
            this.lblCost.Size = new System.Drawing.Size(105, 20);
            this.lblCost.Text = "Cost";
            this.lblCost.Name = "lblCost";
            // 
            // tbCost
            // 
            this.tbCost.Location = new System.Drawing.Point(120, 142);
            this.tbCost.Size = new System.Drawing.Size(150, 20);
            this.tbCost.Name = "tbCost";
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
            // lblInspections
            // 
            this.lblInspections.Location = new System.Drawing.Point(10, 190);
            this.lblInspections.Size = new System.Drawing.Size(200, 20);
            this.lblInspections.Text = "Inspections";
            this.lblInspections.Name = "lblInspections";
            // 
            // lvInspections
            // 
            this.lvInspections.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chInspectionDate,
            this.chReInspectionDate,
            this.chInspectedBy,
            this.chChecks,
            this.chAnswers,
            this.chComments});
            this.lvInspections.Location = new System.Drawing.Point(10, 212);
            this.lvInspections.Size = new System.Drawing.Size(540, 380);
            this.lvInspections.FullRowSelect = true;
            this.lvInspections.HideSelection = false;
            this.lvInspections.UseCompatibleStateImageBehavior = false;
            this.lvInspections.View = System.Windows.Forms.View.Details;
            this.lvInspections.Name = "lvInspections";
            // 
            // chInspectionDate
            // 
            this.chInspectionDate.Text = "Date";
            this.chInspectionDate.Width = 75;
            // 
            // chReInspectionDate
            // 
            this.chReInspectionDate.Text = "Re-Inspection";
            this.chReInspectionDate.Width = 85;
            // 
            // chInspectedBy
            // 
            this.chInspectedBy.Text = "Inspected By";
            this.chInspectedBy.Width = 90;
            // 
            // chChecks
            // 
            this.chChecks.Text = "Checks";
            this.chChecks.Width = 300;
            // 
            // chAnswers
            // 
            this.chAnswers.Text = "Answers";
            this.chAnswers.Width = 250;
            // 
            // chComments
            // 
            this.chComments.Text = "Comments";
            this.chComments.Width = 120;
            // 
            // SCBATestingFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.Text = "SCBAs";
            this.Load += new System.EventHandler(this.SCBATestingFrm_Load);
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.lvSCBAs);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SCBATestingFrm";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlDetails.ResumeLayout(false);
            this.gbSCBA.ResumeLayout(false);
            this.gbSCBA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbInspect;
        private System.Windows.Forms.ListView lvSCBAs;
        private System.Windows.Forms.ColumnHeader chNumber;
        private System.Windows.Forms.ColumnHeader chType;
        private System.Windows.Forms.ColumnHeader chStation;
        private System.Windows.Forms.ColumnHeader chLocation;
        private System.Windows.Forms.ColumnHeader chLastInspection;
        private System.Windows.Forms.ColumnHeader chReInspection;
        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.GroupBox gbSCBA;
        private System.Windows.Forms.Label lblSCBANumber;
        private System.Windows.Forms.TextBox tbSCBANumber;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox tbSerialNumber;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.ComboBox cbManufacturer;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox tbCost;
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
        private System.Windows.Forms.Label lblInspections;
        private System.Windows.Forms.ListView lvInspections;
        private System.Windows.Forms.ColumnHeader chInspectionDate;
        private System.Windows.Forms.ColumnHeader chReInspectionDate;
        private System.Windows.Forms.ColumnHeader chInspectedBy;
        private System.Windows.Forms.ColumnHeader chChecks;
        private System.Windows.Forms.ColumnHeader chAnswers;
        private System.Windows.Forms.ColumnHeader chComments;
    }
}
