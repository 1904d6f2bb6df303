namespace FentaRen.PlugIns.ApparatusChecks
{
    partial class CreateScheduleFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label tblblStart;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label tblblEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label tblblGroup;
        private System.Windows.Forms.ComboBox cbGroup;
        private System.Windows.Forms.CheckBox cbRandomize;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblblStart = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.tblblEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.tblblGroup = new System.Windows.Forms.Label();
            this.cbGroup = new System.Windows.Forms.ComboBox();
            this.cbRandomize = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tblblStart
            // 
            this.tblblStart.Name = "tblblStart";
            this.tblblStart.Location = new System.Drawing.Point(12, 15);
            this.tblblStart.Size = new System.Drawing.Size(120, 20);
            this.tblblStart.Text = "Start Date:";
            this.Controls.Add(this.tblblStart);
            // 
            // dtpStart
            // 
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Location = new System.Drawing.Point(140, 12);
            this.dtpStart.Size = new System.Drawing.Size(130, 22);
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Controls.Add(this.dtpStart);
            // 
            // tblblEnd
            // 
            this.tblblEnd.Name = "tblblEnd";
            this.tblblEnd.Location = new System.Drawing.Point(12, 45);
            this.tblblEnd.Size = new System.Drawing.Size(120, 20);
            this.tblblEnd.Text = "End Date:";
            this.Controls.Add(this.tblblEnd);
            // 
            // dtpEnd
            // 
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Location = new System.Drawing.Point(140, 42);
            this.dtpEnd.Size = new System.Drawing.Size(130, 22);
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Controls.Add(this.dtpEnd);
            // 
            // tblblGroup
            // 
            this.tblblGroup.Name = "tblblGroup";
            this.tblblGroup.Location = new System.Drawing.Point(12, 75);
            this.tblblGroup.Size = new System.Drawing.Size(120, 20);
            this.tblblGroup.Text = "First Group:";
            this.Controls.Add(this.tblblGroup);
            // 
            // cbGroup
            // 
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Location = new System.Drawing.Point(140, 72);
            this.cbGroup.Size = new System.Drawing.Size(200, 22);
            this.cbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbGroup);
            // 
            // cbRandomize
            // 
            this.cbRandomize.Name = "cbRandomize";
            this.cbRandomize.Location = new System.Drawing.Point(140, 102);
            this.cbRandomize.Size = new System.Drawing.Size(200, 22);
            this.cbRandomize.Text = "Rotate the first group";
            this.Controls.Add(this.cbRandomize);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new System.Drawing.Point(140, 135);
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.Text = "Create";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Controls.Add(this.btnOK);
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(240, 135);
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Controls.Add(this.btnCancel);
            // 
            // CreateScheduleFrm
            // 
            this.ClientSize = new System.Drawing.Size(360, 180);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Text = "Create Schedule";
            this.Name = "CreateScheduleFrm";
            this.Load += new System.EventHandler(this.CreateScheduleFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
