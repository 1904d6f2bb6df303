namespace FentaRen.PlugIns.PPE
{
    partial class PPETestingFrm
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
            this.lvPPE = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chType = new System.Windows.Forms.ColumnHeader();
            this.chIssuedTo = new System.Windows.Forms.ColumnHeader();
            this.chLocation = new System.Windows.Forms.ColumnHeader();
            this.chLastInspection = new System.Windows.Forms.ColumnHeader();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.gbPPE = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.tbSize = new System.Windows.Forms.TextBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.tbSerialNumber = new System.Windows.Forms.TextBox();
            this.lblModelOrDesign = new System.Windows.Forms.Label();
            this.tbModelOrDesign = new System.Windows.Forms.TextBox();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.cbManufacturer = new System.Windows.Forms.ComboBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
            this.lblIssuedTo = new System.Windows.Forms.Label();
            this.cbIssuedTo = new System.Windows.Forms.ComboBox();
            this.lblIssueDate = new System.Windows.Forms.Label();
            this.dtpIssueDate = new System.Windows.Forms.DateTimePicker();
            this.lblIssueCondition = new System.Windows.Forms.Label();
            this.cbIssueCondition = new System.Windows.Forms.ComboBox();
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
            this.lblInspectionType = new System.Windows.Forms.Label();
            this.cbInspectionType = new System.Windows.Forms.ComboBox();
            this.lblInspectedBy = new System.Windows.Forms.Label();
            this.tbInspectedBy = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.rtbComments = new System.Windows.Forms.RichTextBox();
            this.pnlChecks = new System.Windows.Forms.Panel();
            this.lvInspections = new System.Windows.Forms.ListView();
            this.chInspectionDate = new System.Windows.Forms.ColumnHeader();
            this.chInspectionType = new System.Windows.Forms.ColumnHeader();
            this.chInspectedBy = new System.Windows.Forms.ColumnHeader();
            this.chChecks = new System.Windows.Forms.ColumnHeader();
            this.chComments = new System.Windows.Forms.ColumnHeader();
            this.btnDeleteInspection = new System.Windows.Forms.Button();
            this.gbActions = new System.Windows.Forms.GroupBox();
            this.lblActionDate = new System.Windows.Forms.Label();
            this.dtpActionDate = new System.Windows.Forms.DateTimePicker();
            this.lblActionPerformed = new System.Windows.Forms.Label();
            this.cbActionPerformed = new System.Windows.Forms.ComboBox();
            this.lblReason = new System.Windows.Forms.Label();
            this.tbReason = new System.Windows.Forms.TextBox();
            this.lblWhoPerformed = new System.Windows.Forms.Label();
            this.tbWhoPerformed = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.btnAddAction = new System.Windows.Forms.Button();
            this.btnDeleteAction = new System.Windows.Forms.Button();
            this.lvActions = new System.Windows.Forms.ListView();
            this.chActionDate = new System.Windows.Forms.ColumnHeader();
            this.chActionPerformed = new System.Windows.Forms.ColumnHeader();
            this.chReason = new System.Windows.Forms.ColumnHeader();
            this.chWhoPerformed = new System.Windows.Forms.ColumnHeader();
            this.chDescription = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1.SuspendLayout();
            this.lvPPE.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.gbPPE.SuspendLayout();
            this.gbInspection.SuspendLayout();
            this.pnlChecks.SuspendLayout();
            this.lvInspections.SuspendLayout();
            this.gbActions.SuspendLayout();
            this.lvActions.SuspendLayout();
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
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            this.tsbNew.Name = "tsbNew";
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            this.tsbSave.Name = "tsbSave";
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            this.tsbDelete.Name = "tsbDelete";
            // 
            // tsbInspect
            // 
            this.tsbInspect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbInspect.Text = "Add Inspection";
            this.tsbInspect.Click += new System.EventHandler(this.tsbInspect_Click);
            this.tsbInspect.Name = "tsbInspect";
            // 
            // lvPPE
            // 
            this.lvPPE.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chType,
            this.chIssuedTo,
            this.chLocation,
            this.chLastInspection});
            this.lvPPE.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvPPE.FullRowSelect = true;
            this.lvPPE.HideSelection = false;
            this.lvPPE.MultiSelect = false;
            this.lvPPE.Size = new System.Drawing.Size(430, 600);
            this.lvPPE.UseCompatibleStateImageBehavior = false;
            this.lvPPE.View = System.Windows.Forms.View.Details;
            this.lvPPE.SelectedIndexChanged += new System.EventHandler(this.lvPPE_SelectedIndexChanged);
            this.lvPPE.Name = "lvPPE";
            // 
            // chName
            // 
            this.chName.Text = "Name";
            this.chName.Width = 110;
            // 
            // chType
            // 
            this.chType.Text = "Type";
            this.chType.Width = 70;
            // 
            // chIssuedTo
            // 
            this.chIssuedTo.Text = "Issued To";
            this.chIssuedTo.Width = 100;
            // 
            // chLocation
            // 
            this.chLocation.Text = "Location";
            this.chLocation.Width = 70;
            // 
            // chLastInspection
            // 
            this.chLastInspection.Text = "Last Inspection";
            this.chLastInspection.Width = 75;
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.gbActions);
            this.pnlDetails.Controls.Add(this.gbInspection);
            this.pnlDetails.Controls.Add(this.gbPPE);
            this.pnlDetails.AutoScroll = true;
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.Name = "pnlDetails";
            // 
            // gbPPE
            // 
            this.gbPPE.Controls.Add(this.dtpEndOfServiceDate);
            this.gbPPE.Controls.Add(this.lblEndOfServiceDate);
            this.gbPPE.Controls.Add(this.dtpManufactureDate);
            this.gbPPE.Controls.Add(this.lblManufactureDate);
            this.gbPPE.Controls.Add(this.dtpPurchaseDate);
            this.gbPPE.Controls.Add(this.lblPurchaseDate);
            this.gbPPE.Controls.Add(this.cbStationAssignment);
            this.gbPPE.Controls.Add(this.lblStationAssignment);
            this.gbPPE.Controls.Add(this.cbLocation);
            this.gbPPE.Controls.Add(this.lblLocation);
            this.gbPPE.Controls.Add(this.cbIssueCondition);
            this.gbPPE.Controls.Add(this.lblIssueCondition);
            this.gbPPE.Controls.Add(this.dtpIssueDate);
            this.gbPPE.Controls.Add(this.lblIssueDate);
            this.gbPPE.Controls.Add(this.cbIssuedTo);
            this.gbPPE.Controls.Add(this.lblIssuedTo);
            this.gbPPE.Controls.Add(this.tbCost);
            this.gbPPE.Controls.Add(this.lblCost);
            this.gbPPE.Controls.Add(this.cbManufacturer);
            this.gbPPE.Controls.Add(this.lblManufacturer);
            this.gbPPE.Controls.Add(this.tbModelOrDesign);
            this.gbPPE.Controls.Add(this.lblModelOrDesign);
            this.gbPPE.Controls.Add(this.tbSerialNumber);
            this.gbPPE.Controls.Add(this.lblSerialNumber);
            this.gbPPE.Controls.Add(this.tbSize);
            this.gbPPE.Controls.Add(this.lblSize);
            this.gbPPE.Controls.Add(this.cbType);
            this.gbPPE.Controls.Add(this.lblType);
            this.gbPPE.Controls.Add(this.tbName);
            this.gbPPE.Controls.Add(this.lblName);
            this.gbPPE.Location = new System.Drawing.Point(10, 5);
            this.gbPPE.Size = new System.Drawing.Size(640, 270);
            this.gbPPE.Text = "PPE";
            this.gbPPE.Name = "gbPPE";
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
            this.tbName.Size = new System.Drawing.Size(155, 20);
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
            this.cbType.Size = new System.Drawing.Size(155, 20);
            this.cbType.TextChanged += new System.EventHandler(this.cbType_TextChanged);
            this.cbType.Name = "cbType";
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(10, 85);
            this.lblSize.Size = new System.Drawing.Size(105, 20);
            this.lblSize.Text = "Size";
            this.lblSize.Name = "lblSize";
            // 
            // tbSize
            // 
            this.tbSize.Location = new System.Drawing.Point(120, 82);
            this.tbSize.Size = new System.Drawing.Size(155, 20);
            this.tbSize.Name = "tbSize";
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
            this.tbSerialNumber.Size = new System.Drawing.Size(155, 20);
            this.tbSerialNumber.Name = "tbSerialNumber";
            // 
            // lblModelOrDesign
            // 
            this.lblModelOrDesign.Location = new System.Drawing.Point(10, 145);
            this.lblModelOrDesign.Size = new System.Drawing.Size(105, 20);
            this.lblModelOrDesign.Text = "Model/Design";
            this.lblModelOrDesign.Name = "lblModelOrDesign";
            // 
            // tbModelOrDesign
            // 
            this.tbModelOrDesign.Location = new System.Drawing.Point(120, 142);
            this.tbModelOrDesign.Size = new System.Drawing.Size(155, 20);
            this.tbModelOrDesign.Name = "tbModelOrDesign";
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
            this.cbManufacturer.Size = new System.Drawing.Size(155, 20);
            this.cbManufacturer.Name = "cbManufacturer";
            // 
            // lblCost
            // 
            this.lblCost.Location = new System.Drawing.Point(10, 205);
            this.lblCost.Size = new System.Drawing.Size(105, 20);
            this.lblCost.Text = "Cost";
            this.lblCost.Name = "lblCost";
            // 
            // tbCost
            // 
            this.tbCost.Location = new System.Drawing.Point(120, 202);
            this.tbCost.Size = new System.Drawing.Size(155, 20);
            this.tbCost.Name = "tbCost";
            // 
            // lblIssuedTo
            // 
            this.lblIssuedTo.Location = new System.Drawing.Point(290, 25);
            this.lblIssuedTo.Size = new System.Drawing.Size(100, 20);
            this.lblIssuedTo.Text = "Issued To";
            this.lblIssuedTo.Name = "lblIssuedTo";
            // 
            // cbIssuedTo
            // 
            this.cbIssuedTo.Location = new System.Drawing.Point(395, 22);
            this.cbIssuedTo.Size = new System.Drawing.Size(230, 20);
            this.cbIssuedTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIssuedTo.Name = "cbIssuedTo";
            // 
            // lblIssueDate
            // 
            this.lblIssueDate.Location = new System.Drawing.Point(290, 55);
            this.lblIssueDate.Size = new System.Drawing.Size(100, 20);
            this.lblIssueDate.Text = "Issue Date";
            this.lblIssueDate.Name = "lblIssueDate";
            // 
            // dtpIssueDate
            // 
            this.dtpIssueDate.Location = new System.Drawing.Point(395, 52);
            this.dtpIssueDate.Size = new System.Drawing.Size(230, 20);
            this.dtpIssueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIssueDate.ShowCheckBox = true;
            this.dtpIssueDate.Name = "dtpIssueDate";
            // 
            // lblIssueCondition
            // 
            this.lblIssueCondition.Location = new System.Drawing.Point(290, 85);
            this.lblIssueCondition.Size = new System.Drawing.Size(100, 20);
            this.lblIssueCondition.Text = "Issue Condition";
            this.lblIssueCondition.Name = "lblIssueCondition";
            // 
            // cbIssueCondition
            // 
            this.cbIssueCondition.Location = new System.Drawing.Point(395, 82);
            this.cbIssueCondition.Size = new System.Drawing.Size(230, 20);
            this.cbIssueCondition.Name = "cbIssueCondition";
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(290, 115);
            this.lblLocation.Size = new System.Drawing.Size(100, 20);
            this.lblLocation.Text = "Location";
            this.lblLocation.Name = "lblLocation";
            // 
            // cbLocation
            // 
            this.cbLocation.Location = new System.Drawing.Point(395, 112);
            this.cbLocation.Size = new System.Drawing.Size(230, 20);
            this.cbLocation.Name = "cbLocation";
            // 
            // lblStationAssignment
            // 
            this.lblStationAssignment.Location = new System.Drawing.Point(290, 145);
            this.lblStationAssignment.Size = new System.Drawing.Size(100, 20);
            this.lblStationAssignment.Text = "Station";
            this.lblStationAssignment.Name = "lblStationAssignment";
            // 
            // cbStationAssignment
            // 
            this.cbStationAssignment.Location = new System.Drawing.Point(395, 142);
            this.cbStationAssignment.Size = new System.Drawing.Size(230, 20);
            this.cbStationAssignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStationAssignment.Name = "cbStationAssignment";
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Location = new System.Drawing.Point(290, 175);
            this.lblPurchaseDate.Size = new System.Drawing.Size(100, 20);
            this.lblPurchaseDate.Text = "Purchase Date";
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            // 
            // dtpPurchaseDate
            // 
            this.dtpPurchaseDate.Location = new System.Drawing.Point(395, 172);
            this.dtpPurchaseDate.Size = new System.Drawing.Size(230, 20);
            this.dtpPurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPurchaseDate.ShowCheckBox = true;
            this.dtpPurchaseDate.Name = "dtpPurchaseDate";
            // 
            // lblManufactureDate
            // 
            this.lblManufactureDate.Location = new System.Drawing.Point(290, 205);
            this.lblManufactureDate.Size = new System.Drawing.Size(100, 20);
            this.lblManufactureDate.Text = "Manufactured";
            this.lblManufactureDate.Name = "lblManufactureDate";
            // 
            // dtpManufactureDate
            // 
            this.dtpManufactureDate.Location = new System.Drawing.Point(395, 202);
            this.dtpManufactureDate.Size = new System.Drawing.Size(230, 20);
            this.dtpManufactureDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpManufactureDate.ShowCheckBox = true;
            this.dtpManufactureDate.Name = "dtpManufactureDate";
            // 
            // lblEndOfServiceDate
            // 
            this.lblEndOfServiceDate.Location = new System.Drawing.Point(290, 235);
            this.lblEndOfServiceDate.Size = new System.Drawing.Size(100, 20);
            this.lblEndOfServiceDate.Text = "End of Service";
            this.lblEndOfServiceDate.Name = "lblEndOfServiceDate";
            // 
            // dtpEndOfServiceDate
            // 
            this.dtpEndOfServiceDate.Location = new System.Drawing.Point(395, 232);
            this.dtpEndOfServiceDate.Size = new System.Drawing.Size(230, 20);
            this.dtpEndOfServiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndOfServiceDate.ShowCheckBox = true;
            this.dtpEndOfServiceDate.Name = "dtpEndOfServiceDate";
            // 
            // gbInspection
            // 
            this.gbInspection.Controls.Add(this.btnDeleteInspection);
            this.gbInspection.Controls.Add(this.lvInspections);
            this.gbInspection.Controls.Add(this.pnlChecks);
            this.gbInspection.Controls.Add(this.rtbComments);
            this.gbInspection.Controls.Add(this.lblComments);
            this.gbInspection.Controls.Add(this.tbInspectedBy);
            this.gbInspection.Controls.Add(this.lblInspectedBy);
            this.gbInspection.Controls.Add(this.cbInspectionType);
            this.gbInspection.Controls.Add(this.lblInspectionType);
            this.gbInspection.Controls.Add(this.dtpInspectionDate);
            this.gbInspection.Controls.Add(this.lblInspectionDate);
            this.gbInspection.Location = new System.Drawing.Point(10, 280);
            this.gbInspection.Size = new System.Drawing.Size(640, 360);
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
            this.dtpInspectionDate.Size = new System.Drawing.Size(155, 20);
            this.dtpInspectionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInspectionDate.Name = "dtpInspectionDate";
            // 
            // lblInspectionType
            // 
            this.lblInspectionType.Location = new System.Drawing.Point(290, 25);
            this.lblInspectionType.Size = new System.Drawing.Size(100, 20);
            this.lblInspectionType.Text = "Inspection Type";
            this.lblInspectionType.Name = "lblInspectionType";
            // 
            // cbInspectionType
            // 
            this.cbInspectionType.Location = new System.Drawing.Point(395, 22);
            this.cbInspectionType.Size = new System.Drawing.Size(230, 20);
            this.cbInspectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInspectionType.Items.AddRange(new object[] {
            "Routine",
            "Advanced"});
            this.cbInspectionType.SelectedIndexChanged += new System.EventHandler(this.cbInspectionType_SelectedIndexChanged);
            this.cbInspectionType.Name = "cbInspectionType";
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
            this.tbInspectedBy.Size = new System.Drawing.Size(155, 20);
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
            this.rtbComments.Size = new System.Drawing.Size(505, 40);
            this.rtbComments.Name = "rtbComments";
            // 
            // pnlChecks
            // 
            this.pnlChecks.AutoScroll = true;
            this.pnlChecks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlChecks.Location = new System.Drawing.Point(10, 130);
            this.pnlChecks.Size = new System.Drawing.Size(615, 105);
            this.pnlChecks.Name = "pnlChecks";
            // 
            // lvInspections
            // 
            this.lvInspections.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chInspectionDate,
            this.chInspectionType,
            this.chInspectedBy,
            this.chChecks,
            this.chComments});
            this.lvInspections.FullRowSelect = true;
            this.lvInspections.HideSelection = false;
            this.lvInspections.MultiSelect = false;
            this.lvInspections.Location = new System.Drawing.Point(10, 240);
            this.lvInspections.Size = new System.Drawing.Size(615, 80);
            this.lvInspections.UseCompatibleStateImageBehavior = false;
            this.lvInspections.View = System.Windows.Forms.View.Details;
            this.lvInspections.Name = "lvInspections";
            // 
            // chInspectionDate
            // 
            this.chInspectionDate.Text = "Date";
            this.chInspectionDate.Width = 75;
            // 
            // chInspectionType
            // 
            this.chInspectionType.Text = "Type";
            this.chInspectionType.Width = 70;
            // 
            // chInspectedBy
            // 
            this.chInspectedBy.Text = "Inspected By";
            this.chInspectedBy.Width = 90;
            // 
            // chChecks
            // 
            this.chChecks.Text = "Checks";
            this.chChecks.Width = 230;
            // 
            // chComments
            // 
            this.chComments.Text = "Comments";
            this.chComments.Width = 140;
            // 
            // btnDeleteInspection
            // 
            this.btnDeleteInspection.Location = new System.Drawing.Point(10, 325);
            this.btnDeleteInspection.Size = new System.Drawing.Size(130, 25);
            this.btnDeleteInspection.Text = "Delete Inspection";
            this.btnDeleteInspection.Click += new System.EventHandler(this.btnDeleteInspection_Click);
            this.btnDeleteInspection.Name = "btnDeleteInspection";
            // 
            // gbActions
            // 
            this.gbActions.Controls.Add(this.lvActions);
            this.gbActions.Controls.Add(this.btnDeleteAction);
            this.gbActions.Controls.Add(this.btnAddAction);
            this.gbActions.Controls.Add(this.tbDescription);
            this.gbActions.Controls.Add(this.lblDescription);
            this.gbActions.Controls.Add(this.tbWhoPerformed);
            this.gbActions.Controls.Add(this.lblWhoPerformed);
            this.gbActions.Controls.Add(this.tbReason);
            this.gbActions.Controls.Add(this.lblReason);
            this.gbActions.Controls.Add(this.cbActionPerformed);
            this.gbActions.Controls.Add(this.lblActionPerformed);
            this.gbActions.Controls.Add(this.dtpActionDate);
            this.gbActions.Controls.Add(this.lblActionDate);
            this.gbActions.Location = new System.Drawing.Point(10, 645);
            this.gbActions.Size = new System.Drawing.Size(640, 250);
            this.gbActions.Text = "Actions";
            this.gbActions.Name = "gbActions";
            // 
            // lblActionDate
            // 
            this.lblActionDate.Location = new System.Drawing.Point(10, 25);
            this.lblActionDate.Size = new System.Drawing.Size(105, 20);
            this.lblActionDate.Text = "Action Date";
            this.lblActionDate.Name = "lblActionDate";
            // 
            // dtpActionDate
            // 
            this.dtpActionDate.Location = new System.Drawing.Point(120, 22);
            this.dtpActionDate.Size = new System.Drawing.Size(155, 20);
            this.dtpActionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpActionDate.Name = "dtpActionDate";
            // 
            // lblActionPerformed
            // 
            this.lblActionPerformed.Location = new System.Drawing.Point(290, 25);
            this.lblActionPerformed.Size = new System.Drawing.Size(100, 20);
            this.lblActionPerformed.Text = "Action Performed";
            this.lblActionPerformed.Name = "lblActionPerformed";
            // 
            // cbActionPerformed
            // 
            this.cbActionPerformed.Location = new System.Drawing.Point(395, 22);
            this.cbActionPerformed.Size = new System.Drawing.Size(230, 20);
            this.cbActionPerformed.Name = "cbActionPerformed";
            // 
            // lblReason
            // 
            this.lblReason.Location = new System.Drawing.Point(10, 55);
            this.lblReason.Size = new System.Drawing.Size(105, 20);
            this.lblReason.Text = "Reason";
            this.lblReason.Name = "lblReason";
            // 
            // tbReason
            // 
            this.tbReason.Location = new System.Drawing.Point(120, 52);
            this.tbReason.Size = new System.Drawing.Size(155, 20);
            this.tbReason.Name = "tbReason";
            // 
            // lblWhoPerformed
            // 
            this.lblWhoPerformed.Location = new System.Drawing.Point(290, 55);
            this.lblWhoPerformed.Size = new System.Drawing.Size(100, 20);
            this.lblWhoPerformed.Text = "Who Performed";
            this.lblWhoPerformed.Name = "lblWhoPerformed";
            // 
            // tbWhoPerformed
            // 
            this.tbWhoPerformed.Location = new System.Drawing.Point(395, 52);
            this.tbWhoPerformed.Size = new System.Drawing.Size(230, 20);
            this.tbWhoPerformed.Name = "tbWhoPerformed";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(10, 85);
            this.lblDescription.Size = new System.Drawing.Size(105, 20);
            this.lblDescription.Text = "Description";
            this.lblDescription.Name = "lblDescription";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(120, 82);
            this.tbDescription.Size = new System.Drawing.Size(505, 20);
            this.tbDescription.Name = "tbDescription";
            // 
            // btnAddAction
            // 
            this.btnAddAction.Location = new System.Drawing.Point(120, 110);
            this.btnAddAction.Size = new System.Drawing.Size(100, 25);
            this.btnAddAction.Text = "Add Action";
            this.btnAddAction.Click += new System.EventHandler(this.btnAddAction_Click);
            this.btnAddAction.Name = "btnAddAction";
            // 
            // btnDeleteAction
            // 
            this.btnDeleteAction.Location = new System.Drawing.Point(230, 110);
            this.btnDeleteAction.Size = new System.Drawing.Size(100, 25);
            this.btnDeleteAction.Text = "Delete Action";
            this.btnDeleteAction.Click += new System.EventHandler(this.btnDeleteAction_Click);
            this.btnDeleteAction.Name = "btnDeleteAction";
            // 
            // lvActions
            // 
            this.lvActions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chActionDate,
            this.chActionPerformed,
            this.chReason,
            this.chWhoPerformed,
            this.chDescription});
            this.lvActions.FullRowSelect = true;
            this.lvActions.HideSelection = false;
            this.lvActions.MultiSelect = false;
            this.lvActions.Location = new System.Drawing.Point(10, 142);
            this.lvActions.Size = new System.Drawing.Size(615, 95);
            this.lvActions.UseCompatibleStateImageBehavior = false;
            this.lvActions.View = System.Windows.Forms.View.Details;
            this.lvActions.Name = "lvActions";
            // 
            // chActionDate
            // 
            this.chActionDate.Text = "Date";
            this.chActionDate.Width = 75;
            // 
            // chActionPerformed
            // 
            this.chActionPerformed.Text = "Action";
            this.chActionPerformed.Width = 120;
            // 
            // chReason
            // 
            this.chReason.Text = "Reason";
            this.chReason.Width = 120;
            // 
            // chWhoPerformed
            // 
            this.chWhoPerformed.Text = "Who Performed";
            this.chWhoPerformed.Width = 100;
            // 
            // chDescription
            // 
            this.chDescription.Text = "Description";
            this.chDescription.Width = 180;
            // 
            // PPETestingFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1090, 700);
            this.Text = "PPE";
            this.Load += new System.EventHandler(this.PPETestingFrm_Load);
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.lvPPE);
            this.Controls.Add(this.toolStrip1);
            this.Name = "PPETestingFrm";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.lvPPE.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.gbPPE.ResumeLayout(false);
            this.gbPPE.PerformLayout();
            this.gbInspection.ResumeLayout(false);
            this.gbInspection.PerformLayout();
            this.pnlChecks.ResumeLayout(false);
            this.pnlChecks.PerformLayout();
            this.lvInspections.ResumeLayout(false);
            this.gbActions.ResumeLayout(false);
            this.gbActions.PerformLayout();
            this.lvActions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbInspect;
        private System.Windows.Forms.ListView lvPPE;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chType;
        private System.Windows.Forms.ColumnHeader chIssuedTo;
        private System.Windows.Forms.ColumnHeader chLocation;
        private System.Windows.Forms.ColumnHeader chLastInspection;
        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.GroupBox gbPPE;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.TextBox tbSize;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox tbSerialNumber;
        private System.Windows.Forms.Label lblModelOrDesign;
        private System.Windows.Forms.TextBox tbModelOrDesign;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.ComboBox cbManufacturer;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox tbCost;
        private System.Windows.Forms.Label lblIssuedTo;
        private System.Windows.Forms.ComboBox cbIssuedTo;
        private System.Windows.Forms.Label lblIssueDate;
        private System.Windows.Forms.DateTimePicker dtpIssueDate;
        private System.Windows.Forms.Label lblIssueCondition;
        private System.Windows.Forms.ComboBox cbIssueCondition;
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
        private System.Windows.Forms.Label lblInspectionType;
        private System.Windows.Forms.ComboBox cbInspectionType;
        private System.Windows.Forms.Label lblInspectedBy;
        private System.Windows.Forms.TextBox tbInspectedBy;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.RichTextBox rtbComments;
        private System.Windows.Forms.Panel pnlChecks;
        private System.Windows.Forms.ListView lvInspections;
        private System.Windows.Forms.ColumnHeader chInspectionDate;
        private System.Windows.Forms.ColumnHeader chInspectionType;
        private System.Windows.Forms.ColumnHeader chInspectedBy;
        private System.Windows.Forms.ColumnHeader chChecks;
        private System.Windows.Forms.ColumnHeader chComments;
        private System.Windows.Forms.Button btnDeleteInspection;
        private System.Windows.Forms.GroupBox gbActions;
        private System.Windows.Forms.Label lblActionDate;
        private System.Windows.Forms.DateTimePicker dtpActionDate;
        private System.Windows.Forms.Label lblActionPerformed;
        private System.Windows.Forms.ComboBox cbActionPerformed;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.TextBox tbReason;
        private System.Windows.Forms.Label lblWhoPerformed;
        private System.Windows.Forms.TextBox tbWhoPerformed;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Button btnAddAction;
        private System.Windows.Forms.Button btnDeleteAction;
        private System.Windows.Forms.ListView lvActions;
        private System.Windows.Forms.ColumnHeader chActionDate;
        private System.Windows.Forms.ColumnHeader chActionPerformed;
        private System.Windows.Forms.ColumnHeader chReason;
        private System.Windows.Forms.ColumnHeader chWhoPerformed;
        private System.Windows.Forms.ColumnHeader chDescription;
    }
}
