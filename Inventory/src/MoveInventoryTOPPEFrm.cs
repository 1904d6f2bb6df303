/*
 * Lets the user turn one inventory item into a PPE record, picking a PPE type from six fixed names
 * plus any the caller passes in. Each constructor binds the form to one OLE DB, SQL Server or
 * MySQL connection and wraps it in the SQL helper that runs every statement and the audit write.
 * Load fills the prompt labels and the type list, and the two checkboxes then decide whether the
 * inventory row is deleted, decremented or left alone. Move inserts the PPE row, adjusts
 * inventory, writes an audit record only when that succeeded, and closes the form either way.
 */
using FentaRen.Logging;
using FentaRen.PlugIns.PPE;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Inventory
{
   public partial class MoveInventoryTOPPEFrm : Form
   {
      // Database
      private OleDbConnection             m_dbconn;
      /// <summary>
      /// Only the connection given to the constructor that was called is set; the other two stay
      /// null.
      /// </summary>
      private System.Data.SqlClient.SqlConnection m_dbSQLconn;
      private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
      /// <summary>
      /// Selects the yyyyMMdd date format in the insert, while bIsMySQL makes GetText double
      /// backslashes; both false means the OLE DB path.
      /// </summary>
      private bool                        bIsSQLServer = false;
      private bool                        bIsMySQL = false;

      // Misc
      private SQL                         myDB;
      /// <summary>
      /// Read by Load, the checkbox handler and the move; its Item and Location must not be null,
      /// since their Length and EndsWith are read.
      /// </summary>
      private InventoryItem               myIIToMove;
      /// <summary>
      /// Passed unchanged to the audit record after a successful move.
      /// </summary>
      private int                         m_iLoggedInFFID = -1;
      /// <summary>
      /// Type names appended after the six fixed ones when the form loads.
      /// </summary>
      private List<string>                m_listPPETypes = new List<string>();

      // Constructor
      public MoveInventoryTOPPEFrm(OleDbConnection dbconn, InventoryItem myIIToMove, int iLoggedInFFID, List<string> listPPETypes)
      {
         InitializeComponent();

         m_dbconn = dbconn;
         this.myIIToMove = myIIToMove;
         m_iLoggedInFFID = iLoggedInFFID;
         m_listPPETypes = listPPETypes;
         // Every insert, update, delete and the audit write go through this helper.
         myDB = new SQL(m_dbconn);
      }

      // Constructor
      public MoveInventoryTOPPEFrm(System.Data.SqlClient.SqlConnection dbSQLconn, InventoryItem myIIToMove, int iLoggedInFFID, List<string> listPPETypes)
      {
         InitializeComponent();

         m_dbSQLconn = dbSQLconn;
         bIsSQLServer = true;
         this.myIIToMove = myIIToMove;
         m_iLoggedInFFID = iLoggedInFFID;
         m_listPPETypes = listPPETypes;
         myDB = new SQL(m_dbSQLconn);
      }

      // Constructor
      public MoveInventoryTOPPEFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, InventoryItem myIIToMove, int iLoggedInFFID, List<string> listPPETypes)
      {
         InitializeComponent();

         m_MySQLconn = mySQLconn;
         bIsMySQL = true;
         this.myIIToMove = myIIToMove;
         m_iLoggedInFFID = iLoggedInFFID;
         m_listPPETypes = listPPETypes;
         myDB = new SQL(m_MySQLconn);
      }

      // 
      // MoveInventoryTOPPEFrm_Load
      // 
      private void MoveInventoryTOPPEFrm_Load(object sender, EventArgs e)
      {
         StringBuilder message = new StringBuilder();
         // An empty Location drops the " from ..." part, so "Axe" with no location reads "move Axe
         // to PPE?".
         message.AppendFormat("Are you sure you want to move {0}{1} to PPE?", myIIToMove.Item, myIIToMove.Location.Length > 0 ? " from " + myIIToMove.Location : "");
         lblMessage.Text = message.ToString();

         cbPPEType.Items.Add("Coat");
         cbPPEType.Items.Add("Footwear");
         cbPPEType.Items.Add("Gloves");
         cbPPEType.Items.Add("Helmet");
         cbPPEType.Items.Add("Hood");
         cbPPEType.Items.Add("Pants");
         // Caller types follow the fixed ones in list order, and a name already present is added
         // again.
         foreach (string sPPEType in m_listPPETypes)
            cbPPEType.Items.Add(sPPEType);

         // Empties the builder so it can be reused for the inventory message.
         message.Length = 0;
         // Only a quantity of exactly 1 offers the zero-quantity choice; any other value,
         // including 0, takes the plural branch.
         if (myIIToMove.Quantity == 1)
         {
            // Allow the user to not set the item quantity to 0 if only 1 item is in inventory
            cbZero.Visible = true;
            message.AppendFormat("There is only one {0} in inventory.  If you move it, there will be none left in inventory.", myIIToMove.Item);
         }
         else
         {
            // Adds "s" unless Item already ends in a lowercase s: Quantity 3 and "Glove" gives
            // "There are 3 Gloves ... there will be 2 left".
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
         // The list is a DropDownList, so Text is empty only while nothing is selected.
         if (cbPPEType.Text.Length > 0)
            lblSelectPPETypeMessage.Text = "Click the Move or Copy button to move this item.";
         else
            lblSelectPPETypeMessage.Text = "Select a PPE type and click the Move or Copy button.";
      }

      // 
      // cbDontMove_CheckedChanged
      // 
      private void cbDontMove_CheckedChanged(object sender, EventArgs e)
      {
         // A copy never changes inventory, so the zero-quantity box is cleared and hidden.
         if (cbDontMove.Checked)
         {
            btnMove.Text = "Copy";
            cbZero.Checked = false;
            cbZero.Visible = false;
         }
         else
         {
            btnMove.Text = "Move";
            // The box comes back unchecked, so for a single item the default returns to deleting
            // the row.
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
         // -1 means no type is selected, and nothing is written.
         if (cbPPEType.SelectedIndex == -1)
         {
            MessageBox.Show("You must select a PPE type to move this item", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
            cbPPEType.Focus();
            return;
         }

         // bDelete is true only when the zero box is visible and unchecked. Quantity 1 and box
         // unchecked: the row is deleted; box checked: the decrement leaves it at 0; Copy checked:
         // the box is hidden, so inventory is untouched.
         if (MoveInventoryToPPE(myIIToMove, cbZero.Visible ? !cbZero.Checked : false, cbDontMove.Checked))
         {
            StringBuilder comments = new StringBuilder();
            comments.AppendFormat("Moved from inventory to PPE as {0}", cbPPEType.Text);
            // Reached only when the move returned true; on failure the error was already shown.
            myDB.InsertAuditRecord(myIIToMove.Item, comments.ToString(), m_iLoggedInFFID);
            MessageBox.Show("Inventory item moved!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
         }
         // Closes after success and failure alike.
         Close();
      }

      // 
      // MoveInventoryToPPE
      // 
      private bool MoveInventoryToPPE(InventoryItem myII, bool bDelete, bool bDontMove)
      {
         bool bSuccess = true;

         try
         {
            StringBuilder values = new StringBuilder();
            // The PPE type has its quotes doubled because extra types come from the caller's list.
            // A MinValue date and a cost of 0 or less become NULL, and cost has two decimals (7
            // becomes 7.00). SQL Server receives yyyyMMdd and the other servers yyyy-MM-dd.
            values.AppendFormat("INSERT INTO PPE (PPEName, PPEType, Location, SerialNumber, PPESize, PurchaseDate, Cost) VALUES ('{0}', '{1}', '{2}', '{3}', '{4}', {5}, {6})",
               GetText(myII.Item, 128), cbPPEType.Text.Replace("'", "''"), GetText(myII.Location, 128), GetText(myII.SerialNumber, 50), GetText(myII.Size, 50),
               myII.PurchaseDate == DateTime.MinValue ? "NULL" : "'" + myII.PurchaseDate.ToString(bIsSQLServer ? "yyyyMMdd" : "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "'",
               myII.Cost > 0 ? myII.Cost.ToString("F2", System.Globalization.CultureInfo.InvariantCulture) : "NULL");

            // The insert runs first, so if it throws, inventory is unchanged. Statements run one
            // by one, so an exception from the later delete or update leaves the new PPE row and
            // returns false.
            myDB.ExecuteSQL(values.ToString());

            values.Length = 0;
            // Removes the row whatever its stored quantity; the caller asks for this only for a
            // single item.
            if (bDelete)
            {
               values.AppendFormat("DELETE FROM Inventory WHERE ID = {0}", myII.ID);
               myDB.ExecuteSQL(values.ToString());
            }
            else if (!bDontMove)
            {
               // Subtracts from the stored quantity rather than myII.Quantity.
               values.AppendFormat("UPDATE Inventory SET Quantity = Quantity - 1 WHERE ID = {0}", myII.ID);
               myDB.ExecuteSQL(values.ToString());
            }
         }
         catch(Exception ex)
         {
            // Shows only the exception message; the caller then skips the audit record.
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
         // Truncates to iLength, then doubles single quotes (and on MySQL backslashes), so 50
         // characters with one quote returns 51. sText must not be null, and empty text gives empty.
         string sRtnText = string.Empty;
         // The else pairs with the inner if, so text shorter than iLength is kept whole.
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
         // Closes without writing anything.
         Close();
      }
   }
} // end of namespace
