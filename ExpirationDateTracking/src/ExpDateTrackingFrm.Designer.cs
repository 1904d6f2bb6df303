namespace FentaRen.PlugIns.ExpirationDateTracking
{
    partial class ExpDateTrackingFrm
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvItems = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.lblID2 = new System.Windows.Forms.Label();
            this.tblblID = new System.Windows.Forms.TextBox();
            this.tblblItemName = new System.Windows.Forms.TextBox();
            this.tblblDescription = new System.Windows.Forms.TextBox();
            this.tblblLocation = new System.Windows.Forms.TextBox();
            this.tblblExpirationDate = new System.Windows.Forms.TextBox();
            this.tblblDaysNotice = new System.Windows.Forms.TextBox();
            this.tblblNotificationGroup = new System.Windows.Forms.TextBox();
            this.tbItemName = new System.Windows.Forms.TextBox();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.tbLocation = new System.Windows.Forms.TextBox();
            this.dtpExpirationDate = new System.Windows.Forms.DateTimePicker();
            this.nudDaysNotice = new System.Windows.Forms.NumericUpDown();
            this.cbNotificationGroup = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDaysNotice)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvItems);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.lblID2);
            this.splitContainer1.Panel2.Controls.Add(this.tblblID);
            this.splitContainer1.Panel2.Controls.Add(this.tblblItemName);
            this.splitContainer1.Panel2.Controls.Add(this.tblblDescription);
            this.splitContainer1.Panel2.Controls.Add(this.tblblLocation);
            this.splitContainer1.Panel2.Controls.Add(this.tblblExpirationDate);
            this.splitContainer1.Panel2.Controls.Add(this.tblblDaysNotice);
            this.splitContainer1.Panel2.Controls.Add(this.tblblNotificationGroup);
            this.splitContainer1.Panel2.Controls.Add(this.tbItemName);
            this.splitContainer1.Panel2.Controls.Add(this.tbDescription);
            this.splitContainer1.Panel2.Controls.Add(this.tbLocation);
            this.splitContainer1.Panel2.Controls.Add(this.dtpExpirationDate);
            this.splitContainer1.Panel2.Controls.Add(this.nudDaysNotice);
            this.splitContainer1.Panel2.Controls.Add(this.cbNotificationGroup);
            this.splitContainer1.Size = new System.Drawing.Size(989, 646);
            this.splitContainer1.SplitterDistance = 333;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvItems
            // 
            this.tvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvItems.HideSelection = false;
            this.tvItems.Location = new System.Drawing.Point(0, 0);
            this.tvItems.Name = "tvItems";
            this.tvItems.Size = new System.Drawing.Size(333, 646);
            this.tvItems.TabIndex = 0;
            this.tvItems.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvItems_AfterSelect);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbDelete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(652, 39);
            this.toolStrip1.TabIndex = 26;
            // 
            // tsbSave
            // 
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID2.Location = new System.Drawing.Point(157, 52);
            this.lblID2.Name = "lblID2";
            this.lblID2.Text = "ID Number";
            // 
            // tblblID
            // 
            this.tblblID.BackColor = System.Drawing.SystemColors.Control;
            this.tblblID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblID.Location = new System.Drawing.Point(4, 52);
            this.tblblID.Name = "tblblID";
            this.tblblID.ReadOnly = true;
            this.tblblID.Size = new System.Drawing.Size(149, 16);
            this.tblblID.TabStop = false;
            this.tblblID.Text = "ID:";
            this.tblblID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblItemName
            // 
            this.tblblItemName.BackColor = System.Drawing.SystemColors.Control;
            this.tblblItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblItemName.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblItemName.Location = new System.Drawing.Point(4, 76);
            this.tblblItemName.Name = "tblblItemName";
            this.tblblItemName.ReadOnly = true;
            this.tblblItemName.Size = new System.Drawing.Size(149, 16);
            this.tblblItemName.TabStop = false;
            this.tblblItemName.Text = "Item:";
            this.tblblItemName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblDescription
            // 
            this.tblblDescription.BackColor = System.Drawing.SystemColors.Control;
            this.tblblDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblDescription.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblDescription.Location = new System.Drawing.Point(4, 104);
            this.tblblDescription.Name = "tblblDescription";
            this.tblblDescription.ReadOnly = true;
            this.tblblDescription.Size = new System.Drawing.Size(149, 16);
            this.tblblDescription.TabStop = false;
            this.tblblDescription.Text = "Description:";
            this.tblblDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblLocation
            // 
            this.tblblLocation.BackColor = System.Drawing.SystemColors.Control;
            this.tblblLocation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblLocation.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblLocation.Location = new System.Drawing.Point(4, 132);
            this.tblblLocation.Name = "tblblLocation";
            this.tblblLocation.ReadOnly = true;
            this.tblblLocation.Size = new System.Drawing.Size(149, 16);
            this.tblblLocation.TabStop = false;
            this.tblblLocation.Text = "Location:";
            this.tblblLocation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblExpirationDate
            // 
            this.tblblExpirationDate.BackColor = System.Drawing.SystemColors.Control;
            this.tblblExpirationDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblExpirationDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblExpirationDate.Location = new System.Drawing.Point(4, 160);
            this.tblblExpirationDate.Name = "tblblExpirationDate";
            this.tblblExpirationDate.ReadOnly = true;
            this.tblblExpirationDate.Size = new System.Drawing.Size(149, 16);
            this.tblblExpirationDate.TabStop = false;
            this.tblblExpirationDate.Text = "Expiration Date:";
            this.tblblExpirationDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblDaysNotice
            // 
            this.tblblDaysNotice.BackColor = System.Drawing.SystemColors.Control;
            this.tblblDaysNotice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblDaysNotice.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblDaysNotice.Location = new System.Drawing.Point(4, 188);
            this.tblblDaysNotice.Name = "tblblDaysNotice";
            this.tblblDaysNotice.ReadOnly = true;
            this.tblblDaysNotice.Size = new System.Drawing.Size(149, 16);
            this.tblblDaysNotice.TabStop = false;
            this.tblblDaysNotice.Text = "Days Notice:";
            this.tblblDaysNotice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblNotificationGroup
            // 
            this.tblblNotificationGroup.BackColor = System.Drawing.SystemColors.Control;
            this.tblblNotificationGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblNotificationGroup.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblNotificationGroup.Location = new System.Drawing.Point(4, 216);
            this.tblblNotificationGroup.Name = "tblblNotificationGroup";
            this.tblblNotificationGroup.ReadOnly = true;
            this.tblblNotificationGroup.Size = new System.Drawing.Size(149, 16);
            this.tblblNotificationGroup.TabStop = false;
            this.tblblNotificationGroup.Text = "Notification Group:";
            this.tblblNotificationGroup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbItemName
            // 
            this.tbItemName.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbItemName.Location = new System.Drawing.Point(161, 73);
            this.tbItemName.Name = "tbItemName";
            this.tbItemName.Size = new System.Drawing.Size(300, 23);
            this.tbItemName.TabIndex = 1;
            // 
            // tbDescription
            // 
            this.tbDescription.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDescription.Location = new System.Drawing.Point(161, 101);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(300, 23);
            this.tbDescription.TabIndex = 2;
            // 
            // tbLocation
            // 
            this.tbLocation.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLocation.Location = new System.Drawing.Point(161, 129);
            this.tbLocation.Name = "tbLocation";
            this.tbLocation.Size = new System.Drawing.Size(300, 23);
            this.tbLocation.TabIndex = 3;
            // 
            // dtpExpirationDate
            // 
            this.dtpExpirationDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpExpirationDate.Location = new System.Drawing.Point(161, 157);
            this.dtpExpirationDate.Name = "dtpExpirationDate";
            this.dtpExpirationDate.Size = new System.Drawing.Size(300, 23);
            this.dtpExpirationDate.TabIndex = 4;
            this.dtpExpirationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // nudDaysNotice
            // 
            this.nudDaysNotice.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDaysNotice.Location = new System.Drawing.Point(161, 185);
            this.nudDaysNotice.Name = "nudDaysNotice";
            this.nudDaysNotice.Size = new System.Drawing.Size(300, 23);
            this.nudDaysNotice.TabIndex = 5;
            this.nudDaysNotice.Maximum = new decimal(new int[] { 3650, 0, 0, 0 });
            // 
            // cbNotificationGroup
            // 
            this.cbNotificationGroup.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNotificationGroup.Location = new System.Drawing.Point(161, 213);
            this.cbNotificationGroup.Name = "cbNotificationGroup";
            this.cbNotificationGroup.Size = new System.Drawing.Size(300, 23);
            this.cbNotificationGroup.TabIndex = 6;
            this.cbNotificationGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // ExpDateTrackingFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 646);
            this.Controls.Add(this.splitContainer1);
            this.Name = "ExpDateTrackingFrm";
            this.Text = "Expiration Dates";
            this.Load += new System.EventHandler(this.ExpDateTrackingFrm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDaysNotice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvItems;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.Label lblID2;
        private System.Windows.Forms.TextBox tblblID;
        private System.Windows.Forms.TextBox tblblItemName;
        private System.Windows.Forms.TextBox tblblDescription;
        private System.Windows.Forms.TextBox tblblLocation;
        private System.Windows.Forms.TextBox tblblExpirationDate;
        private System.Windows.Forms.TextBox tblblDaysNotice;
        private System.Windows.Forms.TextBox tblblNotificationGroup;
        private System.Windows.Forms.TextBox tbItemName;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.TextBox tbLocation;
        private System.Windows.Forms.DateTimePicker dtpExpirationDate;
        private System.Windows.Forms.NumericUpDown nudDaysNotice;
        private System.Windows.Forms.ComboBox cbNotificationGroup;
    }
}
