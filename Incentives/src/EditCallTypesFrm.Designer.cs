namespace FentaRen.PlugIns.Incentives
{
    partial class EditCallTypesFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TreeView tvCallTypes;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblID2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbLOSAPType;
        private System.Windows.Forms.Label label4;
        private MaskedTextBox.MaskedTextBox mtbPoints;
        private System.Windows.Forms.Label label5;
        private MaskedTextBox.MaskedTextBox mtbMaxPoints;
        private System.Windows.Forms.CheckBox cbIncludeInManHoursReport;
        private System.Windows.Forms.CheckBox cbNonEmergency;
        private System.Windows.Forms.CheckBox cbPreferred;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbRateType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbFlatRate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbPerHourRate;
        private System.Windows.Forms.CheckBox cbRoundQuarter;
        private System.Windows.Forms.CheckBox cbRoundHalf;
        private System.Windows.Forms.CheckBox cbRoundHour;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tvCallTypes = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lblID2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbLOSAPType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mtbPoints = new MaskedTextBox.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mtbMaxPoints = new MaskedTextBox.MaskedTextBox();
            this.cbIncludeInManHoursReport = new System.Windows.Forms.CheckBox();
            this.cbNonEmergency = new System.Windows.Forms.CheckBox();
            this.cbPreferred = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbRateType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbFlatRate = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbPerHourRate = new System.Windows.Forms.TextBox();
            this.cbRoundQuarter = new System.Windows.Forms.CheckBox();
            this.cbRoundHalf = new System.Windows.Forms.CheckBox();
            this.cbRoundHour = new System.Windows.Forms.CheckBox();
            // toolStrip1
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbSave, this.tsbDelete });
            this.toolStrip1.Name = "toolStrip1";
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // tvCallTypes
            this.tvCallTypes.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvCallTypes.HideSelection = false;
            this.tvCallTypes.Name = "tvCallTypes";
            this.tvCallTypes.Size = new System.Drawing.Size(250, 400);
            this.tvCallTypes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCallTypes_AfterSelect);
            // panel1
            this.panel1.AutoScroll = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // label1
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Text = "ID:";
            // lblID2
            this.lblID2.Location = new System.Drawing.Point(130, 10);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new System.Drawing.Size(400, 20);
            this.lblID2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label2
            this.label2.Location = new System.Drawing.Point(10, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Text = "Type:";
            // tbName
            this.tbName.Location = new System.Drawing.Point(130, 40);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(250, 21);
            this.tbName.TextChanged += new System.EventHandler(this.EditBox_Changed);
            // label3
            this.label3.Location = new System.Drawing.Point(10, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 20);
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Text = "LOSAP Type:";
            // cbLOSAPType
            this.cbLOSAPType.Location = new System.Drawing.Point(130, 70);
            this.cbLOSAPType.Name = "cbLOSAPType";
            this.cbLOSAPType.Size = new System.Drawing.Size(330, 21);
            this.cbLOSAPType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLOSAPType.SelectedIndexChanged += new System.EventHandler(this.EditBox_Changed);
            // label4
            this.label4.Location = new System.Drawing.Point(10, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 20);
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Text = "Points:";
            // mtbPoints
            this.mtbPoints.Location = new System.Drawing.Point(130, 100);
            this.mtbPoints.Name = "mtbPoints";
            this.mtbPoints.Size = new System.Drawing.Size(60, 21);
            this.mtbPoints.Masked = MaskedTextBox.Mask.Digit;
            this.mtbPoints.TextChanged += new System.EventHandler(this.EditBox_Changed);
            // label5
            this.label5.Location = new System.Drawing.Point(10, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 20);
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Text = "Max Points:";
            // mtbMaxPoints
            this.mtbMaxPoints.Location = new System.Drawing.Point(130, 130);
            this.mtbMaxPoints.Name = "mtbMaxPoints";
            this.mtbMaxPoints.Size = new System.Drawing.Size(60, 21);
            this.mtbMaxPoints.Masked = MaskedTextBox.Mask.Digit;
            this.mtbMaxPoints.TextChanged += new System.EventHandler(this.EditBox_Changed);
            // cbIncludeInManHoursReport
            this.cbIncludeInManHoursReport.Location = new System.Drawing.Point(130, 160);
            this.cbIncludeInManHoursReport.Name = "cbIncludeInManHoursReport";
            this.cbIncludeInManHoursReport.Size = new System.Drawing.Size(250, 20);
            this.cbIncludeInManHoursReport.Text = "Include in man-hours report";
            this.cbIncludeInManHoursReport.CheckedChanged += new System.EventHandler(this.EditBox_Changed);
            // cbNonEmergency
            this.cbNonEmergency.Location = new System.Drawing.Point(130, 190);
            this.cbNonEmergency.Name = "cbNonEmergency";
            this.cbNonEmergency.Size = new System.Drawing.Size(250, 20);
            this.cbNonEmergency.Text = "Non-emergency";
            this.cbNonEmergency.CheckedChanged += new System.EventHandler(this.EditBox_Changed);
            // cbPreferred
            this.cbPreferred.Location = new System.Drawing.Point(130, 220);
            this.cbPreferred.Name = "cbPreferred";
            this.cbPreferred.Size = new System.Drawing.Size(250, 20);
            this.cbPreferred.Text = "Preferred over personnel rates";
            this.cbPreferred.CheckedChanged += new System.EventHandler(this.EditBox_Changed);
            // label6
            this.label6.Location = new System.Drawing.Point(10, 250);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 20);
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Text = "Rate Type:";
            // cbRateType
            this.cbRateType.Location = new System.Drawing.Point(130, 250);
            this.cbRateType.Name = "cbRateType";
            this.cbRateType.Size = new System.Drawing.Size(120, 21);
            this.cbRateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRateType.SelectedIndexChanged += new System.EventHandler(this.EditBox_Changed);
            // label7
            this.label7.Location = new System.Drawing.Point(10, 280);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 20);
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Text = "Flat Rate:";
            // tbFlatRate
            this.tbFlatRate.Location = new System.Drawing.Point(130, 280);
            this.tbFlatRate.Name = "tbFlatRate";
            this.tbFlatRate.Size = new System.Drawing.Size(80, 21);
            this.tbFlatRate.TextChanged += new System.EventHandler(this.EditBox_Changed);
            // label8
            this.label8.Location = new System.Drawing.Point(10, 310);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 20);
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Text = "Per Hour Rate:";
            // tbPerHourRate
            this.tbPerHourRate.Location = new System.Drawing.Point(130, 310);
            this.tbPerHourRate.Name = "tbPerHourRate";
            this.tbPerHourRate.Size = new System.Drawing.Size(80, 21);
            this.tbPerHourRate.TextChanged += new System.EventHandler(this.EditBox_Changed);
            // cbRoundQuarter
            this.cbRoundQuarter.Location = new System.Drawing.Point(130, 340);
            this.cbRoundQuarter.Name = "cbRoundQuarter";
            this.cbRoundQuarter.Size = new System.Drawing.Size(250, 20);
            this.cbRoundQuarter.Text = "Round to the quarter hour";
            this.cbRoundQuarter.CheckedChanged += new System.EventHandler(this.EditBox_Changed);
            // cbRoundHalf
            this.cbRoundHalf.Location = new System.Drawing.Point(130, 370);
            this.cbRoundHalf.Name = "cbRoundHalf";
            this.cbRoundHalf.Size = new System.Drawing.Size(250, 20);
            this.cbRoundHalf.Text = "Round to the half hour";
            this.cbRoundHalf.CheckedChanged += new System.EventHandler(this.EditBox_Changed);
            // cbRoundHour
            this.cbRoundHour.Location = new System.Drawing.Point(130, 400);
            this.cbRoundHour.Name = "cbRoundHour";
            this.cbRoundHour.Size = new System.Drawing.Size(250, 20);
            this.cbRoundHour.Text = "Round to the hour";
            this.cbRoundHour.CheckedChanged += new System.EventHandler(this.EditBox_Changed);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblID2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tbName);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cbLOSAPType);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.mtbPoints);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.mtbMaxPoints);
            this.panel1.Controls.Add(this.cbIncludeInManHoursReport);
            this.panel1.Controls.Add(this.cbNonEmergency);
            this.panel1.Controls.Add(this.cbPreferred);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cbRateType);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.tbFlatRate);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.tbPerHourRate);
            this.panel1.Controls.Add(this.cbRoundQuarter);
            this.panel1.Controls.Add(this.cbRoundHalf);
            this.panel1.Controls.Add(this.cbRoundHour);
            // EditCallTypesFrm
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tvCallTypes);
            this.Controls.Add(this.toolStrip1);
            this.Name = "EditCallTypesFrm";
            this.Text = "Call Types";
            this.Load += new System.EventHandler(this.EditCallTypesFrm_Load);
        }

        #endregion
    }
}
