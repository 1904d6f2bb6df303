namespace FentaRen
{
    partial class ImageViewerFrm
    {
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblCaption = new System.Windows.Forms.Label();
            this.tbCaption = new System.Windows.Forms.TextBox();
            this.btnSaveCaption = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Size = new System.Drawing.Size(620, 420);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblCaption
            // 
            this.lblCaption.Location = new System.Drawing.Point(8, 440);
            this.lblCaption.Size = new System.Drawing.Size(60, 13);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.TabIndex = 1;
            this.lblCaption.Text = "Caption:";
            this.lblCaption.AutoSize = true;
            // 
            // tbCaption
            // 
            this.tbCaption.Location = new System.Drawing.Point(70, 437);
            this.tbCaption.Size = new System.Drawing.Size(558, 20);
            this.tbCaption.Name = "tbCaption";
            this.tbCaption.TabIndex = 2;
            // 
            // btnSaveCaption
            // 
            this.btnSaveCaption.Location = new System.Drawing.Point(8, 468);
            this.btnSaveCaption.Size = new System.Drawing.Size(110, 23);
            this.btnSaveCaption.Name = "btnSaveCaption";
            this.btnSaveCaption.TabIndex = 3;
            this.btnSaveCaption.Text = "Save Caption";
            this.btnSaveCaption.Click += new System.EventHandler(this.btnSaveCaption_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(124, 468);
            this.btnDelete.Size = new System.Drawing.Size(110, 23);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete File";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(548, 468);
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ImageViewerFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 520);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.tbCaption);
            this.Controls.Add(this.btnSaveCaption);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Name = "ImageViewerFrm";
            this.Text = "File";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.TextBox tbCaption;
        private System.Windows.Forms.Button btnSaveCaption;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}
