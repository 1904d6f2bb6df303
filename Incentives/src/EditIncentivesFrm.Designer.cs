namespace FentaRen.PlugIns.Incentives
{
    partial class EditIncentivesFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditIncentivesFrm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvIncentives = new System.Windows.Forms.TreeView();
            this.tblblPhoto = new System.Windows.Forms.TextBox();
            this.tblblLevel = new System.Windows.Forms.TextBox();
            this.tblblName = new System.Windows.Forms.TextBox();
            this.tblblID = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.pbIncentivePicture = new System.Windows.Forms.PictureBox();
            this.tbLevel = new System.Windows.Forms.TextBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblID2 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIncentivePicture)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvIncentives);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel2.Controls.Add(this.tblblPhoto);
            this.splitContainer1.Panel2.Controls.Add(this.tblblLevel);
            this.splitContainer1.Panel2.Controls.Add(this.tblblName);
            this.splitContainer1.Panel2.Controls.Add(this.tblblID);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.btnBrowse);
            this.splitContainer1.Panel2.Controls.Add(this.pbIncentivePicture);
            this.splitContainer1.Panel2.Controls.Add(this.tbLevel);
            this.splitContainer1.Panel2.Controls.Add(this.tbName);
            this.splitContainer1.Panel2.Controls.Add(this.lblID2);
            this.splitContainer1.Size = new System.Drawing.Size(591, 383);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 1;
            // 
            // tvIncentives
            // 
            this.tvIncentives.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvIncentives.Location = new System.Drawing.Point(0, 0);
            this.tvIncentives.Margin = new System.Windows.Forms.Padding(2);
            this.tvIncentives.Name = "tvIncentives";
            this.tvIncentives.Size = new System.Drawing.Size(250, 383);
            this.tvIncentives.TabIndex = 0;
            this.tvIncentives.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvIncentives_AfterSelect);
            // 
            // tblblPhoto
            // 
            this.tblblPhoto.BackColor = System.Drawing.SystemColors.Control;
            this.tblblPhoto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblPhoto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblPhoto.Location = new System.Drawing.Point(3, 108);
            this.tblblPhoto.Name = "tblblPhoto";
            this.tblblPhoto.ReadOnly = true;
            this.tblblPhoto.Size = new System.Drawing.Size(112, 14);
            this.tblblPhoto.TabIndex = 69;
            this.tblblPhoto.TabStop = false;
            this.tblblPhoto.Text = "Photo:";
            this.tblblPhoto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tblblPhoto.Visible = false;
            // 
            // tblblLevel
            // 
            this.tblblLevel.BackColor = System.Drawing.SystemColors.Control;
            this.tblblLevel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblLevel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblLevel.Location = new System.Drawing.Point(3, 86);
            this.tblblLevel.Name = "tblblLevel";
            this.tblblLevel.ReadOnly = true;
            this.tblblLevel.Size = new System.Drawing.Size(112, 14);
            this.tblblLevel.TabIndex = 68;
            this.tblblLevel.TabStop = false;
            this.tblblLevel.Text = "Level:";
            this.tblblLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblName
            // 
            this.tblblName.BackColor = System.Drawing.SystemColors.Control;
            this.tblblName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblName.Location = new System.Drawing.Point(3, 62);
            this.tblblName.Name = "tblblName";
            this.tblblName.ReadOnly = true;
            this.tblblName.Size = new System.Drawing.Size(112, 14);
            this.tblblName.TabIndex = 67;
            this.tblblName.TabStop = false;
            this.tblblName.Text = "Name:";
            this.tblblName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblID
            // 
            this.tblblID.BackColor = System.Drawing.SystemColors.Control;
            this.tblblID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblID.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblID.Location = new System.Drawing.Point(3, 42);
            this.tblblID.Name = "tblblID";
            this.tblblID.ReadOnly = true;
            this.tblblID.Size = new System.Drawing.Size(112, 14);
            this.tblblID.TabIndex = 66;
            this.tblblID.TabStop = false;
            this.tblblID.Text = "ID:";
            this.tblblID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbDelete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(338, 39);
            this.toolStrip1.TabIndex = 25;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(72, 36);
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(80, 36);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.Image")));
            this.btnBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowse.Location = new System.Drawing.Point(120, 108);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(140, 38);
            this.btnBrowse.TabIndex = 24;
            this.btnBrowse.Text = "&Browse";
            this.btnBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Visible = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // pbIncentivePicture
            // 
            this.pbIncentivePicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbIncentivePicture.Location = new System.Drawing.Point(3, 152);
            this.pbIncentivePicture.Name = "pbIncentivePicture";
            this.pbIncentivePicture.Size = new System.Drawing.Size(326, 219);
            this.pbIncentivePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbIncentivePicture.TabIndex = 22;
            this.pbIncentivePicture.TabStop = false;
            this.pbIncentivePicture.Visible = false;
            // 
            // tbLevel
            // 
            this.tbLevel.Location = new System.Drawing.Point(120, 83);
            this.tbLevel.Margin = new System.Windows.Forms.Padding(2);
            this.tbLevel.Name = "tbLevel";
            this.tbLevel.Size = new System.Drawing.Size(76, 20);
            this.tbLevel.TabIndex = 21;
            this.tbLevel.TextChanged += new System.EventHandler(this.tbLevel_TextChanged);
            // 
            // tbName
            // 
            this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbName.Location = new System.Drawing.Point(120, 59);
            this.tbName.Margin = new System.Windows.Forms.Padding(2);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(261, 20);
            this.tbName.TabIndex = 19;
            this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.Location = new System.Drawing.Point(121, 42);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new System.Drawing.Size(50, 13);
            this.lblID2.TabIndex = 17;
            this.lblID2.Text = "SAMPLE";
            // 
            // EditIncentivesFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 383);
            this.Controls.Add(this.splitContainer1);
            this.Name = "EditIncentivesFrm";
            this.Text = "IncentivesFrm";
            this.Load += new System.EventHandler(this.EditIncentivesFrm_Load);
            this.Resize += new System.EventHandler(this.EditIncentivesFrm_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIncentivePicture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvIncentives;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.PictureBox pbIncentivePicture;
        private System.Windows.Forms.TextBox tbLevel;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblID2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.TextBox tblblPhoto;
        private System.Windows.Forms.TextBox tblblLevel;
        private System.Windows.Forms.TextBox tblblName;
        private System.Windows.Forms.TextBox tblblID;
    }
}
