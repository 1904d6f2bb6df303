/*
 * Lets the user turn one inventory item into an SCBA record typed as air cylinder, air pack or
 * mask. Each constructor binds the form to one OLE DB, SQL Server or MySQL connection and builds
 * the SQL helper that runs every statement and the audit write. Load fills the prompt labels, and
 * the checkboxes choose between deleting, decrementing or keeping the inventory row. Move inserts
 * into SCBAs, adjusts inventory, writes an audit record only on success, and closes the form in
 * every case.
 */
using FentaRen.Logging;
using FentaRen.PlugIns.PPE;
using System;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Inventory
{
   public partial class MoveInventoryTOSCBAsFrm : Form
   {
      // Database
      private OleDbConnection                m_dbconn;
      /// <summary>
      /// Only the connection from the constructor that was called is set; the others stay null.
      /// </summary>
      private System.Data.SqlClient.SqlConnection m_dbSQLconn;
      private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
      /// <summary>
      /// bIsSQLServer picks the yyyyMMdd date format; bIsMySQL turns on backslash doubling in
      /// GetText.
      /// </summary>
      private bool                           bIsSQLServer = false;
      private bool                           bIsMySQL = false;

      // Misc
      private SQL                            myDB;
      /// <summary>
      /// Its Item and Location must not be null, as Load reads their Length and EndsWith.
      /// </summary>
      private InventoryItem                  myIIToMove;
      /// <summary>
      /// Handed to the audit record after a successful move.
      /// </summary>
      private int                            m_iLoggedInFFID = -1;

      // Constructor
      public MoveInventoryTOSCBAsFrm(OleDbConnection dbconn, InventoryItem myIIToMove, int iLoggedInFFID)
      {
         InitializeComponent();

         m_dbconn = dbconn;
         this.myIIToMove = myIIToMove;
         m_iLoggedInFFID = iLoggedInFFID;
         myDB = new SQL(m_dbconn);
      }

      // Constructor
      public MoveInventoryTOSCBAsFrm(System.Data.SqlClient.SqlConnection dbSQLconn, InventoryItem myIIToMove, int iLoggedInFFID)
      {
         InitializeComponent();

         m_dbSQLconn = dbSQLconn;
         bIsSQLServer = true;
         this.myIIToMove = myIIToMove;
         m_iLoggedInFFID = iLoggedInFFID;
         // The same helper serves the move statements and the audit insert.
         myDB = new SQL(m_dbSQLconn);
      }

      // Constructor
      public MoveInventoryTOSCBAsFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, InventoryItem myIIToMove, int iLoggedInFFID)
      {
         InitializeComponent();

         m_MySQLconn = mySQLconn;
         bIsMySQL = true;
         this.myIIToMove = myIIToMove;
         m_iLoggedInFFID = iLoggedInFFID;
         myDB = new SQL(m_MySQLconn);
      }

      // 
      // MoveInventoryTOSCBAsFrm_Load
      // 
      private void MoveInventoryTOSCBAsFrm_Load(object sender, EventArgs e)
      {
         StringBuilder message = new StringBuilder();
         // With an empty Location the " from ..." phrase is left out.
         message.AppendFormat("Are you sure you want to move {0}{1} to SCBAs?", myIIToMove.Item, myIIToMove.Location.Length > 0 ? " from " + myIIToMove.Location : "");
         lblMessage.Text = message.ToString();

         // Resets the builder for the second message.
         message.Length = 0;
         // Only a quantity of exactly 1 shows the zero-quantity box; 0 or more than 1 uses the
         // plural text.
         if (myIIToMove.Quantity == 1)
         {
            // Allow the user to not set the item quantity to 0 if only 1 item is in inventory
            cbZero.Visible = true;
            message.AppendFormat("There is only one {0} in inventory.  If you move it, there will be none left in inventory.", myIIToMove.Item);
         }
         else
         {
            // Item "Mask" with Quantity 4 reads "There are 4 Masks ... there will be 3 left"; an
            // item ending in s gets no extra s.
            message.AppendFormat("There are {0} {1}{2} in inventory.  If you move one, there will be {3} left in inventory.", 
               myIIToMove.Quantity, myIIToMove.Item, myIIToMove.Item.EndsWith("s") ? "" : "s", myIIToMove.Quantity - 1);
            cbZero.Visible = false;
         }

         lblInventoryMessage.Text = message.ToString();
      }

      // 
      // cbFFs_SelectedIndexChanged
      // 
      private void cbFFs_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Text is empty only before a selection, because the list cannot be typed into.
         if (cbSCBAType.Text.Length > 0)
            lblSelectSCBATypeMessage.Text = "Click the Move or Copy button to move this item.";
         else
            lblSelectSCBATypeMessage.Text = "Select an SCBA type and click the Move or Copy button.";
      }

      // 
      // cbDontMove_CheckedChanged
      // 
      private void cbDontMove_CheckedChanged(object sender, EventArgs e)
      {
         // Copy mode keeps inventory as is, so the zero box is cleared and hidden.
         if (cbDontMove.Checked)
         {
            btnMove.Text = "Copy";
            cbZero.Checked = false;
            cbZero.Visible = false;
         }
         else
         {
            btnMove.Text = "Move";
            // The box is shown again unchecked, so a single item would be deleted by default.
            if (myIIToMove.Quantity == 1)
            {
               // Allow the user to not set the item quantity to 0 if only 1 item is in inventory
               cbZero.Visible = true;
            }
         }
      }

      // 
      // btnMove_Click
      // 
      private void btnMove_Click(object sender, EventArgs e)
      {
         // Without a selected type nothing is written and the form stays open.
         if (cbSCBAType.SelectedIndex == -1)
         {
            MessageBox.Show("You must select an SCBA type to move this item", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
            cbSCBAType.Focus();
            return;
         }

         // The zero box counts only while visible: unchecked deletes the row, checked decrements
         // it to 0, and in Copy mode it is hidden and unchecked, so bDelete is false.
         if (MoveInventoryToSCBAs(myIIToMove, cbZero.Visible ? !cbZero.Checked : false, cbDontMove.Checked))
         {
            StringBuilder comments = new StringBuilder();
            comments.AppendFormat("Moved from inventory to SCBAs as {0}", cbSCBAType.Text);
            // Written only after the move succeeded.
            myDB.InsertAuditRecord(myIIToMove.Item, comments.ToString(), m_iLoggedInFFID);
            MessageBox.Show("Inventory item moved!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
         }
         // The form closes whether or not the move worked.
         Close();
      }

      // 
      // MoveInventoryToSCBAs
      // 
      private bool MoveInventoryToSCBAs(InventoryItem myII, bool bDelete, bool bDontMove)
      {
         bool bSuccess = true;

         try
         {
            StringBuilder values = new StringBuilder();
            // A MinValue purchase date and a cost of 0 or less are written as NULL. Cost has two
            // decimals, so 12.5 becomes 12.50. SQL Server gets yyyyMMdd and the other servers get
            // yyyy-MM-dd.
            values.AppendFormat("INSERT INTO SCBAs (SCBANumber, SCBAType, Location, SerialNumber, PurchaseDate, Cost) VALUES ('{0}', '{1}', '{2}', '{3}', {4}, {5})",
               GetText(myII.Item, 128), cbSCBAType.Text, GetText(myII.Location, 128), GetText(myII.SerialNumber, 50),
               myII.PurchaseDate == DateTime.MinValue ? "NULL" : "'" + myII.PurchaseDate.ToString(bIsSQLServer ? "yyyyMMdd" : "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "'",
               myII.Cost > 0 ? myII.Cost.ToString("F2", System.Globalization.CultureInfo.InvariantCulture) : "NULL");

            // An exception here stops before any inventory change; one from the later statement
            // leaves the SCBA row already inserted.
            myDB.ExecuteSQL(values.ToString());

            values.Length = 0;
            // Deletion drops the row outright; it is requested only when one item was in stock.
            if (bDelete)
            {
               values.AppendFormat("DELETE FROM Inventory WHERE ID = {0}", myII.ID);
               myDB.ExecuteSQL(values.ToString());
            }
            else if (!bDontMove)
            {
               // The decrement is applied to the stored value in the database.
               values.AppendFormat("UPDATE Inventory SET Quantity = Quantity - 1 WHERE ID = {0}", myII.ID);
               myDB.ExecuteSQL(values.ToString());
            }
         }
         catch (Exception ex)
         {
            // The message box shows the exception text, and false keeps the audit record from
            // being written.
            MessageBox.Show(ex.Message);
            bSuccess = false;
         }
         return bSuccess;
      }

      // 
      // GetText
      // 
      private string GetText(string sText, int iLength)
      {
         // Cuts the text to iLength characters, then doubles single quotes (and on MySQL
         // backslashes) for a SQL literal, e.g. "O'Neil" becomes "O''Neil". Because quoting
         // happens after the cut, the result can be
         // longer than iLength. sText must not be null, and empty text gives empty.
         string sRtnText = string.Empty;
         // The else binds to the inner if, so shorter text is returned whole before escaping.
         if (sText.Length > 0)
            if (sText.Length >= iLength)
               sRtnText = sText.Substring(0, iLength);
            else
               sRtnText = sText;
         if (bIsMySQL)
            sRtnText = sRtnText.Replace("\\", "\\\\");
         sRtnText = sRtnText.Replace("'", "''");

         return sRtnText;
      }

      // 
      // btnCancel_Click
      // 
      private void btnCancel_Click(object sender, EventArgs e)
      {
         // Leaves without changing any data.
         Close();
      }
   }
}
