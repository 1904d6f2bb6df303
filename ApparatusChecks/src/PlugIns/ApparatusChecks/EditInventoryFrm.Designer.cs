namespace FentaRen.PlugIns.ApparatusChecks
{
    partial class EditInventoryFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tvApparatus;
        private System.Windows.Forms.Panel pnlCommon;
        private System.Windows.Forms.Label tblblID;
        private System.Windows.Forms.Label lblID2;
        private System.Windows.Forms.Label tblblName;
        private System.Windows.Forms.TextBox tbApparatusName;
        private System.Windows.Forms.Label tblblDescription;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Panel pnlApparatus;
        private System.Windows.Forms.Label tblblApparatusCheckTitle;
        private System.Windows.Forms.TextBox tbApparatusCheckTitle;
        private System.Windows.Forms.Label tblblNFIRSID;
        private System.Windows.Forms.TextBox tbNFIRSID;
        private System.Windows.Forms.Label tblblStation;
        private System.Windows.Forms.ComboBox cbStationAssignment;
        private System.Windows.Forms.Label tblblReplacementYear;
        private global::MaskedTextBox.MaskedTextBox mtbReplacementYear;
        private System.Windows.Forms.CheckBox cbIsTruckCheck;
        private System.Windows.Forms.CheckBox cbDoesNotGoOnCalls;
        private System.Windows.Forms.CheckBox cbOutOfService;
        private System.Windows.Forms.CheckBox cbFuelLevel;
        private System.Windows.Forms.CheckBox cbMileage;
        private System.Windows.Forms.CheckBox cbPumpHours;
        private System.Windows.Forms.CheckBox cbEngineHours;
        private System.Windows.Forms.CheckBox cbServiceDue;
        private System.Windows.Forms.CheckBox cbO2Level;
        private System.Windows.Forms.Label tblblFlatRate;
        private System.Windows.Forms.Label lblFlatRate;
        private System.Windows.Forms.TextBox tbApparatusFlatRate;
        private System.Windows.Forms.Label tblblPerHourRate;
        private System.Windows.Forms.Label lblPerHourRate;
        private System.Windows.Forms.TextBox tbApparatusPerHourRate;
        private System.Windows.Forms.GroupBox gbCopy;
        private System.Windows.Forms.ComboBox cbApparatusToCopyFrom;
        private System.Windows.Forms.CheckBox cbCopyCompartments;
        private System.Windows.Forms.CheckBox cbCopyItems;
        private System.Windows.Forms.CheckBox cbCopyChecklist;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Panel pnlEquipment;
        private System.Windows.Forms.Label tblblCode;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label tblblSerialNumber;
        private System.Windows.Forms.TextBox tbSerialNumber;
        private System.Windows.Forms.Label tblblSize;
        private System.Windows.Forms.ComboBox cbSize;
        private System.Windows.Forms.Label tblblLocation;
        private System.Windows.Forms.TextBox tbLocation;
        private System.Windows.Forms.Label tblblCost;
        private System.Windows.Forms.TextBox tbCost;
        private System.Windows.Forms.Label tblblPurchaseDate;
        private System.Windows.Forms.DateTimePicker dtpPurchaseDate;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbApparatusReport;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem mnuAddCompartment;
        private System.Windows.Forms.MenuItem mnuAddItems;
        private System.Windows.Forms.MenuItem mnuMoveToInventory;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tvApparatus = new System.Windows.Forms.TreeView();
            this.pnlCommon = new System.Windows.Forms.Panel();
            this.tblblID = new System.Windows.Forms.Label();
            this.lblID2 = new System.Windows.Forms.Label();
            this.tblblName = new System.Windows.Forms.Label();
            this.tbApparatusName = new System.Windows.Forms.TextBox();
            this.tblblDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.pnlApparatus = new System.Windows.Forms.Panel();
            this.tblblApparatusCheckTitle = new System.Windows.Forms.Label();
            this.tbApparatusCheckTitle = new System.Windows.Forms.TextBox();
            this.tblblNFIRSID = new System.Windows.Forms.Label();
            this.tbNFIRSID = new System.Windows.Forms.TextBox();
            this.tblblStation = new System.Windows.Forms.Label();
            this.cbStationAssignment = new System.Windows.Forms.ComboBox();
            this.tblblReplacementYear = new System.Windows.Forms.Label();
            this.mtbReplacementYear = new global::MaskedTextBox.MaskedTextBox();
            this.cbIsTruckCheck = new System.Windows.Forms.CheckBox();
            this.cbDoesNotGoOnCalls = new System.Windows.Forms.CheckBox();
            this.cbOutOfService = new System.Windows.Forms.CheckBox();
            this.cbFuelLevel = new System.Windows.Forms.CheckBox();
            this.cbMileage = new System.Windows.Forms.CheckBox();
            this.cbPumpHours = new System.Windows.Forms.CheckBox();
            this.cbEngineHours = new System.Windows.Forms.CheckBox();
            this.cbServiceDue = new System.Windows.Forms.CheckBox();
            this.cbO2Level = new System.Windows.Forms.CheckBox();
            this.tblblFlatRate = new System.Windows.Forms.Label();
            this.lblFlatRate = new System.Windows.Forms.Label();
            this.tbApparatusFlatRate = new System.Windows.Forms.TextBox();
            this.tblblPerHourRate = new System.Windows.Forms.Label();
            this.lblPerHourRate = new System.Windows.Forms.Label();
            this.tbApparatusPerHourRate = new System.Windows.Forms.TextBox();
            this.gbCopy = new System.Windows.Forms.GroupBox();
            this.cbApparatusToCopyFrom = new System.Windows.Forms.ComboBox();
            this.cbCopyCompartments = new System.Windows.Forms.CheckBox();
            this.cbCopyItems = new System.Windows.Forms.CheckBox();
            this.cbCopyChecklist = new System.Windows.Forms.CheckBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.pnlEquipment = new System.Windows.Forms.Panel();
            this.tblblCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.tblblSerialNumber = new System.Windows.Forms.Label();
            this.tbSerialNumber = new System.Windows.Forms.TextBox();
            this.tblblSize = new System.Windows.Forms.Label();
            this.cbSize = new System.Windows.Forms.ComboBox();
            this.tblblLocation = new System.Windows.Forms.Label();
            this.tbLocation = new System.Windows.Forms.TextBox();
            this.tblblCost = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
            this.tblblPurchaseDate = new System.Windows.Forms.Label();
            this.dtpPurchaseDate = new System.Windows.Forms.DateTimePicker();
            this.btnClear = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbApparatusReport = new System.Windows.Forms.ToolStripButton();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.mnuAddCompartment = new System.Windows.Forms.MenuItem();
            this.mnuAddItems = new System.Windows.Forms.MenuItem();
            this.mnuMoveToInventory = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Size = new System.Drawing.Size(1000, 615);
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.SplitterDistance = 250;
            // 
            // tvApparatus
            // 
            this.tvApparatus.Name = "tvApparatus";
            this.tvApparatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvApparatus.HideSelection = false;
            this.tvApparatus.ContextMenu = this.contextMenu1;
            this.tvApparatus.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvApparatus_AfterSelect);
            this.tvApparatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvApparatus_KeyDown);
            this.tvApparatus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvApparatus_MouseDown);
            this.splitContainer2.Panel1.Controls.Add(this.tvApparatus);
            // 
            // pnlCommon
            // 
            this.pnlCommon.Name = "pnlCommon";
            this.pnlCommon.Location = new System.Drawing.Point(10, 10);
            this.pnlCommon.Size = new System.Drawing.Size(640, 95);
            this.splitContainer2.Panel2.Controls.Add(this.pnlCommon);
            // 
            // tblblID
            // 
            this.tblblID.Name = "tblblID";
            this.tblblID.Location = new System.Drawing.Point(0, 5);
            this.tblblID.Size = new System.Drawing.Size(150, 20);
            this.tblblID.Text = "ID:";
            this.pnlCommon.Controls.Add(this.tblblID);
            // 
            // lblID2
            // 
            this.lblID2.Name = "lblID2";
            this.lblID2.Location = new System.Drawing.Point(160, 5);
            this.lblID2.Size = new System.Drawing.Size(100, 20);
            this.pnlCommon.Controls.Add(this.lblID2);
            // 
            // tblblName
            // 
            this.tblblName.Name = "tblblName";
            this.tblblName.Location = new System.Drawing.Point(0, 32);
            this.tblblName.Size = new System.Drawing.Size(150, 20);
            this.tblblName.Text = "Name:";
            this.pnlCommon.Controls.Add(this.tblblName);
            // 
            // tbApparatusName
            // 
            this.tbApparatusName.Name = "tbApparatusName";
            this.tbApparatusName.Location = new System.Drawing.Point(160, 30);
            this.tbApparatusName.Size = new System.Drawing.Size(300, 22);
            this.tbApparatusName.MaxLength = 50;
            this.tbApparatusName.TextChanged += new System.EventHandler(this.SomethingChanged);
            this.pnlCommon.Controls.Add(this.tbApparatusName);
            // 
            // tblblDescription
            // 
            this.tblblDescription.Name = "tblblDescription";
            this.tblblDescription.Location = new System.Drawing.Point(0, 62);
            this.tblblDescription.Size = new System.Drawing.Size(150, 20);
            this.tblblDescription.Text = "Description:";
            this.pnlCommon.Controls.Add(this.tblblDescription);
            // 
            // tbDescription
            // 
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Location = new System.Drawing.Point(160, 60);
            this.tbDescription.Size = new System.Drawing.Size(460, 22);
            this.tbDescription.TextChanged += new System.EventHandler(this.tbDescription_TextChanged);
            this.pnlCommon.Controls.Add(this.tbDescription);
            // 
            // pnlApparatus
            // 
            this.pnlApparatus.Name = "pnlApparatus";
            this.pnlApparatus.Location = new System.Drawing.Point(10, 105);
            this.pnlApparatus.Size = new System.Drawing.Size(640, 470);
            this.splitContainer2.Panel2.Controls.Add(this.pnlApparatus);
            // 
            // tblblApparatusCheckTitle
            // 
            this.tblblApparatusCheckTitle.Name = "tblblApparatusCheckTitle";
            this.tblblApparatusCheckTitle.Location = new System.Drawing.Point(0, 5);
            this.tblblApparatusCheckTitle.Size = new System.Drawing.Size(150, 20);
            this.tblblApparatusCheckTitle.Text = "Check Title:";
            this.pnlApparatus.Controls.Add(this.tblblApparatusCheckTitle);
            // 
            // tbApparatusCheckTitle
            // 
            this.tbApparatusCheckTitle.Name = "tbApparatusCheckTitle";
            this.tbApparatusCheckTitle.Location = new System.Drawing.Point(160, 3);
            this.tbApparatusCheckTitle.Size = new System.Drawing.Size(300, 22);
            this.tbApparatusCheckTitle.TextChanged += new System.EventHandler(this.tbApparatusCheckTitle_TextChanged);
            this.pnlApparatus.Controls.Add(this.tbApparatusCheckTitle);
            // 
            // tblblNFIRSID
            // 
            this.tblblNFIRSID.Name = "tblblNFIRSID";
            this.tblblNFIRSID.Location = new System.Drawing.Point(0, 35);
            this.tblblNFIRSID.Size = new System.Drawing.Size(150, 20);
            this.tblblNFIRSID.Text = "NFIRS ID:";
            this.pnlApparatus.Controls.Add(this.tblblNFIRSID);
            // 
            // tbNFIRSID
            // 
            this.tbNFIRSID.Name = "tbNFIRSID";
            this.tbNFIRSID.Location = new System.Drawing.Point(160, 33);
            this.tbNFIRSID.Size = new System.Drawing.Size(120, 22);
            this.tbNFIRSID.TextChanged += new System.EventHandler(this.tbNFIRSID_TextChanged);
            this.pnlApparatus.Controls.Add(this.tbNFIRSID);
            // 
            // tblblStation
            // 
            this.tblblStation.Name = "tblblStation";
            this.tblblStation.Location = new System.Drawing.Point(0, 65);
            this.tblblStation.Size = new System.Drawing.Size(150, 20);
            this.tblblStation.Text = "Station:";
            this.pnlApparatus.Controls.Add(this.tblblStation);
            // 
            // cbStationAssignment
            // 
            this.cbStationAssignment.Name = "cbStationAssignment";
            this.cbStationAssignment.Location = new System.Drawing.Point(160, 63);
            this.cbStationAssignment.Size = new System.Drawing.Size(200, 22);
            this.cbStationAssignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStationAssignment.SelectedIndexChanged += new System.EventHandler(this.cbStationAssignment_SelectedIndexChanged);
            this.pnlApparatus.Controls.Add(this.cbStationAssignment);
            // 
            // tblblReplacementYear
            // 
            this.tblblReplacementYear.Name = "tblblReplacementYear";
            this.tblblReplacementYear.Location = new System.Drawing.Point(0, 95);
            this.tblblReplacementYear.Size = new System.Drawing.Size(150, 20);
            this.tblblReplacementYear.Text = "Replacement Year:";
            this.pnlApparatus.Controls.Add(this.tblblReplacementYear);
            // 
            // mtbReplacementYear
            // 
            this.mtbReplacementYear.Name = "mtbReplacementYear";
            this.mtbReplacementYear.Location = new System.Drawing.Point(160, 93);
            this.mtbReplacementYear.Size = new System.Drawing.Size(60, 22);
            this.mtbReplacementYear.MaxLength = 4;
            this.mtbReplacementYear.Masked = global::MaskedTextBox.Mask.Digit;
            this.mtbReplacementYear.TextChanged += new System.EventHandler(this.mtbReplacementYear_TextChanged);
            this.pnlApparatus.Controls.Add(this.mtbReplacementYear);
            // 
            // cbIsTruckCheck
            // 
            this.cbIsTruckCheck.Name = "cbIsTruckCheck";
            this.cbIsTruckCheck.Location = new System.Drawing.Point(0, 125);
            this.cbIsTruckCheck.Size = new System.Drawing.Size(200, 22);
            this.cbIsTruckCheck.Text = "Is Apparatus Check";
            this.cbIsTruckCheck.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            this.pnlApparatus.Controls.Add(this.cbIsTruckCheck);
            // 
            // cbDoesNotGoOnCalls
            // 
            this.cbDoesNotGoOnCalls.Name = "cbDoesNotGoOnCalls";
            this.cbDoesNotGoOnCalls.Location = new System.Drawing.Point(220, 125);
            this.cbDoesNotGoOnCalls.Size = new System.Drawing.Size(200, 22);
            this.cbDoesNotGoOnCalls.Text = "Does Not Go On Calls";
            this.cbDoesNotGoOnCalls.CheckedChanged += new System.EventHandler(this.cbNotForCalls_CheckedChanged);
            this.pnlApparatus.Controls.Add(this.cbDoesNotGoOnCalls);
            // 
            // cbOutOfService
            // 
            this.cbOutOfService.Name = "cbOutOfService";
            this.cbOutOfService.Location = new System.Drawing.Point(430, 125);
            this.cbOutOfService.Size = new System.Drawing.Size(200, 22);
            this.cbOutOfService.Text = "Out Of Service";
            this.cbOutOfService.CheckedChanged += new System.EventHandler(this.cbOutOfService_CheckedChanged);
            this.pnlApparatus.Controls.Add(this.cbOutOfService);
            // 
            // cbFuelLevel
            // 
            this.cbFuelLevel.Name = "cbFuelLevel";
            this.cbFuelLevel.Location = new System.Drawing.Point(0, 155);
            this.cbFuelLevel.Size = new System.Drawing.Size(200, 22);
            this.cbFuelLevel.Text = "Fuel Level";
            this.cbFuelLevel.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            this.pnlApparatus.Controls.Add(this.cbFuelLevel);
            // 
            // cbMileage
            // 
            this.cbMileage.Name = "cbMileage";
            this.cbMileage.Location = new System.Drawing.Point(220, 155);
            this.cbMileage.Size = new System.Drawing.Size(200, 22);
            this.cbMileage.Text = "Mileage";
            this.cbMileage.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            this.pnlApparatus.Controls.Add(this.cbMileage);
            // 
            // cbPumpHours
            // 
            this.cbPumpHours.Name = "cbPumpHours";
            this.cbPumpHours.Location = new System.Drawing.Point(430, 155);
            this.cbPumpHours.Size = new System.Drawing.Size(200, 22);
            this.cbPumpHours.Text = "Pump Hours";
            this.cbPumpHours.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            this.pnlApparatus.Controls.Add(this.cbPumpHours);
            // 
            // cbEngineHours
            // 
            this.cbEngineHours.Name = "cbEngineHours";
            this.cbEngineHours.Location = new System.Drawing.Point(0, 185);
            this.cbEngineHours.Size = new System.Drawing.Size(200, 22);
            this.cbEngineHours.Text = "Engine Hours";
            this.cbEngineHours.CheckedChanged += new System.EventHandler(this.cbEngineHours_CheckedChanged);
            this.pnlApparatus.Controls.Add(this.cbEngineHours);
            // 
            // cbServiceDue
            // 
            this.cbServiceDue.Name = "cbServiceDue";
            this.cbServiceDue.Location = new System.Drawing.Point(220, 185);
            this.cbServiceDue.Size = new System.Drawing.Size(200, 22);
            this.cbServiceDue.Text = "Service Due";
            this.cbServiceDue.CheckedChanged += new System.EventHandler(this.cbServiceDue_CheckedChanged);
            this.pnlApparatus.Controls.Add(this.cbServiceDue);
            // 
            // cbO2Level
            // 
            this.cbO2Level.Name = "cbO2Level";
            this.cbO2Level.Location = new System.Drawing.Point(430, 185);
            this.cbO2Level.Size = new System.Drawing.Size(200, 22);
            this.cbO2Level.Text = "O2 Level";
            this.cbO2Level.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            this.pnlApparatus.Controls.Add(this.cbO2Level);
            // 
            // tblblFlatRate
            // 
            this.tblblFlatRate.Name = "tblblFlatRate";
            this.tblblFlatRate.Location = new System.Drawing.Point(0, 220);
            this.tblblFlatRate.Size = new System.Drawing.Size(150, 20);
            this.tblblFlatRate.Text = "Flat Rate:";
            this.pnlApparatus.Controls.Add(this.tblblFlatRate);
            // 
            // lblFlatRate
            // 
            this.lblFlatRate.Name = "lblFlatRate";
            this.lblFlatRate.Location = new System.Drawing.Point(145, 220);
            this.lblFlatRate.Size = new System.Drawing.Size(15, 20);
            this.lblFlatRate.Text = "$";
            this.pnlApparatus.Controls.Add(this.lblFlatRate);
            // 
            // tbApparatusFlatRate
            // 
            this.tbApparatusFlatRate.Name = "tbApparatusFlatRate";
            this.tbApparatusFlatRate.Location = new System.Drawing.Point(160, 218);
            this.tbApparatusFlatRate.Size = new System.Drawing.Size(100, 22);
            this.tbApparatusFlatRate.TextChanged += new System.EventHandler(this.tbApparatusFlatRate_TextChanged);
            this.pnlApparatus.Controls.Add(this.tbApparatusFlatRate);
            // 
            // tblblPerHourRate
            // 
            this.tblblPerHourRate.Name = "tblblPerHourRate";
            this.tblblPerHourRate.Location = new System.Drawing.Point(0, 250);
            this.tblblPerHourRate.Size = new System.Drawing.Size(150, 20);
            this.tblblPerHourRate.Text = "Per Hour Rate:";
            this.pnlApparatus.Controls.Add(this.tblblPerHourRate);
            // 
            // lblPerHourRate
            // 
            this.lblPerHourRate.Name = "lblPerHourRate";
            this.lblPerHourRate.Location = new System.Drawing.Point(145, 250);
            this.lblPerHourRate.Size = new System.Drawing.Size(15, 20);
            this.lblPerHourRate.Text = "$";
            this.pnlApparatus.Controls.Add(this.lblPerHourRate);
            // 
            // tbApparatusPerHourRate
            // 
            this.tbApparatusPerHourRate.Name = "tbApparatusPerHourRate";
            this.tbApparatusPerHourRate.Location = new System.Drawing.Point(160, 248);
            this.tbApparatusPerHourRate.Size = new System.Drawing.Size(100, 22);
            this.tbApparatusPerHourRate.TextChanged += new System.EventHandler(this.tbApparatusPerHourRate_TextChanged);
            this.pnlApparatus.Controls.Add(this.tbApparatusPerHourRate);
            // 
            // gbCopy
            // 
            this.gbCopy.Name = "gbCopy";
            this.gbCopy.Location = new System.Drawing.Point(0, 285);
            this.gbCopy.Size = new System.Drawing.Size(620, 110);
            this.gbCopy.Text = "Copy inventory from another apparatus";
            this.pnlApparatus.Controls.Add(this.gbCopy);
            // 
            // cbApparatusToCopyFrom
            // 
            this.cbApparatusToCopyFrom.Name = "cbApparatusToCopyFrom";
            this.cbApparatusToCopyFrom.Location = new System.Drawing.Point(10, 25);
            this.cbApparatusToCopyFrom.Size = new System.Drawing.Size(250, 22);
            this.cbApparatusToCopyFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gbCopy.Controls.Add(this.cbApparatusToCopyFrom);
            // 
            // cbCopyCompartments
            // 
            this.cbCopyCompartments.Name = "cbCopyCompartments";
            this.cbCopyCompartments.Location = new System.Drawing.Point(10, 55);
            this.cbCopyCompartments.Size = new System.Drawing.Size(180, 22);
            this.cbCopyCompartments.Text = "Copy Compartments";
            this.cbCopyCompartments.CheckedChanged += new System.EventHandler(this.cbCopyCompartments_CheckedChanged);
            this.gbCopy.Controls.Add(this.cbCopyCompartments);
            // 
            // cbCopyItems
            // 
            this.cbCopyItems.Name = "cbCopyItems";
            this.cbCopyItems.Location = new System.Drawing.Point(200, 55);
            this.cbCopyItems.Size = new System.Drawing.Size(130, 22);
            this.cbCopyItems.Text = "Copy Items";
            this.cbCopyItems.CheckedChanged += new System.EventHandler(this.cbCopyItems_CheckedChanged);
            this.gbCopy.Controls.Add(this.cbCopyItems);
            // 
            // cbCopyChecklist
            // 
            this.cbCopyChecklist.Name = "cbCopyChecklist";
            this.cbCopyChecklist.Location = new System.Drawing.Point(340, 55);
            this.cbCopyChecklist.Size = new System.Drawing.Size(140, 22);
            this.cbCopyChecklist.Text = "Copy Checklist";
            this.gbCopy.Controls.Add(this.cbCopyChecklist);
            // 
            // btnCopy
            // 
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Location = new System.Drawing.Point(500, 52);
            this.btnCopy.Size = new System.Drawing.Size(100, 28);
            this.btnCopy.Text = "Copy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            this.gbCopy.Controls.Add(this.btnCopy);
            // 
            // pnlEquipment
            // 
            this.pnlEquipment.Name = "pnlEquipment";
            this.pnlEquipment.Location = new System.Drawing.Point(10, 105);
            this.pnlEquipment.Size = new System.Drawing.Size(640, 250);
            this.splitContainer2.Panel2.Controls.Add(this.pnlEquipment);
            // 
            // tblblCode
            // 
            this.tblblCode.Name = "tblblCode";
            this.tblblCode.Location = new System.Drawing.Point(0, 5);
            this.tblblCode.Size = new System.Drawing.Size(150, 20);
            this.tblblCode.Text = "Code:";
            this.pnlEquipment.Controls.Add(this.tblblCode);
            // 
            // tbCode
            // 
            this.tbCode.Name = "tbCode";
            this.tbCode.Location = new System.Drawing.Point(160, 3);
            this.tbCode.Size = new System.Drawing.Size(150, 22);
            this.tbCode.MaxLength = 25;
            this.tbCode.TextChanged += new System.EventHandler(this.tbCode_TextChanged);
            this.pnlEquipment.Controls.Add(this.tbCode);
            // 
            // tblblSerialNumber
            // 
            this.tblblSerialNumber.Name = "tblblSerialNumber";
            this.tblblSerialNumber.Location = new System.Drawing.Point(0, 35);
            this.tblblSerialNumber.Size = new System.Drawing.Size(150, 20);
            this.tblblSerialNumber.Text = "Serial Number:";
            this.pnlEquipment.Controls.Add(this.tblblSerialNumber);
            // 
            // tbSerialNumber
            // 
            this.tbSerialNumber.Name = "tbSerialNumber";
            this.tbSerialNumber.Location = new System.Drawing.Point(160, 33);
            this.tbSerialNumber.Size = new System.Drawing.Size(200, 22);
            this.tbSerialNumber.MaxLength = 50;
            this.tbSerialNumber.TextChanged += new System.EventHandler(this.tbSerialNumber_TextChanged);
            this.pnlEquipment.Controls.Add(this.tbSerialNumber);
            // 
            // tblblSize
            // 
            this.tblblSize.Name = "tblblSize";
            this.tblblSize.Location = new System.Drawing.Point(0, 65);
            this.tblblSize.Size = new System.Drawing.Size(150, 20);
            this.tblblSize.Text = "Size:";
            this.pnlEquipment.Controls.Add(this.tblblSize);
            // 
            // cbSize
            // 
            this.cbSize.Name = "cbSize";
            this.cbSize.Location = new System.Drawing.Point(160, 63);
            this.cbSize.Size = new System.Drawing.Size(150, 22);
            this.cbSize.MaxLength = 25;
            this.cbSize.TextChanged += new System.EventHandler(this.cbSize_TextChanged);
            this.pnlEquipment.Controls.Add(this.cbSize);
            // 
            // tblblLocation
            // 
            this.tblblLocation.Name = "tblblLocation";
            this.tblblLocation.Location = new System.Drawing.Point(0, 95);
            this.tblblLocation.Size = new System.Drawing.Size(150, 20);
            this.tblblLocation.Text = "Location:";
            this.pnlEquipment.Controls.Add(this.tblblLocation);
            // 
            // tbLocation
            // 
            this.tbLocation.Name = "tbLocation";
            this.tbLocation.Location = new System.Drawing.Point(160, 93);
            this.tbLocation.Size = new System.Drawing.Size(200, 22);
            this.tbLocation.MaxLength = 50;
            this.tbLocation.TextChanged += new System.EventHandler(this.tbLocation_TextChanged);
            this.pnlEquipment.Controls.Add(this.tbLocation);
            // 
            // tblblCost
            // 
            this.tblblCost.Name = "tblblCost";
            this.tblblCost.Location = new System.Drawing.Point(0, 125);
            this.tblblCost.Size = new System.Drawing.Size(150, 20);
            this.tblblCost.Text = "Cost:";
            this.pnlEquipment.Controls.Add(this.tblblCost);
            // 
            // tbCost
            // 
            this.tbCost.Name = "tbCost";
            this.tbCost.Location = new System.Drawing.Point(160, 123);
            this.tbCost.Size = new System.Drawing.Size(100, 22);
            this.tbCost.TextChanged += new System.EventHandler(this.tbCost_TextChanged);
            this.pnlEquipment.Controls.Add(this.tbCost);
            // 
            // tblblPurchaseDate
            // 
            this.tblblPurchaseDate.Name = "tblblPurchaseDate";
            this.tblblPurchaseDate.Location = new System.Drawing.Point(0, 155);
            this.tblblPurchaseDate.Size = new System.Drawing.Size(150, 20);
            this.tblblPurchaseDate.Text = "Purchase Date:";
            this.pnlEquipment.Controls.Add(this.tblblPurchaseDate);
            // 
            // dtpPurchaseDate
            // 
            this.dtpPurchaseDate.Name = "dtpPurchaseDate";
            this.dtpPurchaseDate.Location = new System.Drawing.Point(160, 153);
            this.dtpPurchaseDate.Size = new System.Drawing.Size(130, 22);
            this.dtpPurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPurchaseDate.CloseUp += new System.EventHandler(this.dtpPurchaseDate_CloseUp);
            this.dtpPurchaseDate.ValueChanged += new System.EventHandler(this.dtpPurchaseDate_ValueChanged);
            this.pnlEquipment.Controls.Add(this.dtpPurchaseDate);
            // 
            // btnClear
            // 
            this.btnClear.Name = "btnClear";
            this.btnClear.Location = new System.Drawing.Point(300, 151);
            this.btnClear.Size = new System.Drawing.Size(70, 26);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.pnlEquipment.Controls.Add(this.btnClear);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // 
            // tsbAdd
            // 
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "Add Apparatus";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            this.toolStrip1.Items.Add(this.tsbAdd);
            // 
            // tsbSave
            // 
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            this.toolStrip1.Items.Add(this.tsbSave);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Delete Apparatus";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            this.toolStrip1.Items.Add(this.tsbDelete);
            // 
            // tsbApparatusReport
            // 
            this.tsbApparatusReport.Name = "tsbApparatusReport";
            this.tsbApparatusReport.Text = "Apparatus Report";
            this.tsbApparatusReport.Click += new System.EventHandler(this.tsbApparatusReport_Click);
            this.toolStrip1.Items.Add(this.tsbApparatusReport);
            // 
            // contextMenu1
            // 
            this.contextMenu1.Name = "contextMenu1";
            this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
            // 
            // mnuAddCompartment
            // 
            this.mnuAddCompartment.Name = "mnuAddCompartment";
            this.mnuAddCompartment.Text = "Add Compartment";
            this.mnuAddCompartment.Click += new System.EventHandler(this.mnuAddCompartment_Click);
            // 
            // mnuAddItems
            // 
            this.mnuAddItems.Name = "mnuAddItems";
            this.mnuAddItems.Text = "Add Items";
            this.mnuAddItems.Click += new System.EventHandler(this.mnuAddItems_Click);
            // 
            // mnuMoveToInventory
            // 
            this.mnuMoveToInventory.Name = "mnuMoveToInventory";
            this.mnuMoveToInventory.Text = "Move To Inventory";
            this.mnuMoveToInventory.Click += new System.EventHandler(this.mnuMoveToInventory_Click);
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.mnuAddCompartment, this.mnuAddItems, this.mnuMoveToInventory });
            // 
            // EditInventoryFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.toolStrip1);
            this.Text = "Edit Inventory";
            this.Name = "EditInventoryFrm";
            this.Load += new System.EventHandler(this.EditInventoryFrm_Load);
            this.Resize += new System.EventHandler(this.EditInventoryFrm_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
