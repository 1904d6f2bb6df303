namespace FentaRen.PlugIns.ApparatusChecks
{
    partial class ApparatusReportsFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label tblblReport;
        private System.Windows.Forms.ComboBox cbReport;
        private System.Windows.Forms.Label tblblApparatus;
        private System.Windows.Forms.ComboBox cbApparatus;
        private System.Windows.Forms.Label tblblStart;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label tblblEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Label lblStatus;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblblReport = new System.Windows.Forms.Label();
            this.cbReport = new System.Windows.Forms.ComboBox();
            this.tblblApparatus = new System.Windows.Forms.Label();
            this.cbApparatus = new System.Windows.Forms.ComboBox();
            this.tblblStart = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.tblblEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnRun = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tblblReport
            // 
            this.tblblReport.Name = "tblblReport";
            this.tblblReport.Location = new System.Drawing.Point(20, 20);
            this.tblblReport.Size = new System.Drawing.Size(140, 20);
            this.tblblReport.Text = "Report:";
            this.Controls.Add(this.tblblReport);
            // 
            // cbReport
            // 
            this.cbReport.Name = "cbReport";
            this.cbReport.Location = new System.Drawing.Point(170, 18);
            this.cbReport.Size = new System.Drawing.Size(250, 22);
            this.cbReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbReport);
            // 
            // tblblApparatus
            // 
            this.tblblApparatus.Name = "tblblApparatus";
            this.tblblApparatus.Location = new System.Drawing.Point(20, 55);
            this.tblblApparatus.Size = new System.Drawing.Size(140, 20);
            this.tblblApparatus.Text = "Apparatus:";
            this.Controls.Add(this.tblblApparatus);
            // 
            // cbApparatus
            // 
            this.cbApparatus.Name = "cbApparatus";
            this.cbApparatus.Location = new System.Drawing.Point(170, 53);
            this.cbApparatus.Size = new System.Drawing.Size(250, 22);
            this.cbApparatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbApparatus);
            // 
            // tblblStart
            // 
            this.tblblStart.Name = "tblblStart";
            this.tblblStart.Location = new System.Drawing.Point(20, 90);
            this.tblblStart.Size = new System.Drawing.Size(140, 20);
            this.tblblStart.Text = "From:";
            this.Controls.Add(this.tblblStart);
            // 
            // dtpStart
            // 
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Location = new System.Drawing.Point(170, 88);
            this.dtpStart.Size = new System.Drawing.Size(130, 22);
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Controls.Add(this.dtpStart);
            // 
            // tblblEnd
            // 
            this.tblblEnd.Name = "tblblEnd";
            this.tblblEnd.Location = new System.Drawing.Point(20, 125);
            this.tblblEnd.Size = new System.Drawing.Size(140, 20);
            this.tblblEnd.Text = "To:";
            this.Controls.Add(this.tblblEnd);
            // 
            // dtpEnd
            // 
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Location = new System.Drawing.Point(170, 123);
            this.dtpEnd.Size = new System.Drawing.Size(130, 22);
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Controls.Add(this.dtpEnd);
            // 
            // btnRun
            // 
            this.btnRun.Name = "btnRun";
            this.btnRun.Location = new System.Drawing.Point(170, 165);
            this.btnRun.Size = new System.Drawing.Size(110, 28);
            this.btnRun.Text = "Run Report";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            this.Controls.Add(this.btnRun);
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Location = new System.Drawing.Point(170, 205);
            this.lblStatus.Size = new System.Drawing.Size(500, 20);
            this.Controls.Add(this.lblStatus);
            // 
            // ApparatusReportsFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Text = "Apparatus Reports";
            this.Name = "ApparatusReportsFrm";
            this.Load += new System.EventHandler(this.ApparatusReportsFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
