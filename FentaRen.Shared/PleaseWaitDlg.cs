using System.Windows.Forms;

namespace FentaRen
{
    /// <summary>
    /// A small window that tells the user what a long task is doing.
    /// </summary>
    public partial class PleaseWaitDlg : Form
    {
        public PleaseWaitDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the step now under way; the window is repainted at once, since the caller keeps
        /// the UI thread busy.
        /// </summary>
        public void SetMessage(string sMessage)
        {
            lblMessage.Text = sMessage;
            Refresh();
        }
    }
}
