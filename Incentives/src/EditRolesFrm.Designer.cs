namespace FentaRen.PlugIns.Incentives
{
    partial class EditRolesFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TreeView tvRoles;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblID2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbName;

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
            this.tvRoles = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lblID2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            // toolStrip1
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbSave, this.tsbDelete });
            this.toolStrip1.Name = "toolStrip1";
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // tvRoles
            this.tvRoles.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvRoles.HideSelection = false;
            this.tvRoles.Name = "tvRoles";
            this.tvRoles.Size = new System.Drawing.Size(250, 400);
            this.tvRoles.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvRoles_AfterSelect);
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
            this.label2.Text = "Role:";
            // tbName
            this.tbName.Location = new System.Drawing.Point(130, 40);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(250, 21);
            this.tbName.TextChanged += new System.EventHandler(this.EditBox_Changed);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblID2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tbName);
            // EditRolesFrm
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tvRoles);
            this.Controls.Add(this.toolStrip1);
            this.Name = "EditRolesFrm";
            this.Text = "Roles";
            this.Load += new System.EventHandler(this.EditRolesFrm_Load);
        }

        #endregion
    }
}
