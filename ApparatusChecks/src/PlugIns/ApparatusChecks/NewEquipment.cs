/*
 * A modal Windows Forms dialog that lets the user queue one or more equipment item names for a
 * chosen apparatus and compartment, then hands them back to the caller. Which constructor runs
 * picks the database backend (OLE DB, SQL Server or MySQL), and every query method branches the
 * same way on bIsSQLServer and bIsMySQL. Loading fills the apparatus list, and each apparatus
 * selection refills the compartment list. Add and Save check a typed name against the Equipment
 * table before queuing it. On Save, the resolved apparatus and compartment ids and the queued
 * names are left in public fields and DialogResult becomes OK, so the caller reads them after
 * ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace FentaRen.PlugIns.ApparatusChecks
{
	/// <summary>
	/// Summary description for NewEquipment.
	/// </summary>
	public class NewEquipment : System.Windows.Forms.Form
	{
		/// <summary>
		/// Supplied by the caller. When this and iCompartmentID are both not -1, Load preselects
		/// that apparatus and compartment. Save overwrites it with the id looked up from the
		/// selected apparatus name.
		/// </summary>
		public int iApparatusID;
		public int iCompartmentID;

		/// <summary>
		/// Set only in Load, from GetApparatusName. Other methods use a local of the same name
		/// instead.
		/// </summary>
		private string sApparatus;
		private string sCompartment;
		/// <summary>
		/// Only the connection passed to the constructor that ran is set; the other two stay null
		/// and are never touched, because the flags below route every query.
		/// </summary>
		private System.Data.OleDb.OleDbConnection m_dbconn;
		private System.Data.SqlClient.SqlConnection m_dbSQLconn;
		private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
		/// <summary>
		/// Both flags false means the OLE DB connection is used. Only the constructors set them.
		/// </summary>
		private bool bIsSQLServer;
		private bool bIsMySQL;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cboxApparatus;
		private System.Windows.Forms.TextBox tbEquipment;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cboxCompartment;
		private System.Windows.Forms.Button buttSave;
		private System.Windows.Forms.Button buttCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.ListBox lbItems;

		/// <summary>
		/// Save appends every queued name here in list order. The caller reads it after an OK
		/// result.
		/// </summary>
		public List<string> listEquipment = new List<string>();

		private string m_sCWD = string.Empty;

		/// <summary>
		/// OLE DB variant: leaves both flags false, so every query runs through m_dbconn.
		/// </summary>
		public NewEquipment(OleDbConnection dbconn, int iApparatusID, int iCompartmentID, string sCWD)
		{
			InitializeComponent();
			this.iApparatusID = iApparatusID;
			this.iCompartmentID = iCompartmentID;
			m_dbconn = dbconn;
			m_sCWD = sCWD;
		}

		/// <summary>
		/// SQL Server variant: sets bIsSQLServer, so queries use SqlDataAdapter with named
		/// parameters.
		/// </summary>
		public NewEquipment(System.Data.SqlClient.SqlConnection dbSQLconn, int iApparatusID, int iCompartmentID, string sCWD)
		{
			InitializeComponent();
			this.iApparatusID = iApparatusID;
			this.iCompartmentID = iCompartmentID;
			m_dbSQLconn = dbSQLconn;
			bIsSQLServer = true;
			m_sCWD = sCWD;
		}

		/// <summary>
		/// MySQL variant: sets bIsMySQL, so queries use MySqlDataAdapter with named parameters.
		/// </summary>
		public NewEquipment(MySql.Data.MySqlClient.MySqlConnection mySQLconn, int iApparatusID, int iCompartmentID, string sCWD)
		{
			InitializeComponent();
			this.iApparatusID = iApparatusID;
			this.iCompartmentID = iCompartmentID;
			m_MySQLconn = mySQLconn;
			bIsMySQL = true;
			m_sCWD = sCWD;
		}

		/// <summary>
		/// Fills the apparatus combo, then chooses an initial selection. Any selection fires
		/// cboxApparatus_SelectedIndexChanged, which loads that apparatus's compartments, so the
		/// compartment combo is filled as a side effect of this method.
		/// </summary>
		private void NewEquipment_Load(object sender, System.EventArgs e)
		{
			StringBuilder sQuery = new StringBuilder();
			sQuery.AppendFormat("SELECT Apparatus_Name FROM Apparatus ORDER BY Apparatus_Name");

			DataSet dataSet = new DataSet("Apparatus");
			SqlDataAdapter dataAdapterSQL = null;
			OleDbDataAdapter dataAdapterOleDb = null;
			MySql.Data.MySqlClient.MySqlDataAdapter dataAdapterMySQL = null;

			if (bIsSQLServer)
			{
				dataAdapterSQL = new SqlDataAdapter(sQuery.ToString(), m_dbSQLconn);
				dataAdapterSQL.Fill(dataSet, "Apparatus");
			}
			else if (bIsMySQL)
			{
				dataAdapterMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sQuery.ToString(), m_MySQLconn);
				dataAdapterMySQL.Fill(dataSet, "Apparatus");
			}
			else
			{
				dataAdapterOleDb = new OleDbDataAdapter(sQuery.ToString(), m_dbconn);
				dataAdapterOleDb.Fill(dataSet, "Apparatus");
			}

			// Tables[0] is the table just filled. Rows arrive sorted by name, so the combo lists
			// apparatus alphabetically.
			foreach (DataRow r in dataSet.Tables[0].Rows)
			{
				cboxApparatus.Items.Add(r["Apparatus_Name"].ToString());
			}

			// Only the adapter built in the matching branch is non-null, so disposal must follow
			// the same branch test as creation.
			if (bIsSQLServer)
			{
				dataAdapterSQL.Dispose();
			}
			else if (bIsMySQL)
			{
				dataAdapterMySQL.Dispose();
			}
			else
			{
				dataAdapterOleDb.Dispose();
			}
			dataSet.Dispose();

			// Both ids must be real to preselect. Otherwise the first apparatus is chosen, if
			// there is one.
			if (iApparatusID != -1 && iCompartmentID != -1)
			{
				sApparatus = GetApparatusName(iApparatusID);
				sCompartment = GetCompartmentName(iCompartmentID);

				int i = 0;

				// FindString returns the index of the first item beginning with the text,
				// case-insensitively, or -1 when none does.
				i = cboxApparatus.FindString(sApparatus);
				// This assignment fires the selection handler, which fills cboxCompartment. It
				// must therefore come before the compartment lookup below, or FindString would
				// search an empty list.
				cboxApparatus.SelectedIndex = i;

				i = cboxCompartment.FindString(sCompartment);
				cboxCompartment.SelectedIndex = i;
			}
			else if (cboxApparatus.Items.Count > 0)
			{
				// Also fires the selection handler, so the first apparatus's compartments are
				// loaded and the first one is selected.
				cboxApparatus.SelectedItem = cboxApparatus.Items[0];
			}
			tbEquipment.Focus();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing )
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewEquipment));
            this.label1 = new System.Windows.Forms.Label();
            this.cboxApparatus = new System.Windows.Forms.ComboBox();
            this.tbEquipment = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboxCompartment = new System.Windows.Forms.ComboBox();
            this.buttSave = new System.Windows.Forms.Button();
            this.buttCancel = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lbItems = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Item Name:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboxApparatus
            // 
            this.cboxApparatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxApparatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxApparatus.Location = new System.Drawing.Point(154, 273);
            this.cboxApparatus.Name = "cboxApparatus";
            this.cboxApparatus.Size = new System.Drawing.Size(558, 24);
            this.cboxApparatus.TabIndex = 2;
            this.cboxApparatus.SelectedIndexChanged += new System.EventHandler(this.cboxApparatus_SelectedIndexChanged);
            // 
            // tbEquipment
            // 
            this.tbEquipment.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEquipment.Location = new System.Drawing.Point(154, 82);
            this.tbEquipment.Name = "tbEquipment";
            this.tbEquipment.Size = new System.Drawing.Size(193, 22);
            this.tbEquipment.TabIndex = 0;
            this.tbEquipment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEquipment_KeyDown);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(32, 273);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 19);
            this.label2.TabIndex = 3;
            this.label2.Text = "Apparatus:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(25, 310);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 19);
            this.label3.TabIndex = 4;
            this.label3.Text = "Compartment:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboxCompartment
            // 
            this.cboxCompartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxCompartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxCompartment.Location = new System.Drawing.Point(154, 310);
            this.cboxCompartment.Name = "cboxCompartment";
            this.cboxCompartment.Size = new System.Drawing.Size(558, 24);
            this.cboxCompartment.TabIndex = 3;
            // 
            // buttSave
            // 
            this.buttSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttSave.Location = new System.Drawing.Point(154, 342);
            this.buttSave.Name = "buttSave";
            this.buttSave.Size = new System.Drawing.Size(90, 26);
            this.buttSave.TabIndex = 4;
            this.buttSave.Text = "Save";
            this.buttSave.Click += new System.EventHandler(this.buttSave_Click);
            // 
            // buttCancel
            // 
            this.buttCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttCancel.Location = new System.Drawing.Point(622, 342);
            this.buttCancel.Name = "buttCancel";
            this.buttCancel.Size = new System.Drawing.Size(90, 26);
            this.buttCancel.TabIndex = 5;
            this.buttCancel.Text = "Cancel";
            this.buttCancel.Click += new System.EventHandler(this.buttCancel_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(14, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(264, 17);
            this.label4.TabIndex = 6;
            this.label4.Text = "You can now add multiple items at a time";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(14, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(254, 17);
            this.label5.TabIndex = 7;
            this.label5.Text = "Just type the item name, then click Add";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(14, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(253, 17);
            this.label6.TabIndex = 8;
            this.label6.Text = "When finished adding items, click Save";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(354, 80);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 26);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lbItems
            // 
            this.lbItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbItems.FormattingEnabled = true;
            this.lbItems.ItemHeight = 16;
            this.lbItems.Location = new System.Drawing.Point(451, 3);
            this.lbItems.Name = "lbItems";
            this.lbItems.Size = new System.Drawing.Size(261, 244);
            this.lbItems.TabIndex = 6;
            // 
            // NewEquipment
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(728, 382);
            this.Controls.Add(this.lbItems);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttCancel);
            this.Controls.Add(this.buttSave);
            this.Controls.Add(this.cboxCompartment);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbEquipment);
            this.Controls.Add(this.cboxApparatus);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewEquipment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter new equipment";
            this.Load += new System.EventHandler(this.NewEquipment_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Rebuilds the compartment list for the newly selected apparatus. It turns the displayed
		/// name back into an id with GetApparatusID, then queries compartments by that id.
		/// </summary>
		private void cboxApparatus_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cboxCompartment.Items.Clear();

			string sApparatus = cboxApparatus.SelectedItem.ToString();
			int iApparatusID = GetApparatusID(sApparatus);
           
			StringBuilder sQuery = new StringBuilder();
			// The integer id is formatted straight into the SQL. With no match, GetApparatusID
			// returns 0, and the list is filled with whatever rows have that id.
			sQuery.AppendFormat("SELECT Apparatus_Compartments_Name FROM Apparatus_Compartments WHERE Apparatus_id ={0} ORDER BY Apparatus_Compartments_Name", iApparatusID);

			DataSet dataSet = new DataSet("Compartments");
			SqlDataAdapter dataAdapterSQL = null;
			OleDbDataAdapter dataAdapterOleDb = null;
			MySql.Data.MySqlClient.MySqlDataAdapter dataAdapterMySQL = null;

			if (bIsSQLServer)
			{
				dataAdapterSQL = new SqlDataAdapter(sQuery.ToString(), m_dbSQLconn);
				dataAdapterSQL.Fill(dataSet, "Compartments");
			}
			else if (bIsMySQL)
			{
				dataAdapterMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sQuery.ToString(), m_MySQLconn);
				dataAdapterMySQL.Fill(dataSet, "Compartments");
			}
			else
			{
				dataAdapterOleDb = new OleDbDataAdapter(sQuery.ToString(), m_dbconn);
				dataAdapterOleDb.Fill(dataSet, "Compartments");
			}

			foreach (DataRow r in dataSet.Tables[0].Rows)
			{
				cboxCompartment.Items.Add(r["Apparatus_Compartments_Name"].ToString());
			}

			if (bIsSQLServer)
			{
				dataAdapterSQL.Dispose();
			}
			else if (bIsMySQL)
			{
				dataAdapterMySQL.Dispose();
			}
			else
			{
				dataAdapterOleDb.Dispose();
			}
			dataSet.Dispose();
			// Selecting the first compartment gives Save a compartment name to resolve. If the
			// apparatus has none, the combo stays empty and Save refuses to continue.
			if (cboxCompartment.Items.Count > 0)
			{
				cboxCompartment.SelectedItem = cboxCompartment.Items[0];
			}
			tbEquipment.Focus();

		}

		/// <summary>
		/// Looks up an apparatus id by exact name. It returns 0 when no row matches; when several
		/// rows match, the loop keeps the last row's id.
		/// </summary>
		private int GetApparatusID(string sApparatus)
		{
			int iApparatusID = 0;
			StringBuilder sQuery = new StringBuilder();
			// SqlClient and MySQL bind the named placeholder @ApparatusName. OLE DB uses
			// positional "?" markers, where the parameter name is only a label and the order of
			// added parameters decides binding.
			string sParam = (bIsSQLServer || bIsMySQL) ? "@ApparatusName" : "?";
			sQuery.AppendFormat("SELECT Apparatus_id FROM Apparatus WHERE Apparatus_Name={0}", sParam);
			DataSet dataSet = new DataSet("Apparatus");
			SqlDataAdapter dataAdapterSQL = null;
			OleDbDataAdapter dataAdapterOleDb = null;
			MySql.Data.MySqlClient.MySqlDataAdapter dataAdapterMySQL = null;

			if (bIsSQLServer)
			{
				dataAdapterSQL = new SqlDataAdapter(sQuery.ToString(), m_dbSQLconn);
				dataAdapterSQL.SelectCommand.Parameters.AddWithValue(sParam, sApparatus);
				dataAdapterSQL.Fill(dataSet, "Apparatus");
			}
			else if (bIsMySQL)
			{
				dataAdapterMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sQuery.ToString(), m_MySQLconn);
				dataAdapterMySQL.SelectCommand.Parameters.AddWithValue(sParam, sApparatus);
				dataAdapterMySQL.Fill(dataSet, "Apparatus");
			}
			else
			{
				dataAdapterOleDb = new OleDbDataAdapter(sQuery.ToString(), m_dbconn);
				dataAdapterOleDb.SelectCommand.Parameters.AddWithValue(sParam, sApparatus);
				dataAdapterOleDb.Fill(dataSet, "Apparatus");
			}

			foreach (DataRow r in dataSet.Tables[0].Rows)
			{
				iApparatusID = Convert.ToInt32(r["Apparatus_id"]);
			}

			if (bIsSQLServer)
			{
				dataAdapterSQL.Dispose();
			}
			else if (bIsMySQL)
			{
				dataAdapterMySQL.Dispose();
			}
			else
			{
				dataAdapterOleDb.Dispose();
			}
			dataSet.Dispose();

			return iApparatusID;
		}

		/// <summary>
		/// Reverse of GetApparatusID: returns the name for an id, or an empty string when no row
		/// matches.
		/// </summary>
		private string GetApparatusName(int iApparatusID)
		{
			string sApparatus = string.Empty;
			StringBuilder sQuery = new StringBuilder();
			sQuery.AppendFormat("SELECT Apparatus_Name FROM Apparatus WHERE Apparatus_id={0}", iApparatusID);
			DataSet dataSet = new DataSet("Apparatus");
			SqlDataAdapter dataAdapterSQL = null;
			OleDbDataAdapter dataAdapterOleDb = null;
			MySql.Data.MySqlClient.MySqlDataAdapter dataAdapterMySQL = null;

			if (bIsSQLServer)
			{
				dataAdapterSQL = new SqlDataAdapter(sQuery.ToString(), m_dbSQLconn);
				dataAdapterSQL.Fill(dataSet, "Apparatus");
			}
			else if (bIsMySQL)
			{
				dataAdapterMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sQuery.ToString(), m_MySQLconn);
				dataAdapterMySQL.Fill(dataSet, "Apparatus");
			}
			else
			{
				dataAdapterOleDb = new OleDbDataAdapter(sQuery.ToString(), m_dbconn);
				dataAdapterOleDb.Fill(dataSet, "Apparatus");
			}

			foreach (DataRow r in dataSet.Tables[0].Rows)
			{
				sApparatus = r["Apparatus_Name"].ToString();
			}

			if (bIsSQLServer)
			{
				dataAdapterSQL.Dispose();
			}
			else if (bIsMySQL)
			{
				dataAdapterMySQL.Dispose();
			}
			else
			{
				dataAdapterOleDb.Dispose();
			}
			dataSet.Dispose();

			return sApparatus;
		}

		/// <summary>
		/// Looks the compartment up by its own id alone, without the apparatus. It returns an empty
		/// string when nothing matches.
		/// </summary>
		private string GetCompartmentName(int iCompartmentID)
		{
			string sCompartment = string.Empty;
			StringBuilder sQuery = new StringBuilder();
			sQuery.AppendFormat("SELECT Apparatus_Compartments_Name FROM Apparatus_Compartments WHERE Apparatus_Compartments_id={0}", iCompartmentID);
			DataSet dataSet = new DataSet("Compartment");
			SqlDataAdapter dataAdapterSQL = null;
			OleDbDataAdapter dataAdapterOleDb = null;
			MySql.Data.MySqlClient.MySqlDataAdapter dataAdapterMySQL = null;

			if (bIsSQLServer)
			{
				dataAdapterSQL = new SqlDataAdapter(sQuery.ToString(), m_dbSQLconn);
				dataAdapterSQL.Fill(dataSet, "Compartment");
			}
			else if (bIsMySQL)
			{
				dataAdapterMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sQuery.ToString(), m_MySQLconn);
				dataAdapterMySQL.Fill(dataSet, "Compartment");
			}
			else
			{
				dataAdapterOleDb = new OleDbDataAdapter(sQuery.ToString(), m_dbconn);
				dataAdapterOleDb.Fill(dataSet, "Compartment");
			}

			foreach (DataRow r in dataSet.Tables[0].Rows)
			{
				sCompartment = r["Apparatus_Compartments_Name"].ToString();
			}

			if (bIsSQLServer)
			{
				dataAdapterSQL.Dispose();
			}
			else if (bIsMySQL)
			{
				dataAdapterMySQL.Dispose();
			}
			else
			{
				dataAdapterOleDb.Dispose();
			}
			dataSet.Dispose();

			return sCompartment;
		}

		/// <summary>
		/// Compartment names are looked up within one apparatus, so both the apparatus id and the
		/// name filter the query. It returns 0 when nothing matches, and the last row's id when
		/// several do.
		/// </summary>
		private int GetApparatus_CompartmentID(int iApparatusID, string sApparatusCompartment)
		{
			int iApparatus_CompartmentID = 0;
			StringBuilder sQuery = new StringBuilder();
			// Same placeholder rule as GetApparatusID. The apparatus id is formatted in, and only
			// the name is bound.
			string sParam = (bIsSQLServer || bIsMySQL) ? "@CompartmentName" : "?";
			sQuery.AppendFormat("SELECT Apparatus_Compartments_id FROM Apparatus_Compartments WHERE Apparatus_id={0} AND Apparatus_Compartments_Name={1}",
				iApparatusID, sParam);

			DataSet dataSet = new DataSet("Apparatus");
			SqlDataAdapter dataAdapterSQL = null;
			OleDbDataAdapter dataAdapterOleDb = null;
			MySql.Data.MySqlClient.MySqlDataAdapter dataAdapterMySQL = null;

			if (bIsSQLServer)
			{
				dataAdapterSQL = new SqlDataAdapter(sQuery.ToString(), m_dbSQLconn);
				dataAdapterSQL.SelectCommand.Parameters.AddWithValue(sParam, sApparatusCompartment);
				dataAdapterSQL.Fill(dataSet, "Apparatus");
			}
			else if (bIsMySQL)
			{
				dataAdapterMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sQuery.ToString(), m_MySQLconn);
				dataAdapterMySQL.SelectCommand.Parameters.AddWithValue(sParam, sApparatusCompartment);
				dataAdapterMySQL.Fill(dataSet, "Apparatus");
			}
			else
			{
				dataAdapterOleDb = new OleDbDataAdapter(sQuery.ToString(), m_dbconn);
				dataAdapterOleDb.SelectCommand.Parameters.AddWithValue(sParam, sApparatusCompartment);
				dataAdapterOleDb.Fill(dataSet, "Apparatus");
			}

			foreach (DataRow r in dataSet.Tables[0].Rows)
			{
				iApparatus_CompartmentID = Convert.ToInt32(r["Apparatus_Compartments_id"]);
			}

			if (bIsSQLServer)
			{
				dataAdapterSQL.Dispose();
			}
			else if (bIsMySQL)
			{
				dataAdapterMySQL.Dispose();
			}
			else
			{
				dataAdapterOleDb.Dispose();
			}
			dataSet.Dispose();

			return iApparatus_CompartmentID;
		}

		/// <summary>
		/// Runs from the Save button and from Enter in the text box. The checks run in this order:
		/// at least one compartment must exist, any typed name is queued, at least one item must be
		/// queued, then ids are resolved and the form closes with OK.
		/// </summary>
		private void Save()
		{
			if (cboxCompartment.Items.Count == 0)
			{
				MessageBox.Show("You must have a Compartment setup on this apparatus to save", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// A name still sitting in the text box is treated as if Add had been clicked. Typing
			// one name and pressing Save therefore works without using Add, and a duplicate aborts
			// the whole save.
			if (tbEquipment.Text.Length > 0)
			{
				//validate that this doesn't already exist for this apparatus/compartment
				bool bExists = EquipmentExists(GetApparatusID(cboxApparatus.Text), GetApparatus_CompartmentID(GetApparatusID(cboxApparatus.Text), cboxCompartment.Text), tbEquipment.Text);
				if (bExists)
				{
					MessageBox.Show("This item already exists!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					tbEquipment.Focus();
					return;
				}

				lbItems.Items.Add(tbEquipment.Text);
				tbEquipment.Text = string.Empty;
			}

			// Reached with an empty box and nothing queued, for example when Save is pressed right
			// after the dialog opens.
			if (lbItems.Items.Count == 0)
			{
				MessageBox.Show("Enter at least one item to save", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbEquipment.Focus();
				return;
			}

			// The ids are recomputed from the current combo text, replacing the constructor
			// values, because the user may have changed the selection.
			iApparatusID = GetApparatusID(cboxApparatus.Text);
			iCompartmentID = GetApparatus_CompartmentID(iApparatusID, cboxCompartment.Text);

			// Names are copied in list-box order. Nothing is written to the database here; the
			// caller receives only the names and the two ids.
			foreach (string s in lbItems.Items)
			{
				listEquipment.Add(s);
			}
			// Setting DialogResult on a modal form and then closing makes ShowDialog return OK to
			// the caller.
			DialogResult = DialogResult.OK;
			Close();
		}


		private void buttSave_Click(object sender, System.EventArgs e)
		{
			Save();
		}

		/// <summary>
		/// Reports whether an item with this name already exists under the given apparatus and
		/// compartment ids. Apostrophes are removed first, so "O'Ring" is looked up as "ORing". The
		/// result is true as soon as one row matches.
		/// </summary>
		private bool EquipmentExists(int iApparatusID, int iApparatusCompartmentID, string sEquipment)
		{
			bool bExists = false;
			//Remove any ' from the sEquipment
			sEquipment = sEquipment.Replace("'", "");
			StringBuilder sQuery = new StringBuilder();
			// Same placeholder rule as the other lookups. Only the equipment name is bound, and
			// the two ids are formatted into the SQL.
			string sParam = (bIsSQLServer || bIsMySQL) ? "@EquipmentName" : "?";
			sQuery.AppendFormat("SELECT Equipment_Name FROM Equipment WHERE " +
				"Equipment_Apparatus_id={0} AND " +
				"Equipment_Apparatus_Compartment_id = {1} AND " +
				"Equipment_Name = {2}", iApparatusID, iApparatusCompartmentID, sParam);
			DataSet dataSet = new DataSet("SearchSet");
			SqlDataAdapter dataAdapterSQL = null;
			OleDbDataAdapter dataAdapterOleDb = null;
			MySql.Data.MySqlClient.MySqlDataAdapter dataAdapterMySQL = null;

			if (bIsSQLServer)
			{
				dataAdapterSQL = new SqlDataAdapter(sQuery.ToString(), m_dbSQLconn);
				dataAdapterSQL.SelectCommand.Parameters.AddWithValue(sParam, sEquipment);
				dataAdapterSQL.Fill(dataSet, "SearchSet");
			}
			else if (bIsMySQL)
			{
				dataAdapterMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sQuery.ToString(), m_MySQLconn);
				dataAdapterMySQL.SelectCommand.Parameters.AddWithValue(sParam, sEquipment);
				dataAdapterMySQL.Fill(dataSet, "SearchSet");
			}
			else
			{
				dataAdapterOleDb = new OleDbDataAdapter(sQuery.ToString(), m_dbconn);
				dataAdapterOleDb.SelectCommand.Parameters.AddWithValue(sParam, sEquipment);
				dataAdapterOleDb.Fill(dataSet, "SearchSet");
			}

			foreach (DataRow r in dataSet.Tables[0].Rows)
			{
				bExists = true;
			}

			if (bIsSQLServer)
			{
				dataAdapterSQL.Dispose();
			}
			else if (bIsMySQL)
			{
				dataAdapterMySQL.Dispose();
			}
			else
			{
				dataAdapterOleDb.Dispose();
			}
			dataSet.Dispose();

			return bExists;
		}

		/// <summary>
		/// Closes with Cancel. This path never adds anything to listEquipment.
		/// </summary>
		private void buttCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Enter runs the full Save, not just Add, so it queues the typed name and closes the
		/// dialog in one keystroke.
		/// </summary>
		private void tbEquipment_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				Save();
			}
		}

		/// <summary>
		/// Queues the typed name in lbItems after two checks. The database duplicate check runs
		/// first, then the empty-name check. The duplicate check queries the Equipment table only;
		/// it does not look at names already in lbItems.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			//validate this equipment isn't already added
			if (EquipmentExists(GetApparatusID(cboxApparatus.Text), GetApparatus_CompartmentID(GetApparatusID(cboxApparatus.Text), cboxCompartment.Text), tbEquipment.Text))
			{
				MessageBox.Show("This item already exists!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (tbEquipment.Text.Length == 0)
			{
				MessageBox.Show("Please enter an item name", "Missing Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbEquipment.Focus();
				return;
			}
			
			// Queued only in the list box. Save later copies these names into listEquipment.
			lbItems.Items.Add(tbEquipment.Text);

			//clear out the tbEquipment.Text for adding more
			tbEquipment.Text = string.Empty;
			tbEquipment.Focus();
		}
	}
}
