namespace FentaRen.PlugIns.HoseTesting
{
    partial class HoseConditionsFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoseConditionsFrm));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tvHoseConditions = new System.Windows.Forms.TreeView();
            this.tblblType = new System.Windows.Forms.TextBox();
            this.tblblID = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tbName = new System.Windows.Forms.TextBox();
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
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tvHoseConditions);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2.Controls.Add(this.tblblType);
            this.splitContainer2.Panel2.Controls.Add(this.tblblID);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer2.Panel2.Controls.Add(this.tbName);
            this.splitContainer2.Panel2.Controls.Add(this.lblID2);
            this.splitContainer2.Size = new System.Drawing.Size(989, 646);
            this.splitContainer2.SplitterDistance = 333;
            this.splitContainer2.TabIndex = 0;
            // 
            // tvHoseConditions
            // 
            this.tvHoseConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvHoseConditions.Location = new System.Drawing.Point(0, 0);
            this.tvHoseConditions.Margin = new System.Windows.Forms.Padding(4);
            this.tvHoseConditions.Name = "tvHoseConditions";
            this.tvHoseConditions.Size = new System.Drawing.Size(333, 646);
            this.tvHoseConditions.TabIndex = 0;
            this.tvHoseConditions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvHoseConditions_AfterSelect);
            // 
            // tblblType
            // 
            this.tblblType.BackColor = System.Drawing.SystemColors.Control;
            this.tblblType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblType.Location = new System.Drawing.Point(4, 76);
            this.tblblType.Margin = new System.Windows.Forms.Padding(4);
            this.tblblType.Name = "tblblType";
            this.tblblType.ReadOnly = true;
            this.tblblType.Size = new System.Drawing.Size(149, 16);
            this.tblblType.TabIndex = 64;
            this.tblblType.TabStop = false;
            this.tblblType.Text = "Condition:";
            this.tblblType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblID
            // 
            this.tblblID.BackColor = System.Drawing.SystemColors.Control;
            this.tblblID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblID.Location = new System.Drawing.Point(4, 52);
            this.tblblID.Margin = new System.Windows.Forms.Padding(4);
            this.tblblID.Name = "tblblID";
            this.tblblID.ReadOnly = true;
            this.tblblID.Size = new System.Drawing.Size(149, 16);
            this.tblblID.TabIndex = 63;
            this.tblblID.TabStop = false;
            this.tblblID.Text = "ID:";
            this.tblblID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbDelete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(652, 39);
            this.toolStrip1.TabIndex = 26;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(78, 36);
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(88, 36);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tbName
            // 
            this.tbName.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbName.Location = new System.Drawing.Point(161, 73);
            this.tbName.Margin = new System.Windows.Forms.Padding(4);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(211, 23);
            this.tbName.TabIndex = 25;
            this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.BackColor = System.Drawing.Color.Transparent;
            this.lblID2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID2.Location = new System.Drawing.Point(157, 52);
            this.lblID2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new System.Drawing.Size(84, 17);
            this.lblID2.TabIndex = 24;
            this.lblID2.Text = "ID Number";
            // 
            // HoseConditionsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 646);
            this.Controls.Add(this.splitContainer2);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HoseConditionsFrm";
            this.Text = "HoseConditionsFrm";
            this.Load += new System.EventHandler(this.HoseConditionsFrm_Load);
            this.Resize += new System.EventHandler(this.HoseConditionsFrm_Resize);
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

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tvHoseConditions;
        private System.Windows.Forms.TextBox tblblType;
        private System.Windows.Forms.TextBox tblblID;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblID2;
    }
}
