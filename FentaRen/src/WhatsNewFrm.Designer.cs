namespace FentaRen
{
    partial class WhatsNewFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbWhatsNew = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbWhatsNew
            // 
            this.tbWhatsNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbWhatsNew.Multiline = true;
            this.tbWhatsNew.Name = "tbWhatsNew";
            this.tbWhatsNew.ReadOnly = true;
            this.tbWhatsNew.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // WhatsNewFrm
            // 
            this.ClientSize = new System.Drawing.Size(790, 500);
            this.Controls.Add(this.tbWhatsNew);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Name = "WhatsNewFrm";
            this.Text = "What's New";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tbWhatsNew;
    }
}
