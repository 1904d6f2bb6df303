/*
 * Takes one inventory item and inserts a copy of it as an Equipment row in an apparatus
 * compartment the user picks. After the insert, the Inventory row is deleted, has its quantity
 * lowered by one, or is left as it is. Each of the three constructors takes one kind of database
 * connection and builds the SQL helper that every query here goes through. On load the apparatus
 * list is read once and fills the first combo. Picking an apparatus loads its compartments into
 * the second combo, and Move checks both picks, turns the names back into IDs, runs the statements
 * and writes an audit record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using FentaRen.PlugIns.PPE;

namespace FentaRen.PlugIns.Inventory
{
    public partial class MoveInventoryTOApparatusFrm : Form
    {
        private System.Data.OleDb.OleDbConnection m_dbconn;
        private System.Data.SqlClient.SqlConnection m_dbSQLconn;
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
        /// <summary>
        /// Both flags stay false on the OLE DB path; they choose the date format in
        /// MoveInventoryToApparatus and whether GetText doubles backslashes.
        /// </summary>
        private bool bIsSQLServer;
        private bool bIsMySQL;
        /// <summary>
        /// Passed to InsertAuditRecord after a successful move; it stays -1 only until a
        /// constructor sets it.
        /// </summary>
        private int m_iLoggedInFFID = -1; 
        private SQL myDB;
        /// <summary>
        /// Filled by Load; both the apparatus combo and GetApparatusID read it, so name-to-ID
        /// lookups depend on Load having run first.
        /// </summary>
        private List<Apparatus> listApparatus = new List<Apparatus>();
        private InventoryItem myIIToMove;

        public MoveInventoryTOApparatusFrm(System.Data.OleDb.OleDbConnection dbconn, InventoryItem myIIToMove, int iLoggedInFFID)
        {
            InitializeComponent();
            
            m_dbconn = dbconn;
            this.myIIToMove = myIIToMove;
            m_iLoggedInFFID = iLoggedInFFID;
            myDB = new SQL(m_dbconn);
        }
        
        /// <summary>
        /// Sets bIsSQLServer, so purchase dates are written in the compact yyyyMMdd form.
        /// </summary>
        public MoveInventoryTOApparatusFrm(System.Data.SqlClient.SqlConnection dbSQLconn, InventoryItem myIIToMove, int iLoggedInFFID)
        {
            InitializeComponent();
            
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            this.myIIToMove = myIIToMove;
            m_iLoggedInFFID = iLoggedInFFID;
            myDB = new SQL(m_dbSQLconn);
        }

        /// <summary>
        /// Sets bIsMySQL, so GetText also doubles backslashes.
        /// </summary>
        public MoveInventoryTOApparatusFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, InventoryItem myIIToMove, int iLoggedInFFID)
        {
            InitializeComponent();

            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            this.myIIToMove = myIIToMove;
            m_iLoggedInFFID = iLoggedInFFID;
            myDB = new SQL(m_MySQLconn);
        }

        private void MoveInventoryTOApparatusFrm_Load(object sender, EventArgs e)
        {
            myDB.GetApparatusData(ref listApparatus);
            PopulateApparatus();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The "from" part is added only when Location is non-empty; for example, Item "Helmet"
            // and Location "Shelf 2" give "move Helmet from Shelf 2 to the selected apparatus?".
            sb.AppendFormat("Are you sure you want to move {0}{1} to the selected apparatus?", myIIToMove.Item, myIIToMove.Location.Length > 0 ? " from " + myIIToMove.Location : "");
            lblMessage.Text = sb.ToString();
            // Setting Length to zero empties the builder so it can be reused for the second
            // message.
            sb.Length = 0;
            // cbZero is offered only when exactly one item is left, because only then would a move
            // empty the row: checked keeps a zero-quantity row, unchecked deletes it.
            if (myIIToMove.Quantity == 1)
            {
                cbZero.Visible = true;
                sb.AppendFormat("There is only one {0} in inventory.  If you move it, there will be none left in inventory.", myIIToMove.Item);
            }
            else
            {
                // Adds an "s" unless the name already ends in one; for example, Quantity 5 and
                // Item "Glove" give "There are 5 Gloves ... there will be 4 left".
                sb.AppendFormat("There are {0} {1}{2} in inventory.  If you move one, there will be {3} left in inventory.", myIIToMove.Quantity, myIIToMove.Item, myIIToMove.Item.EndsWith("s") ? "" : "s", myIIToMove.Quantity-1);
                cbZero.Visible = false;
            }
            lblInventoryMessage.Text = sb.ToString();

        }

        private void PopulateApparatus()
        {
            // Index 0 is a blank entry that the selection checks treat as "nothing chosen".
            cbApparatus.Items.Add("");
            foreach (Apparatus a in listApparatus)
            {
                cbApparatus.Items.Add(a.ApparatusName);
            }
        }

        /// <summary>
        /// Returns the ID of the first apparatus whose name matches exactly, or -1 if none does, so
        /// a duplicate name always resolves to the first entry.
        /// </summary>
        private int GetApparatusID(string sApparatusName)
        {
            int iApparatusID = -1;

            foreach (Apparatus a in listApparatus)
            {
                if (a.ApparatusName == sApparatusName)
                {
                    iApparatusID = a.ID;
                    break;
                }
            }

            return iApparatusID;
        }

        /// <summary>
        /// Queries the compartments again on each call instead of reusing the combo's list; returns
        /// -1 when no name matches.
        /// </summary>
        private int GetCompartmentID(int iApparatusID, string sCompartmentName)
        {
            int iCompartmentID = -1;
            List<Compartment> listCompartment = new List<Compartment>();

            myDB.GetCompartmentData(ref listCompartment, iApparatusID);
            foreach (Compartment c in listCompartment)
            {
                if (c.Name == sCompartmentName)
                {
                    iCompartmentID = c.ID;
                    break;
                }
            }

            return iCompartmentID;
        }

        private void cbApparatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((cbApparatus.SelectedIndex != -1) && (cbApparatus.SelectedIndex != 0))
            {
                int iApparatusID = GetApparatusID(cbApparatus.Text);
                // Clearing the list and putting the blank back first keeps index 0 as the "none"
                // entry that btnMove_Click checks for.
                cbCompartment.Items.Clear();
                cbCompartment.Items.Add("");
                List<Compartment> listCompartment = new List<Compartment>();
                myDB.GetCompartmentData(ref listCompartment, iApparatusID);
                foreach (Compartment c in listCompartment)
                {
                    cbCompartment.Items.Add(c.Name);
                }
            }
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            if ((cbApparatus.SelectedIndex == -1) || (cbApparatus.SelectedIndex == 0))
            {
                MessageBox.Show("You must select an apparatus to move this item", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cbApparatus.Focus();
                return;
            }

            if ((cbCompartment.SelectedIndex == -1) || (cbCompartment.SelectedIndex == 0))
            {
                MessageBox.Show("You must select a compartment to move this item", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cbCompartment.Focus();
                return;
            }

            //insert this inventory item into the equipment table
            if (MoveInventoryToApparatus(myIIToMove, GetApparatusID(cbApparatus.Text), GetCompartmentID(GetApparatusID(cbApparatus.Text), cbCompartment.Text), cbZero.Visible ? !cbZero.Checked : false, cbDontMove.Checked))
            {
                // Reached only when MoveInventoryToApparatus returned true. The bDelete argument
                // it was given was true only when cbZero was visible and unchecked.
                System.Text.StringBuilder sTemp = new System.Text.StringBuilder();
                sTemp.AppendFormat("Moved from inventory to {0}, {1}", cbApparatus.Text, cbCompartment.Text);
                myDB.InsertAuditRecord(myIIToMove.Item, sTemp.ToString(), m_iLoggedInFFID);
                // The wording follows btnMove.Text, which cbDontMove_CheckedChanged switches
                // between "Move" and "Copy".
                MessageBox.Show("Inventory item " + (btnMove.Text == "Copy" ? "copied" : "moved") + "!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The form closes whether or not the move succeeded; on failure the error has already
            // been shown.
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Cuts sText to at most iLength characters, then doubles single quotes so the text can be
        /// placed inside a quoted SQL literal; for example, "O'Neil" becomes "O''Neil". An empty
        /// input gives an empty result.
        /// </summary>
        private string GetText(string sText, int iLength)
        {
            string sTemp = string.Empty;
            if (sText.Length > 0)
            {
                if (sText.Length >= iLength)
                    sTemp = sText.Substring(0, iLength);
                else
                    sTemp = sText;
            }
            if (bIsMySQL)
                sTemp = sTemp.Replace("\\", "\\\\");
            sTemp = sTemp.Replace("'", "''");
            return sTemp;
        }

        //this copies the details of the inventory item into the Equipment table, then deletes it from the Inventory table
        private bool MoveInventoryToApparatus(InventoryItem myII, int iApparatusID, int iCompartmentID, bool bDelete, bool bDontMove)
        {
            // Stays true unless one of the statements throws.
            bool bReturn = true;
            try
            {
                // Values are written straight into the SQL text. Strings pass through GetText with
                // the length for each column, and Cost uses the invariant culture so the decimal
                // separator is always a dot. A PurchaseDate of DateTime.MinValue is stored as
                // NULL.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("INSERT INTO Equipment (Equipment_Apparatus_id, Equipment_Apparatus_Compartment_id, Equipment_Name, Code, SerialNumber, ItemSize, Location, Cost, PurchaseDate, Description) " +
                    "VALUES ({0}, {1}, '{2}', '{3}', '{4}', '{5}', '{6}', {7}, {8}, '{9}')",
                    iApparatusID, iCompartmentID,
                    GetText(myII.Item, 50),
                    GetText(myII.Code, 25),
                    GetText(myII.SerialNumber, 50),
                    GetText(myII.Size, 25),
                    GetText(myII.Location,50),
                    myII.Cost.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    myII.PurchaseDate == DateTime.MinValue ? "NULL" : "'" + myII.PurchaseDate.ToString(bIsSQLServer ? "yyyyMMdd" : "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "'",
                    GetText(myII.Description,255));
                // The insert runs first; if it throws, neither the delete nor the update runs.
                this.myDB.ExecuteSQL(sb.ToString());

                sb.Length = 0;
                // Deleting and decrementing are exclusive: a row is either removed or lowered by
                // one, never both.
                if (bDelete)
                {
                    sb.AppendFormat("DELETE FROM Inventory WHERE ID = {0}", myII.ID);
                    this.myDB.ExecuteSQL(sb.ToString());
                }
                //for all cases, decrement the quantity except for Don't move, which just copies it over
                //can't decrement before the delete above, since that will set .Quantity = 0 (and not -1).
                else if (!bDontMove)
                {
                    sb.AppendFormat("UPDATE Inventory SET Quantity = Quantity - 1 WHERE ID = {0}", myII.ID);
                    this.myDB.ExecuteSQL(sb.ToString());
                }
            }
            catch (Exception e)
            {
                // The error is shown here, and false tells btnMove_Click to skip the audit record
                // and the success message.
                MessageBox.Show(e.Message);
                bReturn = false;
            }
            return bReturn;
        }

        private void cbDontMove_CheckedChanged(object sender, EventArgs e)
        {
            // Copy mode also clears and hides cbZero, so btnMove_Click passes false for bDelete
            // and only the insert runs.
            if (cbDontMove.Checked)
            {
                btnMove.Text = "Copy";
                cbZero.Checked = false;
                cbZero.Visible = false;
            }
            else
            {
                btnMove.Text = "Move";
                // Shows cbZero again only for a single remaining item, using the same rule as
                // Load.
                if (myIIToMove.Quantity == 1)
                {
                    cbZero.Visible = true;
                }
            }
        }

    }
}
