namespace FentaRen.PlugIns.ApparatusChecks
{
    partial class EditInstructionsFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label tblblApparatus;
        private System.Windows.Forms.ComboBox cbApparatus;
        private System.Windows.Forms.RichTextBox rtbInstructions;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblStatus;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblblApparatus = new System.Windows.Forms.Label();
            this.cbApparatus = new System.Windows.Forms.ComboBox();
            this.rtbInstructions = new System.Windows.Forms.RichTextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tblblApparatus
            // 
            this.tblblApparatus.Name = "tblblApparatus";
            this.tblblApparatus.Location = new System.Drawing.Point(20, 17);
            this.tblblApparatus.Size = new System.Drawing.Size(140, 20);
            this.tblblApparatus.Text = "Apparatus:";
            this.Controls.Add(this.tblblApparatus);
            // 
            // cbApparatus
            // 
            this.cbApparatus.Name = "cbApparatus";
            this.cbApparatus.Location = new System.Drawing.Point(170, 15);
            this.cbApparatus.Size = new System.Drawing.Size(250, 22);
            this.cbApparatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbApparatus.SelectedIndexChanged += new System.EventHandler(this.cbApparatus_SelectedIndexChanged);
            this.Controls.Add(this.cbApparatus);
            // 
            // rtbInstructions
            // 
            this.rtbInstructions.Name = "rtbInstructions";
            this.rtbInstructions.Location = new System.Drawing.Point(20, 50);
            this.rtbInstructions.Size = new System.Drawing.Size(900, 450);
            this.Controls.Add(this.rtbInstructions);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(20, 510);
            this.btnSave.Size = new System.Drawing.Size(110, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Location = new System.Drawing.Point(150, 515);
            this.lblStatus.Size = new System.Drawing.Size(500, 20);
            this.Controls.Add(this.lblStatus);
            // 
            // EditInstructionsFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Text = "Edit Instructions";
            this.Name = "EditInstructionsFrm";
            this.Load += new System.EventHandler(this.EditInstructionsFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
