using System;
using System.Windows.Forms;

namespace FentaRen
{
    /// <summary>
    /// Lets the user pick one entry of a combo box's items from a list that narrows as a search
    /// text is typed (when bSearch is set). The chosen text is left in sChoice for the caller,
    /// which selects it in its combo box (Subscriptions' EnterPaymentsFrm, Incentives' NFIRS
    /// searches).
    /// </summary>
    public class ChooseFromListFrm : Form
    {
        public string sChoice = string.Empty;
        private ComboBox.ObjectCollection m_Items;
        private TextBox tbSearch;
        private ListBox lbItems;
        private Button btnOK;
        private Button btnCancel;

        public ChooseFromListFrm(ComboBox.ObjectCollection items, string sTitle, bool bSearch)
        {
            InitializeComponent();
            m_Items = items;
            Text = sTitle;
            tbSearch.Visible = bSearch;
            FillList();
        }

        private void FillList()
        {
            lbItems.Items.Clear();
            foreach (object o in m_Items)
            {
                if (o.ToString().IndexOf(tbSearch.Text, StringComparison.OrdinalIgnoreCase) >= 0)
                    lbItems.Items.Add(o.ToString());
            }
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            FillList();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lbItems.SelectedIndex == -1)
                return;
            sChoice = lbItems.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.lbItems = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbSearch
            // 
            this.tbSearch.Location = new System.Drawing.Point(12, 12);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(360, 20);
            this.tbSearch.TabIndex = 0;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // lbItems
            // 
            this.lbItems.Location = new System.Drawing.Point(12, 40);
            this.lbItems.Name = "lbItems";
            this.lbItems.Size = new System.Drawing.Size(360, 264);
            this.lbItems.TabIndex = 1;
            this.lbItems.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 316);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 316);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // ChooseFromListFrm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 351);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.lbItems);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseFromListFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
