using System;
using System.Windows.Forms;
using FentaRen.PlugIns.PrePlanning;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// Asks whom an invoice is made out to when neither the location nor a billing party says. The
    /// boxes start from the billing party or the location when given; the state from the
    /// department's. Canada asks for a province and postal code, New Zealand and Australia for a
    /// post code only.
    /// </summary>
    public class EnterInvoiceOwnerInfoDlg : Form
    {
        /// <summary>
        /// These are set only on OK; after Cancel they stay empty.
        /// </summary>
        public string sOwnerName = string.Empty;
        public string sOwnerAddress = string.Empty;
        public string sOwnerCity = string.Empty;
        public string sOwnerState = string.Empty;
        public string sOwnerZip = string.Empty;
        public string sOwnerPhone = string.Empty;

        private TextBox tbName;
        private TextBox tbAddress;
        private TextBox tbCity;
        private TextBox tbState;
        private TextBox tbZip;
        private TextBox tbPhone;
        private Label lblState;
        private Label lblZip;
        private Button btnOK;
        private Button btnCancel;

        public EnterInvoiceOwnerInfoDlg(bool bCanadian, bool bNewZealand, bool bAustralia, BillingParty billingParty, Location location, string sState)
        {
            InitializeComponent();
            // The department's state goes in first, so it stays unless a billing party is given or
            // the location has an owner state.
            tbState.Text = sState;
            // A billing party wins over the location.
            if (billingParty != null)
            {
                tbName.Text = billingParty.Name;
                tbAddress.Text = billingParty.Address;
                tbCity.Text = billingParty.City;
                tbState.Text = billingParty.State;
                tbZip.Text = billingParty.Zip;
                tbPhone.Text = billingParty.Phone;
            }
            else if (location != null)
            {
                tbName.Text = location.OwnerName;
                tbAddress.Text = location.GetOwnerAddress();
                tbCity.Text = location.OwnerCity;
                if (location.OwnerState.Length > 0)
                    tbState.Text = location.OwnerState;
                tbZip.Text = location.OwnerZip;
                tbPhone.Text = location.OwnerPhone;
            }
            // Canadian wins if more than one country flag is set.
            if (bCanadian)
            {
                lblState.Text = "Province";
                lblZip.Text = "Postal Code";
            }
            else if (bNewZealand || bAustralia)
            {
                // The hidden box keeps its text, and OK still returns it as sOwnerState.
                lblState.Visible = false;
                tbState.Visible = false;
                lblZip.Text = "Post Code";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the name is required; the other fields may be empty.
            if (tbName.Text.Trim().Length == 0)
            {
                MessageBox.Show("The name is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbName.Focus();
                return;
            }
            sOwnerName = tbName.Text.Trim();
            sOwnerAddress = tbAddress.Text.Trim();
            sOwnerCity = tbCity.Text.Trim();
            sOwnerState = tbState.Text.Trim();
            sOwnerZip = tbZip.Text.Trim();
            sOwnerPhone = tbPhone.Text.Trim();
            // Setting DialogResult closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Rows are 28 px apart, so row 4, the ZIP row, has its label at y 125. The state and ZIP
        /// labels start as State and ZIP Code, and the constructor may relabel them.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbName = new TextBox();
            this.tbAddress = new TextBox();
            this.tbCity = new TextBox();
            this.tbState = new TextBox();
            this.tbZip = new TextBox();
            this.tbPhone = new TextBox();
            this.lblState = new Label();
            this.lblZip = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            string[] saLabels = { "Name", "Address", "City", null, null, "Phone" };
            TextBox[] boxes = { tbName, tbAddress, tbCity, tbState, tbZip, tbPhone };
            for (int i = 0; i < boxes.Length; i++)
            {
                Label label = i == 3 ? lblState : i == 4 ? lblZip : new Label();
                label.Location = new System.Drawing.Point(10, 13 + 28 * i);
                label.Size = new System.Drawing.Size(90, 20);
                label.Text = saLabels[i] ?? (i == 3 ? "State" : "ZIP Code");
                boxes[i].Location = new System.Drawing.Point(105, 10 + 28 * i);
                boxes[i].Size = new System.Drawing.Size(260, 20);
                this.Controls.Add(label);
                this.Controls.Add(boxes[i]);
            }
            this.tbName.Name = "tbName";
            this.btnOK.Location = new System.Drawing.Point(209, 184); this.btnOK.Size = new System.Drawing.Size(75, 23); this.btnOK.Name = "btnOK"; this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(290, 184); this.btnCancel.Size = new System.Drawing.Size(75, 23); this.btnCancel.Name = "btnCancel"; this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(378, 218);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterInvoiceOwnerInfoDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Invoice To";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
