namespace FentaRen.PlugIns.PrePlanning
{
    partial class EditViolationCodes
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.pnlViolationCode = new System.Windows.Forms.Panel();
            this.lvViolationCodes = new System.Windows.Forms.ListView();
            this.chCode = new System.Windows.Forms.ColumnHeader();
            this.chDescription = new System.Windows.Forms.ColumnHeader();
            this.lblCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.pnlViolationCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbSave,
            this.tsbDelete});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Text = "New Code";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // pnlViolationCode
            // 
            this.pnlViolationCode.Controls.Add(this.tbDescription);
            this.pnlViolationCode.Controls.Add(this.lblDescription);
            this.pnlViolationCode.Controls.Add(this.tbCode);
            this.pnlViolationCode.Controls.Add(this.lblCode);
            this.pnlViolationCode.Controls.Add(this.lvViolationCodes);
            this.pnlViolationCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlViolationCode.Name = "pnlViolationCode";
            // 
            // lvViolationCodes
            // 
            this.lvViolationCodes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCode,
            this.chDescription});
            this.lvViolationCodes.FullRowSelect = true;
            this.lvViolationCodes.HideSelection = false;
            this.lvViolationCodes.Location = new System.Drawing.Point(10, 10);
            this.lvViolationCodes.MultiSelect = false;
            this.lvViolationCodes.Name = "lvViolationCodes";
            this.lvViolationCodes.Size = new System.Drawing.Size(600, 300);
            this.lvViolationCodes.UseCompatibleStateImageBehavior = false;
            this.lvViolationCodes.View = System.Windows.Forms.View.Details;
            this.lvViolationCodes.SelectedIndexChanged += new System.EventHandler(this.lvViolationCodes_SelectedIndexChanged);
            // 
            // chCode
            // 
            this.chCode.Text = "Code";
            this.chCode.Width = 120;
            // 
            // chDescription
            // 
            this.chDescription.Text = "Description";
            this.chDescription.Width = 460;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(10, 323);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(100, 20);
            this.lblCode.Text = "Code";
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(115, 320);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(150, 20);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(10, 353);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(100, 20);
            this.lblDescription.Text = "Description";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(115, 350);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(495, 60);
            // 
            // EditViolationCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 450);
            this.Controls.Add(this.pnlViolationCode);
            this.Controls.Add(this.toolStrip1);
            this.Name = "EditViolationCodes";
            this.Text = "Violation Codes";
            this.Load += new System.EventHandler(this.EditViolationCodes_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlViolationCode.ResumeLayout(false);
            this.pnlViolationCode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.Panel pnlViolationCode;
        private System.Windows.Forms.ListView lvViolationCodes;
        private System.Windows.Forms.ColumnHeader chCode;
        private System.Windows.Forms.ColumnHeader chDescription;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbDescription;
    }
}
