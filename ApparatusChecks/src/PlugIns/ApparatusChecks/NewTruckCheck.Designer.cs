namespace FentaRen.PlugIns.ApparatusChecks
{
    partial class NewTruckCheck
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label tblblApparatus;
        private System.Windows.Forms.ComboBox cbApparatus;
        private System.Windows.Forms.Label tblblInventory;
        private System.Windows.Forms.CheckedListBox clbInventory;
        private System.Windows.Forms.Label tblblQuestions;
        private System.Windows.Forms.DataGridView dgvQuestions;
        private System.Windows.Forms.Label tblblFuelLevel;
        private System.Windows.Forms.TextBox tbFuelLevel;
        private System.Windows.Forms.Label tblblMileage;
        private System.Windows.Forms.TextBox tbMileage;
        private System.Windows.Forms.Label tblblServiceDue;
        private System.Windows.Forms.TextBox tbServiceDue;
        private System.Windows.Forms.Label tblblPumpHours;
        private System.Windows.Forms.TextBox tbPumpHours;
        private System.Windows.Forms.Label tblblEngineHours;
        private System.Windows.Forms.TextBox tbEngineHours;
        private System.Windows.Forms.Label tblblO2Level;
        private System.Windows.Forms.TextBox tbO2Level;
        private System.Windows.Forms.Label tblblParticipants;
        private System.Windows.Forms.ListBox lbParticipants;
        private System.Windows.Forms.Button btnAddParticipants;
        private System.Windows.Forms.Button btnRemoveParticipant;
        private System.Windows.Forms.CheckBox cbProblems;
        private System.Windows.Forms.TextBox tbProblems;
        private System.Windows.Forms.Label tblblComments;
        private System.Windows.Forms.TextBox tbComments;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblStatus;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblblApparatus = new System.Windows.Forms.Label();
            this.cbApparatus = new System.Windows.Forms.ComboBox();
            this.tblblInventory = new System.Windows.Forms.Label();
            this.clbInventory = new System.Windows.Forms.CheckedListBox();
            this.tblblQuestions = new System.Windows.Forms.Label();
            this.dgvQuestions = new System.Windows.Forms.DataGridView();
            this.tblblFuelLevel = new System.Windows.Forms.Label();
            this.tbFuelLevel = new System.Windows.Forms.TextBox();
            this.tblblMileage = new System.Windows.Forms.Label();
            this.tbMileage = new System.Windows.Forms.TextBox();
            this.tblblServiceDue = new System.Windows.Forms.Label();
            this.tbServiceDue = new System.Windows.Forms.TextBox();
            this.tblblPumpHours = new System.Windows.Forms.Label();
            this.tbPumpHours = new System.Windows.Forms.TextBox();
            this.tblblEngineHours = new System.Windows.Forms.Label();
            this.tbEngineHours = new System.Windows.Forms.TextBox();
            this.tblblO2Level = new System.Windows.Forms.Label();
            this.tbO2Level = new System.Windows.Forms.TextBox();
            this.tblblParticipants = new System.Windows.Forms.Label();
            this.lbParticipants = new System.Windows.Forms.ListBox();
            this.btnAddParticipants = new System.Windows.Forms.Button();
            this.btnRemoveParticipant = new System.Windows.Forms.Button();
            this.cbProblems = new System.Windows.Forms.CheckBox();
            this.tbProblems = new System.Windows.Forms.TextBox();
            this.tblblComments = new System.Windows.Forms.Label();
            this.tbComments = new System.Windows.Forms.TextBox();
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
            // tblblInventory
            // 
            this.tblblInventory.Name = "tblblInventory";
            this.tblblInventory.Location = new System.Drawing.Point(20, 50);
            this.tblblInventory.Size = new System.Drawing.Size(140, 20);
            this.tblblInventory.Text = "Inventory:";
            this.Controls.Add(this.tblblInventory);
            // 
            // clbInventory
            // 
            this.clbInventory.Name = "clbInventory";
            this.clbInventory.Location = new System.Drawing.Point(20, 72);
            this.clbInventory.Size = new System.Drawing.Size(450, 330);
            this.clbInventory.CheckOnClick = true;
            this.Controls.Add(this.clbInventory);
            // 
            // tblblQuestions
            // 
            this.tblblQuestions.Name = "tblblQuestions";
            this.tblblQuestions.Location = new System.Drawing.Point(490, 50);
            this.tblblQuestions.Size = new System.Drawing.Size(140, 20);
            this.tblblQuestions.Text = "Questions:";
            this.Controls.Add(this.tblblQuestions);
            // 
            // dgvQuestions
            // 
            this.dgvQuestions.Name = "dgvQuestions";
            this.dgvQuestions.Location = new System.Drawing.Point(490, 72);
            this.dgvQuestions.Size = new System.Drawing.Size(490, 150);
            this.dgvQuestions.AllowUserToAddRows = false;
            this.dgvQuestions.AllowUserToDeleteRows = false;
            this.dgvQuestions.RowHeadersVisible = false;
            this.dgvQuestions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(this.dgvQuestions);
            // 
            // tblblFuelLevel
            // 
            this.tblblFuelLevel.Name = "tblblFuelLevel";
            this.tblblFuelLevel.Location = new System.Drawing.Point(490, 235);
            this.tblblFuelLevel.Size = new System.Drawing.Size(110, 20);
            this.tblblFuelLevel.Text = "Fuel Level:";
            this.Controls.Add(this.tblblFuelLevel);
            // 
            // tbFuelLevel
            // 
            this.tbFuelLevel.Name = "tbFuelLevel";
            this.tbFuelLevel.Location = new System.Drawing.Point(600, 233);
            this.tbFuelLevel.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.tbFuelLevel);
            // 
            // tblblMileage
            // 
            this.tblblMileage.Name = "tblblMileage";
            this.tblblMileage.Location = new System.Drawing.Point(740, 235);
            this.tblblMileage.Size = new System.Drawing.Size(110, 20);
            this.tblblMileage.Text = "Mileage:";
            this.Controls.Add(this.tblblMileage);
            // 
            // tbMileage
            // 
            this.tbMileage.Name = "tbMileage";
            this.tbMileage.Location = new System.Drawing.Point(850, 233);
            this.tbMileage.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.tbMileage);
            // 
            // tblblServiceDue
            // 
            this.tblblServiceDue.Name = "tblblServiceDue";
            this.tblblServiceDue.Location = new System.Drawing.Point(490, 265);
            this.tblblServiceDue.Size = new System.Drawing.Size(110, 20);
            this.tblblServiceDue.Text = "Service Due:";
            this.Controls.Add(this.tblblServiceDue);
            // 
            // tbServiceDue
            // 
            this.tbServiceDue.Name = "tbServiceDue";
            this.tbServiceDue.Location = new System.Drawing.Point(600, 263);
            this.tbServiceDue.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.tbServiceDue);
            // 
            // tblblPumpHours
            // 
            this.tblblPumpHours.Name = "tblblPumpHours";
            this.tblblPumpHours.Location = new System.Drawing.Point(740, 265);
            this.tblblPumpHours.Size = new System.Drawing.Size(110, 20);
            this.tblblPumpHours.Text = "Pump Hours:";
            this.Controls.Add(this.tblblPumpHours);
            // 
            // tbPumpHours
            // 
            this.tbPumpHours.Name = "tbPumpHours";
            this.tbPumpHours.Location = new System.Drawing.Point(850, 263);
            this.tbPumpHours.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.tbPumpHours);
            // 
            // tblblEngineHours
            // 
            this.tblblEngineHours.Name = "tblblEngineHours";
            this.tblblEngineHours.Location = new System.Drawing.Point(490, 295);
            this.tblblEngineHours.Size = new System.Drawing.Size(110, 20);
            this.tblblEngineHours.Text = "Engine Hours:";
            this.Controls.Add(this.tblblEngineHours);
            // 
            // tbEngineHours
            // 
            this.tbEngineHours.Name = "tbEngineHours";
            this.tbEngineHours.Location = new System.Drawing.Point(600, 293);
            this.tbEngineHours.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.tbEngineHours);
            // 
            // tblblO2Level
            // 
            this.tblblO2Level.Name = "tblblO2Level";
            this.tblblO2Level.Location = new System.Drawing.Point(740, 295);
            this.tblblO2Level.Size = new System.Drawing.Size(110, 20);
            this.tblblO2Level.Text = "O2 Level:";
            this.Controls.Add(this.tblblO2Level);
            // 
            // tbO2Level
            // 
            this.tbO2Level.Name = "tbO2Level";
            this.tbO2Level.Location = new System.Drawing.Point(850, 293);
            this.tbO2Level.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.tbO2Level);
            // 
            // tblblParticipants
            // 
            this.tblblParticipants.Name = "tblblParticipants";
            this.tblblParticipants.Location = new System.Drawing.Point(490, 330);
            this.tblblParticipants.Size = new System.Drawing.Size(110, 20);
            this.tblblParticipants.Text = "Participants:";
            this.Controls.Add(this.tblblParticipants);
            // 
            // lbParticipants
            // 
            this.lbParticipants.Name = "lbParticipants";
            this.lbParticipants.Location = new System.Drawing.Point(600, 330);
            this.lbParticipants.Size = new System.Drawing.Size(240, 75);
            this.Controls.Add(this.lbParticipants);
            // 
            // btnAddParticipants
            // 
            this.btnAddParticipants.Name = "btnAddParticipants";
            this.btnAddParticipants.Location = new System.Drawing.Point(850, 330);
            this.btnAddParticipants.Size = new System.Drawing.Size(120, 28);
            this.btnAddParticipants.Text = "Add...";
            this.btnAddParticipants.Click += new System.EventHandler(this.btnAddParticipants_Click);
            this.Controls.Add(this.btnAddParticipants);
            // 
            // btnRemoveParticipant
            // 
            this.btnRemoveParticipant.Name = "btnRemoveParticipant";
            this.btnRemoveParticipant.Location = new System.Drawing.Point(850, 365);
            this.btnRemoveParticipant.Size = new System.Drawing.Size(120, 28);
            this.btnRemoveParticipant.Text = "Remove";
            this.btnRemoveParticipant.Click += new System.EventHandler(this.btnRemoveParticipant_Click);
            this.Controls.Add(this.btnRemoveParticipant);
            // 
            // cbProblems
            // 
            this.cbProblems.Name = "cbProblems";
            this.cbProblems.Location = new System.Drawing.Point(20, 415);
            this.cbProblems.Size = new System.Drawing.Size(200, 22);
            this.cbProblems.Text = "Problems found";
            this.Controls.Add(this.cbProblems);
            // 
            // tbProblems
            // 
            this.tbProblems.Name = "tbProblems";
            this.tbProblems.Location = new System.Drawing.Point(20, 440);
            this.tbProblems.Size = new System.Drawing.Size(450, 22);
            this.tbProblems.Multiline = true;
            this.tbProblems.Height = 80;
            this.Controls.Add(this.tbProblems);
            // 
            // tblblComments
            // 
            this.tblblComments.Name = "tblblComments";
            this.tblblComments.Location = new System.Drawing.Point(490, 415);
            this.tblblComments.Size = new System.Drawing.Size(140, 20);
            this.tblblComments.Text = "Comments:";
            this.Controls.Add(this.tblblComments);
            // 
            // tbComments
            // 
            this.tbComments.Name = "tbComments";
            this.tbComments.Location = new System.Drawing.Point(490, 440);
            this.tbComments.Size = new System.Drawing.Size(490, 22);
            this.tbComments.Multiline = true;
            this.tbComments.Height = 80;
            this.Controls.Add(this.tbComments);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(20, 535);
            this.btnSave.Size = new System.Drawing.Size(110, 28);
            this.btnSave.Text = "Save Check";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Location = new System.Drawing.Point(150, 540);
            this.lblStatus.Size = new System.Drawing.Size(500, 20);
            this.Controls.Add(this.lblStatus);
            // 
            // NewTruckCheck
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Text = "Enter Apparatus Check";
            this.Name = "NewTruckCheck";
            this.Load += new System.EventHandler(this.NewTruckCheck_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
