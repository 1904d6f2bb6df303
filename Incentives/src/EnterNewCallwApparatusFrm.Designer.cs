namespace FentaRen.PlugIns.Incentives
{
    partial class EnterNewCallwApparatusFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSubmit;
        private System.Windows.Forms.ToolStripButton tsbImport;
        private System.Windows.Forms.TabControl tcEnterNewCall;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblNumber;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem mnuDelete;
        private System.Windows.Forms.TabPage tpCallInfo;
        private System.Windows.Forms.TabPage tpPersonnel;
        private System.Windows.Forms.TabPage tpQuickEMS;
        private System.Windows.Forms.TabPage tpVehicle;
        private System.Windows.Forms.TabPage tpLawEnforcement;
        private System.Windows.Forms.TabPage tpOther;
        private System.Windows.Forms.TabPage tpInventory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpAlarm;
        private MaskedTextBox.MaskedTextBox mtbAlarmHour;
        private MaskedTextBox.MaskedTextBox mtbAlarmMinute;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpEnRoute;
        private MaskedTextBox.MaskedTextBox mtbEnRouteHour;
        private MaskedTextBox.MaskedTextBox mtbEnRouteMinute;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpArrival;
        private MaskedTextBox.MaskedTextBox mtbArrivalHour;
        private MaskedTextBox.MaskedTextBox mtbArrivalMinute;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpInService;
        private MaskedTextBox.MaskedTextBox mtbInServiceHour;
        private MaskedTextBox.MaskedTextBox mtbInServiceMinute;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpInQuarters;
        private MaskedTextBox.MaskedTextBox mtbInQuartersHour;
        private MaskedTextBox.MaskedTextBox mtbInQuartersMinute;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbCallTypes;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbIncidentTypes;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbIncidentNumber;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbStation;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbOfficerInCharge;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbAidGiven;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbAlarmBoxZone;
        private System.Windows.Forms.Label lblAutoIncidentYear;
        private MaskedTextBox.MaskedTextBox mtbAutoIncidentNumber;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbPrimaryAction;
        private System.Windows.Forms.Button btnPrimaryAction;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbSecondaryAction;
        private System.Windows.Forms.Button btnSecondaryAction;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbOtherAction1;
        private System.Windows.Forms.Button btnOtherAction1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbOtherAction2;
        private System.Windows.Forms.Button btnOtherAction2;
        private System.Windows.Forms.CheckBox cbEquipmentLeft;
        private System.Windows.Forms.TextBox tblblEquipmentLeftWhat;
        private System.Windows.Forms.TextBox tbEquipmentLeftWhat;
        private System.Windows.Forms.TextBox tblblEquipmentLeftWhere;
        private System.Windows.Forms.TextBox tbEquipmentLeftWhere;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.Button btnAddToPrePlans;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tbILStreetNumber;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbILStreetPrefix;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cbStreetName;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cbILStreetType;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbILStreetSuffix;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbILApt;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cbILCity;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cbILState;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cbILZip;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbCounty;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tbLatitude;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbLongitude;
        private System.Windows.Forms.Button btnAutoLatLong;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.RichTextBox rtbDescription;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TreeView tvApparatus;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TreeView tvPersonnel;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TreeView tvAttendees;
        private System.Windows.Forms.TextBox tblblRole;
        private System.Windows.Forms.ComboBox cbRole;
        private System.Windows.Forms.TextBox tblblHours;
        private System.Windows.Forms.NumericUpDown nudHours;
        private System.Windows.Forms.CheckBox cbSCBA;
        private System.Windows.Forms.TextBox tblblBottles;
        private MaskedTextBox.MaskedTextBox mtbBottles;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tbPatientName;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tbPatientAddress;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tbPatientCity;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cbPatientState;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tbPatientZip;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox tbPatientPhone;
        private System.Windows.Forms.CheckBox cbPatientTransported;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.RichTextBox rtbTreatmentGiven;
        private System.Windows.Forms.Button btnAddPatient;
        private System.Windows.Forms.DataGridView dgvQuickEMSPatients;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.DataGridView dgvVitals;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox cbMobilePropertyType;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox tbMobileMake;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tbMobileLicensePlate;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox cbMobileState;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox tbDriversName;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox cbDriverLicenseState;
        private System.Windows.Forms.Button btnAddVehicle;
        private System.Windows.Forms.Button btnClearVehicle;
        private System.Windows.Forms.DataGridView dgvVehicles;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox tbLawEnforcementAgency;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox tbLawEnforcementIncidentNumber;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox tbLawEnforcementOIC;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox tbOtherOwnerName;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox tbOtherOwnerAddress;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox tbOtherOwnerCity;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox tbOtherOwnerZip;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox tbOtherOwnerPhone;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox cbInventoryItem;
        private System.Windows.Forms.Label label57;
        private MaskedTextBox.MaskedTextBox mtbInventoryQuantity;
        private System.Windows.Forms.Button btnAddInventory;
        private System.Windows.Forms.DataGridView dgvInventoryItems;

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
            this.tsbSubmit = new System.Windows.Forms.ToolStripButton();
            this.tsbImport = new System.Windows.Forms.ToolStripButton();
            this.tcEnterNewCall = new System.Windows.Forms.TabControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.mnuDelete = new System.Windows.Forms.MenuItem();
            this.tpCallInfo = new System.Windows.Forms.TabPage();
            this.tpPersonnel = new System.Windows.Forms.TabPage();
            this.tpQuickEMS = new System.Windows.Forms.TabPage();
            this.tpVehicle = new System.Windows.Forms.TabPage();
            this.tpLawEnforcement = new System.Windows.Forms.TabPage();
            this.tpOther = new System.Windows.Forms.TabPage();
            this.tpInventory = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpAlarm = new System.Windows.Forms.DateTimePicker();
            this.mtbAlarmHour = new MaskedTextBox.MaskedTextBox();
            this.mtbAlarmMinute = new MaskedTextBox.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpEnRoute = new System.Windows.Forms.DateTimePicker();
            this.mtbEnRouteHour = new MaskedTextBox.MaskedTextBox();
            this.mtbEnRouteMinute = new MaskedTextBox.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpArrival = new System.Windows.Forms.DateTimePicker();
            this.mtbArrivalHour = new MaskedTextBox.MaskedTextBox();
            this.mtbArrivalMinute = new MaskedTextBox.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpInService = new System.Windows.Forms.DateTimePicker();
            this.mtbInServiceHour = new MaskedTextBox.MaskedTextBox();
            this.mtbInServiceMinute = new MaskedTextBox.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpInQuarters = new System.Windows.Forms.DateTimePicker();
            this.mtbInQuartersHour = new MaskedTextBox.MaskedTextBox();
            this.mtbInQuartersMinute = new MaskedTextBox.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbCallTypes = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbIncidentTypes = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbIncidentNumber = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbStation = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbOfficerInCharge = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbAidGiven = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbAlarmBoxZone = new System.Windows.Forms.ComboBox();
            this.lblAutoIncidentYear = new System.Windows.Forms.Label();
            this.mtbAutoIncidentNumber = new MaskedTextBox.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbPrimaryAction = new System.Windows.Forms.ComboBox();
            this.btnPrimaryAction = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.cbSecondaryAction = new System.Windows.Forms.ComboBox();
            this.btnSecondaryAction = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.cbOtherAction1 = new System.Windows.Forms.ComboBox();
            this.btnOtherAction1 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.cbOtherAction2 = new System.Windows.Forms.ComboBox();
            this.btnOtherAction2 = new System.Windows.Forms.Button();
            this.cbEquipmentLeft = new System.Windows.Forms.CheckBox();
            this.tblblEquipmentLeftWhat = new System.Windows.Forms.TextBox();
            this.tbEquipmentLeftWhat = new System.Windows.Forms.TextBox();
            this.tblblEquipmentLeftWhere = new System.Windows.Forms.TextBox();
            this.tbEquipmentLeftWhere = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.btnAddToPrePlans = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.tbILStreetNumber = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbILStreetPrefix = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbStreetName = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbILStreetType = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbILStreetSuffix = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tbILApt = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cbILCity = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cbILState = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cbILZip = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbCounty = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbLatitude = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbLongitude = new System.Windows.Forms.TextBox();
            this.btnAutoLatLong = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.rtbDescription = new System.Windows.Forms.RichTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tvApparatus = new System.Windows.Forms.TreeView();
            this.label32 = new System.Windows.Forms.Label();
            this.tvPersonnel = new System.Windows.Forms.TreeView();
            this.label33 = new System.Windows.Forms.Label();
            this.tvAttendees = new System.Windows.Forms.TreeView();
            this.tblblRole = new System.Windows.Forms.TextBox();
            this.cbRole = new System.Windows.Forms.ComboBox();
            this.tblblHours = new System.Windows.Forms.TextBox();
            this.nudHours = new System.Windows.Forms.NumericUpDown();
            this.cbSCBA = new System.Windows.Forms.CheckBox();
            this.tblblBottles = new System.Windows.Forms.TextBox();
            this.mtbBottles = new MaskedTextBox.MaskedTextBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.tbPatientName = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbPatientAddress = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tbPatientCity = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cbPatientState = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tbPatientZip = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tbPatientPhone = new System.Windows.Forms.TextBox();
            this.cbPatientTransported = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.rtbTreatmentGiven = new System.Windows.Forms.RichTextBox();
            this.btnAddPatient = new System.Windows.Forms.Button();
            this.dgvQuickEMSPatients = new System.Windows.Forms.DataGridView();
            this.label41 = new System.Windows.Forms.Label();
            this.dgvVitals = new System.Windows.Forms.DataGridView();
            this.label42 = new System.Windows.Forms.Label();
            this.cbMobilePropertyType = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tbMobileMake = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbMobileLicensePlate = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cbMobileState = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tbDriversName = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.cbDriverLicenseState = new System.Windows.Forms.ComboBox();
            this.btnAddVehicle = new System.Windows.Forms.Button();
            this.btnClearVehicle = new System.Windows.Forms.Button();
            this.dgvVehicles = new System.Windows.Forms.DataGridView();
            this.label48 = new System.Windows.Forms.Label();
            this.tbLawEnforcementAgency = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.tbLawEnforcementIncidentNumber = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.tbLawEnforcementOIC = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.tbOtherOwnerName = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.tbOtherOwnerAddress = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.tbOtherOwnerCity = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.tbOtherOwnerZip = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.tbOtherOwnerPhone = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cbInventoryItem = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.mtbInventoryQuantity = new MaskedTextBox.MaskedTextBox();
            this.btnAddInventory = new System.Windows.Forms.Button();
            this.dgvInventoryItems = new System.Windows.Forms.DataGridView();
            // toolStrip1
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbSubmit, this.tsbImport });
            this.toolStrip1.Name = "toolStrip1";
            this.tsbSubmit.Name = "tsbSubmit";
            this.tsbSubmit.Text = "Submit";
            this.tsbSubmit.Click += new System.EventHandler(this.tsbSubmit_Click);
            this.tsbImport.Name = "tsbImport";
            this.tsbImport.Text = "Import NFIRS File";
            this.tsbImport.Click += new System.EventHandler(this.tsbImport_Click);
            // statusStrip1
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lblNumber });
            this.statusStrip1.Name = "statusStrip1";
            this.lblNumber.Name = "lblNumber";
            // contextMenu1
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.mnuDelete });
            this.mnuDelete.Index = 0;
            this.mnuDelete.Text = "Remove";
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // tcEnterNewCall
            this.tcEnterNewCall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcEnterNewCall.Name = "tcEnterNewCall";
            this.tcEnterNewCall.Controls.Add(this.tpCallInfo);
            this.tpCallInfo.Name = "tpCallInfo";
            this.tpCallInfo.Text = "Call Info";
            this.tpCallInfo.AutoScroll = true;
            this.tcEnterNewCall.Controls.Add(this.tpPersonnel);
            this.tpPersonnel.Name = "tpPersonnel";
            this.tpPersonnel.Text = "Apparatus/Personnel";
            this.tpPersonnel.AutoScroll = true;
            this.tcEnterNewCall.Controls.Add(this.tpQuickEMS);
            this.tpQuickEMS.Name = "tpQuickEMS";
            this.tpQuickEMS.Text = "EMS";
            this.tpQuickEMS.AutoScroll = true;
            this.tcEnterNewCall.Controls.Add(this.tpVehicle);
            this.tpVehicle.Name = "tpVehicle";
            this.tpVehicle.Text = "Vehicles";
            this.tpVehicle.AutoScroll = true;
            this.tcEnterNewCall.Controls.Add(this.tpLawEnforcement);
            this.tpLawEnforcement.Name = "tpLawEnforcement";
            this.tpLawEnforcement.Text = "Law Enforcement";
            this.tpLawEnforcement.AutoScroll = true;
            this.tcEnterNewCall.Controls.Add(this.tpOther);
            this.tpOther.Name = "tpOther";
            this.tpOther.Text = "Other";
            this.tpOther.AutoScroll = true;
            this.tcEnterNewCall.Controls.Add(this.tpInventory);
            this.tpInventory.Name = "tpInventory";
            this.tpInventory.Text = "Inventory";
            this.tpInventory.AutoScroll = true;
            // label1
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Text = "Alarm";
            // dtpAlarm
            this.dtpAlarm.Location = new System.Drawing.Point(95, 10);
            this.dtpAlarm.Name = "dtpAlarm";
            this.dtpAlarm.Size = new System.Drawing.Size(110, 20);
            this.dtpAlarm.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // mtbAlarmHour
            this.mtbAlarmHour.Location = new System.Drawing.Point(210, 10);
            this.mtbAlarmHour.Name = "mtbAlarmHour";
            this.mtbAlarmHour.Size = new System.Drawing.Size(28, 20);
            this.mtbAlarmHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbAlarmHour.MaxLength = 2;
            // mtbAlarmMinute
            this.mtbAlarmMinute.Location = new System.Drawing.Point(242, 10);
            this.mtbAlarmMinute.Name = "mtbAlarmMinute";
            this.mtbAlarmMinute.Size = new System.Drawing.Size(28, 20);
            this.mtbAlarmMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbAlarmMinute.MaxLength = 2;
            // label2
            this.label2.Location = new System.Drawing.Point(10, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Text = "En Route";
            // dtpEnRoute
            this.dtpEnRoute.Location = new System.Drawing.Point(95, 40);
            this.dtpEnRoute.Name = "dtpEnRoute";
            this.dtpEnRoute.Size = new System.Drawing.Size(110, 20);
            this.dtpEnRoute.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // mtbEnRouteHour
            this.mtbEnRouteHour.Location = new System.Drawing.Point(210, 40);
            this.mtbEnRouteHour.Name = "mtbEnRouteHour";
            this.mtbEnRouteHour.Size = new System.Drawing.Size(28, 20);
            this.mtbEnRouteHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbEnRouteHour.MaxLength = 2;
            // mtbEnRouteMinute
            this.mtbEnRouteMinute.Location = new System.Drawing.Point(242, 40);
            this.mtbEnRouteMinute.Name = "mtbEnRouteMinute";
            this.mtbEnRouteMinute.Size = new System.Drawing.Size(28, 20);
            this.mtbEnRouteMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbEnRouteMinute.MaxLength = 2;
            // label3
            this.label3.Location = new System.Drawing.Point(10, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Text = "Arrival";
            // dtpArrival
            this.dtpArrival.Location = new System.Drawing.Point(95, 70);
            this.dtpArrival.Name = "dtpArrival";
            this.dtpArrival.Size = new System.Drawing.Size(110, 20);
            this.dtpArrival.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // mtbArrivalHour
            this.mtbArrivalHour.Location = new System.Drawing.Point(210, 70);
            this.mtbArrivalHour.Name = "mtbArrivalHour";
            this.mtbArrivalHour.Size = new System.Drawing.Size(28, 20);
            this.mtbArrivalHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbArrivalHour.MaxLength = 2;
            // mtbArrivalMinute
            this.mtbArrivalMinute.Location = new System.Drawing.Point(242, 70);
            this.mtbArrivalMinute.Name = "mtbArrivalMinute";
            this.mtbArrivalMinute.Size = new System.Drawing.Size(28, 20);
            this.mtbArrivalMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbArrivalMinute.MaxLength = 2;
            // label4
            this.label4.Location = new System.Drawing.Point(10, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Text = "In Service";
            // dtpInService
            this.dtpInService.Location = new System.Drawing.Point(95, 100);
            this.dtpInService.Name = "dtpInService";
            this.dtpInService.Size = new System.Drawing.Size(110, 20);
            this.dtpInService.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // mtbInServiceHour
            this.mtbInServiceHour.Location = new System.Drawing.Point(210, 100);
            this.mtbInServiceHour.Name = "mtbInServiceHour";
            this.mtbInServiceHour.Size = new System.Drawing.Size(28, 20);
            this.mtbInServiceHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbInServiceHour.MaxLength = 2;
            // mtbInServiceMinute
            this.mtbInServiceMinute.Location = new System.Drawing.Point(242, 100);
            this.mtbInServiceMinute.Name = "mtbInServiceMinute";
            this.mtbInServiceMinute.Size = new System.Drawing.Size(28, 20);
            this.mtbInServiceMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbInServiceMinute.MaxLength = 2;
            // label5
            this.label5.Location = new System.Drawing.Point(10, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 20);
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Text = "In Quarters";
            // dtpInQuarters
            this.dtpInQuarters.Location = new System.Drawing.Point(95, 130);
            this.dtpInQuarters.Name = "dtpInQuarters";
            this.dtpInQuarters.Size = new System.Drawing.Size(110, 20);
            this.dtpInQuarters.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // mtbInQuartersHour
            this.mtbInQuartersHour.Location = new System.Drawing.Point(210, 130);
            this.mtbInQuartersHour.Name = "mtbInQuartersHour";
            this.mtbInQuartersHour.Size = new System.Drawing.Size(28, 20);
            this.mtbInQuartersHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbInQuartersHour.MaxLength = 2;
            // mtbInQuartersMinute
            this.mtbInQuartersMinute.Location = new System.Drawing.Point(242, 130);
            this.mtbInQuartersMinute.Name = "mtbInQuartersMinute";
            this.mtbInQuartersMinute.Size = new System.Drawing.Size(28, 20);
            this.mtbInQuartersMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbInQuartersMinute.MaxLength = 2;
            // label6
            this.label6.Location = new System.Drawing.Point(290, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 20);
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Text = "Call Type";
            // cbCallTypes
            this.cbCallTypes.Location = new System.Drawing.Point(405, 10);
            this.cbCallTypes.Name = "cbCallTypes";
            this.cbCallTypes.Size = new System.Drawing.Size(220, 21);
            this.cbCallTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label7
            this.label7.Location = new System.Drawing.Point(290, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Text = "Incident Type";
            // cbIncidentTypes
            this.cbIncidentTypes.Location = new System.Drawing.Point(405, 40);
            this.cbIncidentTypes.Name = "cbIncidentTypes";
            this.cbIncidentTypes.Size = new System.Drawing.Size(220, 21);
            this.cbIncidentTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label8
            this.label8.Location = new System.Drawing.Point(290, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 20);
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Text = "Incident #";
            // tbIncidentNumber
            this.tbIncidentNumber.Location = new System.Drawing.Point(405, 70);
            this.tbIncidentNumber.Name = "tbIncidentNumber";
            this.tbIncidentNumber.Size = new System.Drawing.Size(100, 21);
            // label9
            this.label9.Location = new System.Drawing.Point(290, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 20);
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Text = "Station";
            // cbStation
            this.cbStation.Location = new System.Drawing.Point(405, 100);
            this.cbStation.Name = "cbStation";
            this.cbStation.Size = new System.Drawing.Size(220, 21);
            this.cbStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label10
            this.label10.Location = new System.Drawing.Point(290, 130);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 20);
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Text = "Officer In Charge";
            // cbOfficerInCharge
            this.cbOfficerInCharge.Location = new System.Drawing.Point(405, 130);
            this.cbOfficerInCharge.Name = "cbOfficerInCharge";
            this.cbOfficerInCharge.Size = new System.Drawing.Size(220, 21);
            this.cbOfficerInCharge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label11
            this.label11.Location = new System.Drawing.Point(290, 160);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 20);
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Text = "Aid Given";
            // cbAidGiven
            this.cbAidGiven.Location = new System.Drawing.Point(405, 160);
            this.cbAidGiven.Name = "cbAidGiven";
            this.cbAidGiven.Size = new System.Drawing.Size(220, 21);
            this.cbAidGiven.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label12
            this.label12.Location = new System.Drawing.Point(290, 190);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 20);
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Text = "Alarm/Box/Zone";
            // cbAlarmBoxZone
            this.cbAlarmBoxZone.Location = new System.Drawing.Point(405, 190);
            this.cbAlarmBoxZone.Name = "cbAlarmBoxZone";
            this.cbAlarmBoxZone.Size = new System.Drawing.Size(220, 21);
            // lblAutoIncidentYear
            this.lblAutoIncidentYear.Location = new System.Drawing.Point(405, 70);
            this.lblAutoIncidentYear.Name = "lblAutoIncidentYear";
            this.lblAutoIncidentYear.Size = new System.Drawing.Size(25, 20);
            this.lblAutoIncidentYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAutoIncidentYear.Visible = false;
            // mtbAutoIncidentNumber
            this.mtbAutoIncidentNumber.Location = new System.Drawing.Point(432, 70);
            this.mtbAutoIncidentNumber.Name = "mtbAutoIncidentNumber";
            this.mtbAutoIncidentNumber.Size = new System.Drawing.Size(80, 20);
            this.mtbAutoIncidentNumber.Masked = MaskedTextBox.Mask.Digit;
            this.mtbAutoIncidentNumber.Visible = false;
            // label13
            this.label13.Location = new System.Drawing.Point(640, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 20);
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Text = "Primary Action";
            // cbPrimaryAction
            this.cbPrimaryAction.Location = new System.Drawing.Point(745, 10);
            this.cbPrimaryAction.Name = "cbPrimaryAction";
            this.cbPrimaryAction.Size = new System.Drawing.Size(190, 21);
            this.cbPrimaryAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnPrimaryAction
            this.btnPrimaryAction.Location = new System.Drawing.Point(940, 9);
            this.btnPrimaryAction.Name = "btnPrimaryAction";
            this.btnPrimaryAction.Size = new System.Drawing.Size(25, 23);
            this.btnPrimaryAction.Text = "...";
            this.btnPrimaryAction.Click += new System.EventHandler(this.btnPrimaryAction_Click);
            // label14
            this.label14.Location = new System.Drawing.Point(640, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 20);
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Text = "Secondary Action";
            // cbSecondaryAction
            this.cbSecondaryAction.Location = new System.Drawing.Point(745, 40);
            this.cbSecondaryAction.Name = "cbSecondaryAction";
            this.cbSecondaryAction.Size = new System.Drawing.Size(190, 21);
            this.cbSecondaryAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnSecondaryAction
            this.btnSecondaryAction.Location = new System.Drawing.Point(940, 39);
            this.btnSecondaryAction.Name = "btnSecondaryAction";
            this.btnSecondaryAction.Size = new System.Drawing.Size(25, 23);
            this.btnSecondaryAction.Text = "...";
            this.btnSecondaryAction.Click += new System.EventHandler(this.btnSecondaryAction_Click);
            // label15
            this.label15.Location = new System.Drawing.Point(640, 70);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 20);
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Text = "Other Action 1";
            // cbOtherAction1
            this.cbOtherAction1.Location = new System.Drawing.Point(745, 70);
            this.cbOtherAction1.Name = "cbOtherAction1";
            this.cbOtherAction1.Size = new System.Drawing.Size(190, 21);
            this.cbOtherAction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnOtherAction1
            this.btnOtherAction1.Location = new System.Drawing.Point(940, 69);
            this.btnOtherAction1.Name = "btnOtherAction1";
            this.btnOtherAction1.Size = new System.Drawing.Size(25, 23);
            this.btnOtherAction1.Text = "...";
            this.btnOtherAction1.Click += new System.EventHandler(this.btnOtherAction1_Click);
            // label16
            this.label16.Location = new System.Drawing.Point(640, 100);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 20);
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Text = "Other Action 2";
            // cbOtherAction2
            this.cbOtherAction2.Location = new System.Drawing.Point(745, 100);
            this.cbOtherAction2.Name = "cbOtherAction2";
            this.cbOtherAction2.Size = new System.Drawing.Size(190, 21);
            this.cbOtherAction2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnOtherAction2
            this.btnOtherAction2.Location = new System.Drawing.Point(940, 99);
            this.btnOtherAction2.Name = "btnOtherAction2";
            this.btnOtherAction2.Size = new System.Drawing.Size(25, 23);
            this.btnOtherAction2.Text = "...";
            this.btnOtherAction2.Click += new System.EventHandler(this.btnOtherAction2_Click);
            // cbEquipmentLeft
            this.cbEquipmentLeft.Location = new System.Drawing.Point(640, 135);
            this.cbEquipmentLeft.Name = "cbEquipmentLeft";
            this.cbEquipmentLeft.Size = new System.Drawing.Size(250, 20);
            this.cbEquipmentLeft.Text = "Equipment left behind";
            this.cbEquipmentLeft.Click += new System.EventHandler(this.cbEquipmentLeft_Click);
            // tblblEquipmentLeftWhat
            this.tblblEquipmentLeftWhat.Location = new System.Drawing.Point(640, 163);
            this.tblblEquipmentLeftWhat.Name = "tblblEquipmentLeftWhat";
            this.tblblEquipmentLeftWhat.Size = new System.Drawing.Size(60, 20);
            this.tblblEquipmentLeftWhat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblEquipmentLeftWhat.ReadOnly = true;
            this.tblblEquipmentLeftWhat.TabStop = false;
            this.tblblEquipmentLeftWhat.Text = "What";
            this.tblblEquipmentLeftWhat.Enabled = false;
            // tbEquipmentLeftWhat
            this.tbEquipmentLeftWhat.Location = new System.Drawing.Point(705, 160);
            this.tbEquipmentLeftWhat.Name = "tbEquipmentLeftWhat";
            this.tbEquipmentLeftWhat.Size = new System.Drawing.Size(260, 20);
            this.tbEquipmentLeftWhat.Enabled = false;
            // tblblEquipmentLeftWhere
            this.tblblEquipmentLeftWhere.Location = new System.Drawing.Point(640, 193);
            this.tblblEquipmentLeftWhere.Name = "tblblEquipmentLeftWhere";
            this.tblblEquipmentLeftWhere.Size = new System.Drawing.Size(60, 20);
            this.tblblEquipmentLeftWhere.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblEquipmentLeftWhere.ReadOnly = true;
            this.tblblEquipmentLeftWhere.TabStop = false;
            this.tblblEquipmentLeftWhere.Text = "Where";
            this.tblblEquipmentLeftWhere.Enabled = false;
            // tbEquipmentLeftWhere
            this.tbEquipmentLeftWhere.Location = new System.Drawing.Point(705, 190);
            this.tbEquipmentLeftWhere.Name = "tbEquipmentLeftWhere";
            this.tbEquipmentLeftWhere.Size = new System.Drawing.Size(260, 20);
            this.tbEquipmentLeftWhere.Enabled = false;
            // label17
            this.label17.Location = new System.Drawing.Point(10, 230);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 20);
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Text = "Location";
            // cbLocation
            this.cbLocation.Location = new System.Drawing.Point(95, 230);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.Size = new System.Drawing.Size(300, 21);
            this.cbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocation.SelectedIndexChanged += new System.EventHandler(this.cbLocation_SelectedIndexChanged);
            // btnAddToPrePlans
            this.btnAddToPrePlans.Location = new System.Drawing.Point(400, 229);
            this.btnAddToPrePlans.Name = "btnAddToPrePlans";
            this.btnAddToPrePlans.Size = new System.Drawing.Size(120, 23);
            this.btnAddToPrePlans.Text = "Add to Pre-Plans";
            this.btnAddToPrePlans.Enabled = false;
            this.btnAddToPrePlans.Click += new System.EventHandler(this.btnAddToPrePlans_Click);
            // label18
            this.label18.Location = new System.Drawing.Point(10, 260);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 18);
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Text = "Number";
            // tbILStreetNumber
            this.tbILStreetNumber.Location = new System.Drawing.Point(10, 278);
            this.tbILStreetNumber.Name = "tbILStreetNumber";
            this.tbILStreetNumber.Size = new System.Drawing.Size(60, 21);
            // label19
            this.label19.Location = new System.Drawing.Point(75, 260);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 18);
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Text = "Prefix";
            // cbILStreetPrefix
            this.cbILStreetPrefix.Location = new System.Drawing.Point(75, 278);
            this.cbILStreetPrefix.Name = "cbILStreetPrefix";
            this.cbILStreetPrefix.Size = new System.Drawing.Size(55, 21);
            this.cbILStreetPrefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label20
            this.label20.Location = new System.Drawing.Point(135, 260);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(200, 18);
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Text = "Street";
            // cbStreetName
            this.cbStreetName.Location = new System.Drawing.Point(135, 278);
            this.cbStreetName.Name = "cbStreetName";
            this.cbStreetName.Size = new System.Drawing.Size(200, 21);
            // label21
            this.label21.Location = new System.Drawing.Point(340, 260);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 18);
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Text = "Type";
            // cbILStreetType
            this.cbILStreetType.Location = new System.Drawing.Point(340, 278);
            this.cbILStreetType.Name = "cbILStreetType";
            this.cbILStreetType.Size = new System.Drawing.Size(70, 21);
            this.cbILStreetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label22
            this.label22.Location = new System.Drawing.Point(415, 260);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 18);
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Text = "Suffix";
            // cbILStreetSuffix
            this.cbILStreetSuffix.Location = new System.Drawing.Point(415, 278);
            this.cbILStreetSuffix.Name = "cbILStreetSuffix";
            this.cbILStreetSuffix.Size = new System.Drawing.Size(55, 21);
            this.cbILStreetSuffix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label23
            this.label23.Location = new System.Drawing.Point(475, 260);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(50, 18);
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Text = "Apt";
            // tbILApt
            this.tbILApt.Location = new System.Drawing.Point(475, 278);
            this.tbILApt.Name = "tbILApt";
            this.tbILApt.Size = new System.Drawing.Size(50, 21);
            // label24
            this.label24.Location = new System.Drawing.Point(10, 310);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(150, 18);
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.Text = "City";
            // cbILCity
            this.cbILCity.Location = new System.Drawing.Point(10, 328);
            this.cbILCity.Name = "cbILCity";
            this.cbILCity.Size = new System.Drawing.Size(150, 21);
            // label25
            this.label25.Location = new System.Drawing.Point(165, 310);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(55, 18);
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.Text = "State";
            // cbILState
            this.cbILState.Location = new System.Drawing.Point(165, 328);
            this.cbILState.Name = "cbILState";
            this.cbILState.Size = new System.Drawing.Size(55, 21);
            this.cbILState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label26
            this.label26.Location = new System.Drawing.Point(225, 310);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(80, 18);
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.Text = "Zip";
            // cbILZip
            this.cbILZip.Location = new System.Drawing.Point(225, 328);
            this.cbILZip.Name = "cbILZip";
            this.cbILZip.Size = new System.Drawing.Size(80, 21);
            // label27
            this.label27.Location = new System.Drawing.Point(310, 310);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(120, 18);
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.Text = "County";
            // tbCounty
            this.tbCounty.Location = new System.Drawing.Point(310, 328);
            this.tbCounty.Name = "tbCounty";
            this.tbCounty.Size = new System.Drawing.Size(120, 21);
            // label28
            this.label28.Location = new System.Drawing.Point(435, 310);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(90, 18);
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label28.Text = "Latitude";
            // tbLatitude
            this.tbLatitude.Location = new System.Drawing.Point(435, 328);
            this.tbLatitude.Name = "tbLatitude";
            this.tbLatitude.Size = new System.Drawing.Size(90, 21);
            // label29
            this.label29.Location = new System.Drawing.Point(530, 310);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(90, 18);
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label29.Text = "Longitude";
            // tbLongitude
            this.tbLongitude.Location = new System.Drawing.Point(530, 328);
            this.tbLongitude.Name = "tbLongitude";
            this.tbLongitude.Size = new System.Drawing.Size(90, 21);
            // btnAutoLatLong
            this.btnAutoLatLong.Location = new System.Drawing.Point(625, 327);
            this.btnAutoLatLong.Name = "btnAutoLatLong";
            this.btnAutoLatLong.Size = new System.Drawing.Size(90, 23);
            this.btnAutoLatLong.Text = "Get Lat/Long";
            this.btnAutoLatLong.Enabled = false;
            // label30
            this.label30.Location = new System.Drawing.Point(10, 360);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(80, 20);
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label30.Text = "Description";
            // rtbDescription
            this.rtbDescription.Location = new System.Drawing.Point(10, 378);
            this.rtbDescription.Name = "rtbDescription";
            this.rtbDescription.Size = new System.Drawing.Size(955, 150);
            // label31
            this.label31.Location = new System.Drawing.Point(10, 5);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(80, 20);
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label31.Text = "Apparatus";
            // tvApparatus
            this.tvApparatus.Location = new System.Drawing.Point(10, 25);
            this.tvApparatus.Name = "tvApparatus";
            this.tvApparatus.Size = new System.Drawing.Size(220, 400);
            this.tvApparatus.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvApparatus_ItemDrag);
            this.tvApparatus.DoubleClick += new System.EventHandler(this.tvApparatus_DoubleClick);
            // label32
            this.label32.Location = new System.Drawing.Point(240, 5);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(80, 20);
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label32.Text = "Personnel";
            // tvPersonnel
            this.tvPersonnel.Location = new System.Drawing.Point(240, 25);
            this.tvPersonnel.Name = "tvPersonnel";
            this.tvPersonnel.Size = new System.Drawing.Size(260, 400);
            this.tvPersonnel.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvPersonnel_ItemDrag);
            this.tvPersonnel.DoubleClick += new System.EventHandler(this.tvPersonnel_DoubleClick);
            // label33
            this.label33.Location = new System.Drawing.Point(510, 5);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(80, 20);
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label33.Text = "Responding";
            // tvAttendees
            this.tvAttendees.Location = new System.Drawing.Point(510, 25);
            this.tvAttendees.Name = "tvAttendees";
            this.tvAttendees.Size = new System.Drawing.Size(280, 400);
            this.tvAttendees.AllowDrop = true;
            this.tvAttendees.HideSelection = false;
            this.tvAttendees.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvAttendees_ItemDrag);
            this.tvAttendees.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvAttendees_DragEnter);
            this.tvAttendees.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvAttendees_DragDrop);
            this.tvAttendees.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvAttendees_MouseUp);
            this.tvAttendees.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAttendees_AfterSelect);
            // tblblRole
            this.tblblRole.Location = new System.Drawing.Point(800, 28);
            this.tblblRole.Name = "tblblRole";
            this.tblblRole.Size = new System.Drawing.Size(60, 20);
            this.tblblRole.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblRole.ReadOnly = true;
            this.tblblRole.TabStop = false;
            this.tblblRole.Text = "Role";
            // cbRole
            this.cbRole.Location = new System.Drawing.Point(865, 25);
            this.cbRole.Name = "cbRole";
            this.cbRole.Size = new System.Drawing.Size(120, 21);
            this.cbRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // tblblHours
            this.tblblHours.Location = new System.Drawing.Point(800, 58);
            this.tblblHours.Name = "tblblHours";
            this.tblblHours.Size = new System.Drawing.Size(60, 20);
            this.tblblHours.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblHours.ReadOnly = true;
            this.tblblHours.TabStop = false;
            this.tblblHours.Text = "Hours";
            // nudHours
            this.nudHours.Location = new System.Drawing.Point(865, 55);
            this.nudHours.Name = "nudHours";
            this.nudHours.Size = new System.Drawing.Size(70, 20);
            this.nudHours.DecimalPlaces = 2;
            this.nudHours.Increment = 0.25M;
            this.nudHours.Maximum = 999M;
            // cbSCBA
            this.cbSCBA.Location = new System.Drawing.Point(865, 85);
            this.cbSCBA.Name = "cbSCBA";
            this.cbSCBA.Size = new System.Drawing.Size(80, 20);
            this.cbSCBA.Text = "SCBA";
            // tblblBottles
            this.tblblBottles.Location = new System.Drawing.Point(800, 118);
            this.tblblBottles.Name = "tblblBottles";
            this.tblblBottles.Size = new System.Drawing.Size(60, 20);
            this.tblblBottles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblBottles.ReadOnly = true;
            this.tblblBottles.TabStop = false;
            this.tblblBottles.Text = "Bottles";
            // mtbBottles
            this.mtbBottles.Location = new System.Drawing.Point(865, 115);
            this.mtbBottles.Name = "mtbBottles";
            this.mtbBottles.Size = new System.Drawing.Size(40, 20);
            this.mtbBottles.Masked = MaskedTextBox.Mask.Digit;
            this.mtbBottles.MaxLength = 2;
            // btnUpdate
            this.btnUpdate.Location = new System.Drawing.Point(865, 145);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(80, 23);
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // label34
            this.label34.Location = new System.Drawing.Point(10, 10);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(90, 20);
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label34.Text = "Name";
            // tbPatientName
            this.tbPatientName.Location = new System.Drawing.Point(105, 10);
            this.tbPatientName.Name = "tbPatientName";
            this.tbPatientName.Size = new System.Drawing.Size(250, 21);
            // label35
            this.label35.Location = new System.Drawing.Point(10, 40);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(90, 20);
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label35.Text = "Address";
            // tbPatientAddress
            this.tbPatientAddress.Location = new System.Drawing.Point(105, 40);
            this.tbPatientAddress.Name = "tbPatientAddress";
            this.tbPatientAddress.Size = new System.Drawing.Size(250, 21);
            // label36
            this.label36.Location = new System.Drawing.Point(10, 70);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(90, 20);
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label36.Text = "City";
            // tbPatientCity
            this.tbPatientCity.Location = new System.Drawing.Point(105, 70);
            this.tbPatientCity.Name = "tbPatientCity";
            this.tbPatientCity.Size = new System.Drawing.Size(150, 21);
            // label37
            this.label37.Location = new System.Drawing.Point(10, 100);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(90, 20);
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label37.Text = "State";
            // cbPatientState
            this.cbPatientState.Location = new System.Drawing.Point(105, 100);
            this.cbPatientState.Name = "cbPatientState";
            this.cbPatientState.Size = new System.Drawing.Size(60, 21);
            this.cbPatientState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label38
            this.label38.Location = new System.Drawing.Point(10, 130);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(90, 20);
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label38.Text = "Zip";
            // tbPatientZip
            this.tbPatientZip.Location = new System.Drawing.Point(105, 130);
            this.tbPatientZip.Name = "tbPatientZip";
            this.tbPatientZip.Size = new System.Drawing.Size(80, 21);
            // label39
            this.label39.Location = new System.Drawing.Point(10, 160);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(90, 20);
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label39.Text = "Phone";
            // tbPatientPhone
            this.tbPatientPhone.Location = new System.Drawing.Point(105, 160);
            this.tbPatientPhone.Name = "tbPatientPhone";
            this.tbPatientPhone.Size = new System.Drawing.Size(120, 21);
            // cbPatientTransported
            this.cbPatientTransported.Location = new System.Drawing.Point(105, 190);
            this.cbPatientTransported.Name = "cbPatientTransported";
            this.cbPatientTransported.Size = new System.Drawing.Size(150, 20);
            this.cbPatientTransported.Text = "Transported";
            // label40
            this.label40.Location = new System.Drawing.Point(10, 220);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(90, 20);
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label40.Text = "Treatment";
            // rtbTreatmentGiven
            this.rtbTreatmentGiven.Location = new System.Drawing.Point(105, 220);
            this.rtbTreatmentGiven.Name = "rtbTreatmentGiven";
            this.rtbTreatmentGiven.Size = new System.Drawing.Size(250, 80);
            // btnAddPatient
            this.btnAddPatient.Location = new System.Drawing.Point(105, 310);
            this.btnAddPatient.Name = "btnAddPatient";
            this.btnAddPatient.Size = new System.Drawing.Size(80, 23);
            this.btnAddPatient.Text = "Add";
            this.btnAddPatient.Click += new System.EventHandler(this.btnAddPatient_Click);
            // dgvQuickEMSPatients
            this.dgvQuickEMSPatients.Location = new System.Drawing.Point(380, 10);
            this.dgvQuickEMSPatients.Name = "dgvQuickEMSPatients";
            this.dgvQuickEMSPatients.Size = new System.Drawing.Size(400, 200);
            this.dgvQuickEMSPatients.AllowUserToAddRows = false;
            this.dgvQuickEMSPatients.ReadOnly = true;
            // label41
            this.label41.Location = new System.Drawing.Point(380, 220);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(250, 20);
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label41.Text = "Vital signs (time as HHMM)";
            // dgvVitals
            this.dgvVitals.Location = new System.Drawing.Point(380, 240);
            this.dgvVitals.Name = "dgvVitals";
            this.dgvVitals.Size = new System.Drawing.Size(580, 150);
            // label42
            this.label42.Location = new System.Drawing.Point(10, 10);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(110, 20);
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label42.Text = "Type";
            // cbMobilePropertyType
            this.cbMobilePropertyType.Location = new System.Drawing.Point(125, 10);
            this.cbMobilePropertyType.Name = "cbMobilePropertyType";
            this.cbMobilePropertyType.Size = new System.Drawing.Size(200, 21);
            // label43
            this.label43.Location = new System.Drawing.Point(10, 40);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(110, 20);
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label43.Text = "Make";
            // tbMobileMake
            this.tbMobileMake.Location = new System.Drawing.Point(125, 40);
            this.tbMobileMake.Name = "tbMobileMake";
            this.tbMobileMake.Size = new System.Drawing.Size(200, 21);
            // label44
            this.label44.Location = new System.Drawing.Point(10, 70);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(110, 20);
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label44.Text = "License Plate";
            // tbMobileLicensePlate
            this.tbMobileLicensePlate.Location = new System.Drawing.Point(125, 70);
            this.tbMobileLicensePlate.Name = "tbMobileLicensePlate";
            this.tbMobileLicensePlate.Size = new System.Drawing.Size(120, 21);
            // label45
            this.label45.Location = new System.Drawing.Point(10, 100);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(110, 20);
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label45.Text = "Plate State";
            // cbMobileState
            this.cbMobileState.Location = new System.Drawing.Point(125, 100);
            this.cbMobileState.Name = "cbMobileState";
            this.cbMobileState.Size = new System.Drawing.Size(60, 21);
            this.cbMobileState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label46
            this.label46.Location = new System.Drawing.Point(10, 130);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(110, 20);
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label46.Text = "Driver";
            // tbDriversName
            this.tbDriversName.Location = new System.Drawing.Point(125, 130);
            this.tbDriversName.Name = "tbDriversName";
            this.tbDriversName.Size = new System.Drawing.Size(200, 21);
            // label47
            this.label47.Location = new System.Drawing.Point(10, 160);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(110, 20);
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label47.Text = "License State";
            // cbDriverLicenseState
            this.cbDriverLicenseState.Location = new System.Drawing.Point(125, 160);
            this.cbDriverLicenseState.Name = "cbDriverLicenseState";
            this.cbDriverLicenseState.Size = new System.Drawing.Size(60, 21);
            this.cbDriverLicenseState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnAddVehicle
            this.btnAddVehicle.Location = new System.Drawing.Point(125, 190);
            this.btnAddVehicle.Name = "btnAddVehicle";
            this.btnAddVehicle.Size = new System.Drawing.Size(80, 23);
            this.btnAddVehicle.Text = "Add";
            this.btnAddVehicle.Click += new System.EventHandler(this.btnAddVehicle_Click);
            // btnClearVehicle
            this.btnClearVehicle.Location = new System.Drawing.Point(210, 190);
            this.btnClearVehicle.Name = "btnClearVehicle";
            this.btnClearVehicle.Size = new System.Drawing.Size(80, 23);
            this.btnClearVehicle.Text = "Clear";
            this.btnClearVehicle.Click += new System.EventHandler(this.btnClearVehicle_Click);
            // dgvVehicles
            this.dgvVehicles.Location = new System.Drawing.Point(350, 10);
            this.dgvVehicles.Name = "dgvVehicles";
            this.dgvVehicles.Size = new System.Drawing.Size(600, 300);
            this.dgvVehicles.AllowUserToAddRows = false;
            this.dgvVehicles.ReadOnly = true;
            // label48
            this.label48.Location = new System.Drawing.Point(10, 10);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(110, 20);
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label48.Text = "Agency";
            // tbLawEnforcementAgency
            this.tbLawEnforcementAgency.Location = new System.Drawing.Point(125, 10);
            this.tbLawEnforcementAgency.Name = "tbLawEnforcementAgency";
            this.tbLawEnforcementAgency.Size = new System.Drawing.Size(250, 21);
            // label49
            this.label49.Location = new System.Drawing.Point(10, 40);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(110, 20);
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label49.Text = "Incident #";
            // tbLawEnforcementIncidentNumber
            this.tbLawEnforcementIncidentNumber.Location = new System.Drawing.Point(125, 40);
            this.tbLawEnforcementIncidentNumber.Name = "tbLawEnforcementIncidentNumber";
            this.tbLawEnforcementIncidentNumber.Size = new System.Drawing.Size(250, 21);
            // label50
            this.label50.Location = new System.Drawing.Point(10, 70);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(110, 20);
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label50.Text = "Officer In Charge";
            // tbLawEnforcementOIC
            this.tbLawEnforcementOIC.Location = new System.Drawing.Point(125, 70);
            this.tbLawEnforcementOIC.Name = "tbLawEnforcementOIC";
            this.tbLawEnforcementOIC.Size = new System.Drawing.Size(250, 21);
            // label51
            this.label51.Location = new System.Drawing.Point(10, 10);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(110, 20);
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label51.Text = "Owner Name";
            // tbOtherOwnerName
            this.tbOtherOwnerName.Location = new System.Drawing.Point(125, 10);
            this.tbOtherOwnerName.Name = "tbOtherOwnerName";
            this.tbOtherOwnerName.Size = new System.Drawing.Size(250, 21);
            // label52
            this.label52.Location = new System.Drawing.Point(10, 40);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(110, 20);
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label52.Text = "Owner Address";
            // tbOtherOwnerAddress
            this.tbOtherOwnerAddress.Location = new System.Drawing.Point(125, 40);
            this.tbOtherOwnerAddress.Name = "tbOtherOwnerAddress";
            this.tbOtherOwnerAddress.Size = new System.Drawing.Size(250, 21);
            // label53
            this.label53.Location = new System.Drawing.Point(10, 70);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(110, 20);
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label53.Text = "Owner City";
            // tbOtherOwnerCity
            this.tbOtherOwnerCity.Location = new System.Drawing.Point(125, 70);
            this.tbOtherOwnerCity.Name = "tbOtherOwnerCity";
            this.tbOtherOwnerCity.Size = new System.Drawing.Size(250, 21);
            // label54
            this.label54.Location = new System.Drawing.Point(10, 100);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(110, 20);
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label54.Text = "Owner Zip";
            // tbOtherOwnerZip
            this.tbOtherOwnerZip.Location = new System.Drawing.Point(125, 100);
            this.tbOtherOwnerZip.Name = "tbOtherOwnerZip";
            this.tbOtherOwnerZip.Size = new System.Drawing.Size(250, 21);
            // label55
            this.label55.Location = new System.Drawing.Point(10, 130);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(110, 20);
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label55.Text = "Owner Phone";
            // tbOtherOwnerPhone
            this.tbOtherOwnerPhone.Location = new System.Drawing.Point(125, 130);
            this.tbOtherOwnerPhone.Name = "tbOtherOwnerPhone";
            this.tbOtherOwnerPhone.Size = new System.Drawing.Size(250, 21);
            // label56
            this.label56.Location = new System.Drawing.Point(10, 10);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(50, 20);
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label56.Text = "Item";
            // cbInventoryItem
            this.cbInventoryItem.Location = new System.Drawing.Point(65, 10);
            this.cbInventoryItem.Name = "cbInventoryItem";
            this.cbInventoryItem.Size = new System.Drawing.Size(250, 21);
            this.cbInventoryItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label57
            this.label57.Location = new System.Drawing.Point(325, 10);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(60, 20);
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label57.Text = "Quantity";
            // mtbInventoryQuantity
            this.mtbInventoryQuantity.Location = new System.Drawing.Point(390, 10);
            this.mtbInventoryQuantity.Name = "mtbInventoryQuantity";
            this.mtbInventoryQuantity.Size = new System.Drawing.Size(50, 20);
            this.mtbInventoryQuantity.Masked = MaskedTextBox.Mask.Digit;
            this.mtbInventoryQuantity.MaxLength = 4;
            // btnAddInventory
            this.btnAddInventory.Location = new System.Drawing.Point(450, 9);
            this.btnAddInventory.Name = "btnAddInventory";
            this.btnAddInventory.Size = new System.Drawing.Size(80, 23);
            this.btnAddInventory.Text = "Add";
            this.btnAddInventory.Click += new System.EventHandler(this.btnAddInventory_Click);
            // dgvInventoryItems
            this.dgvInventoryItems.Location = new System.Drawing.Point(10, 45);
            this.dgvInventoryItems.Name = "dgvInventoryItems";
            this.dgvInventoryItems.Size = new System.Drawing.Size(520, 300);
            this.dgvInventoryItems.AllowUserToAddRows = false;
            this.dgvInventoryItems.ReadOnly = true;
            this.tpCallInfo.Controls.Add(this.label1);
            this.tpCallInfo.Controls.Add(this.dtpAlarm);
            this.tpCallInfo.Controls.Add(this.mtbAlarmHour);
            this.tpCallInfo.Controls.Add(this.mtbAlarmMinute);
            this.tpCallInfo.Controls.Add(this.label2);
            this.tpCallInfo.Controls.Add(this.dtpEnRoute);
            this.tpCallInfo.Controls.Add(this.mtbEnRouteHour);
            this.tpCallInfo.Controls.Add(this.mtbEnRouteMinute);
            this.tpCallInfo.Controls.Add(this.label3);
            this.tpCallInfo.Controls.Add(this.dtpArrival);
            this.tpCallInfo.Controls.Add(this.mtbArrivalHour);
            this.tpCallInfo.Controls.Add(this.mtbArrivalMinute);
            this.tpCallInfo.Controls.Add(this.label4);
            this.tpCallInfo.Controls.Add(this.dtpInService);
            this.tpCallInfo.Controls.Add(this.mtbInServiceHour);
            this.tpCallInfo.Controls.Add(this.mtbInServiceMinute);
            this.tpCallInfo.Controls.Add(this.label5);
            this.tpCallInfo.Controls.Add(this.dtpInQuarters);
            this.tpCallInfo.Controls.Add(this.mtbInQuartersHour);
            this.tpCallInfo.Controls.Add(this.mtbInQuartersMinute);
            this.tpCallInfo.Controls.Add(this.label6);
            this.tpCallInfo.Controls.Add(this.cbCallTypes);
            this.tpCallInfo.Controls.Add(this.label7);
            this.tpCallInfo.Controls.Add(this.cbIncidentTypes);
            this.tpCallInfo.Controls.Add(this.label8);
            this.tpCallInfo.Controls.Add(this.tbIncidentNumber);
            this.tpCallInfo.Controls.Add(this.label9);
            this.tpCallInfo.Controls.Add(this.cbStation);
            this.tpCallInfo.Controls.Add(this.label10);
            this.tpCallInfo.Controls.Add(this.cbOfficerInCharge);
            this.tpCallInfo.Controls.Add(this.label11);
            this.tpCallInfo.Controls.Add(this.cbAidGiven);
            this.tpCallInfo.Controls.Add(this.label12);
            this.tpCallInfo.Controls.Add(this.cbAlarmBoxZone);
            this.tpCallInfo.Controls.Add(this.lblAutoIncidentYear);
            this.tpCallInfo.Controls.Add(this.mtbAutoIncidentNumber);
            this.tpCallInfo.Controls.Add(this.label13);
            this.tpCallInfo.Controls.Add(this.cbPrimaryAction);
            this.tpCallInfo.Controls.Add(this.btnPrimaryAction);
            this.tpCallInfo.Controls.Add(this.label14);
            this.tpCallInfo.Controls.Add(this.cbSecondaryAction);
            this.tpCallInfo.Controls.Add(this.btnSecondaryAction);
            this.tpCallInfo.Controls.Add(this.label15);
            this.tpCallInfo.Controls.Add(this.cbOtherAction1);
            this.tpCallInfo.Controls.Add(this.btnOtherAction1);
            this.tpCallInfo.Controls.Add(this.label16);
            this.tpCallInfo.Controls.Add(this.cbOtherAction2);
            this.tpCallInfo.Controls.Add(this.btnOtherAction2);
            this.tpCallInfo.Controls.Add(this.cbEquipmentLeft);
            this.tpCallInfo.Controls.Add(this.tblblEquipmentLeftWhat);
            this.tpCallInfo.Controls.Add(this.tbEquipmentLeftWhat);
            this.tpCallInfo.Controls.Add(this.tblblEquipmentLeftWhere);
            this.tpCallInfo.Controls.Add(this.tbEquipmentLeftWhere);
            this.tpCallInfo.Controls.Add(this.label17);
            this.tpCallInfo.Controls.Add(this.cbLocation);
            this.tpCallInfo.Controls.Add(this.btnAddToPrePlans);
            this.tpCallInfo.Controls.Add(this.label18);
            this.tpCallInfo.Controls.Add(this.tbILStreetNumber);
            this.tpCallInfo.Controls.Add(this.label19);
            this.tpCallInfo.Controls.Add(this.cbILStreetPrefix);
            this.tpCallInfo.Controls.Add(this.label20);
            this.tpCallInfo.Controls.Add(this.cbStreetName);
            this.tpCallInfo.Controls.Add(this.label21);
            this.tpCallInfo.Controls.Add(this.cbILStreetType);
            this.tpCallInfo.Controls.Add(this.label22);
            this.tpCallInfo.Controls.Add(this.cbILStreetSuffix);
            this.tpCallInfo.Controls.Add(this.label23);
            this.tpCallInfo.Controls.Add(this.tbILApt);
            this.tpCallInfo.Controls.Add(this.label24);
            this.tpCallInfo.Controls.Add(this.cbILCity);
            this.tpCallInfo.Controls.Add(this.label25);
            this.tpCallInfo.Controls.Add(this.cbILState);
            this.tpCallInfo.Controls.Add(this.label26);
            this.tpCallInfo.Controls.Add(this.cbILZip);
            this.tpCallInfo.Controls.Add(this.label27);
            this.tpCallInfo.Controls.Add(this.tbCounty);
            this.tpCallInfo.Controls.Add(this.label28);
            this.tpCallInfo.Controls.Add(this.tbLatitude);
            this.tpCallInfo.Controls.Add(this.label29);
            this.tpCallInfo.Controls.Add(this.tbLongitude);
            this.tpCallInfo.Controls.Add(this.btnAutoLatLong);
            this.tpCallInfo.Controls.Add(this.label30);
            this.tpCallInfo.Controls.Add(this.rtbDescription);
            this.tpPersonnel.Controls.Add(this.label31);
            this.tpPersonnel.Controls.Add(this.tvApparatus);
            this.tpPersonnel.Controls.Add(this.label32);
            this.tpPersonnel.Controls.Add(this.tvPersonnel);
            this.tpPersonnel.Controls.Add(this.label33);
            this.tpPersonnel.Controls.Add(this.tvAttendees);
            this.tpPersonnel.Controls.Add(this.tblblRole);
            this.tpPersonnel.Controls.Add(this.cbRole);
            this.tpPersonnel.Controls.Add(this.tblblHours);
            this.tpPersonnel.Controls.Add(this.nudHours);
            this.tpPersonnel.Controls.Add(this.cbSCBA);
            this.tpPersonnel.Controls.Add(this.tblblBottles);
            this.tpPersonnel.Controls.Add(this.mtbBottles);
            this.tpPersonnel.Controls.Add(this.btnUpdate);
            this.tpQuickEMS.Controls.Add(this.label34);
            this.tpQuickEMS.Controls.Add(this.tbPatientName);
            this.tpQuickEMS.Controls.Add(this.label35);
            this.tpQuickEMS.Controls.Add(this.tbPatientAddress);
            this.tpQuickEMS.Controls.Add(this.label36);
            this.tpQuickEMS.Controls.Add(this.tbPatientCity);
            this.tpQuickEMS.Controls.Add(this.label37);
            this.tpQuickEMS.Controls.Add(this.cbPatientState);
            this.tpQuickEMS.Controls.Add(this.label38);
            this.tpQuickEMS.Controls.Add(this.tbPatientZip);
            this.tpQuickEMS.Controls.Add(this.label39);
            this.tpQuickEMS.Controls.Add(this.tbPatientPhone);
            this.tpQuickEMS.Controls.Add(this.cbPatientTransported);
            this.tpQuickEMS.Controls.Add(this.label40);
            this.tpQuickEMS.Controls.Add(this.rtbTreatmentGiven);
            this.tpQuickEMS.Controls.Add(this.btnAddPatient);
            this.tpQuickEMS.Controls.Add(this.dgvQuickEMSPatients);
            this.tpQuickEMS.Controls.Add(this.label41);
            this.tpQuickEMS.Controls.Add(this.dgvVitals);
            this.tpVehicle.Controls.Add(this.label42);
            this.tpVehicle.Controls.Add(this.cbMobilePropertyType);
            this.tpVehicle.Controls.Add(this.label43);
            this.tpVehicle.Controls.Add(this.tbMobileMake);
            this.tpVehicle.Controls.Add(this.label44);
            this.tpVehicle.Controls.Add(this.tbMobileLicensePlate);
            this.tpVehicle.Controls.Add(this.label45);
            this.tpVehicle.Controls.Add(this.cbMobileState);
            this.tpVehicle.Controls.Add(this.label46);
            this.tpVehicle.Controls.Add(this.tbDriversName);
            this.tpVehicle.Controls.Add(this.label47);
            this.tpVehicle.Controls.Add(this.cbDriverLicenseState);
            this.tpVehicle.Controls.Add(this.btnAddVehicle);
            this.tpVehicle.Controls.Add(this.btnClearVehicle);
            this.tpVehicle.Controls.Add(this.dgvVehicles);
            this.tpLawEnforcement.Controls.Add(this.label48);
            this.tpLawEnforcement.Controls.Add(this.tbLawEnforcementAgency);
            this.tpLawEnforcement.Controls.Add(this.label49);
            this.tpLawEnforcement.Controls.Add(this.tbLawEnforcementIncidentNumber);
            this.tpLawEnforcement.Controls.Add(this.label50);
            this.tpLawEnforcement.Controls.Add(this.tbLawEnforcementOIC);
            this.tpOther.Controls.Add(this.label51);
            this.tpOther.Controls.Add(this.tbOtherOwnerName);
            this.tpOther.Controls.Add(this.label52);
            this.tpOther.Controls.Add(this.tbOtherOwnerAddress);
            this.tpOther.Controls.Add(this.label53);
            this.tpOther.Controls.Add(this.tbOtherOwnerCity);
            this.tpOther.Controls.Add(this.label54);
            this.tpOther.Controls.Add(this.tbOtherOwnerZip);
            this.tpOther.Controls.Add(this.label55);
            this.tpOther.Controls.Add(this.tbOtherOwnerPhone);
            this.tpInventory.Controls.Add(this.label56);
            this.tpInventory.Controls.Add(this.cbInventoryItem);
            this.tpInventory.Controls.Add(this.label57);
            this.tpInventory.Controls.Add(this.mtbInventoryQuantity);
            this.tpInventory.Controls.Add(this.btnAddInventory);
            this.tpInventory.Controls.Add(this.dgvInventoryItems);
            // EnterNewCallwApparatusFrm
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.tcEnterNewCall);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "EnterNewCallwApparatusFrm";
            this.Text = "Enter New Quick Call";
            this.Load += new System.EventHandler(this.EnterNewCallwApparatusFrm_Load);
        }

        #endregion
    }
}
