namespace FentaRen.PlugIns.Extinguishers
{
    partial class FireExtinguisherReportFrm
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
            this.lblType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.btnGo = new System.Windows.Forms.Button();
            this.lblPDF = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblReport
            // 
            this.lblReport.Location = new System.Drawing.Point(20, 23);
            this.lblReport.Size = new System.Drawing.Size(120, 20);
            this.lblReport.Text = "Report";
            this.lblReport.Name = "lblReport";
            // 
            // cbReport
            // 
            this.cbReport.Location = new System.Drawing.Point(145, 20);
            this.cbReport.Size = new System.Drawing.Size(250, 21);
            this.cbReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReport.Items.AddRange(new object[] {
            "Blank Inspection Form",
            "Fire Extinguishers",
            "Monthly To Do",
            "Monthly Completed",
            "Monthly Location Status"});
            this.cbReport.Name = "cbReport";
            this.cbReport.SelectedIndexChanged += new System.EventHandler(this.cbReport_SelectedIndexChanged);
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(20, 53);
            this.lblType.Size = new System.Drawing.Size(120, 20);
            this.lblType.Text = "Fire Extinguisher Type";
            this.lblType.Name = "lblType";
            // 
            // cbType
            // 
            this.cbType.Location = new System.Drawing.Point(145, 50);
            this.cbType.Size = new System.Drawing.Size(250, 21);
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.Name = "cbType";
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(145, 85);
            this.btnGo.Size = new System.Drawing.Size(100, 25);
            this.btnGo.Text = "Create Report";
            this.btnGo.Name = "btnGo";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // lblPDF
            // 
            this.lblPDF.AutoSize = true;
            this.lblPDF.Location = new System.Drawing.Point(20, 125);
            this.lblPDF.Name = "lblPDF";
            // 
            // FireExtinguisherReportFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 200);
            this.Text = "Fire Extinguisher Reports";
            this.Load += new System.EventHandler(this.FireExtinguisherReportFrm_Load);
            this.Controls.Add(this.lblPDF);
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cbReport);
            this.Controls.Add(this.lblReport);
            this.Name = "FireExtinguisherReportFrm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblReport;
        private System.Windows.Forms.ComboBox cbReport;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.Label lblPDF;
    }
}
