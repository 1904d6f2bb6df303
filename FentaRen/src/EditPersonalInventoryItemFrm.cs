using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace FentaRen
{
    /// <summary>
    /// Edits one item of a member's personal inventory and saves it (OK) in PersonalInventory.
    /// </summary>
    public partial class EditPersonalInventoryItemFrm : Form
    {
        private SQL myDB = null;
        private bool bIsMySQL = false;
        private PersonalInventoryItem m_item = null;
        private int m_iLoggedInFFID = -1;
        private int m_iFFID = -1;

        public EditPersonalInventoryItemFrm(OleDbConnection dbconn, PersonalInventoryItem item, int iLoggedInFFID, int iFFID)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            SetItem(item, iLoggedInFFID, iFFID);
        }

        public EditPersonalInventoryItemFrm(SqlConnection dbSQLconn, PersonalInventoryItem item, int iLoggedInFFID, int iFFID)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            SetItem(item, iLoggedInFFID, iFFID);
        }

        public EditPersonalInventoryItemFrm(MySqlConnection mySQLconn, PersonalInventoryItem item, int iLoggedInFFID, int iFFID)
        {
            InitializeComponent();
            bIsMySQL = true;
            myDB = new SQL(mySQLconn);
            SetItem(item, iLoggedInFFID, iFFID);
        }

        private void SetItem(PersonalInventoryItem item, int iLoggedInFFID, int iFFID)
        {
            m_item = item;
            m_iLoggedInFFID = iLoggedInFFID;
            m_iFFID = iFFID;
            tbEquipment.Text = item.sEquipment;
            tbSerialNumber.Text = item.sSerialNumber;
            tbDescription.Text = item.sDescription;
            tbCode.Text = item.sCode;
            tbItemSize.Text = item.sItemSize;
            tbLocation.Text = item.sLocation;
            // A cost of zero or less shows as empty, which saves back as 0.
            tbCost.Text = item.dCost > 0 ? item.dCost.ToString("F2") : string.Empty;
            // DateTime.MinValue means no date; an unchecked picker writes it back on save.
            dtpPurchaseDate.Checked = item.dtPurchaseDate != DateTime.MinValue;
            if (dtpPurchaseDate.Checked)
            {
                dtpPurchaseDate.Value = item.dtPurchaseDate;
            }
            dtpIssuedDate.Checked = item.dtIssuedDate != DateTime.MinValue;
            if (dtpIssuedDate.Checked)
            {
                dtpIssuedDate.Value = item.dtIssuedDate;
            }
        }

        /// <summary>
        /// Trims and doubles single quotes; MySQL also treats a backslash as an escape, so it is
        /// doubled there too. Example: a\b's becomes 'a\\b''s' on MySQL and 'a\b''s' elsewhere.
        /// </summary>
        private string Quote(string sText)
        {
            string s = sText.Trim();
            if (bIsMySQL)
            {
                s = s.Replace("\\", "\\\\");
            }
            return "'" + s.Replace("'", "''") + "'";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tbEquipment.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter the equipment", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            double dCost;
            // A "$" is stripped, and text that still does not parse saves as 0 with no warning.
            // Parsing uses the current culture but the SQL gets an invariant-culture number, so
            // "$12.50" is written as 12.5.
            if (!double.TryParse(tbCost.Text.Replace("$", ""), out dCost))
            {
                dCost = 0;
            }
            StringBuilder sb = new StringBuilder();
            // Matching on the firefighter as well as the equipment ID updates the row only while
            // the item belongs to m_iFFID.
            sb.AppendFormat("UPDATE PersonalInventory SET Equipment = {0}, SerialNumber = {1}, Description = {2}, Code = {3}, ItemSize = {4}, Location = {5}, Cost = {6}, " +
                "PurchaseDate = {7}, IssuedDate = {8} WHERE FirefighterID = {9} AND EquipmentID = {10}",
                Quote(tbEquipment.Text), Quote(tbSerialNumber.Text), Quote(tbDescription.Text), Quote(tbCode.Text), Quote(tbItemSize.Text), Quote(tbLocation.Text),
                dCost.ToString(CultureInfo.InvariantCulture), myDB.GetDateLiteral(dtpPurchaseDate.Checked ? dtpPurchaseDate.Value.Date : DateTime.MinValue),
                myDB.GetDateLiteral(dtpIssuedDate.Checked ? dtpIssuedDate.Value.Date : DateTime.MinValue), m_iFFID, m_item.iEquipmentID);
            myDB.ExecuteSQL(sb.ToString());
            // The audit record is made under the logged-in user, not the member being edited.
            myDB.InsertAuditRecord(tbEquipment.Text.Trim(), "Personal inventory item edited", m_iLoggedInFFID);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
