using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// Picks an incident type by keyword or number, or from the ten types used most. The pick comes
    /// back in sChoice as "number description", as the incident type list shows it.
    /// </summary>
    public class ChooseIncidentTypeFrm : Form
    {
        private List<IncidentType> m_listIncidentTypes = new List<IncidentType>();
        public string sChoice = string.Empty;

        private Label label1;
        private TextBox tbKeyword;
        private Button btnSearch;
        private ListBox lbChoices;
        private Label label2;
        private ListBox lbTopTen;

        public ChooseIncidentTypeFrm(List<IncidentType> listIncidentTypes, List<IncidentType> listTopTenIncidentTypes)
        {
            InitializeComponent();
            m_listIncidentTypes = listIncidentTypes;
            // The top ten is listed once, so later changes to that list do not show in the form.
            foreach (IncidentType it in listTopTenIncidentTypes)
            {
                lbTopTen.Items.Add(it.m_sIncidentTypeNumber + " " + it.m_sIncidentTypeDescription);
            }
        }

        /// <summary>
        /// A type matches when its description holds the keyword (any case) or its number is the
        /// keyword.
        /// </summary>
        private void DoSearch()
        {
            // Whitespace-only input counts as empty. Without this check the empty keyword would be
            // contained in every description, so every type would match.
            if (tbKeyword.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter a number or keyword!");
                tbKeyword.Focus();
                return;
            }
            string sKeyword = tbKeyword.Text.Trim();
            lbChoices.Items.Clear();
            foreach (IncidentType it in m_listIncidentTypes)
            {
                // The number must equal the whole trimmed keyword, so "11" does not find "111". A
                // description matches on any substring: "alarm" finds "False Alarm".
                if (it.m_sIncidentTypeNumber == sKeyword || it.m_sIncidentTypeDescription.ToUpper().Contains(sKeyword.ToUpper()))
                {
                    lbChoices.Items.Add(it.m_sIncidentTypeNumber + " " + it.m_sIncidentTypeDescription);
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DoSearch();
        }

        private void lbChoices_DoubleClick(object sender, EventArgs e)
        {
            ListBox lb = (ListBox)sender;
            // Both list boxes share this handler, so sender tells which was clicked. With nothing
            // selected the dialog stays open.
            if (lb.SelectedIndex != -1)
            {
                sChoice = lb.SelectedItem.ToString();
                // Setting DialogResult closes the dialog when it is shown modally.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.tbKeyword = new TextBox();
            this.btnSearch = new Button();
            this.lbChoices = new ListBox();
            this.label2 = new Label();
            this.lbTopTen = new ListBox();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(8, 11); this.label1.Size = new System.Drawing.Size(110, 20); this.label1.Text = "Number or keyword";
            this.tbKeyword.Location = new System.Drawing.Point(120, 8); this.tbKeyword.Size = new System.Drawing.Size(280, 20); this.tbKeyword.Name = "tbKeyword";
            this.btnSearch.Location = new System.Drawing.Point(410, 6); this.btnSearch.Size = new System.Drawing.Size(75, 23); this.btnSearch.Name = "btnSearch"; this.btnSearch.Text = "Search";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.lbChoices.Location = new System.Drawing.Point(8, 36); this.lbChoices.Size = new System.Drawing.Size(477, 200); this.lbChoices.Name = "lbChoices";
            this.lbChoices.DoubleClick += new EventHandler(this.lbChoices_DoubleClick);
            this.label2.Location = new System.Drawing.Point(8, 244); this.label2.Size = new System.Drawing.Size(300, 20); this.label2.Text = "Top ten (double-click to choose)";
            this.lbTopTen.Location = new System.Drawing.Point(8, 266); this.lbTopTen.Size = new System.Drawing.Size(477, 150); this.lbTopTen.Name = "lbTopTen";
            this.lbTopTen.DoubleClick += new EventHandler(this.lbChoices_DoubleClick);
            this.AcceptButton = this.btnSearch;
            this.ClientSize = new System.Drawing.Size(494, 424);
            this.Controls.AddRange(new Control[] { this.label1, this.tbKeyword, this.btnSearch, this.lbChoices, this.label2, this.lbTopTen });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseIncidentTypeFrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Choose Incident Type";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
