namespace FentaRen.PlugIns.PPE
{
    partial class PPEReportFrm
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
            this.lblReport = new System.Windows.Forms.Label();
            this.cbReport = new System.Windows.Forms.ComboBox();
            this.lblDays = new System.Windows.Forms.Label();
            this.nudDays = new System.Windows.Forms.NumericUpDown();
            this.btnGo = new System.Windows.Forms.Button();
            this.lblPDF = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudDays)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReport
            // 
            this.lblReport.Location = new System.Drawing.Point(10, 23);
            this.lblReport.Size = new System.Drawing.Size(90, 20);
            this.lblReport.Text = "Report";
            this.lblReport.Name = "lblReport";
            // 
            // cbReport
            // 
            this.cbReport.Location = new System.Drawing.Point(105, 20);
            this.cbReport.Size = new System.Drawing.Size(200, 20);
            this.cbReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReport.Items.AddRange(new object[] {
            "PPE",
            "Inspections",
            "Actions"});
            this.cbReport.SelectedIndexChanged += new System.EventHandler(this.cbReport_SelectedIndexChanged);
            this.cbReport.Name = "cbReport";
            // 
            // lblDays
            // 
            this.lblDays.Location = new System.Drawing.Point(10, 53);
            this.lblDays.Size = new System.Drawing.Size(90, 20);
            this.lblDays.Text = "Last Days";
            this.lblDays.Name = "lblDays";
            // 
            // nudDays
            // 
            this.nudDays.Location = new System.Drawing.Point(105, 50);
            this.nudDays.Size = new System.Drawing.Size(80, 20);
            this.nudDays.Maximum = new decimal(new int[] {
            3650,
            0,
            0,
            0});
            this.nudDays.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudDays.Name = "nudDays";
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(105, 85);
            this.btnGo.Size = new System.Drawing.Size(120, 25);
            this.btnGo.Text = "Create Report";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            this.btnGo.Name = "btnGo";
            // 
            // lblPDF
            // 
            this.lblPDF.Location = new System.Drawing.Point(10, 125);
            this.lblPDF.Size = new System.Drawing.Size(600, 20);
            this.lblPDF.Name = "lblPDF";
            // 
            // PPEReportFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 170);
            this.Text = "PPE Reports";
            this.Load += new System.EventHandler(this.PPEReportFrm_Load);
            this.Controls.Add(this.lblPDF);
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.nudDays);
            this.Controls.Add(this.lblDays);
            this.Controls.Add(this.cbReport);
            this.Controls.Add(this.lblReport);
            this.Name = "PPEReportFrm";
            ((System.ComponentModel.ISupportInitialize)(this.nudDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblReport;
        private System.Windows.Forms.ComboBox cbReport;
        private System.Windows.Forms.Label lblDays;
        private System.Windows.Forms.NumericUpDown nudDays;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.Label lblPDF;
    }
}
