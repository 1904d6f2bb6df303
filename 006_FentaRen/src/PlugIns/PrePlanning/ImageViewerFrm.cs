using System;
using System.Drawing;
using System.Windows.Forms;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// Shows an inspection file with its caption. Save Caption closes with Retry (the new caption
    /// in sCaption), Delete File with Ignore, Close with Cancel.
    /// </summary>
    public class ImageViewerFrm : Form
    {
        public string sCaption = string.Empty;

        private PictureBox pictureBox1;
        private Label lblCaption;
        private TextBox tbCaption;
        private Button btnSaveCaption;
        private Button btnDelete;
        private Button btnClose;

        public ImageViewerFrm(Image image, string sCurrentCaption)
        {
            InitializeComponent();
            pictureBox1.Image = image;
            tbCaption.Text = sCurrentCaption;
        }

        private void btnSaveCaption_Click(object sender, EventArgs e)
        {
            sCaption = tbCaption.Text.Trim();
            DialogResult = DialogResult.Retry;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Ignore;
        }

        private void InitializeComponent()
        {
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
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(620, 420);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new System.Drawing.Point(8, 440);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Text = "Caption:";
            // 
            // tbCaption
            // 
            this.tbCaption.Location = new System.Drawing.Point(70, 437);
            this.tbCaption.Name = "tbCaption";
            this.tbCaption.Size = new System.Drawing.Size(558, 20);
            // 
            // btnSaveCaption
            // 
            this.btnSaveCaption.Location = new System.Drawing.Point(8, 468);
            this.btnSaveCaption.Name = "btnSaveCaption";
            this.btnSaveCaption.Size = new System.Drawing.Size(110, 23);
            this.btnSaveCaption.Text = "Save Caption";
            this.btnSaveCaption.Click += new System.EventHandler(this.btnSaveCaption_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(124, 468);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 23);
            this.btnDelete.Text = "Delete File";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(548, 468);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.Text = "Close";
            // 
            // ImageViewerFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(640, 505);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.tbCaption);
            this.Controls.Add(this.btnSaveCaption);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Name = "ImageViewerFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
