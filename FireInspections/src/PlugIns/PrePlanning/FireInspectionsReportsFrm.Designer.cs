namespace FentaRen.PlugIns.PrePlanning
{
    partial class FireInspectionsReportsFrm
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
            this.pnlReport = new System.Windows.Forms.Panel();
            this.lblReport = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnGo = new System.Windows.Forms.Button();
            this.lblPDF = new System.Windows.Forms.Label();
            this.pnlReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlReport
            // 
            this.pnlReport.Controls.Add(this.lblPDF);
            this.pnlReport.Controls.Add(this.btnGo);
            this.pnlReport.Controls.Add(this.dtpEnd);
            this.pnlReport.Controls.Add(this.lblEnd);
            this.pnlReport.Controls.Add(this.dtpStart);
            this.pnlReport.Controls.Add(this.lblStart);
            this.pnlReport.Controls.Add(this.lblReport);
            this.pnlReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReport.Name = "pnlReport";
            // 
            // lblReport
            // 
            this.lblReport.Location = new System.Drawing.Point(10, 13);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(400, 20);
            this.lblReport.Text = "Fire Inspections with their violations";
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(10, 43);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(100, 20);
            this.lblStart.Text = "Start Date";
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(115, 40);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(250, 20);
            // 
            // lblEnd
            // 
            this.lblEnd.Location = new System.Drawing.Point(10, 73);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(100, 20);
            this.lblEnd.Text = "End Date";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(115, 70);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(250, 20);
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(115, 105);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(120, 23);
            this.btnGo.Text = "Create Report";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // lblPDF
            // 
            this.lblPDF.Location = new System.Drawing.Point(10, 140);
            this.lblPDF.Name = "lblPDF";
            this.lblPDF.Size = new System.Drawing.Size(760, 20);
            this.lblPDF.Text = "";
            // 
            // FireInspectionsReportsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 200);
            this.Text = "Fire Inspection Reports";
            this.Controls.Add(this.pnlReport);
            this.Name = "FireInspectionsReportsFrm";
            this.Load += new System.EventHandler(this.FireInspectionsReportsFrm_Load);
            this.pnlReport.ResumeLayout(false);
            this.pnlReport.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlReport;
        private System.Windows.Forms.Label lblReport;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.Label lblPDF;
    }
}
