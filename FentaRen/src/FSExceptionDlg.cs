using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace FentaRen
{
    /// <summary>
    /// Shows an exception that FSExceptions handled, with its stack trace; the full entry has
    /// already gone to the exception log.
    /// </summary>
    public class FSExceptionDlg : Form
    {
        private TextBox tbException;
        private Button btnOk;

        public FSExceptionDlg(string sTitle, string sException, string sStackTrace, StringBuilder sbFullLogEntry)
        {
            tbException = new TextBox();
            tbException.Multiline = true;
            tbException.ReadOnly = true;
            tbException.ScrollBars = ScrollBars.Both;
            tbException.Dock = DockStyle.Fill;
            tbException.Text = sException + (sStackTrace.Length > 0 ? "\r\n\r\n" + sStackTrace : "");

            btnOk = new Button();
            btnOk.Text = "&Ok";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.DialogResult = DialogResult.OK;

            Controls.Add(tbException);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            ClientSize = new Size(640, 400);
            StartPosition = FormStartPosition.CenterScreen;
            Text = sTitle;
        }
    }
}
