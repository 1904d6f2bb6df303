namespace FentaRen.PlugIns.PrePlanning
{
    partial class EditLocationsFrm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tvLocations = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbDirections = new System.Windows.Forms.ToolStripButton();
            this.lblID = new System.Windows.Forms.Label();
            this.lblID2 = new System.Windows.Forms.Label();
            this.lblLocationName = new System.Windows.Forms.Label();
            this.tbLocationName = new System.Windows.Forms.TextBox();
            this.lblStreetNumber = new System.Windows.Forms.Label();
            this.tbStreetNumber = new System.Windows.Forms.TextBox();
            this.lblStreetPrefix = new System.Windows.Forms.Label();
            this.tbStreetPrefix = new System.Windows.Forms.TextBox();
            this.lblStreetName = new System.Windows.Forms.Label();
            this.tbStreetName = new System.Windows.Forms.TextBox();
            this.lblStreetType = new System.Windows.Forms.Label();
            this.tbStreetType = new System.Windows.Forms.TextBox();
            this.lblStreetSuffix = new System.Windows.Forms.Label();
            this.tbStreetSuffix = new System.Windows.Forms.TextBox();
            this.lblApt = new System.Windows.Forms.Label();
            this.tbApt = new System.Windows.Forms.TextBox();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.tbAddress2 = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.tbCity = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.tbState = new System.Windows.Forms.TextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.tbZip = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.tbPhone = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.lblLatitude = new System.Windows.Forms.Label();
            this.tbLatitude = new System.Windows.Forms.TextBox();
            this.lblLongitude = new System.Windows.Forms.Label();
            this.tbLongitude = new System.Windows.Forms.TextBox();
            this.lblLocationType = new System.Windows.Forms.Label();
            this.cbLocationType = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.lblGridNumber = new System.Windows.Forms.Label();
            this.tbGridNumber = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.chkPool = new System.Windows.Forms.CheckBox();
            this.chkSignInstall = new System.Windows.Forms.CheckBox();
            this.lblOwnerName = new System.Windows.Forms.Label();
            this.tbOwnerName = new System.Windows.Forms.TextBox();
            this.lblOwnerPhone = new System.Windows.Forms.Label();
            this.tbOwnerPhone = new System.Windows.Forms.TextBox();
            this.lblOwnerStreetNumber = new System.Windows.Forms.Label();
            this.tbOwnerStreetNumber = new System.Windows.Forms.TextBox();
            this.lblOwnerStreetPrefix = new System.Windows.Forms.Label();
            this.tbOwnerStreetPrefix = new System.Windows.Forms.TextBox();
            this.lblOwnerStreetName = new System.Windows.Forms.Label();
            this.tbOwnerStreetName = new System.Windows.Forms.TextBox();
            this.lblOwnerStreetType = new System.Windows.Forms.Label();
            this.tbOwnerStreetType = new System.Windows.Forms.TextBox();
            this.lblOwnerStreetSuffix = new System.Windows.Forms.Label();
            this.tbOwnerStreetSuffix = new System.Windows.Forms.TextBox();
            this.lblOwnerApt = new System.Windows.Forms.Label();
            this.tbOwnerApt = new System.Windows.Forms.TextBox();
            this.lblOwnerCity = new System.Windows.Forms.Label();
            this.tbOwnerCity = new System.Windows.Forms.TextBox();
            this.lblOwnerState = new System.Windows.Forms.Label();
            this.tbOwnerState = new System.Windows.Forms.TextBox();
            this.lblOwnerZip = new System.Windows.Forms.Label();
            this.tbOwnerZip = new System.Windows.Forms.TextBox();
            this.lblRentalCompany = new System.Windows.Forms.Label();
            this.tbRentalCompany = new System.Windows.Forms.TextBox();
            this.lblRentalNumber = new System.Windows.Forms.Label();
            this.tbRentalNumber = new System.Windows.Forms.TextBox();
            this.lblRentalAddress = new System.Windows.Forms.Label();
            this.tbRentalAddress = new System.Windows.Forms.TextBox();
            this.lblRentalPhone = new System.Windows.Forms.Label();
            this.tbRentalPhone = new System.Windows.Forms.TextBox();
            this.lblRentalEmail = new System.Windows.Forms.Label();
            this.tbRentalEmail = new System.Windows.Forms.TextBox();
            this.chkIsFireInspection = new System.Windows.Forms.CheckBox();
            this.lblFrequency = new System.Windows.Forms.Label();
            this.cbFrequency = new System.Windows.Forms.ComboBox();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.cbTemplate = new System.Windows.Forms.ComboBox();
            this.chkSubscriptionMember = new System.Windows.Forms.CheckBox();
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
            this.splitContainer2.Panel1.Controls.Add(this.tvLocations);
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2.Controls.Add(this.lblLocationName);
            this.splitContainer2.Panel2.Controls.Add(this.tbLocationName);
            this.splitContainer2.Panel2.Controls.Add(this.lblStreetNumber);
            this.splitContainer2.Panel2.Controls.Add(this.tbStreetNumber);
            this.splitContainer2.Panel2.Controls.Add(this.lblStreetPrefix);
            this.splitContainer2.Panel2.Controls.Add(this.tbStreetPrefix);
            this.splitContainer2.Panel2.Controls.Add(this.lblStreetName);
            this.splitContainer2.Panel2.Controls.Add(this.tbStreetName);
            this.splitContainer2.Panel2.Controls.Add(this.lblStreetType);
            this.splitContainer2.Panel2.Controls.Add(this.tbStreetType);
            this.splitContainer2.Panel2.Controls.Add(this.lblStreetSuffix);
            this.splitContainer2.Panel2.Controls.Add(this.tbStreetSuffix);
            this.splitContainer2.Panel2.Controls.Add(this.lblApt);
            this.splitContainer2.Panel2.Controls.Add(this.tbApt);
            this.splitContainer2.Panel2.Controls.Add(this.lblAddress2);
            this.splitContainer2.Panel2.Controls.Add(this.tbAddress2);
            this.splitContainer2.Panel2.Controls.Add(this.lblCity);
            this.splitContainer2.Panel2.Controls.Add(this.tbCity);
            this.splitContainer2.Panel2.Controls.Add(this.lblState);
            this.splitContainer2.Panel2.Controls.Add(this.tbState);
            this.splitContainer2.Panel2.Controls.Add(this.lblZip);
            this.splitContainer2.Panel2.Controls.Add(this.tbZip);
            this.splitContainer2.Panel2.Controls.Add(this.lblPhone);
            this.splitContainer2.Panel2.Controls.Add(this.tbPhone);
            this.splitContainer2.Panel2.Controls.Add(this.lblEmail);
            this.splitContainer2.Panel2.Controls.Add(this.tbEmail);
            this.splitContainer2.Panel2.Controls.Add(this.lblLatitude);
            this.splitContainer2.Panel2.Controls.Add(this.tbLatitude);
            this.splitContainer2.Panel2.Controls.Add(this.lblLongitude);
            this.splitContainer2.Panel2.Controls.Add(this.tbLongitude);
            this.splitContainer2.Panel2.Controls.Add(this.lblLocationType);
            this.splitContainer2.Panel2.Controls.Add(this.cbLocationType);
            this.splitContainer2.Panel2.Controls.Add(this.lblStatus);
            this.splitContainer2.Panel2.Controls.Add(this.tbStatus);
            this.splitContainer2.Panel2.Controls.Add(this.lblGridNumber);
            this.splitContainer2.Panel2.Controls.Add(this.tbGridNumber);
            this.splitContainer2.Panel2.Controls.Add(this.lblDescription);
            this.splitContainer2.Panel2.Controls.Add(this.tbDescription);
            this.splitContainer2.Panel2.Controls.Add(this.chkPool);
            this.splitContainer2.Panel2.Controls.Add(this.chkSignInstall);
            this.splitContainer2.Panel2.Controls.Add(this.lblOwnerName);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerName);
            this.splitContainer2.Panel2.Controls.Add(this.lblOwnerPhone);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerPhone);
            this.splitContainer2.Panel2.Controls.Add(this.lblOwnerStreetNumber);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerStreetNumber);
            this.splitContainer2.Panel2.Controls.Add(this.lblOwnerStreetPrefix);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerStreetPrefix);
            this.splitContainer2.Panel2.Controls.Add(this.lblOwnerStreetName);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerStreetName);
            this.splitContainer2.Panel2.Controls.Add(this.lblOwnerStreetType);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerStreetType);
            this.splitContainer2.Panel2.Controls.Add(this.lblOwnerStreetSuffix);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerStreetSuffix);
            this.splitContainer2.Panel2.Controls.Add(this.lblOwnerApt);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerApt);
            this.splitContainer2.Panel2.Controls.Add(this.lblOwnerCity);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerCity);
            this.splitContainer2.Panel2.Controls.Add(this.lblOwnerState);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerState);
            this.splitContainer2.Panel2.Controls.Add(this.lblOwnerZip);
            this.splitContainer2.Panel2.Controls.Add(this.tbOwnerZip);
            this.splitContainer2.Panel2.Controls.Add(this.lblRentalCompany);
            this.splitContainer2.Panel2.Controls.Add(this.tbRentalCompany);
            this.splitContainer2.Panel2.Controls.Add(this.lblRentalNumber);
            this.splitContainer2.Panel2.Controls.Add(this.tbRentalNumber);
            this.splitContainer2.Panel2.Controls.Add(this.lblRentalAddress);
            this.splitContainer2.Panel2.Controls.Add(this.tbRentalAddress);
            this.splitContainer2.Panel2.Controls.Add(this.lblRentalPhone);
            this.splitContainer2.Panel2.Controls.Add(this.tbRentalPhone);
            this.splitContainer2.Panel2.Controls.Add(this.lblRentalEmail);
            this.splitContainer2.Panel2.Controls.Add(this.tbRentalEmail);
            this.splitContainer2.Panel2.Controls.Add(this.chkIsFireInspection);
            this.splitContainer2.Panel2.Controls.Add(this.lblFrequency);
            this.splitContainer2.Panel2.Controls.Add(this.cbFrequency);
            this.splitContainer2.Panel2.Controls.Add(this.lblTemplate);
            this.splitContainer2.Panel2.Controls.Add(this.cbTemplate);
            this.splitContainer2.Panel2.Controls.Add(this.chkSubscriptionMember);
            this.splitContainer2.Panel2.Controls.Add(this.lblID2);
            this.splitContainer2.Panel2.Controls.Add(this.lblID);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer2.Size = new System.Drawing.Size(1100, 700);
            this.splitContainer2.SplitterDistance = 250;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 0;
            // 
            // tvLocations
            // 
            this.tvLocations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvLocations.HideSelection = false;
            this.tvLocations.Location = new System.Drawing.Point(0, 0);
            this.tvLocations.Name = "tvLocations";
            this.tvLocations.Size = new System.Drawing.Size(250, 700);
            this.tvLocations.TabIndex = 0;
            this.tvLocations.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvLocations_AfterSelect);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbDelete,
            this.tsbDirections});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(847, 39);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(80, 36);
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(80, 36);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbDirections
            // 
            this.tsbDirections.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDirections.Name = "tsbDirections";
            this.tsbDirections.Size = new System.Drawing.Size(80, 36);
            this.tsbDirections.Text = "Directions";
            this.tsbDirections.Click += new System.EventHandler(this.tsbDirections_Click);
            // 
            // lblID
            // 
            this.lblID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID.Location = new System.Drawing.Point(3, 45);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(150, 16);
            this.lblID.Text = "ID:";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.Location = new System.Drawing.Point(160, 47);
            this.lblID2.Name = "lblID2";
            this.lblID2.Text = "ID Number";
            // 
            // lblLocationName
            // 
            this.lblLocationName.Location = new System.Drawing.Point(3, 75);
            this.lblLocationName.Name = "lblLocationName";
            this.lblLocationName.Size = new System.Drawing.Size(150, 16);
            this.lblLocationName.Text = "Location Name:";
            this.lblLocationName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLocationName
            // 
            this.tbLocationName.Location = new System.Drawing.Point(160, 72);
            this.tbLocationName.Size = new System.Drawing.Size(250, 21);
            this.tbLocationName.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbLocationName.Name = "tbLocationName";
            this.tbLocationName.TabIndex = 1;
            // 
            // lblStreetNumber
            // 
            this.lblStreetNumber.Location = new System.Drawing.Point(3, 101);
            this.lblStreetNumber.Name = "lblStreetNumber";
            this.lblStreetNumber.Size = new System.Drawing.Size(150, 16);
            this.lblStreetNumber.Text = "Street Number:";
            this.lblStreetNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbStreetNumber
            // 
            this.tbStreetNumber.Location = new System.Drawing.Point(160, 98);
            this.tbStreetNumber.Size = new System.Drawing.Size(250, 21);
            this.tbStreetNumber.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbStreetNumber.Name = "tbStreetNumber";
            this.tbStreetNumber.TabIndex = 2;
            // 
            // lblStreetPrefix
            // 
            this.lblStreetPrefix.Location = new System.Drawing.Point(3, 127);
            this.lblStreetPrefix.Name = "lblStreetPrefix";
            this.lblStreetPrefix.Size = new System.Drawing.Size(150, 16);
            this.lblStreetPrefix.Text = "Street Prefix:";
            this.lblStreetPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbStreetPrefix
            // 
            this.tbStreetPrefix.Location = new System.Drawing.Point(160, 124);
            this.tbStreetPrefix.Size = new System.Drawing.Size(250, 21);
            this.tbStreetPrefix.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbStreetPrefix.Name = "tbStreetPrefix";
            this.tbStreetPrefix.TabIndex = 3;
            // 
            // lblStreetName
            // 
            this.lblStreetName.Location = new System.Drawing.Point(3, 153);
            this.lblStreetName.Name = "lblStreetName";
            this.lblStreetName.Size = new System.Drawing.Size(150, 16);
            this.lblStreetName.Text = "Street:";
            this.lblStreetName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbStreetName
            // 
            this.tbStreetName.Location = new System.Drawing.Point(160, 150);
            this.tbStreetName.Size = new System.Drawing.Size(250, 21);
            this.tbStreetName.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbStreetName.Name = "tbStreetName";
            this.tbStreetName.TabIndex = 4;
            // 
            // lblStreetType
            // 
            this.lblStreetType.Location = new System.Drawing.Point(3, 179);
            this.lblStreetType.Name = "lblStreetType";
            this.lblStreetType.Size = new System.Drawing.Size(150, 16);
            this.lblStreetType.Text = "Street Type:";
            this.lblStreetType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbStreetType
            // 
            this.tbStreetType.Location = new System.Drawing.Point(160, 176);
            this.tbStreetType.Size = new System.Drawing.Size(250, 21);
            this.tbStreetType.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbStreetType.Name = "tbStreetType";
            this.tbStreetType.TabIndex = 5;
            // 
            // lblStreetSuffix
            // 
            this.lblStreetSuffix.Location = new System.Drawing.Point(3, 205);
            this.lblStreetSuffix.Name = "lblStreetSuffix";
            this.lblStreetSuffix.Size = new System.Drawing.Size(150, 16);
            this.lblStreetSuffix.Text = "Street Suffix:";
            this.lblStreetSuffix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbStreetSuffix
            // 
            this.tbStreetSuffix.Location = new System.Drawing.Point(160, 202);
            this.tbStreetSuffix.Size = new System.Drawing.Size(250, 21);
            this.tbStreetSuffix.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbStreetSuffix.Name = "tbStreetSuffix";
            this.tbStreetSuffix.TabIndex = 6;
            // 
            // lblApt
            // 
            this.lblApt.Location = new System.Drawing.Point(3, 231);
            this.lblApt.Name = "lblApt";
            this.lblApt.Size = new System.Drawing.Size(150, 16);
            this.lblApt.Text = "Apt:";
            this.lblApt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbApt
            // 
            this.tbApt.Location = new System.Drawing.Point(160, 228);
            this.tbApt.Size = new System.Drawing.Size(250, 21);
            this.tbApt.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbApt.Name = "tbApt";
            this.tbApt.TabIndex = 7;
            // 
            // lblAddress2
            // 
            this.lblAddress2.Location = new System.Drawing.Point(3, 257);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(150, 16);
            this.lblAddress2.Text = "Address 2:";
            this.lblAddress2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAddress2
            // 
            this.tbAddress2.Location = new System.Drawing.Point(160, 254);
            this.tbAddress2.Size = new System.Drawing.Size(250, 21);
            this.tbAddress2.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbAddress2.Name = "tbAddress2";
            this.tbAddress2.TabIndex = 8;
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(3, 283);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(150, 16);
            this.lblCity.Text = "City:";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCity
            // 
            this.tbCity.Location = new System.Drawing.Point(160, 280);
            this.tbCity.Size = new System.Drawing.Size(250, 21);
            this.tbCity.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbCity.Name = "tbCity";
            this.tbCity.TabIndex = 9;
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(3, 309);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(150, 16);
            this.lblState.Text = "State:";
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbState
            // 
            this.tbState.Location = new System.Drawing.Point(160, 306);
            this.tbState.Size = new System.Drawing.Size(250, 21);
            this.tbState.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbState.Name = "tbState";
            this.tbState.TabIndex = 10;
            // 
            // lblZip
            // 
            this.lblZip.Location = new System.Drawing.Point(3, 335);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(150, 16);
            this.lblZip.Text = "Zip:";
            this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbZip
            // 
            this.tbZip.Location = new System.Drawing.Point(160, 332);
            this.tbZip.Size = new System.Drawing.Size(250, 21);
            this.tbZip.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbZip.Name = "tbZip";
            this.tbZip.TabIndex = 11;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(3, 361);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(150, 16);
            this.lblPhone.Text = "Phone:";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbPhone
            // 
            this.tbPhone.Location = new System.Drawing.Point(160, 358);
            this.tbPhone.Size = new System.Drawing.Size(250, 21);
            this.tbPhone.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.TabIndex = 12;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(3, 387);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(150, 16);
            this.lblEmail.Text = "Email:";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(160, 384);
            this.tbEmail.Size = new System.Drawing.Size(250, 21);
            this.tbEmail.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.TabIndex = 13;
            // 
            // lblLatitude
            // 
            this.lblLatitude.Location = new System.Drawing.Point(3, 413);
            this.lblLatitude.Name = "lblLatitude";
            this.lblLatitude.Size = new System.Drawing.Size(150, 16);
            this.lblLatitude.Text = "Latitude:";
            this.lblLatitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLatitude
            // 
            this.tbLatitude.Location = new System.Drawing.Point(160, 410);
            this.tbLatitude.Size = new System.Drawing.Size(250, 21);
            this.tbLatitude.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbLatitude.Name = "tbLatitude";
            this.tbLatitude.TabIndex = 14;
            // 
            // lblLongitude
            // 
            this.lblLongitude.Location = new System.Drawing.Point(3, 439);
            this.lblLongitude.Name = "lblLongitude";
            this.lblLongitude.Size = new System.Drawing.Size(150, 16);
            this.lblLongitude.Text = "Longitude:";
            this.lblLongitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLongitude
            // 
            this.tbLongitude.Location = new System.Drawing.Point(160, 436);
            this.tbLongitude.Size = new System.Drawing.Size(250, 21);
            this.tbLongitude.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbLongitude.Name = "tbLongitude";
            this.tbLongitude.TabIndex = 15;
            // 
            // lblLocationType
            // 
            this.lblLocationType.Location = new System.Drawing.Point(3, 465);
            this.lblLocationType.Name = "lblLocationType";
            this.lblLocationType.Size = new System.Drawing.Size(150, 16);
            this.lblLocationType.Text = "Location Type:";
            this.lblLocationType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbLocationType
            // 
            this.cbLocationType.Location = new System.Drawing.Point(160, 462);
            this.cbLocationType.Size = new System.Drawing.Size(250, 21);
            this.cbLocationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocationType.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);
            this.cbLocationType.Name = "cbLocationType";
            this.cbLocationType.TabIndex = 16;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(3, 491);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(150, 16);
            this.lblStatus.Text = "Status:";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbStatus
            // 
            this.tbStatus.Location = new System.Drawing.Point(160, 488);
            this.tbStatus.Size = new System.Drawing.Size(250, 21);
            this.tbStatus.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.TabIndex = 17;
            // 
            // lblGridNumber
            // 
            this.lblGridNumber.Location = new System.Drawing.Point(3, 517);
            this.lblGridNumber.Name = "lblGridNumber";
            this.lblGridNumber.Size = new System.Drawing.Size(150, 16);
            this.lblGridNumber.Text = "Grid Number:";
            this.lblGridNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbGridNumber
            // 
            this.tbGridNumber.Location = new System.Drawing.Point(160, 514);
            this.tbGridNumber.Size = new System.Drawing.Size(250, 21);
            this.tbGridNumber.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbGridNumber.Name = "tbGridNumber";
            this.tbGridNumber.TabIndex = 18;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(3, 543);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(150, 16);
            this.lblDescription.Text = "Description:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(160, 540);
            this.tbDescription.Size = new System.Drawing.Size(250, 21);
            this.tbDescription.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.TabIndex = 19;
            // 
            // chkPool
            // 
            this.chkPool.AutoSize = true;
            this.chkPool.Location = new System.Drawing.Point(160, 568);
            this.chkPool.Text = "Pool";
            this.chkPool.CheckedChanged += new System.EventHandler(this.Field_Changed);
            this.chkPool.Name = "chkPool";
            this.chkPool.TabIndex = 20;
            // 
            // chkSignInstall
            // 
            this.chkSignInstall.AutoSize = true;
            this.chkSignInstall.Location = new System.Drawing.Point(160, 594);
            this.chkSignInstall.Text = "Sign Installed";
            this.chkSignInstall.CheckedChanged += new System.EventHandler(this.Field_Changed);
            this.chkSignInstall.Name = "chkSignInstall";
            this.chkSignInstall.TabIndex = 21;
            // 
            // lblOwnerName
            // 
            this.lblOwnerName.Location = new System.Drawing.Point(423, 75);
            this.lblOwnerName.Name = "lblOwnerName";
            this.lblOwnerName.Size = new System.Drawing.Size(150, 16);
            this.lblOwnerName.Text = "Owner Name:";
            this.lblOwnerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbOwnerName
            // 
            this.tbOwnerName.Location = new System.Drawing.Point(580, 72);
            this.tbOwnerName.Size = new System.Drawing.Size(250, 21);
            this.tbOwnerName.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbOwnerName.Name = "tbOwnerName";
            this.tbOwnerName.TabIndex = 22;
            // 
            // lblOwnerPhone
            // 
            this.lblOwnerPhone.Location = new System.Drawing.Point(423, 101);
            this.lblOwnerPhone.Name = "lblOwnerPhone";
            this.lblOwnerPhone.Size = new System.Drawing.Size(150, 16);
            this.lblOwnerPhone.Text = "Owner Phone:";
            this.lblOwnerPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbOwnerPhone
            // 
            this.tbOwnerPhone.Location = new System.Drawing.Point(580, 98);
            this.tbOwnerPhone.Size = new System.Drawing.Size(250, 21);
            this.tbOwnerPhone.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbOwnerPhone.Name = "tbOwnerPhone";
            this.tbOwnerPhone.TabIndex = 23;
            // 
            // lblOwnerStreetNumber
            // 
            this.lblOwnerStreetNumber.Location = new System.Drawing.Point(423, 127);
            this.lblOwnerStreetNumber.Name = "lblOwnerStreetNumber";
            this.lblOwnerStreetNumber.Size = new System.Drawing.Size(150, 16);
            this.lblOwnerStreetNumber.Text = "Owner Street Number:";
            this.lblOwnerStreetNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbOwnerStreetNumber
            // 
            this.tbOwnerStreetNumber.Location = new System.Drawing.Point(580, 124);
            this.tbOwnerStreetNumber.Size = new System.Drawing.Size(250, 21);
            this.tbOwnerStreetNumber.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbOwnerStreetNumber.Name = "tbOwnerStreetNumber";
            this.tbOwnerStreetNumber.TabIndex = 24;
            // 
            // lblOwnerStreetPrefix
            // 
            this.lblOwnerStreetPrefix.Location = new System.Drawing.Point(423, 153);
            this.lblOwnerStreetPrefix.Name = "lblOwnerStreetPrefix";
            this.lblOwnerStreetPrefix.Size = new System.Drawing.Size(150, 16);
            this.lblOwnerStreetPrefix.Text = "Owner Street Prefix:";
            this.lblOwnerStreetPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbOwnerStreetPrefix
            // 
            this.tbOwnerStreetPrefix.Location = new System.Drawing.Point(580, 150);
            this.tbOwnerStreetPrefix.Size = new System.Drawing.Size(250, 21);
            this.tbOwnerStreetPrefix.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbOwnerStreetPrefix.Name = "tbOwnerStreetPrefix";
            this.tbOwnerStreetPrefix.TabIndex = 25;
            // 
            // lblOwnerStreetName
            // 
            this.lblOwnerStreetName.Location = new System.Drawing.Point(423, 179);
            this.lblOwnerStreetName.Name = "lblOwnerStreetName";
            this.lblOwnerStreetName.Size = new System.Drawing.Size(150, 16);
            this.lblOwnerStreetName.Text = "Owner Street:";
            this.lblOwnerStreetName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbOwnerStreetName
            // 
            this.tbOwnerStreetName.Location = new System.Drawing.Point(580, 176);
            this.tbOwnerStreetName.Size = new System.Drawing.Size(250, 21);
            this.tbOwnerStreetName.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbOwnerStreetName.Name = "tbOwnerStreetName";
            this.tbOwnerStreetName.TabIndex = 26;
            // 
            // lblOwnerStreetType
            // 
            this.lblOwnerStreetType.Location = new System.Drawing.Point(423, 205);
            this.lblOwnerStreetType.Name = "lblOwnerStreetType";
            this.lblOwnerStreetType.Size = new System.Drawing.Size(150, 16);
            this.lblOwnerStreetType.Text = "Owner Street Type:";
            this.lblOwnerStreetType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbOwnerStreetType
            // 
            this.tbOwnerStreetType.Location = new System.Drawing.Point(580, 202);
            this.tbOwnerStreetType.Size = new System.Drawing.Size(250, 21);
            this.tbOwnerStreetType.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbOwnerStreetType.Name = "tbOwnerStreetType";
            this.tbOwnerStreetType.TabIndex = 27;
            // 
            // lblOwnerStreetSuffix
            // 
            this.lblOwnerStreetSuffix.Location = new System.Drawing.Point(423, 231);
            this.lblOwnerStreetSuffix.Name = "lblOwnerStreetSuffix";
            this.lblOwnerStreetSuffix.Size = new System.Drawing.Size(150, 16);
            this.lblOwnerStreetSuffix.Text = "Owner Street Suffix:";
            this.lblOwnerStreetSuffix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbOwnerStreetSuffix
            // 
            this.tbOwnerStreetSuffix.Location = new System.Drawing.Point(580, 228);
            this.tbOwnerStreetSuffix.Size = new System.Drawing.Size(250, 21);
            this.tbOwnerStreetSuffix.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbOwnerStreetSuffix.Name = "tbOwnerStreetSuffix";
            this.tbOwnerStreetSuffix.TabIndex = 28;
            // 
            // lblOwnerApt
            // 
            this.lblOwnerApt.Location = new System.Drawing.Point(423, 257);
            this.lblOwnerApt.Name = "lblOwnerApt";
            this.lblOwnerApt.Size = new System.Drawing.Size(150, 16);
            this.lblOwnerApt.Text = "Owner Apt:";
            this.lblOwnerApt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbOwnerApt
            // 
            this.tbOwnerApt.Location = new System.Drawing.Point(580, 254);
            this.tbOwnerApt.Size = new System.Drawing.Size(250, 21);
            this.tbOwnerApt.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbOwnerApt.Name = "tbOwnerApt";
            this.tbOwnerApt.TabIndex = 29;
            // 
            // lblOwnerCity
            // 
            this.lblOwnerCity.Location = new System.Drawing.Point(423, 283);
            this.lblOwnerCity.Name = "lblOwnerCity";
            this.lblOwnerCity.Size = new System.Drawing.Size(150, 16);
            this.lblOwnerCity.Text = "Owner City:";
            this.lblOwnerCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbOwnerCity
            // 
            this.tbOwnerCity.Location = new System.Drawing.Point(580, 280);
            this.tbOwnerCity.Size = new System.Drawing.Size(250, 21);
            this.tbOwnerCity.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbOwnerCity.Name = "tbOwnerCity";
            this.tbOwnerCity.TabIndex = 30;
            // 
            // lblOwnerState
            // 
            this.lblOwnerState.Location = new System.Drawing.Point(423, 309);
            this.lblOwnerState.Name = "lblOwnerState";
            this.lblOwnerState.Size = new System.Drawing.Size(150, 16);
            this.lblOwnerState.Text = "Owner State:";
            this.lblOwnerState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbOwnerState
            // 
            this.tbOwnerState.Location = new System.Drawing.Point(580, 306);
            this.tbOwnerState.Size = new System.Drawing.Size(250, 21);
            this.tbOwnerState.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbOwnerState.Name = "tbOwnerState";
            this.tbOwnerState.TabIndex = 31;
            // 
            // lblOwnerZip
            // 
            this.lblOwnerZip.Location = new System.Drawing.Point(423, 335);
            this.lblOwnerZip.Name = "lblOwnerZip";
            this.lblOwnerZip.Size = new System.Drawing.Size(150, 16);
            this.lblOwnerZip.Text = "Owner Zip:";
            this.lblOwnerZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbOwnerZip
            // 
            this.tbOwnerZip.Location = new System.Drawing.Point(580, 332);
            this.tbOwnerZip.Size = new System.Drawing.Size(250, 21);
            this.tbOwnerZip.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbOwnerZip.Name = "tbOwnerZip";
            this.tbOwnerZip.TabIndex = 32;
            // 
            // lblRentalCompany
            // 
            this.lblRentalCompany.Location = new System.Drawing.Point(423, 361);
            this.lblRentalCompany.Name = "lblRentalCompany";
            this.lblRentalCompany.Size = new System.Drawing.Size(150, 16);
            this.lblRentalCompany.Text = "Rental Company:";
            this.lblRentalCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRentalCompany
            // 
            this.tbRentalCompany.Location = new System.Drawing.Point(580, 358);
            this.tbRentalCompany.Size = new System.Drawing.Size(250, 21);
            this.tbRentalCompany.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbRentalCompany.Name = "tbRentalCompany";
            this.tbRentalCompany.TabIndex = 33;
            // 
            // lblRentalNumber
            // 
            this.lblRentalNumber.Location = new System.Drawing.Point(423, 387);
            this.lblRentalNumber.Name = "lblRentalNumber";
            this.lblRentalNumber.Size = new System.Drawing.Size(150, 16);
            this.lblRentalNumber.Text = "Rental Number:";
            this.lblRentalNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRentalNumber
            // 
            this.tbRentalNumber.Location = new System.Drawing.Point(580, 384);
            this.tbRentalNumber.Size = new System.Drawing.Size(250, 21);
            this.tbRentalNumber.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbRentalNumber.Name = "tbRentalNumber";
            this.tbRentalNumber.TabIndex = 34;
            // 
            // lblRentalAddress
            // 
            this.lblRentalAddress.Location = new System.Drawing.Point(423, 413);
            this.lblRentalAddress.Name = "lblRentalAddress";
            this.lblRentalAddress.Size = new System.Drawing.Size(150, 16);
            this.lblRentalAddress.Text = "Rental Address:";
            this.lblRentalAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRentalAddress
            // 
            this.tbRentalAddress.Location = new System.Drawing.Point(580, 410);
            this.tbRentalAddress.Size = new System.Drawing.Size(250, 21);
            this.tbRentalAddress.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbRentalAddress.Name = "tbRentalAddress";
            this.tbRentalAddress.TabIndex = 35;
            // 
            // lblRentalPhone
            // 
            this.lblRentalPhone.Location = new System.Drawing.Point(423, 439);
            this.lblRentalPhone.Name = "lblRentalPhone";
            this.lblRentalPhone.Size = new System.Drawing.Size(150, 16);
            this.lblRentalPhone.Text = "Rental Phone:";
            this.lblRentalPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRentalPhone
            // 
            this.tbRentalPhone.Location = new System.Drawing.Point(580, 436);
            this.tbRentalPhone.Size = new System.Drawing.Size(250, 21);
            this.tbRentalPhone.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbRentalPhone.Name = "tbRentalPhone";
            this.tbRentalPhone.TabIndex = 36;
            // 
            // lblRentalEmail
            // 
            this.lblRentalEmail.Location = new System.Drawing.Point(423, 465);
            this.lblRentalEmail.Name = "lblRentalEmail";
            this.lblRentalEmail.Size = new System.Drawing.Size(150, 16);
            this.lblRentalEmail.Text = "Rental Email:";
            this.lblRentalEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRentalEmail
            // 
            this.tbRentalEmail.Location = new System.Drawing.Point(580, 462);
            this.tbRentalEmail.Size = new System.Drawing.Size(250, 21);
            this.tbRentalEmail.TextChanged += new System.EventHandler(this.Field_Changed);
            this.tbRentalEmail.Name = "tbRentalEmail";
            this.tbRentalEmail.TabIndex = 37;
            // 
            // chkIsFireInspection
            // 
            this.chkIsFireInspection.AutoSize = true;
            this.chkIsFireInspection.Location = new System.Drawing.Point(580, 490);
            this.chkIsFireInspection.Text = "Requires Fire Inspection";
            this.chkIsFireInspection.CheckedChanged += new System.EventHandler(this.Field_Changed);
            this.chkIsFireInspection.Name = "chkIsFireInspection";
            this.chkIsFireInspection.TabIndex = 38;
            // 
            // lblFrequency
            // 
            this.lblFrequency.Location = new System.Drawing.Point(423, 517);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Size = new System.Drawing.Size(150, 16);
            this.lblFrequency.Text = "Inspection Frequency:";
            this.lblFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbFrequency
            // 
            this.cbFrequency.Location = new System.Drawing.Point(580, 514);
            this.cbFrequency.Size = new System.Drawing.Size(250, 21);
            this.cbFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrequency.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);
            this.cbFrequency.Name = "cbFrequency";
            this.cbFrequency.TabIndex = 39;
            // 
            // lblTemplate
            // 
            this.lblTemplate.Location = new System.Drawing.Point(423, 543);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(150, 16);
            this.lblTemplate.Text = "Inspection Template:";
            this.lblTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbTemplate
            // 
            this.cbTemplate.Location = new System.Drawing.Point(580, 540);
            this.cbTemplate.Size = new System.Drawing.Size(250, 21);
            this.cbTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTemplate.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.TabIndex = 40;
            // 
            // chkSubscriptionMember
            // 
            this.chkSubscriptionMember.AutoSize = true;
            this.chkSubscriptionMember.Location = new System.Drawing.Point(580, 568);
            this.chkSubscriptionMember.Text = "Subscription Member";
            this.chkSubscriptionMember.CheckedChanged += new System.EventHandler(this.Field_Changed);
            this.chkSubscriptionMember.Name = "chkSubscriptionMember";
            this.chkSubscriptionMember.TabIndex = 41;
            // 
            // EditLocationsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.splitContainer2);
            this.Name = "EditLocationsFrm";
            this.Text = "EditLocationsFrm";
            this.Load += new System.EventHandler(this.EditLocationsFrm_Load);
            this.Resize += new System.EventHandler(this.EditLocationsFrm_Resize);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tvLocations;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbDirections;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblID2;
        private System.Windows.Forms.Label lblLocationName;
        private System.Windows.Forms.TextBox tbLocationName;
        private System.Windows.Forms.Label lblStreetNumber;
        private System.Windows.Forms.TextBox tbStreetNumber;
        private System.Windows.Forms.Label lblStreetPrefix;
        private System.Windows.Forms.TextBox tbStreetPrefix;
        private System.Windows.Forms.Label lblStreetName;
        private System.Windows.Forms.TextBox tbStreetName;
        private System.Windows.Forms.Label lblStreetType;
        private System.Windows.Forms.TextBox tbStreetType;
        private System.Windows.Forms.Label lblStreetSuffix;
        private System.Windows.Forms.TextBox tbStreetSuffix;
        private System.Windows.Forms.Label lblApt;
        private System.Windows.Forms.TextBox tbApt;
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.TextBox tbAddress2;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox tbCity;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox tbState;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.TextBox tbZip;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox tbPhone;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label lblLatitude;
        private System.Windows.Forms.TextBox tbLatitude;
        private System.Windows.Forms.Label lblLongitude;
        private System.Windows.Forms.TextBox tbLongitude;
        private System.Windows.Forms.Label lblLocationType;
        private System.Windows.Forms.ComboBox cbLocationType;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TextBox tbStatus;
        private System.Windows.Forms.Label lblGridNumber;
        private System.Windows.Forms.TextBox tbGridNumber;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.CheckBox chkPool;
        private System.Windows.Forms.CheckBox chkSignInstall;
        private System.Windows.Forms.Label lblOwnerName;
        private System.Windows.Forms.TextBox tbOwnerName;
        private System.Windows.Forms.Label lblOwnerPhone;
        private System.Windows.Forms.TextBox tbOwnerPhone;
        private System.Windows.Forms.Label lblOwnerStreetNumber;
        private System.Windows.Forms.TextBox tbOwnerStreetNumber;
        private System.Windows.Forms.Label lblOwnerStreetPrefix;
        private System.Windows.Forms.TextBox tbOwnerStreetPrefix;
        private System.Windows.Forms.Label lblOwnerStreetName;
        private System.Windows.Forms.TextBox tbOwnerStreetName;
        private System.Windows.Forms.Label lblOwnerStreetType;
        private System.Windows.Forms.TextBox tbOwnerStreetType;
        private System.Windows.Forms.Label lblOwnerStreetSuffix;
        private System.Windows.Forms.TextBox tbOwnerStreetSuffix;
        private System.Windows.Forms.Label lblOwnerApt;
        private System.Windows.Forms.TextBox tbOwnerApt;
        private System.Windows.Forms.Label lblOwnerCity;
        private System.Windows.Forms.TextBox tbOwnerCity;
        private System.Windows.Forms.Label lblOwnerState;
        private System.Windows.Forms.TextBox tbOwnerState;
        private System.Windows.Forms.Label lblOwnerZip;
        private System.Windows.Forms.TextBox tbOwnerZip;
        private System.Windows.Forms.Label lblRentalCompany;
        private System.Windows.Forms.TextBox tbRentalCompany;
        private System.Windows.Forms.Label lblRentalNumber;
        private System.Windows.Forms.TextBox tbRentalNumber;
        private System.Windows.Forms.Label lblRentalAddress;
        private System.Windows.Forms.TextBox tbRentalAddress;
        private System.Windows.Forms.Label lblRentalPhone;
        private System.Windows.Forms.TextBox tbRentalPhone;
        private System.Windows.Forms.Label lblRentalEmail;
        private System.Windows.Forms.TextBox tbRentalEmail;
        private System.Windows.Forms.CheckBox chkIsFireInspection;
        private System.Windows.Forms.Label lblFrequency;
        private System.Windows.Forms.ComboBox cbFrequency;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.ComboBox cbTemplate;
        private System.Windows.Forms.CheckBox chkSubscriptionMember;
    }
}
