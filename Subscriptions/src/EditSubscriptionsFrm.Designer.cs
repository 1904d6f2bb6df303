namespace FentaRen.PlugIns.Subscriptions
{
    partial class EditSubscriptionsFrm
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
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbEnterPayment = new System.Windows.Forms.ToolStripButton();
            this.tsbScanPayments = new System.Windows.Forms.ToolStripButton();
            this.tsbDeletePayment = new System.Windows.Forms.ToolStripButton();
            this.pnlFilters = new System.Windows.Forms.Panel();
            this.cbOnlyPrePlans = new System.Windows.Forms.CheckBox();
            this.lblYearBegins = new System.Windows.Forms.Label();
            this.dtpYearBegins = new System.Windows.Forms.DateTimePicker();
            this.chkSubscriptionMember = new System.Windows.Forms.CheckBox();
            this.lvLocations = new System.Windows.Forms.ListView();
            this.chLocationName = new System.Windows.Forms.ColumnHeader();
            this.chAddress = new System.Windows.Forms.ColumnHeader();
            this.chOwner = new System.Windows.Forms.ColumnHeader();
            this.chMember = new System.Windows.Forms.ColumnHeader();
            this.chLastPayment = new System.Windows.Forms.ColumnHeader();
            this.chCurrent = new System.Windows.Forms.ColumnHeader();
            this.lvPayments = new System.Windows.Forms.ListView();
            this.chDatePaid = new System.Windows.Forms.ColumnHeader();
            this.chAmount = new System.Windows.Forms.ColumnHeader();
            this.chPaymentType = new System.Windows.Forms.ColumnHeader();
            this.chCheckNumber = new System.Windows.Forms.ColumnHeader();
            this.chReceivedBy = new System.Windows.Forms.ColumnHeader();
            this.chCategory = new System.Windows.Forms.ColumnHeader();
            this.chNote = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1.SuspendLayout();
            this.pnlFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbEnterPayment,
            this.tsbScanPayments,
            this.tsbDeletePayment});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Text = "Save";
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbEnterPayment
            // 
            this.tsbEnterPayment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbEnterPayment.Text = "Enter Payment";
            this.tsbEnterPayment.Name = "tsbEnterPayment";
            this.tsbEnterPayment.Click += new System.EventHandler(this.tsbEnterPayment_Click);
            // 
            // tsbScanPayments
            // 
            this.tsbScanPayments.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbScanPayments.Text = "Scan Payments";
            this.tsbScanPayments.Name = "tsbScanPayments";
            this.tsbScanPayments.Click += new System.EventHandler(this.tsbScanPayments_Click);
            // 
            // tsbDeletePayment
            // 
            this.tsbDeletePayment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDeletePayment.Text = "Delete Payment";
            this.tsbDeletePayment.Name = "tsbDeletePayment";
            this.tsbDeletePayment.Click += new System.EventHandler(this.tsbDeletePayment_Click);
            // 
            // pnlFilters
            // 
            this.pnlFilters.Controls.Add(this.cbOnlyPrePlans);
            this.pnlFilters.Controls.Add(this.lblYearBegins);
            this.pnlFilters.Controls.Add(this.dtpYearBegins);
            this.pnlFilters.Controls.Add(this.chkSubscriptionMember);
            this.pnlFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilters.Name = "pnlFilters";
            this.pnlFilters.Size = new System.Drawing.Size(1000, 36);
            // 
            // cbOnlyPrePlans
            // 
            this.cbOnlyPrePlans.AutoSize = true;
            this.cbOnlyPrePlans.Location = new System.Drawing.Point(10, 9);
            this.cbOnlyPrePlans.Name = "cbOnlyPrePlans";
            this.cbOnlyPrePlans.Text = "Only locations with pre-plans";
            this.cbOnlyPrePlans.CheckedChanged += new System.EventHandler(this.cbOnlyPrePlans_CheckedChanged);
            // 
            // lblYearBegins
            // 
            this.lblYearBegins.Location = new System.Drawing.Point(220, 9);
            this.lblYearBegins.Name = "lblYearBegins";
            this.lblYearBegins.Size = new System.Drawing.Size(150, 20);
            this.lblYearBegins.Text = "Subscription year begins:";
            this.lblYearBegins.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpYearBegins
            // 
            this.dtpYearBegins.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpYearBegins.Location = new System.Drawing.Point(375, 8);
            this.dtpYearBegins.Name = "dtpYearBegins";
            this.dtpYearBegins.Size = new System.Drawing.Size(100, 20);
            // 
            // chkSubscriptionMember
            // 
            this.chkSubscriptionMember.AutoSize = true;
            this.chkSubscriptionMember.Location = new System.Drawing.Point(520, 9);
            this.chkSubscriptionMember.Name = "chkSubscriptionMember";
            this.chkSubscriptionMember.Text = "Subscription Member";
            // 
            // lvLocations
            // 
            this.lvLocations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLocationName,
            this.chAddress,
            this.chOwner,
            this.chMember,
            this.chLastPayment,
            this.chCurrent});
            this.lvLocations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLocations.FullRowSelect = true;
            this.lvLocations.HideSelection = false;
            this.lvLocations.MultiSelect = false;
            this.lvLocations.UseCompatibleStateImageBehavior = false;
            this.lvLocations.View = System.Windows.Forms.View.Details;
            this.lvLocations.Name = "lvLocations";
            this.lvLocations.SelectedIndexChanged += new System.EventHandler(this.lvLocations_SelectedIndexChanged);
            // 
            // chLocationName
            // 
            this.chLocationName.Text = "Location";
            this.chLocationName.Width = 180;
            // 
            // chAddress
            // 
            this.chAddress.Text = "Address";
            this.chAddress.Width = 220;
            // 
            // chOwner
            // 
            this.chOwner.Text = "Owner";
            this.chOwner.Width = 160;
            // 
            // chMember
            // 
            this.chMember.Text = "Member";
            this.chMember.Width = 70;
            // 
            // chLastPayment
            // 
            this.chLastPayment.Text = "Last Payment";
            this.chLastPayment.Width = 100;
            // 
            // chCurrent
            // 
            this.chCurrent.Text = "Current";
            this.chCurrent.Width = 70;
            // 
            // lvPayments
            // 
            this.lvPayments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDatePaid,
            this.chAmount,
            this.chPaymentType,
            this.chCheckNumber,
            this.chReceivedBy,
            this.chCategory,
            this.chNote});
            this.lvPayments.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvPayments.FullRowSelect = true;
            this.lvPayments.HideSelection = false;
            this.lvPayments.MultiSelect = false;
            this.lvPayments.Size = new System.Drawing.Size(1000, 220);
            this.lvPayments.UseCompatibleStateImageBehavior = false;
            this.lvPayments.View = System.Windows.Forms.View.Details;
            this.lvPayments.Name = "lvPayments";
            // 
            // chDatePaid
            // 
            this.chDatePaid.Text = "Date Paid";
            this.chDatePaid.Width = 90;
            // 
            // chAmount
            // 
            this.chAmount.Text = "Amount";
            this.chAmount.Width = 80;
            // 
            // chPaymentType
            // 
            this.chPaymentType.Text = "Type";
            this.chPaymentType.Width = 90;
            // 
            // chCheckNumber
            // 
            this.chCheckNumber.Text = "Check #";
            this.chCheckNumber.Width = 70;
            // 
            // chReceivedBy
            // 
            this.chReceivedBy.Text = "Received By";
            this.chReceivedBy.Width = 130;
            // 
            // chCategory
            // 
            this.chCategory.Text = "Category";
            this.chCategory.Width = 120;
            // 
            // chNote
            // 
            this.chNote.Text = "Note";
            this.chNote.Width = 300;
            // 
            // EditSubscriptionsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.lvLocations);
            this.Controls.Add(this.lvPayments);
            this.Controls.Add(this.pnlFilters);
            this.Controls.Add(this.toolStrip1);
            this.Name = "EditSubscriptionsFrm";
            this.Text = "Manage Subscriptions";
            this.Load += new System.EventHandler(this.EditSubscriptionsFrm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlFilters.ResumeLayout(false);
            this.pnlFilters.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbEnterPayment;
        private System.Windows.Forms.ToolStripButton tsbScanPayments;
        private System.Windows.Forms.ToolStripButton tsbDeletePayment;
        private System.Windows.Forms.Panel pnlFilters;
        private System.Windows.Forms.CheckBox cbOnlyPrePlans;
        private System.Windows.Forms.Label lblYearBegins;
        private System.Windows.Forms.DateTimePicker dtpYearBegins;
        private System.Windows.Forms.CheckBox chkSubscriptionMember;
        private System.Windows.Forms.ListView lvLocations;
        private System.Windows.Forms.ColumnHeader chLocationName;
        private System.Windows.Forms.ColumnHeader chAddress;
        private System.Windows.Forms.ColumnHeader chOwner;
        private System.Windows.Forms.ColumnHeader chMember;
        private System.Windows.Forms.ColumnHeader chLastPayment;
        private System.Windows.Forms.ColumnHeader chCurrent;
        private System.Windows.Forms.ListView lvPayments;
        private System.Windows.Forms.ColumnHeader chDatePaid;
        private System.Windows.Forms.ColumnHeader chAmount;
        private System.Windows.Forms.ColumnHeader chPaymentType;
        private System.Windows.Forms.ColumnHeader chCheckNumber;
        private System.Windows.Forms.ColumnHeader chReceivedBy;
        private System.Windows.Forms.ColumnHeader chCategory;
        private System.Windows.Forms.ColumnHeader chNote;
    }
}
