using System.Windows.Forms;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// A small window that tells the user which step of a long load is under way.
    /// </summary>
    public class PleaseWaitDlg : Form
    {
        private Label lblMessage;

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

        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "Please wait...";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PleaseWaitDlg
            // 
            this.ClientSize = new System.Drawing.Size(360, 90);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PleaseWaitDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please Wait";
            this.ResumeLayout(false);
        }
    }
}
