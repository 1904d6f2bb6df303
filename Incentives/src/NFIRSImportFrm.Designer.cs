namespace FentaRen.PlugIns.Incentives
{
  partial class NFIRSImportFrm
  {
    //Required designer variable.
    private System.ComponentModel.IContainer components = null;

    //Clean up any resources being used.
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
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NFIRSImportFrm));
      this.btnImport = new System.Windows.Forms.Button();
      this.tbInputFile = new System.Windows.Forms.TextBox();
      this.btnBrowse = new System.Windows.Forms.Button();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.btnImportFile = new System.Windows.Forms.Button();
      this.lblCallCount = new System.Windows.Forms.Label();
      this.dgvIncidents = new System.Windows.Forms.DataGridView();
      this.IncidentNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.IncidentType = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.IncidentDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.IncidentTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.IncidentAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.NumApparatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.NumPersonnel = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.label1 = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.panel3 = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(this.dgvIncidents)).BeginInit();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnImport
      // 
      this.btnImport.Location = new System.Drawing.Point(9, 53);
      this.btnImport.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.btnImport.Name = "btnImport";
      this.btnImport.Size = new System.Drawing.Size(56, 30);
      this.btnImport.TabIndex = 7;
      this.btnImport.Text = "Read";
      this.btnImport.UseVisualStyleBackColor = true;
      this.btnImport.Visible = false;
      this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
      // 
      // tbInputFile
      // 
      this.tbInputFile.Location = new System.Drawing.Point(9, 29);
      this.tbInputFile.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.tbInputFile.Name = "tbInputFile";
      this.tbInputFile.Size = new System.Drawing.Size(426, 20);
      this.tbInputFile.TabIndex = 5;
      // 
      // btnBrowse
      // 
      this.btnBrowse.Location = new System.Drawing.Point(439, 29);
      this.btnBrowse.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.btnBrowse.Name = "btnBrowse";
      this.btnBrowse.Size = new System.Drawing.Size(32, 19);
      this.btnBrowse.TabIndex = 4;
      this.btnBrowse.Text = "...";
      this.btnBrowse.UseVisualStyleBackColor = true;
      this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.Filter = "INC files (*.inc)|*.inc|TXT files(*.txt)|*.txt|All files(*.*)|*.*";
      // 
      // btnImportFile
      // 
      this.btnImportFile.Location = new System.Drawing.Point(9, 6);
      this.btnImportFile.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.btnImportFile.Name = "btnImportFile";
      this.btnImportFile.Size = new System.Drawing.Size(56, 30);
      this.btnImportFile.TabIndex = 8;
      this.btnImportFile.Text = "Import";
      this.btnImportFile.UseVisualStyleBackColor = true;
      this.btnImportFile.Visible = false;
      this.btnImportFile.Click += new System.EventHandler(this.btnImportFile_Click);
      // 
      // lblCallCount
      // 
      this.lblCallCount.AutoSize = true;
      this.lblCallCount.Location = new System.Drawing.Point(11, 248);
      this.lblCallCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblCallCount.Name = "lblCallCount";
      this.lblCallCount.Size = new System.Drawing.Size(0, 13);
      this.lblCallCount.TabIndex = 9;
      // 
      // dgvIncidents
      // 
      this.dgvIncidents.AllowUserToAddRows = false;
      this.dgvIncidents.AllowUserToDeleteRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.SkyBlue;
      this.dgvIncidents.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.dgvIncidents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvIncidents.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvIncidents.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.dgvIncidents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvIncidents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IncidentNumber,
            this.IncidentType,
            this.IncidentDate,
            this.IncidentTime,
            this.IncidentAddress,
            this.NumApparatus,
            this.NumPersonnel});
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvIncidents.DefaultCellStyle = dataGridViewCellStyle3;
      this.dgvIncidents.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvIncidents.Location = new System.Drawing.Point(0, 0);
      this.dgvIncidents.MultiSelect = false;
      this.dgvIncidents.Name = "dgvIncidents";
      this.dgvIncidents.ReadOnly = true;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvIncidents.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.dgvIncidents.RowHeadersVisible = false;
      this.dgvIncidents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvIncidents.Size = new System.Drawing.Size(606, 322);
      this.dgvIncidents.TabIndex = 72;
      this.dgvIncidents.Visible = false;
      // 
      // IncidentNumber
      // 
      this.IncidentNumber.FillWeight = 20F;
      this.IncidentNumber.HeaderText = "Incident #";
      this.IncidentNumber.Name = "IncidentNumber";
      this.IncidentNumber.ReadOnly = true;
      this.IncidentNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // IncidentType
      // 
      this.IncidentType.FillWeight = 40F;
      this.IncidentType.HeaderText = "Type";
      this.IncidentType.Name = "IncidentType";
      this.IncidentType.ReadOnly = true;
      this.IncidentType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // IncidentDate
      // 
      this.IncidentDate.FillWeight = 20F;
      this.IncidentDate.HeaderText = "Date";
      this.IncidentDate.Name = "IncidentDate";
      this.IncidentDate.ReadOnly = true;
      this.IncidentDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // IncidentTime
      // 
      this.IncidentTime.FillWeight = 20F;
      this.IncidentTime.HeaderText = "Time";
      this.IncidentTime.Name = "IncidentTime";
      this.IncidentTime.ReadOnly = true;
      this.IncidentTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // IncidentAddress
      // 
      this.IncidentAddress.HeaderText = "Address";
      this.IncidentAddress.Name = "IncidentAddress";
      this.IncidentAddress.ReadOnly = true;
      this.IncidentAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // NumApparatus
      // 
      this.NumApparatus.FillWeight = 15F;
      this.NumApparatus.HeaderText = "Num Apparatus";
      this.NumApparatus.Name = "NumApparatus";
      this.NumApparatus.ReadOnly = true;
      this.NumApparatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // NumPersonnel
      // 
      this.NumPersonnel.FillWeight = 15F;
      this.NumPersonnel.HeaderText = "Num Personnel";
      this.NumPersonnel.Name = "NumPersonnel";
      this.NumPersonnel.ReadOnly = true;
      this.NumPersonnel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(9, 9);
      this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(279, 13);
      this.label1.TabIndex = 73;
      this.label1.Text = "Select a NFIRS 5.0 format file, then click the Read button";
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.btnBrowse);
      this.panel1.Controls.Add(this.tbInputFile);
      this.panel1.Controls.Add(this.btnImport);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(606, 87);
      this.panel1.TabIndex = 74;
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.btnImportFile);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel2.Location = new System.Drawing.Point(0, 409);
      this.panel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(606, 44);
      this.panel2.TabIndex = 75;
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.dgvIncidents);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel3.Location = new System.Drawing.Point(0, 87);
      this.panel3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(606, 322);
      this.panel3.TabIndex = 76;
      // 
      // NFIRSImportFrm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(606, 453);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.lblCallCount);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.Name = "NFIRSImportFrm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "NFIRS Import";
      ((System.ComponentModel.ISupportInitialize)(this.dgvIncidents)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    private System.Windows.Forms.Button btnImport;
    private System.Windows.Forms.TextBox tbInputFile;
    private System.Windows.Forms.Button btnBrowse;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private System.Windows.Forms.Button btnImportFile;
    private System.Windows.Forms.Label lblCallCount;
    private System.Windows.Forms.DataGridView dgvIncidents;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.DataGridViewTextBoxColumn IncidentNumber;
    private System.Windows.Forms.DataGridViewTextBoxColumn IncidentType;
    private System.Windows.Forms.DataGridViewTextBoxColumn IncidentDate;
    private System.Windows.Forms.DataGridViewTextBoxColumn IncidentTime;
    private System.Windows.Forms.DataGridViewTextBoxColumn IncidentAddress;
    private System.Windows.Forms.DataGridViewTextBoxColumn NumApparatus;
    private System.Windows.Forms.DataGridViewTextBoxColumn NumPersonnel;
  }
}
