namespace FentaRen.PlugIns.ApparatusChecks
{
    partial class ApparatusFilesFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label tblblApparatus;
        private System.Windows.Forms.ComboBox cbApparatus;
        private System.Windows.Forms.DataGridView dgvFiles;
        private System.Windows.Forms.Label tblblFile;
        private System.Windows.Forms.TextBox tbFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label tblblCaption;
        private System.Windows.Forms.TextBox tbCaption;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSaveCaption;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblStatus;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblblApparatus = new System.Windows.Forms.Label();
            this.cbApparatus = new System.Windows.Forms.ComboBox();
            this.dgvFiles = new System.Windows.Forms.DataGridView();
            this.tblblFile = new System.Windows.Forms.Label();
            this.tbFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.tblblCaption = new System.Windows.Forms.Label();
            this.tbCaption = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSaveCaption = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tblblApparatus
            // 
            this.tblblApparatus.Name = "tblblApparatus";
            this.tblblApparatus.Location = new System.Drawing.Point(20, 17);
            this.tblblApparatus.Size = new System.Drawing.Size(140, 20);
            this.tblblApparatus.Text = "Apparatus:";
            this.Controls.Add(this.tblblApparatus);
            // 
            // cbApparatus
            // 
            this.cbApparatus.Name = "cbApparatus";
            this.cbApparatus.Location = new System.Drawing.Point(170, 15);
            this.cbApparatus.Size = new System.Drawing.Size(200, 22);
            this.cbApparatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbApparatus.SelectedIndexChanged += new System.EventHandler(this.cbApparatus_SelectedIndexChanged);
            this.Controls.Add(this.cbApparatus);
            // 
            // dgvFiles
            // 
            this.dgvFiles.Name = "dgvFiles";
            this.dgvFiles.Location = new System.Drawing.Point(20, 45);
            this.dgvFiles.Size = new System.Drawing.Size(960, 280);
            this.dgvFiles.AllowUserToAddRows = false;
            this.dgvFiles.AllowUserToDeleteRows = false;
            this.dgvFiles.ReadOnly = true;
            this.dgvFiles.MultiSelect = false;
            this.dgvFiles.RowHeadersVisible = false;
            this.dgvFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFiles.SelectionChanged += new System.EventHandler(this.dgvFiles_SelectionChanged);
            this.Controls.Add(this.dgvFiles);
            // 
            // tblblFile
            // 
            this.tblblFile.Name = "tblblFile";
            this.tblblFile.Location = new System.Drawing.Point(20, 342);
            this.tblblFile.Size = new System.Drawing.Size(140, 20);
            this.tblblFile.Text = "File:";
            this.Controls.Add(this.tblblFile);
            // 
            // tbFile
            // 
            this.tbFile.Name = "tbFile";
            this.tbFile.Location = new System.Drawing.Point(170, 340);
            this.tbFile.Size = new System.Drawing.Size(500, 22);
            this.Controls.Add(this.tbFile);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Location = new System.Drawing.Point(680, 337);
            this.btnBrowse.Size = new System.Drawing.Size(110, 28);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.Controls.Add(this.btnBrowse);
            // 
            // tblblCaption
            // 
            this.tblblCaption.Name = "tblblCaption";
            this.tblblCaption.Location = new System.Drawing.Point(20, 375);
            this.tblblCaption.Size = new System.Drawing.Size(140, 20);
            this.tblblCaption.Text = "Caption:";
            this.Controls.Add(this.tblblCaption);
            // 
            // tbCaption
            // 
            this.tbCaption.Name = "tbCaption";
            this.tbCaption.Location = new System.Drawing.Point(170, 373);
            this.tbCaption.Size = new System.Drawing.Size(500, 22);
            this.Controls.Add(this.tbCaption);
            // 
            // btnAdd
            // 
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Location = new System.Drawing.Point(170, 410);
            this.btnAdd.Size = new System.Drawing.Size(110, 28);
            this.btnAdd.Text = "Add File";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.Controls.Add(this.btnAdd);
            // 
            // btnSaveCaption
            // 
            this.btnSaveCaption.Name = "btnSaveCaption";
            this.btnSaveCaption.Location = new System.Drawing.Point(290, 410);
            this.btnSaveCaption.Size = new System.Drawing.Size(110, 28);
            this.btnSaveCaption.Text = "Save Caption";
            this.btnSaveCaption.Click += new System.EventHandler(this.btnSaveCaption_Click);
            this.Controls.Add(this.btnSaveCaption);
            // 
            // btnOpen
            // 
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Location = new System.Drawing.Point(410, 410);
            this.btnOpen.Size = new System.Drawing.Size(110, 28);
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.Controls.Add(this.btnOpen);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Location = new System.Drawing.Point(530, 410);
            this.btnDelete.Size = new System.Drawing.Size(110, 28);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.Controls.Add(this.btnDelete);
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Location = new System.Drawing.Point(170, 450);
            this.lblStatus.Size = new System.Drawing.Size(500, 20);
            this.Controls.Add(this.lblStatus);
            // 
            // ApparatusFilesFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Text = "Apparatus Files";
            this.Name = "ApparatusFilesFrm";
            this.Load += new System.EventHandler(this.ApparatusFilesFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
