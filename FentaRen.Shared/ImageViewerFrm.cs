using System;
using System.Drawing;
using System.Windows.Forms;

namespace FentaRen
{
    /// <summary>
    /// Shows a member's file with its caption. Save Caption closes with Retry (the new caption in
    /// sCaption), Delete File with Ignore, Close with Cancel.
    /// </summary>
    public partial class ImageViewerFrm : Form
    {
        public string sCaption = string.Empty;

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
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Ignore;
            Close();
        }
    }
}
