namespace FentaRen
{
    partial class Edit_FirefightersFrm
    {
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvPersonnel = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBrowse = new System.Windows.Forms.ToolStripButton();
            this.tsbViewFolder = new System.Windows.Forms.ToolStripButton();
            this.lblName = new System.Windows.Forms.Label();
            this.lblID2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.lblDeptID = new System.Windows.Forms.Label();
            this.tbDeptID = new System.Windows.Forms.TextBox();
            this.lblRadioID = new System.Windows.Forms.Label();
            this.tbRadioID = new System.Windows.Forms.TextBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.tbFirstName = new System.Windows.Forms.TextBox();
            this.lblMI = new System.Windows.Forms.Label();
            this.tbMI = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.lblSuffix = new System.Windows.Forms.Label();
            this.cbSuffix = new System.Windows.Forms.ComboBox();
            this.lblRank = new System.Windows.Forms.Label();
            this.cbRank = new System.Windows.Forms.ComboBox();
            this.lblStationAssignment = new System.Windows.Forms.Label();
            this.cbStationAssignment = new System.Windows.Forms.ComboBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.tbAddress2 = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.tbCity = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cbState = new System.Windows.Forms.ComboBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.tbZip = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.lblSecondaryEmail = new System.Windows.Forms.Label();
            this.tbSecondaryEmail = new System.Windows.Forms.TextBox();
            this.lblPhone1 = new System.Windows.Forms.Label();
            this.tbPhone1 = new System.Windows.Forms.TextBox();
            this.lblPhone2 = new System.Windows.Forms.Label();
            this.tbPhone2 = new System.Windows.Forms.TextBox();
            this.lblCarrier = new System.Windows.Forms.Label();
            this.cbCarrier = new System.Windows.Forms.ComboBox();
            this.lblPager = new System.Windows.Forms.Label();
            this.tbPager = new System.Windows.Forms.TextBox();
            this.lblSSN = new System.Windows.Forms.Label();
            this.tbSSN = new System.Windows.Forms.TextBox();
            this.lblMaritalStatus = new System.Windows.Forms.Label();
            this.cbMaritalStatus = new System.Windows.Forms.ComboBox();
            this.lblDOB = new System.Windows.Forms.Label();
            this.dtDOB = new System.Windows.Forms.DateTimePicker();
            this.lblInService = new System.Windows.Forms.Label();
            this.dtInService = new System.Windows.Forms.DateTimePicker();
            this.lblpInactiveDate = new System.Windows.Forms.Label();
            this.dtpInactiveDate = new System.Windows.Forms.DateTimePicker();
            this.lblFFTag = new System.Windows.Forms.Label();
            this.cbFFTag = new System.Windows.Forms.ComboBox();
            this.lblDLNumber = new System.Windows.Forms.Label();
            this.tbDLNumber = new System.Windows.Forms.TextBox();
            this.lblpDLExpDate = new System.Windows.Forms.Label();
            this.dtpDLExpDate = new System.Windows.Forms.DateTimePicker();
            this.lblFEMAStudentID = new System.Windows.Forms.Label();
            this.tbFEMAStudentID = new System.Windows.Forms.TextBox();
            this.lblHourlyRate = new System.Windows.Forms.Label();
            this.tbHourlyRate = new System.Windows.Forms.TextBox();
            this.lblTrainingRate = new System.Windows.Forms.Label();
            this.tbTrainingRate = new System.Windows.Forms.TextBox();
            this.cbIsActive = new System.Windows.Forms.CheckBox();
            this.lblTotalServiceLabel = new System.Windows.Forms.Label();
            this.tblblTotalService = new System.Windows.Forms.TextBox();
            this.rbIncidentFlatRate = new System.Windows.Forms.RadioButton();
            this.rbIncidentHourlyRate = new System.Windows.Forms.RadioButton();
            this.lblRoundCalls = new System.Windows.Forms.Label();
            this.cbCallRateRounding = new System.Windows.Forms.ComboBox();
            this.pnlTrainingRate = new System.Windows.Forms.Panel();
            this.rbTrainingFlat = new System.Windows.Forms.RadioButton();
            this.rbTrainingHourly = new System.Windows.Forms.RadioButton();
            this.lblRoundTraining = new System.Windows.Forms.Label();
            this.cbTrainingRateRounding = new System.Windows.Forms.ComboBox();
            this.tpContacts = new System.Windows.Forms.TabPage();
            this.gbEmergency1 = new System.Windows.Forms.GroupBox();
            this.lblEmergName1 = new System.Windows.Forms.Label();
            this.tbEmergName1 = new System.Windows.Forms.TextBox();
            this.lblEmergRelationship1 = new System.Windows.Forms.Label();
            this.tbEmergRelationship1 = new System.Windows.Forms.TextBox();
            this.lblEmergHomePhone1 = new System.Windows.Forms.Label();
            this.tbEmergHomePhone1 = new System.Windows.Forms.TextBox();
            this.lblEmergMobilePhone1 = new System.Windows.Forms.Label();
            this.tbEmergMobilePhone1 = new System.Windows.Forms.TextBox();
            this.lblEmergWorkPhone1 = new System.Windows.Forms.Label();
            this.tbEmergWorkPhone1 = new System.Windows.Forms.TextBox();
            this.gbEmergency2 = new System.Windows.Forms.GroupBox();
            this.lblEmergName2 = new System.Windows.Forms.Label();
            this.tbEmergName2 = new System.Windows.Forms.TextBox();
            this.lblEmergRelationship2 = new System.Windows.Forms.Label();
            this.tbEmergRelationship2 = new System.Windows.Forms.TextBox();
            this.lblEmergHomePhone2 = new System.Windows.Forms.Label();
            this.tbEmergHomePhone2 = new System.Windows.Forms.TextBox();
            this.lblEmergMobilePhone2 = new System.Windows.Forms.Label();
            this.tbEmergMobilePhone2 = new System.Windows.Forms.TextBox();
            this.lblEmergWorkPhone2 = new System.Windows.Forms.Label();
            this.tbEmergWorkPhone2 = new System.Windows.Forms.TextBox();
            this.gbEmergency3 = new System.Windows.Forms.GroupBox();
            this.lblEmergName3 = new System.Windows.Forms.Label();
            this.tbEmergName3 = new System.Windows.Forms.TextBox();
            this.lblEmergRelationship3 = new System.Windows.Forms.Label();
            this.tbEmergRelationship3 = new System.Windows.Forms.TextBox();
            this.lblEmergHomePhone3 = new System.Windows.Forms.Label();
            this.tbEmergHomePhone3 = new System.Windows.Forms.TextBox();
            this.lblEmergMobilePhone3 = new System.Windows.Forms.Label();
            this.tbEmergMobilePhone3 = new System.Windows.Forms.TextBox();
            this.lblEmergWorkPhone3 = new System.Windows.Forms.Label();
            this.tbEmergWorkPhone3 = new System.Windows.Forms.TextBox();
            this.gbEmployer = new System.Windows.Forms.GroupBox();
            this.lblEmployerName = new System.Windows.Forms.Label();
            this.tbEmployerName = new System.Windows.Forms.TextBox();
            this.lblEmployerPhone = new System.Windows.Forms.Label();
            this.tbEmployerPhone = new System.Windows.Forms.TextBox();
            this.lblEmployerContact = new System.Windows.Forms.Label();
            this.tbEmployerContact = new System.Windows.Forms.TextBox();
            this.gbInsurance = new System.Windows.Forms.GroupBox();
            this.lblInsuranceCompany = new System.Windows.Forms.Label();
            this.tbInsuranceCompany = new System.Windows.Forms.TextBox();
            this.lblInsuranceBeneficiary = new System.Windows.Forms.Label();
            this.tbInsuranceBeneficiary = new System.Windows.Forms.TextBox();
            this.lblInsuranceAmount = new System.Windows.Forms.Label();
            this.tbInsuranceAmount = new System.Windows.Forms.TextBox();
            this.tpMedical = new System.Windows.Forms.TabPage();
            this.gbMedPreplan = new System.Windows.Forms.GroupBox();
            this.lblMedPreplanPastMedHistory = new System.Windows.Forms.Label();
            this.rtbMedPreplanPastMedHistory = new System.Windows.Forms.RichTextBox();
            this.lblMedPreplanAllergies = new System.Windows.Forms.Label();
            this.rtbMedPreplanAllergies = new System.Windows.Forms.RichTextBox();
            this.lblMedPreplanMedications = new System.Windows.Forms.Label();
            this.rtbMedPreplanMedications = new System.Windows.Forms.RichTextBox();
            this.lblMedPreplanNotes = new System.Windows.Forms.Label();
            this.rtbMedPreplanNotes = new System.Windows.Forms.RichTextBox();
            this.lblMedPreplanBloodType = new System.Windows.Forms.Label();
            this.cbMedPreplanBloodType = new System.Windows.Forms.ComboBox();
            this.lblMedPreplanPreferredHospital = new System.Windows.Forms.Label();
            this.tbMedPreplanPreferredHospital = new System.Windows.Forms.TextBox();
            this.lblMedPreplanPrimaryPhysician = new System.Windows.Forms.Label();
            this.tbMedPreplanPrimaryPhysician = new System.Windows.Forms.TextBox();
            this.gbBackground = new System.Windows.Forms.GroupBox();
            this.lblpBackgroundCheckLastDate = new System.Windows.Forms.Label();
            this.dtpBackgroundCheckLastDate = new System.Windows.Forms.DateTimePicker();
            this.rtbBackgroundcheckNotes = new System.Windows.Forms.RichTextBox();
            this.gbUniform = new System.Windows.Forms.GroupBox();
            this.lblUniformCoatSize = new System.Windows.Forms.Label();
            this.cbUniformCoatSize = new System.Windows.Forms.ComboBox();
            this.lblUniformPantWaist = new System.Windows.Forms.Label();
            this.cbUniformPantWaist = new System.Windows.Forms.ComboBox();
            this.lblUniformPantInseam = new System.Windows.Forms.Label();
            this.cbUniformPantInseam = new System.Windows.Forms.ComboBox();
            this.lblUniformShoe = new System.Windows.Forms.Label();
            this.cbUniformShoe = new System.Windows.Forms.ComboBox();
            this.lblUniformGlove = new System.Windows.Forms.Label();
            this.cbUniformGlove = new System.Windows.Forms.ComboBox();
            this.lblUniformShirt = new System.Windows.Forms.Label();
            this.cbUniformShirt = new System.Windows.Forms.ComboBox();
            this.lblHatSize = new System.Windows.Forms.Label();
            this.cbHatSize = new System.Windows.Forms.ComboBox();
            this.tpNotes = new System.Windows.Forms.TabPage();
            this.rtbNote = new System.Windows.Forms.RichTextBox();
            this.btnAddNote = new System.Windows.Forms.Button();
            this.btnPrintNotes = new System.Windows.Forms.Button();
            this.dgvNotes = new System.Windows.Forms.DataGridView();
            this.NoteDelete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.NoteID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpFiles = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblCaption = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.m_ThumbnailList = new FentaRen.ThumbnailList();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tpInventory = new System.Windows.Forms.TabPage();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblPurchaseDate = new System.Windows.Forms.Label();
            this.dtpPurchaseDate = new System.Windows.Forms.DateTimePicker();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblIssuedDate = new System.Windows.Forms.Label();
            this.dtpIssuedDate = new System.Windows.Forms.DateTimePicker();
            this.btnClearIssuedDate = new System.Windows.Forms.Button();
            this.dgvPersonalInventory = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Equipment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchaseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IssuedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsInventory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.returnToInventoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tpLeave = new System.Windows.Forms.TabPage();
            this.lblLOAStart = new System.Windows.Forms.Label();
            this.dtpLOAStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblLOAEnd = new System.Windows.Forms.Label();
            this.dtpLOAEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblLOAReason = new System.Windows.Forms.Label();
            this.cbLOAReason = new System.Windows.Forms.ComboBox();
            this.lblLOADescription = new System.Windows.Forms.Label();
            this.tbLOADescription = new System.Windows.Forms.TextBox();
            this.btnAddLeaveOfAbsence = new System.Windows.Forms.Button();
            this.dgvLeaveOfAbsence = new System.Windows.Forms.DataGridView();
            this.LOADelete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.LOAID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOAStartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOAEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOAReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOADescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpCustomQuestions = new System.Windows.Forms.TabPage();
            this.pnlCustomQuestions = new System.Windows.Forms.Panel();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.pnlTrainingRate.SuspendLayout();
            this.tpContacts.SuspendLayout();
            this.gbEmergency1.SuspendLayout();
            this.gbEmergency2.SuspendLayout();
            this.gbEmergency3.SuspendLayout();
            this.gbEmployer.SuspendLayout();
            this.gbInsurance.SuspendLayout();
            this.tpMedical.SuspendLayout();
            this.gbMedPreplan.SuspendLayout();
            this.gbBackground.SuspendLayout();
            this.gbUniform.SuspendLayout();
            this.tpNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotes)).BeginInit();
            this.tpFiles.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tpInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPersonalInventory)).BeginInit();
            this.cmsInventory.SuspendLayout();
            this.tpLeave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeaveOfAbsence)).BeginInit();
            this.tpCustomQuestions.SuspendLayout();
            this.pnlCustomQuestions.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Size = new System.Drawing.Size(1100, 650);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 230;
            // 
            // tvPersonnel
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvPersonnel);
            this.tvPersonnel.Location = new System.Drawing.Point(0, 0);
            this.tvPersonnel.Name = "tvPersonnel";
            this.tvPersonnel.TabIndex = 1;
            this.tvPersonnel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPersonnel.HideSelection = false;
            this.tvPersonnel.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPersonnel_AfterSelect);
            this.tvPersonnel.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvPersonnel_AfterExpand);
            // 
            // toolStrip1
            // 
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbNew, this.tsbSave, this.tsbPrint, this.toolStripSeparator1, this.tsbBrowse, this.tsbViewFolder });
            // 
            // tsbNew
            // 
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Text = "New";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Text = "Print";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbBrowse
            // 
            this.tsbBrowse.Name = "tsbBrowse";
            this.tsbBrowse.Text = "Add Files";
            this.tsbBrowse.Click += new System.EventHandler(this.tsbBrowse_Click);
            // 
            // tsbViewFolder
            // 
            this.tsbViewFolder.Name = "tsbViewFolder";
            this.tsbViewFolder.Text = "View Folder";
            this.tsbViewFolder.Click += new System.EventHandler(this.tsbViewFolder_Click);
            // 
            // lblName
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblName);
            this.lblName.Location = new System.Drawing.Point(6, 30);
            this.lblName.Size = new System.Drawing.Size(500, 16);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 3;
            this.lblName.Text = "";
            this.lblName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // lblID2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblID2);
            this.lblID2.Location = new System.Drawing.Point(560, 30);
            this.lblID2.Size = new System.Drawing.Size(60, 16);
            this.lblID2.Name = "lblID2";
            this.lblID2.TabIndex = 4;
            this.lblID2.Text = "";
            this.lblID2.Visible = false;
            // 
            // tabControl1
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.tabControl1.Location = new System.Drawing.Point(3, 50);
            this.tabControl1.Size = new System.Drawing.Size(860, 570);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 5;
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tpGeneral);
            this.tabControl1.Controls.Add(this.tpContacts);
            this.tabControl1.Controls.Add(this.tpMedical);
            this.tabControl1.Controls.Add(this.tpNotes);
            this.tabControl1.Controls.Add(this.tpFiles);
            this.tabControl1.Controls.Add(this.tpInventory);
            this.tabControl1.Controls.Add(this.tpLeave);
            this.tabControl1.Controls.Add(this.tpCustomQuestions);
            // 
            // tpGeneral
            // 
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.TabIndex = 6;
            this.tpGeneral.Text = "General";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.AutoScroll = true;
            // 
            // lblDeptID
            // 
            this.tpGeneral.Controls.Add(this.lblDeptID);
            this.lblDeptID.Location = new System.Drawing.Point(6, 11);
            this.lblDeptID.Size = new System.Drawing.Size(110, 13);
            this.lblDeptID.Name = "lblDeptID";
            this.lblDeptID.TabIndex = 7;
            this.lblDeptID.Text = "Department ID:";
            this.lblDeptID.AutoSize = true;
            // 
            // tbDeptID
            // 
            this.tpGeneral.Controls.Add(this.tbDeptID);
            this.tbDeptID.Location = new System.Drawing.Point(116, 8);
            this.tbDeptID.Size = new System.Drawing.Size(180, 20);
            this.tbDeptID.Name = "tbDeptID";
            this.tbDeptID.TabIndex = 8;
            this.tbDeptID.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblRadioID
            // 
            this.tpGeneral.Controls.Add(this.lblRadioID);
            this.lblRadioID.Location = new System.Drawing.Point(6, 37);
            this.lblRadioID.Size = new System.Drawing.Size(110, 13);
            this.lblRadioID.Name = "lblRadioID";
            this.lblRadioID.TabIndex = 9;
            this.lblRadioID.Text = "Radio ID:";
            this.lblRadioID.AutoSize = true;
            // 
            // tbRadioID
            // 
            this.tpGeneral.Controls.Add(this.tbRadioID);
            this.tbRadioID.Location = new System.Drawing.Point(116, 34);
            this.tbRadioID.Size = new System.Drawing.Size(180, 20);
            this.tbRadioID.Name = "tbRadioID";
            this.tbRadioID.TabIndex = 10;
            this.tbRadioID.TextChanged += new System.EventHandler(this.tbRadioID_TextChanged);
            this.tbRadioID.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblFirstName
            // 
            this.tpGeneral.Controls.Add(this.lblFirstName);
            this.lblFirstName.Location = new System.Drawing.Point(6, 63);
            this.lblFirstName.Size = new System.Drawing.Size(110, 13);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.TabIndex = 11;
            this.lblFirstName.Text = "First Name:";
            this.lblFirstName.AutoSize = true;
            // 
            // tbFirstName
            // 
            this.tpGeneral.Controls.Add(this.tbFirstName);
            this.tbFirstName.Location = new System.Drawing.Point(116, 60);
            this.tbFirstName.Size = new System.Drawing.Size(180, 20);
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.TabIndex = 12;
            this.tbFirstName.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblMI
            // 
            this.tpGeneral.Controls.Add(this.lblMI);
            this.lblMI.Location = new System.Drawing.Point(6, 89);
            this.lblMI.Size = new System.Drawing.Size(110, 13);
            this.lblMI.Name = "lblMI";
            this.lblMI.TabIndex = 13;
            this.lblMI.Text = "Middle Name:";
            this.lblMI.AutoSize = true;
            // 
            // tbMI
            // 
            this.tpGeneral.Controls.Add(this.tbMI);
            this.tbMI.Location = new System.Drawing.Point(116, 86);
            this.tbMI.Size = new System.Drawing.Size(180, 20);
            this.tbMI.Name = "tbMI";
            this.tbMI.TabIndex = 14;
            this.tbMI.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblLastName
            // 
            this.tpGeneral.Controls.Add(this.lblLastName);
            this.lblLastName.Location = new System.Drawing.Point(6, 115);
            this.lblLastName.Size = new System.Drawing.Size(110, 13);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.TabIndex = 15;
            this.lblLastName.Text = "Last Name:";
            this.lblLastName.AutoSize = true;
            // 
            // tbLastName
            // 
            this.tpGeneral.Controls.Add(this.tbLastName);
            this.tbLastName.Location = new System.Drawing.Point(116, 112);
            this.tbLastName.Size = new System.Drawing.Size(180, 20);
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.TabIndex = 16;
            this.tbLastName.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblSuffix
            // 
            this.tpGeneral.Controls.Add(this.lblSuffix);
            this.lblSuffix.Location = new System.Drawing.Point(6, 141);
            this.lblSuffix.Size = new System.Drawing.Size(110, 13);
            this.lblSuffix.Name = "lblSuffix";
            this.lblSuffix.TabIndex = 17;
            this.lblSuffix.Text = "Suffix:";
            this.lblSuffix.AutoSize = true;
            // 
            // cbSuffix
            // 
            this.tpGeneral.Controls.Add(this.cbSuffix);
            this.cbSuffix.Location = new System.Drawing.Point(116, 138);
            this.cbSuffix.Size = new System.Drawing.Size(180, 20);
            this.cbSuffix.Name = "cbSuffix";
            this.cbSuffix.TabIndex = 18;
            this.cbSuffix.Items.AddRange(new object[] { "Jr", "Sr", "II", "III", "IV" });
            this.cbSuffix.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblRank
            // 
            this.tpGeneral.Controls.Add(this.lblRank);
            this.lblRank.Location = new System.Drawing.Point(6, 167);
            this.lblRank.Size = new System.Drawing.Size(110, 13);
            this.lblRank.Name = "lblRank";
            this.lblRank.TabIndex = 19;
            this.lblRank.Text = "Rank:";
            this.lblRank.AutoSize = true;
            // 
            // cbRank
            // 
            this.tpGeneral.Controls.Add(this.cbRank);
            this.cbRank.Location = new System.Drawing.Point(116, 164);
            this.cbRank.Size = new System.Drawing.Size(180, 20);
            this.cbRank.Name = "cbRank";
            this.cbRank.TabIndex = 20;
            this.cbRank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRank.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblStationAssignment
            // 
            this.tpGeneral.Controls.Add(this.lblStationAssignment);
            this.lblStationAssignment.Location = new System.Drawing.Point(6, 193);
            this.lblStationAssignment.Size = new System.Drawing.Size(110, 13);
            this.lblStationAssignment.Name = "lblStationAssignment";
            this.lblStationAssignment.TabIndex = 21;
            this.lblStationAssignment.Text = "Station:";
            this.lblStationAssignment.AutoSize = true;
            // 
            // cbStationAssignment
            // 
            this.tpGeneral.Controls.Add(this.cbStationAssignment);
            this.cbStationAssignment.Location = new System.Drawing.Point(116, 190);
            this.cbStationAssignment.Size = new System.Drawing.Size(180, 20);
            this.cbStationAssignment.Name = "cbStationAssignment";
            this.cbStationAssignment.TabIndex = 22;
            this.cbStationAssignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStationAssignment.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblAddress
            // 
            this.tpGeneral.Controls.Add(this.lblAddress);
            this.lblAddress.Location = new System.Drawing.Point(6, 219);
            this.lblAddress.Size = new System.Drawing.Size(110, 13);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.TabIndex = 23;
            this.lblAddress.Text = "Address:";
            this.lblAddress.AutoSize = true;
            // 
            // tbAddress
            // 
            this.tpGeneral.Controls.Add(this.tbAddress);
            this.tbAddress.Location = new System.Drawing.Point(116, 216);
            this.tbAddress.Size = new System.Drawing.Size(180, 20);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.TabIndex = 24;
            this.tbAddress.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblAddress2
            // 
            this.tpGeneral.Controls.Add(this.lblAddress2);
            this.lblAddress2.Location = new System.Drawing.Point(6, 245);
            this.lblAddress2.Size = new System.Drawing.Size(110, 13);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.TabIndex = 25;
            this.lblAddress2.Text = "Address 2:";
            this.lblAddress2.AutoSize = true;
            // 
            // tbAddress2
            // 
            this.tpGeneral.Controls.Add(this.tbAddress2);
            this.tbAddress2.Location = new System.Drawing.Point(116, 242);
            this.tbAddress2.Size = new System.Drawing.Size(180, 20);
            this.tbAddress2.Name = "tbAddress2";
            this.tbAddress2.TabIndex = 26;
            this.tbAddress2.TextChanged += new System.EventHandler(this.tbAddress2_TextChanged);
            this.tbAddress2.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblCity
            // 
            this.tpGeneral.Controls.Add(this.lblCity);
            this.lblCity.Location = new System.Drawing.Point(6, 271);
            this.lblCity.Size = new System.Drawing.Size(110, 13);
            this.lblCity.Name = "lblCity";
            this.lblCity.TabIndex = 27;
            this.lblCity.Text = "City:";
            this.lblCity.AutoSize = true;
            // 
            // tbCity
            // 
            this.tpGeneral.Controls.Add(this.tbCity);
            this.tbCity.Location = new System.Drawing.Point(116, 268);
            this.tbCity.Size = new System.Drawing.Size(180, 20);
            this.tbCity.Name = "tbCity";
            this.tbCity.TabIndex = 28;
            this.tbCity.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblState
            // 
            this.tpGeneral.Controls.Add(this.lblState);
            this.lblState.Location = new System.Drawing.Point(6, 297);
            this.lblState.Size = new System.Drawing.Size(110, 13);
            this.lblState.Name = "lblState";
            this.lblState.TabIndex = 29;
            this.lblState.Text = "State:";
            this.lblState.AutoSize = true;
            // 
            // cbState
            // 
            this.tpGeneral.Controls.Add(this.cbState);
            this.cbState.Location = new System.Drawing.Point(116, 294);
            this.cbState.Size = new System.Drawing.Size(180, 20);
            this.cbState.Name = "cbState";
            this.cbState.TabIndex = 30;
            this.cbState.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblZip
            // 
            this.tpGeneral.Controls.Add(this.lblZip);
            this.lblZip.Location = new System.Drawing.Point(6, 323);
            this.lblZip.Size = new System.Drawing.Size(110, 13);
            this.lblZip.Name = "lblZip";
            this.lblZip.TabIndex = 31;
            this.lblZip.Text = "Zip:";
            this.lblZip.AutoSize = true;
            // 
            // tbZip
            // 
            this.tpGeneral.Controls.Add(this.tbZip);
            this.tbZip.Location = new System.Drawing.Point(116, 320);
            this.tbZip.Size = new System.Drawing.Size(180, 20);
            this.tbZip.Name = "tbZip";
            this.tbZip.TabIndex = 32;
            this.tbZip.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEmail
            // 
            this.tpGeneral.Controls.Add(this.lblEmail);
            this.lblEmail.Location = new System.Drawing.Point(6, 349);
            this.lblEmail.Size = new System.Drawing.Size(110, 13);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.TabIndex = 33;
            this.lblEmail.Text = "Email:";
            this.lblEmail.AutoSize = true;
            // 
            // tbEmail
            // 
            this.tpGeneral.Controls.Add(this.tbEmail);
            this.tbEmail.Location = new System.Drawing.Point(116, 346);
            this.tbEmail.Size = new System.Drawing.Size(180, 20);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.TabIndex = 34;
            this.tbEmail.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblSecondaryEmail
            // 
            this.tpGeneral.Controls.Add(this.lblSecondaryEmail);
            this.lblSecondaryEmail.Location = new System.Drawing.Point(6, 375);
            this.lblSecondaryEmail.Size = new System.Drawing.Size(110, 13);
            this.lblSecondaryEmail.Name = "lblSecondaryEmail";
            this.lblSecondaryEmail.TabIndex = 35;
            this.lblSecondaryEmail.Text = "Secondary Email:";
            this.lblSecondaryEmail.AutoSize = true;
            // 
            // tbSecondaryEmail
            // 
            this.tpGeneral.Controls.Add(this.tbSecondaryEmail);
            this.tbSecondaryEmail.Location = new System.Drawing.Point(116, 372);
            this.tbSecondaryEmail.Size = new System.Drawing.Size(180, 20);
            this.tbSecondaryEmail.Name = "tbSecondaryEmail";
            this.tbSecondaryEmail.TabIndex = 36;
            this.tbSecondaryEmail.TextChanged += new System.EventHandler(this.tbSecondaryEmail_TextChanged);
            this.tbSecondaryEmail.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblPhone1
            // 
            this.tpGeneral.Controls.Add(this.lblPhone1);
            this.lblPhone1.Location = new System.Drawing.Point(6, 401);
            this.lblPhone1.Size = new System.Drawing.Size(110, 13);
            this.lblPhone1.Name = "lblPhone1";
            this.lblPhone1.TabIndex = 37;
            this.lblPhone1.Text = "Home Phone:";
            this.lblPhone1.AutoSize = true;
            // 
            // tbPhone1
            // 
            this.tpGeneral.Controls.Add(this.tbPhone1);
            this.tbPhone1.Location = new System.Drawing.Point(116, 398);
            this.tbPhone1.Size = new System.Drawing.Size(180, 20);
            this.tbPhone1.Name = "tbPhone1";
            this.tbPhone1.TabIndex = 38;
            this.tbPhone1.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblPhone2
            // 
            this.tpGeneral.Controls.Add(this.lblPhone2);
            this.lblPhone2.Location = new System.Drawing.Point(6, 427);
            this.lblPhone2.Size = new System.Drawing.Size(110, 13);
            this.lblPhone2.Name = "lblPhone2";
            this.lblPhone2.TabIndex = 39;
            this.lblPhone2.Text = "Mobile Phone:";
            this.lblPhone2.AutoSize = true;
            // 
            // tbPhone2
            // 
            this.tpGeneral.Controls.Add(this.tbPhone2);
            this.tbPhone2.Location = new System.Drawing.Point(116, 424);
            this.tbPhone2.Size = new System.Drawing.Size(180, 20);
            this.tbPhone2.Name = "tbPhone2";
            this.tbPhone2.TabIndex = 40;
            this.tbPhone2.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblCarrier
            // 
            this.tpGeneral.Controls.Add(this.lblCarrier);
            this.lblCarrier.Location = new System.Drawing.Point(6, 453);
            this.lblCarrier.Size = new System.Drawing.Size(110, 13);
            this.lblCarrier.Name = "lblCarrier";
            this.lblCarrier.TabIndex = 41;
            this.lblCarrier.Text = "Carrier:";
            this.lblCarrier.AutoSize = true;
            // 
            // cbCarrier
            // 
            this.tpGeneral.Controls.Add(this.cbCarrier);
            this.cbCarrier.Location = new System.Drawing.Point(116, 450);
            this.cbCarrier.Size = new System.Drawing.Size(180, 20);
            this.cbCarrier.Name = "cbCarrier";
            this.cbCarrier.TabIndex = 42;
            this.cbCarrier.SelectedIndexChanged += new System.EventHandler(this.cbCarrier_SelectedIndexChanged);
            this.cbCarrier.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblPager
            // 
            this.tpGeneral.Controls.Add(this.lblPager);
            this.lblPager.Location = new System.Drawing.Point(6, 479);
            this.lblPager.Size = new System.Drawing.Size(110, 13);
            this.lblPager.Name = "lblPager";
            this.lblPager.TabIndex = 43;
            this.lblPager.Text = "Pager:";
            this.lblPager.AutoSize = true;
            // 
            // tbPager
            // 
            this.tpGeneral.Controls.Add(this.tbPager);
            this.tbPager.Location = new System.Drawing.Point(116, 476);
            this.tbPager.Size = new System.Drawing.Size(180, 20);
            this.tbPager.Name = "tbPager";
            this.tbPager.TabIndex = 44;
            this.tbPager.TextChanged += new System.EventHandler(this.tbPager_TextChanged);
            this.tbPager.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblSSN
            // 
            this.tpGeneral.Controls.Add(this.lblSSN);
            this.lblSSN.Location = new System.Drawing.Point(320, 11);
            this.lblSSN.Size = new System.Drawing.Size(110, 13);
            this.lblSSN.Name = "lblSSN";
            this.lblSSN.TabIndex = 45;
            this.lblSSN.Text = "SSN:";
            this.lblSSN.AutoSize = true;
            // 
            // tbSSN
            // 
            this.tpGeneral.Controls.Add(this.tbSSN);
            this.tbSSN.Location = new System.Drawing.Point(430, 8);
            this.tbSSN.Size = new System.Drawing.Size(180, 20);
            this.tbSSN.Name = "tbSSN";
            this.tbSSN.TabIndex = 46;
            this.tbSSN.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblMaritalStatus
            // 
            this.tpGeneral.Controls.Add(this.lblMaritalStatus);
            this.lblMaritalStatus.Location = new System.Drawing.Point(320, 37);
            this.lblMaritalStatus.Size = new System.Drawing.Size(110, 13);
            this.lblMaritalStatus.Name = "lblMaritalStatus";
            this.lblMaritalStatus.TabIndex = 47;
            this.lblMaritalStatus.Text = "Marital Status:";
            this.lblMaritalStatus.AutoSize = true;
            // 
            // cbMaritalStatus
            // 
            this.tpGeneral.Controls.Add(this.cbMaritalStatus);
            this.cbMaritalStatus.Location = new System.Drawing.Point(430, 34);
            this.cbMaritalStatus.Size = new System.Drawing.Size(180, 20);
            this.cbMaritalStatus.Name = "cbMaritalStatus";
            this.cbMaritalStatus.TabIndex = 48;
            this.cbMaritalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaritalStatus.Items.AddRange(new object[] { "Single", "Married", "Divorced", "Widowed" });
            this.cbMaritalStatus.SelectedIndexChanged += new System.EventHandler(this.cbMaritalStatus_SelectedIndexChanged);
            this.cbMaritalStatus.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblDOB
            // 
            this.tpGeneral.Controls.Add(this.lblDOB);
            this.lblDOB.Location = new System.Drawing.Point(320, 63);
            this.lblDOB.Size = new System.Drawing.Size(110, 13);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.TabIndex = 49;
            this.lblDOB.Text = "Date of Birth:";
            this.lblDOB.AutoSize = true;
            // 
            // dtDOB
            // 
            this.tpGeneral.Controls.Add(this.dtDOB);
            this.dtDOB.Location = new System.Drawing.Point(430, 60);
            this.dtDOB.Size = new System.Drawing.Size(180, 20);
            this.dtDOB.Name = "dtDOB";
            this.dtDOB.TabIndex = 50;
            this.dtDOB.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDOB.CustomFormat = " ";
            this.dtDOB.ValueChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblInService
            // 
            this.tpGeneral.Controls.Add(this.lblInService);
            this.lblInService.Location = new System.Drawing.Point(320, 89);
            this.lblInService.Size = new System.Drawing.Size(110, 13);
            this.lblInService.Name = "lblInService";
            this.lblInService.TabIndex = 51;
            this.lblInService.Text = "In Service:";
            this.lblInService.AutoSize = true;
            // 
            // dtInService
            // 
            this.tpGeneral.Controls.Add(this.dtInService);
            this.dtInService.Location = new System.Drawing.Point(430, 86);
            this.dtInService.Size = new System.Drawing.Size(180, 20);
            this.dtInService.Name = "dtInService";
            this.dtInService.TabIndex = 52;
            this.dtInService.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtInService.CustomFormat = " ";
            this.dtInService.ValueChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblpInactiveDate
            // 
            this.tpGeneral.Controls.Add(this.lblpInactiveDate);
            this.lblpInactiveDate.Location = new System.Drawing.Point(320, 115);
            this.lblpInactiveDate.Size = new System.Drawing.Size(110, 13);
            this.lblpInactiveDate.Name = "lblpInactiveDate";
            this.lblpInactiveDate.TabIndex = 53;
            this.lblpInactiveDate.Text = "Inactive Date:";
            this.lblpInactiveDate.AutoSize = true;
            // 
            // dtpInactiveDate
            // 
            this.tpGeneral.Controls.Add(this.dtpInactiveDate);
            this.dtpInactiveDate.Location = new System.Drawing.Point(430, 112);
            this.dtpInactiveDate.Size = new System.Drawing.Size(180, 20);
            this.dtpInactiveDate.Name = "dtpInactiveDate";
            this.dtpInactiveDate.TabIndex = 54;
            this.dtpInactiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInactiveDate.CustomFormat = " ";
            this.dtpInactiveDate.ValueChanged += new System.EventHandler(this.SomethingChanged);
            this.dtpInactiveDate.CloseUp += new System.EventHandler(this.dtpInactiveDate_CloseUp);
            this.dtpInactiveDate.ValueChanged += new System.EventHandler(this.dtpInactiveDate_ValueChanged);
            // 
            // lblFFTag
            // 
            this.tpGeneral.Controls.Add(this.lblFFTag);
            this.lblFFTag.Location = new System.Drawing.Point(320, 141);
            this.lblFFTag.Size = new System.Drawing.Size(110, 13);
            this.lblFFTag.Name = "lblFFTag";
            this.lblFFTag.TabIndex = 55;
            this.lblFFTag.Text = "FF Tag Color:";
            this.lblFFTag.AutoSize = true;
            // 
            // cbFFTag
            // 
            this.tpGeneral.Controls.Add(this.cbFFTag);
            this.cbFFTag.Location = new System.Drawing.Point(430, 138);
            this.cbFFTag.Size = new System.Drawing.Size(180, 20);
            this.cbFFTag.Name = "cbFFTag";
            this.cbFFTag.TabIndex = 56;
            this.cbFFTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFFTag.Items.AddRange(new object[] { "Red", "Yellow", "Green", "Blue", "White", "Black" });
            this.cbFFTag.SelectedIndexChanged += new System.EventHandler(this.cbFFTag_SelectedIndexChanged);
            this.cbFFTag.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblDLNumber
            // 
            this.tpGeneral.Controls.Add(this.lblDLNumber);
            this.lblDLNumber.Location = new System.Drawing.Point(320, 167);
            this.lblDLNumber.Size = new System.Drawing.Size(110, 13);
            this.lblDLNumber.Name = "lblDLNumber";
            this.lblDLNumber.TabIndex = 57;
            this.lblDLNumber.Text = "DL Number:";
            this.lblDLNumber.AutoSize = true;
            // 
            // tbDLNumber
            // 
            this.tpGeneral.Controls.Add(this.tbDLNumber);
            this.tbDLNumber.Location = new System.Drawing.Point(430, 164);
            this.tbDLNumber.Size = new System.Drawing.Size(180, 20);
            this.tbDLNumber.Name = "tbDLNumber";
            this.tbDLNumber.TabIndex = 58;
            this.tbDLNumber.TextChanged += new System.EventHandler(this.tbDLNumber_TextChanged);
            this.tbDLNumber.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblpDLExpDate
            // 
            this.tpGeneral.Controls.Add(this.lblpDLExpDate);
            this.lblpDLExpDate.Location = new System.Drawing.Point(320, 193);
            this.lblpDLExpDate.Size = new System.Drawing.Size(110, 13);
            this.lblpDLExpDate.Name = "lblpDLExpDate";
            this.lblpDLExpDate.TabIndex = 59;
            this.lblpDLExpDate.Text = "DL Expires:";
            this.lblpDLExpDate.AutoSize = true;
            // 
            // dtpDLExpDate
            // 
            this.tpGeneral.Controls.Add(this.dtpDLExpDate);
            this.dtpDLExpDate.Location = new System.Drawing.Point(430, 190);
            this.dtpDLExpDate.Size = new System.Drawing.Size(180, 20);
            this.dtpDLExpDate.Name = "dtpDLExpDate";
            this.dtpDLExpDate.TabIndex = 60;
            this.dtpDLExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDLExpDate.CustomFormat = " ";
            this.dtpDLExpDate.ValueChanged += new System.EventHandler(this.SomethingChanged);
            this.dtpDLExpDate.CloseUp += new System.EventHandler(this.dtpDLExpDate_CloseUp);
            this.dtpDLExpDate.ValueChanged += new System.EventHandler(this.dtpDLExpDate_ValueChanged);
            // 
            // lblFEMAStudentID
            // 
            this.tpGeneral.Controls.Add(this.lblFEMAStudentID);
            this.lblFEMAStudentID.Location = new System.Drawing.Point(320, 219);
            this.lblFEMAStudentID.Size = new System.Drawing.Size(110, 13);
            this.lblFEMAStudentID.Name = "lblFEMAStudentID";
            this.lblFEMAStudentID.TabIndex = 61;
            this.lblFEMAStudentID.Text = "FEMA Student ID:";
            this.lblFEMAStudentID.AutoSize = true;
            // 
            // tbFEMAStudentID
            // 
            this.tpGeneral.Controls.Add(this.tbFEMAStudentID);
            this.tbFEMAStudentID.Location = new System.Drawing.Point(430, 216);
            this.tbFEMAStudentID.Size = new System.Drawing.Size(180, 20);
            this.tbFEMAStudentID.Name = "tbFEMAStudentID";
            this.tbFEMAStudentID.TabIndex = 62;
            this.tbFEMAStudentID.TextChanged += new System.EventHandler(this.tbFEMAStudentID_TextChanged);
            this.tbFEMAStudentID.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblHourlyRate
            // 
            this.tpGeneral.Controls.Add(this.lblHourlyRate);
            this.lblHourlyRate.Location = new System.Drawing.Point(320, 245);
            this.lblHourlyRate.Size = new System.Drawing.Size(110, 13);
            this.lblHourlyRate.Name = "lblHourlyRate";
            this.lblHourlyRate.TabIndex = 63;
            this.lblHourlyRate.Text = "Incident Rate:";
            this.lblHourlyRate.AutoSize = true;
            // 
            // tbHourlyRate
            // 
            this.tpGeneral.Controls.Add(this.tbHourlyRate);
            this.tbHourlyRate.Location = new System.Drawing.Point(430, 242);
            this.tbHourlyRate.Size = new System.Drawing.Size(180, 20);
            this.tbHourlyRate.Name = "tbHourlyRate";
            this.tbHourlyRate.TabIndex = 64;
            this.tbHourlyRate.TextChanged += new System.EventHandler(this.tbHourlyRate_TextChanged);
            this.tbHourlyRate.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblTrainingRate
            // 
            this.tpGeneral.Controls.Add(this.lblTrainingRate);
            this.lblTrainingRate.Location = new System.Drawing.Point(320, 271);
            this.lblTrainingRate.Size = new System.Drawing.Size(110, 13);
            this.lblTrainingRate.Name = "lblTrainingRate";
            this.lblTrainingRate.TabIndex = 65;
            this.lblTrainingRate.Text = "Training Rate:";
            this.lblTrainingRate.AutoSize = true;
            // 
            // tbTrainingRate
            // 
            this.tpGeneral.Controls.Add(this.tbTrainingRate);
            this.tbTrainingRate.Location = new System.Drawing.Point(430, 268);
            this.tbTrainingRate.Size = new System.Drawing.Size(180, 20);
            this.tbTrainingRate.Name = "tbTrainingRate";
            this.tbTrainingRate.TabIndex = 66;
            this.tbTrainingRate.TextChanged += new System.EventHandler(this.tbTrainingRate_TextChanged);
            this.tbTrainingRate.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // cbIsActive
            // 
            this.tpGeneral.Controls.Add(this.cbIsActive);
            this.cbIsActive.Location = new System.Drawing.Point(430, 300);
            this.cbIsActive.Size = new System.Drawing.Size(80, 17);
            this.cbIsActive.Name = "cbIsActive";
            this.cbIsActive.TabIndex = 67;
            this.cbIsActive.Text = "Active";
            this.cbIsActive.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblTotalServiceLabel
            // 
            this.tpGeneral.Controls.Add(this.lblTotalServiceLabel);
            this.lblTotalServiceLabel.Location = new System.Drawing.Point(320, 326);
            this.lblTotalServiceLabel.Size = new System.Drawing.Size(110, 13);
            this.lblTotalServiceLabel.Name = "lblTotalServiceLabel";
            this.lblTotalServiceLabel.TabIndex = 68;
            this.lblTotalServiceLabel.Text = "Total Service:";
            this.lblTotalServiceLabel.AutoSize = true;
            // 
            // tblblTotalService
            // 
            this.tpGeneral.Controls.Add(this.tblblTotalService);
            this.tblblTotalService.Location = new System.Drawing.Point(430, 323);
            this.tblblTotalService.Size = new System.Drawing.Size(250, 20);
            this.tblblTotalService.Name = "tblblTotalService";
            this.tblblTotalService.TabIndex = 69;
            this.tblblTotalService.ReadOnly = true;
            this.tblblTotalService.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // 
            // rbIncidentFlatRate
            // 
            this.tpGeneral.Controls.Add(this.rbIncidentFlatRate);
            this.rbIncidentFlatRate.Location = new System.Drawing.Point(320, 352);
            this.rbIncidentFlatRate.Name = "rbIncidentFlatRate";
            this.rbIncidentFlatRate.TabIndex = 70;
            this.rbIncidentFlatRate.Text = "Incident flat rate";
            this.rbIncidentFlatRate.AutoSize = true;
            this.rbIncidentFlatRate.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // rbIncidentHourlyRate
            // 
            this.tpGeneral.Controls.Add(this.rbIncidentHourlyRate);
            this.rbIncidentHourlyRate.Location = new System.Drawing.Point(460, 352);
            this.rbIncidentHourlyRate.Name = "rbIncidentHourlyRate";
            this.rbIncidentHourlyRate.TabIndex = 71;
            this.rbIncidentHourlyRate.Text = "Incident hourly rate";
            this.rbIncidentHourlyRate.AutoSize = true;
            this.rbIncidentHourlyRate.CheckedChanged += new System.EventHandler(this.rbIncidentHourlyRate_CheckedChanged);
            // 
            // lblRoundCalls
            // 
            this.tpGeneral.Controls.Add(this.lblRoundCalls);
            this.lblRoundCalls.Location = new System.Drawing.Point(600, 354);
            this.lblRoundCalls.Size = new System.Drawing.Size(50, 13);
            this.lblRoundCalls.Name = "lblRoundCalls";
            this.lblRoundCalls.TabIndex = 72;
            this.lblRoundCalls.Text = "Round:";
            this.lblRoundCalls.AutoSize = true;
            this.lblRoundCalls.Visible = false;
            // 
            // cbCallRateRounding
            // 
            this.tpGeneral.Controls.Add(this.cbCallRateRounding);
            this.cbCallRateRounding.Location = new System.Drawing.Point(650, 350);
            this.cbCallRateRounding.Size = new System.Drawing.Size(100, 21);
            this.cbCallRateRounding.Name = "cbCallRateRounding";
            this.cbCallRateRounding.TabIndex = 73;
            this.cbCallRateRounding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCallRateRounding.Items.AddRange(new object[] { "None", "Quarter Hour", "Half Hour", "Hour" });
            this.cbCallRateRounding.Visible = false;
            this.cbCallRateRounding.SelectedIndexChanged += new System.EventHandler(this.cbCallRateRounding_SelectedIndexChanged);
            // 
            // pnlTrainingRate
            // 
            this.tpGeneral.Controls.Add(this.pnlTrainingRate);
            this.pnlTrainingRate.Location = new System.Drawing.Point(316, 376);
            this.pnlTrainingRate.Size = new System.Drawing.Size(450, 26);
            this.pnlTrainingRate.Name = "pnlTrainingRate";
            this.pnlTrainingRate.TabIndex = 74;
            // 
            // rbTrainingFlat
            // 
            this.pnlTrainingRate.Controls.Add(this.rbTrainingFlat);
            this.rbTrainingFlat.Location = new System.Drawing.Point(4, 4);
            this.rbTrainingFlat.Name = "rbTrainingFlat";
            this.rbTrainingFlat.TabIndex = 75;
            this.rbTrainingFlat.Text = "Training flat rate";
            this.rbTrainingFlat.AutoSize = true;
            this.rbTrainingFlat.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // rbTrainingHourly
            // 
            this.pnlTrainingRate.Controls.Add(this.rbTrainingHourly);
            this.rbTrainingHourly.Location = new System.Drawing.Point(144, 4);
            this.rbTrainingHourly.Name = "rbTrainingHourly";
            this.rbTrainingHourly.TabIndex = 76;
            this.rbTrainingHourly.Text = "Training hourly rate";
            this.rbTrainingHourly.AutoSize = true;
            this.rbTrainingHourly.CheckedChanged += new System.EventHandler(this.rbTrainingHourly_CheckedChanged);
            // 
            // lblRoundTraining
            // 
            this.pnlTrainingRate.Controls.Add(this.lblRoundTraining);
            this.lblRoundTraining.Location = new System.Drawing.Point(284, 6);
            this.lblRoundTraining.Size = new System.Drawing.Size(50, 13);
            this.lblRoundTraining.Name = "lblRoundTraining";
            this.lblRoundTraining.TabIndex = 77;
            this.lblRoundTraining.Text = "Round:";
            this.lblRoundTraining.AutoSize = true;
            this.lblRoundTraining.Visible = false;
            // 
            // cbTrainingRateRounding
            // 
            this.pnlTrainingRate.Controls.Add(this.cbTrainingRateRounding);
            this.cbTrainingRateRounding.Location = new System.Drawing.Point(334, 2);
            this.cbTrainingRateRounding.Size = new System.Drawing.Size(100, 21);
            this.cbTrainingRateRounding.Name = "cbTrainingRateRounding";
            this.cbTrainingRateRounding.TabIndex = 78;
            this.cbTrainingRateRounding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTrainingRateRounding.Items.AddRange(new object[] { "None", "Quarter Hour", "Half Hour", "Hour" });
            this.cbTrainingRateRounding.Visible = false;
            this.cbTrainingRateRounding.SelectedIndexChanged += new System.EventHandler(this.cbTrainingRateRounding_SelectedIndexChanged);
            // 
            // tpContacts
            // 
            this.tpContacts.Name = "tpContacts";
            this.tpContacts.TabIndex = 79;
            this.tpContacts.Text = "Contacts";
            this.tpContacts.Padding = new System.Windows.Forms.Padding(3);
            this.tpContacts.AutoScroll = true;
            // 
            // gbEmergency1
            // 
            this.tpContacts.Controls.Add(this.gbEmergency1);
            this.gbEmergency1.Location = new System.Drawing.Point(6, 6);
            this.gbEmergency1.Size = new System.Drawing.Size(272, 160);
            this.gbEmergency1.Name = "gbEmergency1";
            this.gbEmergency1.TabIndex = 80;
            this.gbEmergency1.Text = "Emergency Contact 1";
            // 
            // lblEmergName1
            // 
            this.gbEmergency1.Controls.Add(this.lblEmergName1);
            this.lblEmergName1.Location = new System.Drawing.Point(6, 21);
            this.lblEmergName1.Size = new System.Drawing.Size(80, 13);
            this.lblEmergName1.Name = "lblEmergName1";
            this.lblEmergName1.TabIndex = 81;
            this.lblEmergName1.Text = "Name:";
            this.lblEmergName1.AutoSize = true;
            // 
            // tbEmergName1
            // 
            this.gbEmergency1.Controls.Add(this.tbEmergName1);
            this.tbEmergName1.Location = new System.Drawing.Point(90, 18);
            this.tbEmergName1.Size = new System.Drawing.Size(170, 20);
            this.tbEmergName1.Name = "tbEmergName1";
            this.tbEmergName1.TabIndex = 82;
            this.tbEmergName1.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEmergRelationship1
            // 
            this.gbEmergency1.Controls.Add(this.lblEmergRelationship1);
            this.lblEmergRelationship1.Location = new System.Drawing.Point(6, 47);
            this.lblEmergRelationship1.Size = new System.Drawing.Size(80, 13);
            this.lblEmergRelationship1.Name = "lblEmergRelationship1";
            this.lblEmergRelationship1.TabIndex = 83;
            this.lblEmergRelationship1.Text = "Relationship:";
            this.lblEmergRelationship1.AutoSize = true;
            // 
            // tbEmergRelationship1
            // 
            this.gbEmergency1.Controls.Add(this.tbEmergRelationship1);
            this.tbEmergRelationship1.Location = new System.Drawing.Point(90, 44);
            this.tbEmergRelationship1.Size = new System.Drawing.Size(170, 20);
            this.tbEmergRelationship1.Name = "tbEmergRelationship1";
            this.tbEmergRelationship1.TabIndex = 84;
            this.tbEmergRelationship1.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEmergHomePhone1
            // 
            this.gbEmergency1.Controls.Add(this.lblEmergHomePhone1);
            this.lblEmergHomePhone1.Location = new System.Drawing.Point(6, 73);
            this.lblEmergHomePhone1.Size = new System.Drawing.Size(80, 13);
            this.lblEmergHomePhone1.Name = "lblEmergHomePhone1";
            this.lblEmergHomePhone1.TabIndex = 85;
            this.lblEmergHomePhone1.Text = "Home Phone:";
            this.lblEmergHomePhone1.AutoSize = true;
            // 
            // tbEmergHomePhone1
            // 
            this.gbEmergency1.Controls.Add(this.tbEmergHomePhone1);
            this.tbEmergHomePhone1.Location = new System.Drawing.Point(90, 70);
            this.tbEmergHomePhone1.Size = new System.Drawing.Size(170, 20);
            this.tbEmergHomePhone1.Name = "tbEmergHomePhone1";
            this.tbEmergHomePhone1.TabIndex = 86;
            this.tbEmergHomePhone1.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEmergMobilePhone1
            // 
            this.gbEmergency1.Controls.Add(this.lblEmergMobilePhone1);
            this.lblEmergMobilePhone1.Location = new System.Drawing.Point(6, 99);
            this.lblEmergMobilePhone1.Size = new System.Drawing.Size(80, 13);
            this.lblEmergMobilePhone1.Name = "lblEmergMobilePhone1";
            this.lblEmergMobilePhone1.TabIndex = 87;
            this.lblEmergMobilePhone1.Text = "Mobile Phone:";
            this.lblEmergMobilePhone1.AutoSize = true;
            // 
            // tbEmergMobilePhone1
            // 
            this.gbEmergency1.Controls.Add(this.tbEmergMobilePhone1);
            this.tbEmergMobilePhone1.Location = new System.Drawing.Point(90, 96);
            this.tbEmergMobilePhone1.Size = new System.Drawing.Size(170, 20);
            this.tbEmergMobilePhone1.Name = "tbEmergMobilePhone1";
            this.tbEmergMobilePhone1.TabIndex = 88;
            this.tbEmergMobilePhone1.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEmergWorkPhone1
            // 
            this.gbEmergency1.Controls.Add(this.lblEmergWorkPhone1);
            this.lblEmergWorkPhone1.Location = new System.Drawing.Point(6, 125);
            this.lblEmergWorkPhone1.Size = new System.Drawing.Size(80, 13);
            this.lblEmergWorkPhone1.Name = "lblEmergWorkPhone1";
            this.lblEmergWorkPhone1.TabIndex = 89;
            this.lblEmergWorkPhone1.Text = "Work Phone:";
            this.lblEmergWorkPhone1.AutoSize = true;
            // 
            // tbEmergWorkPhone1
            // 
            this.gbEmergency1.Controls.Add(this.tbEmergWorkPhone1);
            this.tbEmergWorkPhone1.Location = new System.Drawing.Point(90, 122);
            this.tbEmergWorkPhone1.Size = new System.Drawing.Size(170, 20);
            this.tbEmergWorkPhone1.Name = "tbEmergWorkPhone1";
            this.tbEmergWorkPhone1.TabIndex = 90;
            this.tbEmergWorkPhone1.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // gbEmergency2
            // 
            this.tpContacts.Controls.Add(this.gbEmergency2);
            this.gbEmergency2.Location = new System.Drawing.Point(286, 6);
            this.gbEmergency2.Size = new System.Drawing.Size(272, 160);
            this.gbEmergency2.Name = "gbEmergency2";
            this.gbEmergency2.TabIndex = 91;
            this.gbEmergency2.Text = "Emergency Contact 2";
            // 
            // lblEmergName2
            // 
            this.gbEmergency2.Controls.Add(this.lblEmergName2);
            this.lblEmergName2.Location = new System.Drawing.Point(6, 21);
            this.lblEmergName2.Size = new System.Drawing.Size(80, 13);
            this.lblEmergName2.Name = "lblEmergName2";
            this.lblEmergName2.TabIndex = 92;
            this.lblEmergName2.Text = "Name:";
            this.lblEmergName2.AutoSize = true;
            // 
            // tbEmergName2
            // 
            this.gbEmergency2.Controls.Add(this.tbEmergName2);
            this.tbEmergName2.Location = new System.Drawing.Point(90, 18);
            this.tbEmergName2.Size = new System.Drawing.Size(170, 20);
            this.tbEmergName2.Name = "tbEmergName2";
            this.tbEmergName2.TabIndex = 93;
            this.tbEmergName2.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEmergRelationship2
            // 
            this.gbEmergency2.Controls.Add(this.lblEmergRelationship2);
            this.lblEmergRelationship2.Location = new System.Drawing.Point(6, 47);
            this.lblEmergRelationship2.Size = new System.Drawing.Size(80, 13);
            this.lblEmergRelationship2.Name = "lblEmergRelationship2";
            this.lblEmergRelationship2.TabIndex = 94;
            this.lblEmergRelationship2.Text = "Relationship:";
            this.lblEmergRelationship2.AutoSize = true;
            // 
            // tbEmergRelationship2
            // 
            this.gbEmergency2.Controls.Add(this.tbEmergRelationship2);
            this.tbEmergRelationship2.Location = new System.Drawing.Point(90, 44);
            this.tbEmergRelationship2.Size = new System.Drawing.Size(170, 20);
            this.tbEmergRelationship2.Name = "tbEmergRelationship2";
            this.tbEmergRelationship2.TabIndex = 95;
            this.tbEmergRelationship2.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEmergHomePhone2
            // 
            this.gbEmergency2.Controls.Add(this.lblEmergHomePhone2);
            this.lblEmergHomePhone2.Location = new System.Drawing.Point(6, 73);
            this.lblEmergHomePhone2.Size = new System.Drawing.Size(80, 13);
            this.lblEmergHomePhone2.Name = "lblEmergHomePhone2";
            this.lblEmergHomePhone2.TabIndex = 96;
            this.lblEmergHomePhone2.Text = "Home Phone:";
            this.lblEmergHomePhone2.AutoSize = true;
            // 
            // tbEmergHomePhone2
            // 
            this.gbEmergency2.Controls.Add(this.tbEmergHomePhone2);
            this.tbEmergHomePhone2.Location = new System.Drawing.Point(90, 70);
            this.tbEmergHomePhone2.Size = new System.Drawing.Size(170, 20);
            this.tbEmergHomePhone2.Name = "tbEmergHomePhone2";
            this.tbEmergHomePhone2.TabIndex = 97;
            this.tbEmergHomePhone2.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEmergMobilePhone2
            // 
            this.gbEmergency2.Controls.Add(this.lblEmergMobilePhone2);
            this.lblEmergMobilePhone2.Location = new System.Drawing.Point(6, 99);
            this.lblEmergMobilePhone2.Size = new System.Drawing.Size(80, 13);
            this.lblEmergMobilePhone2.Name = "lblEmergMobilePhone2";
            this.lblEmergMobilePhone2.TabIndex = 98;
            this.lblEmergMobilePhone2.Text = "Mobile Phone:";
            this.lblEmergMobilePhone2.AutoSize = true;
            // 
            // tbEmergMobilePhone2
            // 
            this.gbEmergency2.Controls.Add(this.tbEmergMobilePhone2);
            this.tbEmergMobilePhone2.Location = new System.Drawing.Point(90, 96);
            this.tbEmergMobilePhone2.Size = new System.Drawing.Size(170, 20);
            this.tbEmergMobilePhone2.Name = "tbEmergMobilePhone2";
            this.tbEmergMobilePhone2.TabIndex = 99;
            this.tbEmergMobilePhone2.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEmergWorkPhone2
            // 
            this.gbEmergency2.Controls.Add(this.lblEmergWorkPhone2);
            this.lblEmergWorkPhone2.Location = new System.Drawing.Point(6, 125);
            this.lblEmergWorkPhone2.Size = new System.Drawing.Size(80, 13);
            this.lblEmergWorkPhone2.Name = "lblEmergWorkPhone2";
            this.lblEmergWorkPhone2.TabIndex = 100;
            this.lblEmergWorkPhone2.Text = "Work Phone:";
            this.lblEmergWorkPhone2.AutoSize = true;
            // 
            // tbEmergWorkPhone2
            // 
            this.gbEmergency2.Controls.Add(this.tbEmergWorkPhone2);
            this.tbEmergWorkPhone2.Location = new System.Drawing.Point(90, 122);
            this.tbEmergWorkPhone2.Size = new System.Drawing.Size(170, 20);
            this.tbEmergWorkPhone2.Name = "tbEmergWorkPhone2";
            this.tbEmergWorkPhone2.TabIndex = 101;
            this.tbEmergWorkPhone2.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // gbEmergency3
            // 
            this.tpContacts.Controls.Add(this.gbEmergency3);
            this.gbEmergency3.Location = new System.Drawing.Point(566, 6);
            this.gbEmergency3.Size = new System.Drawing.Size(272, 160);
            this.gbEmergency3.Name = "gbEmergency3";
            this.gbEmergency3.TabIndex = 102;
            this.gbEmergency3.Text = "Emergency Contact 3";
            // 
            // lblEmergName3
            // 
            this.gbEmergency3.Controls.Add(this.lblEmergName3);
            this.lblEmergName3.Location = new System.Drawing.Point(6, 21);
            this.lblEmergName3.Size = new System.Drawing.Size(80, 13);
            this.lblEmergName3.Name = "lblEmergName3";
            this.lblEmergName3.TabIndex = 103;
            this.lblEmergName3.Text = "Name:";
            this.lblEmergName3.AutoSize = true;
            // 
            // tbEmergName3
            // 
            this.gbEmergency3.Controls.Add(this.tbEmergName3);
            this.tbEmergName3.Location = new System.Drawing.Point(90, 18);
            this.tbEmergName3.Size = new System.Drawing.Size(170, 20);
            this.tbEmergName3.Name = "tbEmergName3";
            this.tbEmergName3.TabIndex = 104;
            this.tbEmergName3.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEmergRelationship3
            // 
            this.gbEmergency3.Controls.Add(this.lblEmergRelationship3);
            this.lblEmergRelationship3.Location = new System.Drawing.Point(6, 47);
            this.lblEmergRelationship3.Size = new System.Drawing.Size(80, 13);
            this.lblEmergRelationship3.Name = "lblEmergRelationship3";
            this.lblEmergRelationship3.TabIndex = 105;
            this.lblEmergRelationship3.Text = "Relationship:";
            this.lblEmergRelationship3.AutoSize = true;
            // 
            // tbEmergRelationship3
            // 
            this.gbEmergency3.Controls.Add(this.tbEmergRelationship3);
            this.tbEmergRelationship3.Location = new System.Drawing.Point(90, 44);
            this.tbEmergRelationship3.Size = new System.Drawing.Size(170, 20);
            this.tbEmergRelationship3.Name = "tbEmergRelationship3";
            this.tbEmergRelationship3.TabIndex = 106;
            this.tbEmergRelationship3.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEmergHomePhone3
            // 
            this.gbEmergency3.Controls.Add(this.lblEmergHomePhone3);
            this.lblEmergHomePhone3.Location = new System.Drawing.Point(6, 73);
            this.lblEmergHomePhone3.Size = new System.Drawing.Size(80, 13);
            this.lblEmergHomePhone3.Name = "lblEmergHomePhone3";
            this.lblEmergHomePhone3.TabIndex = 107;
            this.lblEmergHomePhone3.Text = "Home Phone:";
            this.lblEmergHomePhone3.AutoSize = true;
            // 
            // tbEmergHomePhone3
            // 
            this.gbEmergency3.Controls.Add(this.tbEmergHomePhone3);
            this.tbEmergHomePhone3.Location = new System.Drawing.Point(90, 70);
            this.tbEmergHomePhone3.Size = new System.Drawing.Size(170, 20);
            this.tbEmergHomePhone3.Name = "tbEmergHomePhone3";
            this.tbEmergHomePhone3.TabIndex = 108;
            this.tbEmergHomePhone3.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEmergMobilePhone3
            // 
            this.gbEmergency3.Controls.Add(this.lblEmergMobilePhone3);
            this.lblEmergMobilePhone3.Location = new System.Drawing.Point(6, 99);
            this.lblEmergMobilePhone3.Size = new System.Drawing.Size(80, 13);
            this.lblEmergMobilePhone3.Name = "lblEmergMobilePhone3";
            this.lblEmergMobilePhone3.TabIndex = 109;
            this.lblEmergMobilePhone3.Text = "Mobile Phone:";
            this.lblEmergMobilePhone3.AutoSize = true;
            // 
            // tbEmergMobilePhone3
            // 
            this.gbEmergency3.Controls.Add(this.tbEmergMobilePhone3);
            this.tbEmergMobilePhone3.Location = new System.Drawing.Point(90, 96);
            this.tbEmergMobilePhone3.Size = new System.Drawing.Size(170, 20);
            this.tbEmergMobilePhone3.Name = "tbEmergMobilePhone3";
            this.tbEmergMobilePhone3.TabIndex = 110;
            this.tbEmergMobilePhone3.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEmergWorkPhone3
            // 
            this.gbEmergency3.Controls.Add(this.lblEmergWorkPhone3);
            this.lblEmergWorkPhone3.Location = new System.Drawing.Point(6, 125);
            this.lblEmergWorkPhone3.Size = new System.Drawing.Size(80, 13);
            this.lblEmergWorkPhone3.Name = "lblEmergWorkPhone3";
            this.lblEmergWorkPhone3.TabIndex = 111;
            this.lblEmergWorkPhone3.Text = "Work Phone:";
            this.lblEmergWorkPhone3.AutoSize = true;
            // 
            // tbEmergWorkPhone3
            // 
            this.gbEmergency3.Controls.Add(this.tbEmergWorkPhone3);
            this.tbEmergWorkPhone3.Location = new System.Drawing.Point(90, 122);
            this.tbEmergWorkPhone3.Size = new System.Drawing.Size(170, 20);
            this.tbEmergWorkPhone3.Name = "tbEmergWorkPhone3";
            this.tbEmergWorkPhone3.TabIndex = 112;
            this.tbEmergWorkPhone3.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // gbEmployer
            // 
            this.tpContacts.Controls.Add(this.gbEmployer);
            this.gbEmployer.Location = new System.Drawing.Point(6, 175);
            this.gbEmployer.Size = new System.Drawing.Size(400, 110);
            this.gbEmployer.Name = "gbEmployer";
            this.gbEmployer.TabIndex = 113;
            this.gbEmployer.Text = "Employer";
            // 
            // lblEmployerName
            // 
            this.gbEmployer.Controls.Add(this.lblEmployerName);
            this.lblEmployerName.Location = new System.Drawing.Point(6, 21);
            this.lblEmployerName.Size = new System.Drawing.Size(90, 13);
            this.lblEmployerName.Name = "lblEmployerName";
            this.lblEmployerName.TabIndex = 114;
            this.lblEmployerName.Text = "Name:";
            this.lblEmployerName.AutoSize = true;
            // 
            // tbEmployerName
            // 
            this.gbEmployer.Controls.Add(this.tbEmployerName);
            this.tbEmployerName.Location = new System.Drawing.Point(96, 18);
            this.tbEmployerName.Size = new System.Drawing.Size(200, 20);
            this.tbEmployerName.Name = "tbEmployerName";
            this.tbEmployerName.TabIndex = 115;
            this.tbEmployerName.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEmployerPhone
            // 
            this.gbEmployer.Controls.Add(this.lblEmployerPhone);
            this.lblEmployerPhone.Location = new System.Drawing.Point(6, 47);
            this.lblEmployerPhone.Size = new System.Drawing.Size(90, 13);
            this.lblEmployerPhone.Name = "lblEmployerPhone";
            this.lblEmployerPhone.TabIndex = 116;
            this.lblEmployerPhone.Text = "Phone:";
            this.lblEmployerPhone.AutoSize = true;
            // 
            // tbEmployerPhone
            // 
            this.gbEmployer.Controls.Add(this.tbEmployerPhone);
            this.tbEmployerPhone.Location = new System.Drawing.Point(96, 44);
            this.tbEmployerPhone.Size = new System.Drawing.Size(200, 20);
            this.tbEmployerPhone.Name = "tbEmployerPhone";
            this.tbEmployerPhone.TabIndex = 117;
            this.tbEmployerPhone.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblEmployerContact
            // 
            this.gbEmployer.Controls.Add(this.lblEmployerContact);
            this.lblEmployerContact.Location = new System.Drawing.Point(6, 73);
            this.lblEmployerContact.Size = new System.Drawing.Size(90, 13);
            this.lblEmployerContact.Name = "lblEmployerContact";
            this.lblEmployerContact.TabIndex = 118;
            this.lblEmployerContact.Text = "Contact:";
            this.lblEmployerContact.AutoSize = true;
            // 
            // tbEmployerContact
            // 
            this.gbEmployer.Controls.Add(this.tbEmployerContact);
            this.tbEmployerContact.Location = new System.Drawing.Point(96, 70);
            this.tbEmployerContact.Size = new System.Drawing.Size(200, 20);
            this.tbEmployerContact.Name = "tbEmployerContact";
            this.tbEmployerContact.TabIndex = 119;
            this.tbEmployerContact.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // gbInsurance
            // 
            this.tpContacts.Controls.Add(this.gbInsurance);
            this.gbInsurance.Location = new System.Drawing.Point(420, 175);
            this.gbInsurance.Size = new System.Drawing.Size(400, 110);
            this.gbInsurance.Name = "gbInsurance";
            this.gbInsurance.TabIndex = 120;
            this.gbInsurance.Text = "Insurance";
            // 
            // lblInsuranceCompany
            // 
            this.gbInsurance.Controls.Add(this.lblInsuranceCompany);
            this.lblInsuranceCompany.Location = new System.Drawing.Point(6, 21);
            this.lblInsuranceCompany.Size = new System.Drawing.Size(90, 13);
            this.lblInsuranceCompany.Name = "lblInsuranceCompany";
            this.lblInsuranceCompany.TabIndex = 121;
            this.lblInsuranceCompany.Text = "Company:";
            this.lblInsuranceCompany.AutoSize = true;
            // 
            // tbInsuranceCompany
            // 
            this.gbInsurance.Controls.Add(this.tbInsuranceCompany);
            this.tbInsuranceCompany.Location = new System.Drawing.Point(96, 18);
            this.tbInsuranceCompany.Size = new System.Drawing.Size(200, 20);
            this.tbInsuranceCompany.Name = "tbInsuranceCompany";
            this.tbInsuranceCompany.TabIndex = 122;
            this.tbInsuranceCompany.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblInsuranceBeneficiary
            // 
            this.gbInsurance.Controls.Add(this.lblInsuranceBeneficiary);
            this.lblInsuranceBeneficiary.Location = new System.Drawing.Point(6, 47);
            this.lblInsuranceBeneficiary.Size = new System.Drawing.Size(90, 13);
            this.lblInsuranceBeneficiary.Name = "lblInsuranceBeneficiary";
            this.lblInsuranceBeneficiary.TabIndex = 123;
            this.lblInsuranceBeneficiary.Text = "Beneficiary:";
            this.lblInsuranceBeneficiary.AutoSize = true;
            // 
            // tbInsuranceBeneficiary
            // 
            this.gbInsurance.Controls.Add(this.tbInsuranceBeneficiary);
            this.tbInsuranceBeneficiary.Location = new System.Drawing.Point(96, 44);
            this.tbInsuranceBeneficiary.Size = new System.Drawing.Size(200, 20);
            this.tbInsuranceBeneficiary.Name = "tbInsuranceBeneficiary";
            this.tbInsuranceBeneficiary.TabIndex = 124;
            this.tbInsuranceBeneficiary.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblInsuranceAmount
            // 
            this.gbInsurance.Controls.Add(this.lblInsuranceAmount);
            this.lblInsuranceAmount.Location = new System.Drawing.Point(6, 73);
            this.lblInsuranceAmount.Size = new System.Drawing.Size(90, 13);
            this.lblInsuranceAmount.Name = "lblInsuranceAmount";
            this.lblInsuranceAmount.TabIndex = 125;
            this.lblInsuranceAmount.Text = "Amount:";
            this.lblInsuranceAmount.AutoSize = true;
            // 
            // tbInsuranceAmount
            // 
            this.gbInsurance.Controls.Add(this.tbInsuranceAmount);
            this.tbInsuranceAmount.Location = new System.Drawing.Point(96, 70);
            this.tbInsuranceAmount.Size = new System.Drawing.Size(200, 20);
            this.tbInsuranceAmount.Name = "tbInsuranceAmount";
            this.tbInsuranceAmount.TabIndex = 126;
            this.tbInsuranceAmount.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // tpMedical
            // 
            this.tpMedical.Name = "tpMedical";
            this.tpMedical.TabIndex = 127;
            this.tpMedical.Text = "Medical and Uniform";
            this.tpMedical.Padding = new System.Windows.Forms.Padding(3);
            this.tpMedical.AutoScroll = true;
            // 
            // gbMedPreplan
            // 
            this.tpMedical.Controls.Add(this.gbMedPreplan);
            this.gbMedPreplan.Location = new System.Drawing.Point(6, 6);
            this.gbMedPreplan.Size = new System.Drawing.Size(500, 330);
            this.gbMedPreplan.Name = "gbMedPreplan";
            this.gbMedPreplan.TabIndex = 128;
            this.gbMedPreplan.Text = "Medical Preplan";
            // 
            // lblMedPreplanPastMedHistory
            // 
            this.gbMedPreplan.Controls.Add(this.lblMedPreplanPastMedHistory);
            this.lblMedPreplanPastMedHistory.Location = new System.Drawing.Point(6, 21);
            this.lblMedPreplanPastMedHistory.Size = new System.Drawing.Size(130, 13);
            this.lblMedPreplanPastMedHistory.Name = "lblMedPreplanPastMedHistory";
            this.lblMedPreplanPastMedHistory.TabIndex = 129;
            this.lblMedPreplanPastMedHistory.Text = "Past Medical History:";
            this.lblMedPreplanPastMedHistory.AutoSize = true;
            // 
            // rtbMedPreplanPastMedHistory
            // 
            this.gbMedPreplan.Controls.Add(this.rtbMedPreplanPastMedHistory);
            this.rtbMedPreplanPastMedHistory.Location = new System.Drawing.Point(140, 18);
            this.rtbMedPreplanPastMedHistory.Size = new System.Drawing.Size(350, 50);
            this.rtbMedPreplanPastMedHistory.Name = "rtbMedPreplanPastMedHistory";
            this.rtbMedPreplanPastMedHistory.TabIndex = 130;
            this.rtbMedPreplanPastMedHistory.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblMedPreplanAllergies
            // 
            this.gbMedPreplan.Controls.Add(this.lblMedPreplanAllergies);
            this.lblMedPreplanAllergies.Location = new System.Drawing.Point(6, 77);
            this.lblMedPreplanAllergies.Size = new System.Drawing.Size(130, 13);
            this.lblMedPreplanAllergies.Name = "lblMedPreplanAllergies";
            this.lblMedPreplanAllergies.TabIndex = 131;
            this.lblMedPreplanAllergies.Text = "Allergies:";
            this.lblMedPreplanAllergies.AutoSize = true;
            // 
            // rtbMedPreplanAllergies
            // 
            this.gbMedPreplan.Controls.Add(this.rtbMedPreplanAllergies);
            this.rtbMedPreplanAllergies.Location = new System.Drawing.Point(140, 74);
            this.rtbMedPreplanAllergies.Size = new System.Drawing.Size(350, 50);
            this.rtbMedPreplanAllergies.Name = "rtbMedPreplanAllergies";
            this.rtbMedPreplanAllergies.TabIndex = 132;
            this.rtbMedPreplanAllergies.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblMedPreplanMedications
            // 
            this.gbMedPreplan.Controls.Add(this.lblMedPreplanMedications);
            this.lblMedPreplanMedications.Location = new System.Drawing.Point(6, 133);
            this.lblMedPreplanMedications.Size = new System.Drawing.Size(130, 13);
            this.lblMedPreplanMedications.Name = "lblMedPreplanMedications";
            this.lblMedPreplanMedications.TabIndex = 133;
            this.lblMedPreplanMedications.Text = "Medications:";
            this.lblMedPreplanMedications.AutoSize = true;
            // 
            // rtbMedPreplanMedications
            // 
            this.gbMedPreplan.Controls.Add(this.rtbMedPreplanMedications);
            this.rtbMedPreplanMedications.Location = new System.Drawing.Point(140, 130);
            this.rtbMedPreplanMedications.Size = new System.Drawing.Size(350, 50);
            this.rtbMedPreplanMedications.Name = "rtbMedPreplanMedications";
            this.rtbMedPreplanMedications.TabIndex = 134;
            this.rtbMedPreplanMedications.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblMedPreplanNotes
            // 
            this.gbMedPreplan.Controls.Add(this.lblMedPreplanNotes);
            this.lblMedPreplanNotes.Location = new System.Drawing.Point(6, 189);
            this.lblMedPreplanNotes.Size = new System.Drawing.Size(130, 13);
            this.lblMedPreplanNotes.Name = "lblMedPreplanNotes";
            this.lblMedPreplanNotes.TabIndex = 135;
            this.lblMedPreplanNotes.Text = "Notes:";
            this.lblMedPreplanNotes.AutoSize = true;
            // 
            // rtbMedPreplanNotes
            // 
            this.gbMedPreplan.Controls.Add(this.rtbMedPreplanNotes);
            this.rtbMedPreplanNotes.Location = new System.Drawing.Point(140, 186);
            this.rtbMedPreplanNotes.Size = new System.Drawing.Size(350, 50);
            this.rtbMedPreplanNotes.Name = "rtbMedPreplanNotes";
            this.rtbMedPreplanNotes.TabIndex = 136;
            this.rtbMedPreplanNotes.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblMedPreplanBloodType
            // 
            this.gbMedPreplan.Controls.Add(this.lblMedPreplanBloodType);
            this.lblMedPreplanBloodType.Location = new System.Drawing.Point(6, 245);
            this.lblMedPreplanBloodType.Size = new System.Drawing.Size(134, 13);
            this.lblMedPreplanBloodType.Name = "lblMedPreplanBloodType";
            this.lblMedPreplanBloodType.TabIndex = 137;
            this.lblMedPreplanBloodType.Text = "Blood Type:";
            this.lblMedPreplanBloodType.AutoSize = true;
            // 
            // cbMedPreplanBloodType
            // 
            this.gbMedPreplan.Controls.Add(this.cbMedPreplanBloodType);
            this.cbMedPreplanBloodType.Location = new System.Drawing.Point(140, 242);
            this.cbMedPreplanBloodType.Size = new System.Drawing.Size(200, 20);
            this.cbMedPreplanBloodType.Name = "cbMedPreplanBloodType";
            this.cbMedPreplanBloodType.TabIndex = 138;
            this.cbMedPreplanBloodType.Items.AddRange(new object[] { "A+", "A-", "B+", "B-", "AB+", "AB-", "O+", "O-" });
            this.cbMedPreplanBloodType.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblMedPreplanPreferredHospital
            // 
            this.gbMedPreplan.Controls.Add(this.lblMedPreplanPreferredHospital);
            this.lblMedPreplanPreferredHospital.Location = new System.Drawing.Point(6, 271);
            this.lblMedPreplanPreferredHospital.Size = new System.Drawing.Size(134, 13);
            this.lblMedPreplanPreferredHospital.Name = "lblMedPreplanPreferredHospital";
            this.lblMedPreplanPreferredHospital.TabIndex = 139;
            this.lblMedPreplanPreferredHospital.Text = "Preferred Hospital:";
            this.lblMedPreplanPreferredHospital.AutoSize = true;
            // 
            // tbMedPreplanPreferredHospital
            // 
            this.gbMedPreplan.Controls.Add(this.tbMedPreplanPreferredHospital);
            this.tbMedPreplanPreferredHospital.Location = new System.Drawing.Point(140, 268);
            this.tbMedPreplanPreferredHospital.Size = new System.Drawing.Size(200, 20);
            this.tbMedPreplanPreferredHospital.Name = "tbMedPreplanPreferredHospital";
            this.tbMedPreplanPreferredHospital.TabIndex = 140;
            this.tbMedPreplanPreferredHospital.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblMedPreplanPrimaryPhysician
            // 
            this.gbMedPreplan.Controls.Add(this.lblMedPreplanPrimaryPhysician);
            this.lblMedPreplanPrimaryPhysician.Location = new System.Drawing.Point(6, 297);
            this.lblMedPreplanPrimaryPhysician.Size = new System.Drawing.Size(134, 13);
            this.lblMedPreplanPrimaryPhysician.Name = "lblMedPreplanPrimaryPhysician";
            this.lblMedPreplanPrimaryPhysician.TabIndex = 141;
            this.lblMedPreplanPrimaryPhysician.Text = "Primary Physician:";
            this.lblMedPreplanPrimaryPhysician.AutoSize = true;
            // 
            // tbMedPreplanPrimaryPhysician
            // 
            this.gbMedPreplan.Controls.Add(this.tbMedPreplanPrimaryPhysician);
            this.tbMedPreplanPrimaryPhysician.Location = new System.Drawing.Point(140, 294);
            this.tbMedPreplanPrimaryPhysician.Size = new System.Drawing.Size(200, 20);
            this.tbMedPreplanPrimaryPhysician.Name = "tbMedPreplanPrimaryPhysician";
            this.tbMedPreplanPrimaryPhysician.TabIndex = 142;
            this.tbMedPreplanPrimaryPhysician.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // gbBackground
            // 
            this.tpMedical.Controls.Add(this.gbBackground);
            this.gbBackground.Location = new System.Drawing.Point(6, 340);
            this.gbBackground.Size = new System.Drawing.Size(500, 110);
            this.gbBackground.Name = "gbBackground";
            this.gbBackground.TabIndex = 143;
            this.gbBackground.Text = "Background Check";
            // 
            // lblpBackgroundCheckLastDate
            // 
            this.gbBackground.Controls.Add(this.lblpBackgroundCheckLastDate);
            this.lblpBackgroundCheckLastDate.Location = new System.Drawing.Point(6, 21);
            this.lblpBackgroundCheckLastDate.Size = new System.Drawing.Size(90, 13);
            this.lblpBackgroundCheckLastDate.Name = "lblpBackgroundCheckLastDate";
            this.lblpBackgroundCheckLastDate.TabIndex = 144;
            this.lblpBackgroundCheckLastDate.Text = "Last Date:";
            this.lblpBackgroundCheckLastDate.AutoSize = true;
            // 
            // dtpBackgroundCheckLastDate
            // 
            this.gbBackground.Controls.Add(this.dtpBackgroundCheckLastDate);
            this.dtpBackgroundCheckLastDate.Location = new System.Drawing.Point(96, 18);
            this.dtpBackgroundCheckLastDate.Size = new System.Drawing.Size(150, 20);
            this.dtpBackgroundCheckLastDate.Name = "dtpBackgroundCheckLastDate";
            this.dtpBackgroundCheckLastDate.TabIndex = 145;
            this.dtpBackgroundCheckLastDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBackgroundCheckLastDate.CustomFormat = " ";
            this.dtpBackgroundCheckLastDate.ValueChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // rtbBackgroundcheckNotes
            // 
            this.gbBackground.Controls.Add(this.rtbBackgroundcheckNotes);
            this.rtbBackgroundcheckNotes.Location = new System.Drawing.Point(96, 44);
            this.rtbBackgroundcheckNotes.Size = new System.Drawing.Size(394, 58);
            this.rtbBackgroundcheckNotes.Name = "rtbBackgroundcheckNotes";
            this.rtbBackgroundcheckNotes.TabIndex = 146;
            this.rtbBackgroundcheckNotes.TextChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // gbUniform
            // 
            this.tpMedical.Controls.Add(this.gbUniform);
            this.gbUniform.Location = new System.Drawing.Point(520, 6);
            this.gbUniform.Size = new System.Drawing.Size(300, 220);
            this.gbUniform.Name = "gbUniform";
            this.gbUniform.TabIndex = 147;
            this.gbUniform.Text = "Uniform Sizes";
            // 
            // lblUniformCoatSize
            // 
            this.gbUniform.Controls.Add(this.lblUniformCoatSize);
            this.lblUniformCoatSize.Location = new System.Drawing.Point(6, 21);
            this.lblUniformCoatSize.Size = new System.Drawing.Size(90, 13);
            this.lblUniformCoatSize.Name = "lblUniformCoatSize";
            this.lblUniformCoatSize.TabIndex = 148;
            this.lblUniformCoatSize.Text = "Coat:";
            this.lblUniformCoatSize.AutoSize = true;
            // 
            // cbUniformCoatSize
            // 
            this.gbUniform.Controls.Add(this.cbUniformCoatSize);
            this.cbUniformCoatSize.Location = new System.Drawing.Point(96, 18);
            this.cbUniformCoatSize.Size = new System.Drawing.Size(150, 20);
            this.cbUniformCoatSize.Name = "cbUniformCoatSize";
            this.cbUniformCoatSize.TabIndex = 149;
            this.cbUniformCoatSize.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblUniformPantWaist
            // 
            this.gbUniform.Controls.Add(this.lblUniformPantWaist);
            this.lblUniformPantWaist.Location = new System.Drawing.Point(6, 47);
            this.lblUniformPantWaist.Size = new System.Drawing.Size(90, 13);
            this.lblUniformPantWaist.Name = "lblUniformPantWaist";
            this.lblUniformPantWaist.TabIndex = 150;
            this.lblUniformPantWaist.Text = "Pant Waist:";
            this.lblUniformPantWaist.AutoSize = true;
            // 
            // cbUniformPantWaist
            // 
            this.gbUniform.Controls.Add(this.cbUniformPantWaist);
            this.cbUniformPantWaist.Location = new System.Drawing.Point(96, 44);
            this.cbUniformPantWaist.Size = new System.Drawing.Size(150, 20);
            this.cbUniformPantWaist.Name = "cbUniformPantWaist";
            this.cbUniformPantWaist.TabIndex = 151;
            this.cbUniformPantWaist.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblUniformPantInseam
            // 
            this.gbUniform.Controls.Add(this.lblUniformPantInseam);
            this.lblUniformPantInseam.Location = new System.Drawing.Point(6, 73);
            this.lblUniformPantInseam.Size = new System.Drawing.Size(90, 13);
            this.lblUniformPantInseam.Name = "lblUniformPantInseam";
            this.lblUniformPantInseam.TabIndex = 152;
            this.lblUniformPantInseam.Text = "Pant Inseam:";
            this.lblUniformPantInseam.AutoSize = true;
            // 
            // cbUniformPantInseam
            // 
            this.gbUniform.Controls.Add(this.cbUniformPantInseam);
            this.cbUniformPantInseam.Location = new System.Drawing.Point(96, 70);
            this.cbUniformPantInseam.Size = new System.Drawing.Size(150, 20);
            this.cbUniformPantInseam.Name = "cbUniformPantInseam";
            this.cbUniformPantInseam.TabIndex = 153;
            this.cbUniformPantInseam.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblUniformShoe
            // 
            this.gbUniform.Controls.Add(this.lblUniformShoe);
            this.lblUniformShoe.Location = new System.Drawing.Point(6, 99);
            this.lblUniformShoe.Size = new System.Drawing.Size(90, 13);
            this.lblUniformShoe.Name = "lblUniformShoe";
            this.lblUniformShoe.TabIndex = 154;
            this.lblUniformShoe.Text = "Shoe:";
            this.lblUniformShoe.AutoSize = true;
            // 
            // cbUniformShoe
            // 
            this.gbUniform.Controls.Add(this.cbUniformShoe);
            this.cbUniformShoe.Location = new System.Drawing.Point(96, 96);
            this.cbUniformShoe.Size = new System.Drawing.Size(150, 20);
            this.cbUniformShoe.Name = "cbUniformShoe";
            this.cbUniformShoe.TabIndex = 155;
            this.cbUniformShoe.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblUniformGlove
            // 
            this.gbUniform.Controls.Add(this.lblUniformGlove);
            this.lblUniformGlove.Location = new System.Drawing.Point(6, 125);
            this.lblUniformGlove.Size = new System.Drawing.Size(90, 13);
            this.lblUniformGlove.Name = "lblUniformGlove";
            this.lblUniformGlove.TabIndex = 156;
            this.lblUniformGlove.Text = "Gloves:";
            this.lblUniformGlove.AutoSize = true;
            // 
            // cbUniformGlove
            // 
            this.gbUniform.Controls.Add(this.cbUniformGlove);
            this.cbUniformGlove.Location = new System.Drawing.Point(96, 122);
            this.cbUniformGlove.Size = new System.Drawing.Size(150, 20);
            this.cbUniformGlove.Name = "cbUniformGlove";
            this.cbUniformGlove.TabIndex = 157;
            this.cbUniformGlove.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblUniformShirt
            // 
            this.gbUniform.Controls.Add(this.lblUniformShirt);
            this.lblUniformShirt.Location = new System.Drawing.Point(6, 151);
            this.lblUniformShirt.Size = new System.Drawing.Size(90, 13);
            this.lblUniformShirt.Name = "lblUniformShirt";
            this.lblUniformShirt.TabIndex = 158;
            this.lblUniformShirt.Text = "Shirt:";
            this.lblUniformShirt.AutoSize = true;
            // 
            // cbUniformShirt
            // 
            this.gbUniform.Controls.Add(this.cbUniformShirt);
            this.cbUniformShirt.Location = new System.Drawing.Point(96, 148);
            this.cbUniformShirt.Size = new System.Drawing.Size(150, 20);
            this.cbUniformShirt.Name = "cbUniformShirt";
            this.cbUniformShirt.TabIndex = 159;
            this.cbUniformShirt.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lblHatSize
            // 
            this.gbUniform.Controls.Add(this.lblHatSize);
            this.lblHatSize.Location = new System.Drawing.Point(6, 177);
            this.lblHatSize.Size = new System.Drawing.Size(90, 13);
            this.lblHatSize.Name = "lblHatSize";
            this.lblHatSize.TabIndex = 160;
            this.lblHatSize.Text = "Hat:";
            this.lblHatSize.AutoSize = true;
            // 
            // cbHatSize
            // 
            this.gbUniform.Controls.Add(this.cbHatSize);
            this.cbHatSize.Location = new System.Drawing.Point(96, 174);
            this.cbHatSize.Size = new System.Drawing.Size(150, 20);
            this.cbHatSize.Name = "cbHatSize";
            this.cbHatSize.TabIndex = 161;
            this.cbHatSize.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // tpNotes
            // 
            this.tpNotes.Name = "tpNotes";
            this.tpNotes.TabIndex = 162;
            this.tpNotes.Text = "Notes";
            this.tpNotes.Padding = new System.Windows.Forms.Padding(3);
            this.tpNotes.AutoScroll = true;
            // 
            // rtbNote
            // 
            this.tpNotes.Controls.Add(this.rtbNote);
            this.rtbNote.Location = new System.Drawing.Point(6, 6);
            this.rtbNote.Size = new System.Drawing.Size(700, 60);
            this.rtbNote.Name = "rtbNote";
            this.rtbNote.TabIndex = 163;
            // 
            // btnAddNote
            // 
            this.tpNotes.Controls.Add(this.btnAddNote);
            this.btnAddNote.Location = new System.Drawing.Point(712, 6);
            this.btnAddNote.Size = new System.Drawing.Size(90, 23);
            this.btnAddNote.Name = "btnAddNote";
            this.btnAddNote.TabIndex = 164;
            this.btnAddNote.Text = "Add Note";
            this.btnAddNote.Click += new System.EventHandler(this.btnAddNote_Click);
            // 
            // btnPrintNotes
            // 
            this.tpNotes.Controls.Add(this.btnPrintNotes);
            this.btnPrintNotes.Location = new System.Drawing.Point(712, 35);
            this.btnPrintNotes.Size = new System.Drawing.Size(90, 23);
            this.btnPrintNotes.Name = "btnPrintNotes";
            this.btnPrintNotes.TabIndex = 165;
            this.btnPrintNotes.Text = "Print Notes";
            this.btnPrintNotes.Click += new System.EventHandler(this.btnPrintNotes_Click);
            // 
            // dgvNotes
            // 
            this.tpNotes.Controls.Add(this.dgvNotes);
            this.dgvNotes.Location = new System.Drawing.Point(6, 72);
            this.dgvNotes.Size = new System.Drawing.Size(800, 450);
            this.dgvNotes.Name = "dgvNotes";
            this.dgvNotes.TabIndex = 166;
            this.dgvNotes.AllowUserToAddRows = false;
            this.dgvNotes.RowHeadersVisible = false;
            this.dgvNotes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.NoteDelete, this.NoteID, this.Note });
            this.dgvNotes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNotes_CellContentClick);
            this.dgvNotes.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNotes_CellContentDoubleClick);
            // 
            // NoteDelete
            // 
            this.NoteDelete.Name = "NoteDelete";
            this.NoteDelete.HeaderText = "";
            this.NoteDelete.FillWeight = 5F;
            // 
            // NoteID
            // 
            this.NoteID.Name = "NoteID";
            this.NoteID.HeaderText = "ID";
            this.NoteID.Visible = false;
            // 
            // Note
            // 
            this.Note.Name = "Note";
            this.Note.HeaderText = "Note";
            this.Note.FillWeight = 95F;
            // 
            // tpFiles
            // 
            this.tpFiles.Name = "tpFiles";
            this.tpFiles.TabIndex = 167;
            this.tpFiles.Text = "Files";
            this.tpFiles.Padding = new System.Windows.Forms.Padding(3);
            this.tpFiles.AutoScroll = true;
            // 
            // panel8
            // 
            this.tpFiles.Controls.Add(this.panel8);
            this.panel8.Location = new System.Drawing.Point(6, 6);
            this.panel8.Size = new System.Drawing.Size(800, 520);
            this.panel8.Name = "panel8";
            this.panel8.TabIndex = 168;
            this.panel8.Visible = false;
            // 
            // pictureBox1
            // 
            this.panel8.Controls.Add(this.pictureBox1);
            this.pictureBox1.Location = new System.Drawing.Point(420, 4);
            this.pictureBox1.Size = new System.Drawing.Size(370, 330);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabIndex = 169;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // lblCaption
            // 
            this.panel8.Controls.Add(this.lblCaption);
            this.lblCaption.Location = new System.Drawing.Point(420, 340);
            this.lblCaption.Size = new System.Drawing.Size(370, 30);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.TabIndex = 170;
            this.lblCaption.Text = "";
            // 
            // lblFileName
            // 
            this.panel8.Controls.Add(this.lblFileName);
            this.lblFileName.Location = new System.Drawing.Point(420, 372);
            this.lblFileName.Size = new System.Drawing.Size(370, 30);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.TabIndex = 171;
            this.lblFileName.Text = "";
            // 
            // m_ThumbnailList
            // 
            this.panel8.Controls.Add(this.m_ThumbnailList);
            this.m_ThumbnailList.Location = new System.Drawing.Point(4, 4);
            this.m_ThumbnailList.Size = new System.Drawing.Size(400, 510);
            this.m_ThumbnailList.Name = "m_ThumbnailList";
            this.m_ThumbnailList.TabIndex = 172;
            this.m_ThumbnailList.ThumbnailFrameSize = new System.Drawing.Size(80, 100);
            this.m_ThumbnailList.SelectedIndexChanged += new System.EventHandler(this.m_ThumbnailList_SelectedIndexChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Multiselect = true;
            // 
            // tpInventory
            // 
            this.tpInventory.Name = "tpInventory";
            this.tpInventory.TabIndex = 173;
            this.tpInventory.Text = "Personal Inventory";
            this.tpInventory.Padding = new System.Windows.Forms.Padding(3);
            this.tpInventory.AutoScroll = true;
            // 
            // btnSearch
            // 
            this.tpInventory.Controls.Add(this.btnSearch);
            this.btnSearch.Location = new System.Drawing.Point(6, 6);
            this.btnSearch.Size = new System.Drawing.Size(160, 23);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.TabIndex = 174;
            this.btnSearch.Text = "Search All Personnel";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblPurchaseDate
            // 
            this.tpInventory.Controls.Add(this.lblPurchaseDate);
            this.lblPurchaseDate.Location = new System.Drawing.Point(180, 10);
            this.lblPurchaseDate.Size = new System.Drawing.Size(90, 13);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.TabIndex = 175;
            this.lblPurchaseDate.Text = "Purchased:";
            this.lblPurchaseDate.AutoSize = true;
            // 
            // dtpPurchaseDate
            // 
            this.tpInventory.Controls.Add(this.dtpPurchaseDate);
            this.dtpPurchaseDate.Location = new System.Drawing.Point(260, 6);
            this.dtpPurchaseDate.Size = new System.Drawing.Size(100, 20);
            this.dtpPurchaseDate.Name = "dtpPurchaseDate";
            this.dtpPurchaseDate.TabIndex = 176;
            this.dtpPurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPurchaseDate.CustomFormat = " ";
            this.dtpPurchaseDate.CloseUp += new System.EventHandler(this.dtpPurchaseDate_CloseUp);
            // 
            // btnClear
            // 
            this.tpInventory.Controls.Add(this.btnClear);
            this.btnClear.Location = new System.Drawing.Point(364, 6);
            this.btnClear.Size = new System.Drawing.Size(50, 23);
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 177;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblIssuedDate
            // 
            this.tpInventory.Controls.Add(this.lblIssuedDate);
            this.lblIssuedDate.Location = new System.Drawing.Point(430, 10);
            this.lblIssuedDate.Size = new System.Drawing.Size(60, 13);
            this.lblIssuedDate.Name = "lblIssuedDate";
            this.lblIssuedDate.TabIndex = 178;
            this.lblIssuedDate.Text = "Issued:";
            this.lblIssuedDate.AutoSize = true;
            // 
            // dtpIssuedDate
            // 
            this.tpInventory.Controls.Add(this.dtpIssuedDate);
            this.dtpIssuedDate.Location = new System.Drawing.Point(490, 6);
            this.dtpIssuedDate.Size = new System.Drawing.Size(100, 20);
            this.dtpIssuedDate.Name = "dtpIssuedDate";
            this.dtpIssuedDate.TabIndex = 179;
            this.dtpIssuedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIssuedDate.CustomFormat = " ";
            this.dtpIssuedDate.CloseUp += new System.EventHandler(this.dtpIssuedDate_CloseUp);
            // 
            // btnClearIssuedDate
            // 
            this.tpInventory.Controls.Add(this.btnClearIssuedDate);
            this.btnClearIssuedDate.Location = new System.Drawing.Point(594, 6);
            this.btnClearIssuedDate.Size = new System.Drawing.Size(50, 23);
            this.btnClearIssuedDate.Name = "btnClearIssuedDate";
            this.btnClearIssuedDate.TabIndex = 180;
            this.btnClearIssuedDate.Text = "Clear";
            this.btnClearIssuedDate.Click += new System.EventHandler(this.btnClearIssuedDate_Click);
            // 
            // dgvPersonalInventory
            // 
            this.tpInventory.Controls.Add(this.dgvPersonalInventory);
            this.dgvPersonalInventory.Location = new System.Drawing.Point(6, 36);
            this.dgvPersonalInventory.Size = new System.Drawing.Size(800, 480);
            this.dgvPersonalInventory.Name = "dgvPersonalInventory";
            this.dgvPersonalInventory.TabIndex = 181;
            this.dgvPersonalInventory.AllowUserToAddRows = false;
            this.dgvPersonalInventory.ReadOnly = true;
            this.dgvPersonalInventory.RowHeadersVisible = false;
            this.dgvPersonalInventory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPersonalInventory.MultiSelect = false;
            this.dgvPersonalInventory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPersonalInventory.ContextMenuStrip = this.cmsInventory;
            this.dgvPersonalInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ID, this.Equipment, this.SerialNumber, this.Description, this.ItemCode, this.ItemSize, this.ItemLocation, this.Cost, this.PurchaseDate, this.IssuedDate });
            this.dgvPersonalInventory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPersonalInventory_CellDoubleClick);
            // 
            // ID
            // 
            this.ID.Name = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Visible = false;
            // 
            // Equipment
            // 
            this.Equipment.Name = "Equipment";
            this.Equipment.HeaderText = "Equipment";
            // 
            // SerialNumber
            // 
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.HeaderText = "Serial Number";
            // 
            // Description
            // 
            this.Description.Name = "Description";
            this.Description.HeaderText = "Description";
            // 
            // ItemCode
            // 
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.HeaderText = "Code";
            // 
            // ItemSize
            // 
            this.ItemSize.Name = "ItemSize";
            this.ItemSize.HeaderText = "Size";
            // 
            // ItemLocation
            // 
            this.ItemLocation.Name = "ItemLocation";
            this.ItemLocation.HeaderText = "Location";
            // 
            // Cost
            // 
            this.Cost.Name = "Cost";
            this.Cost.HeaderText = "Cost";
            // 
            // PurchaseDate
            // 
            this.PurchaseDate.Name = "PurchaseDate";
            this.PurchaseDate.HeaderText = "Purchased";
            // 
            // IssuedDate
            // 
            this.IssuedDate.Name = "IssuedDate";
            this.IssuedDate.HeaderText = "Issued";
            // 
            // cmsInventory
            // 
            this.cmsInventory.Name = "cmsInventory";
            this.cmsInventory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.returnToInventoryToolStripMenuItem });
            // 
            // returnToInventoryToolStripMenuItem
            // 
            this.returnToInventoryToolStripMenuItem.Name = "returnToInventoryToolStripMenuItem";
            this.returnToInventoryToolStripMenuItem.Text = "Return to Inventory";
            this.returnToInventoryToolStripMenuItem.Click += new System.EventHandler(this.returnToInventoryToolStripMenuItem_Click);
            // 
            // tpLeave
            // 
            this.tpLeave.Name = "tpLeave";
            this.tpLeave.TabIndex = 182;
            this.tpLeave.Text = "Leave of Absence";
            this.tpLeave.Padding = new System.Windows.Forms.Padding(3);
            this.tpLeave.AutoScroll = true;
            // 
            // lblLOAStart
            // 
            this.tpLeave.Controls.Add(this.lblLOAStart);
            this.lblLOAStart.Location = new System.Drawing.Point(6, 10);
            this.lblLOAStart.Size = new System.Drawing.Size(40, 13);
            this.lblLOAStart.Name = "lblLOAStart";
            this.lblLOAStart.TabIndex = 183;
            this.lblLOAStart.Text = "Start:";
            this.lblLOAStart.AutoSize = true;
            // 
            // dtpLOAStartDate
            // 
            this.tpLeave.Controls.Add(this.dtpLOAStartDate);
            this.dtpLOAStartDate.Location = new System.Drawing.Point(50, 6);
            this.dtpLOAStartDate.Size = new System.Drawing.Size(100, 20);
            this.dtpLOAStartDate.Name = "dtpLOAStartDate";
            this.dtpLOAStartDate.TabIndex = 184;
            this.dtpLOAStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblLOAEnd
            // 
            this.tpLeave.Controls.Add(this.lblLOAEnd);
            this.lblLOAEnd.Location = new System.Drawing.Point(160, 10);
            this.lblLOAEnd.Size = new System.Drawing.Size(40, 13);
            this.lblLOAEnd.Name = "lblLOAEnd";
            this.lblLOAEnd.TabIndex = 185;
            this.lblLOAEnd.Text = "End:";
            this.lblLOAEnd.AutoSize = true;
            // 
            // dtpLOAEndDate
            // 
            this.tpLeave.Controls.Add(this.dtpLOAEndDate);
            this.dtpLOAEndDate.Location = new System.Drawing.Point(200, 6);
            this.dtpLOAEndDate.Size = new System.Drawing.Size(100, 20);
            this.dtpLOAEndDate.Name = "dtpLOAEndDate";
            this.dtpLOAEndDate.TabIndex = 186;
            this.dtpLOAEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLOAEndDate.CustomFormat = " ";
            this.dtpLOAEndDate.CloseUp += new System.EventHandler(this.dtpLOAEndDate_CloseUp);
            // 
            // lblLOAReason
            // 
            this.tpLeave.Controls.Add(this.lblLOAReason);
            this.lblLOAReason.Location = new System.Drawing.Point(310, 10);
            this.lblLOAReason.Size = new System.Drawing.Size(50, 13);
            this.lblLOAReason.Name = "lblLOAReason";
            this.lblLOAReason.TabIndex = 187;
            this.lblLOAReason.Text = "Reason:";
            this.lblLOAReason.AutoSize = true;
            // 
            // cbLOAReason
            // 
            this.tpLeave.Controls.Add(this.cbLOAReason);
            this.cbLOAReason.Location = new System.Drawing.Point(365, 6);
            this.cbLOAReason.Size = new System.Drawing.Size(130, 21);
            this.cbLOAReason.Name = "cbLOAReason";
            this.cbLOAReason.TabIndex = 188;
            this.cbLOAReason.Items.AddRange(new object[] { "Medical", "Military", "Personal", "School" });
            // 
            // lblLOADescription
            // 
            this.tpLeave.Controls.Add(this.lblLOADescription);
            this.lblLOADescription.Location = new System.Drawing.Point(6, 36);
            this.lblLOADescription.Size = new System.Drawing.Size(70, 13);
            this.lblLOADescription.Name = "lblLOADescription";
            this.lblLOADescription.TabIndex = 189;
            this.lblLOADescription.Text = "Description:";
            this.lblLOADescription.AutoSize = true;
            // 
            // tbLOADescription
            // 
            this.tpLeave.Controls.Add(this.tbLOADescription);
            this.tbLOADescription.Location = new System.Drawing.Point(80, 33);
            this.tbLOADescription.Size = new System.Drawing.Size(415, 20);
            this.tbLOADescription.Name = "tbLOADescription";
            this.tbLOADescription.TabIndex = 190;
            // 
            // btnAddLeaveOfAbsence
            // 
            this.tpLeave.Controls.Add(this.btnAddLeaveOfAbsence);
            this.btnAddLeaveOfAbsence.Location = new System.Drawing.Point(505, 31);
            this.btnAddLeaveOfAbsence.Size = new System.Drawing.Size(75, 23);
            this.btnAddLeaveOfAbsence.Name = "btnAddLeaveOfAbsence";
            this.btnAddLeaveOfAbsence.TabIndex = 191;
            this.btnAddLeaveOfAbsence.Text = "Add";
            this.btnAddLeaveOfAbsence.Click += new System.EventHandler(this.btnAddLeaveOfAbsence_Click);
            // 
            // dgvLeaveOfAbsence
            // 
            this.tpLeave.Controls.Add(this.dgvLeaveOfAbsence);
            this.dgvLeaveOfAbsence.Location = new System.Drawing.Point(6, 62);
            this.dgvLeaveOfAbsence.Size = new System.Drawing.Size(800, 450);
            this.dgvLeaveOfAbsence.Name = "dgvLeaveOfAbsence";
            this.dgvLeaveOfAbsence.TabIndex = 192;
            this.dgvLeaveOfAbsence.AllowUserToAddRows = false;
            this.dgvLeaveOfAbsence.RowHeadersVisible = false;
            this.dgvLeaveOfAbsence.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLeaveOfAbsence.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.LOADelete, this.LOAID, this.LOAStartDate, this.LOAEndDate, this.LOAReason, this.LOADescription });
            this.dgvLeaveOfAbsence.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLeaveOfAbsence_CellContentClick);
            // 
            // LOADelete
            // 
            this.LOADelete.Name = "LOADelete";
            this.LOADelete.HeaderText = "";
            this.LOADelete.FillWeight = 5F;
            // 
            // LOAID
            // 
            this.LOAID.Name = "LOAID";
            this.LOAID.HeaderText = "ID";
            this.LOAID.FillWeight = 5F;
            this.LOAID.Visible = false;
            // 
            // LOAStartDate
            // 
            this.LOAStartDate.Name = "LOAStartDate";
            this.LOAStartDate.HeaderText = "Start";
            this.LOAStartDate.FillWeight = 15F;
            // 
            // LOAEndDate
            // 
            this.LOAEndDate.Name = "LOAEndDate";
            this.LOAEndDate.HeaderText = "End";
            this.LOAEndDate.FillWeight = 15F;
            // 
            // LOAReason
            // 
            this.LOAReason.Name = "LOAReason";
            this.LOAReason.HeaderText = "Reason";
            this.LOAReason.FillWeight = 20F;
            // 
            // LOADescription
            // 
            this.LOADescription.Name = "LOADescription";
            this.LOADescription.HeaderText = "Description";
            this.LOADescription.FillWeight = 40F;
            // 
            // tpCustomQuestions
            // 
            this.tpCustomQuestions.Name = "tpCustomQuestions";
            this.tpCustomQuestions.TabIndex = 193;
            this.tpCustomQuestions.Text = "Custom Questions";
            this.tpCustomQuestions.Padding = new System.Windows.Forms.Padding(3);
            this.tpCustomQuestions.AutoScroll = true;
            // 
            // pnlCustomQuestions
            // 
            this.tpCustomQuestions.Controls.Add(this.pnlCustomQuestions);
            this.pnlCustomQuestions.Location = new System.Drawing.Point(0, 0);
            this.pnlCustomQuestions.Name = "pnlCustomQuestions";
            this.pnlCustomQuestions.TabIndex = 194;
            this.pnlCustomQuestions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCustomQuestions.AutoScroll = true;
            // 
            // Edit_FirefightersFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.Controls.Add(this.splitContainer1);
            this.Name = "Edit_FirefightersFrm";
            this.Text = "Manage Personnel";
            this.Load += new System.EventHandler(this.Edit_FirefightersFrm_Load);
            this.Resize += new System.EventHandler(this.Edit_FirefightersFrm_Resize);
            this.pnlCustomQuestions.ResumeLayout(false);
            this.pnlCustomQuestions.PerformLayout();
            this.tpCustomQuestions.ResumeLayout(false);
            this.tpCustomQuestions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeaveOfAbsence)).EndInit();
            this.tpLeave.ResumeLayout(false);
            this.tpLeave.PerformLayout();
            this.cmsInventory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPersonalInventory)).EndInit();
            this.tpInventory.ResumeLayout(false);
            this.tpInventory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tpFiles.ResumeLayout(false);
            this.tpFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotes)).EndInit();
            this.tpNotes.ResumeLayout(false);
            this.tpNotes.PerformLayout();
            this.gbUniform.ResumeLayout(false);
            this.gbUniform.PerformLayout();
            this.gbBackground.ResumeLayout(false);
            this.gbBackground.PerformLayout();
            this.gbMedPreplan.ResumeLayout(false);
            this.gbMedPreplan.PerformLayout();
            this.tpMedical.ResumeLayout(false);
            this.tpMedical.PerformLayout();
            this.gbInsurance.ResumeLayout(false);
            this.gbInsurance.PerformLayout();
            this.gbEmployer.ResumeLayout(false);
            this.gbEmployer.PerformLayout();
            this.gbEmergency3.ResumeLayout(false);
            this.gbEmergency3.PerformLayout();
            this.gbEmergency2.ResumeLayout(false);
            this.gbEmergency2.PerformLayout();
            this.gbEmergency1.ResumeLayout(false);
            this.gbEmergency1.PerformLayout();
            this.tpContacts.ResumeLayout(false);
            this.tpContacts.PerformLayout();
            this.pnlTrainingRate.ResumeLayout(false);
            this.pnlTrainingRate.PerformLayout();
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvPersonnel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbBrowse;
        private System.Windows.Forms.ToolStripButton tsbViewFolder;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblID2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.Label lblDeptID;
        private System.Windows.Forms.TextBox tbDeptID;
        private System.Windows.Forms.Label lblRadioID;
        private System.Windows.Forms.TextBox tbRadioID;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.TextBox tbFirstName;
        private System.Windows.Forms.Label lblMI;
        private System.Windows.Forms.TextBox tbMI;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.TextBox tbLastName;
        private System.Windows.Forms.Label lblSuffix;
        private System.Windows.Forms.ComboBox cbSuffix;
        private System.Windows.Forms.Label lblRank;
        private System.Windows.Forms.ComboBox cbRank;
        private System.Windows.Forms.Label lblStationAssignment;
        private System.Windows.Forms.ComboBox cbStationAssignment;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.TextBox tbAddress2;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox tbCity;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox cbState;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.TextBox tbZip;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label lblSecondaryEmail;
        private System.Windows.Forms.TextBox tbSecondaryEmail;
        private System.Windows.Forms.Label lblPhone1;
        private System.Windows.Forms.TextBox tbPhone1;
        private System.Windows.Forms.Label lblPhone2;
        private System.Windows.Forms.TextBox tbPhone2;
        private System.Windows.Forms.Label lblCarrier;
        private System.Windows.Forms.ComboBox cbCarrier;
        private System.Windows.Forms.Label lblPager;
        private System.Windows.Forms.TextBox tbPager;
        private System.Windows.Forms.Label lblSSN;
        private System.Windows.Forms.TextBox tbSSN;
        private System.Windows.Forms.Label lblMaritalStatus;
        private System.Windows.Forms.ComboBox cbMaritalStatus;
        private System.Windows.Forms.Label lblDOB;
        private System.Windows.Forms.DateTimePicker dtDOB;
        private System.Windows.Forms.Label lblInService;
        private System.Windows.Forms.DateTimePicker dtInService;
        private System.Windows.Forms.Label lblpInactiveDate;
        private System.Windows.Forms.DateTimePicker dtpInactiveDate;
        private System.Windows.Forms.Label lblFFTag;
        private System.Windows.Forms.ComboBox cbFFTag;
        private System.Windows.Forms.Label lblDLNumber;
        private System.Windows.Forms.TextBox tbDLNumber;
        private System.Windows.Forms.Label lblpDLExpDate;
        private System.Windows.Forms.DateTimePicker dtpDLExpDate;
        private System.Windows.Forms.Label lblFEMAStudentID;
        private System.Windows.Forms.TextBox tbFEMAStudentID;
        private System.Windows.Forms.Label lblHourlyRate;
        private System.Windows.Forms.TextBox tbHourlyRate;
        private System.Windows.Forms.Label lblTrainingRate;
        private System.Windows.Forms.TextBox tbTrainingRate;
        private System.Windows.Forms.CheckBox cbIsActive;
        private System.Windows.Forms.Label lblTotalServiceLabel;
        private System.Windows.Forms.TextBox tblblTotalService;
        private System.Windows.Forms.RadioButton rbIncidentFlatRate;
        private System.Windows.Forms.RadioButton rbIncidentHourlyRate;
        private System.Windows.Forms.Label lblRoundCalls;
        private System.Windows.Forms.ComboBox cbCallRateRounding;
        private System.Windows.Forms.Panel pnlTrainingRate;
        private System.Windows.Forms.RadioButton rbTrainingFlat;
        private System.Windows.Forms.RadioButton rbTrainingHourly;
        private System.Windows.Forms.Label lblRoundTraining;
        private System.Windows.Forms.ComboBox cbTrainingRateRounding;
        private System.Windows.Forms.TabPage tpContacts;
        private System.Windows.Forms.GroupBox gbEmergency1;
        private System.Windows.Forms.Label lblEmergName1;
        private System.Windows.Forms.TextBox tbEmergName1;
        private System.Windows.Forms.Label lblEmergRelationship1;
        private System.Windows.Forms.TextBox tbEmergRelationship1;
        private System.Windows.Forms.Label lblEmergHomePhone1;
        private System.Windows.Forms.TextBox tbEmergHomePhone1;
        private System.Windows.Forms.Label lblEmergMobilePhone1;
        private System.Windows.Forms.TextBox tbEmergMobilePhone1;
        private System.Windows.Forms.Label lblEmergWorkPhone1;
        private System.Windows.Forms.TextBox tbEmergWorkPhone1;
        private System.Windows.Forms.GroupBox gbEmergency2;
        private System.Windows.Forms.Label lblEmergName2;
        private System.Windows.Forms.TextBox tbEmergName2;
        private System.Windows.Forms.Label lblEmergRelationship2;
        private System.Windows.Forms.TextBox tbEmergRelationship2;
        private System.Windows.Forms.Label lblEmergHomePhone2;
        private System.Windows.Forms.TextBox tbEmergHomePhone2;
        private System.Windows.Forms.Label lblEmergMobilePhone2;
        private System.Windows.Forms.TextBox tbEmergMobilePhone2;
        private System.Windows.Forms.Label lblEmergWorkPhone2;
        private System.Windows.Forms.TextBox tbEmergWorkPhone2;
        private System.Windows.Forms.GroupBox gbEmergency3;
        private System.Windows.Forms.Label lblEmergName3;
        private System.Windows.Forms.TextBox tbEmergName3;
        private System.Windows.Forms.Label lblEmergRelationship3;
        private System.Windows.Forms.TextBox tbEmergRelationship3;
        private System.Windows.Forms.Label lblEmergHomePhone3;
        private System.Windows.Forms.TextBox tbEmergHomePhone3;
        private System.Windows.Forms.Label lblEmergMobilePhone3;
        private System.Windows.Forms.TextBox tbEmergMobilePhone3;
        private System.Windows.Forms.Label lblEmergWorkPhone3;
        private System.Windows.Forms.TextBox tbEmergWorkPhone3;
        private System.Windows.Forms.GroupBox gbEmployer;
        private System.Windows.Forms.Label lblEmployerName;
        private System.Windows.Forms.TextBox tbEmployerName;
        private System.Windows.Forms.Label lblEmployerPhone;
        private System.Windows.Forms.TextBox tbEmployerPhone;
        private System.Windows.Forms.Label lblEmployerContact;
        private System.Windows.Forms.TextBox tbEmployerContact;
        private System.Windows.Forms.GroupBox gbInsurance;
        private System.Windows.Forms.Label lblInsuranceCompany;
        private System.Windows.Forms.TextBox tbInsuranceCompany;
        private System.Windows.Forms.Label lblInsuranceBeneficiary;
        private System.Windows.Forms.TextBox tbInsuranceBeneficiary;
        private System.Windows.Forms.Label lblInsuranceAmount;
        private System.Windows.Forms.TextBox tbInsuranceAmount;
        private System.Windows.Forms.TabPage tpMedical;
        private System.Windows.Forms.GroupBox gbMedPreplan;
        private System.Windows.Forms.Label lblMedPreplanPastMedHistory;
        private System.Windows.Forms.RichTextBox rtbMedPreplanPastMedHistory;
        private System.Windows.Forms.Label lblMedPreplanAllergies;
        private System.Windows.Forms.RichTextBox rtbMedPreplanAllergies;
        private System.Windows.Forms.Label lblMedPreplanMedications;
        private System.Windows.Forms.RichTextBox rtbMedPreplanMedications;
        private System.Windows.Forms.Label lblMedPreplanNotes;
        private System.Windows.Forms.RichTextBox rtbMedPreplanNotes;
        private System.Windows.Forms.Label lblMedPreplanBloodType;
        private System.Windows.Forms.ComboBox cbMedPreplanBloodType;
        private System.Windows.Forms.Label lblMedPreplanPreferredHospital;
        private System.Windows.Forms.TextBox tbMedPreplanPreferredHospital;
        private System.Windows.Forms.Label lblMedPreplanPrimaryPhysician;
        private System.Windows.Forms.TextBox tbMedPreplanPrimaryPhysician;
        private System.Windows.Forms.GroupBox gbBackground;
        private System.Windows.Forms.Label lblpBackgroundCheckLastDate;
        private System.Windows.Forms.DateTimePicker dtpBackgroundCheckLastDate;
        private System.Windows.Forms.RichTextBox rtbBackgroundcheckNotes;
        private System.Windows.Forms.GroupBox gbUniform;
        private System.Windows.Forms.Label lblUniformCoatSize;
        private System.Windows.Forms.ComboBox cbUniformCoatSize;
        private System.Windows.Forms.Label lblUniformPantWaist;
        private System.Windows.Forms.ComboBox cbUniformPantWaist;
        private System.Windows.Forms.Label lblUniformPantInseam;
        private System.Windows.Forms.ComboBox cbUniformPantInseam;
        private System.Windows.Forms.Label lblUniformShoe;
        private System.Windows.Forms.ComboBox cbUniformShoe;
        private System.Windows.Forms.Label lblUniformGlove;
        private System.Windows.Forms.ComboBox cbUniformGlove;
        private System.Windows.Forms.Label lblUniformShirt;
        private System.Windows.Forms.ComboBox cbUniformShirt;
        private System.Windows.Forms.Label lblHatSize;
        private System.Windows.Forms.ComboBox cbHatSize;
        private System.Windows.Forms.TabPage tpNotes;
        private System.Windows.Forms.RichTextBox rtbNote;
        private System.Windows.Forms.Button btnAddNote;
        private System.Windows.Forms.Button btnPrintNotes;
        private System.Windows.Forms.DataGridView dgvNotes;
        private System.Windows.Forms.DataGridViewLinkColumn NoteDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoteID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Note;
        private System.Windows.Forms.TabPage tpFiles;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Label lblFileName;
        private FentaRen.ThumbnailList m_ThumbnailList;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TabPage tpInventory;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblPurchaseDate;
        private System.Windows.Forms.DateTimePicker dtpPurchaseDate;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblIssuedDate;
        private System.Windows.Forms.DateTimePicker dtpIssuedDate;
        private System.Windows.Forms.Button btnClearIssuedDate;
        private System.Windows.Forms.DataGridView dgvPersonalInventory;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Equipment;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchaseDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn IssuedDate;
        private System.Windows.Forms.ContextMenuStrip cmsInventory;
        private System.Windows.Forms.ToolStripMenuItem returnToInventoryToolStripMenuItem;
        private System.Windows.Forms.TabPage tpLeave;
        private System.Windows.Forms.Label lblLOAStart;
        private System.Windows.Forms.DateTimePicker dtpLOAStartDate;
        private System.Windows.Forms.Label lblLOAEnd;
        private System.Windows.Forms.DateTimePicker dtpLOAEndDate;
        private System.Windows.Forms.Label lblLOAReason;
        private System.Windows.Forms.ComboBox cbLOAReason;
        private System.Windows.Forms.Label lblLOADescription;
        private System.Windows.Forms.TextBox tbLOADescription;
        private System.Windows.Forms.Button btnAddLeaveOfAbsence;
        private System.Windows.Forms.DataGridView dgvLeaveOfAbsence;
        private System.Windows.Forms.DataGridViewLinkColumn LOADelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOAID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOAStartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOAEndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOAReason;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOADescription;
        private System.Windows.Forms.TabPage tpCustomQuestions;
        private System.Windows.Forms.Panel pnlCustomQuestions;
    }
}
