namespace FentaRen
{
    partial class EditPersonalInventoryItemFrm
    {
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblEquipment = new System.Windows.Forms.Label();
            this.tbEquipment = new System.Windows.Forms.TextBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.tbSerialNumber = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.lblItemSize = new System.Windows.Forms.Label();
            this.tbItemSize = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.tbLocation = new System.Windows.Forms.TextBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
            this.lblPurchaseDate = new System.Windows.Forms.Label();
            this.dtpPurchaseDate = new System.Windows.Forms.DateTimePicker();
            this.lblIssuedDate = new System.Windows.Forms.Label();
            this.dtpIssuedDate = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblEquipment
            // 
            this.lblEquipment.Location = new System.Drawing.Point(10, 13);
            this.lblEquipment.Size = new System.Drawing.Size(90, 13);
            this.lblEquipment.Name = "lblEquipment";
            this.lblEquipment.TabIndex = 0;
            this.lblEquipment.Text = "Equipment:";
            this.lblEquipment.AutoSize = true;
            // 
            // tbEquipment
            // 
            this.tbEquipment.Location = new System.Drawing.Point(110, 10);
            this.tbEquipment.Size = new System.Drawing.Size(220, 20);
            this.tbEquipment.Name = "tbEquipment";
            this.tbEquipment.TabIndex = 1;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Location = new System.Drawing.Point(10, 39);
            this.lblSerialNumber.Size = new System.Drawing.Size(90, 13);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.TabIndex = 2;
            this.lblSerialNumber.Text = "Serial Number:";
            this.lblSerialNumber.AutoSize = true;
            // 
            // tbSerialNumber
            // 
            this.tbSerialNumber.Location = new System.Drawing.Point(110, 36);
            this.tbSerialNumber.Size = new System.Drawing.Size(220, 20);
            this.tbSerialNumber.Name = "tbSerialNumber";
            this.tbSerialNumber.TabIndex = 3;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(10, 65);
            this.lblDescription.Size = new System.Drawing.Size(90, 13);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Text = "Description:";
            this.lblDescription.AutoSize = true;
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(110, 62);
            this.tbDescription.Size = new System.Drawing.Size(220, 20);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.TabIndex = 5;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(10, 91);
            this.lblCode.Size = new System.Drawing.Size(90, 13);
            this.lblCode.Name = "lblCode";
            this.lblCode.TabIndex = 6;
            this.lblCode.Text = "Code:";
            this.lblCode.AutoSize = true;
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(110, 88);
            this.tbCode.Size = new System.Drawing.Size(220, 20);
            this.tbCode.Name = "tbCode";
            this.tbCode.TabIndex = 7;
            // 
            // lblItemSize
            // 
            this.lblItemSize.Location = new System.Drawing.Point(10, 117);
            this.lblItemSize.Size = new System.Drawing.Size(90, 13);
            this.lblItemSize.Name = "lblItemSize";
            this.lblItemSize.TabIndex = 8;
            this.lblItemSize.Text = "Size:";
            this.lblItemSize.AutoSize = true;
            // 
            // tbItemSize
            // 
            this.tbItemSize.Location = new System.Drawing.Point(110, 114);
            this.tbItemSize.Size = new System.Drawing.Size(220, 20);
            this.tbItemSize.Name = "tbItemSize";
            this.tbItemSize.TabIndex = 9;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(10, 143);
            this.lblLocation.Size = new System.Drawing.Size(90, 13);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.TabIndex = 10;
            this.lblLocation.Text = "Location:";
            this.lblLocation.AutoSize = true;
            // 
            // tbLocation
            // 
            this.tbLocation.Location = new System.Drawing.Point(110, 140);
            this.tbLocation.Size = new System.Drawing.Size(220, 20);
            this.tbLocation.Name = "tbLocation";
            this.tbLocation.TabIndex = 11;
            // 
            // lblCost
            // 
            this.lblCost.Location = new System.Drawing.Point(10, 169);
            this.lblCost.Size = new System.Drawing.Size(90, 13);
            this.lblCost.Name = "lblCost";
            this.lblCost.TabIndex = 12;
            this.lblCost.Text = "Cost:";
            this.lblCost.AutoSize = true;
            // 
            // tbCost
            // 
            this.tbCost.Location = new System.Drawing.Point(110, 166);
            this.tbCost.Size = new System.Drawing.Size(220, 20);
            this.tbCost.Name = "tbCost";
            this.tbCost.TabIndex = 13;
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Location = new System.Drawing.Point(10, 195);
            this.lblPurchaseDate.Size = new System.Drawing.Size(90, 13);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.TabIndex = 14;
            this.lblPurchaseDate.Text = "Purchased:";
            this.lblPurchaseDate.AutoSize = true;
            // 
            // dtpPurchaseDate
            // 
            this.dtpPurchaseDate.Location = new System.Drawing.Point(110, 192);
            this.dtpPurchaseDate.Size = new System.Drawing.Size(120, 20);
            this.dtpPurchaseDate.Name = "dtpPurchaseDate";
            this.dtpPurchaseDate.TabIndex = 15;
            this.dtpPurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPurchaseDate.ShowCheckBox = true;
            // 
            // lblIssuedDate
            // 
            this.lblIssuedDate.Location = new System.Drawing.Point(10, 221);
            this.lblIssuedDate.Size = new System.Drawing.Size(90, 13);
            this.lblIssuedDate.Name = "lblIssuedDate";
            this.lblIssuedDate.TabIndex = 16;
            this.lblIssuedDate.Text = "Issued:";
            this.lblIssuedDate.AutoSize = true;
            // 
            // dtpIssuedDate
            // 
            this.dtpIssuedDate.Location = new System.Drawing.Point(110, 218);
            this.dtpIssuedDate.Size = new System.Drawing.Size(120, 20);
            this.dtpIssuedDate.Name = "dtpIssuedDate";
            this.dtpIssuedDate.TabIndex = 17;
            this.dtpIssuedDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIssuedDate.ShowCheckBox = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(174, 250);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "Save";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(255, 250);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // EditPersonalInventoryItemFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 284);
            this.Controls.Add(this.lblEquipment);
            this.Controls.Add(this.tbEquipment);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.tbSerialNumber);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.lblItemSize);
            this.Controls.Add(this.tbItemSize);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.tbLocation);
            this.Controls.Add(this.lblCost);
            this.Controls.Add(this.tbCost);
            this.Controls.Add(this.lblPurchaseDate);
            this.Controls.Add(this.dtpPurchaseDate);
            this.Controls.Add(this.lblIssuedDate);
            this.Controls.Add(this.dtpIssuedDate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "EditPersonalInventoryItemFrm";
            this.Text = "Personal Inventory Item";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblEquipment;
        private System.Windows.Forms.TextBox tbEquipment;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox tbSerialNumber;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label lblItemSize;
        private System.Windows.Forms.TextBox tbItemSize;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.TextBox tbLocation;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox tbCost;
        private System.Windows.Forms.Label lblPurchaseDate;
        private System.Windows.Forms.DateTimePicker dtpPurchaseDate;
        private System.Windows.Forms.Label lblIssuedDate;
        private System.Windows.Forms.DateTimePicker dtpIssuedDate;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
