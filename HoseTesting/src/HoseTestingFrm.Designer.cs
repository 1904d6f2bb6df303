namespace FentaRen.PlugIns.HoseTesting
{
    partial class HoseTestingFrm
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
            this.tvHoses = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAddHoses = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbAddInspections = new System.Windows.Forms.ToolStripButton();
            this.lblID = new System.Windows.Forms.Label();
            this.lblID2 = new System.Windows.Forms.Label();
            this.lblHoseNumber = new System.Windows.Forms.Label();
            this.tbHoseNumber = new System.Windows.Forms.TextBox();
            this.lblStationAssignment = new System.Windows.Forms.Label();
            this.cbStationAssignment = new System.Windows.Forms.ComboBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.cbSize = new System.Windows.Forms.ComboBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.cbLength = new System.Windows.Forms.ComboBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.cbColor = new System.Windows.Forms.ComboBox();
            this.lblHoseType = new System.Windows.Forms.Label();
            this.cbHoseType = new System.Windows.Forms.ComboBox();
            this.lblHoseConstruction = new System.Windows.Forms.Label();
            this.cbHoseConstruction = new System.Windows.Forms.ComboBox();
            this.lblHoseCoupling = new System.Windows.Forms.Label();
            this.cbHoseCoupling = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.tbLocation = new System.Windows.Forms.TextBox();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.tbManufacturer = new System.Windows.Forms.TextBox();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.tbProductCode = new System.Windows.Forms.TextBox();
            this.lblManufactureDate = new System.Windows.Forms.Label();
            this.dtpManufactureDate = new System.Windows.Forms.DateTimePicker();
            this.lblPurchaseDate = new System.Windows.Forms.Label();
            this.dtpPurchaseDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndOfServiceDate = new System.Windows.Forms.Label();
            this.dtpEndOfServiceDate = new System.Windows.Forms.DateTimePicker();
            this.lblNotes = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.lvInspections = new System.Windows.Forms.ListView();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.chPressure = new System.Windows.Forms.ColumnHeader();
            this.chTime = new System.Windows.Forms.ColumnHeader();
            this.chCondition = new System.Windows.Forms.ColumnHeader();
            this.chInspectedBy = new System.Windows.Forms.ColumnHeader();
            this.chComments = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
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
            this.splitContainer2.Panel1.Controls.Add(this.tvHoses);
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer2.Panel2.Controls.Add(this.lblID);
            this.splitContainer2.Panel2.Controls.Add(this.lblID2);
            this.splitContainer2.Panel2.Controls.Add(this.lblHoseNumber);
            this.splitContainer2.Panel2.Controls.Add(this.tbHoseNumber);
            this.splitContainer2.Panel2.Controls.Add(this.lblStationAssignment);
            this.splitContainer2.Panel2.Controls.Add(this.cbStationAssignment);
            this.splitContainer2.Panel2.Controls.Add(this.lblSize);
            this.splitContainer2.Panel2.Controls.Add(this.cbSize);
            this.splitContainer2.Panel2.Controls.Add(this.lblLength);
            this.splitContainer2.Panel2.Controls.Add(this.cbLength);
            this.splitContainer2.Panel2.Controls.Add(this.lblColor);
            this.splitContainer2.Panel2.Controls.Add(this.cbColor);
            this.splitContainer2.Panel2.Controls.Add(this.lblHoseType);
            this.splitContainer2.Panel2.Controls.Add(this.cbHoseType);
            this.splitContainer2.Panel2.Controls.Add(this.lblHoseConstruction);
            this.splitContainer2.Panel2.Controls.Add(this.cbHoseConstruction);
            this.splitContainer2.Panel2.Controls.Add(this.lblHoseCoupling);
            this.splitContainer2.Panel2.Controls.Add(this.cbHoseCoupling);
            this.splitContainer2.Panel2.Controls.Add(this.lblLocation);
            this.splitContainer2.Panel2.Controls.Add(this.tbLocation);
            this.splitContainer2.Panel2.Controls.Add(this.lblManufacturer);
            this.splitContainer2.Panel2.Controls.Add(this.tbManufacturer);
            this.splitContainer2.Panel2.Controls.Add(this.lblProductCode);
            this.splitContainer2.Panel2.Controls.Add(this.tbProductCode);
            this.splitContainer2.Panel2.Controls.Add(this.lblManufactureDate);
            this.splitContainer2.Panel2.Controls.Add(this.dtpManufactureDate);
            this.splitContainer2.Panel2.Controls.Add(this.lblPurchaseDate);
            this.splitContainer2.Panel2.Controls.Add(this.dtpPurchaseDate);
            this.splitContainer2.Panel2.Controls.Add(this.lblEndOfServiceDate);
            this.splitContainer2.Panel2.Controls.Add(this.dtpEndOfServiceDate);
            this.splitContainer2.Panel2.Controls.Add(this.lblNotes);
            this.splitContainer2.Panel2.Controls.Add(this.tbNotes);
            this.splitContainer2.Panel2.Controls.Add(this.lvInspections);
            this.splitContainer2.Size = new System.Drawing.Size(989, 720);
            this.splitContainer2.SplitterDistance = 250;
            this.splitContainer2.TabIndex = 0;
            // 
            // tvHoses
            // 
            this.tvHoses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvHoses.HideSelection = false;
            this.tvHoses.Name = "tvHoses";
            this.tvHoses.TabIndex = 0;
            this.tvHoses.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvHoses_AfterSelect);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddHoses,
            this.tsbSave,
            this.tsbDelete,
            this.tsbAddInspections});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 1;
            // 
            // tsbAddHoses
            // 
            this.tsbAddHoses.Name = "tsbAddHoses";
            this.tsbAddHoses.Text = "Add Hoses";
            this.tsbAddHoses.Click += new System.EventHandler(this.tsbAddHoses_Click);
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
            // tsbAddInspections
            // 
            this.tsbAddInspections.Name = "tsbAddInspections";
            this.tsbAddInspections.Text = "Add Inspections";
            this.tsbAddInspections.Click += new System.EventHandler(this.tsbAddInspections_Click);
            // 
            // lblID
            // 
            this.lblID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID.Location = new System.Drawing.Point(4, 40);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(150, 20);
            this.lblID.Text = "ID:";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.Location = new System.Drawing.Point(160, 43);
            this.lblID2.Name = "lblID2";
            this.lblID2.Text = "ID Number";
            // 
            // lblHoseNumber
            // 
            this.lblHoseNumber.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoseNumber.Location = new System.Drawing.Point(4, 66);
            this.lblHoseNumber.Name = "lblHoseNumber";
            this.lblHoseNumber.Size = new System.Drawing.Size(150, 20);
            this.lblHoseNumber.Text = "Hose ID:";
            this.lblHoseNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbHoseNumber
            // 
            this.tbHoseNumber.Location = new System.Drawing.Point(160, 66);
            this.tbHoseNumber.Name = "tbHoseNumber";
            this.tbHoseNumber.Size = new System.Drawing.Size(220, 22);
            this.tbHoseNumber.TabIndex = 2;
            // 
            // lblStationAssignment
            // 
            this.lblStationAssignment.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStationAssignment.Location = new System.Drawing.Point(4, 94);
            this.lblStationAssignment.Name = "lblStationAssignment";
            this.lblStationAssignment.Size = new System.Drawing.Size(150, 20);
            this.lblStationAssignment.Text = "Station:";
            this.lblStationAssignment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbStationAssignment
            // 
            this.cbStationAssignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStationAssignment.Location = new System.Drawing.Point(160, 94);
            this.cbStationAssignment.Name = "cbStationAssignment";
            this.cbStationAssignment.Size = new System.Drawing.Size(220, 24);
            this.cbStationAssignment.TabIndex = 3;
            // 
            // lblSize
            // 
            this.lblSize.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSize.Location = new System.Drawing.Point(4, 124);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(150, 20);
            this.lblSize.Text = "Size:";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSize
            // 
            this.cbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSize.Location = new System.Drawing.Point(160, 124);
            this.cbSize.Name = "cbSize";
            this.cbSize.Size = new System.Drawing.Size(220, 24);
            this.cbSize.TabIndex = 4;
            // 
            // lblLength
            // 
            this.lblLength.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLength.Location = new System.Drawing.Point(4, 154);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(150, 20);
            this.lblLength.Text = "Length:";
            this.lblLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbLength
            // 
            this.cbLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLength.Location = new System.Drawing.Point(160, 154);
            this.cbLength.Name = "cbLength";
            this.cbLength.Size = new System.Drawing.Size(220, 24);
            this.cbLength.TabIndex = 5;
            // 
            // lblColor
            // 
            this.lblColor.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColor.Location = new System.Drawing.Point(4, 184);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(150, 20);
            this.lblColor.Text = "Color:";
            this.lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbColor
            // 
            this.cbColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbColor.Location = new System.Drawing.Point(160, 184);
            this.cbColor.Name = "cbColor";
            this.cbColor.Size = new System.Drawing.Size(220, 24);
            this.cbColor.TabIndex = 6;
            // 
            // lblHoseType
            // 
            this.lblHoseType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoseType.Location = new System.Drawing.Point(4, 214);
            this.lblHoseType.Name = "lblHoseType";
            this.lblHoseType.Size = new System.Drawing.Size(150, 20);
            this.lblHoseType.Text = "Type:";
            this.lblHoseType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbHoseType
            // 
            this.cbHoseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHoseType.Items.AddRange(new object[] {
            "",
            "Attack",
            "Booster",
            "Forestry",
            "Relay",
            "Suction",
            "Supply"});
            this.cbHoseType.Location = new System.Drawing.Point(160, 214);
            this.cbHoseType.Name = "cbHoseType";
            this.cbHoseType.Size = new System.Drawing.Size(220, 24);
            this.cbHoseType.TabIndex = 7;
            // 
            // lblHoseConstruction
            // 
            this.lblHoseConstruction.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoseConstruction.Location = new System.Drawing.Point(4, 244);
            this.lblHoseConstruction.Name = "lblHoseConstruction";
            this.lblHoseConstruction.Size = new System.Drawing.Size(150, 20);
            this.lblHoseConstruction.Text = "Construction:";
            this.lblHoseConstruction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbHoseConstruction
            // 
            this.cbHoseConstruction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHoseConstruction.Items.AddRange(new object[] {
            "",
            "Double-Jacket",
            "Rubber",
            "Single-Jacket"});
            this.cbHoseConstruction.Location = new System.Drawing.Point(160, 244);
            this.cbHoseConstruction.Name = "cbHoseConstruction";
            this.cbHoseConstruction.Size = new System.Drawing.Size(220, 24);
            this.cbHoseConstruction.TabIndex = 8;
            // 
            // lblHoseCoupling
            // 
            this.lblHoseCoupling.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoseCoupling.Location = new System.Drawing.Point(4, 274);
            this.lblHoseCoupling.Name = "lblHoseCoupling";
            this.lblHoseCoupling.Size = new System.Drawing.Size(150, 20);
            this.lblHoseCoupling.Text = "Coupling:";
            this.lblHoseCoupling.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbHoseCoupling
            // 
            this.cbHoseCoupling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHoseCoupling.Items.AddRange(new object[] {
            "",
            "Quick-Action",
            "Storz",
            "Threaded"});
            this.cbHoseCoupling.Location = new System.Drawing.Point(160, 274);
            this.cbHoseCoupling.Name = "cbHoseCoupling";
            this.cbHoseCoupling.Size = new System.Drawing.Size(220, 24);
            this.cbHoseCoupling.TabIndex = 9;
            // 
            // lblLocation
            // 
            this.lblLocation.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(4, 304);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(150, 20);
            this.lblLocation.Text = "Location:";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLocation
            // 
            this.tbLocation.Location = new System.Drawing.Point(160, 304);
            this.tbLocation.Name = "tbLocation";
            this.tbLocation.Size = new System.Drawing.Size(220, 22);
            this.tbLocation.TabIndex = 10;
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManufacturer.Location = new System.Drawing.Point(4, 332);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(150, 20);
            this.lblManufacturer.Text = "Manufacturer:";
            this.lblManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbManufacturer
            // 
            this.tbManufacturer.Location = new System.Drawing.Point(160, 332);
            this.tbManufacturer.Name = "tbManufacturer";
            this.tbManufacturer.Size = new System.Drawing.Size(220, 22);
            this.tbManufacturer.TabIndex = 11;
            // 
            // lblProductCode
            // 
            this.lblProductCode.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductCode.Location = new System.Drawing.Point(4, 360);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(150, 20);
            this.lblProductCode.Text = "Product Code:";
            this.lblProductCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbProductCode
            // 
            this.tbProductCode.Location = new System.Drawing.Point(160, 360);
            this.tbProductCode.Name = "tbProductCode";
            this.tbProductCode.Size = new System.Drawing.Size(220, 22);
            this.tbProductCode.TabIndex = 12;
            // 
            // lblManufactureDate
            // 
            this.lblManufactureDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManufactureDate.Location = new System.Drawing.Point(4, 388);
            this.lblManufactureDate.Name = "lblManufactureDate";
            this.lblManufactureDate.Size = new System.Drawing.Size(150, 20);
            this.lblManufactureDate.Text = "Manufacture Date:";
            this.lblManufactureDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpManufactureDate
            // 
            this.dtpManufactureDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpManufactureDate.ShowCheckBox = true;
            this.dtpManufactureDate.Location = new System.Drawing.Point(160, 388);
            this.dtpManufactureDate.Name = "dtpManufactureDate";
            this.dtpManufactureDate.Size = new System.Drawing.Size(220, 22);
            this.dtpManufactureDate.TabIndex = 13;
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchaseDate.Location = new System.Drawing.Point(4, 416);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size(150, 20);
            this.lblPurchaseDate.Text = "Purchase Date:";
            this.lblPurchaseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpPurchaseDate
            // 
            this.dtpPurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPurchaseDate.ShowCheckBox = true;
            this.dtpPurchaseDate.Location = new System.Drawing.Point(160, 416);
            this.dtpPurchaseDate.Name = "dtpPurchaseDate";
            this.dtpPurchaseDate.Size = new System.Drawing.Size(220, 22);
            this.dtpPurchaseDate.TabIndex = 14;
            // 
            // lblEndOfServiceDate
            // 
            this.lblEndOfServiceDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndOfServiceDate.Location = new System.Drawing.Point(4, 444);
            this.lblEndOfServiceDate.Name = "lblEndOfServiceDate";
            this.lblEndOfServiceDate.Size = new System.Drawing.Size(150, 20);
            this.lblEndOfServiceDate.Text = "End Of Service:";
            this.lblEndOfServiceDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpEndOfServiceDate
            // 
            this.dtpEndOfServiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndOfServiceDate.ShowCheckBox = true;
            this.dtpEndOfServiceDate.Location = new System.Drawing.Point(160, 444);
            this.dtpEndOfServiceDate.Name = "dtpEndOfServiceDate";
            this.dtpEndOfServiceDate.Size = new System.Drawing.Size(220, 22);
            this.dtpEndOfServiceDate.TabIndex = 15;
            // 
            // lblNotes
            // 
            this.lblNotes.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.Location = new System.Drawing.Point(4, 472);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(150, 20);
            this.lblNotes.Text = "Notes:";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbNotes
            // 
            this.tbNotes.Multiline = true;
            this.tbNotes.Location = new System.Drawing.Point(160, 472);
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(300, 50);
            this.tbNotes.TabIndex = 16;
            // 
            // lvInspections
            // 
            this.lvInspections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvInspections.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDate,
            this.chPressure,
            this.chTime,
            this.chCondition,
            this.chInspectedBy,
            this.chComments});
            this.lvInspections.FullRowSelect = true;
            this.lvInspections.Location = new System.Drawing.Point(10, 534);
            this.lvInspections.Name = "lvInspections";
            this.lvInspections.Size = new System.Drawing.Size(710, 140);
            this.lvInspections.TabIndex = 20;
            this.lvInspections.View = System.Windows.Forms.View.Details;
            this.chDate.Text = "Inspection Date";
            this.chDate.Width = 110;
            this.chPressure.Text = "Test Pressure";
            this.chPressure.Width = 100;
            this.chTime.Text = "Test Time";
            this.chTime.Width = 80;
            this.chCondition.Text = "Condition";
            this.chCondition.Width = 100;
            this.chInspectedBy.Text = "Inspected By";
            this.chInspectedBy.Width = 120;
            this.chComments.Text = "Comments";
            this.chComments.Width = 190;
            // 
            // HoseTestingFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 720);
            this.Controls.Add(this.splitContainer2);
            this.Name = "HoseTestingFrm";
            this.Text = "HoseTestingFrm";
            this.Load += new System.EventHandler(this.HoseTestingFrm_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tvHoses;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAddHoses;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbAddInspections;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblID2;
        private System.Windows.Forms.Label lblHoseNumber;
        private System.Windows.Forms.TextBox tbHoseNumber;
        private System.Windows.Forms.Label lblStationAssignment;
        private System.Windows.Forms.ComboBox cbStationAssignment;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.ComboBox cbSize;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.ComboBox cbLength;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.ComboBox cbColor;
        private System.Windows.Forms.Label lblHoseType;
        private System.Windows.Forms.ComboBox cbHoseType;
        private System.Windows.Forms.Label lblHoseConstruction;
        private System.Windows.Forms.ComboBox cbHoseConstruction;
        private System.Windows.Forms.Label lblHoseCoupling;
        private System.Windows.Forms.ComboBox cbHoseCoupling;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.TextBox tbLocation;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.TextBox tbManufacturer;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.TextBox tbProductCode;
        private System.Windows.Forms.Label lblManufactureDate;
        private System.Windows.Forms.DateTimePicker dtpManufactureDate;
        private System.Windows.Forms.Label lblPurchaseDate;
        private System.Windows.Forms.DateTimePicker dtpPurchaseDate;
        private System.Windows.Forms.Label lblEndOfServiceDate;
        private System.Windows.Forms.DateTimePicker dtpEndOfServiceDate;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.ListView lvInspections;
        private System.Windows.Forms.ColumnHeader chDate;
        private System.Windows.Forms.ColumnHeader chPressure;
        private System.Windows.Forms.ColumnHeader chTime;
        private System.Windows.Forms.ColumnHeader chCondition;
        private System.Windows.Forms.ColumnHeader chInspectedBy;
        private System.Windows.Forms.ColumnHeader chComments;
    }
}
