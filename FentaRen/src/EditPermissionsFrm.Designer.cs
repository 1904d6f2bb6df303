namespace FentaRen
{
    partial class EditPermissionsFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lbFirefighters = new System.Windows.Forms.ListBox();
            this.clbPermissions = new System.Windows.Forms.CheckedListBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cbGroups = new System.Windows.Forms.ComboBox();
            this.btnApplyGroup = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Permissions";
            // 
            // lbFirefighters
            // 
            this.lbFirefighters.Location = new System.Drawing.Point(16, 45);
            this.lbFirefighters.Name = "lbFirefighters";
            this.lbFirefighters.Size = new System.Drawing.Size(260, 420);
            this.lbFirefighters.SelectedIndexChanged += new System.EventHandler(this.lbFirefighters_SelectedIndexChanged);
            // 
            // clbPermissions
            // 
            this.clbPermissions.CheckOnClick = true;
            this.clbPermissions.Location = new System.Drawing.Point(290, 80);
            this.clbPermissions.Name = "clbPermissions";
            this.clbPermissions.Size = new System.Drawing.Size(360, 385);
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(290, 50);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Text = "Group:";
            // 
            // cbGroups
            // 
            this.cbGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroups.Location = new System.Drawing.Point(350, 46);
            this.cbGroups.Name = "cbGroups";
            this.cbGroups.Size = new System.Drawing.Size(200, 24);
            // 
            // btnApplyGroup
            // 
            this.btnApplyGroup.Location = new System.Drawing.Point(560, 44);
            this.btnApplyGroup.Name = "btnApplyGroup";
            this.btnApplyGroup.Size = new System.Drawing.Size(90, 28);
            this.btnApplyGroup.Text = "&Apply";
            this.btnApplyGroup.Click += new System.EventHandler(this.btnApplyGroup_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(290, 475);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(390, 482);
            this.lblStatus.Name = "lblStatus";
            // 
            // EditPermissionsFrm
            // 
            this.ClientSize = new System.Drawing.Size(670, 520);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lbFirefighters);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cbGroups);
            this.Controls.Add(this.btnApplyGroup);
            this.Controls.Add(this.clbPermissions);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblStatus);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Name = "EditPermissionsFrm";
            this.Text = "Permissions";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ListBox lbFirefighters;
        private System.Windows.Forms.CheckedListBox clbPermissions;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cbGroups;
        private System.Windows.Forms.Button btnApplyGroup;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblStatus;
    }
}
