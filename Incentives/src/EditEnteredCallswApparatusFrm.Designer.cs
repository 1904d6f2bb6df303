namespace FentaRen.PlugIns.Incentives
{
    partial class EditEnteredCallswApparatusFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvCalls;
        private System.Windows.Forms.Label lblPickCall;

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
        /// The calls on the left, the incident editor of the picked one on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvCalls = new System.Windows.Forms.TreeView();
            this.lblPickCall = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tvCalls);
            this.splitContainer1.Panel2.Controls.Add(this.lblPickCall);
            this.splitContainer1.Size = new System.Drawing.Size(1500, 760);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvCalls
            // 
            this.tvCalls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCalls.HideSelection = false;
            this.tvCalls.Location = new System.Drawing.Point(0, 0);
            this.tvCalls.Name = "tvCalls";
            this.tvCalls.Size = new System.Drawing.Size(300, 760);
            this.tvCalls.TabIndex = 0;
            this.tvCalls.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCalls_AfterSelect);
            // 
            // lblPickCall
            // 
            this.lblPickCall.AutoSize = true;
            this.lblPickCall.Location = new System.Drawing.Point(20, 20);
            this.lblPickCall.Name = "lblPickCall";
            this.lblPickCall.Size = new System.Drawing.Size(200, 13);
            this.lblPickCall.TabIndex = 0;
            this.lblPickCall.Text = "Pick a call on the left to see or edit it.";
            // 
            // EditEnteredCallswApparatusFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1500, 760);
            this.Controls.Add(this.splitContainer1);
            this.Name = "EditEnteredCallswApparatusFrm";
            this.Text = "Edit Entered Calls";
            this.Load += new System.EventHandler(this.EditEnteredCallswApparatusFrm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
