using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.AppSettings;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Subscriptions
{
    /// <summary>
    /// Manage Subscriptions: the locations with their subscription membership and payments. A
    /// location is marked a member or not and saved; payments are entered through
    /// EnterPaymentsFrm, for the selected location or by scanning, and deleted with an audit line.
    /// A location is current when it has a payment since the subscription year last began.
    /// </summary>
    public partial class EditSubscriptionsFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private string m_sCWD = string.Empty;
        private string m_sFFNameLoggedIn = string.Empty;
        private int m_iLoggedInFirefighterID = -1;
        SQL myDB;
        private Settings myAppSettings;
        private List<SubscriptionLocation> m_listLocations = new List<SubscriptionLocation>();

        public EditSubscriptionsFrm(OleDbConnection dbconn, string sCWD, string sFFNameLoggedIn, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            Init(sCWD, sFFNameLoggedIn, iLoggedInFirefighterID);
            myDB = new SQL(m_dbconn);
            myAppSettings = new Settings(m_dbconn);
        }

        public EditSubscriptionsFrm(SqlConnection dbSQLconn, string sCWD, string sFFNameLoggedIn, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            Init(sCWD, sFFNameLoggedIn, iLoggedInFirefighterID);
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new Settings(m_dbSQLconn);
        }

        public EditSubscriptionsFrm(MySqlConnection mySQLconn, string sCWD, string sFFNameLoggedIn, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            Init(sCWD, sFFNameLoggedIn, iLoggedInFirefighterID);
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new Settings(m_MySQLconn);
        }

        private void Init(string sCWD, string sFFNameLoggedIn, int iLoggedInFirefighterID)
        {
            m_sCWD = sCWD;
            m_sFFNameLoggedIn = sFFNameLoggedIn;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
        }

        private void EditSubscriptionsFrm_Load(object sender, EventArgs e)
        {
            // The subscription year begins on January 1 unless the user picks another day.
            dtpYearBegins.Value = new DateTime(DateTime.Now.Year, 1, 1);
            // The handler is attached only after the default date is set, so that assignment does
            // not start a load before the LoadLocations call below.
            dtpYearBegins.ValueChanged += new EventHandler(dtpYearBegins_ValueChanged);
            LoadLocations();
        }

        private void LoadLocations()
        {
            try
            {
                // The selection is taken by ID before the list is cleared, so the same location is
                // selected again after the reload. -1 matches no location.
                int iSelectedID = SelectedLocation() == null ? -1 : SelectedLocation().ID;
                m_listLocations.Clear();
                myDB.GetLocations(ref m_listLocations, cbOnlyPrePlans.Checked, myAppSettings.SortLocationsByName);

                lvLocations.Items.Clear();
                foreach (SubscriptionLocation loc in m_listLocations)
                {
                    DateTime dtLast = loc.MostRecentPayment();
                    ListViewItem item = new ListViewItem(loc.LocationName);
                    item.SubItems.Add(loc.GetAddress());
                    item.SubItems.Add(loc.OwnerName);
                    item.SubItems.Add(loc.SubscriptionMember ? "Yes" : "No");
                    // A most recent payment of DateTime.MinValue is shown as a blank cell.
                    item.SubItems.Add(dtLast == DateTime.MinValue ? "" : dtLast.ToShortDateString());
                    // Whether a location is current depends on the year-begins date, which is why
                    // changing that picker reloads the list.
                    item.SubItems.Add(loc.IsCurrent(dtpYearBegins.Value) ? "Yes" : "No");
                    item.Tag = loc;
                    lvLocations.Items.Add(item);
                    if (loc.ID == iSelectedID)
                        item.Selected = true;
                }
                // If the previous location is no longer listed, nothing is selected and
                // ShowLocation clears the payments list.
                ShowLocation();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private SubscriptionLocation SelectedLocation()
        {
            // Only the first selected item counts. Its Tag holds the SubscriptionLocation set in
            // LoadLocations.
            return lvLocations.SelectedItems.Count > 0 ? (SubscriptionLocation)lvLocations.SelectedItems[0].Tag : null;
        }

        /// <summary>
        /// Any code outside 1 to 4 is shown as a blank.
        /// </summary>
        private static string GetPaymentType(int iPaymentType)
        {
            // The codes EnterPaymentsFrm stores.
            switch (iPaymentType)
            {
                case 1: return "Cash";
                case 2: return "Check";
                case 3: return "Credit Card";
                case 4: return "Other";
                default: return "";
            }
        }

        private void ShowLocation()
        {
            SubscriptionLocation loc = SelectedLocation();
            lvPayments.Items.Clear();
            // The checkbox is cleared when nothing is selected, so it never shows the state of a
            // location that is no longer selected.
            chkSubscriptionMember.Checked = loc != null && loc.SubscriptionMember;
            if (loc == null)
                return;

            foreach (PaymentHistory ph in loc.listPayments)
            {
                ListViewItem item = new ListViewItem(ph.DatePaid.ToShortDateString());
                item.SubItems.Add(ph.Amount.ToString("C2"));
                item.SubItems.Add(GetPaymentType(ph.PaymentType));
                // A check number of -1 means there is none, and it is shown blank.
                item.SubItems.Add(ph.CheckNumber == -1 ? "" : ph.CheckNumber.ToString());
                item.SubItems.Add(ph.ReceivedBy);
                item.SubItems.Add(ph.Category);
                item.SubItems.Add(ph.Note);
                item.Tag = ph;
                lvPayments.Items.Add(item);
            }
        }

        private void lvLocations_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowLocation();
        }

        private void cbOnlyPrePlans_CheckedChanged(object sender, EventArgs e)
        {
            LoadLocations();
        }

        private void dtpYearBegins_ValueChanged(object sender, EventArgs e)
        {
            LoadLocations();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            SubscriptionLocation loc = SelectedLocation();
            if (loc == null)
                return;
            // The checkbox's state is what gets saved. The list reloads only when the update
            // reports success.
            if (myDB.UpdateSubscriptionMember(loc.ID, chkSubscriptionMember.Checked))
                LoadLocations();
        }

        private void EnterPayments(int iLocationID)
        {
            try
            {
                EnterPaymentsFrm frm;
                // The dialog gets the same kind of connection this form was built with. MySQL is
                // tried first, then SQL Server, and OleDb is used otherwise.
                if (m_MySQLconn != null)
                    frm = new EnterPaymentsFrm(m_MySQLconn, m_sCWD, m_listLocations, iLocationID, m_sFFNameLoggedIn);
                else if (m_dbSQLconn != null)
                    frm = new EnterPaymentsFrm(m_dbSQLconn, m_sCWD, m_listLocations, iLocationID, m_sFFNameLoggedIn);
                else
                    frm = new EnterPaymentsFrm(m_dbconn, m_sCWD, m_listLocations, iLocationID, m_sFFNameLoggedIn);

                // OK means at least one payment was posted.
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadLocations();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbEnterPayment_Click(object sender, EventArgs e)
        {
            SubscriptionLocation loc = SelectedLocation();
            if (loc == null)
            {
                MessageBox.Show("Select a location first", "Enter Payment", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            EnterPayments(loc.ID);
        }

        private void tsbScanPayments_Click(object sender, EventArgs e)
        {
            // -1 names no location, so the dialog starts without a preselected one.
            EnterPayments(-1);
        }

        private void tsbDeletePayment_Click(object sender, EventArgs e)
        {
            SubscriptionLocation loc = SelectedLocation();
            if (loc == null || lvPayments.SelectedItems.Count == 0)
                return;
            // The Tag holds the PaymentHistory set in ShowLocation.
            PaymentHistory ph = (PaymentHistory)lvPayments.SelectedItems[0].Tag;
            if (MessageBox.Show("Delete the payment of " + ph.Amount.ToString("C2") + " made on " + ph.DatePaid.ToShortDateString() + "?", "Delete Payment",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The location name, amount and date are passed as display text for the audit line,
            // along with the logged-in firefighter's ID.
            if (myDB.DeletePaymentHistory(ph.ID, loc.LocationName, ph.Amount.ToString("C2"), ph.DatePaid.ToShortDateString(), m_iLoggedInFirefighterID))
                LoadLocations();
        }
    }
}
