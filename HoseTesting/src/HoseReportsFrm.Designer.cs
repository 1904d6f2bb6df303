namespace FentaRen.PlugIns.HoseTesting
{
    partial class HoseReportsFrm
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
            this.lblSize = new System.Windows.Forms.Label();
            this.cbSize = new System.Windows.Forms.ComboBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.cbLength = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.cbManufacturer = new System.Windows.Forms.ComboBox();
            this.cbIncludeInspections = new System.Windows.Forms.CheckBox();
            this.btnGo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(20, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Hose Report";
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
            // lblSize
            // 
            this.lblSize.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSize.Location = new System.Drawing.Point(20, 92);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(130, 20);
            this.lblSize.Text = "Size:";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSize
            // 
            this.cbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSize.Location = new System.Drawing.Point(160, 92);
            this.cbSize.Name = "cbSize";
            this.cbSize.Size = new System.Drawing.Size(220, 24);
            this.cbSize.TabIndex = 2;
            this.cbSize.Tag = "Size";
            // 
            // lblLength
            // 
            this.lblLength.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLength.Location = new System.Drawing.Point(20, 124);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(130, 20);
            this.lblLength.Text = "Length:";
            this.lblLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbLength
            // 
            this.cbLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLength.Location = new System.Drawing.Point(160, 124);
            this.cbLength.Name = "cbLength";
            this.cbLength.Size = new System.Drawing.Size(220, 24);
            this.cbLength.TabIndex = 3;
            this.cbLength.Tag = "Length";
            // 
            // lblLocation
            // 
            this.lblLocation.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(20, 156);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(130, 20);
            this.lblLocation.Text = "Location:";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbLocation
            // 
            this.cbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocation.Location = new System.Drawing.Point(160, 156);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.Size = new System.Drawing.Size(220, 24);
            this.cbLocation.TabIndex = 4;
            this.cbLocation.Tag = "Location";
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManufacturer.Location = new System.Drawing.Point(20, 188);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(130, 20);
            this.lblManufacturer.Text = "Manufacturer:";
            this.lblManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbManufacturer
            // 
            this.cbManufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbManufacturer.Location = new System.Drawing.Point(160, 188);
            this.cbManufacturer.Name = "cbManufacturer";
            this.cbManufacturer.Size = new System.Drawing.Size(220, 24);
            this.cbManufacturer.TabIndex = 5;
            this.cbManufacturer.Tag = "Manufacturer";
            // 
            // cbIncludeInspections
            // 
            this.cbIncludeInspections.AutoSize = true;
            this.cbIncludeInspections.Location = new System.Drawing.Point(160, 220);
            this.cbIncludeInspections.Name = "cbIncludeInspections";
            this.cbIncludeInspections.TabIndex = 6;
            this.cbIncludeInspections.Text = "Include inspections";
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(160, 256);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(100, 30);
            this.btnGo.TabIndex = 7;
            this.btnGo.Text = "Go";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // HoseReportsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 646);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblStationAssignment);
            this.Controls.Add(this.cbStationAssignment);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.cbSize);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.cbLength);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.cbLocation);
            this.Controls.Add(this.lblManufacturer);
            this.Controls.Add(this.cbManufacturer);
            this.Controls.Add(this.cbIncludeInspections);
            this.Controls.Add(this.btnGo);
            this.Name = "HoseReportsFrm";
            this.Text = "HoseReportsFrm";
            this.Load += new System.EventHandler(this.HoseReportsFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblStationAssignment;
        private System.Windows.Forms.ComboBox cbStationAssignment;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.ComboBox cbSize;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.ComboBox cbLength;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.ComboBox cbManufacturer;
        private System.Windows.Forms.CheckBox cbIncludeInspections;
        private System.Windows.Forms.Button btnGo;
    }
}
