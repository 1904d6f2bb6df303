namespace FentaRen.PlugIns.Incentives
{
    partial class ChooseQuickIncident
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView tvCalls;
        private System.Windows.Forms.Button btnOk;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseQuickIncident));
            this.tvCalls = new System.Windows.Forms.TreeView();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tvCalls
            // 
            this.tvCalls.Location = new System.Drawing.Point(12, 12);
            this.tvCalls.Name = "tvCalls";
            this.tvCalls.Size = new System.Drawing.Size(245, 284);
            this.tvCalls.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(97, 302);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ChooseQuickIncident
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(269, 333);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tvCalls);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseQuickIncident";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select an Incident";
            this.ResumeLayout(false);
        }
    }
}
