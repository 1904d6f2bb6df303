namespace FentaRen.PlugIns.HoseTesting
{
    partial class AddMultipleInspectionsFrm
    {
        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddMultipleInspectionsFrm));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tvHoses = new System.Windows.Forms.TreeView();
            this.tblblTestTime = new System.Windows.Forms.TextBox();
            this.tblblTestPressure = new System.Windows.Forms.TextBox();
            this.tblblComments = new System.Windows.Forms.TextBox();
            this.tblblInspectedBy = new System.Windows.Forms.TextBox();
            this.tblblCondition = new System.Windows.Forms.TextBox();
            this.tblblInspectionDate = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSubmit = new System.Windows.Forms.ToolStripButton();
            this.cbTestTime = new System.Windows.Forms.ComboBox();
            this.cbTestPressure = new System.Windows.Forms.ComboBox();
            this.cbCondition = new System.Windows.Forms.ComboBox();
            this.dtInspectionDate = new System.Windows.Forms.DateTimePicker();
            this.tbInspectedBy = new System.Windows.Forms.TextBox();
            this.rtbComments = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(5);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panel2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2.Controls.Add(this.tblblTestTime);
            this.splitContainer2.Panel2.Controls.Add(this.tblblTestPressure);
            this.splitContainer2.Panel2.Controls.Add(this.tblblComments);
            this.splitContainer2.Panel2.Controls.Add(this.tblblInspectedBy);
            this.splitContainer2.Panel2.Controls.Add(this.tblblCondition);
            this.splitContainer2.Panel2.Controls.Add(this.tblblInspectionDate);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer2.Panel2.Controls.Add(this.cbTestTime);
            this.splitContainer2.Panel2.Controls.Add(this.cbTestPressure);
            this.splitContainer2.Panel2.Controls.Add(this.cbCondition);
            this.splitContainer2.Panel2.Controls.Add(this.dtInspectionDate);
            this.splitContainer2.Panel2.Controls.Add(this.tbInspectedBy);
            this.splitContainer2.Panel2.Controls.Add(this.rtbComments);
            this.splitContainer2.Size = new System.Drawing.Size(1144, 654);
            this.splitContainer2.SplitterDistance = 302;
            this.splitContainer2.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tvHoses);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(302, 654);
            this.panel2.TabIndex = 2;
            // 
            // tvHoses
            // 
            this.tvHoses.CheckBoxes = true;
            this.tvHoses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvHoses.Location = new System.Drawing.Point(0, 0);
            this.tvHoses.Margin = new System.Windows.Forms.Padding(5);
            this.tvHoses.Name = "tvHoses";
            this.tvHoses.Size = new System.Drawing.Size(302, 654);
            this.tvHoses.TabIndex = 0;
            // 
            // tblblTestTime
            // 
            this.tblblTestTime.BackColor = System.Drawing.SystemColors.Control;
            this.tblblTestTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblTestTime.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblTestTime.Location = new System.Drawing.Point(499, 94);
            this.tblblTestTime.Margin = new System.Windows.Forms.Padding(4);
            this.tblblTestTime.Name = "tblblTestTime";
            this.tblblTestTime.ReadOnly = true;
            this.tblblTestTime.Size = new System.Drawing.Size(149, 16);
            this.tblblTestTime.TabIndex = 92;
            this.tblblTestTime.TabStop = false;
            this.tblblTestTime.Text = "Test Time:";
            this.tblblTestTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblTestPressure
            // 
            this.tblblTestPressure.BackColor = System.Drawing.SystemColors.Control;
            this.tblblTestPressure.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblTestPressure.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblTestPressure.Location = new System.Drawing.Point(499, 59);
            this.tblblTestPressure.Margin = new System.Windows.Forms.Padding(4);
            this.tblblTestPressure.Name = "tblblTestPressure";
            this.tblblTestPressure.ReadOnly = true;
            this.tblblTestPressure.Size = new System.Drawing.Size(149, 16);
            this.tblblTestPressure.TabIndex = 91;
            this.tblblTestPressure.TabStop = false;
            this.tblblTestPressure.Text = "Test Pressure:";
            this.tblblTestPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblComments
            // 
            this.tblblComments.BackColor = System.Drawing.SystemColors.Control;
            this.tblblComments.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblComments.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblComments.Location = new System.Drawing.Point(39, 162);
            this.tblblComments.Margin = new System.Windows.Forms.Padding(4);
            this.tblblComments.Name = "tblblComments";
            this.tblblComments.ReadOnly = true;
            this.tblblComments.Size = new System.Drawing.Size(149, 16);
            this.tblblComments.TabIndex = 89;
            this.tblblComments.TabStop = false;
            this.tblblComments.Text = "Comments:";
            this.tblblComments.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblInspectedBy
            // 
            this.tblblInspectedBy.BackColor = System.Drawing.SystemColors.Control;
            this.tblblInspectedBy.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblInspectedBy.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblInspectedBy.Location = new System.Drawing.Point(39, 127);
            this.tblblInspectedBy.Margin = new System.Windows.Forms.Padding(4);
            this.tblblInspectedBy.Name = "tblblInspectedBy";
            this.tblblInspectedBy.ReadOnly = true;
            this.tblblInspectedBy.Size = new System.Drawing.Size(149, 16);
            this.tblblInspectedBy.TabIndex = 88;
            this.tblblInspectedBy.TabStop = false;
            this.tblblInspectedBy.Text = "Inspected By:";
            this.tblblInspectedBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblCondition
            // 
            this.tblblCondition.BackColor = System.Drawing.SystemColors.Control;
            this.tblblCondition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblCondition.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblCondition.Location = new System.Drawing.Point(39, 92);
            this.tblblCondition.Margin = new System.Windows.Forms.Padding(4);
            this.tblblCondition.Name = "tblblCondition";
            this.tblblCondition.ReadOnly = true;
            this.tblblCondition.Size = new System.Drawing.Size(149, 16);
            this.tblblCondition.TabIndex = 87;
            this.tblblCondition.TabStop = false;
            this.tblblCondition.Text = "Condition:";
            this.tblblCondition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblInspectionDate
            // 
            this.tblblInspectionDate.BackColor = System.Drawing.SystemColors.Control;
            this.tblblInspectionDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblInspectionDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblInspectionDate.Location = new System.Drawing.Point(39, 59);
            this.tblblInspectionDate.Margin = new System.Windows.Forms.Padding(4);
            this.tblblInspectionDate.Name = "tblblInspectionDate";
            this.tblblInspectionDate.ReadOnly = true;
            this.tblblInspectionDate.Size = new System.Drawing.Size(149, 16);
            this.tblblInspectionDate.TabIndex = 86;
            this.tblblInspectionDate.TabStop = false;
            this.tblblInspectionDate.Text = "Inspection Date:";
            this.tblblInspectionDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSubmit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(838, 39);
            this.toolStrip1.TabIndex = 79;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSubmit
            // 
            this.tsbSubmit.Image = ((System.Drawing.Image)(resources.GetObject("tsbSubmit.Image")));
            this.tsbSubmit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSubmit.Name = "tsbSubmit";
            this.tsbSubmit.Size = new System.Drawing.Size(92, 36);
            this.tsbSubmit.Text = "Submit";
            this.tsbSubmit.Click += new System.EventHandler(this.tsbSubmit_Click);
            // 
            // cbTestTime
            // 
            this.cbTestTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTestTime.FormattingEnabled = true;
            this.cbTestTime.Location = new System.Drawing.Point(657, 91);
            this.cbTestTime.Margin = new System.Windows.Forms.Padding(5);
            this.cbTestTime.Name = "cbTestTime";
            this.cbTestTime.Size = new System.Drawing.Size(161, 24);
            this.cbTestTime.TabIndex = 12;
            // 
            // cbTestPressure
            // 
            this.cbTestPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTestPressure.FormattingEnabled = true;
            this.cbTestPressure.Location = new System.Drawing.Point(656, 57);
            this.cbTestPressure.Margin = new System.Windows.Forms.Padding(5);
            this.cbTestPressure.Name = "cbTestPressure";
            this.cbTestPressure.Size = new System.Drawing.Size(163, 24);
            this.cbTestPressure.TabIndex = 10;
            // 
            // cbCondition
            // 
            this.cbCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCondition.FormattingEnabled = true;
            this.cbCondition.Location = new System.Drawing.Point(197, 90);
            this.cbCondition.Margin = new System.Windows.Forms.Padding(5);
            this.cbCondition.Name = "cbCondition";
            this.cbCondition.Size = new System.Drawing.Size(212, 24);
            this.cbCondition.TabIndex = 11;
            // 
            // dtInspectionDate
            // 
            this.dtInspectionDate.CustomFormat = " ";
            this.dtInspectionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInspectionDate.Location = new System.Drawing.Point(197, 55);
            this.dtInspectionDate.Margin = new System.Windows.Forms.Padding(5);
            this.dtInspectionDate.Name = "dtInspectionDate";
            this.dtInspectionDate.Size = new System.Drawing.Size(213, 22);
            this.dtInspectionDate.TabIndex = 9;
            this.dtInspectionDate.CloseUp += new System.EventHandler(this.dtInspectionDate_CloseUp);
            // 
            // tbInspectedBy
            // 
            this.tbInspectedBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbInspectedBy.Location = new System.Drawing.Point(197, 124);
            this.tbInspectedBy.Margin = new System.Windows.Forms.Padding(5);
            this.tbInspectedBy.Name = "tbInspectedBy";
            this.tbInspectedBy.Size = new System.Drawing.Size(620, 22);
            this.tbInspectedBy.TabIndex = 13;
            // 
            // rtbComments
            // 
            this.rtbComments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbComments.Location = new System.Drawing.Point(197, 159);
            this.rtbComments.Margin = new System.Windows.Forms.Padding(5);
            this.rtbComments.Name = "rtbComments";
            this.rtbComments.Size = new System.Drawing.Size(622, 478);
            this.rtbComments.TabIndex = 14;
            this.rtbComments.Text = "";
            // 
            // AddMultipleInspectionsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 654);
            this.Controls.Add(this.splitContainer2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AddMultipleInspectionsFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Multiple Hose Inspections";
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TreeView tvHoses;
        private System.Windows.Forms.TextBox tblblTestTime;
        private System.Windows.Forms.TextBox tblblTestPressure;
        private System.Windows.Forms.TextBox tblblComments;
        private System.Windows.Forms.TextBox tblblInspectedBy;
        private System.Windows.Forms.TextBox tblblCondition;
        private System.Windows.Forms.TextBox tblblInspectionDate;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSubmit;
        private System.Windows.Forms.ComboBox cbTestTime;
        private System.Windows.Forms.ComboBox cbTestPressure;
        private System.Windows.Forms.ComboBox cbCondition;
        private System.Windows.Forms.DateTimePicker dtInspectionDate;
        private System.Windows.Forms.TextBox tbInspectedBy;
        private System.Windows.Forms.RichTextBox rtbComments;
    }
}
