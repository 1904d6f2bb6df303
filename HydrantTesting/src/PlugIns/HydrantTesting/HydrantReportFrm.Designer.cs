namespace FentaRen.PlugIns.HydrantTesting
{
    partial class HydrantReportFrm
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblStationAssignment = new System.Windows.Forms.Label();
            this.cbStationAssignment = new System.Windows.Forms.ComboBox();
            this.lblWaterSupplyType = new System.Windows.Forms.Label();
            this.cbWaterSupplyType = new System.Windows.Forms.ComboBox();
            this.lblDays = new System.Windows.Forms.Label();
            this.nudDays = new System.Windows.Forms.NumericUpDown();
            this.cbIncludeInspections = new System.Windows.Forms.CheckBox();
            this.btnGo = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudDays)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(20, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Hydrant Report";
            // 
            // lblStationAssignment
            // 
            this.lblStationAssignment.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStationAssignment.Location = new System.Drawing.Point(20, 60);
            this.lblStationAssignment.Name = "lblStationAssignment";
            this.lblStationAssignment.Size = new System.Drawing.Size(130, 20);
            this.lblStationAssignment.Text = "Station:";
            this.lblStationAssignment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbStationAssignment
            // 
            this.cbStationAssignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStationAssignment.Location = new System.Drawing.Point(160, 60);
            this.cbStationAssignment.Name = "cbStationAssignment";
            this.cbStationAssignment.Size = new System.Drawing.Size(220, 24);
            this.cbStationAssignment.TabIndex = 1;
            this.cbStationAssignment.Tag = "Station";
            // 
            // lblWaterSupplyType
            // 
            this.lblWaterSupplyType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaterSupplyType.Location = new System.Drawing.Point(20, 92);
            this.lblWaterSupplyType.Name = "lblWaterSupplyType";
            this.lblWaterSupplyType.Size = new System.Drawing.Size(130, 20);
            this.lblWaterSupplyType.Text = "Water Source:";
            this.lblWaterSupplyType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbWaterSupplyType
            // 
            this.cbWaterSupplyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWaterSupplyType.Location = new System.Drawing.Point(160, 92);
            this.cbWaterSupplyType.Name = "cbWaterSupplyType";
            this.cbWaterSupplyType.Size = new System.Drawing.Size(220, 24);
            this.cbWaterSupplyType.TabIndex = 2;
            this.cbWaterSupplyType.Tag = "Water Source";
            // 
            // lblDays
            // 
            this.lblDays.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDays.Location = new System.Drawing.Point(20, 124);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(130, 20);
            this.lblDays.Text = "Days (0 = all):";
            this.lblDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudDays
            // 
            this.nudDays.Location = new System.Drawing.Point(160, 124);
            this.nudDays.Maximum = new decimal(new int[] { 3650, 0, 0, 0 });
            this.nudDays.Name = "nudDays";
            this.nudDays.Size = new System.Drawing.Size(80, 22);
            this.nudDays.TabIndex = 3;
            // 
            // cbIncludeInspections
            // 
            this.cbIncludeInspections.AutoSize = true;
            this.cbIncludeInspections.Location = new System.Drawing.Point(160, 156);
            this.cbIncludeInspections.Name = "cbIncludeInspections";
            this.cbIncludeInspections.TabIndex = 4;
            this.cbIncludeInspections.Text = "Include inspections";
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(160, 192);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(100, 30);
            this.btnGo.TabIndex = 5;
            this.btnGo.Text = "Go";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // HydrantReportFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 646);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblStationAssignment);
            this.Controls.Add(this.cbStationAssignment);
            this.Controls.Add(this.lblWaterSupplyType);
            this.Controls.Add(this.cbWaterSupplyType);
            this.Controls.Add(this.lblDays);
            this.Controls.Add(this.nudDays);
            this.Controls.Add(this.cbIncludeInspections);
            this.Controls.Add(this.btnGo);
            this.Name = "HydrantReportFrm";
            this.Text = "Hydrant Report";
            this.Load += new System.EventHandler(this.HydrantReportFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblStationAssignment;
        private System.Windows.Forms.ComboBox cbStationAssignment;
        private System.Windows.Forms.Label lblWaterSupplyType;
        private System.Windows.Forms.ComboBox cbWaterSupplyType;
        private System.Windows.Forms.Label lblDays;
        private System.Windows.Forms.NumericUpDown nudDays;
        private System.Windows.Forms.CheckBox cbIncludeInspections;
        private System.Windows.Forms.Button btnGo;
    }
}
