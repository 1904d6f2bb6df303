namespace FentaRen.PlugIns.ApparatusChecks
{
    partial class MaintenanceFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label tblblFilter;
        private System.Windows.Forms.ComboBox cbFilter;
        private System.Windows.Forms.DataGridView dgvRecords;
        private System.Windows.Forms.Label tblblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label tblblItem;
        private System.Windows.Forms.ComboBox cbItem;
        private System.Windows.Forms.Label tblblDescription;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label tblblPersonnel;
        private System.Windows.Forms.TextBox tbPersonnel;
        private System.Windows.Forms.Label tblblCost;
        private System.Windows.Forms.TextBox tbCost;
        private System.Windows.Forms.Label tblblHours;
        private System.Windows.Forms.TextBox tbHours;
        private System.Windows.Forms.Label tblblMileage;
        private System.Windows.Forms.TextBox tbMileage;
        private System.Windows.Forms.Label tblblAmountUsed;
        private System.Windows.Forms.TextBox tbAmountUsed;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblStatus;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblblFilter = new System.Windows.Forms.Label();
            this.cbFilter = new System.Windows.Forms.ComboBox();
            this.dgvRecords = new System.Windows.Forms.DataGridView();
            this.tblblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.tblblItem = new System.Windows.Forms.Label();
            this.cbItem = new System.Windows.Forms.ComboBox();
            this.tblblDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.tblblPersonnel = new System.Windows.Forms.Label();
            this.tbPersonnel = new System.Windows.Forms.TextBox();
            this.tblblCost = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
            this.tblblHours = new System.Windows.Forms.Label();
            this.tbHours = new System.Windows.Forms.TextBox();
            this.tblblMileage = new System.Windows.Forms.Label();
            this.tbMileage = new System.Windows.Forms.TextBox();
            this.tblblAmountUsed = new System.Windows.Forms.Label();
            this.tbAmountUsed = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tblblFilter
            // 
            this.tblblFilter.Name = "tblblFilter";
            this.tblblFilter.Location = new System.Drawing.Point(20, 17);
            this.tblblFilter.Size = new System.Drawing.Size(140, 20);
            this.tblblFilter.Text = "Apparatus:";
            this.Controls.Add(this.tblblFilter);
            // 
            // cbFilter
            // 
            this.cbFilter.Name = "cbFilter";
            this.cbFilter.Location = new System.Drawing.Point(170, 15);
            this.cbFilter.Size = new System.Drawing.Size(200, 22);
            this.cbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilter.SelectedIndexChanged += new System.EventHandler(this.cbFilter_SelectedIndexChanged);
            this.Controls.Add(this.cbFilter);
            // 
            // dgvRecords
            // 
            this.dgvRecords.Name = "dgvRecords";
            this.dgvRecords.Location = new System.Drawing.Point(20, 45);
            this.dgvRecords.Size = new System.Drawing.Size(960, 250);
            this.dgvRecords.AllowUserToAddRows = false;
            this.dgvRecords.AllowUserToDeleteRows = false;
            this.dgvRecords.ReadOnly = true;
            this.dgvRecords.MultiSelect = false;
            this.dgvRecords.RowHeadersVisible = false;
            this.dgvRecords.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecords.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRecords.SelectionChanged += new System.EventHandler(this.dgvRecords_SelectionChanged);
            this.Controls.Add(this.dgvRecords);
            // 
            // tblblDate
            // 
            this.tblblDate.Name = "tblblDate";
            this.tblblDate.Location = new System.Drawing.Point(20, 312);
            this.tblblDate.Size = new System.Drawing.Size(140, 20);
            this.tblblDate.Text = "Date:";
            this.Controls.Add(this.tblblDate);
            // 
            // dtpDate
            // 
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Location = new System.Drawing.Point(170, 310);
            this.dtpDate.Size = new System.Drawing.Size(130, 22);
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Controls.Add(this.dtpDate);
            // 
            // tblblItem
            // 
            this.tblblItem.Name = "tblblItem";
            this.tblblItem.Location = new System.Drawing.Point(20, 345);
            this.tblblItem.Size = new System.Drawing.Size(140, 20);
            this.tblblItem.Text = "Apparatus:";
            this.Controls.Add(this.tblblItem);
            // 
            // cbItem
            // 
            this.cbItem.Name = "cbItem";
            this.cbItem.Location = new System.Drawing.Point(170, 343);
            this.cbItem.Size = new System.Drawing.Size(200, 22);
            this.cbItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbItem);
            // 
            // tblblDescription
            // 
            this.tblblDescription.Name = "tblblDescription";
            this.tblblDescription.Location = new System.Drawing.Point(20, 378);
            this.tblblDescription.Size = new System.Drawing.Size(140, 20);
            this.tblblDescription.Text = "Description:";
            this.Controls.Add(this.tblblDescription);
            // 
            // tbDescription
            // 
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Location = new System.Drawing.Point(170, 376);
            this.tbDescription.Size = new System.Drawing.Size(500, 22);
            this.Controls.Add(this.tbDescription);
            // 
            // tblblPersonnel
            // 
            this.tblblPersonnel.Name = "tblblPersonnel";
            this.tblblPersonnel.Location = new System.Drawing.Point(20, 411);
            this.tblblPersonnel.Size = new System.Drawing.Size(140, 20);
            this.tblblPersonnel.Text = "Personnel:";
            this.Controls.Add(this.tblblPersonnel);
            // 
            // tbPersonnel
            // 
            this.tbPersonnel.Name = "tbPersonnel";
            this.tbPersonnel.Location = new System.Drawing.Point(170, 409);
            this.tbPersonnel.Size = new System.Drawing.Size(500, 22);
            this.Controls.Add(this.tbPersonnel);
            // 
            // tblblCost
            // 
            this.tblblCost.Name = "tblblCost";
            this.tblblCost.Location = new System.Drawing.Point(20, 444);
            this.tblblCost.Size = new System.Drawing.Size(140, 20);
            this.tblblCost.Text = "Cost:";
            this.Controls.Add(this.tblblCost);
            // 
            // tbCost
            // 
            this.tbCost.Name = "tbCost";
            this.tbCost.Location = new System.Drawing.Point(170, 442);
            this.tbCost.Size = new System.Drawing.Size(100, 22);
            this.Controls.Add(this.tbCost);
            // 
            // tblblHours
            // 
            this.tblblHours.Name = "tblblHours";
            this.tblblHours.Location = new System.Drawing.Point(300, 444);
            this.tblblHours.Size = new System.Drawing.Size(80, 20);
            this.tblblHours.Text = "Hours:";
            this.Controls.Add(this.tblblHours);
            // 
            // tbHours
            // 
            this.tbHours.Name = "tbHours";
            this.tbHours.Location = new System.Drawing.Point(380, 442);
            this.tbHours.Size = new System.Drawing.Size(80, 22);
            this.Controls.Add(this.tbHours);
            // 
            // tblblMileage
            // 
            this.tblblMileage.Name = "tblblMileage";
            this.tblblMileage.Location = new System.Drawing.Point(20, 477);
            this.tblblMileage.Size = new System.Drawing.Size(140, 20);
            this.tblblMileage.Text = "Mileage:";
            this.Controls.Add(this.tblblMileage);
            // 
            // tbMileage
            // 
            this.tbMileage.Name = "tbMileage";
            this.tbMileage.Location = new System.Drawing.Point(170, 475);
            this.tbMileage.Size = new System.Drawing.Size(100, 22);
            this.Controls.Add(this.tbMileage);
            // 
            // tblblAmountUsed
            // 
            this.tblblAmountUsed.Name = "tblblAmountUsed";
            this.tblblAmountUsed.Location = new System.Drawing.Point(300, 477);
            this.tblblAmountUsed.Size = new System.Drawing.Size(80, 20);
            this.tblblAmountUsed.Text = "Amount Used:";
            this.Controls.Add(this.tblblAmountUsed);
            // 
            // tbAmountUsed
            // 
            this.tbAmountUsed.Name = "tbAmountUsed";
            this.tbAmountUsed.Location = new System.Drawing.Point(380, 475);
            this.tbAmountUsed.Size = new System.Drawing.Size(150, 22);
            this.Controls.Add(this.tbAmountUsed);
            // 
            // btnNew
            // 
            this.btnNew.Name = "btnNew";
            this.btnNew.Location = new System.Drawing.Point(170, 515);
            this.btnNew.Size = new System.Drawing.Size(110, 28);
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.Controls.Add(this.btnNew);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(290, 515);
            this.btnSave.Size = new System.Drawing.Size(110, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Location = new System.Drawing.Point(410, 515);
            this.btnDelete.Size = new System.Drawing.Size(110, 28);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.Controls.Add(this.btnDelete);
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Location = new System.Drawing.Point(170, 555);
            this.lblStatus.Size = new System.Drawing.Size(500, 20);
            this.Controls.Add(this.lblStatus);
            // 
            // MaintenanceFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Text = "Apparatus Maintenance";
            this.Name = "MaintenanceFrm";
            this.Load += new System.EventHandler(this.MaintenanceFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
