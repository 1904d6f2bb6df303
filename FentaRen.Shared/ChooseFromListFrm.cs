using System;
using System.Windows.Forms;

namespace FentaRen
{
    /// <summary>
    /// Picks one entry of a code list. With bSearch the keyword box narrows the list to the entries
    /// whose text holds the keyword; the pick comes back whole in sChoice. Incentives' NFIRS
    /// searches and Subscriptions' EnterPaymentsFrm open it.
    /// </summary>
    public class ChooseFromListFrm : Form
    {
        private ComboBox.ObjectCollection m_items;
        public string sChoice = string.Empty;

        private Label label1;
        private TextBox tbKeyword;
        private Button btnSearch;
        private ListBox lbChoices;
        private Button btnOK;
        private Button btnCancel;

        public ChooseFromListFrm(ComboBox.ObjectCollection items, string sTitle, bool bSearch)
        {
            InitializeComponent();
            m_items = items;
            this.Text = sTitle;
            label1.Visible = bSearch;
            tbKeyword.Visible = bSearch;
            btnSearch.Visible = bSearch;
            // An empty keyword matches every entry, so the list starts full, and a form opened
            // without bSearch shows everything.
            DoSearch();
        }

        private void DoSearch()
        {
            lbChoices.Items.Clear();
            string sKeyword = tbKeyword.Text.Trim().ToUpper();
            foreach (object oItem in m_items)
            {
                // Upper-casing both sides makes the match case-insensitive.
                if (sKeyword.Length == 0 || oItem.ToString().ToUpper().Contains(sKeyword))
                {
                    // Only the entry's text is kept, so sChoice holds text, not the original
                    // object.
                    lbChoices.Items.Add(oItem.ToString());
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DoSearch();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nothing is selected, so the dialog stays open.
            if (lbChoices.SelectedIndex == -1)
            {
                MessageBox.Show("You must choose an entry", "Choose", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            sChoice = lbChoices.SelectedItem.ToString();
            // Setting DialogResult closes a modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void lbChoices_DoubleClick(object sender, EventArgs e)
        {
            btnOK_Click(sender, e);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.tbKeyword = new TextBox();
            this.btnSearch = new Button();
            this.lbChoices = new ListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(8, 11); this.label1.Size = new System.Drawing.Size(60, 20); this.label1.Text = "Keyword";
            this.tbKeyword.Location = new System.Drawing.Point(70, 8); this.tbKeyword.Size = new System.Drawing.Size(330, 20); this.tbKeyword.Name = "tbKeyword";
            this.btnSearch.Location = new System.Drawing.Point(410, 6); this.btnSearch.Size = new System.Drawing.Size(75, 23); this.btnSearch.Name = "btnSearch"; this.btnSearch.Text = "Search";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.lbChoices.Location = new System.Drawing.Point(8, 36); this.lbChoices.Size = new System.Drawing.Size(477, 290); this.lbChoices.Name = "lbChoices";
            this.lbChoices.DoubleClick += new EventHandler(this.lbChoices_DoubleClick);
            this.btnOK.Location = new System.Drawing.Point(329, 334); this.btnOK.Size = new System.Drawing.Size(75, 23); this.btnOK.Name = "btnOK"; this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(410, 334); this.btnCancel.Size = new System.Drawing.Size(75, 23); this.btnCancel.Name = "btnCancel"; this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnSearch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 366);
            this.Controls.AddRange(new Control[] { this.label1, this.tbKeyword, this.btnSearch, this.lbChoices, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseFromListFrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
