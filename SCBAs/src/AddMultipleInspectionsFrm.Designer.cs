namespace FentaRen.PlugIns.SCBAs
{
    partial class AddMultipleInspectionsFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddMultipleInspectionsFrm));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tvSCBAs = new System.Windows.Forms.TreeView();
            this.lnklbl1Week = new System.Windows.Forms.LinkLabel();
            this.lnklbl5Years = new System.Windows.Forms.LinkLabel();
            this.lnklbl3Years = new System.Windows.Forms.LinkLabel();
            this.lnklbl1Year = new System.Windows.Forms.LinkLabel();
            this.lnklbl6Months = new System.Windows.Forms.LinkLabel();
            this.tbReInspectionDate = new System.Windows.Forms.TextBox();
            this.dtReInspectionDate = new System.Windows.Forms.DateTimePicker();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.gbMask = new System.Windows.Forms.GroupBox();
            this.cbMaskDamage = new System.Windows.Forms.CheckBox();
            this.cbFitTest = new System.Windows.Forms.CheckBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSubmit = new System.Windows.Forms.ToolStripButton();
            this.gbHarnessAndBackpack = new System.Windows.Forms.GroupBox();
            this.cbVoiceAmp = new System.Windows.Forms.CheckBox();
            this.cbHydroDate = new System.Windows.Forms.CheckBox();
            this.cbCheckCylinder = new System.Windows.Forms.CheckBox();
            this.cbFacePiece = new System.Windows.Forms.CheckBox();
            this.cbPASSAlarm = new System.Windows.Forms.CheckBox();
            this.cbVibralert = new System.Windows.Forms.CheckBox();
            this.cbPackDamage = new System.Windows.Forms.CheckBox();
            this.cbPackGuages = new System.Windows.Forms.CheckBox();
            this.cbBatteries = new System.Windows.Forms.CheckBox();
            this.cbHoses = new System.Windows.Forms.CheckBox();
            this.cbStraps = new System.Windows.Forms.CheckBox();
            this.cbBackpack = new System.Windows.Forms.CheckBox();
            this.gbCylinder = new System.Windows.Forms.GroupBox();
            this.tblblFillDate = new System.Windows.Forms.TextBox();
            this.dtpFillDate = new System.Windows.Forms.DateTimePicker();
            this.cbFlowTest = new System.Windows.Forms.CheckBox();
            this.cbFull = new System.Windows.Forms.CheckBox();
            this.cbGuages = new System.Windows.Forms.CheckBox();
            this.cbHydrostaticTest = new System.Windows.Forms.CheckBox();
            this.cbCylinderDamage = new System.Windows.Forms.CheckBox();
            this.tblblComments = new System.Windows.Forms.TextBox();
            this.tblblInspectedBy = new System.Windows.Forms.TextBox();
            this.tblblInspectionDate = new System.Windows.Forms.TextBox();
            this.dtInspectionDate = new System.Windows.Forms.DateTimePicker();
            this.tbInspectedBy = new System.Windows.Forms.TextBox();
            this.rtbComments = new System.Windows.Forms.RichTextBox();
            this.pnlQuestions = new System.Windows.Forms.Panel();
            this.lnklbl1Month = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbMask.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.gbHarnessAndBackpack.SuspendLayout();
            this.gbCylinder.SuspendLayout();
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
            this.splitContainer2.Panel2.Controls.Add(this.lnklbl1Month);
            this.splitContainer2.Panel2.Controls.Add(this.pnlQuestions);
            this.splitContainer2.Panel2.Controls.Add(this.lnklbl1Week);
            this.splitContainer2.Panel2.Controls.Add(this.lnklbl5Years);
            this.splitContainer2.Panel2.Controls.Add(this.lnklbl3Years);
            this.splitContainer2.Panel2.Controls.Add(this.lnklbl1Year);
            this.splitContainer2.Panel2.Controls.Add(this.lnklbl6Months);
            this.splitContainer2.Panel2.Controls.Add(this.tbReInspectionDate);
            this.splitContainer2.Panel2.Controls.Add(this.dtReInspectionDate);
            this.splitContainer2.Panel2.Controls.Add(this.cbType);
            this.splitContainer2.Panel2.Controls.Add(this.textBox1);
            this.splitContainer2.Panel2.Controls.Add(this.gbMask);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer2.Panel2.Controls.Add(this.gbHarnessAndBackpack);
            this.splitContainer2.Panel2.Controls.Add(this.gbCylinder);
            this.splitContainer2.Panel2.Controls.Add(this.tblblComments);
            this.splitContainer2.Panel2.Controls.Add(this.tblblInspectedBy);
            this.splitContainer2.Panel2.Controls.Add(this.tblblInspectionDate);
            this.splitContainer2.Panel2.Controls.Add(this.dtInspectionDate);
            this.splitContainer2.Panel2.Controls.Add(this.tbInspectedBy);
            this.splitContainer2.Panel2.Controls.Add(this.rtbComments);
            this.splitContainer2.Size = new System.Drawing.Size(1227, 654);
            this.splitContainer2.SplitterDistance = 323;
            this.splitContainer2.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tvSCBAs);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(323, 654);
            this.panel2.TabIndex = 2;
            // 
            // tvSCBAs
            // 
            this.tvSCBAs.CheckBoxes = true;
            this.tvSCBAs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSCBAs.Location = new System.Drawing.Point(0, 0);
            this.tvSCBAs.Margin = new System.Windows.Forms.Padding(5);
            this.tvSCBAs.Name = "tvSCBAs";
            this.tvSCBAs.Size = new System.Drawing.Size(323, 654);
            this.tvSCBAs.TabIndex = 0;
            // 
            // lnklbl1Week
            // 
            this.lnklbl1Week.AutoSize = true;
            this.lnklbl1Week.Location = new System.Drawing.Point(438, 123);
            this.lnklbl1Week.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklbl1Week.Name = "lnklbl1Week";
            this.lnklbl1Week.Size = new System.Drawing.Size(60, 17);
            this.lnklbl1Week.TabIndex = 108;
            this.lnklbl1Week.TabStop = true;
            this.lnklbl1Week.Text = "+1 week";
            this.lnklbl1Week.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl1Week_LinkClicked);
            // 
            // lnklbl5Years
            // 
            this.lnklbl5Years.AutoSize = true;
            this.lnklbl5Years.Location = new System.Drawing.Point(800, 124);
            this.lnklbl5Years.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklbl5Years.Name = "lnklbl5Years";
            this.lnklbl5Years.Size = new System.Drawing.Size(65, 17);
            this.lnklbl5Years.TabIndex = 6;
            this.lnklbl5Years.TabStop = true;
            this.lnklbl5Years.Text = "+5 Years";
            this.lnklbl5Years.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl5Years_LinkClicked);
            // 
            // lnklbl3Years
            // 
            this.lnklbl3Years.AutoSize = true;
            this.lnklbl3Years.Location = new System.Drawing.Point(727, 124);
            this.lnklbl3Years.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklbl3Years.Name = "lnklbl3Years";
            this.lnklbl3Years.Size = new System.Drawing.Size(65, 17);
            this.lnklbl3Years.TabIndex = 5;
            this.lnklbl3Years.TabStop = true;
            this.lnklbl3Years.Text = "+3 Years";
            this.lnklbl3Years.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl3Years_LinkClicked);
            // 
            // lnklbl1Year
            // 
            this.lnklbl1Year.AutoSize = true;
            this.lnklbl1Year.Location = new System.Drawing.Point(661, 124);
            this.lnklbl1Year.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklbl1Year.Name = "lnklbl1Year";
            this.lnklbl1Year.Size = new System.Drawing.Size(58, 17);
            this.lnklbl1Year.TabIndex = 4;
            this.lnklbl1Year.TabStop = true;
            this.lnklbl1Year.Text = "+1 Year";
            this.lnklbl1Year.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl1Year_LinkClicked);
            // 
            // lnklbl6Months
            // 
            this.lnklbl6Months.AutoSize = true;
            this.lnklbl6Months.Location = new System.Drawing.Point(579, 124);
            this.lnklbl6Months.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklbl6Months.Name = "lnklbl6Months";
            this.lnklbl6Months.Size = new System.Drawing.Size(74, 17);
            this.lnklbl6Months.TabIndex = 3;
            this.lnklbl6Months.TabStop = true;
            this.lnklbl6Months.Text = "+6 months";
            this.lnklbl6Months.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl6Months_LinkClicked);
            // 
            // tbReInspectionDate
            // 
            this.tbReInspectionDate.BackColor = System.Drawing.SystemColors.Control;
            this.tbReInspectionDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbReInspectionDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbReInspectionDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbReInspectionDate.Location = new System.Drawing.Point(56, 123);
            this.tbReInspectionDate.Margin = new System.Windows.Forms.Padding(4);
            this.tbReInspectionDate.Name = "tbReInspectionDate";
            this.tbReInspectionDate.ReadOnly = true;
            this.tbReInspectionDate.Size = new System.Drawing.Size(151, 16);
            this.tbReInspectionDate.TabIndex = 104;
            this.tbReInspectionDate.TabStop = false;
            this.tbReInspectionDate.Text = "Re-inspection Date:";
            this.tbReInspectionDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtReInspectionDate
            // 
            this.dtReInspectionDate.CustomFormat = " ";
            this.dtReInspectionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtReInspectionDate.Location = new System.Drawing.Point(215, 119);
            this.dtReInspectionDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtReInspectionDate.Name = "dtReInspectionDate";
            this.dtReInspectionDate.Size = new System.Drawing.Size(213, 22);
            this.dtReInspectionDate.TabIndex = 2;
            this.dtReInspectionDate.CloseUp += new System.EventHandler(this.dtReInspectionDate_CloseUp);
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.Items.AddRange(new object[] {
            "Air Cylinder",
            "Air Pack",
            "Mask"});
            this.cbType.Location = new System.Drawing.Point(215, 52);
            this.cbType.Margin = new System.Windows.Forms.Padding(4);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(213, 24);
            this.cbType.TabIndex = 0;
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(58, 55);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(149, 16);
            this.textBox1.TabIndex = 101;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "Type:";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbMask
            // 
            this.gbMask.Controls.Add(this.cbMaskDamage);
            this.gbMask.Controls.Add(this.cbFitTest);
            this.gbMask.Location = new System.Drawing.Point(14, 151);
            this.gbMask.Margin = new System.Windows.Forms.Padding(4);
            this.gbMask.Name = "gbMask";
            this.gbMask.Padding = new System.Windows.Forms.Padding(4);
            this.gbMask.Size = new System.Drawing.Size(156, 335);
            this.gbMask.TabIndex = 94;
            this.gbMask.TabStop = false;
            this.gbMask.Text = "Mask";
            // 
            // cbMaskDamage
            // 
            this.cbMaskDamage.AutoSize = true;
            this.cbMaskDamage.Location = new System.Drawing.Point(8, 49);
            this.cbMaskDamage.Margin = new System.Windows.Forms.Padding(4);
            this.cbMaskDamage.Name = "cbMaskDamage";
            this.cbMaskDamage.Size = new System.Drawing.Size(130, 21);
            this.cbMaskDamage.TabIndex = 1;
            this.cbMaskDamage.Text = "Free of damage";
            this.cbMaskDamage.UseVisualStyleBackColor = true;
            // 
            // cbFitTest
            // 
            this.cbFitTest.AutoSize = true;
            this.cbFitTest.Location = new System.Drawing.Point(8, 25);
            this.cbFitTest.Margin = new System.Windows.Forms.Padding(4);
            this.cbFitTest.Name = "cbFitTest";
            this.cbFitTest.Size = new System.Drawing.Size(119, 21);
            this.cbFitTest.TabIndex = 0;
            this.cbFitTest.Text = "Passed fit test";
            this.cbFitTest.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSubmit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 39);
            this.toolStrip1.TabIndex = 95;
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
            // gbHarnessAndBackpack
            // 
            this.gbHarnessAndBackpack.Controls.Add(this.cbVoiceAmp);
            this.gbHarnessAndBackpack.Controls.Add(this.cbHydroDate);
            this.gbHarnessAndBackpack.Controls.Add(this.cbCheckCylinder);
            this.gbHarnessAndBackpack.Controls.Add(this.cbFacePiece);
            this.gbHarnessAndBackpack.Controls.Add(this.cbPASSAlarm);
            this.gbHarnessAndBackpack.Controls.Add(this.cbVibralert);
            this.gbHarnessAndBackpack.Controls.Add(this.cbPackDamage);
            this.gbHarnessAndBackpack.Controls.Add(this.cbPackGuages);
            this.gbHarnessAndBackpack.Controls.Add(this.cbBatteries);
            this.gbHarnessAndBackpack.Controls.Add(this.cbHoses);
            this.gbHarnessAndBackpack.Controls.Add(this.cbStraps);
            this.gbHarnessAndBackpack.Controls.Add(this.cbBackpack);
            this.gbHarnessAndBackpack.Location = new System.Drawing.Point(14, 151);
            this.gbHarnessAndBackpack.Margin = new System.Windows.Forms.Padding(4);
            this.gbHarnessAndBackpack.Name = "gbHarnessAndBackpack";
            this.gbHarnessAndBackpack.Padding = new System.Windows.Forms.Padding(4);
            this.gbHarnessAndBackpack.Size = new System.Drawing.Size(175, 335);
            this.gbHarnessAndBackpack.TabIndex = 93;
            this.gbHarnessAndBackpack.TabStop = false;
            this.gbHarnessAndBackpack.Text = "Air Pack";
            // 
            // cbVoiceAmp
            // 
            this.cbVoiceAmp.AutoSize = true;
            this.cbVoiceAmp.Location = new System.Drawing.Point(8, 250);
            this.cbVoiceAmp.Name = "cbVoiceAmp";
            this.cbVoiceAmp.Size = new System.Drawing.Size(97, 21);
            this.cbVoiceAmp.TabIndex = 14;
            this.cbVoiceAmp.Text = "Voice Amp";
            this.cbVoiceAmp.UseVisualStyleBackColor = true;
            // 
            // cbHydroDate
            // 
            this.cbHydroDate.AutoSize = true;
            this.cbHydroDate.Location = new System.Drawing.Point(8, 307);
            this.cbHydroDate.Margin = new System.Windows.Forms.Padding(4);
            this.cbHydroDate.Name = "cbHydroDate";
            this.cbHydroDate.Size = new System.Drawing.Size(145, 21);
            this.cbHydroDate.TabIndex = 13;
            this.cbHydroDate.Text = "Check Hydro Date";
            this.cbHydroDate.UseVisualStyleBackColor = true;
            // 
            // cbCheckCylinder
            // 
            this.cbCheckCylinder.AutoSize = true;
            this.cbCheckCylinder.Location = new System.Drawing.Point(8, 278);
            this.cbCheckCylinder.Margin = new System.Windows.Forms.Padding(4);
            this.cbCheckCylinder.Name = "cbCheckCylinder";
            this.cbCheckCylinder.Size = new System.Drawing.Size(124, 21);
            this.cbCheckCylinder.TabIndex = 12;
            this.cbCheckCylinder.Text = "Check Cylinder";
            this.cbCheckCylinder.UseVisualStyleBackColor = true;
            // 
            // cbFacePiece
            // 
            this.cbFacePiece.AutoSize = true;
            this.cbFacePiece.Location = new System.Drawing.Point(8, 222);
            this.cbFacePiece.Margin = new System.Windows.Forms.Padding(4);
            this.cbFacePiece.Name = "cbFacePiece";
            this.cbFacePiece.Size = new System.Drawing.Size(137, 21);
            this.cbFacePiece.TabIndex = 11;
            this.cbFacePiece.Text = "Face Piece/Mask";
            this.cbFacePiece.UseVisualStyleBackColor = true;
            // 
            // cbPASSAlarm
            // 
            this.cbPASSAlarm.AutoSize = true;
            this.cbPASSAlarm.Location = new System.Drawing.Point(8, 197);
            this.cbPASSAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.cbPASSAlarm.Name = "cbPASSAlarm";
            this.cbPASSAlarm.Size = new System.Drawing.Size(106, 21);
            this.cbPASSAlarm.TabIndex = 10;
            this.cbPASSAlarm.Text = "PASS Alarm";
            this.cbPASSAlarm.UseVisualStyleBackColor = true;
            // 
            // cbVibralert
            // 
            this.cbVibralert.AutoSize = true;
            this.cbVibralert.Location = new System.Drawing.Point(8, 172);
            this.cbVibralert.Margin = new System.Windows.Forms.Padding(4);
            this.cbVibralert.Name = "cbVibralert";
            this.cbVibralert.Size = new System.Drawing.Size(83, 21);
            this.cbVibralert.TabIndex = 9;
            this.cbVibralert.Text = "Vibralert";
            this.cbVibralert.UseVisualStyleBackColor = true;
            // 
            // cbPackDamage
            // 
            this.cbPackDamage.AutoSize = true;
            this.cbPackDamage.Location = new System.Drawing.Point(8, 148);
            this.cbPackDamage.Margin = new System.Windows.Forms.Padding(4);
            this.cbPackDamage.Name = "cbPackDamage";
            this.cbPackDamage.Size = new System.Drawing.Size(130, 21);
            this.cbPackDamage.TabIndex = 5;
            this.cbPackDamage.Text = "Free of damage";
            this.cbPackDamage.UseVisualStyleBackColor = true;
            // 
            // cbPackGuages
            // 
            this.cbPackGuages.AutoSize = true;
            this.cbPackGuages.Location = new System.Drawing.Point(8, 123);
            this.cbPackGuages.Margin = new System.Windows.Forms.Padding(4);
            this.cbPackGuages.Name = "cbPackGuages";
            this.cbPackGuages.Size = new System.Drawing.Size(129, 21);
            this.cbPackGuages.TabIndex = 4;
            this.cbPackGuages.Text = "All guages work";
            this.cbPackGuages.UseVisualStyleBackColor = true;
            // 
            // cbBatteries
            // 
            this.cbBatteries.AutoSize = true;
            this.cbBatteries.Location = new System.Drawing.Point(8, 98);
            this.cbBatteries.Margin = new System.Windows.Forms.Padding(4);
            this.cbBatteries.Name = "cbBatteries";
            this.cbBatteries.Size = new System.Drawing.Size(86, 21);
            this.cbBatteries.TabIndex = 3;
            this.cbBatteries.Text = "Batteries";
            this.cbBatteries.UseVisualStyleBackColor = true;
            // 
            // cbHoses
            // 
            this.cbHoses.AutoSize = true;
            this.cbHoses.Location = new System.Drawing.Point(8, 74);
            this.cbHoses.Margin = new System.Windows.Forms.Padding(4);
            this.cbHoses.Name = "cbHoses";
            this.cbHoses.Size = new System.Drawing.Size(165, 21);
            this.cbHoses.TabIndex = 2;
            this.cbHoses.Text = "Hoses && Connections";
            this.cbHoses.UseVisualStyleBackColor = true;
            // 
            // cbStraps
            // 
            this.cbStraps.AutoSize = true;
            this.cbStraps.Location = new System.Drawing.Point(8, 25);
            this.cbStraps.Margin = new System.Windows.Forms.Padding(4);
            this.cbStraps.Name = "cbStraps";
            this.cbStraps.Size = new System.Drawing.Size(141, 21);
            this.cbStraps.TabIndex = 0;
            this.cbStraps.Text = "Straps && Harness";
            this.cbStraps.UseVisualStyleBackColor = true;
            // 
            // cbBackpack
            // 
            this.cbBackpack.AutoSize = true;
            this.cbBackpack.Location = new System.Drawing.Point(8, 49);
            this.cbBackpack.Margin = new System.Windows.Forms.Padding(4);
            this.cbBackpack.Name = "cbBackpack";
            this.cbBackpack.Size = new System.Drawing.Size(91, 21);
            this.cbBackpack.TabIndex = 1;
            this.cbBackpack.Text = "Backpack";
            this.cbBackpack.UseVisualStyleBackColor = true;
            // 
            // gbCylinder
            // 
            this.gbCylinder.Controls.Add(this.tblblFillDate);
            this.gbCylinder.Controls.Add(this.dtpFillDate);
            this.gbCylinder.Controls.Add(this.cbFlowTest);
            this.gbCylinder.Controls.Add(this.cbFull);
            this.gbCylinder.Controls.Add(this.cbGuages);
            this.gbCylinder.Controls.Add(this.cbHydrostaticTest);
            this.gbCylinder.Controls.Add(this.cbCylinderDamage);
            this.gbCylinder.Location = new System.Drawing.Point(14, 151);
            this.gbCylinder.Margin = new System.Windows.Forms.Padding(4);
            this.gbCylinder.Name = "gbCylinder";
            this.gbCylinder.Padding = new System.Windows.Forms.Padding(4);
            this.gbCylinder.Size = new System.Drawing.Size(193, 335);
            this.gbCylinder.TabIndex = 94;
            this.gbCylinder.TabStop = false;
            this.gbCylinder.Text = "Air Cylinder";
            this.gbCylinder.UseCompatibleTextRendering = true;
            // 
            // tblblFillDate
            // 
            this.tblblFillDate.BackColor = System.Drawing.SystemColors.Control;
            this.tblblFillDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblFillDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblFillDate.Location = new System.Drawing.Point(8, 153);
            this.tblblFillDate.Name = "tblblFillDate";
            this.tblblFillDate.ReadOnly = true;
            this.tblblFillDate.Size = new System.Drawing.Size(71, 16);
            this.tblblFillDate.TabIndex = 113;
            this.tblblFillDate.TabStop = false;
            this.tblblFillDate.Text = "Fill Date:";
            this.tblblFillDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtpFillDate
            // 
            this.dtpFillDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFillDate.Location = new System.Drawing.Point(8, 175);
            this.dtpFillDate.Name = "dtpFillDate";
            this.dtpFillDate.Size = new System.Drawing.Size(129, 22);
            this.dtpFillDate.TabIndex = 112;
            this.dtpFillDate.CloseUp += new System.EventHandler(this.dtpFillDate_CloseUp);
            // 
            // cbFlowTest
            // 
            this.cbFlowTest.AutoSize = true;
            this.cbFlowTest.Location = new System.Drawing.Point(8, 126);
            this.cbFlowTest.Name = "cbFlowTest";
            this.cbFlowTest.Size = new System.Drawing.Size(90, 21);
            this.cbFlowTest.TabIndex = 111;
            this.cbFlowTest.Text = "Flow Test";
            this.cbFlowTest.UseVisualStyleBackColor = true;
            // 
            // cbFull
            // 
            this.cbFull.AutoSize = true;
            this.cbFull.Location = new System.Drawing.Point(8, 74);
            this.cbFull.Margin = new System.Windows.Forms.Padding(4);
            this.cbFull.Name = "cbFull";
            this.cbFull.Size = new System.Drawing.Size(52, 21);
            this.cbFull.TabIndex = 3;
            this.cbFull.Text = "Full";
            this.cbFull.UseVisualStyleBackColor = true;
            // 
            // cbGuages
            // 
            this.cbGuages.AutoSize = true;
            this.cbGuages.Location = new System.Drawing.Point(8, 49);
            this.cbGuages.Margin = new System.Windows.Forms.Padding(4);
            this.cbGuages.Name = "cbGuages";
            this.cbGuages.Size = new System.Drawing.Size(129, 21);
            this.cbGuages.TabIndex = 2;
            this.cbGuages.Text = "All guages work";
            this.cbGuages.UseVisualStyleBackColor = true;
            // 
            // cbHydrostaticTest
            // 
            this.cbHydrostaticTest.AutoSize = true;
            this.cbHydrostaticTest.Location = new System.Drawing.Point(8, 25);
            this.cbHydrostaticTest.Margin = new System.Windows.Forms.Padding(4);
            this.cbHydrostaticTest.Name = "cbHydrostaticTest";
            this.cbHydrostaticTest.Size = new System.Drawing.Size(177, 21);
            this.cbHydrostaticTest.TabIndex = 1;
            this.cbHydrostaticTest.Text = "Passed hydrostatic test";
            this.cbHydrostaticTest.UseVisualStyleBackColor = true;
            // 
            // cbCylinderDamage
            // 
            this.cbCylinderDamage.AutoSize = true;
            this.cbCylinderDamage.Location = new System.Drawing.Point(8, 98);
            this.cbCylinderDamage.Margin = new System.Windows.Forms.Padding(4);
            this.cbCylinderDamage.Name = "cbCylinderDamage";
            this.cbCylinderDamage.Size = new System.Drawing.Size(130, 21);
            this.cbCylinderDamage.TabIndex = 0;
            this.cbCylinderDamage.Text = "Free of damage";
            this.cbCylinderDamage.UseVisualStyleBackColor = true;
            // 
            // tblblComments
            // 
            this.tblblComments.BackColor = System.Drawing.SystemColors.Control;
            this.tblblComments.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblComments.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblComments.Location = new System.Drawing.Point(58, 529);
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
            this.tblblInspectedBy.Location = new System.Drawing.Point(58, 497);
            this.tblblInspectedBy.Margin = new System.Windows.Forms.Padding(4);
            this.tblblInspectedBy.Name = "tblblInspectedBy";
            this.tblblInspectedBy.ReadOnly = true;
            this.tblblInspectedBy.Size = new System.Drawing.Size(149, 16);
            this.tblblInspectedBy.TabIndex = 88;
            this.tblblInspectedBy.TabStop = false;
            this.tblblInspectedBy.Text = "Inspected By:";
            this.tblblInspectedBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblInspectionDate
            // 
            this.tblblInspectionDate.BackColor = System.Drawing.SystemColors.Control;
            this.tblblInspectionDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblInspectionDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblInspectionDate.Location = new System.Drawing.Point(75, 90);
            this.tblblInspectionDate.Margin = new System.Windows.Forms.Padding(4);
            this.tblblInspectionDate.Name = "tblblInspectionDate";
            this.tblblInspectionDate.ReadOnly = true;
            this.tblblInspectionDate.Size = new System.Drawing.Size(130, 16);
            this.tblblInspectionDate.TabIndex = 86;
            this.tblblInspectionDate.TabStop = false;
            this.tblblInspectionDate.Text = "Inspection Date:";
            this.tblblInspectionDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtInspectionDate
            // 
            this.dtInspectionDate.CustomFormat = " ";
            this.dtInspectionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtInspectionDate.Location = new System.Drawing.Point(215, 86);
            this.dtInspectionDate.Margin = new System.Windows.Forms.Padding(5);
            this.dtInspectionDate.Name = "dtInspectionDate";
            this.dtInspectionDate.Size = new System.Drawing.Size(213, 22);
            this.dtInspectionDate.TabIndex = 1;
            this.dtInspectionDate.CloseUp += new System.EventHandler(this.dtInspectionDate_CloseUp);
            // 
            // tbInspectedBy
            // 
            this.tbInspectedBy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbInspectedBy.Location = new System.Drawing.Point(216, 494);
            this.tbInspectedBy.Margin = new System.Windows.Forms.Padding(5);
            this.tbInspectedBy.Name = "tbInspectedBy";
            this.tbInspectedBy.Size = new System.Drawing.Size(668, 22);
            this.tbInspectedBy.TabIndex = 7;
            // 
            // rtbComments
            // 
            this.rtbComments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbComments.Location = new System.Drawing.Point(216, 526);
            this.rtbComments.Margin = new System.Windows.Forms.Padding(5);
            this.rtbComments.Name = "rtbComments";
            this.rtbComments.Size = new System.Drawing.Size(668, 123);
            this.rtbComments.TabIndex = 8;
            this.rtbComments.Text = "";
            // 
            // pnlQuestions
            // 
            this.pnlQuestions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlQuestions.AutoScroll = true;
            this.pnlQuestions.Location = new System.Drawing.Point(216, 157);
            this.pnlQuestions.Name = "pnlQuestions";
            this.pnlQuestions.Size = new System.Drawing.Size(668, 329);
            this.pnlQuestions.TabIndex = 117;
            // 
            // lnklbl1Month
            // 
            this.lnklbl1Month.AutoSize = true;
            this.lnklbl1Month.Location = new System.Drawing.Point(505, 124);
            this.lnklbl1Month.Name = "lnklbl1Month";
            this.lnklbl1Month.Size = new System.Drawing.Size(67, 17);
            this.lnklbl1Month.TabIndex = 118;
            this.lnklbl1Month.TabStop = true;
            this.lnklbl1Month.Text = "+1 month";
            this.lnklbl1Month.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl1Month_LinkClicked);
            // 
            // AddMultipleInspectionsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1227, 654);
            this.Controls.Add(this.splitContainer2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AddMultipleInspectionsFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Multiple SCBA Inspections";
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.gbMask.ResumeLayout(false);
            this.gbMask.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbHarnessAndBackpack.ResumeLayout(false);
            this.gbHarnessAndBackpack.PerformLayout();
            this.gbCylinder.ResumeLayout(false);
            this.gbCylinder.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TreeView tvSCBAs;
        private System.Windows.Forms.TextBox tblblComments;
        private System.Windows.Forms.TextBox tblblInspectedBy;
        private System.Windows.Forms.TextBox tblblInspectionDate;
        private System.Windows.Forms.DateTimePicker dtInspectionDate;
        private System.Windows.Forms.TextBox tbInspectedBy;
        private System.Windows.Forms.RichTextBox rtbComments;
        private System.Windows.Forms.GroupBox gbHarnessAndBackpack;
        private System.Windows.Forms.CheckBox cbBatteries;
        private System.Windows.Forms.CheckBox cbHoses;
        private System.Windows.Forms.CheckBox cbStraps;
        private System.Windows.Forms.CheckBox cbBackpack;
        private System.Windows.Forms.GroupBox gbCylinder;
        private System.Windows.Forms.CheckBox cbFull;
        private System.Windows.Forms.CheckBox cbGuages;
        private System.Windows.Forms.CheckBox cbHydrostaticTest;
        private System.Windows.Forms.CheckBox cbCylinderDamage;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSubmit;
        private System.Windows.Forms.CheckBox cbPackGuages;
        private System.Windows.Forms.GroupBox gbMask;
        private System.Windows.Forms.CheckBox cbFitTest;
        private System.Windows.Forms.CheckBox cbPackDamage;
        private System.Windows.Forms.CheckBox cbMaskDamage;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox tbReInspectionDate;
        private System.Windows.Forms.DateTimePicker dtReInspectionDate;
        private System.Windows.Forms.LinkLabel lnklbl5Years;
        private System.Windows.Forms.LinkLabel lnklbl3Years;
        private System.Windows.Forms.LinkLabel lnklbl1Year;
        private System.Windows.Forms.LinkLabel lnklbl6Months;
        private System.Windows.Forms.CheckBox cbFacePiece;
        private System.Windows.Forms.CheckBox cbPASSAlarm;
        private System.Windows.Forms.CheckBox cbVibralert;
        private System.Windows.Forms.LinkLabel lnklbl1Week;
        private System.Windows.Forms.CheckBox cbHydroDate;
        private System.Windows.Forms.CheckBox cbCheckCylinder;
        private System.Windows.Forms.CheckBox cbVoiceAmp;
        private System.Windows.Forms.TextBox tblblFillDate;
        private System.Windows.Forms.DateTimePicker dtpFillDate;
        private System.Windows.Forms.CheckBox cbFlowTest;
        private System.Windows.Forms.Panel pnlQuestions;
        private System.Windows.Forms.LinkLabel lnklbl1Month;
    }
}
