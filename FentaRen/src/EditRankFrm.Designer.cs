namespace FentaRen
{
    partial class EditRankFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditRankFrm));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tvRanks = new System.Windows.Forms.TreeView();
            this.cbISORank = new System.Windows.Forms.ComboBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.mtbDisplayOrder = new MaskedTextBox.MaskedTextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tbPersonnelPerHourRate = new System.Windows.Forms.TextBox();
            this.tbPersonnelFlatRate = new System.Windows.Forms.TextBox();
            this.cbOfficer = new System.Windows.Forms.CheckBox();
            this.tblbl2 = new System.Windows.Forms.TextBox();
            this.tblbl1 = new System.Windows.Forms.TextBox();
            this.lblPersonnelPerHourRate = new System.Windows.Forms.Label();
            this.lblPersonnelFlatRate = new System.Windows.Forms.Label();
            this.tblblRank = new System.Windows.Forms.TextBox();
            this.tblblID = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tbRank = new System.Windows.Forms.TextBox();
            this.lblID2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tvRanks);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer2.Panel2.Controls.Add(this.cbISORank);
            this.splitContainer2.Panel2.Controls.Add(this.textBox2);
            this.splitContainer2.Panel2.Controls.Add(this.mtbDisplayOrder);
            this.splitContainer2.Panel2.Controls.Add(this.textBox1);
            this.splitContainer2.Panel2.Controls.Add(this.tbPersonnelPerHourRate);
            this.splitContainer2.Panel2.Controls.Add(this.tbPersonnelFlatRate);
            this.splitContainer2.Panel2.Controls.Add(this.cbOfficer);
            this.splitContainer2.Panel2.Controls.Add(this.tblbl2);
            this.splitContainer2.Panel2.Controls.Add(this.tblbl1);
            this.splitContainer2.Panel2.Controls.Add(this.lblPersonnelPerHourRate);
            this.splitContainer2.Panel2.Controls.Add(this.lblPersonnelFlatRate);
            this.splitContainer2.Panel2.Controls.Add(this.tblblRank);
            this.splitContainer2.Panel2.Controls.Add(this.tblblID);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer2.Panel2.Controls.Add(this.tbRank);
            this.splitContainer2.Panel2.Controls.Add(this.lblID2);
            this.splitContainer2.Size = new System.Drawing.Size(712, 515);
            this.splitContainer2.SplitterDistance = 250;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 0;
            // 
            // tvRanks
            // 
            this.tvRanks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvRanks.Location = new System.Drawing.Point(0, 0);
            this.tvRanks.Name = "tvRanks";
            this.tvRanks.Size = new System.Drawing.Size(250, 515);
            this.tvRanks.TabIndex = 0;
            this.tvRanks.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvRanks_AfterSelect);
            // 
            // cbISORank
            // 
            this.cbISORank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbISORank.FormattingEnabled = true;
            this.cbISORank.Items.AddRange(new object[] {
            "Officer",
            "Driver",
            "Firefighter"});
            this.cbISORank.Location = new System.Drawing.Point(151, 89);
            this.cbISORank.Name = "cbISORank";
            this.cbISORank.Size = new System.Drawing.Size(171, 20);
            this.cbISORank.TabIndex = 1;
            this.cbISORank.SelectedIndexChanged += new System.EventHandler(this.cbISORank_SelectedIndexChanged);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.Control;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox2.Location = new System.Drawing.Point(33, 92);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(112, 13);
            this.textBox2.TabIndex = 259;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "ISO Rank:";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mtbDisplayOrder
            // 
            this.mtbDisplayOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.mtbDisplayOrder.Location = new System.Drawing.Point(151, 142);
            this.mtbDisplayOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mtbDisplayOrder.Masked = MaskedTextBox.Mask.Real;
            this.mtbDisplayOrder.Name = "mtbDisplayOrder";
            this.mtbDisplayOrder.Size = new System.Drawing.Size(40, 19);
            this.mtbDisplayOrder.TabIndex = 3;
            this.mtbDisplayOrder.TextChanged += new System.EventHandler(this.mtbDisplayOrder_TextChanged);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox1.Location = new System.Drawing.Point(33, 145);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(112, 13);
            this.textBox1.TabIndex = 256;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "Display Order:";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPersonnelPerHourRate
            // 
            this.tbPersonnelPerHourRate.Location = new System.Drawing.Point(151, 202);
            this.tbPersonnelPerHourRate.Name = "tbPersonnelPerHourRate";
            this.tbPersonnelPerHourRate.Size = new System.Drawing.Size(74, 20);
            this.tbPersonnelPerHourRate.TabIndex = 5;
            this.tbPersonnelPerHourRate.TextChanged += new System.EventHandler(this.tbPersonnelPerHourRate_TextChanged);
            // 
            // tbPersonnelFlatRate
            // 
            this.tbPersonnelFlatRate.Location = new System.Drawing.Point(151, 172);
            this.tbPersonnelFlatRate.Name = "tbPersonnelFlatRate";
            this.tbPersonnelFlatRate.Size = new System.Drawing.Size(74, 20);
            this.tbPersonnelFlatRate.TabIndex = 4;
            this.tbPersonnelFlatRate.TextChanged += new System.EventHandler(this.tbPersonnelFlatRate_TextChanged);
            // 
            // cbOfficer
            // 
            this.cbOfficer.AutoSize = true;
            this.cbOfficer.Location = new System.Drawing.Point(151, 115);
            this.cbOfficer.Name = "cbOfficer";
            this.cbOfficer.Size = new System.Drawing.Size(171, 17);
            this.cbOfficer.TabIndex = 2;
            this.cbOfficer.Text = "Can be Officer In Charge";
            this.cbOfficer.UseVisualStyleBackColor = true;
            this.cbOfficer.CheckedChanged += new System.EventHandler(this.cbOfficer_CheckedChanged);
            // 
            // tblbl2
            // 
            this.tblbl2.BackColor = System.Drawing.SystemColors.Control;
            this.tblbl2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblbl2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tblbl2.Location = new System.Drawing.Point(13, 205);
            this.tblbl2.Name = "tblbl2";
            this.tblbl2.Size = new System.Drawing.Size(112, 13);
            this.tblbl2.TabIndex = 252;
            this.tblbl2.TabStop = false;
            this.tblbl2.Text = "Per Hour Rate:";
            this.tblbl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblbl1
            // 
            this.tblbl1.BackColor = System.Drawing.SystemColors.Control;
            this.tblbl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblbl1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tblbl1.Location = new System.Drawing.Point(10, 175);
            this.tblbl1.Name = "tblbl1";
            this.tblbl1.Size = new System.Drawing.Size(112, 13);
            this.tblbl1.TabIndex = 251;
            this.tblbl1.TabStop = false;
            this.tblbl1.Text = "Flat Rate:";
            this.tblbl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPersonnelPerHourRate
            // 
            this.lblPersonnelPerHourRate.AutoSize = true;
            this.lblPersonnelPerHourRate.Location = new System.Drawing.Point(128, 205);
            this.lblPersonnelPerHourRate.Name = "lblPersonnelPerHourRate";
            this.lblPersonnelPerHourRate.Size = new System.Drawing.Size(14, 13);
            this.lblPersonnelPerHourRate.TabIndex = 248;
            this.lblPersonnelPerHourRate.Text = "$";
            // 
            // lblPersonnelFlatRate
            // 
            this.lblPersonnelFlatRate.AutoSize = true;
            this.lblPersonnelFlatRate.Location = new System.Drawing.Point(128, 175);
            this.lblPersonnelFlatRate.Name = "lblPersonnelFlatRate";
            this.lblPersonnelFlatRate.Size = new System.Drawing.Size(14, 13);
            this.lblPersonnelFlatRate.TabIndex = 247;
            this.lblPersonnelFlatRate.Text = "$";
            // 
            // tblblRank
            // 
            this.tblblRank.BackColor = System.Drawing.SystemColors.Control;
            this.tblblRank.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblRank.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tblblRank.Location = new System.Drawing.Point(33, 66);
            this.tblblRank.Name = "tblblRank";
            this.tblblRank.ReadOnly = true;
            this.tblblRank.Size = new System.Drawing.Size(112, 13);
            this.tblblRank.TabIndex = 62;
            this.tblblRank.TabStop = false;
            this.tblblRank.Text = "Rank:";
            this.tblblRank.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblID
            // 
            this.tblblID.BackColor = System.Drawing.SystemColors.Control;
            this.tblblID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tblblID.Location = new System.Drawing.Point(33, 43);
            this.tblblID.Name = "tblblID";
            this.tblblID.ReadOnly = true;
            this.tblblID.Size = new System.Drawing.Size(112, 13);
            this.tblblID.TabIndex = 61;
            this.tblblID.TabStop = false;
            this.tblblID.Text = "ID:";
            this.tblblID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbDelete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(459, 39);
            this.toolStrip1.TabIndex = 26;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(67, 36);
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(76, 36);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tbRank
            // 
            this.tbRank.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tbRank.Location = new System.Drawing.Point(151, 63);
            this.tbRank.Name = "tbRank";
            this.tbRank.Size = new System.Drawing.Size(231, 20);
            this.tbRank.TabIndex = 0;
            this.tbRank.TextChanged += new System.EventHandler(this.tbRank_TextChanged);
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.BackColor = System.Drawing.Color.Transparent;
            this.lblID2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblID2.Location = new System.Drawing.Point(154, 43);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new System.Drawing.Size(70, 13);
            this.lblID2.TabIndex = 24;
            this.lblID2.Text = "ID Number";
            // 
            // EditRankFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 515);
            this.Controls.Add(this.splitContainer2);
            this.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EditRankFrm";
            this.Text = "EditRankFrm";
            this.Load += new System.EventHandler(this.EditRankFrm_Load);
            this.Resize += new System.EventHandler(this.EditRankFrm_Resize);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
