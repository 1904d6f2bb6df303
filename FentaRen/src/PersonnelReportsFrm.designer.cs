namespace FentaRen
{
    public partial class PersonnelReportsFrm
    {
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            lblReportTitle = new System.Windows.Forms.Label();
            btnGo = new System.Windows.Forms.Button();
            lnklblPersonnel = new System.Windows.Forms.LinkLabel();
            tblblPersonnel = new System.Windows.Forms.TextBox();
            cbPersonnel = new System.Windows.Forms.ComboBox();
            cbShowInactive = new System.Windows.Forms.CheckBox();
            lnklblLengthofService = new System.Windows.Forms.LinkLabel();
            cbHidePrivate = new System.Windows.Forms.CheckBox();
            tblblOrderBy = new System.Windows.Forms.TextBox();
            cbOrderBy = new System.Windows.Forms.ComboBox();
            lnklblMailingList = new System.Windows.Forms.LinkLabel();
            groupBox2 = new System.Windows.Forms.GroupBox();
            textBox2 = new System.Windows.Forms.TextBox();
            tbFilterCode = new System.Windows.Forms.TextBox();
            textBox1 = new System.Windows.Forms.TextBox();
            tbFilterSerialNumber = new System.Windows.Forms.TextBox();
            btnClearFilters = new System.Windows.Forms.Button();
            tbFilterDescription = new System.Windows.Forms.TextBox();
            textBox10 = new System.Windows.Forms.TextBox();
            tbFilterEquipment = new System.Windows.Forms.TextBox();
            textBox12 = new System.Windows.Forms.TextBox();
            dgvPersonalInventory = new System.Windows.Forms.DataGridView();
            Firefighter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Equipment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PurchaseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel1 = new System.Windows.Forms.Panel();
            btnAllModules = new System.Windows.Forms.Button();
            cbIncludeBirthdate = new System.Windows.Forms.CheckBox();
            btnNoneModules = new System.Windows.Forms.Button();
            cbIncludeDL = new System.Windows.Forms.CheckBox();
            cbIncludePhone = new System.Windows.Forms.CheckBox();
            cbIncludeRank = new System.Windows.Forms.CheckBox();
            cbIncludeAddress = new System.Windows.Forms.CheckBox();
            cbIncludeEmail = new System.Windows.Forms.CheckBox();
            cbIncludeRadioID = new System.Windows.Forms.CheckBox();
            cbIncludeDeptID = new System.Windows.Forms.CheckBox();
            lblEndDate = new System.Windows.Forms.Label();
            lblSortBy = new System.Windows.Forms.Label();
            dtServiceEnd = new System.Windows.Forms.DateTimePicker();
            cbSortBy = new System.Windows.Forms.ComboBox();
            cbAnniversaryMatrix = new System.Windows.Forms.CheckBox();
            cbIncludeBackgroundChecks = new System.Windows.Forms.CheckBox();
            cbIncludeMedicalPreplan = new System.Windows.Forms.CheckBox();
            cbIncludeUniformSizes = new System.Windows.Forms.CheckBox();
            cbIncludeEmergencyContacts = new System.Windows.Forms.CheckBox();
            cbIncludePersonalInventory = new System.Windows.Forms.CheckBox();
            cbIncludeImmunizations = new System.Windows.Forms.CheckBox();
            cbIncludeCustomQuestions = new System.Windows.Forms.CheckBox();
            cbIncludeCertifications = new System.Windows.Forms.CheckBox();
            cbIncludeTraining = new System.Windows.Forms.CheckBox();
            cbIncludeDailyActivities = new System.Windows.Forms.CheckBox();
            cbIncludeMaintenance = new System.Windows.Forms.CheckBox();
            cbIncludeApparatusChecks = new System.Windows.Forms.CheckBox();
            cbNumPerPage = new System.Windows.Forms.ComboBox();
            tblblNumPerPage = new System.Windows.Forms.TextBox();
            gbFilters = new System.Windows.Forms.GroupBox();
            textBox3 = new System.Windows.Forms.TextBox();
            clbModules = new System.Windows.Forms.CheckedListBox();
            tbAuditDescription = new System.Windows.Forms.TextBox();
            tbAuditItem = new System.Windows.Forms.TextBox();
            tblblAuditDescription = new System.Windows.Forms.TextBox();
            tblblAuditItem = new System.Windows.Forms.TextBox();
            lnklblAuditReport = new System.Windows.Forms.LinkLabel();
            tblblStation = new System.Windows.Forms.TextBox();
            cbStationAssignment = new System.Windows.Forms.ComboBox();
            cbIncludeCallDetail = new System.Windows.Forms.CheckBox();
            nudFontSize = new System.Windows.Forms.NumericUpDown();
            nudTextHeight = new System.Windows.Forms.NumericUpDown();
            nudHorizontalSpaceBetweenLabels = new System.Windows.Forms.NumericUpDown();
            nudSpaceBetweenLogoAndFFImage = new System.Windows.Forms.NumericUpDown();
            nudLogoSize = new System.Windows.Forms.NumericUpDown();
            nudFFImageSize = new System.Windows.Forms.NumericUpDown();
            nudVerticalSpaceBetweenLabels = new System.Windows.Forms.NumericUpDown();
            nudLeft = new System.Windows.Forms.NumericUpDown();
            nudTop = new System.Windows.Forms.NumericUpDown();
            tblblFFImageSize = new System.Windows.Forms.TextBox();
            tblblLogoSize = new System.Windows.Forms.TextBox();
            tblblHorizontalSpaceBetweenLabels = new System.Windows.Forms.TextBox();
            tblblSpaceBetweenLogoAndFFImage = new System.Windows.Forms.TextBox();
            tblblVerticalSpaceBetweenLabels = new System.Windows.Forms.TextBox();
            tblblFontSize = new System.Windows.Forms.TextBox();
            tblblTextHeight = new System.Windows.Forms.TextBox();
            tblblTop = new System.Windows.Forms.TextBox();
            tblblLeft = new System.Windows.Forms.TextBox();
            tblblEndDate = new System.Windows.Forms.TextBox();
            tblblStartDate = new System.Windows.Forms.TextBox();
            dtEndDate = new System.Windows.Forms.DateTimePicker();
            dtStartDate = new System.Windows.Forms.DateTimePicker();
            lnklblIDCard = new System.Windows.Forms.LinkLabel();
            lnklblActivityReport = new System.Windows.Forms.LinkLabel();
            lnklblPersonalInventory = new System.Windows.Forms.LinkLabel();
            panel2 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tblblAuditDateFrom = new System.Windows.Forms.TextBox();
            tblblAuditDateTo = new System.Windows.Forms.TextBox();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPersonalInventory).BeginInit();
            panel1.SuspendLayout();
            gbFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudFontSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTextHeight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudHorizontalSpaceBetweenLabels).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudSpaceBetweenLogoAndFFImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudLogoSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudFFImageSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudVerticalSpaceBetweenLabels).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudLeft).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTop).BeginInit();
            panel2.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // lblReportTitle
            // 
            lblReportTitle.AutoSize = true;
            lblReportTitle.Font = new System.Drawing.Font("Verdana", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblReportTitle.Location = new System.Drawing.Point(12, 9);
            lblReportTitle.Name = "lblReportTitle";
            lblReportTitle.Size = new System.Drawing.Size(246, 23);
            lblReportTitle.TabIndex = 40;
            lblReportTitle.Text = "PERSONNEL REPORTS";
            // 
            // btnGo
            // 
            btnGo.Location = new System.Drawing.Point(429, 196);
            btnGo.Name = "btnGo";
            btnGo.Size = new System.Drawing.Size(122, 23);
            btnGo.TabIndex = 39;
            btnGo.Text = "Create Report";
            btnGo.UseVisualStyleBackColor = true;
            btnGo.Click += new System.EventHandler(btnGo_Click);
            // 
            // lnklblPersonnel
            // 
            lnklblPersonnel.AutoSize = true;
            lnklblPersonnel.BackColor = System.Drawing.Color.Transparent;
            lnklblPersonnel.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lnklblPersonnel.Location = new System.Drawing.Point(15, 45);
            lnklblPersonnel.Name = "lnklblPersonnel";
            lnklblPersonnel.Size = new System.Drawing.Size(63, 13);
            lnklblPersonnel.TabIndex = 38;
            lnklblPersonnel.TabStop = true;
            lnklblPersonnel.Text = "Personnel";
            lnklblPersonnel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnklblPersonnel_LinkClicked);
            // 
            // tblblPersonnel
            // 
            tblblPersonnel.BackColor = System.Drawing.SystemColors.Control;
            tblblPersonnel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblPersonnel.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblPersonnel.Location = new System.Drawing.Point(347, 16);
            tblblPersonnel.Name = "tblblPersonnel";
            tblblPersonnel.ReadOnly = true;
            tblblPersonnel.Size = new System.Drawing.Size(76, 13);
            tblblPersonnel.TabIndex = 72;
            tblblPersonnel.TabStop = false;
            tblblPersonnel.Text = "Personnel:";
            tblblPersonnel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbPersonnel
            // 
            cbPersonnel.DropDownHeight = 500;
            cbPersonnel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbPersonnel.FormattingEnabled = true;
            cbPersonnel.IntegralHeight = false;
            cbPersonnel.Location = new System.Drawing.Point(429, 13);
            cbPersonnel.Name = "cbPersonnel";
            cbPersonnel.Size = new System.Drawing.Size(285, 21);
            cbPersonnel.TabIndex = 71;
            cbPersonnel.SelectedIndexChanged += new System.EventHandler(cbPersonnel_SelectedIndexChanged);
            // 
            // cbShowInactive
            // 
            cbShowInactive.AutoSize = true;
            cbShowInactive.BackColor = System.Drawing.Color.Transparent;
            cbShowInactive.Location = new System.Drawing.Point(720, 17);
            cbShowInactive.Name = "cbShowInactive";
            cbShowInactive.Size = new System.Drawing.Size(152, 17);
            cbShowInactive.TabIndex = 70;
            cbShowInactive.Text = "Include Inactive Personnel";
            cbShowInactive.UseVisualStyleBackColor = false;
            cbShowInactive.CheckedChanged += new System.EventHandler(cbShowInactive_CheckedChanged);
            // 
            // lnklblLengthofService
            // 
            lnklblLengthofService.AutoSize = true;
            lnklblLengthofService.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lnklblLengthofService.Location = new System.Drawing.Point(15, 106);
            lnklblLengthofService.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lnklblLengthofService.Name = "lnklblLengthofService";
            lnklblLengthofService.Size = new System.Drawing.Size(149, 13);
            lnklblLengthofService.TabIndex = 73;
            lnklblLengthofService.TabStop = true;
            lnklblLengthofService.Text = "Length of Service Report";
            lnklblLengthofService.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnklblLengthofService_LinkClicked);
            // 
            // cbHidePrivate
            // 
            cbHidePrivate.AutoSize = true;
            cbHidePrivate.BackColor = System.Drawing.Color.Transparent;
            cbHidePrivate.Location = new System.Drawing.Point(720, 40);
            cbHidePrivate.Name = "cbHidePrivate";
            cbHidePrivate.Size = new System.Drawing.Size(139, 17);
            cbHidePrivate.TabIndex = 74;
            cbHidePrivate.Text = "Hide Private Information";
            cbHidePrivate.UseVisualStyleBackColor = false;
            cbHidePrivate.CheckedChanged += new System.EventHandler(cbHidePrivate_CheckedChanged);
            // 
            // tblblOrderBy
            // 
            tblblOrderBy.BackColor = System.Drawing.SystemColors.Control;
            tblblOrderBy.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblOrderBy.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblOrderBy.Location = new System.Drawing.Point(311, 43);
            tblblOrderBy.Name = "tblblOrderBy";
            tblblOrderBy.ReadOnly = true;
            tblblOrderBy.Size = new System.Drawing.Size(112, 13);
            tblblOrderBy.TabIndex = 75;
            tblblOrderBy.TabStop = false;
            tblblOrderBy.Text = "Order By:";
            tblblOrderBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbOrderBy
            // 
            cbOrderBy.DropDownHeight = 500;
            cbOrderBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbOrderBy.FormattingEnabled = true;
            cbOrderBy.IntegralHeight = false;
            cbOrderBy.Items.AddRange(new object[] { "Last Name", "Department ID", "Rank", "Seniority" });
            cbOrderBy.Location = new System.Drawing.Point(429, 40);
            cbOrderBy.Name = "cbOrderBy";
            cbOrderBy.Size = new System.Drawing.Size(180, 21);
            cbOrderBy.TabIndex = 76;
            // 
            // lnklblMailingList
            // 
            lnklblMailingList.AutoSize = true;
            lnklblMailingList.BackColor = System.Drawing.Color.Transparent;
            lnklblMailingList.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lnklblMailingList.Location = new System.Drawing.Point(15, 65);
            lnklblMailingList.Name = "lnklblMailingList";
            lnklblMailingList.Size = new System.Drawing.Size(69, 13);
            lnklblMailingList.TabIndex = 77;
            lnklblMailingList.TabStop = true;
            lnklblMailingList.Text = "Mailing List";
            lnklblMailingList.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnklblMailingList_LinkClicked);
            // 
            // groupBox2
            // 
            groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox2.AutoSize = true;
            groupBox2.Controls.Add(textBox2);
            groupBox2.Controls.Add(tbFilterCode);
            groupBox2.Controls.Add(textBox1);
            groupBox2.Controls.Add(tbFilterSerialNumber);
            groupBox2.Controls.Add(btnClearFilters);
            groupBox2.Controls.Add(tbFilterDescription);
            groupBox2.Controls.Add(textBox10);
            groupBox2.Controls.Add(tbFilterEquipment);
            groupBox2.Controls.Add(textBox12);
            groupBox2.Location = new System.Drawing.Point(3, 6);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(912, 92);
            groupBox2.TabIndex = 78;
            groupBox2.TabStop = false;
            groupBox2.Text = "Filters";
            // 
            // textBox2
            // 
            textBox2.BackColor = System.Drawing.SystemColors.Control;
            textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            textBox2.Location = new System.Drawing.Point(258, 53);
            textBox2.Name = "textBox2";
            textBox2.ReadOnly = true;
            textBox2.Size = new System.Drawing.Size(112, 13);
            textBox2.TabIndex = 79;
            textBox2.TabStop = false;
            textBox2.Text = "Code:";
            textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbFilterCode
            // 
            tbFilterCode.Location = new System.Drawing.Point(376, 50);
            tbFilterCode.Name = "tbFilterCode";
            tbFilterCode.Size = new System.Drawing.Size(119, 20);
            tbFilterCode.TabIndex = 80;
            tbFilterCode.TextChanged += new System.EventHandler(tbFilterItem_TextChanged);
            // 
            // textBox1
            // 
            textBox1.BackColor = System.Drawing.SystemColors.Control;
            textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            textBox1.Location = new System.Drawing.Point(4, 50);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new System.Drawing.Size(112, 13);
            textBox1.TabIndex = 77;
            textBox1.TabStop = false;
            textBox1.Text = "Serial Number:";
            textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbFilterSerialNumber
            // 
            tbFilterSerialNumber.Location = new System.Drawing.Point(122, 47);
            tbFilterSerialNumber.Name = "tbFilterSerialNumber";
            tbFilterSerialNumber.Size = new System.Drawing.Size(119, 20);
            tbFilterSerialNumber.TabIndex = 78;
            tbFilterSerialNumber.TextChanged += new System.EventHandler(tbFilterItem_TextChanged);
            // 
            // btnClearFilters
            // 
            btnClearFilters.Location = new System.Drawing.Point(525, 19);
            btnClearFilters.Name = "btnClearFilters";
            btnClearFilters.Size = new System.Drawing.Size(75, 23);
            btnClearFilters.TabIndex = 70;
            btnClearFilters.Text = "Clear Filters";
            btnClearFilters.UseVisualStyleBackColor = true;
            btnClearFilters.Click += new System.EventHandler(btnClearFilters_Click);
            // 
            // tbFilterDescription
            // 
            tbFilterDescription.Location = new System.Drawing.Point(376, 24);
            tbFilterDescription.Name = "tbFilterDescription";
            tbFilterDescription.Size = new System.Drawing.Size(119, 20);
            tbFilterDescription.TabIndex = 76;
            tbFilterDescription.TextChanged += new System.EventHandler(tbFilterItem_TextChanged);
            // 
            // textBox10
            // 
            textBox10.BackColor = System.Drawing.SystemColors.Control;
            textBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox10.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            textBox10.Location = new System.Drawing.Point(35, 24);
            textBox10.Name = "textBox10";
            textBox10.ReadOnly = true;
            textBox10.Size = new System.Drawing.Size(81, 13);
            textBox10.TabIndex = 73;
            textBox10.TabStop = false;
            textBox10.Text = "Equipment:";
            textBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbFilterEquipment
            // 
            tbFilterEquipment.Location = new System.Drawing.Point(122, 21);
            tbFilterEquipment.Name = "tbFilterEquipment";
            tbFilterEquipment.Size = new System.Drawing.Size(119, 20);
            tbFilterEquipment.TabIndex = 75;
            tbFilterEquipment.TextChanged += new System.EventHandler(tbFilterItem_TextChanged);
            // 
            // textBox12
            // 
            textBox12.BackColor = System.Drawing.SystemColors.Control;
            textBox12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox12.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            textBox12.Location = new System.Drawing.Point(258, 27);
            textBox12.Name = "textBox12";
            textBox12.ReadOnly = true;
            textBox12.Size = new System.Drawing.Size(112, 13);
            textBox12.TabIndex = 74;
            textBox12.TabStop = false;
            textBox12.Text = "Description:";
            textBox12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dgvPersonalInventory
            // 
            dgvPersonalInventory.AllowUserToAddRows = false;
            dgvPersonalInventory.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SkyBlue;
            dgvPersonalInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvPersonalInventory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvPersonalInventory.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvPersonalInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvPersonalInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPersonalInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Firefighter, Equipment, SerialNumber, PurchaseDate, Code, Description });
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvPersonalInventory.DefaultCellStyle = dataGridViewCellStyle3;
            dgvPersonalInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvPersonalInventory.Location = new System.Drawing.Point(0, 0);
            dgvPersonalInventory.MultiSelect = false;
            dgvPersonalInventory.Name = "dgvPersonalInventory";
            dgvPersonalInventory.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvPersonalInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dgvPersonalInventory.RowHeadersVisible = false;
            dgvPersonalInventory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvPersonalInventory.Size = new System.Drawing.Size(922, 294);
            dgvPersonalInventory.TabIndex = 79;
            // 
            // Firefighter
            // 
            Firefighter.FillWeight = 25F;
            Firefighter.HeaderText = "Firefighter";
            Firefighter.Name = "Firefighter";
            Firefighter.ReadOnly = true;
            // 
            // Equipment
            // 
            Equipment.FillWeight = 25F;
            Equipment.HeaderText = "Equipment";
            Equipment.Name = "Equipment";
            Equipment.ReadOnly = true;
            // 
            // SerialNumber
            // 
            SerialNumber.FillWeight = 25F;
            SerialNumber.HeaderText = "Serial Number";
            SerialNumber.Name = "SerialNumber";
            SerialNumber.ReadOnly = true;
            // 
            // PurchaseDate
            // 
            PurchaseDate.FillWeight = 25F;
            PurchaseDate.HeaderText = "Purchase Date";
            PurchaseDate.Name = "PurchaseDate";
            PurchaseDate.ReadOnly = true;
            // 
            // Code
            // 
            Code.FillWeight = 20F;
            Code.HeaderText = "Code";
            Code.Name = "Code";
            Code.ReadOnly = true;
            // 
            // Description
            // 
            Description.HeaderText = "Description";
            Description.Name = "Description";
            Description.ReadOnly = true;
            Description.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.Controls.Add(tblblAuditDateTo);
            panel1.Controls.Add(tblblAuditDateFrom);
            panel1.Controls.Add(btnAllModules);
            panel1.Controls.Add(cbIncludeBirthdate);
            panel1.Controls.Add(btnNoneModules);
            panel1.Controls.Add(cbIncludeDL);
            panel1.Controls.Add(cbIncludePhone);
            panel1.Controls.Add(cbIncludeRank);
            panel1.Controls.Add(cbIncludeAddress);
            panel1.Controls.Add(cbIncludeEmail);
            panel1.Controls.Add(cbIncludeRadioID);
            panel1.Controls.Add(cbIncludeDeptID);
            panel1.Controls.Add(lblEndDate);
            panel1.Controls.Add(lblSortBy);
            panel1.Controls.Add(dtServiceEnd);
            panel1.Controls.Add(cbSortBy);
            panel1.Controls.Add(cbAnniversaryMatrix);
            panel1.Controls.Add(cbIncludeBackgroundChecks);
            panel1.Controls.Add(cbIncludeMedicalPreplan);
            panel1.Controls.Add(cbIncludeUniformSizes);
            panel1.Controls.Add(cbIncludeEmergencyContacts);
            panel1.Controls.Add(cbIncludePersonalInventory);
            panel1.Controls.Add(cbIncludeImmunizations);
            panel1.Controls.Add(cbIncludeCustomQuestions);
            panel1.Controls.Add(cbIncludeCertifications);
            panel1.Controls.Add(cbIncludeTraining);
            panel1.Controls.Add(cbIncludeDailyActivities);
            panel1.Controls.Add(cbIncludeMaintenance);
            panel1.Controls.Add(cbIncludeApparatusChecks);
            panel1.Controls.Add(cbNumPerPage);
            panel1.Controls.Add(tblblNumPerPage);
            panel1.Controls.Add(gbFilters);
            panel1.Controls.Add(lnklblAuditReport);
            panel1.Controls.Add(tblblStation);
            panel1.Controls.Add(cbStationAssignment);
            panel1.Controls.Add(cbIncludeCallDetail);
            panel1.Controls.Add(nudFontSize);
            panel1.Controls.Add(nudTextHeight);
            panel1.Controls.Add(nudHorizontalSpaceBetweenLabels);
            panel1.Controls.Add(nudSpaceBetweenLogoAndFFImage);
            panel1.Controls.Add(nudLogoSize);
            panel1.Controls.Add(nudFFImageSize);
            panel1.Controls.Add(nudVerticalSpaceBetweenLabels);
            panel1.Controls.Add(nudLeft);
            panel1.Controls.Add(nudTop);
            panel1.Controls.Add(tblblFFImageSize);
            panel1.Controls.Add(tblblLogoSize);
            panel1.Controls.Add(tblblHorizontalSpaceBetweenLabels);
            panel1.Controls.Add(tblblSpaceBetweenLogoAndFFImage);
            panel1.Controls.Add(tblblVerticalSpaceBetweenLabels);
            panel1.Controls.Add(tblblFontSize);
            panel1.Controls.Add(tblblTextHeight);
            panel1.Controls.Add(tblblTop);
            panel1.Controls.Add(tblblLeft);
            panel1.Controls.Add(tblblEndDate);
            panel1.Controls.Add(tblblStartDate);
            panel1.Controls.Add(dtEndDate);
            panel1.Controls.Add(dtStartDate);
            panel1.Controls.Add(lnklblIDCard);
            panel1.Controls.Add(lnklblActivityReport);
            panel1.Controls.Add(lnklblPersonalInventory);
            panel1.Controls.Add(lblReportTitle);
            panel1.Controls.Add(lnklblPersonnel);
            panel1.Controls.Add(btnGo);
            panel1.Controls.Add(lnklblMailingList);
            panel1.Controls.Add(cbShowInactive);
            panel1.Controls.Add(cbOrderBy);
            panel1.Controls.Add(cbPersonnel);
            panel1.Controls.Add(tblblOrderBy);
            panel1.Controls.Add(tblblPersonnel);
            panel1.Controls.Add(cbHidePrivate);
            panel1.Controls.Add(lnklblLengthofService);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(922, 239);
            panel1.TabIndex = 80;
            // 
            // btnAllModules
            // 
            btnAllModules.Location = new System.Drawing.Point(429, 149);
            btnAllModules.Name = "btnAllModules";
            btnAllModules.Size = new System.Drawing.Size(75, 23);
            btnAllModules.TabIndex = 122;
            btnAllModules.Text = "All";
            btnAllModules.UseVisualStyleBackColor = true;
            btnAllModules.Click += new System.EventHandler(btnAllModules_Click);
            // 
            // cbIncludeBirthdate
            // 
            cbIncludeBirthdate.AutoSize = true;
            cbIncludeBirthdate.Location = new System.Drawing.Point(720, 194);
            cbIncludeBirthdate.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeBirthdate.Name = "cbIncludeBirthdate";
            cbIncludeBirthdate.Size = new System.Drawing.Size(106, 17);
            cbIncludeBirthdate.TabIndex = 144;
            cbIncludeBirthdate.Text = "Include Birthdate";
            cbIncludeBirthdate.UseVisualStyleBackColor = true;
            // 
            // btnNoneModules
            // 
            btnNoneModules.Location = new System.Drawing.Point(429, 120);
            btnNoneModules.Name = "btnNoneModules";
            btnNoneModules.Size = new System.Drawing.Size(75, 23);
            btnNoneModules.TabIndex = 121;
            btnNoneModules.Text = "None";
            btnNoneModules.UseVisualStyleBackColor = true;
            btnNoneModules.Click += new System.EventHandler(btnNoneModules_Click);
            // 
            // cbIncludeDL
            // 
            cbIncludeDL.AutoSize = true;
            cbIncludeDL.Location = new System.Drawing.Point(720, 172);
            cbIncludeDL.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeDL.Name = "cbIncludeDL";
            cbIncludeDL.Size = new System.Drawing.Size(149, 17);
            cbIncludeDL.TabIndex = 143;
            cbIncludeDL.Text = "Include Driver's License #";
            cbIncludeDL.UseVisualStyleBackColor = true;
            // 
            // cbIncludePhone
            // 
            cbIncludePhone.AutoSize = true;
            cbIncludePhone.Location = new System.Drawing.Point(720, 152);
            cbIncludePhone.Margin = new System.Windows.Forms.Padding(2);
            cbIncludePhone.Name = "cbIncludePhone";
            cbIncludePhone.Size = new System.Drawing.Size(95, 17);
            cbIncludePhone.TabIndex = 142;
            cbIncludePhone.Text = "Include Phone";
            cbIncludePhone.UseVisualStyleBackColor = true;
            // 
            // cbIncludeRank
            // 
            cbIncludeRank.AutoSize = true;
            cbIncludeRank.Location = new System.Drawing.Point(720, 85);
            cbIncludeRank.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeRank.Name = "cbIncludeRank";
            cbIncludeRank.Size = new System.Drawing.Size(90, 17);
            cbIncludeRank.TabIndex = 141;
            cbIncludeRank.Text = "Include Rank";
            cbIncludeRank.UseVisualStyleBackColor = true;
            // 
            // cbIncludeAddress
            // 
            cbIncludeAddress.AutoSize = true;
            cbIncludeAddress.Location = new System.Drawing.Point(720, 129);
            cbIncludeAddress.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeAddress.Name = "cbIncludeAddress";
            cbIncludeAddress.Size = new System.Drawing.Size(102, 17);
            cbIncludeAddress.TabIndex = 140;
            cbIncludeAddress.Text = "Include Address";
            cbIncludeAddress.UseVisualStyleBackColor = true;
            // 
            // cbIncludeEmail
            // 
            cbIncludeEmail.AutoSize = true;
            cbIncludeEmail.Location = new System.Drawing.Point(720, 106);
            cbIncludeEmail.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeEmail.Name = "cbIncludeEmail";
            cbIncludeEmail.Size = new System.Drawing.Size(89, 17);
            cbIncludeEmail.TabIndex = 139;
            cbIncludeEmail.Text = "Include Email";
            cbIncludeEmail.UseVisualStyleBackColor = true;
            // 
            // cbIncludeRadioID
            // 
            cbIncludeRadioID.AutoSize = true;
            cbIncludeRadioID.Location = new System.Drawing.Point(720, 62);
            cbIncludeRadioID.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeRadioID.Name = "cbIncludeRadioID";
            cbIncludeRadioID.Size = new System.Drawing.Size(106, 17);
            cbIncludeRadioID.TabIndex = 138;
            cbIncludeRadioID.Text = "Include Radio ID";
            cbIncludeRadioID.UseVisualStyleBackColor = true;
            // 
            // cbIncludeDeptID
            // 
            cbIncludeDeptID.AutoSize = true;
            cbIncludeDeptID.Location = new System.Drawing.Point(720, 38);
            cbIncludeDeptID.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeDeptID.Name = "cbIncludeDeptID";
            cbIncludeDeptID.Size = new System.Drawing.Size(101, 17);
            cbIncludeDeptID.TabIndex = 137;
            cbIncludeDeptID.Text = "Include Dept ID";
            cbIncludeDeptID.UseVisualStyleBackColor = true;
            // 
            // lblEndDate
            // 
            lblEndDate.AutoSize = true;
            lblEndDate.Location = new System.Drawing.Point(556, 199);
            lblEndDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblEndDate.Name = "lblEndDate";
            lblEndDate.Size = new System.Drawing.Size(55, 13);
            lblEndDate.TabIndex = 136;
            lblEndDate.Text = "End Date:";
            // 
            // lblSortBy
            // 
            lblSortBy.AutoSize = true;
            lblSortBy.Location = new System.Drawing.Point(566, 221);
            lblSortBy.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblSortBy.Name = "lblSortBy";
            lblSortBy.Size = new System.Drawing.Size(44, 13);
            lblSortBy.TabIndex = 135;
            lblSortBy.Text = "Sort By:";
            // 
            // dtServiceEnd
            // 
            dtServiceEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtServiceEnd.Location = new System.Drawing.Point(614, 197);
            dtServiceEnd.Margin = new System.Windows.Forms.Padding(2);
            dtServiceEnd.Name = "dtServiceEnd";
            dtServiceEnd.Size = new System.Drawing.Size(92, 20);
            dtServiceEnd.TabIndex = 121;
            // 
            // cbSortBy
            // 
            cbSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSortBy.FormattingEnabled = true;
            cbSortBy.Items.AddRange(new object[] { "In Service", "Dept ID", "Last Name" });
            cbSortBy.Location = new System.Drawing.Point(614, 219);
            cbSortBy.Margin = new System.Windows.Forms.Padding(2);
            cbSortBy.Name = "cbSortBy";
            cbSortBy.Size = new System.Drawing.Size(92, 21);
            cbSortBy.TabIndex = 134;
            // 
            // cbAnniversaryMatrix
            // 
            cbAnniversaryMatrix.AutoSize = true;
            cbAnniversaryMatrix.Location = new System.Drawing.Point(429, 144);
            cbAnniversaryMatrix.Margin = new System.Windows.Forms.Padding(2);
            cbAnniversaryMatrix.Name = "cbAnniversaryMatrix";
            cbAnniversaryMatrix.Size = new System.Drawing.Size(112, 17);
            cbAnniversaryMatrix.TabIndex = 133;
            cbAnniversaryMatrix.Text = "Anniversary Matrix";
            cbAnniversaryMatrix.UseVisualStyleBackColor = true;
            // 
            // cbIncludeBackgroundChecks
            // 
            cbIncludeBackgroundChecks.AutoSize = true;
            cbIncludeBackgroundChecks.Location = new System.Drawing.Point(720, 172);
            cbIncludeBackgroundChecks.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeBackgroundChecks.Name = "cbIncludeBackgroundChecks";
            cbIncludeBackgroundChecks.Size = new System.Drawing.Size(161, 17);
            cbIncludeBackgroundChecks.TabIndex = 132;
            cbIncludeBackgroundChecks.Text = "Include Background Checks";
            cbIncludeBackgroundChecks.UseVisualStyleBackColor = true;
            // 
            // cbIncludeMedicalPreplan
            // 
            cbIncludeMedicalPreplan.AutoSize = true;
            cbIncludeMedicalPreplan.Location = new System.Drawing.Point(720, 128);
            cbIncludeMedicalPreplan.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeMedicalPreplan.Name = "cbIncludeMedicalPreplan";
            cbIncludeMedicalPreplan.Size = new System.Drawing.Size(140, 17);
            cbIncludeMedicalPreplan.TabIndex = 128;
            cbIncludeMedicalPreplan.Text = "Include Medical Preplan";
            cbIncludeMedicalPreplan.UseVisualStyleBackColor = true;
            cbIncludeMedicalPreplan.CheckedChanged += new System.EventHandler(cbIncludeMedicalPreplan_CheckedChanged);
            // 
            // cbIncludeUniformSizes
            // 
            cbIncludeUniformSizes.AutoSize = true;
            cbIncludeUniformSizes.Location = new System.Drawing.Point(720, 150);
            cbIncludeUniformSizes.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeUniformSizes.Name = "cbIncludeUniformSizes";
            cbIncludeUniformSizes.Size = new System.Drawing.Size(128, 17);
            cbIncludeUniformSizes.TabIndex = 129;
            cbIncludeUniformSizes.Text = "Include Uniform Sizes";
            cbIncludeUniformSizes.UseVisualStyleBackColor = true;
            // 
            // cbIncludeEmergencyContacts
            // 
            cbIncludeEmergencyContacts.AutoSize = true;
            cbIncludeEmergencyContacts.Location = new System.Drawing.Point(720, 106);
            cbIncludeEmergencyContacts.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeEmergencyContacts.Name = "cbIncludeEmergencyContacts";
            cbIncludeEmergencyContacts.Size = new System.Drawing.Size(162, 17);
            cbIncludeEmergencyContacts.TabIndex = 127;
            cbIncludeEmergencyContacts.Text = "Include Emergency Contacts";
            cbIncludeEmergencyContacts.UseVisualStyleBackColor = true;
            // 
            // cbIncludePersonalInventory
            // 
            cbIncludePersonalInventory.AutoSize = true;
            cbIncludePersonalInventory.Location = new System.Drawing.Point(720, 194);
            cbIncludePersonalInventory.Margin = new System.Windows.Forms.Padding(2);
            cbIncludePersonalInventory.Name = "cbIncludePersonalInventory";
            cbIncludePersonalInventory.Size = new System.Drawing.Size(152, 17);
            cbIncludePersonalInventory.TabIndex = 130;
            cbIncludePersonalInventory.Text = "Include Personal Inventory";
            cbIncludePersonalInventory.UseVisualStyleBackColor = true;
            // 
            // cbIncludeImmunizations
            // 
            cbIncludeImmunizations.AutoSize = true;
            cbIncludeImmunizations.Location = new System.Drawing.Point(720, 84);
            cbIncludeImmunizations.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeImmunizations.Name = "cbIncludeImmunizations";
            cbIncludeImmunizations.Size = new System.Drawing.Size(130, 17);
            cbIncludeImmunizations.TabIndex = 126;
            cbIncludeImmunizations.Text = "Include Immunizations";
            cbIncludeImmunizations.UseVisualStyleBackColor = true;
            // 
            // cbIncludeCustomQuestions
            // 
            cbIncludeCustomQuestions.AutoSize = true;
            cbIncludeCustomQuestions.Location = new System.Drawing.Point(720, 216);
            cbIncludeCustomQuestions.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeCustomQuestions.Name = "cbIncludeCustomQuestions";
            cbIncludeCustomQuestions.Size = new System.Drawing.Size(149, 17);
            cbIncludeCustomQuestions.TabIndex = 131;
            cbIncludeCustomQuestions.Text = "Include Custom Questions";
            cbIncludeCustomQuestions.UseVisualStyleBackColor = true;
            // 
            // cbIncludeCertifications
            // 
            cbIncludeCertifications.AutoSize = true;
            cbIncludeCertifications.Location = new System.Drawing.Point(720, 63);
            cbIncludeCertifications.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeCertifications.Name = "cbIncludeCertifications";
            cbIncludeCertifications.Size = new System.Drawing.Size(124, 17);
            cbIncludeCertifications.TabIndex = 125;
            cbIncludeCertifications.Text = "Include Certifications";
            cbIncludeCertifications.UseVisualStyleBackColor = true;
            // 
            // cbIncludeTraining
            // 
            cbIncludeTraining.AutoSize = true;
            cbIncludeTraining.Location = new System.Drawing.Point(720, 152);
            cbIncludeTraining.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeTraining.Name = "cbIncludeTraining";
            cbIncludeTraining.Size = new System.Drawing.Size(102, 17);
            cbIncludeTraining.TabIndex = 124;
            cbIncludeTraining.Text = "Include Training";
            cbIncludeTraining.UseVisualStyleBackColor = true;
            // 
            // cbIncludeDailyActivities
            // 
            cbIncludeDailyActivities.AutoSize = true;
            cbIncludeDailyActivities.Location = new System.Drawing.Point(720, 63);
            cbIncludeDailyActivities.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeDailyActivities.Name = "cbIncludeDailyActivities";
            cbIncludeDailyActivities.Size = new System.Drawing.Size(132, 17);
            cbIncludeDailyActivities.TabIndex = 123;
            cbIncludeDailyActivities.Text = "Include Daily Activities";
            cbIncludeDailyActivities.UseVisualStyleBackColor = true;
            // 
            // cbIncludeMaintenance
            // 
            cbIncludeMaintenance.AutoSize = true;
            cbIncludeMaintenance.Location = new System.Drawing.Point(720, 106);
            cbIncludeMaintenance.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeMaintenance.Name = "cbIncludeMaintenance";
            cbIncludeMaintenance.Size = new System.Drawing.Size(126, 17);
            cbIncludeMaintenance.TabIndex = 122;
            cbIncludeMaintenance.Text = "Include Maintenance";
            cbIncludeMaintenance.UseVisualStyleBackColor = true;
            // 
            // cbIncludeApparatusChecks
            // 
            cbIncludeApparatusChecks.AutoSize = true;
            cbIncludeApparatusChecks.Location = new System.Drawing.Point(720, 84);
            cbIncludeApparatusChecks.Margin = new System.Windows.Forms.Padding(2);
            cbIncludeApparatusChecks.Name = "cbIncludeApparatusChecks";
            cbIncludeApparatusChecks.Size = new System.Drawing.Size(151, 17);
            cbIncludeApparatusChecks.TabIndex = 121;
            cbIncludeApparatusChecks.Text = "Include Apparatus Checks";
            cbIncludeApparatusChecks.UseVisualStyleBackColor = true;
            // 
            // cbNumPerPage
            // 
            cbNumPerPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbNumPerPage.FormattingEnabled = true;
            cbNumPerPage.Items.AddRange(new object[] { "4", "6", "8", "10" });
            cbNumPerPage.Location = new System.Drawing.Point(755, 143);
            cbNumPerPage.Margin = new System.Windows.Forms.Padding(2);
            cbNumPerPage.Name = "cbNumPerPage";
            cbNumPerPage.Size = new System.Drawing.Size(50, 21);
            cbNumPerPage.TabIndex = 120;
            // 
            // tblblNumPerPage
            // 
            tblblNumPerPage.BackColor = System.Drawing.SystemColors.Control;
            tblblNumPerPage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblNumPerPage.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblNumPerPage.Location = new System.Drawing.Point(638, 145);
            tblblNumPerPage.Name = "tblblNumPerPage";
            tblblNumPerPage.ReadOnly = true;
            tblblNumPerPage.Size = new System.Drawing.Size(112, 13);
            tblblNumPerPage.TabIndex = 119;
            tblblNumPerPage.TabStop = false;
            tblblNumPerPage.Text = "Number Per Page:";
            tblblNumPerPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbFilters
            // 
            gbFilters.Controls.Add(textBox3);
            gbFilters.Controls.Add(clbModules);
            gbFilters.Controls.Add(tbAuditDescription);
            gbFilters.Controls.Add(tbAuditItem);
            gbFilters.Controls.Add(tblblAuditDescription);
            gbFilters.Controls.Add(tblblAuditItem);
            gbFilters.Location = new System.Drawing.Point(187, 6);
            gbFilters.Margin = new System.Windows.Forms.Padding(2);
            gbFilters.Name = "gbFilters";
            gbFilters.Padding = new System.Windows.Forms.Padding(2);
            gbFilters.Size = new System.Drawing.Size(238, 227);
            gbFilters.TabIndex = 118;
            gbFilters.TabStop = false;
            gbFilters.Text = "Filters";
            // 
            // textBox3
            // 
            textBox3.BackColor = System.Drawing.SystemColors.Control;
            textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox3.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            textBox3.Location = new System.Drawing.Point(22, 68);
            textBox3.Name = "textBox3";
            textBox3.ReadOnly = true;
            textBox3.Size = new System.Drawing.Size(53, 13);
            textBox3.TabIndex = 120;
            textBox3.TabStop = false;
            textBox3.Text = "Modules:";
            textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // clbModules
            // 
            clbModules.CheckOnClick = true;
            clbModules.FormattingEnabled = true;
            clbModules.Location = new System.Drawing.Point(81, 66);
            clbModules.Margin = new System.Windows.Forms.Padding(2);
            clbModules.Name = "clbModules";
            clbModules.Size = new System.Drawing.Size(153, 154);
            clbModules.TabIndex = 119;
            // 
            // tbAuditDescription
            // 
            tbAuditDescription.Location = new System.Drawing.Point(81, 42);
            tbAuditDescription.Name = "tbAuditDescription";
            tbAuditDescription.Size = new System.Drawing.Size(119, 20);
            tbAuditDescription.TabIndex = 115;
            // 
            // tbAuditItem
            // 
            tbAuditItem.Location = new System.Drawing.Point(81, 18);
            tbAuditItem.Name = "tbAuditItem";
            tbAuditItem.Size = new System.Drawing.Size(119, 20);
            tbAuditItem.TabIndex = 117;
            // 
            // tblblAuditDescription
            // 
            tblblAuditDescription.BackColor = System.Drawing.SystemColors.Control;
            tblblAuditDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblAuditDescription.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblAuditDescription.Location = new System.Drawing.Point(5, 45);
            tblblAuditDescription.Name = "tblblAuditDescription";
            tblblAuditDescription.ReadOnly = true;
            tblblAuditDescription.Size = new System.Drawing.Size(70, 13);
            tblblAuditDescription.TabIndex = 114;
            tblblAuditDescription.TabStop = false;
            tblblAuditDescription.Text = "Description:";
            tblblAuditDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblAuditItem
            // 
            tblblAuditItem.BackColor = System.Drawing.SystemColors.Control;
            tblblAuditItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblAuditItem.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblAuditItem.Location = new System.Drawing.Point(44, 20);
            tblblAuditItem.Name = "tblblAuditItem";
            tblblAuditItem.ReadOnly = true;
            tblblAuditItem.Size = new System.Drawing.Size(32, 13);
            tblblAuditItem.TabIndex = 116;
            tblblAuditItem.TabStop = false;
            tblblAuditItem.Text = "Item:";
            tblblAuditItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lnklblAuditReport
            // 
            lnklblAuditReport.AutoSize = true;
            lnklblAuditReport.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lnklblAuditReport.Location = new System.Drawing.Point(15, 167);
            lnklblAuditReport.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lnklblAuditReport.Name = "lnklblAuditReport";
            lnklblAuditReport.Size = new System.Drawing.Size(78, 13);
            lnklblAuditReport.TabIndex = 113;
            lnklblAuditReport.TabStop = true;
            lnklblAuditReport.Text = "Audit Report";
            lnklblAuditReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnklblAuditReport_LinkClicked);
            // 
            // tblblStation
            // 
            tblblStation.BackColor = System.Drawing.SystemColors.Control;
            tblblStation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblStation.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblStation.Location = new System.Drawing.Point(360, 172);
            tblblStation.Name = "tblblStation";
            tblblStation.ReadOnly = true;
            tblblStation.Size = new System.Drawing.Size(63, 13);
            tblblStation.TabIndex = 112;
            tblblStation.TabStop = false;
            tblblStation.Text = "Station:";
            tblblStation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbStationAssignment
            // 
            cbStationAssignment.DropDownHeight = 500;
            cbStationAssignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbStationAssignment.FormattingEnabled = true;
            cbStationAssignment.IntegralHeight = false;
            cbStationAssignment.Location = new System.Drawing.Point(429, 169);
            cbStationAssignment.Name = "cbStationAssignment";
            cbStationAssignment.Size = new System.Drawing.Size(246, 21);
            cbStationAssignment.TabIndex = 111;
            cbStationAssignment.SelectedIndexChanged += new System.EventHandler(cbStationAssignment_SelectedIndexChanged);
            // 
            // cbIncludeCallDetail
            // 
            cbIncludeCallDetail.AutoSize = true;
            cbIncludeCallDetail.BackColor = System.Drawing.Color.Transparent;
            cbIncludeCallDetail.Location = new System.Drawing.Point(720, 129);
            cbIncludeCallDetail.Name = "cbIncludeCallDetail";
            cbIncludeCallDetail.Size = new System.Drawing.Size(163, 17);
            cbIncludeCallDetail.TabIndex = 104;
            cbIncludeCallDetail.Text = "Include Call and Event Detail";
            cbIncludeCallDetail.UseVisualStyleBackColor = false;
            // 
            // nudFontSize
            // 
            nudFontSize.Location = new System.Drawing.Point(586, 143);
            nudFontSize.Name = "nudFontSize";
            nudFontSize.Size = new System.Drawing.Size(48, 20);
            nudFontSize.TabIndex = 102;
            nudFontSize.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // nudTextHeight
            // 
            nudTextHeight.Location = new System.Drawing.Point(586, 117);
            nudTextHeight.Name = "nudTextHeight";
            nudTextHeight.Size = new System.Drawing.Size(48, 20);
            nudTextHeight.TabIndex = 101;
            nudTextHeight.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // nudHorizontalSpaceBetweenLabels
            // 
            nudHorizontalSpaceBetweenLabels.Location = new System.Drawing.Point(586, 91);
            nudHorizontalSpaceBetweenLabels.Name = "nudHorizontalSpaceBetweenLabels";
            nudHorizontalSpaceBetweenLabels.Size = new System.Drawing.Size(48, 20);
            nudHorizontalSpaceBetweenLabels.TabIndex = 100;
            nudHorizontalSpaceBetweenLabels.Value = new decimal(new int[] { 40, 0, 0, 0 });
            // 
            // nudSpaceBetweenLogoAndFFImage
            // 
            nudSpaceBetweenLogoAndFFImage.Location = new System.Drawing.Point(586, 39);
            nudSpaceBetweenLogoAndFFImage.Name = "nudSpaceBetweenLogoAndFFImage";
            nudSpaceBetweenLogoAndFFImage.Size = new System.Drawing.Size(48, 20);
            nudSpaceBetweenLogoAndFFImage.TabIndex = 99;
            nudSpaceBetweenLogoAndFFImage.Value = new decimal(new int[] { 40, 0, 0, 0 });
            // 
            // nudLogoSize
            // 
            nudLogoSize.Location = new System.Drawing.Point(756, 91);
            nudLogoSize.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            nudLogoSize.Name = "nudLogoSize";
            nudLogoSize.Size = new System.Drawing.Size(48, 20);
            nudLogoSize.TabIndex = 98;
            nudLogoSize.Value = new decimal(new int[] { 75, 0, 0, 0 });
            // 
            // nudFFImageSize
            // 
            nudFFImageSize.Location = new System.Drawing.Point(756, 117);
            nudFFImageSize.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            nudFFImageSize.Name = "nudFFImageSize";
            nudFFImageSize.Size = new System.Drawing.Size(48, 20);
            nudFFImageSize.TabIndex = 97;
            nudFFImageSize.Value = new decimal(new int[] { 120, 0, 0, 0 });
            // 
            // nudVerticalSpaceBetweenLabels
            // 
            nudVerticalSpaceBetweenLabels.Location = new System.Drawing.Point(586, 65);
            nudVerticalSpaceBetweenLabels.Name = "nudVerticalSpaceBetweenLabels";
            nudVerticalSpaceBetweenLabels.Size = new System.Drawing.Size(48, 20);
            nudVerticalSpaceBetweenLabels.TabIndex = 96;
            nudVerticalSpaceBetweenLabels.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // nudLeft
            // 
            nudLeft.Location = new System.Drawing.Point(756, 65);
            nudLeft.Name = "nudLeft";
            nudLeft.Size = new System.Drawing.Size(48, 20);
            nudLeft.TabIndex = 95;
            nudLeft.Value = new decimal(new int[] { 25, 0, 0, 0 });
            // 
            // nudTop
            // 
            nudTop.Location = new System.Drawing.Point(756, 39);
            nudTop.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            nudTop.Name = "nudTop";
            nudTop.Size = new System.Drawing.Size(48, 20);
            nudTop.TabIndex = 94;
            nudTop.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // tblblFFImageSize
            // 
            tblblFFImageSize.BackColor = System.Drawing.SystemColors.Control;
            tblblFFImageSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblFFImageSize.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblFFImageSize.Location = new System.Drawing.Point(638, 119);
            tblblFFImageSize.Name = "tblblFFImageSize";
            tblblFFImageSize.ReadOnly = true;
            tblblFFImageSize.Size = new System.Drawing.Size(112, 13);
            tblblFFImageSize.TabIndex = 93;
            tblblFFImageSize.TabStop = false;
            tblblFFImageSize.Text = "FF Image Size:";
            tblblFFImageSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblLogoSize
            // 
            tblblLogoSize.BackColor = System.Drawing.SystemColors.Control;
            tblblLogoSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblLogoSize.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblLogoSize.Location = new System.Drawing.Point(665, 93);
            tblblLogoSize.Name = "tblblLogoSize";
            tblblLogoSize.ReadOnly = true;
            tblblLogoSize.Size = new System.Drawing.Size(85, 13);
            tblblLogoSize.TabIndex = 92;
            tblblLogoSize.TabStop = false;
            tblblLogoSize.Text = "Logo Size:";
            tblblLogoSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblHorizontalSpaceBetweenLabels
            // 
            tblblHorizontalSpaceBetweenLabels.BackColor = System.Drawing.SystemColors.Control;
            tblblHorizontalSpaceBetweenLabels.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblHorizontalSpaceBetweenLabels.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblHorizontalSpaceBetweenLabels.Location = new System.Drawing.Point(349, 93);
            tblblHorizontalSpaceBetweenLabels.Name = "tblblHorizontalSpaceBetweenLabels";
            tblblHorizontalSpaceBetweenLabels.ReadOnly = true;
            tblblHorizontalSpaceBetweenLabels.Size = new System.Drawing.Size(231, 13);
            tblblHorizontalSpaceBetweenLabels.TabIndex = 91;
            tblblHorizontalSpaceBetweenLabels.TabStop = false;
            tblblHorizontalSpaceBetweenLabels.Text = "Horizontal Space Between Labels:";
            tblblHorizontalSpaceBetweenLabels.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblSpaceBetweenLogoAndFFImage
            // 
            tblblSpaceBetweenLogoAndFFImage.BackColor = System.Drawing.SystemColors.Control;
            tblblSpaceBetweenLogoAndFFImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblSpaceBetweenLogoAndFFImage.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblSpaceBetweenLogoAndFFImage.Location = new System.Drawing.Point(333, 41);
            tblblSpaceBetweenLogoAndFFImage.Name = "tblblSpaceBetweenLogoAndFFImage";
            tblblSpaceBetweenLogoAndFFImage.ReadOnly = true;
            tblblSpaceBetweenLogoAndFFImage.Size = new System.Drawing.Size(247, 13);
            tblblSpaceBetweenLogoAndFFImage.TabIndex = 90;
            tblblSpaceBetweenLogoAndFFImage.TabStop = false;
            tblblSpaceBetweenLogoAndFFImage.Text = "Space Between Logo and FF Image:";
            tblblSpaceBetweenLogoAndFFImage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblVerticalSpaceBetweenLabels
            // 
            tblblVerticalSpaceBetweenLabels.BackColor = System.Drawing.SystemColors.Control;
            tblblVerticalSpaceBetweenLabels.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblVerticalSpaceBetweenLabels.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblVerticalSpaceBetweenLabels.Location = new System.Drawing.Point(349, 67);
            tblblVerticalSpaceBetweenLabels.Name = "tblblVerticalSpaceBetweenLabels";
            tblblVerticalSpaceBetweenLabels.ReadOnly = true;
            tblblVerticalSpaceBetweenLabels.Size = new System.Drawing.Size(231, 13);
            tblblVerticalSpaceBetweenLabels.TabIndex = 89;
            tblblVerticalSpaceBetweenLabels.TabStop = false;
            tblblVerticalSpaceBetweenLabels.Text = "Vertical Space Between Labels:";
            tblblVerticalSpaceBetweenLabels.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblFontSize
            // 
            tblblFontSize.BackColor = System.Drawing.SystemColors.Control;
            tblblFontSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblFontSize.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblFontSize.Location = new System.Drawing.Point(468, 145);
            tblblFontSize.Name = "tblblFontSize";
            tblblFontSize.ReadOnly = true;
            tblblFontSize.Size = new System.Drawing.Size(112, 13);
            tblblFontSize.TabIndex = 88;
            tblblFontSize.TabStop = false;
            tblblFontSize.Text = "Font Size:";
            tblblFontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblTextHeight
            // 
            tblblTextHeight.BackColor = System.Drawing.SystemColors.Control;
            tblblTextHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblTextHeight.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblTextHeight.Location = new System.Drawing.Point(468, 119);
            tblblTextHeight.Name = "tblblTextHeight";
            tblblTextHeight.ReadOnly = true;
            tblblTextHeight.Size = new System.Drawing.Size(112, 13);
            tblblTextHeight.TabIndex = 87;
            tblblTextHeight.TabStop = false;
            tblblTextHeight.Text = "Text Height:";
            tblblTextHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblTop
            // 
            tblblTop.BackColor = System.Drawing.SystemColors.Control;
            tblblTop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblTop.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblTop.Location = new System.Drawing.Point(638, 41);
            tblblTop.Name = "tblblTop";
            tblblTop.ReadOnly = true;
            tblblTop.Size = new System.Drawing.Size(112, 13);
            tblblTop.TabIndex = 86;
            tblblTop.TabStop = false;
            tblblTop.Text = "Top:";
            tblblTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblLeft
            // 
            tblblLeft.BackColor = System.Drawing.SystemColors.Control;
            tblblLeft.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblLeft.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblLeft.Location = new System.Drawing.Point(638, 67);
            tblblLeft.Name = "tblblLeft";
            tblblLeft.ReadOnly = true;
            tblblLeft.Size = new System.Drawing.Size(112, 13);
            tblblLeft.TabIndex = 85;
            tblblLeft.TabStop = false;
            tblblLeft.Text = "Left:";
            tblblLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblEndDate
            // 
            tblblEndDate.BackColor = System.Drawing.SystemColors.Control;
            tblblEndDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblEndDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblEndDate.Location = new System.Drawing.Point(311, 97);
            tblblEndDate.Name = "tblblEndDate";
            tblblEndDate.ReadOnly = true;
            tblblEndDate.Size = new System.Drawing.Size(112, 13);
            tblblEndDate.TabIndex = 84;
            tblblEndDate.TabStop = false;
            tblblEndDate.Text = "End Date:";
            tblblEndDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblStartDate
            // 
            tblblStartDate.BackColor = System.Drawing.SystemColors.Control;
            tblblStartDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblStartDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblStartDate.Location = new System.Drawing.Point(311, 71);
            tblblStartDate.Name = "tblblStartDate";
            tblblStartDate.ReadOnly = true;
            tblblStartDate.Size = new System.Drawing.Size(112, 13);
            tblblStartDate.TabIndex = 83;
            tblblStartDate.TabStop = false;
            tblblStartDate.Text = "Start Date:";
            tblblStartDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtEndDate
            // 
            dtEndDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtEndDate.Location = new System.Drawing.Point(429, 94);
            dtEndDate.Name = "dtEndDate";
            dtEndDate.Size = new System.Drawing.Size(151, 20);
            dtEndDate.TabIndex = 82;
            dtEndDate.CloseUp += new System.EventHandler(dtEndDate_CloseUp);
            // 
            // dtStartDate
            // 
            dtStartDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtStartDate.Location = new System.Drawing.Point(429, 49);
            dtStartDate.Name = "dtStartDate";
            dtStartDate.Size = new System.Drawing.Size(151, 20);
            dtStartDate.TabIndex = 81;
            dtStartDate.CloseUp += new System.EventHandler(dtStartDate_CloseUp);
            // 
            // lnklblIDCard
            // 
            lnklblIDCard.AutoSize = true;
            lnklblIDCard.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lnklblIDCard.Location = new System.Drawing.Point(15, 146);
            lnklblIDCard.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lnklblIDCard.Name = "lnklblIDCard";
            lnklblIDCard.Size = new System.Drawing.Size(59, 13);
            lnklblIDCard.TabIndex = 80;
            lnklblIDCard.TabStop = true;
            lnklblIDCard.Text = "ID Cards";
            lnklblIDCard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnklblIDCard_LinkClicked);
            // 
            // lnklblActivityReport
            // 
            lnklblActivityReport.AutoSize = true;
            lnklblActivityReport.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lnklblActivityReport.Location = new System.Drawing.Point(15, 126);
            lnklblActivityReport.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lnklblActivityReport.Name = "lnklblActivityReport";
            lnklblActivityReport.Size = new System.Drawing.Size(91, 13);
            lnklblActivityReport.TabIndex = 79;
            lnklblActivityReport.TabStop = true;
            lnklblActivityReport.Text = "Activity Report";
            lnklblActivityReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnklblActivityReport_LinkClicked);
            // 
            // lnklblPersonalInventory
            // 
            lnklblPersonalInventory.AutoSize = true;
            lnklblPersonalInventory.BackColor = System.Drawing.Color.Transparent;
            lnklblPersonalInventory.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lnklblPersonalInventory.Location = new System.Drawing.Point(15, 85);
            lnklblPersonalInventory.Name = "lnklblPersonalInventory";
            lnklblPersonalInventory.Size = new System.Drawing.Size(116, 13);
            lnklblPersonalInventory.TabIndex = 78;
            lnklblPersonalInventory.TabStop = true;
            lnklblPersonalInventory.Text = "Personal Inventory";
            lnklblPersonalInventory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnklblPersonalInventory_LinkClicked);
            // 
            // panel2
            // 
            panel2.AutoScroll = true;
            panel2.Controls.Add(panel4);
            panel2.Controls.Add(panel3);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 239);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(922, 389);
            panel2.TabIndex = 81;
            // 
            // panel4
            // 
            panel4.AutoScroll = true;
            panel4.Controls.Add(dgvPersonalInventory);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(0, 95);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(922, 294);
            panel4.TabIndex = 81;
            // 
            // panel3
            // 
            panel3.AutoScroll = true;
            panel3.Controls.Add(groupBox2);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(922, 95);
            panel3.TabIndex = 80;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.FillWeight = 10F;
            dataGridViewTextBoxColumn1.HeaderText = "ID";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Width = 41;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.FillWeight = 25F;
            dataGridViewTextBoxColumn2.HeaderText = "Firefighter";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Width = 104;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.FillWeight = 25F;
            dataGridViewTextBoxColumn3.HeaderText = "Equipment";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.Width = 103;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.FillWeight = 25F;
            dataGridViewTextBoxColumn4.HeaderText = "Serial Number";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.ReadOnly = true;
            dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewTextBoxColumn4.Width = 103;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.FillWeight = 20F;
            dataGridViewTextBoxColumn5.HeaderText = "Description";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.ReadOnly = true;
            dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewTextBoxColumn5.Width = 414;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.HeaderText = "Description";
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            dataGridViewTextBoxColumn6.ReadOnly = true;
            dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewTextBoxColumn6.Width = 557;
            // 
            // tblblAuditDateFrom
            // 
            tblblAuditDateFrom.BackColor = System.Drawing.SystemColors.Control;
            tblblAuditDateFrom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblAuditDateFrom.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblAuditDateFrom.Location = new System.Drawing.Point(426, 29);
            tblblAuditDateFrom.Name = "tblblAuditDateFrom";
            tblblAuditDateFrom.ReadOnly = true;
            tblblAuditDateFrom.Size = new System.Drawing.Size(53, 13);
            tblblAuditDateFrom.TabIndex = 121;
            tblblAuditDateFrom.TabStop = false;
            tblblAuditDateFrom.Text = "From:";
            // 
            // tblblAuditDateTo
            // 
            tblblAuditDateTo.BackColor = System.Drawing.SystemColors.Control;
            tblblAuditDateTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tblblAuditDateTo.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tblblAuditDateTo.Location = new System.Drawing.Point(426, 75);
            tblblAuditDateTo.Name = "tblblAuditDateTo";
            tblblAuditDateTo.ReadOnly = true;
            tblblAuditDateTo.Size = new System.Drawing.Size(53, 13);
            tblblAuditDateTo.TabIndex = 145;
            tblblAuditDateTo.TabStop = false;
            tblblAuditDateTo.Text = "To:";
            // 
            // PersonnelReportsFrm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(922, 628);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Name = "PersonnelReportsFrm";
            Text = "PersonnelReportsFrm";
            Load += new System.EventHandler(PersonnelReportsFrm_Load);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPersonalInventory).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            gbFilters.ResumeLayout(false);
            gbFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudFontSize).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTextHeight).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudHorizontalSpaceBetweenLabels).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudSpaceBetweenLogoAndFFImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudLogoSize).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudFFImageSize).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudVerticalSpaceBetweenLabels).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudLeft).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTop).EndInit();
            panel2.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
