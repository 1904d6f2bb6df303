namespace FentaRen
{
    partial class SearchAllPersonalInventoryFrm
    {
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblSearch = new System.Windows.Forms.Label();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.dgvResults = new System.Windows.Forms.DataGridView();
            this.Firefighter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Equipment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(8, 11);
            this.lblSearch.Size = new System.Drawing.Size(50, 13);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Search:";
            this.lblSearch.AutoSize = true;
            // 
            // tbSearch
            // 
            this.tbSearch.Location = new System.Drawing.Point(60, 8);
            this.tbSearch.Size = new System.Drawing.Size(300, 20);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.TabIndex = 1;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // dgvResults
            // 
            this.dgvResults.Location = new System.Drawing.Point(8, 36);
            this.dgvResults.Size = new System.Drawing.Size(684, 416);
            this.dgvResults.Name = "dgvResults";
            this.dgvResults.TabIndex = 2;
            this.dgvResults.AllowUserToAddRows = false;
            this.dgvResults.ReadOnly = true;
            this.dgvResults.RowHeadersVisible = false;
            this.dgvResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Firefighter, this.Equipment, this.SerialNumber, this.Description });
            // 
            // Firefighter
            // 
            this.Firefighter.Name = "Firefighter";
            this.Firefighter.HeaderText = "Firefighter";
            // 
            // Equipment
            // 
            this.Equipment.Name = "Equipment";
            this.Equipment.HeaderText = "Equipment";
            // 
            // SerialNumber
            // 
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.HeaderText = "Serial Number";
            // 
            // Description
            // 
            this.Description.Name = "Description";
            this.Description.HeaderText = "Description";
            // 
            // SearchAllPersonalInventoryFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.dgvResults);
            this.Name = "SearchAllPersonalInventoryFrm";
            this.Text = "Search Personal Inventory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.SearchAllPersonalInventoryFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).EndInit();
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
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.DataGridView dgvResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn Firefighter;
        private System.Windows.Forms.DataGridViewTextBoxColumn Equipment;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
    }
}
