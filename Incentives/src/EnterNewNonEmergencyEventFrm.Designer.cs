namespace FentaRen.PlugIns.Incentives
{
    partial class EnterNewNonEmergencyEventFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.TreeView tvPersonnel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private MaskedTextBox.MaskedTextBox mtbStartHour;
        private MaskedTextBox.MaskedTextBox mtbStartMinute;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private MaskedTextBox.MaskedTextBox mtbEndHour;
        private MaskedTextBox.MaskedTextBox mtbEndMinute;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbCallTypes;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbStation;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RichTextBox rtbDescription;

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
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tvPersonnel = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.mtbStartHour = new MaskedTextBox.MaskedTextBox();
            this.mtbStartMinute = new MaskedTextBox.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.mtbEndHour = new MaskedTextBox.MaskedTextBox();
            this.mtbEndMinute = new MaskedTextBox.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbCallTypes = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbStation = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rtbDescription = new System.Windows.Forms.RichTextBox();
            // toolStrip1
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbSave });
            this.toolStrip1.Name = "toolStrip1";
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // tvPersonnel
            this.tvPersonnel.CheckBoxes = true;
            this.tvPersonnel.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvPersonnel.Name = "tvPersonnel";
            this.tvPersonnel.Size = new System.Drawing.Size(300, 400);
            // panel1
            this.panel1.AutoScroll = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // label1
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Text = "Start";
            // dtpStartDate
            this.dtpStartDate.Location = new System.Drawing.Point(105, 10);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(110, 20);
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // mtbStartHour
            this.mtbStartHour.Location = new System.Drawing.Point(220, 10);
            this.mtbStartHour.Name = "mtbStartHour";
            this.mtbStartHour.Size = new System.Drawing.Size(28, 20);
            this.mtbStartHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbStartHour.MaxLength = 2;
            // mtbStartMinute
            this.mtbStartMinute.Location = new System.Drawing.Point(252, 10);
            this.mtbStartMinute.Name = "mtbStartMinute";
            this.mtbStartMinute.Size = new System.Drawing.Size(28, 20);
            this.mtbStartMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbStartMinute.MaxLength = 2;
            // label2
            this.label2.Location = new System.Drawing.Point(10, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Text = "End";
            // dtpEndDate
            this.dtpEndDate.Location = new System.Drawing.Point(105, 40);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(110, 20);
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // mtbEndHour
            this.mtbEndHour.Location = new System.Drawing.Point(220, 40);
            this.mtbEndHour.Name = "mtbEndHour";
            this.mtbEndHour.Size = new System.Drawing.Size(28, 20);
            this.mtbEndHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbEndHour.MaxLength = 2;
            // mtbEndMinute
            this.mtbEndMinute.Location = new System.Drawing.Point(252, 40);
            this.mtbEndMinute.Name = "mtbEndMinute";
            this.mtbEndMinute.Size = new System.Drawing.Size(28, 20);
            this.mtbEndMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbEndMinute.MaxLength = 2;
            // label3
            this.label3.Location = new System.Drawing.Point(10, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Text = "Type";
            // cbCallTypes
            this.cbCallTypes.Location = new System.Drawing.Point(105, 70);
            this.cbCallTypes.Name = "cbCallTypes";
            this.cbCallTypes.Size = new System.Drawing.Size(250, 21);
            this.cbCallTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label4
            this.label4.Location = new System.Drawing.Point(10, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Text = "Station";
            // cbStation
            this.cbStation.Location = new System.Drawing.Point(105, 100);
            this.cbStation.Name = "cbStation";
            this.cbStation.Size = new System.Drawing.Size(250, 21);
            this.cbStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label5
            this.label5.Location = new System.Drawing.Point(10, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Text = "Description";
            // rtbDescription
            this.rtbDescription.Location = new System.Drawing.Point(105, 130);
            this.rtbDescription.Name = "rtbDescription";
            this.rtbDescription.Size = new System.Drawing.Size(400, 200);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtpStartDate);
            this.panel1.Controls.Add(this.mtbStartHour);
            this.panel1.Controls.Add(this.mtbStartMinute);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtpEndDate);
            this.panel1.Controls.Add(this.mtbEndHour);
            this.panel1.Controls.Add(this.mtbEndMinute);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cbCallTypes);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cbStation);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.rtbDescription);
            // EnterNewNonEmergencyEventFrm
            this.ClientSize = new System.Drawing.Size(860, 480);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tvPersonnel);
            this.Controls.Add(this.toolStrip1);
            this.Name = "EnterNewNonEmergencyEventFrm";
            this.Text = "Enter New Non-Emergency Event";
            this.Load += new System.EventHandler(this.EnterNewNonEmergencyEventFrm_Load);
        }

        #endregion
    }
}
