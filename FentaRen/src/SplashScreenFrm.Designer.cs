namespace FentaRen
{
    partial class SplashScreenFrm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreenFrm));
            this.lblExpDates1 = new System.Windows.Forms.Label();
            this.lblTraining = new System.Windows.Forms.Label();
            this.lblAppChecks1 = new System.Windows.Forms.Label();
            this.lblPersonnel = new System.Windows.Forms.Label();
            this.pbExpirationDateTracking = new System.Windows.Forms.PictureBox();
            this.pbTraining = new System.Windows.Forms.PictureBox();
            this.pbApparatusChecks = new System.Windows.Forms.PictureBox();
            this.pbPersonnel = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHoses = new System.Windows.Forms.Label();
            this.pbHoses = new System.Windows.Forms.PictureBox();
            this.lblHydrants = new System.Windows.Forms.Label();
            this.pbHydrants = new System.Windows.Forms.PictureBox();
            this.lblIncidentReporting1 = new System.Windows.Forms.Label();
            this.pbIncidentReporting = new System.Windows.Forms.PictureBox();
            this.lblPrePlanning = new System.Windows.Forms.Label();
            this.pbPrePlanning = new System.Windows.Forms.PictureBox();
            this.lnklblWebsiteLink = new System.Windows.Forms.LinkLabel();
            this.lblIncidentReporting2 = new System.Windows.Forms.Label();
            this.lblFireInspections = new System.Windows.Forms.Label();
            this.lblSCBAs = new System.Windows.Forms.Label();
            this.pbSCBAs = new System.Windows.Forms.PictureBox();
            this.pbLadders = new System.Windows.Forms.PictureBox();
            this.lblLadders = new System.Windows.Forms.Label();
            this.lblExpDates2 = new System.Windows.Forms.Label();
            this.lblAppChecks2 = new System.Windows.Forms.Label();
            this.lblInventory = new System.Windows.Forms.Label();
            this.pbInventory = new System.Windows.Forms.PictureBox();
            this.pbFireInspections = new System.Windows.Forms.PictureBox();
            this.lblSubsciptions = new System.Windows.Forms.Label();
            this.pbSubcriptions = new System.Windows.Forms.PictureBox();
            this.lblPPE = new System.Windows.Forms.Label();
            this.pbPPE = new System.Windows.Forms.PictureBox();
            this.pbExtinguishers = new System.Windows.Forms.PictureBox();
            this.lblExtinguishers = new System.Windows.Forms.Label();
            this.lblExtinguishers2 = new System.Windows.Forms.Label();
            this.lblFireInspections2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblRopes = new System.Windows.Forms.Label();
            this.pbRopes = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbExpirationDateTracking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTraining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbApparatusChecks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPersonnel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHoses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHydrants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIncidentReporting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrePlanning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSCBAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLadders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFireInspections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubcriptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExtinguishers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRopes)).BeginInit();
            this.SuspendLayout();
            // 
            // lblExpDates1
            // 
            this.lblExpDates1.AutoSize = true;
            this.lblExpDates1.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpDates1.ForeColor = System.Drawing.Color.Crimson;
            this.lblExpDates1.Location = new System.Drawing.Point(643, 129);
            this.lblExpDates1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExpDates1.Name = "lblExpDates1";
            this.lblExpDates1.Size = new System.Drawing.Size(221, 29);
            this.lblExpDates1.TabIndex = 41;
            this.lblExpDates1.Text = "Expiration Date";
            this.lblExpDates1.Click += new System.EventHandler(this.lblExpDates1_Click);
            // 
            // lblTraining
            // 
            this.lblTraining.AutoSize = true;
            this.lblTraining.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTraining.ForeColor = System.Drawing.Color.Crimson;
            this.lblTraining.Location = new System.Drawing.Point(83, 481);
            this.lblTraining.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTraining.Name = "lblTraining";
            this.lblTraining.Size = new System.Drawing.Size(124, 29);
            this.lblTraining.TabIndex = 40;
            this.lblTraining.Text = "Training";
            this.lblTraining.Click += new System.EventHandler(this.lblTraining_Click);
            // 
            // lblAppChecks1
            // 
            this.lblAppChecks1.AutoSize = true;
            this.lblAppChecks1.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppChecks1.ForeColor = System.Drawing.Color.Crimson;
            this.lblAppChecks1.Location = new System.Drawing.Point(363, 132);
            this.lblAppChecks1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAppChecks1.Name = "lblAppChecks1";
            this.lblAppChecks1.Size = new System.Drawing.Size(152, 29);
            this.lblAppChecks1.TabIndex = 39;
            this.lblAppChecks1.Text = "Apparatus";
            this.lblAppChecks1.Click += new System.EventHandler(this.lblAppChecks1_Click);
            // 
            // lblPersonnel
            // 
            this.lblPersonnel.AutoSize = true;
            this.lblPersonnel.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonnel.ForeColor = System.Drawing.Color.Crimson;
            this.lblPersonnel.Location = new System.Drawing.Point(83, 132);
            this.lblPersonnel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPersonnel.Name = "lblPersonnel";
            this.lblPersonnel.Size = new System.Drawing.Size(147, 29);
            this.lblPersonnel.TabIndex = 38;
            this.lblPersonnel.Text = "Personnel";
            this.lblPersonnel.Click += new System.EventHandler(this.lblPersonnel_Click);
            // 
            // pbExpirationDateTracking
            // 
            this.pbExpirationDateTracking.Image = ((System.Drawing.Image)(resources.GetObject("pbExpirationDateTracking.Image")));
            this.pbExpirationDateTracking.Location = new System.Drawing.Point(568, 129);
            this.pbExpirationDateTracking.Margin = new System.Windows.Forms.Padding(4);
            this.pbExpirationDateTracking.Name = "pbExpirationDateTracking";
            this.pbExpirationDateTracking.Size = new System.Drawing.Size(67, 62);
            this.pbExpirationDateTracking.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbExpirationDateTracking.TabIndex = 37;
            this.pbExpirationDateTracking.TabStop = false;
            this.pbExpirationDateTracking.Click += new System.EventHandler(this.pbExpirationDateTracking_Click);
            this.pbExpirationDateTracking.MouseHover += new System.EventHandler(this.pbExpirationDateTracking_MouseHover);
            // 
            // pbTraining
            // 
            this.pbTraining.Image = ((System.Drawing.Image)(resources.GetObject("pbTraining.Image")));
            this.pbTraining.Location = new System.Drawing.Point(8, 481);
            this.pbTraining.Margin = new System.Windows.Forms.Padding(4);
            this.pbTraining.Name = "pbTraining";
            this.pbTraining.Size = new System.Drawing.Size(67, 62);
            this.pbTraining.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTraining.TabIndex = 36;
            this.pbTraining.TabStop = false;
            this.pbTraining.Click += new System.EventHandler(this.pbTraining_Click);
            this.pbTraining.MouseHover += new System.EventHandler(this.pbTraining_MouseHover);
            // 
            // pbApparatusChecks
            // 
            this.pbApparatusChecks.Image = ((System.Drawing.Image)(resources.GetObject("pbApparatusChecks.Image")));
            this.pbApparatusChecks.Location = new System.Drawing.Point(288, 132);
            this.pbApparatusChecks.Margin = new System.Windows.Forms.Padding(4);
            this.pbApparatusChecks.Name = "pbApparatusChecks";
            this.pbApparatusChecks.Size = new System.Drawing.Size(67, 62);
            this.pbApparatusChecks.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbApparatusChecks.TabIndex = 35;
            this.pbApparatusChecks.TabStop = false;
            this.pbApparatusChecks.Click += new System.EventHandler(this.pbApparatusChecks_Click);
            this.pbApparatusChecks.MouseHover += new System.EventHandler(this.pbApparatusChecks_MouseHover);
            // 
            // pbPersonnel
            // 
            this.pbPersonnel.Image = ((System.Drawing.Image)(resources.GetObject("pbPersonnel.Image")));
            this.pbPersonnel.Location = new System.Drawing.Point(8, 132);
            this.pbPersonnel.Margin = new System.Windows.Forms.Padding(4);
            this.pbPersonnel.Name = "pbPersonnel";
            this.pbPersonnel.Size = new System.Drawing.Size(67, 62);
            this.pbPersonnel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPersonnel.TabIndex = 34;
            this.pbPersonnel.TabStop = false;
            this.pbPersonnel.Click += new System.EventHandler(this.pbPersonnel_Click);
            this.pbPersonnel.MouseHover += new System.EventHandler(this.pbPersonnel_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Crimson;
            this.label1.Location = new System.Drawing.Point(-5, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(425, 73);
            this.label1.TabIndex = 33;
            this.label1.Text = "FentaRen";
            // 
            // lblHoses
            // 
            this.lblHoses.AutoSize = true;
            this.lblHoses.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoses.ForeColor = System.Drawing.Color.Crimson;
            this.lblHoses.Location = new System.Drawing.Point(643, 199);
            this.lblHoses.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHoses.Name = "lblHoses";
            this.lblHoses.Size = new System.Drawing.Size(93, 29);
            this.lblHoses.TabIndex = 47;
            this.lblHoses.Text = "Hoses";
            this.lblHoses.Click += new System.EventHandler(this.lblHoses_Click);
            // 
            // pbHoses
            // 
            this.pbHoses.Image = ((System.Drawing.Image)(resources.GetObject("pbHoses.Image")));
            this.pbHoses.Location = new System.Drawing.Point(568, 199);
            this.pbHoses.Margin = new System.Windows.Forms.Padding(4);
            this.pbHoses.Name = "pbHoses";
            this.pbHoses.Size = new System.Drawing.Size(67, 62);
            this.pbHoses.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbHoses.TabIndex = 46;
            this.pbHoses.TabStop = false;
            this.pbHoses.Click += new System.EventHandler(this.pbHoses_Click);
            this.pbHoses.MouseHover += new System.EventHandler(this.pbHoses_MouseHover);
            // 
            // lblHydrants
            // 
            this.lblHydrants.AutoSize = true;
            this.lblHydrants.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHydrants.ForeColor = System.Drawing.Color.Crimson;
            this.lblHydrants.Location = new System.Drawing.Point(83, 271);
            this.lblHydrants.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHydrants.Name = "lblHydrants";
            this.lblHydrants.Size = new System.Drawing.Size(144, 29);
            this.lblHydrants.TabIndex = 49;
            this.lblHydrants.Text = "Hydrants ";
            this.lblHydrants.Click += new System.EventHandler(this.lblHydrants_Click);
            // 
            // pbHydrants
            // 
            this.pbHydrants.Image = ((System.Drawing.Image)(resources.GetObject("pbHydrants.Image")));
            this.pbHydrants.Location = new System.Drawing.Point(8, 271);
            this.pbHydrants.Margin = new System.Windows.Forms.Padding(4);
            this.pbHydrants.Name = "pbHydrants";
            this.pbHydrants.Size = new System.Drawing.Size(67, 62);
            this.pbHydrants.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbHydrants.TabIndex = 48;
            this.pbHydrants.TabStop = false;
            this.pbHydrants.Click += new System.EventHandler(this.pbHydrants_Click);
            this.pbHydrants.MouseHover += new System.EventHandler(this.pbHydrants_MouseHover);
            // 
            // lblIncidentReporting1
            // 
            this.lblIncidentReporting1.AutoSize = true;
            this.lblIncidentReporting1.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIncidentReporting1.ForeColor = System.Drawing.Color.Crimson;
            this.lblIncidentReporting1.Location = new System.Drawing.Point(363, 271);
            this.lblIncidentReporting1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIncidentReporting1.Name = "lblIncidentReporting1";
            this.lblIncidentReporting1.Size = new System.Drawing.Size(126, 29);
            this.lblIncidentReporting1.TabIndex = 51;
            this.lblIncidentReporting1.Text = "Incident";
            this.lblIncidentReporting1.Click += new System.EventHandler(this.lblIncidentReporting1_Click);
            // 
            // pbIncidentReporting
            // 
            this.pbIncidentReporting.Image = ((System.Drawing.Image)(resources.GetObject("pbIncidentReporting.Image")));
            this.pbIncidentReporting.Location = new System.Drawing.Point(288, 271);
            this.pbIncidentReporting.Margin = new System.Windows.Forms.Padding(4);
            this.pbIncidentReporting.Name = "pbIncidentReporting";
            this.pbIncidentReporting.Size = new System.Drawing.Size(67, 62);
            this.pbIncidentReporting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbIncidentReporting.TabIndex = 50;
            this.pbIncidentReporting.TabStop = false;
            this.pbIncidentReporting.Click += new System.EventHandler(this.pbIncidentReporting_Click);
            this.pbIncidentReporting.MouseHover += new System.EventHandler(this.pbIncidentReporting_MouseHover);
            // 
            // lblPrePlanning
            // 
            this.lblPrePlanning.AutoSize = true;
            this.lblPrePlanning.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrePlanning.ForeColor = System.Drawing.Color.Crimson;
            this.lblPrePlanning.Location = new System.Drawing.Point(643, 341);
            this.lblPrePlanning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrePlanning.Name = "lblPrePlanning";
            this.lblPrePlanning.Size = new System.Drawing.Size(177, 29);
            this.lblPrePlanning.TabIndex = 52;
            this.lblPrePlanning.Text = "PrePlanning";
            this.lblPrePlanning.Click += new System.EventHandler(this.lblPrePlanning_Click);
            // 
            // pbPrePlanning
            // 
            this.pbPrePlanning.Image = ((System.Drawing.Image)(resources.GetObject("pbPrePlanning.Image")));
            this.pbPrePlanning.Location = new System.Drawing.Point(568, 341);
            this.pbPrePlanning.Margin = new System.Windows.Forms.Padding(4);
            this.pbPrePlanning.Name = "pbPrePlanning";
            this.pbPrePlanning.Size = new System.Drawing.Size(67, 62);
            this.pbPrePlanning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrePlanning.TabIndex = 53;
            this.pbPrePlanning.TabStop = false;
            this.pbPrePlanning.Click += new System.EventHandler(this.pbPrePlanning_Click);
            this.pbPrePlanning.MouseHover += new System.EventHandler(this.pbPrePlanning_MouseHover);
            // 
            // lnklblWebsiteLink
            // 
            this.lnklblWebsiteLink.AutoSize = true;
            this.lnklblWebsiteLink.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklblWebsiteLink.Location = new System.Drawing.Point(8, 84);
            this.lnklblWebsiteLink.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklblWebsiteLink.Name = "lnklblWebsiteLink";
            this.lnklblWebsiteLink.Size = new System.Drawing.Size(419, 35);
            this.lnklblWebsiteLink.TabIndex = 54;
            this.lnklblWebsiteLink.TabStop = true;
            this.lnklblWebsiteLink.Text = "www.vendor-site.example";
            this.lnklblWebsiteLink.UseCompatibleTextRendering = true;
            this.lnklblWebsiteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblWebsiteLink_LinkClicked);
            // 
            // lblIncidentReporting2
            // 
            this.lblIncidentReporting2.AutoSize = true;
            this.lblIncidentReporting2.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIncidentReporting2.ForeColor = System.Drawing.Color.Crimson;
            this.lblIncidentReporting2.Location = new System.Drawing.Point(363, 302);
            this.lblIncidentReporting2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIncidentReporting2.Name = "lblIncidentReporting2";
            this.lblIncidentReporting2.Size = new System.Drawing.Size(146, 29);
            this.lblIncidentReporting2.TabIndex = 55;
            this.lblIncidentReporting2.Text = "Reporting";
            this.lblIncidentReporting2.Click += new System.EventHandler(this.lblIncidentReporting2_Click);
            // 
            // lblFireInspections
            // 
            this.lblFireInspections.AutoSize = true;
            this.lblFireInspections.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFireInspections.ForeColor = System.Drawing.Color.Crimson;
            this.lblFireInspections.Location = new System.Drawing.Point(363, 201);
            this.lblFireInspections.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFireInspections.Name = "lblFireInspections";
            this.lblFireInspections.Size = new System.Drawing.Size(65, 29);
            this.lblFireInspections.TabIndex = 56;
            this.lblFireInspections.Text = "Fire";
            this.lblFireInspections.Click += new System.EventHandler(this.lblFireInspections_Click);
            // 
            // lblSCBAs
            // 
            this.lblSCBAs.AutoSize = true;
            this.lblSCBAs.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSCBAs.ForeColor = System.Drawing.Color.Crimson;
            this.lblSCBAs.Location = new System.Drawing.Point(363, 411);
            this.lblSCBAs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSCBAs.Name = "lblSCBAs";
            this.lblSCBAs.Size = new System.Drawing.Size(98, 29);
            this.lblSCBAs.TabIndex = 58;
            this.lblSCBAs.Text = "SCBAs";
            this.lblSCBAs.Click += new System.EventHandler(this.lblSCBAs_Click);
            // 
            // pbSCBAs
            // 
            this.pbSCBAs.Image = ((System.Drawing.Image)(resources.GetObject("pbSCBAs.Image")));
            this.pbSCBAs.Location = new System.Drawing.Point(288, 411);
            this.pbSCBAs.Margin = new System.Windows.Forms.Padding(4);
            this.pbSCBAs.Name = "pbSCBAs";
            this.pbSCBAs.Size = new System.Drawing.Size(67, 62);
            this.pbSCBAs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSCBAs.TabIndex = 57;
            this.pbSCBAs.TabStop = false;
            this.pbSCBAs.Click += new System.EventHandler(this.pbSCBAs_Click);
            this.pbSCBAs.MouseHover += new System.EventHandler(this.pbSCBAs_MouseHover);
            // 
            // pbLadders
            // 
            this.pbLadders.Image = ((System.Drawing.Image)(resources.GetObject("pbLadders.Image")));
            this.pbLadders.Location = new System.Drawing.Point(8, 341);
            this.pbLadders.Margin = new System.Windows.Forms.Padding(4);
            this.pbLadders.Name = "pbLadders";
            this.pbLadders.Size = new System.Drawing.Size(67, 62);
            this.pbLadders.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLadders.TabIndex = 59;
            this.pbLadders.TabStop = false;
            this.pbLadders.Click += new System.EventHandler(this.pbLadders_Click);
            this.pbLadders.MouseHover += new System.EventHandler(this.pbLadders_MouseHover);
            // 
            // lblLadders
            // 
            this.lblLadders.AutoSize = true;
            this.lblLadders.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLadders.ForeColor = System.Drawing.Color.Crimson;
            this.lblLadders.Location = new System.Drawing.Point(83, 341);
            this.lblLadders.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLadders.Name = "lblLadders";
            this.lblLadders.Size = new System.Drawing.Size(120, 29);
            this.lblLadders.TabIndex = 60;
            this.lblLadders.Text = "Ladders";
            this.lblLadders.Click += new System.EventHandler(this.lblLadders_Click);
            // 
            // lblExpDates2
            // 
            this.lblExpDates2.AutoSize = true;
            this.lblExpDates2.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpDates2.ForeColor = System.Drawing.Color.Crimson;
            this.lblExpDates2.Location = new System.Drawing.Point(643, 159);
            this.lblExpDates2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExpDates2.Name = "lblExpDates2";
            this.lblExpDates2.Size = new System.Drawing.Size(129, 29);
            this.lblExpDates2.TabIndex = 61;
            this.lblExpDates2.Text = "Tracking";
            this.lblExpDates2.Click += new System.EventHandler(this.lblExpDates2_Click);
            // 
            // lblAppChecks2
            // 
            this.lblAppChecks2.AutoSize = true;
            this.lblAppChecks2.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppChecks2.ForeColor = System.Drawing.Color.Crimson;
            this.lblAppChecks2.Location = new System.Drawing.Point(363, 162);
            this.lblAppChecks2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAppChecks2.Name = "lblAppChecks2";
            this.lblAppChecks2.Size = new System.Drawing.Size(107, 29);
            this.lblAppChecks2.TabIndex = 62;
            this.lblAppChecks2.Text = "Checks";
            this.lblAppChecks2.Click += new System.EventHandler(this.lblAppChecks2_Click);
            // 
            // lblInventory
            // 
            this.lblInventory.AutoSize = true;
            this.lblInventory.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInventory.ForeColor = System.Drawing.Color.Crimson;
            this.lblInventory.Location = new System.Drawing.Point(643, 271);
            this.lblInventory.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInventory.Name = "lblInventory";
            this.lblInventory.Size = new System.Drawing.Size(147, 29);
            this.lblInventory.TabIndex = 64;
            this.lblInventory.Text = "Inventory";
            this.lblInventory.Click += new System.EventHandler(this.lblInventory_Click);
            // 
            // pbInventory
            // 
            this.pbInventory.Image = ((System.Drawing.Image)(resources.GetObject("pbInventory.Image")));
            this.pbInventory.Location = new System.Drawing.Point(568, 271);
            this.pbInventory.Margin = new System.Windows.Forms.Padding(4);
            this.pbInventory.Name = "pbInventory";
            this.pbInventory.Size = new System.Drawing.Size(67, 62);
            this.pbInventory.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbInventory.TabIndex = 63;
            this.pbInventory.TabStop = false;
            this.pbInventory.Click += new System.EventHandler(this.pbInventory_Click);
            this.pbInventory.MouseHover += new System.EventHandler(this.pbInventory_MouseHover);
            // 
            // pbFireInspections
            // 
            this.pbFireInspections.Image = ((System.Drawing.Image)(resources.GetObject("pbFireInspections.Image")));
            this.pbFireInspections.Location = new System.Drawing.Point(288, 202);
            this.pbFireInspections.Margin = new System.Windows.Forms.Padding(4);
            this.pbFireInspections.Name = "pbFireInspections";
            this.pbFireInspections.Size = new System.Drawing.Size(67, 62);
            this.pbFireInspections.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFireInspections.TabIndex = 65;
            this.pbFireInspections.TabStop = false;
            this.pbFireInspections.Click += new System.EventHandler(this.pbFireInspections_Click);
            this.pbFireInspections.MouseHover += new System.EventHandler(this.pbFireInspections_MouseHover);
            // 
            // lblSubsciptions
            // 
            this.lblSubsciptions.AutoSize = true;
            this.lblSubsciptions.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubsciptions.ForeColor = System.Drawing.Color.Crimson;
            this.lblSubsciptions.Location = new System.Drawing.Point(643, 411);
            this.lblSubsciptions.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSubsciptions.Name = "lblSubsciptions";
            this.lblSubsciptions.Size = new System.Drawing.Size(195, 29);
            this.lblSubsciptions.TabIndex = 67;
            this.lblSubsciptions.Text = "Subscriptions";
            this.lblSubsciptions.Click += new System.EventHandler(this.lblSubsciptions_Click);
            // 
            // pbSubcriptions
            // 
            this.pbSubcriptions.Image = ((System.Drawing.Image)(resources.GetObject("pbSubcriptions.Image")));
            this.pbSubcriptions.Location = new System.Drawing.Point(568, 411);
            this.pbSubcriptions.Margin = new System.Windows.Forms.Padding(4);
            this.pbSubcriptions.Name = "pbSubcriptions";
            this.pbSubcriptions.Size = new System.Drawing.Size(67, 62);
            this.pbSubcriptions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSubcriptions.TabIndex = 66;
            this.pbSubcriptions.TabStop = false;
            this.pbSubcriptions.Click += new System.EventHandler(this.pbSubcriptions_Click);
            this.pbSubcriptions.MouseHover += new System.EventHandler(this.pbSubcriptions_MouseHover);
            // 
            // lblPPE
            // 
            this.lblPPE.AutoSize = true;
            this.lblPPE.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPPE.ForeColor = System.Drawing.Color.Crimson;
            this.lblPPE.Location = new System.Drawing.Point(363, 341);
            this.lblPPE.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPPE.Name = "lblPPE";
            this.lblPPE.Size = new System.Drawing.Size(65, 29);
            this.lblPPE.TabIndex = 69;
            this.lblPPE.Text = "PPE";
            this.lblPPE.Click += new System.EventHandler(this.lblPPE_Click);
            // 
            // pbPPE
            // 
            this.pbPPE.Image = ((System.Drawing.Image)(resources.GetObject("pbPPE.Image")));
            this.pbPPE.Location = new System.Drawing.Point(288, 341);
            this.pbPPE.Margin = new System.Windows.Forms.Padding(4);
            this.pbPPE.Name = "pbPPE";
            this.pbPPE.Size = new System.Drawing.Size(67, 62);
            this.pbPPE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPPE.TabIndex = 68;
            this.pbPPE.TabStop = false;
            this.pbPPE.Click += new System.EventHandler(this.pbPPE_Click);
            this.pbPPE.MouseHover += new System.EventHandler(this.pbPPE_MouseHover);
            // 
            // pbExtinguishers
            // 
            this.pbExtinguishers.Image = ((System.Drawing.Image)(resources.GetObject("pbExtinguishers.Image")));
            this.pbExtinguishers.Location = new System.Drawing.Point(8, 201);
            this.pbExtinguishers.Margin = new System.Windows.Forms.Padding(4);
            this.pbExtinguishers.Name = "pbExtinguishers";
            this.pbExtinguishers.Size = new System.Drawing.Size(67, 62);
            this.pbExtinguishers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbExtinguishers.TabIndex = 70;
            this.pbExtinguishers.TabStop = false;
            this.pbExtinguishers.Click += new System.EventHandler(this.pbExtinguishers_Click);
            this.pbExtinguishers.MouseHover += new System.EventHandler(this.pbExtinguishers_MouseHover);
            // 
            // lblExtinguishers
            // 
            this.lblExtinguishers.AutoSize = true;
            this.lblExtinguishers.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExtinguishers.ForeColor = System.Drawing.Color.Crimson;
            this.lblExtinguishers.Location = new System.Drawing.Point(83, 201);
            this.lblExtinguishers.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExtinguishers.Name = "lblExtinguishers";
            this.lblExtinguishers.Size = new System.Drawing.Size(65, 29);
            this.lblExtinguishers.TabIndex = 71;
            this.lblExtinguishers.Text = "Fire";
            this.lblExtinguishers.Click += new System.EventHandler(this.lblExtinguishers_Click);
            // 
            // lblExtinguishers2
            // 
            this.lblExtinguishers2.AutoSize = true;
            this.lblExtinguishers2.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExtinguishers2.ForeColor = System.Drawing.Color.Crimson;
            this.lblExtinguishers2.Location = new System.Drawing.Point(83, 230);
            this.lblExtinguishers2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExtinguishers2.Name = "lblExtinguishers2";
            this.lblExtinguishers2.Size = new System.Drawing.Size(196, 29);
            this.lblExtinguishers2.TabIndex = 72;
            this.lblExtinguishers2.Text = "Extinguishers";
            this.lblExtinguishers2.Click += new System.EventHandler(this.lblExtinguishers2_Click);
            // 
            // lblFireInspections2
            // 
            this.lblFireInspections2.AutoSize = true;
            this.lblFireInspections2.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFireInspections2.ForeColor = System.Drawing.Color.Crimson;
            this.lblFireInspections2.Location = new System.Drawing.Point(363, 230);
            this.lblFireInspections2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFireInspections2.Name = "lblFireInspections2";
            this.lblFireInspections2.Size = new System.Drawing.Size(170, 29);
            this.lblFireInspections2.TabIndex = 73;
            this.lblFireInspections2.Text = "Inspections";
            this.lblFireInspections2.Click += new System.EventHandler(this.lblFireInspections2_Click);
            // 
            // lblRopes
            // 
            this.lblRopes.AutoSize = true;
            this.lblRopes.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRopes.ForeColor = System.Drawing.Color.Crimson;
            this.lblRopes.Location = new System.Drawing.Point(83, 411);
            this.lblRopes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRopes.Name = "lblRopes";
            this.lblRopes.Size = new System.Drawing.Size(95, 29);
            this.lblRopes.TabIndex = 75;
            this.lblRopes.Text = "Ropes";
            this.lblRopes.Click += new System.EventHandler(this.lblRopes_Click);
            // 
            // pbRopes
            // 
            this.pbRopes.Image = ((System.Drawing.Image)(resources.GetObject("pbRopes.Image")));
            this.pbRopes.Location = new System.Drawing.Point(8, 411);
            this.pbRopes.Margin = new System.Windows.Forms.Padding(4);
            this.pbRopes.Name = "pbRopes";
            this.pbRopes.Size = new System.Drawing.Size(67, 62);
            this.pbRopes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRopes.TabIndex = 74;
            this.pbRopes.TabStop = false;
            this.pbRopes.Click += new System.EventHandler(this.pbRopes_Click);
            this.pbRopes.MouseHover += new System.EventHandler(this.pbRopes_MouseHover);
            // 
            // SplashScreenFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 809);
            this.Controls.Add(this.lblRopes);
            this.Controls.Add(this.pbRopes);
            this.Controls.Add(this.lblFireInspections2);
            this.Controls.Add(this.lblExtinguishers2);
            this.Controls.Add(this.lblExtinguishers);
            this.Controls.Add(this.pbExtinguishers);
            this.Controls.Add(this.lblPPE);
            this.Controls.Add(this.pbPPE);
            this.Controls.Add(this.lblSubsciptions);
            this.Controls.Add(this.pbSubcriptions);
            this.Controls.Add(this.pbFireInspections);
            this.Controls.Add(this.lblInventory);
            this.Controls.Add(this.pbInventory);
            this.Controls.Add(this.lblAppChecks2);
            this.Controls.Add(this.lblExpDates2);
            this.Controls.Add(this.lblLadders);
            this.Controls.Add(this.pbLadders);
            this.Controls.Add(this.lblSCBAs);
            this.Controls.Add(this.pbSCBAs);
            this.Controls.Add(this.lblFireInspections);
            this.Controls.Add(this.lblIncidentReporting2);
            this.Controls.Add(this.lnklblWebsiteLink);
            this.Controls.Add(this.pbPrePlanning);
            this.Controls.Add(this.lblPrePlanning);
            this.Controls.Add(this.lblIncidentReporting1);
            this.Controls.Add(this.pbIncidentReporting);
            this.Controls.Add(this.lblHydrants);
            this.Controls.Add(this.pbHydrants);
            this.Controls.Add(this.lblHoses);
            this.Controls.Add(this.pbHoses);
            this.Controls.Add(this.lblExpDates1);
            this.Controls.Add(this.lblTraining);
            this.Controls.Add(this.lblAppChecks1);
            this.Controls.Add(this.lblPersonnel);
            this.Controls.Add(this.pbExpirationDateTracking);
            this.Controls.Add(this.pbTraining);
            this.Controls.Add(this.pbApparatusChecks);
            this.Controls.Add(this.pbPersonnel);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SplashScreenFrm";
            this.Text = "SplashScreenFrm";
            this.Load += new System.EventHandler(this.SplashScreenFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbExpirationDateTracking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTraining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbApparatusChecks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPersonnel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHoses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHydrants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIncidentReporting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrePlanning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSCBAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLadders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFireInspections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubcriptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExtinguishers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRopes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblExpDates1;
        private System.Windows.Forms.Label lblTraining;
        private System.Windows.Forms.Label lblAppChecks1;
        private System.Windows.Forms.Label lblPersonnel;
        private System.Windows.Forms.PictureBox pbExpirationDateTracking;
        private System.Windows.Forms.PictureBox pbTraining;
        private System.Windows.Forms.PictureBox pbApparatusChecks;
        private System.Windows.Forms.PictureBox pbPersonnel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblHoses;
        private System.Windows.Forms.PictureBox pbHoses;
        private System.Windows.Forms.Label lblHydrants;
        private System.Windows.Forms.PictureBox pbHydrants;
        private System.Windows.Forms.Label lblIncidentReporting1;
        private System.Windows.Forms.PictureBox pbIncidentReporting;
        private System.Windows.Forms.Label lblPrePlanning;
        private System.Windows.Forms.PictureBox pbPrePlanning;
        private System.Windows.Forms.LinkLabel lnklblWebsiteLink;
        private System.Windows.Forms.Label lblIncidentReporting2;
        private System.Windows.Forms.Label lblFireInspections;
        private System.Windows.Forms.Label lblSCBAs;
        private System.Windows.Forms.PictureBox pbSCBAs;
        private System.Windows.Forms.PictureBox pbLadders;
        private System.Windows.Forms.Label lblLadders;
        private System.Windows.Forms.Label lblExpDates2;
        private System.Windows.Forms.Label lblAppChecks2;
        private System.Windows.Forms.Label lblInventory;
        private System.Windows.Forms.PictureBox pbInventory;
        private System.Windows.Forms.PictureBox pbFireInspections;
        private System.Windows.Forms.Label lblSubsciptions;
        private System.Windows.Forms.PictureBox pbSubcriptions;
        private System.Windows.Forms.Label lblPPE;
        private System.Windows.Forms.PictureBox pbPPE;
        private System.Windows.Forms.PictureBox pbExtinguishers;
        private System.Windows.Forms.Label lblExtinguishers;
        private System.Windows.Forms.Label lblExtinguishers2;
        private System.Windows.Forms.Label lblFireInspections2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblRopes;
        private System.Windows.Forms.PictureBox pbRopes;
    }
}
