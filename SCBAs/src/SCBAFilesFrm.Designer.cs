namespace FentaRen.PlugIns.SCBAs
{
    partial class SCBAFilesFrm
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
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.pnlCaption = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.tbCaption = new System.Windows.Forms.TextBox();
            this.btnSaveCaption = new System.Windows.Forms.Button();
            this.lvFiles = new System.Windows.Forms.ListView();
            this.chFile = new System.Windows.Forms.ColumnHeader();
            this.chCaption = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1.SuspendLayout();
            this.pnlCaption.SuspendLayout();
            this.lvFiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbOpen,
            this.tsbDelete});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAdd.Text = "Add File";
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbOpen
            // 
            this.tsbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbOpen.Text = "Open";
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Click += new System.EventHandler(this.tsbOpen_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // pnlCaption
            // 
            this.pnlCaption.Controls.Add(this.btnSaveCaption);
            this.pnlCaption.Controls.Add(this.tbCaption);
            this.pnlCaption.Controls.Add(this.lblCaption);
            this.pnlCaption.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCaption.Size = new System.Drawing.Size(640, 40);
            this.pnlCaption.Name = "pnlCaption";
            // 
            // lblCaption
            // 
            this.lblCaption.Location = new System.Drawing.Point(10, 13);
            this.lblCaption.Size = new System.Drawing.Size(60, 20);
            this.lblCaption.Text = "Caption";
            this.lblCaption.Name = "lblCaption";
            // 
            // tbCaption
            // 
            this.tbCaption.Location = new System.Drawing.Point(75, 10);
            this.tbCaption.Size = new System.Drawing.Size(430, 20);
            this.tbCaption.Name = "tbCaption";
            // 
            // btnSaveCaption
            // 
            this.btnSaveCaption.Location = new System.Drawing.Point(515, 8);
            this.btnSaveCaption.Size = new System.Drawing.Size(100, 25);
            this.btnSaveCaption.Text = "Save Caption";
            this.btnSaveCaption.Name = "btnSaveCaption";
            this.btnSaveCaption.Click += new System.EventHandler(this.btnSaveCaption_Click);
            // 
            // lvFiles
            // 
            this.lvFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFile,
            this.chCaption});
            this.lvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFiles.FullRowSelect = true;
            this.lvFiles.HideSelection = false;
            this.lvFiles.MultiSelect = false;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.View = System.Windows.Forms.View.Details;
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.SelectedIndexChanged += new System.EventHandler(this.lvFiles_SelectedIndexChanged);
            this.lvFiles.DoubleClick += new System.EventHandler(this.tsbOpen_Click);
            // 
            // chFile
            // 
            this.chFile.Text = "File";
            this.chFile.Width = 250;
            // 
            // chCaption
            // 
            this.chCaption.Text = "Caption";
            this.chCaption.Width = 350;
            // 
            // SCBAFilesFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Text = "SCBA Files";
            this.Load += new System.EventHandler(this.SCBAFilesFrm_Load);
            this.Controls.Add(this.lvFiles);
            this.Controls.Add(this.pnlCaption);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SCBAFilesFrm";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlCaption.ResumeLayout(false);
            this.pnlCaption.PerformLayout();
            this.lvFiles.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.Panel pnlCaption;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.TextBox tbCaption;
        private System.Windows.Forms.Button btnSaveCaption;
        private System.Windows.Forms.ListView lvFiles;
        private System.Windows.Forms.ColumnHeader chFile;
        private System.Windows.Forms.ColumnHeader chCaption;
    }
}
