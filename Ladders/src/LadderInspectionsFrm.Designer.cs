namespace FentaRen.PlugIns.Ladders
{
    partial class LadderInspectionsFrm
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
            this.lvLadders = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chType = new System.Windows.Forms.ColumnHeader();
            this.chLength = new System.Windows.Forms.ColumnHeader();
            this.chLocation = new System.Windows.Forms.ColumnHeader();
            this.chLastInspection = new System.Windows.Forms.ColumnHeader();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.gbLadder = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.nudLength = new System.Windows.Forms.NumericUpDown();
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
            this.gbInspection = new System.Windows.Forms.GroupBox();
            this.lblInspectionDate = new System.Windows.Forms.Label();
            this.dtpInspectionDate = new System.Windows.Forms.DateTimePicker();
            this.lblInspectedBy = new System.Windows.Forms.Label();
            this.tbInspectedBy = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.rtbComments = new System.Windows.Forms.RichTextBox();
            this.lblChecks = new System.Windows.Forms.Label();
            this.clbChecks = new System.Windows.Forms.CheckedListBox();
            this.lvInspections = new System.Windows.Forms.ListView();
            this.chInspectionDate = new System.Windows.Forms.ColumnHeader();
            this.chInspectedBy = new System.Windows.Forms.ColumnHeader();
            this.chFailed = new System.Windows.Forms.ColumnHeader();
            this.chComments = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1.SuspendLayout();
            this.lvLadders.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.gbLadder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).BeginInit();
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
            // lvLadders
            // 
            this.lvLadders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chType,
            this.chLength,
            this.chLocation,
            this.chLastInspection});
            this.lvLadders.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvLadders.FullRowSelect = true;
            this.lvLadders.HideSelection = false;
            this.lvLadders.MultiSelect = false;
            this.lvLadders.Size = new System.Drawing.Size(430, 600);
            this.lvLadders.UseCompatibleStateImageBehavior = false;
            this.lvLadders.View = System.Windows.Forms.View.Details;
            this.lvLadders.Name = "lvLadders";
            this.lvLadders.SelectedIndexChanged += new System.EventHandler(this.lvLadders_SelectedIndexChanged);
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
            // chLength
            // 
            this.chLength.Text = "Length";
            this.chLength.Width = 50;
            // 
            // chLocation
            // 
            this.chLocation.Text = "Location";
            this.chLocation.Width = 80;
            // 
            // chLastInspection
            // 
            this.chLastInspection.Text = "Last Inspection";
            this.chLastInspection.Width = 90;
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.gbInspection);
            this.pnlDetails.Controls.Add(this.gbLadder);
            this.pnlDetails.AutoScroll = true;
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.Name = "pnlDetails";
            // 
            // gbLadder
            // 
            this.gbLadder.Controls.Add(this.dtpEndOfServiceDate);
            this.gbLadder.Controls.Add(this.lblEndOfServiceDate);
            this.gbLadder.Controls.Add(this.dtpManufactureDate);
            this.gbLadder.Controls.Add(this.lblManufactureDate);
            this.gbLadder.Controls.Add(this.dtpPurchaseDate);
            this.gbLadder.Controls.Add(this.lblPurchaseDate);
            this.gbLadder.Controls.Add(this.cbStationAssignment);
            this.gbLadder.Controls.Add(this.lblStationAssignment);
            this.gbLadder.Controls.Add(this.cbLocation);
            this.gbLadder.Controls.Add(this.lblLocation);
            this.gbLadder.Controls.Add(this.tbCost);
            this.gbLadder.Controls.Add(this.lblCost);
            this.gbLadder.Controls.Add(this.cbManufacturer);
            this.gbLadder.Controls.Add(this.lblManufacturer);
            this.gbLadder.Controls.Add(this.tbSerialNumber);
            this.gbLadder.Controls.Add(this.lblSerialNumber);
            this.gbLadder.Controls.Add(this.nudLength);
            this.gbLadder.Controls.Add(this.lblLength);
            this.gbLadder.Controls.Add(this.cbType);
            this.gbLadder.Controls.Add(this.lblType);
            this.gbLadder.Controls.Add(this.tbName);
            this.gbLadder.Controls.Add(this.lblName);
            this.gbLadder.Location = new System.Drawing.Point(10, 5);
            this.gbLadder.Size = new System.Drawing.Size(540, 205);
            this.gbLadder.Text = "Ladder";
            this.gbLadder.Name = "gbLadder";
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
            // lblLength
            // 
            this.lblLength.Location = new System.Drawing.Point(10, 85);
            this.lblLength.Size = new System.Drawing.Size(105, 20);
            this.lblLength.Text = "Length";
            this.lblLength.Name = "lblLength";
            // 
            // nudLength
            // 
            this.nudLength.Location = new System.Drawing.Point(120, 82);
            this.nudLength.Size = new System.Drawing.Size(150, 20);
            this.nudLength.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.nudLength.Name = "nudLength";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Location = new System.Drawing.Point(10, 115);
            this.lblSerialNumber.Size = new System.Drawing.Size(105, 20);
            this.lblSerialNumber.Text = "Serial Number";
            this.lblSerialNumber.Name = "lblSerialNumber";
            // 
            // tbSerialNumber
            // 
            this.tbSerialNumber.Location = new System.Drawing.Point(120, 112);
            this.tbSerialNumber.Size = new System.Drawing.Size(150, 20);
            this.tbSerialNumber.Name = "tbSerialNumber";
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.Location = new System.Drawing.Point(10, 145);
            this.lblManufacturer.Size = new System.Drawing.Size(105, 20);
            this.lblManufacturer.Text = "Manufacturer";
            this.lblManufacturer.Name = "lblManufacturer";
            // 
            // cbManufacturer
            // 
            this.cbManufacturer.Location = new System.Drawing.Point(120, 142);
            this.cbManufacturer.Size = new System.Drawing.Size(150, 21);
            this.cbManufacturer.Name = "cbManufacturer";
            // 
            // lblCost
            // 
            this.lblCost.Location = new System.Drawing.Point(10, 175);
            this.lblCost.Size = new System.Drawing.Size(105, 20);
            this.lblCost.Text = "Cost";
            this.lblCost.Name = "lblCost";
            // 
            // tbCost
            // 
            this.tbCost.Location = new System.Drawing.Point(120, 172);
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
            // gbInspection
            // 
            this.gbInspection.Controls.Add(this.lvInspections);
            this.gbInspection.Controls.Add(this.clbChecks);
            this.gbInspection.Controls.Add(this.lblChecks);
            this.gbInspection.Controls.Add(this.rtbComments);
            this.gbInspection.Controls.Add(this.lblComments);
            this.gbInspection.Controls.Add(this.tbInspectedBy);
            this.gbInspection.Controls.Add(this.lblInspectedBy);
            this.gbInspection.Controls.Add(this.dtpInspectionDate);
            this.gbInspection.Controls.Add(this.lblInspectionDate);
            this.gbInspection.Location = new System.Drawing.Point(10, 215);
            this.gbInspection.Size = new System.Drawing.Size(540, 420);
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
            // lblInspectedBy
            // 
            this.lblInspectedBy.Location = new System.Drawing.Point(285, 25);
            this.lblInspectedBy.Size = new System.Drawing.Size(95, 20);
            this.lblInspectedBy.Text = "Inspected By";
            this.lblInspectedBy.Name = "lblInspectedBy";
            // 
            // tbInspectedBy
            // 
            this.tbInspectedBy.Location = new System.Drawing.Point(385, 22);
            this.tbInspectedBy.Size = new System.Drawing.Size(145, 20);
            this.tbInspectedBy.Name = "tbInspectedBy";
            // 
            // lblComments
            // 
            this.lblComments.Location = new System.Drawing.Point(10, 55);
            this.lblComments.Size = new System.Drawing.Size(105, 20);
            this.lblComments.Text = "Comments";
            this.lblComments.Name = "lblComments";
            // 
            // rtbComments
            // 
            this.rtbComments.Location = new System.Drawing.Point(120, 52);
            this.rtbComments.Size = new System.Drawing.Size(410, 45);
            this.rtbComments.Name = "rtbComments";
            // 
            // lblChecks
            // 
            this.lblChecks.Location = new System.Drawing.Point(10, 105);
            this.lblChecks.Size = new System.Drawing.Size(105, 20);
            this.lblChecks.Text = "Passed";
            this.lblChecks.Name = "lblChecks";
            // 
            // clbChecks
            // 
            this.clbChecks.Location = new System.Drawing.Point(120, 102);
            this.clbChecks.Size = new System.Drawing.Size(410, 125);
            this.clbChecks.CheckOnClick = true;
            this.clbChecks.ColumnWidth = 135;
            this.clbChecks.MultiColumn = true;
            this.clbChecks.Name = "clbChecks";
            // 
            // lvInspections
            // 
            this.lvInspections.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chInspectionDate,
            this.chInspectedBy,
            this.chFailed,
            this.chComments});
            this.lvInspections.Location = new System.Drawing.Point(10, 235);
            this.lvInspections.Size = new System.Drawing.Size(520, 175);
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
            // chInspectedBy
            // 
            this.chInspectedBy.Text = "Inspected By";
            this.chInspectedBy.Width = 95;
            // 
            // chFailed
            // 
            this.chFailed.Text = "Not Passed";
            this.chFailed.Width = 220;
            // 
            // chComments
            // 
            this.chComments.Text = "Comments";
            this.chComments.Width = 120;
            // 
            // LadderInspectionsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Text = "Ladders";
            this.Load += new System.EventHandler(this.LadderInspectionsFrm_Load);
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.lvLadders);
            this.Controls.Add(this.toolStrip1);
            this.Name = "LadderInspectionsFrm";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.lvLadders.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.gbLadder.ResumeLayout(false);
            this.gbLadder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).EndInit();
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
        private System.Windows.Forms.ListView lvLadders;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chType;
        private System.Windows.Forms.ColumnHeader chLength;
        private System.Windows.Forms.ColumnHeader chLocation;
        private System.Windows.Forms.ColumnHeader chLastInspection;
        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.GroupBox gbLadder;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.NumericUpDown nudLength;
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
        private System.Windows.Forms.GroupBox gbInspection;
        private System.Windows.Forms.Label lblInspectionDate;
        private System.Windows.Forms.DateTimePicker dtpInspectionDate;
        private System.Windows.Forms.Label lblInspectedBy;
        private System.Windows.Forms.TextBox tbInspectedBy;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.RichTextBox rtbComments;
        private System.Windows.Forms.Label lblChecks;
        private System.Windows.Forms.CheckedListBox clbChecks;
        private System.Windows.Forms.ListView lvInspections;
        private System.Windows.Forms.ColumnHeader chInspectionDate;
        private System.Windows.Forms.ColumnHeader chInspectedBy;
        private System.Windows.Forms.ColumnHeader chFailed;
        private System.Windows.Forms.ColumnHeader chComments;
    }
}
