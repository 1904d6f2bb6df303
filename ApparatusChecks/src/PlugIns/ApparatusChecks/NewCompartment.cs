/*
 * A modal dialog that collects a compartment name and an apparatus for its caller. Each of the
 * three constructors stores one connection and sets at most one backend flag. Every query then
 * branches on bIsSQLServer, then bIsMySQL, and otherwise uses OLE DB. On load the apparatus
 * dropdown is filled and one entry is preselected. Save runs from the Save button or the Return
 * key: it checks the name, resolves the chosen apparatus to an ID and rejects duplicates, then
 * closes with DialogResult.OK, leaving the results in the public iApparatusID and sCompartment
 * fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text;

using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.ApparatusChecks
{
	/// <summary>
	/// Summary description for NewCompartment.
	/// </summary>
	public class NewCompartment : System.Windows.Forms.Form
	{
		/// <summary>
		/// Written by Save from the text box, so callers should read it only after the dialog
		/// returns OK.
		/// </summary>
		public string sCompartment;
		/// <summary>
		/// On input it chooses the preselected apparatus, with -1 meaning the first list item. Save
		/// overwrites it with the ID looked up from the dropdown text, which is 0 when no row
		/// matches.
		/// </summary>
		public int iApparatusID;
		private string sApparatus;
		private System.Windows.Forms.Button buttCancel;
		private System.Windows.Forms.Button buttSave;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cboxApparatus;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbCompartment;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Data.OleDb.OleDbConnection m_dbconn;
		private System.Data.SqlClient.SqlConnection m_dbSQLconn;

		private MySqlConnection m_MySQLconn;
		/// <summary>
		/// Together with bIsMySQL this picks the backend. Each non-OLE DB constructor sets only its
		/// own flag, so when both are false every query uses m_dbconn.
		/// </summary>
		private bool bIsSQLServer = false;
		private bool bIsMySQL = false;

		/// <summary>
		/// The OLE DB constructor leaves both flags false, which routes every query through
		/// m_dbconn.
		/// </summary>
		public NewCompartment(System.Data.OleDb.OleDbConnection dbconn, int iApparatusID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.iApparatusID = iApparatusID;
			m_dbconn = dbconn;
		}

		public NewCompartment(System.Data.SqlClient.SqlConnection dbSQLconn, int iApparatusID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.iApparatusID = iApparatusID;
			m_dbSQLconn = dbSQLconn;
			this.bIsSQLServer = true;
		}

		/// <summary>
		/// MySQL constructor.
		/// </summary>
		public NewCompartment(MySqlConnection mySQLconn, int iApparatusID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.iApparatusID = iApparatusID;
			m_MySQLconn = mySQLconn;
			this.bIsMySQL = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewCompartment));
            this.buttCancel = new System.Windows.Forms.Button();
            this.buttSave = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tbCompartment = new System.Windows.Forms.TextBox();
            this.cboxApparatus = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttCancel
            // 
            this.buttCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttCancel.Location = new System.Drawing.Point(402, 119);
            this.buttCancel.Name = "buttCancel";
            this.buttCancel.Size = new System.Drawing.Size(90, 27);
            this.buttCancel.TabIndex = 4;
            this.buttCancel.Text = "Cancel";
            this.buttCancel.Click += new System.EventHandler(this.buttCancel_Click);
            // 
            // buttSave
            // 
            this.buttSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttSave.Location = new System.Drawing.Point(146, 119);
            this.buttSave.Name = "buttSave";
            this.buttSave.Size = new System.Drawing.Size(90, 27);
            this.buttSave.TabIndex = 3;
            this.buttSave.Text = "Save";
            this.buttSave.Click += new System.EventHandler(this.buttSave_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(45, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 18);
            this.label2.TabIndex = 11;
            this.label2.Text = "Apparatus:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCompartment
            // 
            this.tbCompartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCompartment.Location = new System.Drawing.Point(186, 28);
            this.tbCompartment.Name = "tbCompartment";
            this.tbCompartment.Size = new System.Drawing.Size(428, 22);
            this.tbCompartment.TabIndex = 1;
            this.tbCompartment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCompartment_KeyDown);
            // 
            // cboxApparatus
            // 
            this.cboxApparatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxApparatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxApparatus.Location = new System.Drawing.Point(186, 65);
            this.cboxApparatus.Name = "cboxApparatus";
            this.cboxApparatus.Size = new System.Drawing.Size(428, 24);
            this.cboxApparatus.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 18);
            this.label1.TabIndex = 8;
            this.label1.Text = "Compartment Name:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NewCompartment
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(627, 158);
            this.Controls.Add(this.buttCancel);
            this.Controls.Add(this.buttSave);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbCompartment);
            this.Controls.Add(this.cboxApparatus);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewCompartment";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add New Compartment";
            this.Load += new System.EventHandler(this.NewCompartment_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Fills the dropdown with every apparatus name in alphabetical order, then picks the
		/// initial selection.
		/// </summary>
		private void NewCompartment_Load(object sender, System.EventArgs e)
		{
			StringBuilder sbSQL = new StringBuilder();
			sbSQL.AppendFormat("SELECT Apparatus_Name FROM Apparatus ORDER BY Apparatus_Name");
			DataSet dsSearch = new DataSet("Apparatus");
            SqlDataAdapter searchAdapter = null;
			OleDbDataAdapter searchOleAdapter = null;
            MySqlDataAdapter searchMySqlAdapter = null;
            
            if (this.bIsSQLServer)
			{
				searchAdapter = new SqlDataAdapter(sbSQL.ToString(), this.m_dbSQLconn);
				searchAdapter.Fill(dsSearch, "Apparatus");
			}
            else if (this.bIsMySQL)
            {
                searchMySqlAdapter = new MySqlDataAdapter(sbSQL.ToString(), this.m_MySQLconn);
                searchMySqlAdapter.Fill(dsSearch, "Apparatus");
            }
            else
			{
				searchOleAdapter = new OleDbDataAdapter(sbSQL.ToString(), this.m_dbconn);
				searchOleAdapter.Fill(dsSearch, "Apparatus");
			}
			// The Apparatus table holds the only data in the DataSet, so Tables[0] is that result.
			foreach (DataRow row in dsSearch.Tables[0].Rows)
			{
				cboxApparatus.Items.Add(row["Apparatus_Name"].ToString());
			}
			// Disposes whichever adapter the earlier branch created; the same flags are tested in
			// the same order, so the disposed adapter is never null.
			if (this.bIsSQLServer)
			{
				searchAdapter.Dispose();
			}
            else if (this.bIsMySQL)
            {
                searchMySqlAdapter.Dispose();
            }
			else
			{
				searchOleAdapter.Dispose();
			}
			
			dsSearch.Dispose();
			// FindString returns the first item that starts with the text, ignoring case. With the
			// sorted list "Engine 1" and "Engine 10", a search for "Engine 1" finds "Engine 1". A
			// name that is not found gives -1, which leaves nothing selected.
			if (iApparatusID != -1)
			{
				sApparatus = GetApparatusName(iApparatusID);
				int index = cboxApparatus.FindString(sApparatus);
				cboxApparatus.SelectedIndex = index;
			}
			else if (cboxApparatus.Items.Count > 0)
			{
				cboxApparatus.SelectedItem = cboxApparatus.Items[0];
			}
			tbCompartment.Focus();
		}
				


		private int GetApparatusID(string sApparatus)
		{
			int iApparatusID = 0;
			string sParam = (this.bIsSQLServer || this.bIsMySQL) ? "@ApparatusName" : "?";
			StringBuilder sbSQL = new StringBuilder();
			sbSQL.AppendFormat("SELECT Apparatus_id FROM Apparatus WHERE Apparatus_Name={0}",
				sParam);
			DataSet dsSearch = new DataSet("Apparatus");

            SqlDataAdapter searchAdapter = null;
			OleDbDataAdapter searchOleAdapter = null;
            MySqlDataAdapter searchMySqlAdapter = null;

			if (this.bIsSQLServer)
			{
				searchAdapter = new SqlDataAdapter(sbSQL.ToString(), this.m_dbSQLconn);
				searchAdapter.SelectCommand.Parameters.AddWithValue("@ApparatusName", sApparatus);
				searchAdapter.Fill(dsSearch, "Apparatus");
			}
            else if (this.bIsMySQL)
            {
                searchMySqlAdapter = new MySqlDataAdapter(sbSQL.ToString(), this.m_MySQLconn);
                searchMySqlAdapter.SelectCommand.Parameters.AddWithValue("@ApparatusName", sApparatus);
                searchMySqlAdapter.Fill(dsSearch, "Apparatus");
            }
			else
			{
				searchOleAdapter = new OleDbDataAdapter(sbSQL.ToString(), this.m_dbconn);
				searchOleAdapter.SelectCommand.Parameters.AddWithValue("@ApparatusName", sApparatus);
				searchOleAdapter.Fill(dsSearch, "Apparatus");
			}
			// Each pass overwrites the result, so the value of the last row returned wins.
			foreach (DataRow row in dsSearch.Tables[0].Rows)
			{
				iApparatusID = Convert.ToInt32(row["Apparatus_id"]);
			}
			if (this.bIsSQLServer)
			{
				searchAdapter.Dispose();
			}
            else if (this.bIsMySQL)
            {
                searchMySqlAdapter.Dispose();
            }
			else
			{
				searchOleAdapter.Dispose();
			}
			dsSearch.Dispose();
			return iApparatusID;

		}

		/// <summary>
		/// The integer ID is formatted straight into the SQL, so no parameter is needed. The method
		/// returns the last matching name, or an empty string if none matches.
		/// </summary>
		private string GetApparatusName(int iApparatusID)
		{
			string sApparatus = String.Empty;
			StringBuilder sbSQL = new StringBuilder();
			sbSQL.AppendFormat("SELECT Apparatus_Name FROM Apparatus WHERE Apparatus_id={0}",
				iApparatusID);
			DataSet dsSearch = new DataSet("Apparatus");

            SqlDataAdapter searchAdapter = null;
			OleDbDataAdapter searchOleAdapter = null;
            MySqlDataAdapter searchMySqlAdapter = null;
            
            if (this.bIsSQLServer)
			{
				searchAdapter = new SqlDataAdapter(sbSQL.ToString(), this.m_dbSQLconn);
				searchAdapter.Fill(dsSearch, "Apparatus");
			}
            else if (this.bIsMySQL)
            {
                searchMySqlAdapter = new MySqlDataAdapter(sbSQL.ToString(), this.m_MySQLconn);
                searchMySqlAdapter.Fill(dsSearch, "Apparatus");
            }
			else
			{
				searchOleAdapter = new OleDbDataAdapter(sbSQL.ToString(), this.m_dbconn);
				searchOleAdapter.Fill(dsSearch, "Apparatus");
			}
			foreach (DataRow row in dsSearch.Tables[0].Rows)
			{
				sApparatus = row["Apparatus_Name"].ToString();
			}
			if (this.bIsSQLServer)
			{
				searchAdapter.Dispose();
			}
            else if (this.bIsMySQL)
            {
                searchMySqlAdapter.Dispose();
            }
			else
			{
				searchOleAdapter.Dispose();
			}
			dsSearch.Dispose();
			return sApparatus;

		}


		/// <summary>
		/// The steps run in order: the empty-name check, then the ID lookup, then the duplicate
		/// check. On any failure the dialog stays open, but iApparatusID and sCompartment may
		/// already have been overwritten. A name made only of spaces has a non-zero length and
		/// passes the first check.
		/// </summary>
		private void Save()
		{
			if (tbCompartment.Text.Length == 0)
			{
				MessageBox.Show("You must enter a name for the compartment!");
				return;
			}
			// The dropdown uses DropDownList, so Text is the selected item. When nothing is
			// selected, Text is empty and the lookup returns 0.
			iApparatusID = GetApparatusID(cboxApparatus.Text);
			sCompartment = tbCompartment.Text;

			if (CompartmentExists(iApparatusID, sCompartment))
			{
				MessageBox.Show("This compartment name already exists!");
				return;
			}
			// Setting DialogResult before Close lets a ShowDialog caller tell a save apart from a
			// cancel.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
			
		
		private void buttSave_Click(object sender, System.EventArgs e)
		{
			Save();
		}

		/// <summary>
		/// Reports whether any compartment row with this name exists under the given apparatus ID.
		/// Only a local copy of the name is changed, so the caller's sCompartment keeps its quotes.
		/// </summary>
		private bool CompartmentExists(int iApparatusID, string sCompartment)
		{
			bool bExists = false;
			// Single quotes are removed before the comparison. For example, "Driver's Side" is
			// looked up as "Drivers Side".
			sCompartment = sCompartment.Replace("'","");
			// Both SQL Server and MySQL bind @CompartmentName by name. OLE DB binds the "?" by
			// position. The apparatus ID is an integer and is formatted directly into the SQL.
			string sParam = (this.bIsSQLServer || this.bIsMySQL) ? "@CompartmentName" : "?";
			StringBuilder sbSQL = new StringBuilder();
			sbSQL.AppendFormat("SELECT Apparatus_Compartments_Name FROM Apparatus_Compartments WHERE Apparatus_id={0} AND Apparatus_Compartments_Name = {1}",
				iApparatusID, sParam);
			DataSet dsSearch = new DataSet("SearchSet");
            SqlDataAdapter searchAdapter = null;
			OleDbDataAdapter searchOleAdapter = null;
            MySqlDataAdapter searchMySqlAdapter = null;
            
            if (this.bIsSQLServer)
			{
				searchAdapter = new SqlDataAdapter(sbSQL.ToString(), this.m_dbSQLconn);
				searchAdapter.SelectCommand.Parameters.AddWithValue("@CompartmentName", sCompartment);
				searchAdapter.Fill(dsSearch, "SearchSet");
			}
            else if (this.bIsMySQL)
            {
                searchMySqlAdapter = new MySqlDataAdapter(sbSQL.ToString(), this.m_MySQLconn);
                searchMySqlAdapter.SelectCommand.Parameters.AddWithValue("@CompartmentName", sCompartment);
                searchMySqlAdapter.Fill(dsSearch, "SearchSet");
            }
			else
			{
				searchOleAdapter = new OleDbDataAdapter(sbSQL.ToString(), this.m_dbconn);
				searchOleAdapter.SelectCommand.Parameters.AddWithValue("@CompartmentName", sCompartment);
				searchOleAdapter.Fill(dsSearch, "SearchSet");
			}
			// One returned row is enough to mark the name as taken; a count is not needed.
			foreach (DataRow row in dsSearch.Tables[0].Rows)
			{
				bExists = true;
			}
			if (this.bIsSQLServer)
			{
				searchAdapter.Dispose();
			}
            else if (this.bIsMySQL)
            {
                searchMySqlAdapter.Dispose();
            }
			else
			{
				searchOleAdapter.Dispose();
			}
			dsSearch.Dispose();
			return bExists;
		}

		/// <summary>
		/// Closes with DialogResult.Cancel, so the caller should ignore sCompartment and
		/// iApparatusID.
		/// </summary>
		private void buttCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Pressing Return in the name box runs the same Save path as the Save button, including
		/// its checks.
		/// </summary>
		private void tbCompartment_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				Save();
			}
		}
	}
}
