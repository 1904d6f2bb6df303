namespace FentaRen.PlugIns.ApparatusChecks
{
    partial class ReportProblemFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label tblblApparatus;
        private System.Windows.Forms.ComboBox cbApparatus;
        private System.Windows.Forms.Label tblblEquipment;
        private System.Windows.Forms.TextBox tbEquipment;
        private System.Windows.Forms.Label tblblProblem;
        private System.Windows.Forms.TextBox tbProblem;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Label lblStatus;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblblApparatus = new System.Windows.Forms.Label();
            this.cbApparatus = new System.Windows.Forms.ComboBox();
            this.tblblEquipment = new System.Windows.Forms.Label();
            this.tbEquipment = new System.Windows.Forms.TextBox();
            this.tblblProblem = new System.Windows.Forms.Label();
            this.tbProblem = new System.Windows.Forms.TextBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tblblApparatus
            // 
            this.tblblApparatus.Name = "tblblApparatus";
            this.tblblApparatus.Location = new System.Drawing.Point(20, 20);
            this.tblblApparatus.Size = new System.Drawing.Size(140, 20);
            this.tblblApparatus.Text = "Apparatus:";
            this.Controls.Add(this.tblblApparatus);
            // 
            // cbApparatus
            // 
            this.cbApparatus.Name = "cbApparatus";
            this.cbApparatus.Location = new System.Drawing.Point(170, 18);
            this.cbApparatus.Size = new System.Drawing.Size(200, 22);
            this.cbApparatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbApparatus);
            // 
            // tblblEquipment
            // 
            this.tblblEquipment.Name = "tblblEquipment";
            this.tblblEquipment.Location = new System.Drawing.Point(20, 55);
            this.tblblEquipment.Size = new System.Drawing.Size(140, 20);
            this.tblblEquipment.Text = "Equipment:";
            this.Controls.Add(this.tblblEquipment);
            // 
            // tbEquipment
            // 
            this.tbEquipment.Name = "tbEquipment";
            this.tbEquipment.Location = new System.Drawing.Point(170, 53);
            this.tbEquipment.Size = new System.Drawing.Size(300, 22);
            this.tbEquipment.MaxLength = 100;
            this.Controls.Add(this.tbEquipment);
            // 
            // tblblProblem
            // 
            this.tblblProblem.Name = "tblblProblem";
            this.tblblProblem.Location = new System.Drawing.Point(20, 90);
            this.tblblProblem.Size = new System.Drawing.Size(140, 20);
            this.tblblProblem.Text = "Problem:";
            this.Controls.Add(this.tblblProblem);
            // 
            // tbProblem
            // 
            this.tbProblem.Name = "tbProblem";
            this.tbProblem.Location = new System.Drawing.Point(170, 88);
            this.tbProblem.Size = new System.Drawing.Size(500, 22);
            this.tbProblem.Multiline = true;
            this.tbProblem.Height = 150;
            this.tbProblem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Controls.Add(this.tbProblem);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Location = new System.Drawing.Point(170, 250);
            this.btnSubmit.Size = new System.Drawing.Size(110, 28);
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            this.Controls.Add(this.btnSubmit);
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Location = new System.Drawing.Point(170, 290);
            this.lblStatus.Size = new System.Drawing.Size(500, 20);
            this.Controls.Add(this.lblStatus);
            // 
            // ReportProblemFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Text = "Submit Apparatus Problem";
            this.Name = "ReportProblemFrm";
            this.Load += new System.EventHandler(this.ReportProblemFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
