using System;
using System.Windows.Forms;

namespace FentaRen
{
    /// <summary>Edits the text of one personnel note.</summary>
    public partial class EditFFNoteDlg : Form
    {
        public EditFFNoteDlg()
        {
            InitializeComponent();
        }

        public string NewNote
        {
            get { return rtbNote.Text.Trim(); }
        }

        public void SetText(string sNote)
        {
            rtbNote.Text = sNote;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // NewNote is trimmed, so a note of only spaces or line breaks counts as empty and the
            // dialog stays open until text is entered or Cancel is pressed.
            if (NewNote.Length == 0)
            {
                MessageBox.Show("You must enter a note", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
