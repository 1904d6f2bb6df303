namespace FentaRen.PlugIns.HydrantTesting
{
    partial class HydrantTestingFrm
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
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tvHydrants = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbAddInspection = new System.Windows.Forms.ToolStripButton();
            this.gbHydrant = new System.Windows.Forms.GroupBox();
            this.lvInspections = new System.Windows.Forms.ListView();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.chInspectedBy = new System.Windows.Forms.ColumnHeader();
            this.chStatic = new System.Windows.Forms.ColumnHeader();
            this.chResidual = new System.Windows.Forms.ColumnHeader();
            this.chPitot = new System.Windows.Forms.ColumnHeader();
            this.chSize = new System.Windows.Forms.ColumnHeader();
            this.chGPM = new System.Windows.Forms.ColumnHeader();
            this.chFlow = new System.Windows.Forms.ColumnHeader();
            this.chChecks = new System.Windows.Forms.ColumnHeader();
            this.chProblemStatement = new System.Windows.Forms.ColumnHeader();
            this.chComments = new System.Windows.Forms.ColumnHeader();
            this.gbInspection = new System.Windows.Forms.GroupBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.lblStationAssignment = new System.Windows.Forms.Label();
            this.cbStationAssignment = new System.Windows.Forms.ComboBox();
            this.lblWaterSupplyType = new System.Windows.Forms.Label();
            this.cbWaterSupplyType = new System.Windows.Forms.ComboBox();
            this.lblHydrantMake = new System.Windows.Forms.Label();
            this.tbHydrantMake = new System.Windows.Forms.TextBox();
            this.lblHydrantYear = new System.Windows.Forms.Label();
            this.tbHydrantYear = new System.Windows.Forms.TextBox();
            this.lblBodyColor = new System.Windows.Forms.Label();
            this.tbBodyColor = new System.Windows.Forms.TextBox();
            this.lblCapsColor = new System.Windows.Forms.Label();
            this.tbCapsColor = new System.Windows.Forms.TextBox();
            this.lblNumOutlets = new System.Windows.Forms.Label();
            this.tbNumOutlets = new System.Windows.Forms.TextBox();
            this.lblWaterFlow = new System.Windows.Forms.Label();
            this.tbWaterFlow = new System.Windows.Forms.TextBox();
            this.lblLatitude = new System.Windows.Forms.Label();
            this.tbLatitude = new System.Windows.Forms.TextBox();
            this.lblLongitude = new System.Windows.Forms.Label();
            this.tbLongitude = new System.Windows.Forms.TextBox();
            this.chkOutOfService = new System.Windows.Forms.CheckBox();
            this.chkMonitor = new System.Windows.Forms.CheckBox();
            this.lblInspectionDate = new System.Windows.Forms.Label();
            this.dtpInspectionDate = new System.Windows.Forms.DateTimePicker();
            this.lblInspectedBy = new System.Windows.Forms.Label();
            this.tbInspectedBy = new System.Windows.Forms.TextBox();
            this.lblStatic = new System.Windows.Forms.Label();
            this.tbStatic = new System.Windows.Forms.TextBox();
            this.lblResidual = new System.Windows.Forms.Label();
            this.tbResidual = new System.Windows.Forms.TextBox();
            this.lblPitot = new System.Windows.Forms.Label();
            this.tbPitot = new System.Windows.Forms.TextBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.tbSize = new System.Windows.Forms.TextBox();
            this.lblChecks = new System.Windows.Forms.Label();
            this.clbChecks = new System.Windows.Forms.CheckedListBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.lblProblemStatement = new System.Windows.Forms.Label();
            this.tbProblemStatement = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.gbHydrant.SuspendLayout();
            this.gbInspection.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tvHydrants);
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2.Controls.Add(this.gbInspection);
            this.splitContainer2.Panel2.Controls.Add(this.lvInspections);
            this.splitContainer2.Panel2.Controls.Add(this.gbHydrant);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer2.Size = new System.Drawing.Size(989, 646);
            this.splitContainer2.SplitterDistance = 250;
            this.splitContainer2.TabIndex = 0;
            // 
            // tvHydrants
            // 
            this.tvHydrants.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvHydrants.HideSelection = false;
            this.tvHydrants.Name = "tvHydrants";
            this.tvHydrants.TabIndex = 0;
            this.tvHydrants.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvHydrants_AfterSelect);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbSave,
            this.tsbDelete,
            this.tsbAddInspection});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 1;
            // 
            // tsbNew
            // 
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Text = "New Hydrant";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbAddInspection
            // 
            this.tsbAddInspection.Name = "tsbAddInspection";
            this.tsbAddInspection.Text = "Add Inspection";
            this.tsbAddInspection.Click += new System.EventHandler(this.tsbAddInspection_Click);
            // 
            // gbHydrant
            // 
            this.gbHydrant.Controls.Add(this.lblDescription);
            this.gbHydrant.Controls.Add(this.tbDescription);
            this.gbHydrant.Controls.Add(this.lblAddress);
            this.gbHydrant.Controls.Add(this.tbAddress);
            this.gbHydrant.Controls.Add(this.lblStationAssignment);
            this.gbHydrant.Controls.Add(this.cbStationAssignment);
            this.gbHydrant.Controls.Add(this.lblWaterSupplyType);
            this.gbHydrant.Controls.Add(this.cbWaterSupplyType);
            this.gbHydrant.Controls.Add(this.lblHydrantMake);
            this.gbHydrant.Controls.Add(this.tbHydrantMake);
            this.gbHydrant.Controls.Add(this.lblHydrantYear);
            this.gbHydrant.Controls.Add(this.tbHydrantYear);
            this.gbHydrant.Controls.Add(this.lblBodyColor);
            this.gbHydrant.Controls.Add(this.tbBodyColor);
            this.gbHydrant.Controls.Add(this.lblCapsColor);
            this.gbHydrant.Controls.Add(this.tbCapsColor);
            this.gbHydrant.Controls.Add(this.lblNumOutlets);
            this.gbHydrant.Controls.Add(this.tbNumOutlets);
            this.gbHydrant.Controls.Add(this.lblWaterFlow);
            this.gbHydrant.Controls.Add(this.tbWaterFlow);
            this.gbHydrant.Controls.Add(this.lblLatitude);
            this.gbHydrant.Controls.Add(this.tbLatitude);
            this.gbHydrant.Controls.Add(this.lblLongitude);
            this.gbHydrant.Controls.Add(this.tbLongitude);
            this.gbHydrant.Controls.Add(this.chkOutOfService);
            this.gbHydrant.Controls.Add(this.chkMonitor);
            this.gbHydrant.Location = new System.Drawing.Point(6, 32);
            this.gbHydrant.Name = "gbHydrant";
            this.gbHydrant.Size = new System.Drawing.Size(700, 222);
            this.gbHydrant.TabIndex = 2;
            this.gbHydrant.TabStop = false;
            this.gbHydrant.Text = "Hydrant";
            // 
            // lvInspections
            // 
            this.lvInspections.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDate,
            this.chInspectedBy,
            this.chStatic,
            this.chResidual,
            this.chPitot,
            this.chSize,
            this.chGPM,
            this.chFlow,
            this.chChecks,
            this.chProblemStatement,
            this.chComments});
            this.lvInspections.FullRowSelect = true;
            this.lvInspections.Location = new System.Drawing.Point(6, 262);
            this.lvInspections.Name = "lvInspections";
            this.lvInspections.Size = new System.Drawing.Size(700, 140);
            this.lvInspections.TabIndex = 3;
            this.lvInspections.View = System.Windows.Forms.View.Details;
            // 
            // chDate
            // 
            this.chDate.Text = "Date";
            this.chDate.Width = 80;
            // 
            // chInspectedBy
            // 
            this.chInspectedBy.Text = "Inspected By";
            this.chInspectedBy.Width = 110;
            // 
            // chStatic
            // 
            this.chStatic.Text = "Static";
            this.chStatic.Width = 55;
            // 
            // chResidual
            // 
            this.chResidual.Text = "Residual";
            this.chResidual.Width = 60;
            // 
            // chPitot
            // 
            this.chPitot.Text = "Pitot";
            this.chPitot.Width = 50;
            // 
            // chSize
            // 
            this.chSize.Text = "Size";
            this.chSize.Width = 45;
            // 
            // chGPM
            // 
            this.chGPM.Text = "GPM";
            this.chGPM.Width = 50;
            // 
            // chFlow
            // 
            this.chFlow.Text = "Flow at 20 psi";
            this.chFlow.Width = 90;
            // 
            // chChecks
            // 
            this.chChecks.Text = "Checked";
            this.chChecks.Width = 200;
            // 
            // chProblemStatement
            // 
            this.chProblemStatement.Text = "Problems";
            this.chProblemStatement.Width = 150;
            // 
            // chComments
            // 
            this.chComments.Text = "Comments";
            this.chComments.Width = 150;
            // 
            // gbInspection
            // 
            this.gbInspection.Controls.Add(this.lblInspectionDate);
            this.gbInspection.Controls.Add(this.dtpInspectionDate);
            this.gbInspection.Controls.Add(this.lblInspectedBy);
            this.gbInspection.Controls.Add(this.tbInspectedBy);
            this.gbInspection.Controls.Add(this.lblStatic);
            this.gbInspection.Controls.Add(this.tbStatic);
            this.gbInspection.Controls.Add(this.lblResidual);
            this.gbInspection.Controls.Add(this.tbResidual);
            this.gbInspection.Controls.Add(this.lblPitot);
            this.gbInspection.Controls.Add(this.tbPitot);
            this.gbInspection.Controls.Add(this.lblSize);
            this.gbInspection.Controls.Add(this.tbSize);
            this.gbInspection.Controls.Add(this.lblChecks);
            this.gbInspection.Controls.Add(this.clbChecks);
            this.gbInspection.Controls.Add(this.lblComments);
            this.gbInspection.Controls.Add(this.tbComments);
            this.gbInspection.Controls.Add(this.lblProblemStatement);
            this.gbInspection.Controls.Add(this.tbProblemStatement);
            this.gbInspection.Location = new System.Drawing.Point(6, 410);
            this.gbInspection.Name = "gbInspection";
            this.gbInspection.Size = new System.Drawing.Size(700, 356);
            this.gbInspection.TabIndex = 4;
            this.gbInspection.TabStop = false;
            this.gbInspection.Text = "New Inspection";
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(6, 24);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(110, 20);
            this.lblDescription.Text = "Description:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(120, 24);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(200, 22);
            this.tbDescription.TabIndex = 3;
            // 
            // lblAddress
            // 
            this.lblAddress.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(6, 52);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(110, 20);
            this.lblAddress.Text = "Address:";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(120, 52);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(200, 22);
            this.tbAddress.TabIndex = 4;
            // 
            // lblStationAssignment
            // 
            this.lblStationAssignment.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStationAssignment.Location = new System.Drawing.Point(6, 80);
            this.lblStationAssignment.Name = "lblStationAssignment";
            this.lblStationAssignment.Size = new System.Drawing.Size(110, 20);
            this.lblStationAssignment.Text = "Station:";
            this.lblStationAssignment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbStationAssignment
            // 
            this.cbStationAssignment.Location = new System.Drawing.Point(120, 80);
            this.cbStationAssignment.Name = "cbStationAssignment";
            this.cbStationAssignment.Size = new System.Drawing.Size(200, 22);
            this.cbStationAssignment.TabIndex = 5;
            this.cbStationAssignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblWaterSupplyType
            // 
            this.lblWaterSupplyType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaterSupplyType.Location = new System.Drawing.Point(6, 108);
            this.lblWaterSupplyType.Name = "lblWaterSupplyType";
            this.lblWaterSupplyType.Size = new System.Drawing.Size(110, 20);
            this.lblWaterSupplyType.Text = "Water Source:";
            this.lblWaterSupplyType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbWaterSupplyType
            // 
            this.cbWaterSupplyType.Location = new System.Drawing.Point(120, 108);
            this.cbWaterSupplyType.Name = "cbWaterSupplyType";
            this.cbWaterSupplyType.Size = new System.Drawing.Size(200, 22);
            this.cbWaterSupplyType.TabIndex = 6;
            // 
            // lblHydrantMake
            // 
            this.lblHydrantMake.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHydrantMake.Location = new System.Drawing.Point(6, 136);
            this.lblHydrantMake.Name = "lblHydrantMake";
            this.lblHydrantMake.Size = new System.Drawing.Size(110, 20);
            this.lblHydrantMake.Text = "Make:";
            this.lblHydrantMake.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbHydrantMake
            // 
            this.tbHydrantMake.Location = new System.Drawing.Point(120, 136);
            this.tbHydrantMake.Name = "tbHydrantMake";
            this.tbHydrantMake.Size = new System.Drawing.Size(200, 22);
            this.tbHydrantMake.TabIndex = 7;
            // 
            // lblHydrantYear
            // 
            this.lblHydrantYear.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHydrantYear.Location = new System.Drawing.Point(6, 164);
            this.lblHydrantYear.Name = "lblHydrantYear";
            this.lblHydrantYear.Size = new System.Drawing.Size(110, 20);
            this.lblHydrantYear.Text = "Year:";
            this.lblHydrantYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbHydrantYear
            // 
            this.tbHydrantYear.Location = new System.Drawing.Point(120, 164);
            this.tbHydrantYear.Name = "tbHydrantYear";
            this.tbHydrantYear.Size = new System.Drawing.Size(80, 22);
            this.tbHydrantYear.TabIndex = 8;
            // 
            // lblBodyColor
            // 
            this.lblBodyColor.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBodyColor.Location = new System.Drawing.Point(340, 24);
            this.lblBodyColor.Name = "lblBodyColor";
            this.lblBodyColor.Size = new System.Drawing.Size(110, 20);
            this.lblBodyColor.Text = "Body Color:";
            this.lblBodyColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBodyColor
            // 
            this.tbBodyColor.Location = new System.Drawing.Point(454, 24);
            this.tbBodyColor.Name = "tbBodyColor";
            this.tbBodyColor.Size = new System.Drawing.Size(200, 22);
            this.tbBodyColor.TabIndex = 9;
            // 
            // lblCapsColor
            // 
            this.lblCapsColor.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapsColor.Location = new System.Drawing.Point(340, 52);
            this.lblCapsColor.Name = "lblCapsColor";
            this.lblCapsColor.Size = new System.Drawing.Size(110, 20);
            this.lblCapsColor.Text = "Caps Color:";
            this.lblCapsColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCapsColor
            // 
            this.tbCapsColor.Location = new System.Drawing.Point(454, 52);
            this.tbCapsColor.Name = "tbCapsColor";
            this.tbCapsColor.Size = new System.Drawing.Size(200, 22);
            this.tbCapsColor.TabIndex = 10;
            // 
            // lblNumOutlets
            // 
            this.lblNumOutlets.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumOutlets.Location = new System.Drawing.Point(340, 80);
            this.lblNumOutlets.Name = "lblNumOutlets";
            this.lblNumOutlets.Size = new System.Drawing.Size(110, 20);
            this.lblNumOutlets.Text = "Outlets:";
            this.lblNumOutlets.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbNumOutlets
            // 
            this.tbNumOutlets.Location = new System.Drawing.Point(454, 80);
            this.tbNumOutlets.Name = "tbNumOutlets";
            this.tbNumOutlets.Size = new System.Drawing.Size(80, 22);
            this.tbNumOutlets.TabIndex = 11;
            // 
            // lblWaterFlow
            // 
            this.lblWaterFlow.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaterFlow.Location = new System.Drawing.Point(340, 108);
            this.lblWaterFlow.Name = "lblWaterFlow";
            this.lblWaterFlow.Size = new System.Drawing.Size(110, 20);
            this.lblWaterFlow.Text = "Flow (GPM):";
            this.lblWaterFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbWaterFlow
            // 
            this.tbWaterFlow.Location = new System.Drawing.Point(454, 108);
            this.tbWaterFlow.Name = "tbWaterFlow";
            this.tbWaterFlow.Size = new System.Drawing.Size(80, 22);
            this.tbWaterFlow.TabIndex = 12;
            // 
            // lblLatitude
            // 
            this.lblLatitude.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLatitude.Location = new System.Drawing.Point(340, 136);
            this.lblLatitude.Name = "lblLatitude";
            this.lblLatitude.Size = new System.Drawing.Size(110, 20);
            this.lblLatitude.Text = "Latitude:";
            this.lblLatitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLatitude
            // 
            this.tbLatitude.Location = new System.Drawing.Point(454, 136);
            this.tbLatitude.Name = "tbLatitude";
            this.tbLatitude.Size = new System.Drawing.Size(120, 22);
            this.tbLatitude.TabIndex = 13;
            // 
            // lblLongitude
            // 
            this.lblLongitude.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLongitude.Location = new System.Drawing.Point(340, 164);
            this.lblLongitude.Name = "lblLongitude";
            this.lblLongitude.Size = new System.Drawing.Size(110, 20);
            this.lblLongitude.Text = "Longitude:";
            this.lblLongitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLongitude
            // 
            this.tbLongitude.Location = new System.Drawing.Point(454, 164);
            this.tbLongitude.Name = "tbLongitude";
            this.tbLongitude.Size = new System.Drawing.Size(120, 22);
            this.tbLongitude.TabIndex = 14;
            // 
            // chkOutOfService
            // 
            this.chkOutOfService.AutoSize = true;
            this.chkOutOfService.Location = new System.Drawing.Point(120, 192);
            this.chkOutOfService.Name = "chkOutOfService";
            this.chkOutOfService.TabIndex = 15;
            this.chkOutOfService.Text = "Out of Service";
            // 
            // chkMonitor
            // 
            this.chkMonitor.AutoSize = true;
            this.chkMonitor.Location = new System.Drawing.Point(454, 192);
            this.chkMonitor.Name = "chkMonitor";
            this.chkMonitor.TabIndex = 16;
            this.chkMonitor.Text = "Monitor Hydrant";
            // 
            // lblInspectionDate
            // 
            this.lblInspectionDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInspectionDate.Location = new System.Drawing.Point(6, 24);
            this.lblInspectionDate.Name = "lblInspectionDate";
            this.lblInspectionDate.Size = new System.Drawing.Size(110, 20);
            this.lblInspectionDate.Text = "Date:";
            this.lblInspectionDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpInspectionDate
            // 
            this.dtpInspectionDate.Location = new System.Drawing.Point(120, 24);
            this.dtpInspectionDate.Name = "dtpInspectionDate";
            this.dtpInspectionDate.Size = new System.Drawing.Size(200, 22);
            this.dtpInspectionDate.TabIndex = 17;
            this.dtpInspectionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblInspectedBy
            // 
            this.lblInspectedBy.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInspectedBy.Location = new System.Drawing.Point(340, 24);
            this.lblInspectedBy.Name = "lblInspectedBy";
            this.lblInspectedBy.Size = new System.Drawing.Size(110, 20);
            this.lblInspectedBy.Text = "Inspected By:";
            this.lblInspectedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbInspectedBy
            // 
            this.tbInspectedBy.Location = new System.Drawing.Point(454, 24);
            this.tbInspectedBy.Name = "tbInspectedBy";
            this.tbInspectedBy.Size = new System.Drawing.Size(200, 22);
            this.tbInspectedBy.TabIndex = 18;
            // 
            // lblStatic
            // 
            this.lblStatic.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatic.Location = new System.Drawing.Point(6, 52);
            this.lblStatic.Name = "lblStatic";
            this.lblStatic.Size = new System.Drawing.Size(110, 20);
            this.lblStatic.Text = "Static (psi):";
            this.lblStatic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbStatic
            // 
            this.tbStatic.Location = new System.Drawing.Point(120, 52);
            this.tbStatic.Name = "tbStatic";
            this.tbStatic.Size = new System.Drawing.Size(80, 22);
            this.tbStatic.TabIndex = 19;
            // 
            // lblResidual
            // 
            this.lblResidual.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResidual.Location = new System.Drawing.Point(340, 52);
            this.lblResidual.Name = "lblResidual";
            this.lblResidual.Size = new System.Drawing.Size(110, 20);
            this.lblResidual.Text = "Residual (psi):";
            this.lblResidual.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbResidual
            // 
            this.tbResidual.Location = new System.Drawing.Point(454, 52);
            this.tbResidual.Name = "tbResidual";
            this.tbResidual.Size = new System.Drawing.Size(80, 22);
            this.tbResidual.TabIndex = 20;
            // 
            // lblPitot
            // 
            this.lblPitot.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPitot.Location = new System.Drawing.Point(6, 80);
            this.lblPitot.Name = "lblPitot";
            this.lblPitot.Size = new System.Drawing.Size(110, 20);
            this.lblPitot.Text = "Pitot (psi):";
            this.lblPitot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbPitot
            // 
            this.tbPitot.Location = new System.Drawing.Point(120, 80);
            this.tbPitot.Name = "tbPitot";
            this.tbPitot.Size = new System.Drawing.Size(80, 22);
            this.tbPitot.TabIndex = 21;
            // 
            // lblSize
            // 
            this.lblSize.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSize.Location = new System.Drawing.Point(340, 80);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(110, 20);
            this.lblSize.Text = "Outlet Size (in):";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSize
            // 
            this.tbSize.Location = new System.Drawing.Point(454, 80);
            this.tbSize.Name = "tbSize";
            this.tbSize.Size = new System.Drawing.Size(80, 22);
            this.tbSize.TabIndex = 22;
            // 
            // lblChecks
            // 
            this.lblChecks.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChecks.Location = new System.Drawing.Point(6, 108);
            this.lblChecks.Name = "lblChecks";
            this.lblChecks.Size = new System.Drawing.Size(110, 20);
            this.lblChecks.Text = "Checked:";
            this.lblChecks.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // clbChecks
            // 
            this.clbChecks.CheckOnClick = true;
            this.clbChecks.ColumnWidth = 190;
            this.clbChecks.Items.AddRange(new object[] {
            "Flushed",
            "Problems",
            "Isolation Valve",
            "Obstructed",
            "Damage",
            "Rust",
            "Clearance",
            "Stem Operation",
            "Caps In Place",
            "Caps Wear",
            "Caps Rust",
            "Caps Removed",
            "Caps Tight",
            "Cap Threads Lubricated",
            "Monitor Full Range Of Motion",
            "Monitor Lubricated",
            "Monitor Nozzle Flow",
            "Monitor Nozzle Pattern",
            "Monitor Operating Valve"});
            this.clbChecks.Location = new System.Drawing.Point(120, 108);
            this.clbChecks.MultiColumn = true;
            this.clbChecks.Name = "clbChecks";
            this.clbChecks.Size = new System.Drawing.Size(575, 180);
            this.clbChecks.TabIndex = 23;
            // 
            // lblComments
            // 
            this.lblComments.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComments.Location = new System.Drawing.Point(6, 296);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(110, 20);
            this.lblComments.Text = "Comments:";
            this.lblComments.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbComments
            // 
            this.tbComments.Location = new System.Drawing.Point(120, 296);
            this.tbComments.Name = "tbComments";
            this.tbComments.Size = new System.Drawing.Size(575, 22);
            this.tbComments.TabIndex = 24;
            // 
            // lblProblemStatement
            // 
            this.lblProblemStatement.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProblemStatement.Location = new System.Drawing.Point(6, 324);
            this.lblProblemStatement.Name = "lblProblemStatement";
            this.lblProblemStatement.Size = new System.Drawing.Size(110, 20);
            this.lblProblemStatement.Text = "Problems:";
            this.lblProblemStatement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbProblemStatement
            // 
            this.tbProblemStatement.Location = new System.Drawing.Point(120, 324);
            this.tbProblemStatement.Name = "tbProblemStatement";
            this.tbProblemStatement.Size = new System.Drawing.Size(575, 22);
            this.tbProblemStatement.TabIndex = 25;
            // 
            // HydrantTestingFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 646);
            this.Controls.Add(this.splitContainer2);
            this.Name = "HydrantTestingFrm";
            this.Text = "Manage Hydrants";
            this.Load += new System.EventHandler(this.HydrantTestingFrm_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbHydrant.ResumeLayout(false);
            this.gbHydrant.PerformLayout();
            this.gbInspection.ResumeLayout(false);
            this.gbInspection.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tvHydrants;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbAddInspection;
        private System.Windows.Forms.GroupBox gbHydrant;
        private System.Windows.Forms.ListView lvInspections;
        private System.Windows.Forms.ColumnHeader chDate;
        private System.Windows.Forms.ColumnHeader chInspectedBy;
        private System.Windows.Forms.ColumnHeader chStatic;
        private System.Windows.Forms.ColumnHeader chResidual;
        private System.Windows.Forms.ColumnHeader chPitot;
        private System.Windows.Forms.ColumnHeader chSize;
        private System.Windows.Forms.ColumnHeader chGPM;
        private System.Windows.Forms.ColumnHeader chFlow;
        private System.Windows.Forms.ColumnHeader chChecks;
        private System.Windows.Forms.ColumnHeader chProblemStatement;
        private System.Windows.Forms.ColumnHeader chComments;
        private System.Windows.Forms.GroupBox gbInspection;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label lblStationAssignment;
        private System.Windows.Forms.ComboBox cbStationAssignment;
        private System.Windows.Forms.Label lblWaterSupplyType;
        private System.Windows.Forms.ComboBox cbWaterSupplyType;
        private System.Windows.Forms.Label lblHydrantMake;
        private System.Windows.Forms.TextBox tbHydrantMake;
        private System.Windows.Forms.Label lblHydrantYear;
        private System.Windows.Forms.TextBox tbHydrantYear;
        private System.Windows.Forms.Label lblBodyColor;
        private System.Windows.Forms.TextBox tbBodyColor;
        private System.Windows.Forms.Label lblCapsColor;
        private System.Windows.Forms.TextBox tbCapsColor;
        private System.Windows.Forms.Label lblNumOutlets;
        private System.Windows.Forms.TextBox tbNumOutlets;
        private System.Windows.Forms.Label lblWaterFlow;
        private System.Windows.Forms.TextBox tbWaterFlow;
        private System.Windows.Forms.Label lblLatitude;
        private System.Windows.Forms.TextBox tbLatitude;
        private System.Windows.Forms.Label lblLongitude;
        private System.Windows.Forms.TextBox tbLongitude;
        private System.Windows.Forms.CheckBox chkOutOfService;
        private System.Windows.Forms.CheckBox chkMonitor;
        private System.Windows.Forms.Label lblInspectionDate;
        private System.Windows.Forms.DateTimePicker dtpInspectionDate;
        private System.Windows.Forms.Label lblInspectedBy;
        private System.Windows.Forms.TextBox tbInspectedBy;
        private System.Windows.Forms.Label lblStatic;
        private System.Windows.Forms.TextBox tbStatic;
        private System.Windows.Forms.Label lblResidual;
        private System.Windows.Forms.TextBox tbResidual;
        private System.Windows.Forms.Label lblPitot;
        private System.Windows.Forms.TextBox tbPitot;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.TextBox tbSize;
        private System.Windows.Forms.Label lblChecks;
        private System.Windows.Forms.CheckedListBox clbChecks;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox tbComments;
        private System.Windows.Forms.Label lblProblemStatement;
        private System.Windows.Forms.TextBox tbProblemStatement;
    }
}
