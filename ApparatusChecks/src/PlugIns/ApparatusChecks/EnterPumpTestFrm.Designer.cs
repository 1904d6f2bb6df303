namespace FentaRen.PlugIns.ApparatusChecks
{
    partial class EnterPumpTestFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label tblblApparatus;
        private System.Windows.Forms.ComboBox cbApparatus;
        private System.Windows.Forms.DataGridView dgvTests;
        private System.Windows.Forms.Label tblblTestDate;
        private System.Windows.Forms.DateTimePicker dtpTestDate;
        private System.Windows.Forms.Label tblblTestedBy;
        private System.Windows.Forms.TextBox tbTestedBy;
        private System.Windows.Forms.Label tblblGPM;
        private System.Windows.Forms.TextBox tbGPM;
        private System.Windows.Forms.Label tblblPSI;
        private System.Windows.Forms.TextBox tbPSI;
        private System.Windows.Forms.Label tblblRPM;
        private System.Windows.Forms.TextBox tbRPM;
        private System.Windows.Forms.CheckBox cbPassed;
        private System.Windows.Forms.Label tblblNotes;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblStatus;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblblApparatus = new System.Windows.Forms.Label();
            this.cbApparatus = new System.Windows.Forms.ComboBox();
            this.dgvTests = new System.Windows.Forms.DataGridView();
            this.tblblTestDate = new System.Windows.Forms.Label();
            this.dtpTestDate = new System.Windows.Forms.DateTimePicker();
            this.tblblTestedBy = new System.Windows.Forms.Label();
            this.tbTestedBy = new System.Windows.Forms.TextBox();
            this.tblblGPM = new System.Windows.Forms.Label();
            this.tbGPM = new System.Windows.Forms.TextBox();
            this.tblblPSI = new System.Windows.Forms.Label();
            this.tbPSI = new System.Windows.Forms.TextBox();
            this.tblblRPM = new System.Windows.Forms.Label();
            this.tbRPM = new System.Windows.Forms.TextBox();
            this.cbPassed = new System.Windows.Forms.CheckBox();
            this.tblblNotes = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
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
            // dgvTests
            // 
            this.dgvTests.Name = "dgvTests";
            this.dgvTests.Location = new System.Drawing.Point(20, 45);
            this.dgvTests.Size = new System.Drawing.Size(960, 250);
            this.dgvTests.AllowUserToAddRows = false;
            this.dgvTests.AllowUserToDeleteRows = false;
            this.dgvTests.ReadOnly = true;
            this.dgvTests.MultiSelect = false;
            this.dgvTests.RowHeadersVisible = false;
            this.dgvTests.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTests.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(this.dgvTests);
            // 
            // tblblTestDate
            // 
            this.tblblTestDate.Name = "tblblTestDate";
            this.tblblTestDate.Location = new System.Drawing.Point(20, 312);
            this.tblblTestDate.Size = new System.Drawing.Size(140, 20);
            this.tblblTestDate.Text = "Test Date:";
            this.Controls.Add(this.tblblTestDate);
            // 
            // dtpTestDate
            // 
            this.dtpTestDate.Name = "dtpTestDate";
            this.dtpTestDate.Location = new System.Drawing.Point(170, 310);
            this.dtpTestDate.Size = new System.Drawing.Size(130, 22);
            this.dtpTestDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Controls.Add(this.dtpTestDate);
            // 
            // tblblTestedBy
            // 
            this.tblblTestedBy.Name = "tblblTestedBy";
            this.tblblTestedBy.Location = new System.Drawing.Point(20, 345);
            this.tblblTestedBy.Size = new System.Drawing.Size(140, 20);
            this.tblblTestedBy.Text = "Tested By:";
            this.Controls.Add(this.tblblTestedBy);
            // 
            // tbTestedBy
            // 
            this.tbTestedBy.Name = "tbTestedBy";
            this.tbTestedBy.Location = new System.Drawing.Point(170, 343);
            this.tbTestedBy.Size = new System.Drawing.Size(300, 22);
            this.Controls.Add(this.tbTestedBy);
            // 
            // tblblGPM
            // 
            this.tblblGPM.Name = "tblblGPM";
            this.tblblGPM.Location = new System.Drawing.Point(20, 378);
            this.tblblGPM.Size = new System.Drawing.Size(140, 20);
            this.tblblGPM.Text = "GPM:";
            this.Controls.Add(this.tblblGPM);
            // 
            // tbGPM
            // 
            this.tbGPM.Name = "tbGPM";
            this.tbGPM.Location = new System.Drawing.Point(170, 376);
            this.tbGPM.Size = new System.Drawing.Size(80, 22);
            this.Controls.Add(this.tbGPM);
            // 
            // tblblPSI
            // 
            this.tblblPSI.Name = "tblblPSI";
            this.tblblPSI.Location = new System.Drawing.Point(270, 378);
            this.tblblPSI.Size = new System.Drawing.Size(60, 20);
            this.tblblPSI.Text = "PSI:";
            this.Controls.Add(this.tblblPSI);
            // 
            // tbPSI
            // 
            this.tbPSI.Name = "tbPSI";
            this.tbPSI.Location = new System.Drawing.Point(330, 376);
            this.tbPSI.Size = new System.Drawing.Size(80, 22);
            this.Controls.Add(this.tbPSI);
            // 
            // tblblRPM
            // 
            this.tblblRPM.Name = "tblblRPM";
            this.tblblRPM.Location = new System.Drawing.Point(430, 378);
            this.tblblRPM.Size = new System.Drawing.Size(60, 20);
            this.tblblRPM.Text = "RPM:";
            this.Controls.Add(this.tblblRPM);
            // 
            // tbRPM
            // 
            this.tbRPM.Name = "tbRPM";
            this.tbRPM.Location = new System.Drawing.Point(490, 376);
            this.tbRPM.Size = new System.Drawing.Size(80, 22);
            this.Controls.Add(this.tbRPM);
            // 
            // cbPassed
            // 
            this.cbPassed.Name = "cbPassed";
            this.cbPassed.Location = new System.Drawing.Point(170, 410);
            this.cbPassed.Size = new System.Drawing.Size(200, 22);
            this.cbPassed.Text = "Passed";
            this.Controls.Add(this.cbPassed);
            // 
            // tblblNotes
            // 
            this.tblblNotes.Name = "tblblNotes";
            this.tblblNotes.Location = new System.Drawing.Point(20, 443);
            this.tblblNotes.Size = new System.Drawing.Size(140, 20);
            this.tblblNotes.Text = "Notes:";
            this.Controls.Add(this.tblblNotes);
            // 
            // tbNotes
            // 
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Location = new System.Drawing.Point(170, 441);
            this.tbNotes.Size = new System.Drawing.Size(500, 22);
            this.tbNotes.Multiline = true;
            this.tbNotes.Height = 60;
            this.Controls.Add(this.tbNotes);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(170, 515);
            this.btnSave.Size = new System.Drawing.Size(110, 28);
            this.btnSave.Text = "Save Test";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Location = new System.Drawing.Point(290, 515);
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
            // EnterPumpTestFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Text = "Pump Tests";
            this.Name = "EnterPumpTestFrm";
            this.Load += new System.EventHandler(this.EnterPumpTestFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
