namespace FentaRen.PlugIns.Incentives
{
    partial class EnterNFIRSIncidentFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private EditNFIRSCallControl editNFIRSCallControl1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// The incident editor fills the form; it is added once the lists it offers are read.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EnterNFIRSIncidentFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Name = "EnterNFIRSIncidentFrm";
            this.Text = "Enter New Call";
            this.Load += new System.EventHandler(this.EnterNFIRSIncidentFrm_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
