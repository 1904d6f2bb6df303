namespace FentaRen.PlugIns.ExpirationDateTracking
{
    partial class ExpDateReportsFrm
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
            this.tblblDescription = new System.Windows.Forms.TextBox();
            this.tblblProduct = new System.Windows.Forms.TextBox();
            this.cbDescription = new System.Windows.Forms.ComboBox();
            this.cbProduct = new System.Windows.Forms.ComboBox();
            this.lblReportTitle = new System.Windows.Forms.Label();
            this.btnGo = new System.Windows.Forms.Button();
            this.tblblExpiresOnOrBefore = new System.Windows.Forms.TextBox();
            this.tblblLocation = new System.Windows.Forms.TextBox();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.dtpExpirationDate = new System.Windows.Forms.DateTimePicker();
            this.btnReset = new System.Windows.Forms.Button();
            this.lnklblDisposalAuthorization = new System.Windows.Forms.LinkLabel();
            this.lnklblExpDateReports = new System.Windows.Forms.LinkLabel();
            this.clbList = new System.Windows.Forms.CheckedListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblblDescription
            // 
            this.tblblDescription.BackColor = System.Drawing.SystemColors.Control;
            this.tblblDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblDescription.Location = new System.Drawing.Point(199, 215);
            this.tblblDescription.Margin = new System.Windows.Forms.Padding(4);
            this.tblblDescription.Name = "tblblDescription";
            this.tblblDescription.ReadOnly = true;
            this.tblblDescription.Size = new System.Drawing.Size(149, 15);
            this.tblblDescription.TabIndex = 84;
            this.tblblDescription.TabStop = false;
            this.tblblDescription.Text = "Description:";
            this.tblblDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblProduct
            // 
            this.tblblProduct.BackColor = System.Drawing.SystemColors.Control;
            this.tblblProduct.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblProduct.Location = new System.Drawing.Point(199, 153);
            this.tblblProduct.Margin = new System.Windows.Forms.Padding(4);
            this.tblblProduct.Name = "tblblProduct";
            this.tblblProduct.ReadOnly = true;
            this.tblblProduct.Size = new System.Drawing.Size(149, 15);
            this.tblblProduct.TabIndex = 83;
            this.tblblProduct.TabStop = false;
            this.tblblProduct.Text = "Item:";
            this.tblblProduct.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbDescription
            // 
            this.cbDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDescription.FormattingEnabled = true;
            this.cbDescription.Location = new System.Drawing.Point(355, 211);
            this.cbDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbDescription.Name = "cbDescription";
            this.cbDescription.Size = new System.Drawing.Size(320, 24);
            this.cbDescription.Sorted = true;
            this.cbDescription.TabIndex = 80;
            // 
            // cbProduct
            // 
            this.cbProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.Location = new System.Drawing.Point(355, 150);
            this.cbProduct.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(320, 24);
            this.cbProduct.Sorted = true;
            this.cbProduct.TabIndex = 79;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.AutoSize = true;
            this.lblReportTitle.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportTitle.Location = new System.Drawing.Point(12, 9);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new System.Drawing.Size(447, 32);
            this.lblReportTitle.TabIndex = 82;
            this.lblReportTitle.Text = "EXPIRATION DATE REPORTS";
            // 
            // btnGo
            // 
            this.btnGo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGo.Location = new System.Drawing.Point(355, 242);
            this.btnGo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(121, 26);
            this.btnGo.TabIndex = 81;
            this.btnGo.Text = "Create Report";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // tblblExpiresOnOrBefore
            // 
            this.tblblExpiresOnOrBefore.BackColor = System.Drawing.SystemColors.Control;
            this.tblblExpiresOnOrBefore.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblExpiresOnOrBefore.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblExpiresOnOrBefore.Location = new System.Drawing.Point(150, 123);
            this.tblblExpiresOnOrBefore.Margin = new System.Windows.Forms.Padding(4);
            this.tblblExpiresOnOrBefore.Name = "tblblExpiresOnOrBefore";
            this.tblblExpiresOnOrBefore.ReadOnly = true;
            this.tblblExpiresOnOrBefore.Size = new System.Drawing.Size(199, 15);
            this.tblblExpiresOnOrBefore.TabIndex = 85;
            this.tblblExpiresOnOrBefore.TabStop = false;
            this.tblblExpiresOnOrBefore.Text = "Expires on or Before:";
            this.tblblExpiresOnOrBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblLocation
            // 
            this.tblblLocation.BackColor = System.Drawing.SystemColors.Control;
            this.tblblLocation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblLocation.Location = new System.Drawing.Point(199, 184);
            this.tblblLocation.Margin = new System.Windows.Forms.Padding(4);
            this.tblblLocation.Name = "tblblLocation";
            this.tblblLocation.ReadOnly = true;
            this.tblblLocation.Size = new System.Drawing.Size(149, 15);
            this.tblblLocation.TabIndex = 87;
            this.tblblLocation.TabStop = false;
            this.tblblLocation.Text = "Location:";
            this.tblblLocation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbLocation
            // 
            this.cbLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLocation.FormattingEnabled = true;
            this.cbLocation.Location = new System.Drawing.Point(355, 180);
            this.cbLocation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.Size = new System.Drawing.Size(320, 24);
            this.cbLocation.Sorted = true;
            this.cbLocation.TabIndex = 86;
            // 
            // dtpExpirationDate
            // 
            this.dtpExpirationDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpExpirationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExpirationDate.Location = new System.Drawing.Point(357, 119);
            this.dtpExpirationDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpExpirationDate.Name = "dtpExpirationDate";
            this.dtpExpirationDate.Size = new System.Drawing.Size(173, 22);
            this.dtpExpirationDate.TabIndex = 88;
            this.dtpExpirationDate.CloseUp += new System.EventHandler(this.dtpExpirationDate_CloseUp);
            // 
            // btnReset
            // 
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Location = new System.Drawing.Point(682, 210);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(101, 26);
            this.btnReset.TabIndex = 89;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lnklblDisposalAuthorization
            // 
            this.lnklblDisposalAuthorization.AutoSize = true;
            this.lnklblDisposalAuthorization.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklblDisposalAuthorization.Location = new System.Drawing.Point(16, 78);
            this.lnklblDisposalAuthorization.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklblDisposalAuthorization.Name = "lnklblDisposalAuthorization";
            this.lnklblDisposalAuthorization.Size = new System.Drawing.Size(185, 17);
            this.lnklblDisposalAuthorization.TabIndex = 101;
            this.lnklblDisposalAuthorization.TabStop = true;
            this.lnklblDisposalAuthorization.Text = "Disposal Authorization Form";
            this.lnklblDisposalAuthorization.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblDisposalAuthorization_LinkClicked);
            // 
            // lnklblExpDateReports
            // 
            this.lnklblExpDateReports.AutoSize = true;
            this.lnklblExpDateReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklblExpDateReports.Location = new System.Drawing.Point(16, 53);
            this.lnklblExpDateReports.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklblExpDateReports.Name = "lnklblExpDateReports";
            this.lnklblExpDateReports.Size = new System.Drawing.Size(158, 17);
            this.lnklblExpDateReports.TabIndex = 100;
            this.lnklblExpDateReports.TabStop = true;
            this.lnklblExpDateReports.Text = "Expiration Date Reports";
            this.lnklblExpDateReports.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblExpDateReports_LinkClicked);
            // 
            // clbList
            // 
            this.clbList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.clbList.CheckOnClick = true;
            this.clbList.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbList.FormattingEnabled = true;
            this.clbList.Location = new System.Drawing.Point(355, 13);
            this.clbList.Margin = new System.Windows.Forms.Padding(4);
            this.clbList.Name = "clbList";
            this.clbList.Size = new System.Drawing.Size(530, 293);
            this.clbList.Sorted = true;
            this.clbList.TabIndex = 102;
            this.clbList.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.clbList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 273);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(909, 329);
            this.panel1.TabIndex = 103;
            // 
            // ExpDateReportsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(909, 602);
            this.Controls.Add(this.dtpExpirationDate);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.lnklblDisposalAuthorization);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.lnklblExpDateReports);
            this.Controls.Add(this.cbDescription);
            this.Controls.Add(this.lblReportTitle);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.cbLocation);
            this.Controls.Add(this.tblblProduct);
            this.Controls.Add(this.tblblExpiresOnOrBefore);
            this.Controls.Add(this.tblblDescription);
            this.Controls.Add(this.tblblLocation);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ExpDateReportsFrm";
            this.Text = "ExpDateReportsFrm";
            this.Load += new System.EventHandler(this.ExpDateReportsFrm_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tblblDescription;
        private System.Windows.Forms.TextBox tblblProduct;
        private System.Windows.Forms.ComboBox cbDescription;
        private System.Windows.Forms.ComboBox cbProduct;
        private System.Windows.Forms.Label lblReportTitle;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.TextBox tblblExpiresOnOrBefore;
        private System.Windows.Forms.TextBox tblblLocation;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.DateTimePicker dtpExpirationDate;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.LinkLabel lnklblDisposalAuthorization;
        private System.Windows.Forms.LinkLabel lnklblExpDateReports;
        private System.Windows.Forms.CheckedListBox clbList;
        private System.Windows.Forms.Panel panel1;
    }
}
