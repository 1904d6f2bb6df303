using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace FentaRen
{
    /// <summary>
    /// Lists every member's personal inventory items whose equipment, serial number or
    /// description contains the search text.
    /// </summary>
    public partial class SearchAllPersonalInventoryFrm : Form
    {
        private SQL myDB = null;
        private string m_sCWD = string.Empty;
        private List<Firefighter> m_listFFs = new List<Firefighter>();
        private List<PersonalInventory> listPersonalInventories = new List<PersonalInventory>();

        public SearchAllPersonalInventoryFrm(OleDbConnection dbconn, string sCWD, List<Firefighter> listFFs)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            m_sCWD = sCWD;
            m_listFFs = listFFs;
        }

        public SearchAllPersonalInventoryFrm(SqlConnection dbSQLconn, string sCWD, List<Firefighter> listFFs)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            m_sCWD = sCWD;
            m_listFFs = listFFs;
        }

        public SearchAllPersonalInventoryFrm(MySqlConnection mySQLconn, string sCWD, List<Firefighter> listFFs)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            m_sCWD = sCWD;
            m_listFFs = listFFs;
        }

        private void SearchAllPersonalInventoryFrm_Load(object sender, EventArgs e)
        {
            // Inventories are read once when the form loads. Typing only filters this in-memory
            // list, so later database changes appear only after the form is reopened.
            myDB.GetPersonalInventories(ref listPersonalInventories);
            ShowResults();
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            ShowResults();
        }

        private void ShowResults()
        {
            string sSearch = tbSearch.Text.Trim().ToLower();
            // The grid is rebuilt from scratch on every keystroke, so rows never pile up across
            // searches.
            dgvResults.Rows.Clear();
            foreach (PersonalInventory pi in listPersonalInventories)
            {
                string sFF = string.Empty;
                // This is a linear lookup of the owner's name. If no firefighter matches, the
                // items are still listed with an empty name.
                foreach (Firefighter ff in m_listFFs)
                {
                    if (ff.FFID == pi.iFirefighterID)
                    {
                        sFF = ff.FFName;
                        break;
                    }
                }
                foreach (PersonalInventoryItem item in pi.listInventoryItems)
                {
                    // An empty or all-space search matches every item. Otherwise matching is a
                    // case-insensitive substring test on the three fields.
                    if (sSearch.Length == 0 || item.sEquipment.ToLower().Contains(sSearch) || item.sSerialNumber.ToLower().Contains(sSearch) ||
                        item.sDescription.ToLower().Contains(sSearch))
                    {
                        // The value order must follow the grid's column order: firefighter,
                        // equipment, serial number, description.
                        dgvResults.Rows.Add(sFF, item.sEquipment, item.sSerialNumber, item.sDescription);
                    }
                }
            }
        }
    }
}
