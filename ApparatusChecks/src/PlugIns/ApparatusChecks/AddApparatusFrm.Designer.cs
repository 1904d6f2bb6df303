namespace FentaRen.PlugIns.ApparatusChecks
{
    partial class AddApparatusFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label tblblApparatus;
        private System.Windows.Forms.TextBox tbApparatus;
        private System.Windows.Forms.Label tblblDescription;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label tblblStation;
        private System.Windows.Forms.ComboBox cbStation;
        private System.Windows.Forms.CheckBox cbIsTruckCheck;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblblApparatus = new System.Windows.Forms.Label();
            this.tbApparatus = new System.Windows.Forms.TextBox();
            this.tblblDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.tblblStation = new System.Windows.Forms.Label();
            this.cbStation = new System.Windows.Forms.ComboBox();
            this.cbIsTruckCheck = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tblblApparatus
            // 
            this.tblblApparatus.Name = "tblblApparatus";
            this.tblblApparatus.Location = new System.Drawing.Point(12, 15);
            this.tblblApparatus.Size = new System.Drawing.Size(120, 20);
            this.tblblApparatus.Text = "Apparatus:";
            this.Controls.Add(this.tblblApparatus);
            // 
            // tbApparatus
            // 
            this.tbApparatus.Name = "tbApparatus";
            this.tbApparatus.Location = new System.Drawing.Point(140, 12);
            this.tbApparatus.Size = new System.Drawing.Size(200, 22);
            this.tbApparatus.MaxLength = 50;
            this.Controls.Add(this.tbApparatus);
            // 
            // tblblDescription
            // 
            this.tblblDescription.Name = "tblblDescription";
            this.tblblDescription.Location = new System.Drawing.Point(12, 45);
            this.tblblDescription.Size = new System.Drawing.Size(120, 20);
            this.tblblDescription.Text = "Description:";
            this.Controls.Add(this.tblblDescription);
            // 
            // tbDescription
            // 
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Location = new System.Drawing.Point(140, 42);
            this.tbDescription.Size = new System.Drawing.Size(300, 22);
            this.Controls.Add(this.tbDescription);
            // 
            // tblblStation
            // 
            this.tblblStation.Name = "tblblStation";
            this.tblblStation.Location = new System.Drawing.Point(12, 75);
            this.tblblStation.Size = new System.Drawing.Size(120, 20);
            this.tblblStation.Text = "Station:";
            this.Controls.Add(this.tblblStation);
            // 
            // cbStation
            // 
            this.cbStation.Name = "cbStation";
            this.cbStation.Location = new System.Drawing.Point(140, 72);
            this.cbStation.Size = new System.Drawing.Size(200, 22);
            this.cbStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbStation);
            // 
            // cbIsTruckCheck
            // 
            this.cbIsTruckCheck.Name = "cbIsTruckCheck";
            this.cbIsTruckCheck.Location = new System.Drawing.Point(140, 102);
            this.cbIsTruckCheck.Size = new System.Drawing.Size(200, 22);
            this.cbIsTruckCheck.Text = "Is Apparatus Check";
            this.Controls.Add(this.cbIsTruckCheck);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new System.Drawing.Point(140, 135);
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.Text = "Add";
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
            // AddApparatusFrm
            // 
            this.ClientSize = new System.Drawing.Size(460, 180);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Text = "Add Apparatus";
            this.Name = "AddApparatusFrm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
