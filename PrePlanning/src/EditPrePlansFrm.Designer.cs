namespace FentaRen.PlugIns.PrePlanning
{
    partial class EditPrePlansFrm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tvPrePlans = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.lblID = new System.Windows.Forms.Label();
            this.lblID2 = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.tbLocation = new System.Windows.Forms.TextBox();
            this.lblLastUpdated = new System.Windows.Forms.Label();
            this.tbLastUpdated = new System.Windows.Forms.TextBox();
            this.lblConstructionType = new System.Windows.Forms.Label();
            this.cbConstructionType = new System.Windows.Forms.ComboBox();
            this.lblRoofType = new System.Windows.Forms.Label();
            this.cbRoofType = new System.Windows.Forms.ComboBox();
            this.lblWallType = new System.Windows.Forms.Label();
            this.cbWallType = new System.Windows.Forms.ComboBox();
            this.lblFloorType = new System.Windows.Forms.Label();
            this.cbFloorType = new System.Windows.Forms.ComboBox();
            this.lblExtinguishmentSystemType = new System.Windows.Forms.Label();
            this.cbExtinguishmentSystemType = new System.Windows.Forms.ComboBox();
            this.lblPropertyStatus = new System.Windows.Forms.Label();
            this.cbPropertyStatus = new System.Windows.Forms.ComboBox();
            this.lblOccupancyType = new System.Windows.Forms.Label();
            this.cbOccupancyType = new System.Windows.Forms.ComboBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.tbLength = new System.Windows.Forms.TextBox();
            this.lblWidth = new System.Windows.Forms.Label();
            this.tbWidth = new System.Windows.Forms.TextBox();
            this.lblStoriesAboveGround = new System.Windows.Forms.Label();
            this.tbStoriesAboveGround = new System.Windows.Forms.TextBox();
            this.lblStoriesBelowGround = new System.Windows.Forms.Label();
            this.tbStoriesBelowGround = new System.Windows.Forms.TextBox();
            this.lblKnoxBoxLocation = new System.Windows.Forms.Label();
            this.tbKnoxBoxLocation = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.lblClosestHydrant1 = new System.Windows.Forms.Label();
            this.tbClosestHydrant1 = new System.Windows.Forms.TextBox();
            this.lblClosestHydrant2 = new System.Windows.Forms.Label();
            this.tbClosestHydrant2 = new System.Windows.Forms.TextBox();
            this.lblFireFlow100 = new System.Windows.Forms.Label();
            this.tbFireFlow100 = new System.Windows.Forms.TextBox();
            this.lblFireFlow75 = new System.Windows.Forms.Label();
            this.tbFireFlow75 = new System.Windows.Forms.TextBox();
            this.lblFireFlow50 = new System.Windows.Forms.Label();
            this.tbFireFlow50 = new System.Windows.Forms.TextBox();
            this.lblFireFlow25 = new System.Windows.Forms.Label();
            this.tbFireFlow25 = new System.Windows.Forms.TextBox();
            this.lblStandpipes = new System.Windows.Forms.Label();
            this.tbStandpipes = new System.Windows.Forms.TextBox();
            this.lblFDCs = new System.Windows.Forms.Label();
            this.tbFDCs = new System.Windows.Forms.TextBox();
            this.lblSprinklerPercentCoverage = new System.Windows.Forms.Label();
            this.tbSprinklerPercentCoverage = new System.Windows.Forms.TextBox();
            this.lblSprinklerShutoffLocation = new System.Windows.Forms.Label();
            this.tbSprinklerShutoffLocation = new System.Windows.Forms.TextBox();
            this.lblFuseBoxLocation = new System.Windows.Forms.Label();
            this.tbFuseBoxLocation = new System.Windows.Forms.TextBox();
            this.lblAlarmCompany = new System.Windows.Forms.Label();
            this.tbAlarmCompany = new System.Windows.Forms.TextBox();
            this.lblAlarmPhone = new System.Windows.Forms.Label();
            this.tbAlarmPhone = new System.Windows.Forms.TextBox();
            this.lblAlarmPanelLocation = new System.Windows.Forms.Label();
            this.tbAlarmPanelLocation = new System.Windows.Forms.TextBox();
            this.lblZones = new System.Windows.Forms.Label();
            this.tbZones = new System.Windows.Forms.TextBox();
            this.lblPrimaryContactName = new System.Windows.Forms.Label();
            this.tbPrimaryContactName = new System.Windows.Forms.TextBox();
            this.lblPrimaryContactPhone = new System.Windows.Forms.Label();
            this.tbPrimaryContactPhone = new System.Windows.Forms.TextBox();
            this.lblPrimaryContactMobile = new System.Windows.Forms.Label();
            this.tbPrimaryContactMobile = new System.Windows.Forms.TextBox();
            this.lblSecondaryContactName = new System.Windows.Forms.Label();
            this.tbSecondaryContactName = new System.Windows.Forms.TextBox();
            this.lblSecondaryContactPhone = new System.Windows.Forms.Label();
            this.tbSecondaryContactPhone = new System.Windows.Forms.TextBox();
            this.lblSecondaryContactMobile = new System.Windows.Forms.Label();
            this.tbSecondaryContactMobile = new System.Windows.Forms.TextBox();
            this.lblGasShutoffLocation = new System.Windows.Forms.Label();
            this.tbGasShutoffLocation = new System.Windows.Forms.TextBox();
            this.lblElectricShutoffLocation = new System.Windows.Forms.Label();
            this.tbElectricShutoffLocation = new System.Windows.Forms.TextBox();
            this.lblWaterShutoffLocation = new System.Windows.Forms.Label();
            this.tbWaterShutoffLocation = new System.Windows.Forms.TextBox();
            this.lblPropaneShutoffLocation = new System.Windows.Forms.Label();
            this.tbPropaneShutoffLocation = new System.Windows.Forms.TextBox();
            this.lblSpecialHazards = new System.Windows.Forms.Label();
            this.tbSpecialHazards = new System.Windows.Forms.TextBox();
            this.lblNotesComments = new System.Windows.Forms.Label();
            this.tbNotesComments = new System.Windows.Forms.TextBox();
            this.chkSolarPower = new System.Windows.Forms.CheckBox();
            this.lblSPDescription = new System.Windows.Forms.Label();
            this.tbSPDescription = new System.Windows.Forms.TextBox();
            this.lblSPLocation = new System.Windows.Forms.Label();
            this.tbSPLocation = new System.Windows.Forms.TextBox();
            this.lblSPIsolationPoints = new System.Windows.Forms.Label();
            this.tbSPIsolationPoints = new System.Windows.Forms.TextBox();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tvPrePlans);
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2.Controls.Add(this.lblLocation);
            this.splitContainer2.Panel2.Controls.Add(this.tbLocation);
            this.splitContainer2.Panel2.Controls.Add(this.lblLastUpdated);
            this.splitContainer2.Panel2.Controls.Add(this.tbLastUpdated);
            this.splitContainer2.Panel2.Controls.Add(this.lblConstructionType);
            this.splitContainer2.Panel2.Controls.Add(this.cbConstructionType);
            this.splitContainer2.Panel2.Controls.Add(this.lblRoofType);
            this.splitContainer2.Panel2.Controls.Add(this.cbRoofType);
            this.splitContainer2.Panel2.Controls.Add(this.lblWallType);
            this.splitContainer2.Panel2.Controls.Add(this.cbWallType);
            this.splitContainer2.Panel2.Controls.Add(this.lblFloorType);
            this.splitContainer2.Panel2.Controls.Add(this.cbFloorType);
            this.splitContainer2.Panel2.Controls.Add(this.lblExtinguishmentSystemType);
            this.splitContainer2.Panel2.Controls.Add(this.cbExtinguishmentSystemType);
            this.splitContainer2.Panel2.Controls.Add(this.lblPropertyStatus);
            this.splitContainer2.Panel2.Controls.Add(this.cbPropertyStatus);
            this.splitContainer2.Panel2.Controls.Add(this.lblOccupancyType);
            this.splitContainer2.Panel2.Controls.Add(this.cbOccupancyType);
            this.splitContainer2.Panel2.Controls.Add(this.lblLength);
            this.splitContainer2.Panel2.Controls.Add(this.tbLength);
            this.splitContainer2.Panel2.Controls.Add(this.lblWidth);
            this.splitContainer2.Panel2.Controls.Add(this.tbWidth);
            this.splitContainer2.Panel2.Controls.Add(this.lblStoriesAboveGround);
            this.splitContainer2.Panel2.Controls.Add(this.tbStoriesAboveGround);
            this.splitContainer2.Panel2.Controls.Add(this.lblStoriesBelowGround);
            this.splitContainer2.Panel2.Controls.Add(this.tbStoriesBelowGround);
            this.splitContainer2.Panel2.Controls.Add(this.lblKnoxBoxLocation);
            this.splitContainer2.Panel2.Controls.Add(this.tbKnoxBoxLocation);
            this.splitContainer2.Panel2.Controls.Add(this.lblDescription);
            this.splitContainer2.Panel2.Controls.Add(this.tbDescription);
            this.splitContainer2.Panel2.Controls.Add(this.lblClosestHydrant1);
            this.splitContainer2.Panel2.Controls.Add(this.tbClosestHydrant1);
            this.splitContainer2.Panel2.Controls.Add(this.lblClosestHydrant2);
            this.splitContainer2.Panel2.Controls.Add(this.tbClosestHydrant2);
            this.splitContainer2.Panel2.Controls.Add(this.lblFireFlow100);
            this.splitContainer2.Panel2.Controls.Add(this.tbFireFlow100);
            this.splitContainer2.Panel2.Controls.Add(this.lblFireFlow75);
            this.splitContainer2.Panel2.Controls.Add(this.tbFireFlow75);
            this.splitContainer2.Panel2.Controls.Add(this.lblFireFlow50);
            this.splitContainer2.Panel2.Controls.Add(this.tbFireFlow50);
            this.splitContainer2.Panel2.Controls.Add(this.lblFireFlow25);
            this.splitContainer2.Panel2.Controls.Add(this.tbFireFlow25);
            this.splitContainer2.Panel2.Controls.Add(this.lblStandpipes);
            this.splitContainer2.Panel2.Controls.Add(this.tbStandpipes);
            this.splitContainer2.Panel2.Controls.Add(this.lblFDCs);
            this.splitContainer2.Panel2.Controls.Add(this.tbFDCs);
            this.splitContainer2.Panel2.Controls.Add(this.lblSprinklerPercentCoverage);
            this.splitContainer2.Panel2.Controls.Add(this.tbSprinklerPercentCoverage);
            this.splitContainer2.Panel2.Controls.Add(this.lblSprinklerShutoffLocation);
            this.splitContainer2.Panel2.Controls.Add(this.tbSprinklerShutoffLocation);
            this.splitContainer2.Panel2.Controls.Add(this.lblFuseBoxLocation);
            this.splitContainer2.Panel2.Controls.Add(this.tbFuseBoxLocation);
            this.splitContainer2.Panel2.Controls.Add(this.lblAlarmCompany);
            this.splitContainer2.Panel2.Controls.Add(this.tbAlarmCompany);
            this.splitContainer2.Panel2.Controls.Add(this.lblAlarmPhone);
            this.splitContainer2.Panel2.Controls.Add(this.tbAlarmPhone);
            this.splitContainer2.Panel2.Controls.Add(this.lblAlarmPanelLocation);
            this.splitContainer2.Panel2.Controls.Add(this.tbAlarmPanelLocation);
            this.splitContainer2.Panel2.Controls.Add(this.lblZones);
            this.splitContainer2.Panel2.Controls.Add(this.tbZones);
            this.splitContainer2.Panel2.Controls.Add(this.lblPrimaryContactName);
            this.splitContainer2.Panel2.Controls.Add(this.tbPrimaryContactName);
            this.splitContainer2.Panel2.Controls.Add(this.lblPrimaryContactPhone);
            this.splitContainer2.Panel2.Controls.Add(this.tbPrimaryContactPhone);
            this.splitContainer2.Panel2.Controls.Add(this.lblPrimaryContactMobile);
            this.splitContainer2.Panel2.Controls.Add(this.tbPrimaryContactMobile);
            this.splitContainer2.Panel2.Controls.Add(this.lblSecondaryContactName);
            this.splitContainer2.Panel2.Controls.Add(this.tbSecondaryContactName);
            this.splitContainer2.Panel2.Controls.Add(this.lblSecondaryContactPhone);
            this.splitContainer2.Panel2.Controls.Add(this.tbSecondaryContactPhone);
            this.splitContainer2.Panel2.Controls.Add(this.lblSecondaryContactMobile);
            this.splitContainer2.Panel2.Controls.Add(this.tbSecondaryContactMobile);
            this.splitContainer2.Panel2.Controls.Add(this.lblGasShutoffLocation);
            this.splitContainer2.Panel2.Controls.Add(this.tbGasShutoffLocation);
            this.splitContainer2.Panel2.Controls.Add(this.lblElectricShutoffLocation);
            this.splitContainer2.Panel2.Controls.Add(this.tbElectricShutoffLocation);
            this.splitContainer2.Panel2.Controls.Add(this.lblWaterShutoffLocation);
            this.splitContainer2.Panel2.Controls.Add(this.tbWaterShutoffLocation);
            this.splitContainer2.Panel2.Controls.Add(this.lblPropaneShutoffLocation);
            this.splitContainer2.Panel2.Controls.Add(this.tbPropaneShutoffLocation);
            this.splitContainer2.Panel2.Controls.Add(this.lblSpecialHazards);
            this.splitContainer2.Panel2.Controls.Add(this.tbSpecialHazards);
            this.splitContainer2.Panel2.Controls.Add(this.lblNotesComments);
            this.splitContainer2.Panel2.Controls.Add(this.tbNotesComments);
            this.splitContainer2.Panel2.Controls.Add(this.chkSolarPower);
            this.splitContainer2.Panel2.Controls.Add(this.lblSPDescription);
            this.splitContainer2.Panel2.Controls.Add(this.tbSPDescription);
            this.splitContainer2.Panel2.Controls.Add(this.lblSPLocation);
            this.splitContainer2.Panel2.Controls.Add(this.tbSPLocation);
            this.splitContainer2.Panel2.Controls.Add(this.lblSPIsolationPoints);
            this.splitContainer2.Panel2.Controls.Add(this.tbSPIsolationPoints);
            this.splitContainer2.Panel2.Controls.Add(this.lblID2);
            this.splitContainer2.Panel2.Controls.Add(this.lblID);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer2.Size = new System.Drawing.Size(1100, 700);
            this.splitContainer2.SplitterDistance = 250;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 0;
            // 
            // tvPrePlans
            // 
            this.tvPrePlans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPrePlans.HideSelection = false;
            this.tvPrePlans.Location = new System.Drawing.Point(0, 0);
            this.tvPrePlans.Name = "tvPrePlans";
            this.tvPrePlans.Size = new System.Drawing.Size(250, 700);
            this.tvPrePlans.TabIndex = 0;
            this.tvPrePlans.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPrePlans_AfterSelect);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbDelete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(847, 39);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(80, 36);
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(80, 36);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // lblID
            // 
            this.lblID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID.Location = new System.Drawing.Point(3, 45);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(150, 16);
            this.lblID.Text = "ID:";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.Location = new System.Drawing.Point(160, 47);
            this.lblID2.Name = "lblID2";
            this.lblID2.Text = "ID Number";
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(3, 75);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(150, 16);
            this.lblLocation.Text = "Location:";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLocation
            // 
            this.tbLocation.Location = new System.Drawing.Point(160, 72);
            this.tbLocation.Size = new System.Drawing.Size(250, 21);
            this.tbLocation.ReadOnly = true;
            this.tbLocation.TabStop = false;
            this.tbLocation.Name = "tbLocation";
            this.tbLocation.TabIndex = 1;
            // 
            // lblLastUpdated
            // 
            this.lblLastUpdated.Location = new System.Drawing.Point(3, 101);
            this.lblLastUpdated.Name = "lblLastUpdated";
            this.lblLastUpdated.Size = new System.Drawing.Size(150, 16);
            this.lblLastUpdated.Text = "Last Updated:";
            this.lblLastUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLastUpdated
            // 
            this.tbLastUpdated.Location = new System.Drawing.Point(160, 98);
            this.tbLastUpdated.Size = new System.Drawing.Size(250, 21);
            this.tbLastUpdated.ReadOnly = true;
            this.tbLastUpdated.TabStop = false;
            this.tbLastUpdated.Name = "tbLastUpdated";
            this.tbLastUpdated.TabIndex = 2;
            // 
            // lblConstructionType
            // 
            this.lblConstructionType.Location = new System.Drawing.Point(3, 127);
            this.lblConstructionType.Name = "lblConstructionType";
            this.lblConstructionType.Size = new System.Drawing.Size(150, 16);
            this.lblConstructionType.Text = "Construction Type:";
            this.lblConstructionType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbConstructionType
            // 
            this.cbConstructionType.Location = new System.Drawing.Point(160, 124);
            this.cbConstructionType.Size = new System.Drawing.Size(250, 21);
            this.cbConstructionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConstructionType.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);
            this.cbConstructionType.Name = "cbConstructionType";
            this.cbConstructionType.TabIndex = 3;
            // 
            // lblRoofType
            // 
            this.lblRoofType.Location = new System.Drawing.Point(3, 153);
            this.lblRoofType.Name = "lblRoofType";
            this.lblRoofType.Size = new System.Drawing.Size(150, 16);
            this.lblRoofType.Text = "Roof Type:";
            this.lblRoofType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbRoofType
            // 
            this.cbRoofType.Location = new System.Drawing.Point(160, 150);
            this.cbRoofType.Size = new System.Drawing.Size(250, 21);
            this.cbRoofType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoofType.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);
            this.cbRoofType.Name = "cbRoofType";
            this.cbRoofType.TabIndex = 4;
            // 
            // lblWallType
            // 
            this.lblWallType.Location = new System.Drawing.Point(3, 179);
            this.lblWallType.Name = "lblWallType";
            this.lblWallType.Size = new System.Drawing.Size(150, 16);
            this.lblWallType.Text = "Wall Type:";
            this.lblWallType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbWallType
            // 
            this.cbWallType.Location = new System.Drawing.Point(160, 176);
            this.cbWallType.Size = new System.Drawing.Size(250, 21);
            this.cbWallType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWallType.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);
            this.cbWallType.Name = "cbWallType";
            this.cbWallType.TabIndex = 5;
            // 
            // lblFloorType
            // 
            this.lblFloorType.Location = new System.Drawing.Point(3, 205);
            this.lblFloorType.Name = "lblFloorType";
            this.lblFloorType.Size = new System.Drawing.Size(150, 16);
            this.lblFloorType.Text = "Floor Type:";
            this.lblFloorType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbFloorType
            // 
            this.cbFloorType.Location = new System.Drawing.Point(160, 202);
            this.cbFloorType.Size = new System.Drawing.Size(250, 21);
            this.cbFloorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFloorType.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);
            this.cbFloorType.Name = "cbFloorType";
            this.cbFloorType.TabIndex = 6;
            // 
            // lblExtinguishmentSystemType
            // 
            this.lblExtinguishmentSystemType.Location = new System.Drawing.Point(3, 231);
            this.lblExtinguishmentSystemType.Name = "lblExtinguishmentSystemType";
            this.lblExtinguishmentSystemType.Size = new System.Drawing.Size(150, 16);
            this.lblExtinguishmentSystemType.Text = "Extinguishment System:";
            this.lblExtinguishmentSystemType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbExtinguishmentSystemType
            // 
            this.cbExtinguishmentSystemType.Location = new System.Drawing.Point(160, 228);
            this.cbExtinguishmentSystemType.Size = new System.Drawing.Size(250, 21);
            this.cbExtinguishmentSystemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExtinguishmentSystemType.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);
            this.cbExtinguishmentSystemType.Name = "cbExtinguishmentSystemType";
            this.cbExtinguishmentSystemType.TabIndex = 7;
            // 
            // lblPropertyStatus
            // 
            this.lblPropertyStatus.Location = new System.Drawing.Point(3, 257);
            this.lblPropertyStatus.Name = "lblPropertyStatus";
            this.lblPropertyStatus.Size = new System.Drawing.Size(150, 16);
            this.lblPropertyStatus.Text = "Property Status:";
            this.lblPropertyStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbPropertyStatus
            // 
            this.cbPropertyStatus.Location = new System.Drawing.Point(160, 254);
            this.cbPropertyStatus.Size = new System.Drawing.Size(250, 21);
            this.cbPropertyStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPropertyStatus.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);
            this.cbPropertyStatus.Name = "cbPropertyStatus";
            this.cbPropertyStatus.TabIndex = 8;
            // 
            // lblOccupancyType
            // 
            this.lblOccupancyType.Location = new System.Drawing.Point(3, 283);
            this.lblOccupancyType.Name = "lblOccupancyType";
            this.lblOccupancyType.Size = new System.Drawing.Size(150, 16);
            this.lblOccupancyType.Text = "Occupancy Type:";
            this.lblOccupancyType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOccupancyType
            // 
            this.cbOccupancyType.Location = new System.Drawing.Point(160, 280);
            this.cbOccupancyType.Size = new System.Drawing.Size(250, 21);
            this.cbOccupancyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOccupancyType.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);
            this.cbOccupancyType.Name = "cbOccupancyType";
            this.cbOccupancyType.TabIndex = 9;
            // 
            // lblLength
            // 
            this.lblLength.Location = new System.Drawing.Point(3, 309);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(150, 16);
            this.lblLength.Text = "Length:";
            this.lblLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLength
            // 
            this.tbLength.Location = new System.Drawing.Point(160, 306);
            this.tbLength.Size = new System.Drawing.Size(250, 21);
            this.tbLength.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbLength.Name = "tbLength";
            this.tbLength.TabIndex = 10;
            // 
            // lblWidth
            // 
            this.lblWidth.Location = new System.Drawing.Point(3, 335);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(150, 16);
            this.lblWidth.Text = "Width:";
            this.lblWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbWidth
            // 
            this.tbWidth.Location = new System.Drawing.Point(160, 332);
            this.tbWidth.Size = new System.Drawing.Size(250, 21);
            this.tbWidth.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.TabIndex = 11;
            // 
            // lblStoriesAboveGround
            // 
            this.lblStoriesAboveGround.Location = new System.Drawing.Point(3, 361);
            this.lblStoriesAboveGround.Name = "lblStoriesAboveGround";
            this.lblStoriesAboveGround.Size = new System.Drawing.Size(150, 16);
            this.lblStoriesAboveGround.Text = "Stories Above Ground:";
            this.lblStoriesAboveGround.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbStoriesAboveGround
            // 
            this.tbStoriesAboveGround.Location = new System.Drawing.Point(160, 358);
            this.tbStoriesAboveGround.Size = new System.Drawing.Size(250, 21);
            this.tbStoriesAboveGround.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbStoriesAboveGround.Name = "tbStoriesAboveGround";
            this.tbStoriesAboveGround.TabIndex = 12;
            // 
            // lblStoriesBelowGround
            // 
            this.lblStoriesBelowGround.Location = new System.Drawing.Point(3, 387);
            this.lblStoriesBelowGround.Name = "lblStoriesBelowGround";
            this.lblStoriesBelowGround.Size = new System.Drawing.Size(150, 16);
            this.lblStoriesBelowGround.Text = "Stories Below Ground:";
            this.lblStoriesBelowGround.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbStoriesBelowGround
            // 
            this.tbStoriesBelowGround.Location = new System.Drawing.Point(160, 384);
            this.tbStoriesBelowGround.Size = new System.Drawing.Size(250, 21);
            this.tbStoriesBelowGround.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbStoriesBelowGround.Name = "tbStoriesBelowGround";
            this.tbStoriesBelowGround.TabIndex = 13;
            // 
            // lblKnoxBoxLocation
            // 
            this.lblKnoxBoxLocation.Location = new System.Drawing.Point(3, 413);
            this.lblKnoxBoxLocation.Name = "lblKnoxBoxLocation";
            this.lblKnoxBoxLocation.Size = new System.Drawing.Size(150, 16);
            this.lblKnoxBoxLocation.Text = "Knox Box Location:";
            this.lblKnoxBoxLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbKnoxBoxLocation
            // 
            this.tbKnoxBoxLocation.Location = new System.Drawing.Point(160, 410);
            this.tbKnoxBoxLocation.Size = new System.Drawing.Size(250, 21);
            this.tbKnoxBoxLocation.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbKnoxBoxLocation.Name = "tbKnoxBoxLocation";
            this.tbKnoxBoxLocation.TabIndex = 14;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(3, 439);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(150, 16);
            this.lblDescription.Text = "Description:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(160, 436);
            this.tbDescription.Size = new System.Drawing.Size(250, 21);
            this.tbDescription.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.TabIndex = 15;
            // 
            // lblClosestHydrant1
            // 
            this.lblClosestHydrant1.Location = new System.Drawing.Point(3, 465);
            this.lblClosestHydrant1.Name = "lblClosestHydrant1";
            this.lblClosestHydrant1.Size = new System.Drawing.Size(150, 16);
            this.lblClosestHydrant1.Text = "Closest Hydrant 1:";
            this.lblClosestHydrant1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbClosestHydrant1
            // 
            this.tbClosestHydrant1.Location = new System.Drawing.Point(160, 462);
            this.tbClosestHydrant1.Size = new System.Drawing.Size(250, 21);
            this.tbClosestHydrant1.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbClosestHydrant1.Name = "tbClosestHydrant1";
            this.tbClosestHydrant1.TabIndex = 16;
            // 
            // lblClosestHydrant2
            // 
            this.lblClosestHydrant2.Location = new System.Drawing.Point(3, 491);
            this.lblClosestHydrant2.Name = "lblClosestHydrant2";
            this.lblClosestHydrant2.Size = new System.Drawing.Size(150, 16);
            this.lblClosestHydrant2.Text = "Closest Hydrant 2:";
            this.lblClosestHydrant2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbClosestHydrant2
            // 
            this.tbClosestHydrant2.Location = new System.Drawing.Point(160, 488);
            this.tbClosestHydrant2.Size = new System.Drawing.Size(250, 21);
            this.tbClosestHydrant2.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbClosestHydrant2.Name = "tbClosestHydrant2";
            this.tbClosestHydrant2.TabIndex = 17;
            // 
            // lblFireFlow100
            // 
            this.lblFireFlow100.Location = new System.Drawing.Point(3, 517);
            this.lblFireFlow100.Name = "lblFireFlow100";
            this.lblFireFlow100.Size = new System.Drawing.Size(150, 16);
            this.lblFireFlow100.Text = "Fire Flow 100%:";
            this.lblFireFlow100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFireFlow100
            // 
            this.tbFireFlow100.Location = new System.Drawing.Point(160, 514);
            this.tbFireFlow100.Size = new System.Drawing.Size(250, 21);
            this.tbFireFlow100.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbFireFlow100.Name = "tbFireFlow100";
            this.tbFireFlow100.TabIndex = 18;
            // 
            // lblFireFlow75
            // 
            this.lblFireFlow75.Location = new System.Drawing.Point(3, 543);
            this.lblFireFlow75.Name = "lblFireFlow75";
            this.lblFireFlow75.Size = new System.Drawing.Size(150, 16);
            this.lblFireFlow75.Text = "Fire Flow 75%:";
            this.lblFireFlow75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFireFlow75
            // 
            this.tbFireFlow75.Location = new System.Drawing.Point(160, 540);
            this.tbFireFlow75.Size = new System.Drawing.Size(250, 21);
            this.tbFireFlow75.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbFireFlow75.Name = "tbFireFlow75";
            this.tbFireFlow75.TabIndex = 19;
            // 
            // lblFireFlow50
            // 
            this.lblFireFlow50.Location = new System.Drawing.Point(3, 569);
            this.lblFireFlow50.Name = "lblFireFlow50";
            this.lblFireFlow50.Size = new System.Drawing.Size(150, 16);
            this.lblFireFlow50.Text = "Fire Flow 50%:";
            this.lblFireFlow50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFireFlow50
            // 
            this.tbFireFlow50.Location = new System.Drawing.Point(160, 566);
            this.tbFireFlow50.Size = new System.Drawing.Size(250, 21);
            this.tbFireFlow50.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbFireFlow50.Name = "tbFireFlow50";
            this.tbFireFlow50.TabIndex = 20;
            // 
            // lblFireFlow25
            // 
            this.lblFireFlow25.Location = new System.Drawing.Point(3, 595);
            this.lblFireFlow25.Name = "lblFireFlow25";
            this.lblFireFlow25.Size = new System.Drawing.Size(150, 16);
            this.lblFireFlow25.Text = "Fire Flow 25%:";
            this.lblFireFlow25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFireFlow25
            // 
            this.tbFireFlow25.Location = new System.Drawing.Point(160, 592);
            this.tbFireFlow25.Size = new System.Drawing.Size(250, 21);
            this.tbFireFlow25.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbFireFlow25.Name = "tbFireFlow25";
            this.tbFireFlow25.TabIndex = 21;
            // 
            // lblStandpipes
            // 
            this.lblStandpipes.Location = new System.Drawing.Point(3, 621);
            this.lblStandpipes.Name = "lblStandpipes";
            this.lblStandpipes.Size = new System.Drawing.Size(150, 16);
            this.lblStandpipes.Text = "Standpipes:";
            this.lblStandpipes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbStandpipes
            // 
            this.tbStandpipes.Location = new System.Drawing.Point(160, 618);
            this.tbStandpipes.Size = new System.Drawing.Size(250, 21);
            this.tbStandpipes.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbStandpipes.Name = "tbStandpipes";
            this.tbStandpipes.TabIndex = 22;
            // 
            // lblFDCs
            // 
            this.lblFDCs.Location = new System.Drawing.Point(3, 647);
            this.lblFDCs.Name = "lblFDCs";
            this.lblFDCs.Size = new System.Drawing.Size(150, 16);
            this.lblFDCs.Text = "FDCs:";
            this.lblFDCs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFDCs
            // 
            this.tbFDCs.Location = new System.Drawing.Point(160, 644);
            this.tbFDCs.Size = new System.Drawing.Size(250, 21);
            this.tbFDCs.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbFDCs.Name = "tbFDCs";
            this.tbFDCs.TabIndex = 23;
            // 
            // lblSprinklerPercentCoverage
            // 
            this.lblSprinklerPercentCoverage.Location = new System.Drawing.Point(3, 673);
            this.lblSprinklerPercentCoverage.Name = "lblSprinklerPercentCoverage";
            this.lblSprinklerPercentCoverage.Size = new System.Drawing.Size(150, 16);
            this.lblSprinklerPercentCoverage.Text = "Sprinkler Coverage %:";
            this.lblSprinklerPercentCoverage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSprinklerPercentCoverage
            // 
            this.tbSprinklerPercentCoverage.Location = new System.Drawing.Point(160, 670);
            this.tbSprinklerPercentCoverage.Size = new System.Drawing.Size(250, 21);
            this.tbSprinklerPercentCoverage.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbSprinklerPercentCoverage.Name = "tbSprinklerPercentCoverage";
            this.tbSprinklerPercentCoverage.TabIndex = 24;
            // 
            // lblSprinklerShutoffLocation
            // 
            this.lblSprinklerShutoffLocation.Location = new System.Drawing.Point(423, 75);
            this.lblSprinklerShutoffLocation.Name = "lblSprinklerShutoffLocation";
            this.lblSprinklerShutoffLocation.Size = new System.Drawing.Size(150, 16);
            this.lblSprinklerShutoffLocation.Text = "Sprinkler Shutoff:";
            this.lblSprinklerShutoffLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSprinklerShutoffLocation
            // 
            this.tbSprinklerShutoffLocation.Location = new System.Drawing.Point(580, 72);
            this.tbSprinklerShutoffLocation.Size = new System.Drawing.Size(250, 21);
            this.tbSprinklerShutoffLocation.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbSprinklerShutoffLocation.Name = "tbSprinklerShutoffLocation";
            this.tbSprinklerShutoffLocation.TabIndex = 25;
            // 
            // lblFuseBoxLocation
            // 
            this.lblFuseBoxLocation.Location = new System.Drawing.Point(423, 101);
            this.lblFuseBoxLocation.Name = "lblFuseBoxLocation";
            this.lblFuseBoxLocation.Size = new System.Drawing.Size(150, 16);
            this.lblFuseBoxLocation.Text = "Fuse Box Location:";
            this.lblFuseBoxLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFuseBoxLocation
            // 
            this.tbFuseBoxLocation.Location = new System.Drawing.Point(580, 98);
            this.tbFuseBoxLocation.Size = new System.Drawing.Size(250, 21);
            this.tbFuseBoxLocation.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbFuseBoxLocation.Name = "tbFuseBoxLocation";
            this.tbFuseBoxLocation.TabIndex = 26;
            // 
            // lblAlarmCompany
            // 
            this.lblAlarmCompany.Location = new System.Drawing.Point(423, 127);
            this.lblAlarmCompany.Name = "lblAlarmCompany";
            this.lblAlarmCompany.Size = new System.Drawing.Size(150, 16);
            this.lblAlarmCompany.Text = "Alarm Company:";
            this.lblAlarmCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAlarmCompany
            // 
            this.tbAlarmCompany.Location = new System.Drawing.Point(580, 124);
            this.tbAlarmCompany.Size = new System.Drawing.Size(250, 21);
            this.tbAlarmCompany.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbAlarmCompany.Name = "tbAlarmCompany";
            this.tbAlarmCompany.TabIndex = 27;
            // 
            // lblAlarmPhone
            // 
            this.lblAlarmPhone.Location = new System.Drawing.Point(423, 153);
            this.lblAlarmPhone.Name = "lblAlarmPhone";
            this.lblAlarmPhone.Size = new System.Drawing.Size(150, 16);
            this.lblAlarmPhone.Text = "Alarm Phone:";
            this.lblAlarmPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAlarmPhone
            // 
            this.tbAlarmPhone.Location = new System.Drawing.Point(580, 150);
            this.tbAlarmPhone.Size = new System.Drawing.Size(250, 21);
            this.tbAlarmPhone.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbAlarmPhone.Name = "tbAlarmPhone";
            this.tbAlarmPhone.TabIndex = 28;
            // 
            // lblAlarmPanelLocation
            // 
            this.lblAlarmPanelLocation.Location = new System.Drawing.Point(423, 179);
            this.lblAlarmPanelLocation.Name = "lblAlarmPanelLocation";
            this.lblAlarmPanelLocation.Size = new System.Drawing.Size(150, 16);
            this.lblAlarmPanelLocation.Text = "Alarm Panel Location:";
            this.lblAlarmPanelLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAlarmPanelLocation
            // 
            this.tbAlarmPanelLocation.Location = new System.Drawing.Point(580, 176);
            this.tbAlarmPanelLocation.Size = new System.Drawing.Size(250, 21);
            this.tbAlarmPanelLocation.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbAlarmPanelLocation.Name = "tbAlarmPanelLocation";
            this.tbAlarmPanelLocation.TabIndex = 29;
            // 
            // lblZones
            // 
            this.lblZones.Location = new System.Drawing.Point(423, 205);
            this.lblZones.Name = "lblZones";
            this.lblZones.Size = new System.Drawing.Size(150, 16);
            this.lblZones.Text = "Zones:";
            this.lblZones.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbZones
            // 
            this.tbZones.Location = new System.Drawing.Point(580, 202);
            this.tbZones.Size = new System.Drawing.Size(250, 21);
            this.tbZones.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbZones.Name = "tbZones";
            this.tbZones.TabIndex = 30;
            // 
            // lblPrimaryContactName
            // 
            this.lblPrimaryContactName.Location = new System.Drawing.Point(423, 231);
            this.lblPrimaryContactName.Name = "lblPrimaryContactName";
            this.lblPrimaryContactName.Size = new System.Drawing.Size(150, 16);
            this.lblPrimaryContactName.Text = "Primary Contact:";
            this.lblPrimaryContactName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbPrimaryContactName
            // 
            this.tbPrimaryContactName.Location = new System.Drawing.Point(580, 228);
            this.tbPrimaryContactName.Size = new System.Drawing.Size(250, 21);
            this.tbPrimaryContactName.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbPrimaryContactName.Name = "tbPrimaryContactName";
            this.tbPrimaryContactName.TabIndex = 31;
            // 
            // lblPrimaryContactPhone
            // 
            this.lblPrimaryContactPhone.Location = new System.Drawing.Point(423, 257);
            this.lblPrimaryContactPhone.Name = "lblPrimaryContactPhone";
            this.lblPrimaryContactPhone.Size = new System.Drawing.Size(150, 16);
            this.lblPrimaryContactPhone.Text = "Primary Contact Phone:";
            this.lblPrimaryContactPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbPrimaryContactPhone
            // 
            this.tbPrimaryContactPhone.Location = new System.Drawing.Point(580, 254);
            this.tbPrimaryContactPhone.Size = new System.Drawing.Size(250, 21);
            this.tbPrimaryContactPhone.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbPrimaryContactPhone.Name = "tbPrimaryContactPhone";
            this.tbPrimaryContactPhone.TabIndex = 32;
            // 
            // lblPrimaryContactMobile
            // 
            this.lblPrimaryContactMobile.Location = new System.Drawing.Point(423, 283);
            this.lblPrimaryContactMobile.Name = "lblPrimaryContactMobile";
            this.lblPrimaryContactMobile.Size = new System.Drawing.Size(150, 16);
            this.lblPrimaryContactMobile.Text = "Primary Contact Mobile:";
            this.lblPrimaryContactMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbPrimaryContactMobile
            // 
            this.tbPrimaryContactMobile.Location = new System.Drawing.Point(580, 280);
            this.tbPrimaryContactMobile.Size = new System.Drawing.Size(250, 21);
            this.tbPrimaryContactMobile.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbPrimaryContactMobile.Name = "tbPrimaryContactMobile";
            this.tbPrimaryContactMobile.TabIndex = 33;
            // 
            // lblSecondaryContactName
            // 
            this.lblSecondaryContactName.Location = new System.Drawing.Point(423, 309);
            this.lblSecondaryContactName.Name = "lblSecondaryContactName";
            this.lblSecondaryContactName.Size = new System.Drawing.Size(150, 16);
            this.lblSecondaryContactName.Text = "Secondary Contact:";
            this.lblSecondaryContactName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSecondaryContactName
            // 
            this.tbSecondaryContactName.Location = new System.Drawing.Point(580, 306);
            this.tbSecondaryContactName.Size = new System.Drawing.Size(250, 21);
            this.tbSecondaryContactName.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbSecondaryContactName.Name = "tbSecondaryContactName";
            this.tbSecondaryContactName.TabIndex = 34;
            // 
            // lblSecondaryContactPhone
            // 
            this.lblSecondaryContactPhone.Location = new System.Drawing.Point(423, 335);
            this.lblSecondaryContactPhone.Name = "lblSecondaryContactPhone";
            this.lblSecondaryContactPhone.Size = new System.Drawing.Size(150, 16);
            this.lblSecondaryContactPhone.Text = "Secondary Contact Phone:";
            this.lblSecondaryContactPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSecondaryContactPhone
            // 
            this.tbSecondaryContactPhone.Location = new System.Drawing.Point(580, 332);
            this.tbSecondaryContactPhone.Size = new System.Drawing.Size(250, 21);
            this.tbSecondaryContactPhone.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbSecondaryContactPhone.Name = "tbSecondaryContactPhone";
            this.tbSecondaryContactPhone.TabIndex = 35;
            // 
            // lblSecondaryContactMobile
            // 
            this.lblSecondaryContactMobile.Location = new System.Drawing.Point(423, 361);
            this.lblSecondaryContactMobile.Name = "lblSecondaryContactMobile";
            this.lblSecondaryContactMobile.Size = new System.Drawing.Size(150, 16);
            this.lblSecondaryContactMobile.Text = "Secondary Contact Mobile:";
            this.lblSecondaryContactMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSecondaryContactMobile
            // 
            this.tbSecondaryContactMobile.Location = new System.Drawing.Point(580, 358);
            this.tbSecondaryContactMobile.Size = new System.Drawing.Size(250, 21);
            this.tbSecondaryContactMobile.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbSecondaryContactMobile.Name = "tbSecondaryContactMobile";
            this.tbSecondaryContactMobile.TabIndex = 36;
            // 
            // lblGasShutoffLocation
            // 
            this.lblGasShutoffLocation.Location = new System.Drawing.Point(423, 387);
            this.lblGasShutoffLocation.Name = "lblGasShutoffLocation";
            this.lblGasShutoffLocation.Size = new System.Drawing.Size(150, 16);
            this.lblGasShutoffLocation.Text = "Gas Shutoff:";
            this.lblGasShutoffLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbGasShutoffLocation
            // 
            this.tbGasShutoffLocation.Location = new System.Drawing.Point(580, 384);
            this.tbGasShutoffLocation.Size = new System.Drawing.Size(250, 21);
            this.tbGasShutoffLocation.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbGasShutoffLocation.Name = "tbGasShutoffLocation";
            this.tbGasShutoffLocation.TabIndex = 37;
            // 
            // lblElectricShutoffLocation
            // 
            this.lblElectricShutoffLocation.Location = new System.Drawing.Point(423, 413);
            this.lblElectricShutoffLocation.Name = "lblElectricShutoffLocation";
            this.lblElectricShutoffLocation.Size = new System.Drawing.Size(150, 16);
            this.lblElectricShutoffLocation.Text = "Electric Shutoff:";
            this.lblElectricShutoffLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbElectricShutoffLocation
            // 
            this.tbElectricShutoffLocation.Location = new System.Drawing.Point(580, 410);
            this.tbElectricShutoffLocation.Size = new System.Drawing.Size(250, 21);
            this.tbElectricShutoffLocation.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbElectricShutoffLocation.Name = "tbElectricShutoffLocation";
            this.tbElectricShutoffLocation.TabIndex = 38;
            // 
            // lblWaterShutoffLocation
            // 
            this.lblWaterShutoffLocation.Location = new System.Drawing.Point(423, 439);
            this.lblWaterShutoffLocation.Name = "lblWaterShutoffLocation";
            this.lblWaterShutoffLocation.Size = new System.Drawing.Size(150, 16);
            this.lblWaterShutoffLocation.Text = "Water Shutoff:";
            this.lblWaterShutoffLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbWaterShutoffLocation
            // 
            this.tbWaterShutoffLocation.Location = new System.Drawing.Point(580, 436);
            this.tbWaterShutoffLocation.Size = new System.Drawing.Size(250, 21);
            this.tbWaterShutoffLocation.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbWaterShutoffLocation.Name = "tbWaterShutoffLocation";
            this.tbWaterShutoffLocation.TabIndex = 39;
            // 
            // lblPropaneShutoffLocation
            // 
            this.lblPropaneShutoffLocation.Location = new System.Drawing.Point(423, 465);
            this.lblPropaneShutoffLocation.Name = "lblPropaneShutoffLocation";
            this.lblPropaneShutoffLocation.Size = new System.Drawing.Size(150, 16);
            this.lblPropaneShutoffLocation.Text = "Propane Shutoff:";
            this.lblPropaneShutoffLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbPropaneShutoffLocation
            // 
            this.tbPropaneShutoffLocation.Location = new System.Drawing.Point(580, 462);
            this.tbPropaneShutoffLocation.Size = new System.Drawing.Size(250, 21);
            this.tbPropaneShutoffLocation.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbPropaneShutoffLocation.Name = "tbPropaneShutoffLocation";
            this.tbPropaneShutoffLocation.TabIndex = 40;
            // 
            // lblSpecialHazards
            // 
            this.lblSpecialHazards.Location = new System.Drawing.Point(423, 491);
            this.lblSpecialHazards.Name = "lblSpecialHazards";
            this.lblSpecialHazards.Size = new System.Drawing.Size(150, 16);
            this.lblSpecialHazards.Text = "Special Hazards:";
            this.lblSpecialHazards.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSpecialHazards
            // 
            this.tbSpecialHazards.Location = new System.Drawing.Point(580, 488);
            this.tbSpecialHazards.Size = new System.Drawing.Size(250, 21);
            this.tbSpecialHazards.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbSpecialHazards.Name = "tbSpecialHazards";
            this.tbSpecialHazards.TabIndex = 41;
            // 
            // lblNotesComments
            // 
            this.lblNotesComments.Location = new System.Drawing.Point(423, 517);
            this.lblNotesComments.Name = "lblNotesComments";
            this.lblNotesComments.Size = new System.Drawing.Size(150, 16);
            this.lblNotesComments.Text = "Notes / Comments:";
            this.lblNotesComments.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbNotesComments
            // 
            this.tbNotesComments.Location = new System.Drawing.Point(580, 514);
            this.tbNotesComments.Size = new System.Drawing.Size(250, 21);
            this.tbNotesComments.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbNotesComments.Name = "tbNotesComments";
            this.tbNotesComments.TabIndex = 42;
            // 
            // chkSolarPower
            // 
            this.chkSolarPower.AutoSize = true;
            this.chkSolarPower.Location = new System.Drawing.Point(580, 542);
            this.chkSolarPower.Text = "Solar Power";
            this.chkSolarPower.CheckedChanged += new System.EventHandler(this.Field_Changed);
            this.chkSolarPower.Name = "chkSolarPower";
            this.chkSolarPower.TabIndex = 43;
            // 
            // lblSPDescription
            // 
            this.lblSPDescription.Location = new System.Drawing.Point(423, 569);
            this.lblSPDescription.Name = "lblSPDescription";
            this.lblSPDescription.Size = new System.Drawing.Size(150, 16);
            this.lblSPDescription.Text = "Solar Description:";
            this.lblSPDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSPDescription
            // 
            this.tbSPDescription.Location = new System.Drawing.Point(580, 566);
            this.tbSPDescription.Size = new System.Drawing.Size(250, 21);
            this.tbSPDescription.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbSPDescription.Name = "tbSPDescription";
            this.tbSPDescription.TabIndex = 44;
            // 
            // lblSPLocation
            // 
            this.lblSPLocation.Location = new System.Drawing.Point(423, 595);
            this.lblSPLocation.Name = "lblSPLocation";
            this.lblSPLocation.Size = new System.Drawing.Size(150, 16);
            this.lblSPLocation.Text = "Solar Location:";
            this.lblSPLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSPLocation
            // 
            this.tbSPLocation.Location = new System.Drawing.Point(580, 592);
            this.tbSPLocation.Size = new System.Drawing.Size(250, 21);
            this.tbSPLocation.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbSPLocation.Name = "tbSPLocation";
            this.tbSPLocation.TabIndex = 45;
            // 
            // lblSPIsolationPoints
            // 
            this.lblSPIsolationPoints.Location = new System.Drawing.Point(423, 621);
            this.lblSPIsolationPoints.Name = "lblSPIsolationPoints";
            this.lblSPIsolationPoints.Size = new System.Drawing.Size(150, 16);
            this.lblSPIsolationPoints.Text = "Solar Isolation Points:";
            this.lblSPIsolationPoints.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSPIsolationPoints
            // 
            this.tbSPIsolationPoints.Location = new System.Drawing.Point(580, 618);
            this.tbSPIsolationPoints.Size = new System.Drawing.Size(250, 21);
            this.tbSPIsolationPoints.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbSPIsolationPoints.Name = "tbSPIsolationPoints";
            this.tbSPIsolationPoints.TabIndex = 46;
            // 
            // EditPrePlansFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.splitContainer2);
            this.Name = "EditPrePlansFrm";
            this.Text = "EditPrePlansFrm";
            this.Load += new System.EventHandler(this.EditPrePlansFrm_Load);
            this.Resize += new System.EventHandler(this.EditPrePlansFrm_Resize);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tvPrePlans;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblID2;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.TextBox tbLocation;
        private System.Windows.Forms.Label lblLastUpdated;
        private System.Windows.Forms.TextBox tbLastUpdated;
        private System.Windows.Forms.Label lblConstructionType;
        private System.Windows.Forms.ComboBox cbConstructionType;
        private System.Windows.Forms.Label lblRoofType;
        private System.Windows.Forms.ComboBox cbRoofType;
        private System.Windows.Forms.Label lblWallType;
        private System.Windows.Forms.ComboBox cbWallType;
        private System.Windows.Forms.Label lblFloorType;
        private System.Windows.Forms.ComboBox cbFloorType;
        private System.Windows.Forms.Label lblExtinguishmentSystemType;
        private System.Windows.Forms.ComboBox cbExtinguishmentSystemType;
        private System.Windows.Forms.Label lblPropertyStatus;
        private System.Windows.Forms.ComboBox cbPropertyStatus;
        private System.Windows.Forms.Label lblOccupancyType;
        private System.Windows.Forms.ComboBox cbOccupancyType;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.TextBox tbLength;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.TextBox tbWidth;
        private System.Windows.Forms.Label lblStoriesAboveGround;
        private System.Windows.Forms.TextBox tbStoriesAboveGround;
        private System.Windows.Forms.Label lblStoriesBelowGround;
        private System.Windows.Forms.TextBox tbStoriesBelowGround;
        private System.Windows.Forms.Label lblKnoxBoxLocation;
        private System.Windows.Forms.TextBox tbKnoxBoxLocation;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label lblClosestHydrant1;
        private System.Windows.Forms.TextBox tbClosestHydrant1;
        private System.Windows.Forms.Label lblClosestHydrant2;
        private System.Windows.Forms.TextBox tbClosestHydrant2;
        private System.Windows.Forms.Label lblFireFlow100;
        private System.Windows.Forms.TextBox tbFireFlow100;
        private System.Windows.Forms.Label lblFireFlow75;
        private System.Windows.Forms.TextBox tbFireFlow75;
        private System.Windows.Forms.Label lblFireFlow50;
        private System.Windows.Forms.TextBox tbFireFlow50;
        private System.Windows.Forms.Label lblFireFlow25;
        private System.Windows.Forms.TextBox tbFireFlow25;
        private System.Windows.Forms.Label lblStandpipes;
        private System.Windows.Forms.TextBox tbStandpipes;
        private System.Windows.Forms.Label lblFDCs;
        private System.Windows.Forms.TextBox tbFDCs;
        private System.Windows.Forms.Label lblSprinklerPercentCoverage;
        private System.Windows.Forms.TextBox tbSprinklerPercentCoverage;
        private System.Windows.Forms.Label lblSprinklerShutoffLocation;
        private System.Windows.Forms.TextBox tbSprinklerShutoffLocation;
        private System.Windows.Forms.Label lblFuseBoxLocation;
        private System.Windows.Forms.TextBox tbFuseBoxLocation;
        private System.Windows.Forms.Label lblAlarmCompany;
        private System.Windows.Forms.TextBox tbAlarmCompany;
        private System.Windows.Forms.Label lblAlarmPhone;
        private System.Windows.Forms.TextBox tbAlarmPhone;
        private System.Windows.Forms.Label lblAlarmPanelLocation;
        private System.Windows.Forms.TextBox tbAlarmPanelLocation;
        private System.Windows.Forms.Label lblZones;
        private System.Windows.Forms.TextBox tbZones;
        private System.Windows.Forms.Label lblPrimaryContactName;
        private System.Windows.Forms.TextBox tbPrimaryContactName;
        private System.Windows.Forms.Label lblPrimaryContactPhone;
        private System.Windows.Forms.TextBox tbPrimaryContactPhone;
        private System.Windows.Forms.Label lblPrimaryContactMobile;
        private System.Windows.Forms.TextBox tbPrimaryContactMobile;
        private System.Windows.Forms.Label lblSecondaryContactName;
        private System.Windows.Forms.TextBox tbSecondaryContactName;
        private System.Windows.Forms.Label lblSecondaryContactPhone;
        private System.Windows.Forms.TextBox tbSecondaryContactPhone;
        private System.Windows.Forms.Label lblSecondaryContactMobile;
        private System.Windows.Forms.TextBox tbSecondaryContactMobile;
        private System.Windows.Forms.Label lblGasShutoffLocation;
        private System.Windows.Forms.TextBox tbGasShutoffLocation;
        private System.Windows.Forms.Label lblElectricShutoffLocation;
        private System.Windows.Forms.TextBox tbElectricShutoffLocation;
        private System.Windows.Forms.Label lblWaterShutoffLocation;
        private System.Windows.Forms.TextBox tbWaterShutoffLocation;
        private System.Windows.Forms.Label lblPropaneShutoffLocation;
        private System.Windows.Forms.TextBox tbPropaneShutoffLocation;
        private System.Windows.Forms.Label lblSpecialHazards;
        private System.Windows.Forms.TextBox tbSpecialHazards;
        private System.Windows.Forms.Label lblNotesComments;
        private System.Windows.Forms.TextBox tbNotesComments;
        private System.Windows.Forms.CheckBox chkSolarPower;
        private System.Windows.Forms.Label lblSPDescription;
        private System.Windows.Forms.TextBox tbSPDescription;
        private System.Windows.Forms.Label lblSPLocation;
        private System.Windows.Forms.TextBox tbSPLocation;
        private System.Windows.Forms.Label lblSPIsolationPoints;
        private System.Windows.Forms.TextBox tbSPIsolationPoints;
    }
}
