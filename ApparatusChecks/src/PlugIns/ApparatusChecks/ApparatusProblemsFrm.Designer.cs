namespace FentaRen.PlugIns.ApparatusChecks
{
    partial class ApparatusProblemsFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox cbShowFixed;
        private System.Windows.Forms.CheckBox cbAssignedToMe;
        private System.Windows.Forms.DataGridView dgvProblems;
        private System.Windows.Forms.Label tblblProblem;
        private System.Windows.Forms.TextBox tbProblem;
        private System.Windows.Forms.Label tblblAssignedTo;
        private System.Windows.Forms.ComboBox cbAssignedTo;
        private System.Windows.Forms.Button btnSelectFirefighter;
        private System.Windows.Forms.CheckBox cbFixed;
        private System.Windows.Forms.Label tblblResolution;
        private System.Windows.Forms.TextBox tbResolution;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblStatus;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbShowFixed = new System.Windows.Forms.CheckBox();
            this.cbAssignedToMe = new System.Windows.Forms.CheckBox();
            this.dgvProblems = new System.Windows.Forms.DataGridView();
            this.tblblProblem = new System.Windows.Forms.Label();
            this.tbProblem = new System.Windows.Forms.TextBox();
            this.tblblAssignedTo = new System.Windows.Forms.Label();
            this.cbAssignedTo = new System.Windows.Forms.ComboBox();
            this.btnSelectFirefighter = new System.Windows.Forms.Button();
            this.cbFixed = new System.Windows.Forms.CheckBox();
            this.tblblResolution = new System.Windows.Forms.Label();
            this.tbResolution = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbShowFixed
            // 
            this.cbShowFixed.Name = "cbShowFixed";
            this.cbShowFixed.Location = new System.Drawing.Point(20, 15);
            this.cbShowFixed.Size = new System.Drawing.Size(200, 22);
            this.cbShowFixed.Text = "Show Fixed Problems";
            this.cbShowFixed.CheckedChanged += new System.EventHandler(this.Filter_Changed);
            this.Controls.Add(this.cbShowFixed);
            // 
            // cbAssignedToMe
            // 
            this.cbAssignedToMe.Name = "cbAssignedToMe";
            this.cbAssignedToMe.Location = new System.Drawing.Point(240, 15);
            this.cbAssignedToMe.Size = new System.Drawing.Size(200, 22);
            this.cbAssignedToMe.Text = "Assigned To Me";
            this.cbAssignedToMe.CheckedChanged += new System.EventHandler(this.Filter_Changed);
            this.Controls.Add(this.cbAssignedToMe);
            // 
            // dgvProblems
            // 
            this.dgvProblems.Name = "dgvProblems";
            this.dgvProblems.Location = new System.Drawing.Point(20, 45);
            this.dgvProblems.Size = new System.Drawing.Size(960, 300);
            this.dgvProblems.AllowUserToAddRows = false;
            this.dgvProblems.AllowUserToDeleteRows = false;
            this.dgvProblems.ReadOnly = true;
            this.dgvProblems.MultiSelect = false;
            this.dgvProblems.RowHeadersVisible = false;
            this.dgvProblems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProblems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProblems.SelectionChanged += new System.EventHandler(this.dgvProblems_SelectionChanged);
            this.Controls.Add(this.dgvProblems);
            // 
            // tblblProblem
            // 
            this.tblblProblem.Name = "tblblProblem";
            this.tblblProblem.Location = new System.Drawing.Point(20, 360);
            this.tblblProblem.Size = new System.Drawing.Size(140, 20);
            this.tblblProblem.Text = "Problem:";
            this.Controls.Add(this.tblblProblem);
            // 
            // tbProblem
            // 
            this.tbProblem.Name = "tbProblem";
            this.tbProblem.Location = new System.Drawing.Point(170, 358);
            this.tbProblem.Size = new System.Drawing.Size(500, 22);
            this.tbProblem.ReadOnly = true;
            this.Controls.Add(this.tbProblem);
            // 
            // tblblAssignedTo
            // 
            this.tblblAssignedTo.Name = "tblblAssignedTo";
            this.tblblAssignedTo.Location = new System.Drawing.Point(20, 395);
            this.tblblAssignedTo.Size = new System.Drawing.Size(140, 20);
            this.tblblAssignedTo.Text = "Assigned To:";
            this.Controls.Add(this.tblblAssignedTo);
            // 
            // cbAssignedTo
            // 
            this.cbAssignedTo.Name = "cbAssignedTo";
            this.cbAssignedTo.Location = new System.Drawing.Point(170, 393);
            this.cbAssignedTo.Size = new System.Drawing.Size(200, 22);
            this.cbAssignedTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbAssignedTo);
            // 
            // btnSelectFirefighter
            // 
            this.btnSelectFirefighter.Name = "btnSelectFirefighter";
            this.btnSelectFirefighter.Location = new System.Drawing.Point(375, 392);
            this.btnSelectFirefighter.Size = new System.Drawing.Size(30, 24);
            this.btnSelectFirefighter.Text = "...";
            this.btnSelectFirefighter.Click += new System.EventHandler(this.btnSelectFirefighter_Click);
            this.Controls.Add(this.btnSelectFirefighter);
            // 
            // cbFixed
            // 
            this.cbFixed.Name = "cbFixed";
            this.cbFixed.Location = new System.Drawing.Point(170, 428);
            this.cbFixed.Size = new System.Drawing.Size(200, 22);
            this.cbFixed.Text = "Fixed";
            this.Controls.Add(this.cbFixed);
            // 
            // tblblResolution
            // 
            this.tblblResolution.Name = "tblblResolution";
            this.tblblResolution.Location = new System.Drawing.Point(20, 460);
            this.tblblResolution.Size = new System.Drawing.Size(140, 20);
            this.tblblResolution.Text = "Resolution:";
            this.Controls.Add(this.tblblResolution);
            // 
            // tbResolution
            // 
            this.tbResolution.Name = "tbResolution";
            this.tbResolution.Location = new System.Drawing.Point(170, 458);
            this.tbResolution.Size = new System.Drawing.Size(500, 22);
            this.tbResolution.Multiline = true;
            this.tbResolution.Height = 80;
            this.Controls.Add(this.tbResolution);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(170, 550);
            this.btnSave.Size = new System.Drawing.Size(110, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Location = new System.Drawing.Point(290, 550);
            this.btnDelete.Size = new System.Drawing.Size(110, 28);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.Controls.Add(this.btnDelete);
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Location = new System.Drawing.Point(170, 590);
            this.lblStatus.Size = new System.Drawing.Size(500, 20);
            this.Controls.Add(this.lblStatus);
            // 
            // ApparatusProblemsFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Text = "Apparatus Problems";
            this.Name = "ApparatusProblemsFrm";
            this.Load += new System.EventHandler(this.ApparatusProblemsFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
