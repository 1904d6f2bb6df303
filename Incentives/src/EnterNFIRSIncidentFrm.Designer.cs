namespace FentaRen.PlugIns.Incentives
{
    partial class EnterNFIRSIncidentFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private EditNFIRSCallControl editNFIRSCallControl1;
        private System.Windows.Forms.ToolStrip tsQuickCall;
        private System.Windows.Forms.ToolStripButton tsbCompleteQuickCall;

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
            this.tsQuickCall = new System.Windows.Forms.ToolStrip();
            this.tsbCompleteQuickCall = new System.Windows.Forms.ToolStripButton();
            this.tsQuickCall.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsQuickCall
            // 
            this.tsQuickCall.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbCompleteQuickCall });
            this.tsQuickCall.Name = "tsQuickCall";
            // 
            // tsbCompleteQuickCall
            // 
            this.tsbCompleteQuickCall.Name = "tsbCompleteQuickCall";
            this.tsbCompleteQuickCall.Text = "Complete a Quick Call";
            this.tsbCompleteQuickCall.Click += new System.EventHandler(this.tsbCompleteQuickCall_Click);
            // 
            // EnterNFIRSIncidentFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Name = "EnterNFIRSIncidentFrm";
            this.Text = "Enter New Call";
            this.Controls.Add(this.tsQuickCall);
            this.Load += new System.EventHandler(this.EnterNFIRSIncidentFrm_Load);
            this.tsQuickCall.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
