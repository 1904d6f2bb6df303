namespace FentaRen
{
    partial class SelectDailyLogDateRangeFrm
    {
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblStart = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.lblShift = new System.Windows.Forms.Label();
            this.cbShift = new System.Windows.Forms.ComboBox();
            this.lblStation = new System.Windows.Forms.Label();
            this.cbStation = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(12, 15);
            this.lblStart.Size = new System.Drawing.Size(70, 13);
            this.lblStart.Name = "lblStart";
            this.lblStart.TabIndex = 0;
            this.lblStart.Text = "Start Date:";
            this.lblStart.AutoSize = true;
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(90, 12);
            this.dtpStart.Size = new System.Drawing.Size(120, 20);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.TabIndex = 1;
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblEnd
            // 
            this.lblEnd.Location = new System.Drawing.Point(12, 43);
            this.lblEnd.Size = new System.Drawing.Size(70, 13);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.TabIndex = 2;
            this.lblEnd.Text = "End Date:";
            this.lblEnd.AutoSize = true;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(90, 40);
            this.dtpEnd.Size = new System.Drawing.Size(120, 20);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.TabIndex = 3;
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblShift
            // 
            this.lblShift.Location = new System.Drawing.Point(12, 71);
            this.lblShift.Size = new System.Drawing.Size(70, 13);
            this.lblShift.Name = "lblShift";
            this.lblShift.TabIndex = 4;
            this.lblShift.Text = "Shift:";
            this.lblShift.AutoSize = true;
            // 
            // cbShift
            // 
            this.cbShift.Location = new System.Drawing.Point(90, 68);
            this.cbShift.Size = new System.Drawing.Size(120, 21);
            this.cbShift.Name = "cbShift";
            this.cbShift.TabIndex = 5;
            // 
            // lblStation
            // 
            this.lblStation.Location = new System.Drawing.Point(12, 99);
            this.lblStation.Size = new System.Drawing.Size(70, 13);
            this.lblStation.Name = "lblStation";
            this.lblStation.TabIndex = 6;
            this.lblStation.Text = "Station:";
            this.lblStation.AutoSize = true;
            // 
            // cbStation
            // 
            this.cbStation.Location = new System.Drawing.Point(90, 96);
            this.cbStation.Size = new System.Drawing.Size(120, 21);
            this.cbStation.Name = "cbStation";
            this.cbStation.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(54, 130);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(135, 130);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SelectDailyLogDateRangeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(230, 165);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.lblShift);
            this.Controls.Add(this.cbShift);
            this.Controls.Add(this.lblStation);
            this.Controls.Add(this.cbStation);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "SelectDailyLogDateRangeFrm";
            this.Text = "Print Daily Logs";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label lblShift;
        private System.Windows.Forms.ComboBox cbShift;
        private System.Windows.Forms.Label lblStation;
        private System.Windows.Forms.ComboBox cbStation;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
