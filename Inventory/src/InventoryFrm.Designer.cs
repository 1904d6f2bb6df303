namespace FentaRen.PlugIns.Inventory
{
    partial class InventoryFrm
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
            this.tsbMoveToApparatus = new System.Windows.Forms.ToolStripButton();
            this.tsbMoveToPPE = new System.Windows.Forms.ToolStripButton();
            this.tsbMoveToSCBAs = new System.Windows.Forms.ToolStripButton();
            this.lvInventory = new System.Windows.Forms.ListView();
            this.chItem = new System.Windows.Forms.ColumnHeader();
            this.chCode = new System.Windows.Forms.ColumnHeader();
            this.chSerialNumber = new System.Windows.Forms.ColumnHeader();
            this.chSize = new System.Windows.Forms.ColumnHeader();
            this.chQuantity = new System.Windows.Forms.ColumnHeader();
            this.chLocation = new System.Windows.Forms.ColumnHeader();
            this.chDescription = new System.Windows.Forms.ColumnHeader();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.lblItem = new System.Windows.Forms.Label();
            this.tbItem = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.tbSerialNumber = new System.Windows.Forms.TextBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.tbSize = new System.Windows.Forms.TextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.nudQuantity = new System.Windows.Forms.NumericUpDown();
            this.lblLocation = new System.Windows.Forms.Label();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
            this.lblPurchaseDate = new System.Windows.Forms.Label();
            this.dtpPurchaseDate = new System.Windows.Forms.DateTimePicker();
            this.lblAlertThreshold = new System.Windows.Forms.Label();
            this.tbAlertThreshold = new System.Windows.Forms.TextBox();
            this.lblNotificationGroup = new System.Windows.Forms.Label();
            this.cbNotificationGroup = new System.Windows.Forms.ComboBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantity)).BeginInit();
            this.pnlDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbSave,
            this.tsbDelete,
            this.tsbMoveToApparatus,
            this.tsbMoveToPPE,
            this.tsbMoveToSCBAs});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNew.Text = "New";
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Text = "Save";
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbMoveToApparatus
            // 
            this.tsbMoveToApparatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbMoveToApparatus.Text = "Move to Apparatus";
            this.tsbMoveToApparatus.Name = "tsbMoveToApparatus";
            this.tsbMoveToApparatus.Click += new System.EventHandler(this.tsbMoveToApparatus_Click);
            // 
            // tsbMoveToPPE
            // 
            this.tsbMoveToPPE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbMoveToPPE.Text = "Move to PPE";
            this.tsbMoveToPPE.Name = "tsbMoveToPPE";
            this.tsbMoveToPPE.Click += new System.EventHandler(this.tsbMoveToPPE_Click);
            // 
            // tsbMoveToSCBAs
            // 
            this.tsbMoveToSCBAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbMoveToSCBAs.Text = "Move to SCBAs";
            this.tsbMoveToSCBAs.Name = "tsbMoveToSCBAs";
            this.tsbMoveToSCBAs.Click += new System.EventHandler(this.tsbMoveToSCBAs_Click);
            // 
            // lvInventory
            // 
            this.lvInventory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chItem,
            this.chCode,
            this.chSerialNumber,
            this.chSize,
            this.chQuantity,
            this.chLocation,
            this.chDescription});
            this.lvInventory.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvInventory.FullRowSelect = true;
            this.lvInventory.HideSelection = false;
            this.lvInventory.Size = new System.Drawing.Size(1000, 280);
            this.lvInventory.UseCompatibleStateImageBehavior = false;
            this.lvInventory.View = System.Windows.Forms.View.Details;
            this.lvInventory.Name = "lvInventory";
            this.lvInventory.SelectedIndexChanged += new System.EventHandler(this.lvInventory_SelectedIndexChanged);
            // 
            // chItem
            // 
            this.chItem.Text = "Item";
            this.chItem.Width = 150;
            // 
            // chCode
            // 
            this.chCode.Text = "Code";
            this.chCode.Width = 80;
            // 
            // chSerialNumber
            // 
            this.chSerialNumber.Text = "Serial Number";
            this.chSerialNumber.Width = 110;
            // 
            // chSize
            // 
            this.chSize.Text = "Size";
            this.chSize.Width = 70;
            // 
            // chQuantity
            // 
            this.chQuantity.Text = "Quantity";
            this.chQuantity.Width = 60;
            // 
            // chLocation
            // 
            this.chLocation.Text = "Location";
            this.chLocation.Width = 120;
            // 
            // chDescription
            // 
            this.chDescription.Text = "Description";
            this.chDescription.Width = 250;
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.cbNotificationGroup);
            this.pnlDetails.Controls.Add(this.lblNotificationGroup);
            this.pnlDetails.Controls.Add(this.tbAlertThreshold);
            this.pnlDetails.Controls.Add(this.lblAlertThreshold);
            this.pnlDetails.Controls.Add(this.dtpPurchaseDate);
            this.pnlDetails.Controls.Add(this.lblPurchaseDate);
            this.pnlDetails.Controls.Add(this.tbCost);
            this.pnlDetails.Controls.Add(this.lblCost);
            this.pnlDetails.Controls.Add(this.tbDescription);
            this.pnlDetails.Controls.Add(this.lblDescription);
            this.pnlDetails.Controls.Add(this.cbLocation);
            this.pnlDetails.Controls.Add(this.lblLocation);
            this.pnlDetails.Controls.Add(this.nudQuantity);
            this.pnlDetails.Controls.Add(this.lblQuantity);
            this.pnlDetails.Controls.Add(this.tbSize);
            this.pnlDetails.Controls.Add(this.lblSize);
            this.pnlDetails.Controls.Add(this.tbSerialNumber);
            this.pnlDetails.Controls.Add(this.lblSerialNumber);
            this.pnlDetails.Controls.Add(this.tbCode);
            this.pnlDetails.Controls.Add(this.lblCode);
            this.pnlDetails.Controls.Add(this.tbItem);
            this.pnlDetails.Controls.Add(this.lblItem);
            this.pnlDetails.AutoScroll = true;
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.Name = "pnlDetails";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(12, 15);
            this.lblItem.Size = new System.Drawing.Size(120, 13);
            this.lblItem.Text = "Item:";
            this.lblItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItem.Name = "lblItem";
            // 
            // tbItem
            // 
            this.tbItem.Location = new System.Drawing.Point(140, 12);
            this.tbItem.Size = new System.Drawing.Size(250, 20);
            this.tbItem.Name = "tbItem";
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 42);
            this.lblCode.Size = new System.Drawing.Size(120, 13);
            this.lblCode.Text = "Code:";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCode.Name = "lblCode";
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(140, 39);
            this.tbCode.Size = new System.Drawing.Size(250, 20);
            this.tbCode.Name = "tbCode";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Location = new System.Drawing.Point(12, 69);
            this.lblSerialNumber.Size = new System.Drawing.Size(120, 13);
            this.lblSerialNumber.Text = "Serial Number:";
            this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSerialNumber.Name = "lblSerialNumber";
            // 
            // tbSerialNumber
            // 
            this.tbSerialNumber.Location = new System.Drawing.Point(140, 66);
            this.tbSerialNumber.Size = new System.Drawing.Size(250, 20);
            this.tbSerialNumber.Name = "tbSerialNumber";
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(12, 96);
            this.lblSize.Size = new System.Drawing.Size(120, 13);
            this.lblSize.Text = "Size:";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSize.Name = "lblSize";
            // 
            // tbSize
            // 
            this.tbSize.Location = new System.Drawing.Point(140, 93);
            this.tbSize.Size = new System.Drawing.Size(250, 20);
            this.tbSize.Name = "tbSize";
            // 
            // lblQuantity
            // 
            this.lblQuantity.Location = new System.Drawing.Point(12, 123);
            this.lblQuantity.Size = new System.Drawing.Size(120, 13);
            this.lblQuantity.Text = "Quantity:";
            this.lblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQuantity.Name = "lblQuantity";
            // 
            // nudQuantity
            // 
            this.nudQuantity.Location = new System.Drawing.Point(140, 120);
            this.nudQuantity.Size = new System.Drawing.Size(120, 20);
            this.nudQuantity.Name = "nudQuantity";
            this.nudQuantity.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(12, 150);
            this.lblLocation.Size = new System.Drawing.Size(120, 13);
            this.lblLocation.Text = "Location:";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLocation.Name = "lblLocation";
            // 
            // cbLocation
            // 
            this.cbLocation.Location = new System.Drawing.Point(140, 147);
            this.cbLocation.Size = new System.Drawing.Size(250, 20);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.FormattingEnabled = true;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 177);
            this.lblDescription.Size = new System.Drawing.Size(120, 13);
            this.lblDescription.Text = "Description:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDescription.Name = "lblDescription";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(140, 174);
            this.tbDescription.Size = new System.Drawing.Size(500, 20);
            this.tbDescription.Name = "tbDescription";
            // 
            // lblCost
            // 
            this.lblCost.Location = new System.Drawing.Point(12, 204);
            this.lblCost.Size = new System.Drawing.Size(120, 13);
            this.lblCost.Text = "Cost:";
            this.lblCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCost.Name = "lblCost";
            // 
            // tbCost
            // 
            this.tbCost.Location = new System.Drawing.Point(140, 201);
            this.tbCost.Size = new System.Drawing.Size(120, 20);
            this.tbCost.Name = "tbCost";
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Location = new System.Drawing.Point(12, 231);
            this.lblPurchaseDate.Size = new System.Drawing.Size(120, 13);
            this.lblPurchaseDate.Text = "Purchase Date:";
            this.lblPurchaseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            // 
            // dtpPurchaseDate
            // 
            this.dtpPurchaseDate.Location = new System.Drawing.Point(140, 228);
            this.dtpPurchaseDate.Size = new System.Drawing.Size(120, 20);
            this.dtpPurchaseDate.Name = "dtpPurchaseDate";
            this.dtpPurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPurchaseDate.ShowCheckBox = true;
            // 
            // lblAlertThreshold
            // 
            this.lblAlertThreshold.Location = new System.Drawing.Point(12, 258);
            this.lblAlertThreshold.Size = new System.Drawing.Size(120, 13);
            this.lblAlertThreshold.Text = "Alert Threshold:";
            this.lblAlertThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAlertThreshold.Name = "lblAlertThreshold";
            // 
            // tbAlertThreshold
            // 
            this.tbAlertThreshold.Location = new System.Drawing.Point(140, 255);
            this.tbAlertThreshold.Size = new System.Drawing.Size(120, 20);
            this.tbAlertThreshold.Name = "tbAlertThreshold";
            // 
            // lblNotificationGroup
            // 
            this.lblNotificationGroup.Location = new System.Drawing.Point(12, 285);
            this.lblNotificationGroup.Size = new System.Drawing.Size(120, 13);
            this.lblNotificationGroup.Text = "Notification Group:";
            this.lblNotificationGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNotificationGroup.Name = "lblNotificationGroup";
            // 
            // cbNotificationGroup
            // 
            this.cbNotificationGroup.Location = new System.Drawing.Point(140, 282);
            this.cbNotificationGroup.Size = new System.Drawing.Size(250, 20);
            this.cbNotificationGroup.Name = "cbNotificationGroup";
            this.cbNotificationGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNotificationGroup.FormattingEnabled = true;
            // 
            // InventoryFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Text = "Inventory";
            this.Load += new System.EventHandler(this.InventoryFrm_Load);
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.lvInventory);
            this.Controls.Add(this.toolStrip1);
            this.Name = "InventoryFrm";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantity)).EndInit();
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbMoveToApparatus;
        private System.Windows.Forms.ToolStripButton tsbMoveToPPE;
        private System.Windows.Forms.ToolStripButton tsbMoveToSCBAs;
        private System.Windows.Forms.ListView lvInventory;
        private System.Windows.Forms.ColumnHeader chItem;
        private System.Windows.Forms.ColumnHeader chCode;
        private System.Windows.Forms.ColumnHeader chSerialNumber;
        private System.Windows.Forms.ColumnHeader chSize;
        private System.Windows.Forms.ColumnHeader chQuantity;
        private System.Windows.Forms.ColumnHeader chLocation;
        private System.Windows.Forms.ColumnHeader chDescription;
        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.TextBox tbItem;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox tbSerialNumber;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.TextBox tbSize;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.NumericUpDown nudQuantity;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox tbCost;
        private System.Windows.Forms.Label lblPurchaseDate;
        private System.Windows.Forms.DateTimePicker dtpPurchaseDate;
        private System.Windows.Forms.Label lblAlertThreshold;
        private System.Windows.Forms.TextBox tbAlertThreshold;
        private System.Windows.Forms.Label lblNotificationGroup;
        private System.Windows.Forms.ComboBox cbNotificationGroup;
    }
}
