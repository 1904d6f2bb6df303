namespace FentaRen.PlugIns.Incentives
{
    partial class EditInvoiceLineItemsFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditInvoiceLineItemsFrm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvInvoiceLineItems = new System.Windows.Forms.TreeView();
            this.tblblName = new System.Windows.Forms.TextBox();
            this.tblblID = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblID2 = new System.Windows.Forms.Label();
            this.tbInvoiceLineItemAmount = new System.Windows.Forms.TextBox();
            this.tblblAmount = new System.Windows.Forms.TextBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.tvInvoiceLineItems);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel2.Controls.Add(this.tbInvoiceLineItemAmount);
            this.splitContainer1.Panel2.Controls.Add(this.tblblAmount);
            this.splitContainer1.Panel2.Controls.Add(this.tblblName);
            this.splitContainer1.Panel2.Controls.Add(this.tblblID);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.tbName);
            this.splitContainer1.Panel2.Controls.Add(this.lblID2);
            this.splitContainer1.Size = new System.Drawing.Size(591, 383);
            this.splitContainer1.SplitterDistance = 249;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 2;
            // 
            // tvInvoiceLineItems
            // 
            this.tvInvoiceLineItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvInvoiceLineItems.Location = new System.Drawing.Point(0, 0);
            this.tvInvoiceLineItems.Margin = new System.Windows.Forms.Padding(2);
            this.tvInvoiceLineItems.Name = "tvInvoiceLineItems";
            this.tvInvoiceLineItems.Size = new System.Drawing.Size(249, 383);
            this.tvInvoiceLineItems.TabIndex = 0;
            this.tvInvoiceLineItems.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvInvoiceLineItems_AfterSelect);
            // 
            // tblblName
            // 
            this.tblblName.BackColor = System.Drawing.SystemColors.Control;
            this.tblblName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblName.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblName.Location = new System.Drawing.Point(20, 62);
            this.tblblName.Name = "tblblName";
            this.tblblName.ReadOnly = true;
            this.tblblName.Size = new System.Drawing.Size(95, 14);
            this.tblblName.TabIndex = 67;
            this.tblblName.TabStop = false;
            this.tblblName.Text = "Description:";
            this.tblblName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblID
            // 
            this.tblblID.BackColor = System.Drawing.SystemColors.Control;
            this.tblblID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbDelete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(339, 39);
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
            // tbName
            // 
            this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbName.Location = new System.Drawing.Point(120, 59);
            this.tbName.Margin = new System.Windows.Forms.Padding(2);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(208, 20);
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
            // tbInvoiceLineItemAmount
            // 
            this.tbInvoiceLineItemAmount.Location = new System.Drawing.Point(120, 84);
            this.tbInvoiceLineItemAmount.Name = "tbInvoiceLineItemAmount";
            this.tbInvoiceLineItemAmount.Size = new System.Drawing.Size(104, 20);
            this.tbInvoiceLineItemAmount.TabIndex = 131;
            this.tbInvoiceLineItemAmount.TextChanged += new System.EventHandler(this.tbInvoiceLineItemAmount_TextChanged);
            // 
            // tblblAmount
            // 
            this.tblblAmount.BackColor = System.Drawing.SystemColors.Control;
            this.tblblAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblAmount.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblAmount.Location = new System.Drawing.Point(5, 87);
            this.tblblAmount.Name = "tblblAmount";
            this.tblblAmount.Size = new System.Drawing.Size(109, 14);
            this.tblblAmount.TabIndex = 130;
            this.tblblAmount.TabStop = false;
            this.tblblAmount.Text = "Amount:";
            this.tblblAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // EditInvoiceLineItemsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 383);
            this.Controls.Add(this.splitContainer1);
            this.Name = "EditInvoiceLineItemsFrm";
            this.Text = "EditInvoiceLineItemsFrm";
            this.Load += new System.EventHandler(this.EditInvoiceLineItemsFrm_Load);
            this.Resize += new System.EventHandler(this.EditInvoiceLineItemsFrm_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvInvoiceLineItems;
        private System.Windows.Forms.TextBox tblblName;
        private System.Windows.Forms.TextBox tblblID;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblID2;
        private System.Windows.Forms.TextBox tbInvoiceLineItemAmount;
        private System.Windows.Forms.TextBox tblblAmount;

    }
}
