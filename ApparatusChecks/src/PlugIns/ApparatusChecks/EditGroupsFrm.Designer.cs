namespace FentaRen.PlugIns.ApparatusChecks
{
    partial class EditGroupsFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label tblblGroups;
        private System.Windows.Forms.ListBox lbGroups;
        private System.Windows.Forms.Label tblblGroupName;
        private System.Windows.Forms.TextBox tbGroupName;
        private System.Windows.Forms.Label tblblColor;
        private System.Windows.Forms.TextBox tbColor;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Button btnAddGroup;
        private System.Windows.Forms.Button btnSaveGroup;
        private System.Windows.Forms.Button btnDeleteGroup;
        private System.Windows.Forms.Label tblblMembers;
        private System.Windows.Forms.ListBox lbMembers;
        private System.Windows.Forms.ComboBox cbFirefighter;
        private System.Windows.Forms.Button btnAddMember;
        private System.Windows.Forms.Button btnRemoveMember;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label lblStatus;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblblGroups = new System.Windows.Forms.Label();
            this.lbGroups = new System.Windows.Forms.ListBox();
            this.tblblGroupName = new System.Windows.Forms.Label();
            this.tbGroupName = new System.Windows.Forms.TextBox();
            this.tblblColor = new System.Windows.Forms.Label();
            this.tbColor = new System.Windows.Forms.TextBox();
            this.btnColor = new System.Windows.Forms.Button();
            this.btnAddGroup = new System.Windows.Forms.Button();
            this.btnSaveGroup = new System.Windows.Forms.Button();
            this.btnDeleteGroup = new System.Windows.Forms.Button();
            this.tblblMembers = new System.Windows.Forms.Label();
            this.lbMembers = new System.Windows.Forms.ListBox();
            this.cbFirefighter = new System.Windows.Forms.ComboBox();
            this.btnAddMember = new System.Windows.Forms.Button();
            this.btnRemoveMember = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tblblGroups
            // 
            this.tblblGroups.Name = "tblblGroups";
            this.tblblGroups.Location = new System.Drawing.Point(20, 15);
            this.tblblGroups.Size = new System.Drawing.Size(140, 20);
            this.tblblGroups.Text = "Groups:";
            this.Controls.Add(this.tblblGroups);
            // 
            // lbGroups
            // 
            this.lbGroups.Name = "lbGroups";
            this.lbGroups.Location = new System.Drawing.Point(20, 40);
            this.lbGroups.Size = new System.Drawing.Size(250, 300);
            this.lbGroups.SelectedIndexChanged += new System.EventHandler(this.lbGroups_SelectedIndexChanged);
            this.Controls.Add(this.lbGroups);
            // 
            // tblblGroupName
            // 
            this.tblblGroupName.Name = "tblblGroupName";
            this.tblblGroupName.Location = new System.Drawing.Point(290, 40);
            this.tblblGroupName.Size = new System.Drawing.Size(100, 20);
            this.tblblGroupName.Text = "Group Name:";
            this.Controls.Add(this.tblblGroupName);
            // 
            // tbGroupName
            // 
            this.tbGroupName.Name = "tbGroupName";
            this.tbGroupName.Location = new System.Drawing.Point(400, 38);
            this.tbGroupName.Size = new System.Drawing.Size(200, 22);
            this.tbGroupName.MaxLength = 50;
            this.Controls.Add(this.tbGroupName);
            // 
            // tblblColor
            // 
            this.tblblColor.Name = "tblblColor";
            this.tblblColor.Location = new System.Drawing.Point(290, 73);
            this.tblblColor.Size = new System.Drawing.Size(100, 20);
            this.tblblColor.Text = "Color:";
            this.Controls.Add(this.tblblColor);
            // 
            // tbColor
            // 
            this.tbColor.Name = "tbColor";
            this.tbColor.Location = new System.Drawing.Point(400, 71);
            this.tbColor.Size = new System.Drawing.Size(100, 22);
            this.Controls.Add(this.tbColor);
            // 
            // btnColor
            // 
            this.btnColor.Name = "btnColor";
            this.btnColor.Location = new System.Drawing.Point(510, 68);
            this.btnColor.Size = new System.Drawing.Size(90, 28);
            this.btnColor.Text = "Pick...";
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            this.Controls.Add(this.btnColor);
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Location = new System.Drawing.Point(400, 105);
            this.btnAddGroup.Size = new System.Drawing.Size(110, 28);
            this.btnAddGroup.Text = "Add Group";
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            this.Controls.Add(this.btnAddGroup);
            // 
            // btnSaveGroup
            // 
            this.btnSaveGroup.Name = "btnSaveGroup";
            this.btnSaveGroup.Location = new System.Drawing.Point(520, 105);
            this.btnSaveGroup.Size = new System.Drawing.Size(110, 28);
            this.btnSaveGroup.Text = "Save Group";
            this.btnSaveGroup.Click += new System.EventHandler(this.btnSaveGroup_Click);
            this.Controls.Add(this.btnSaveGroup);
            // 
            // btnDeleteGroup
            // 
            this.btnDeleteGroup.Name = "btnDeleteGroup";
            this.btnDeleteGroup.Location = new System.Drawing.Point(640, 105);
            this.btnDeleteGroup.Size = new System.Drawing.Size(110, 28);
            this.btnDeleteGroup.Text = "Delete Group";
            this.btnDeleteGroup.Click += new System.EventHandler(this.btnDeleteGroup_Click);
            this.Controls.Add(this.btnDeleteGroup);
            // 
            // tblblMembers
            // 
            this.tblblMembers.Name = "tblblMembers";
            this.tblblMembers.Location = new System.Drawing.Point(290, 150);
            this.tblblMembers.Size = new System.Drawing.Size(100, 20);
            this.tblblMembers.Text = "Members:";
            this.Controls.Add(this.tblblMembers);
            // 
            // lbMembers
            // 
            this.lbMembers.Name = "lbMembers";
            this.lbMembers.Location = new System.Drawing.Point(400, 150);
            this.lbMembers.Size = new System.Drawing.Size(250, 190);
            this.Controls.Add(this.lbMembers);
            // 
            // cbFirefighter
            // 
            this.cbFirefighter.Name = "cbFirefighter";
            this.cbFirefighter.Location = new System.Drawing.Point(660, 150);
            this.cbFirefighter.Size = new System.Drawing.Size(220, 22);
            this.cbFirefighter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbFirefighter);
            // 
            // btnAddMember
            // 
            this.btnAddMember.Name = "btnAddMember";
            this.btnAddMember.Location = new System.Drawing.Point(660, 180);
            this.btnAddMember.Size = new System.Drawing.Size(110, 28);
            this.btnAddMember.Text = "Add Member";
            this.btnAddMember.Click += new System.EventHandler(this.btnAddMember_Click);
            this.Controls.Add(this.btnAddMember);
            // 
            // btnRemoveMember
            // 
            this.btnRemoveMember.Name = "btnRemoveMember";
            this.btnRemoveMember.Location = new System.Drawing.Point(660, 215);
            this.btnRemoveMember.Size = new System.Drawing.Size(110, 28);
            this.btnRemoveMember.Text = "Remove Member";
            this.btnRemoveMember.Click += new System.EventHandler(this.btnRemoveMember_Click);
            this.Controls.Add(this.btnRemoveMember);
            // 
            // colorDialog1
            // 
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Location = new System.Drawing.Point(20, 360);
            this.lblStatus.Size = new System.Drawing.Size(500, 20);
            this.Controls.Add(this.lblStatus);
            // 
            // EditGroupsFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Text = "Manage Groups";
            this.Name = "EditGroupsFrm";
            this.Load += new System.EventHandler(this.EditGroupsFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
