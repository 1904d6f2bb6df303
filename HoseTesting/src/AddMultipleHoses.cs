/*
 * A Windows Forms dialog that collects several hose IDs along with one shared set of attributes:
 * size, length, color, station, type, construction, coupling, dates, manufacturer, product code
 * and notes. One of three constructors picks the database backend (OLE DB, SQL Server or MySQL)
 * and stores the lookup lists that the Load handler uses to fill the combo boxes. Each Add click
 * checks the typed ID against the Hoses table for the chosen station before putting it in the list
 * box. Save turns the selections back into IDs, fills the public fields and listHosesToAdd, and
 * closes with DialogResult.OK so the caller can read them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.HoseTesting {
	public class AddMultipleHoses : System.Windows.Forms.Form {
		#region Declared Windows Forms Components
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tbHoseID;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox lbHoses;
		private System.Windows.Forms.Button buttCancel;
		private System.Windows.Forms.Button buttSave;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.ComboBox cbStationAssignment;
		private System.Windows.Forms.ComboBox cbColor;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.ComboBox cbProductCode;
		private System.Windows.Forms.TextBox tbHoseNotes;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.DateTimePicker dtpManufactureDate;
		private System.Windows.Forms.TextBox tblblLength;
		private System.Windows.Forms.TextBox tblblPurchaseDate;
		private System.Windows.Forms.TextBox tblblLocation;
		private System.Windows.Forms.TextBox tblblManufacturer;
		private System.Windows.Forms.TextBox tblblSize;
		private System.Windows.Forms.ComboBox cbLength;
		private System.Windows.Forms.ComboBox cbSize;
		private System.Windows.Forms.TextBox tbLocation;
		private System.Windows.Forms.TextBox tbManufacturer;
		private System.Windows.Forms.DateTimePicker dtpPurchaseDate;
		private System.Windows.Forms.TextBox tblblHoseCoupling;
		private System.Windows.Forms.ComboBox cbHoseCoupling;
		private System.Windows.Forms.TextBox tblblHoseType;
		private System.Windows.Forms.ComboBox cbHoseType;
		private System.Windows.Forms.TextBox tblblHoseConstruction;
		private System.Windows.Forms.ComboBox cbHoseConstruction;
		private System.ComponentModel.IContainer components = null;
		#endregion

		/// <summary>
		/// Lookup lists supplied by the caller; they fill the combo boxes on load and map the
		/// chosen text back to IDs on save.
		/// </summary>
		private List<HoseSize>				m_listHoseSizes				= null;
		private List<HoseLength>			m_listHoseLengths			= null;
		private List<HoseColor>				m_listHoseColors			= null;
		private List<string>				m_listProductCodes			= null;
		private List<StationAssignment>		m_listStationAssignments	= null;

		/// <summary>
		/// Only one of these three connections is set, by whichever constructor ran; HoseExists
		/// uses the one matching the flags below.
		/// </summary>
		private OleDbConnection				m_dbconn					= null;
		private SqlConnection				m_dbSQLconn					= null;
		private MySqlConnection				m_MySQLconn					= null;
		/// <summary>
		/// With both flags false, the OLE DB connection is used.
		/// </summary>
		private bool						bIsSQLServer				= false;
		private bool						bIsMySQL					= false;

		/// <summary>
		/// Initial selections handed in by the constructor, applied in AddMultipleHoses_Load.
		/// </summary>
		private string						m_sColor					= String.Empty;
		private string						m_sLength					= String.Empty;
		private string						m_sSize						= String.Empty;
		private int							m_iHoseTypeID				= -1;
		private int							m_iHoseConstructionTypeID	= -1;
		private int							m_iHoseCouplingTypeID		= -1;
		private string						m_sStationAssignment		= String.Empty;
		private string						m_sHoseNotes				= String.Empty;
		private string						m_sCWD						= String.Empty;

		/// <summary>
		/// Results for the caller, filled in by buttSave_Click; the remaining public fields also
		/// seed the location, manufacturer, product code and date controls when the form loads.
		/// </summary>
		public List<string> listHosesToAdd = new List<string>();
		public string sLocation = String.Empty;
		public int iHoseSizeID = -1;
		public int iHoseLengthID = -1;
		public string sPurchaseDate = String.Empty;
		public string sManufacturer = String.Empty;
		public string sManufactureDate = String.Empty;
		public string sProductCode = String.Empty;
		public string sNotes = String.Empty;
		public int iHoseColorID = -1;
		public int iStationAssignment = -1;
		public int iHoseTypeID = -1;
		public int iHoseConstructionTypeID = -1;
		public int iHoseCoupingTypeID = -1;
		
		/// <summary>
		/// OLE DB variant: neither backend flag is set, so every query goes through m_dbconn.
		/// </summary>
		public AddMultipleHoses(OleDbConnection dbconn, string sCWD, List<HoseSize> listHoseSizes, string sSize, List<HoseLength> listHoseLengths, string sLength, List<HoseColor> listHoseColors, string sColor, string sLocation, string sManufacturer, List<string> listProductCodes, string sProductCode, string sManufactureDate, string sPurchaseDate, List<StationAssignment> listStationAssignments, string sStationAssignment, string sHoseNotes, int iHoseTypeID, int iHoseConstructionTypeID, int iHoseCouplingTypeID) {
			InitializeComponent();

			m_dbconn = dbconn;
			m_sCWD = sCWD;
			m_listHoseColors = listHoseColors;
			m_listHoseLengths = listHoseLengths;
			m_listHoseSizes = listHoseSizes;
			m_listProductCodes = listProductCodes;
			m_listStationAssignments = listStationAssignments;
			m_sColor = sColor;
			m_sLength = sLength;
			m_sSize = sSize;
			m_sStationAssignment = sStationAssignment;
			m_sHoseNotes = sHoseNotes;
			m_iHoseTypeID = iHoseTypeID;
			m_iHoseConstructionTypeID = iHoseConstructionTypeID;
			m_iHoseCouplingTypeID = iHoseCouplingTypeID;
		}

		/// <summary>
		/// SQL Server variant; it sets bIsSQLServer so HoseExists uses SqlCommand with named
		/// parameters.
		/// </summary>
		public AddMultipleHoses(SqlConnection dbSQLconn, string sCWD, List<HoseSize> listHoseSizes, string sSize, List<HoseLength> listHoseLengths, string sLength, List<HoseColor> listHoseColors, string sColor, string sLocation, string sManufacturer, List<string> listProductCodes, string sProductCode, string sManufactureDate, string sPurchaseDate, List<StationAssignment> listStationAssignments, string sStationAssignment, string sHoseNotes, int iHoseTypeID, int iHoseConstructionTypeID, int iHoseCouplingTypeID) {
			InitializeComponent();

			m_dbSQLconn = dbSQLconn;
			bIsSQLServer = true;
			m_sCWD = sCWD;
			m_listHoseColors = listHoseColors;
			m_listHoseLengths = listHoseLengths;
			m_listHoseSizes = listHoseSizes;
			m_listProductCodes = listProductCodes;
			m_listStationAssignments = listStationAssignments;
			m_sColor = sColor;
			m_sLength = sLength;
			m_sSize = sSize;
			m_sStationAssignment = sStationAssignment;
			m_sHoseNotes = sHoseNotes;
			m_iHoseTypeID = iHoseTypeID;
			m_iHoseConstructionTypeID = iHoseConstructionTypeID;
			m_iHoseCouplingTypeID = iHoseCouplingTypeID;
		}


		/// <summary>
		/// MySQL variant; it sets bIsMySQL, which also makes Save format dates as yyyy-MM-dd.
		/// </summary>
		public AddMultipleHoses(MySqlConnection mySQLconn, string sCWD, List<HoseSize> listHoseSizes, string sSize, List<HoseLength> listHoseLengths, string sLength, List<HoseColor> listHoseColors, string sColor, string sLocation, string sManufacturer, List<string> listProductCodes, string sProductCode, string sManufactureDate, string sPurchaseDate, List<StationAssignment> listStationAssignments, string sStationAssignment, string sHoseNotes, int iHoseTypeID, int iHoseConstructionTypeID, int iHoseCouplingTypeID) {
			InitializeComponent();

			m_MySQLconn = mySQLconn;
			bIsMySQL = true;
			m_sCWD = sCWD;
			m_listHoseColors = listHoseColors;
			m_listHoseLengths = listHoseLengths;
			m_listHoseSizes = listHoseSizes;
			m_listProductCodes = listProductCodes;
			m_listStationAssignments = listStationAssignments;
			m_sColor = sColor;
			m_sLength = sLength;
			m_sSize = sSize;
			m_sStationAssignment = sStationAssignment;
			m_sHoseNotes = sHoseNotes;
			m_iHoseTypeID = iHoseTypeID;
			m_iHoseConstructionTypeID = iHoseConstructionTypeID;
			m_iHoseCouplingTypeID = iHoseCouplingTypeID;
		}

		/// <summary>
		/// Runs when the form loads, after the constructor has stored the lists. FindString does a
		/// prefix match and returns -1 when nothing matches, and assigning -1 leaves the combo with
		/// no selection.
		/// </summary>
		private void AddMultipleHoses_Load(object sender, System.EventArgs e) {
			// A blank first entry lets the user leave the color unset; GetHoseColorID then finds
			// no match and returns -1.
			this.cbColor.Items.Add("");
			foreach(HoseColor g_hoseColor in m_listHoseColors) {
				this.cbColor.Items.Add(g_hoseColor.Color);
			}
			this.cbColor.SelectedIndex = this.cbColor.FindString(m_sColor);

			foreach(HoseLength g_hoseLength in m_listHoseLengths) {
				this.cbLength.Items.Add(g_hoseLength.Length);
			}
			this.cbLength.SelectedIndex = this.cbLength.FindString(m_sLength);

			foreach(HoseSize g_hoseSize in m_listHoseSizes) {
				this.cbSize.Items.Add(g_hoseSize.Size);
			}
			this.cbSize.SelectedIndex = this.cbSize.FindString(m_sSize);

			// These come from the public fields, not from the constructor arguments, so they show
			// values only if the caller set them before the form loaded.
			this.tbLocation.Text = this.sLocation;

			this.tbManufacturer.Text = this.sManufacturer;

			foreach(string g_sProductCode in m_listProductCodes) {
				this.cbProductCode.Items.Add(g_sProductCode);
			}
			// If the current product code is not in the list, it is added so the following
			// FindString can select it.
			if(this.cbProductCode.FindString(sProductCode) == -1) {
				this.cbProductCode.Items.Add(sProductCode);
			}
			this.cbProductCode.SelectedIndex = this.cbProductCode.FindString(sProductCode);

			// The pickers start blank (a custom format of a single space), and they switch to the
			// short date format only when there is a date to show.
			if(sManufactureDate.Trim().Length > 0) {
				this.dtpManufactureDate.Text = sManufactureDate.Trim();
				this.dtpManufactureDate.Format = DateTimePickerFormat.Short;
			}

			if(sPurchaseDate.Trim().Length > 0) {
				this.dtpPurchaseDate.Text = sPurchaseDate.Trim();
				this.dtpPurchaseDate.Format = DateTimePickerFormat.Short;
			}

			this.cbStationAssignment.Items.Add("");
			foreach(StationAssignment g_stationAssignment in m_listStationAssignments) {
				this.cbStationAssignment.Items.Add(g_stationAssignment.sAssignment);
			}
			this.cbStationAssignment.SelectedIndex = this.cbStationAssignment.FindString(this.m_sStationAssignment);

			this.tbHoseNotes.Text = m_sHoseNotes;

			// The stored IDs are used directly as item indexes into the fixed designer lists. A
			// value outside -1 through the item count minus one makes SelectedIndex throw
			// ArgumentOutOfRangeException.
			this.cbHoseType.SelectedIndex = m_iHoseTypeID;
			this.cbHoseConstruction.SelectedIndex = m_iHoseConstructionTypeID;
			this.cbHoseCoupling.SelectedIndex = m_iHoseCouplingTypeID;
		}

		/// <summary>
		/// Returns true when at least one row in Hoses has this hose number and station.
		/// Apostrophes are stripped from the ID before the lookup, so "A'1" is searched as "A1".
		/// </summary>
		private bool HoseExists(string sHoseID, int iStationAssignment)
		{
			bool retVal = false;

			sHoseID = sHoseID.Replace("'", "");

			string sQuery = "SELECT ID FROM Hoses WHERE HoseNumber = @HoseNumber AND StationAssignment = @StationAssignment";

			DataSet dsSearch = new DataSet("SearchSet");
			SqlDataAdapter daSQL = null;
			OleDbDataAdapter daMDB = null;
			MySql.Data.MySqlClient.MySqlDataAdapter daMySQL = null;

			if(bIsSQLServer) {
				SqlCommand cmdSQL = new SqlCommand(sQuery, m_dbSQLconn);
				cmdSQL.Parameters.AddWithValue("@HoseNumber", sHoseID);
				cmdSQL.Parameters.AddWithValue("@StationAssignment", iStationAssignment);
				daSQL = new SqlDataAdapter(cmdSQL);
				daSQL.Fill(dsSearch, "SearchSet");
			}
			else if(bIsMySQL) {
				MySqlCommand cmdMySQL = new MySqlCommand(sQuery, m_MySQLconn);
				cmdMySQL.Parameters.AddWithValue("@HoseNumber", sHoseID);
				cmdMySQL.Parameters.AddWithValue("@StationAssignment", iStationAssignment);
				daMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(cmdMySQL);
				daMySQL.Fill(dsSearch, "SearchSet");
			}
			else {
				// OLE DB binds by position, not by name, so the two parameters must be added in
				// the same order as the ? markers.
				OleDbCommand cmdMDB = new OleDbCommand("SELECT ID FROM Hoses WHERE HoseNumber = ? AND StationAssignment = ?", m_dbconn);
				cmdMDB.Parameters.AddWithValue("?", sHoseID);
				cmdMDB.Parameters.AddWithValue("?", iStationAssignment);
				daMDB = new OleDbDataAdapter(cmdMDB);
				daMDB.Fill(dsSearch, "SearchSet");
			}

			// Any returned row means the hose already exists; the row contents are not read.
			foreach (DataRow myRow in dsSearch.Tables[0].Rows)
			{
				retVal = true;
			}

			// Only the adapter for the branch that ran was created, so only that one is disposed.
			if(bIsSQLServer) {
				daSQL.Dispose();
			}
			else if(bIsMySQL) {
				daMySQL.Dispose();
			}
			else {
				daMDB.Dispose();
			}
			dsSearch.Dispose();

			return retVal;
		}

		/// <summary>
		/// The database check runs before the empty-ID check; a blank station name maps to station
		/// -1. Only the database is queried, and IDs already in lbHoses are not compared.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// Validate hose ID
			if(HoseExists(tbHoseID.Text, this.GetStationAssignmentID(this.cbStationAssignment.Text))) {
				MessageBox.Show("This hose already exists!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if(this.tbHoseID.Text.Length == 0) {
				MessageBox.Show("Please enter a Hose ID", "Missing Hose ID", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.tbHoseID.Focus();

				return;
			}

			// An accepted ID is cleared from the box and focus returns to it, so the next ID can
			// be typed straight away.
			this.lbHoses.Items.Add(tbHoseID.Text);

			tbHoseID.Text = String.Empty;
			tbHoseID.Focus();
		}

		/// <summary>
		/// Linear search for the first assignment whose text matches exactly; it returns -1 for the
		/// blank entry or any unknown text.
		/// </summary>
		private int GetStationAssignmentID(string sStationAssignnment)
		{
			int retVal = -1;

			foreach(StationAssignment g_stationAssignment in m_listStationAssignments)
			{
				if(g_stationAssignment.sAssignment == sStationAssignnment)
				{
					retVal = g_stationAssignment.iID;
					break;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Returns the ID of the first size whose text matches exactly, or -1 when none does.
		/// </summary>
		private int GetHoseSizeID(string sHoseSize)
		{
			int retVal = -1;

			foreach(HoseSize g_hoseSize in m_listHoseSizes)
			{
				if(g_hoseSize.Size == sHoseSize)
				{
					retVal = g_hoseSize.ID;
					break;
				}
			}

			return retVal;
		}

		/// <summary>
		/// The combo items were added as Length values, so each one is compared through ToString to
		/// match the combo's Text.
		/// </summary>
		private int GetHoseLengthID(string sHoseLength)
		{
			int retVal = -1;

			foreach(HoseLength g_hoseLength in m_listHoseLengths)
			{
				if(g_hoseLength.Length.ToString() == sHoseLength)
				{
					retVal = g_hoseLength.ID;
					break;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Returns the ID of the first color whose name matches exactly, or -1, for example for the
		/// blank first item.
		/// </summary>
		private int GetHoseColorID(string sHoseColor)
		{
			int retVal = -1;

			foreach(HoseColor g_hoseColor in m_listHoseColors)
			{
				if(g_hoseColor.Color == sHoseColor)
				{
					retVal = g_hoseColor.ID;
					break;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Copies the dialog state into the public fields for the caller to read after the dialog
		/// closes with OK.
		/// </summary>
		private void buttSave_Click(object sender, System.EventArgs e)
		{
			// Get new dialog values

			sLocation = this.tbLocation.Text;

			iHoseSizeID = this.GetHoseSizeID(this.cbSize.Text);

			iHoseLengthID = this.GetHoseLengthID(this.cbLength.Text);

			iHoseColorID = this.GetHoseColorID(this.cbColor.Text);

            // An untouched picker shows only the single-space custom format, so text longer than
            // three characters means a date was shown. Otherwise the field keeps its earlier
            // value. MySQL gets yyyy-MM-dd from Value, and the other backends get the displayed
            // short-date text.
            if (this.dtpPurchaseDate.Text.Length > 3) {
                sPurchaseDate = (bIsMySQL) ? this.dtpPurchaseDate.Value.ToString("yyyy-MM-dd") : this.dtpPurchaseDate.Text;
            }
            if (this.dtpManufactureDate.Text.Length > 3) {
                sManufactureDate = (bIsMySQL) ? this.dtpManufactureDate.Value.ToString("yyyy-MM-dd") : this.dtpManufactureDate.Text;
            }

			sManufacturer = this.tbManufacturer.Text;

			sProductCode = this.cbProductCode.Text;

			sNotes = this.tbHoseNotes.Text;

			iStationAssignment = this.GetStationAssignmentID(this.cbStationAssignment.Text);

			// The item index itself is the saved ID, so index 0 (the blank item) means unset and
			// -1 means no selection. Reordering the designer item lists changes which ID each
			// choice saves.
			this.iHoseTypeID = this.cbHoseType.SelectedIndex;
			this.iHoseConstructionTypeID = this.cbHoseConstruction.SelectedIndex;
			this.iHoseCoupingTypeID = this.cbHoseCoupling.SelectedIndex;

			// The list box items are appended to listHosesToAdd, which is not cleared here.
			foreach(string sHoseToAdd in this.lbHoses.Items)
			{
				this.listHosesToAdd.Add(sHoseToAdd);
			}

			// Close dialog
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Releases the designer-created components before the base form disposes itself.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. It also wires the Add, Save and Cancel clicks, the two picker CloseUp
		/// events and the Load handler; the three type combos get their fixed item lists here, each
		/// starting with a blank item.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddMultipleHoses));
			this.btnAdd = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.tbHoseID = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lbHoses = new System.Windows.Forms.ListBox();
			this.buttCancel = new System.Windows.Forms.Button();
			this.buttSave = new System.Windows.Forms.Button();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.cbStationAssignment = new System.Windows.Forms.ComboBox();
			this.cbColor = new System.Windows.Forms.ComboBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.cbProductCode = new System.Windows.Forms.ComboBox();
			this.tbHoseNotes = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.dtpManufactureDate = new System.Windows.Forms.DateTimePicker();
			this.tblblLength = new System.Windows.Forms.TextBox();
			this.tblblPurchaseDate = new System.Windows.Forms.TextBox();
			this.tblblLocation = new System.Windows.Forms.TextBox();
			this.tblblManufacturer = new System.Windows.Forms.TextBox();
			this.tblblSize = new System.Windows.Forms.TextBox();
			this.cbLength = new System.Windows.Forms.ComboBox();
			this.cbSize = new System.Windows.Forms.ComboBox();
			this.tbLocation = new System.Windows.Forms.TextBox();
			this.tbManufacturer = new System.Windows.Forms.TextBox();
			this.dtpPurchaseDate = new System.Windows.Forms.DateTimePicker();
			this.tblblHoseCoupling = new System.Windows.Forms.TextBox();
			this.cbHoseCoupling = new System.Windows.Forms.ComboBox();
			this.tblblHoseType = new System.Windows.Forms.TextBox();
			this.cbHoseType = new System.Windows.Forms.ComboBox();
			this.tblblHoseConstruction = new System.Windows.Forms.TextBox();
			this.cbHoseConstruction = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// btnAdd
			// 
			this.btnAdd.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAdd.Location = new System.Drawing.Point(444, 82);
			this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(100, 28);
			this.btnAdd.TabIndex = 14;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(16, 48);
			this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(258, 17);
			this.label6.TabIndex = 14;
			this.label6.Text = "When finished adding hoses, click Save";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(16, 30);
			this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(259, 17);
			this.label5.TabIndex = 13;
			this.label5.Text = "Just type the hose name, then click Add";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(16, 11);
			this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(269, 17);
			this.label4.TabIndex = 12;
			this.label4.Text = "You can now add multiple hoses at a time";
			// 
			// tbHoseID
			// 
			this.tbHoseID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbHoseID.Location = new System.Drawing.Point(221, 85);
			this.tbHoseID.Margin = new System.Windows.Forms.Padding(4);
			this.tbHoseID.Name = "tbHoseID";
			this.tbHoseID.Size = new System.Drawing.Size(213, 23);
			this.tbHoseID.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(52, 86);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(161, 20);
			this.label1.TabIndex = 10;
			this.label1.Text = "Hose ID:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbHoses
			// 
			this.lbHoses.FormattingEnabled = true;
			this.lbHoses.ItemHeight = 16;
			this.lbHoses.Location = new System.Drawing.Point(552, 15);
			this.lbHoses.Margin = new System.Windows.Forms.Padding(4);
			this.lbHoses.Name = "lbHoses";
			this.lbHoses.Size = new System.Drawing.Size(287, 516);
			this.lbHoses.TabIndex = 16;
			// 
			// buttCancel
			// 
			this.buttCancel.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttCancel.Location = new System.Drawing.Point(740, 572);
			this.buttCancel.Margin = new System.Windows.Forms.Padding(4);
			this.buttCancel.Name = "buttCancel";
			this.buttCancel.Size = new System.Drawing.Size(100, 28);
			this.buttCancel.TabIndex = 16;
			this.buttCancel.Text = "Cancel";
			this.buttCancel.Click += new System.EventHandler(this.buttCancel_Click);
			// 
			// buttSave
			// 
			this.buttSave.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttSave.Location = new System.Drawing.Point(221, 572);
			this.buttSave.Margin = new System.Windows.Forms.Padding(4);
			this.buttSave.Name = "buttSave";
			this.buttSave.Size = new System.Drawing.Size(100, 28);
			this.buttSave.TabIndex = 15;
			this.buttSave.Text = "Save";
			this.buttSave.Click += new System.EventHandler(this.buttSave_Click);
			// 
			// textBox5
			// 
			this.textBox5.BackColor = System.Drawing.SystemColors.Control;
			this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox5.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBox5.Location = new System.Drawing.Point(32, 123);
			this.textBox5.Margin = new System.Windows.Forms.Padding(4);
			this.textBox5.Name = "textBox5";
			this.textBox5.ReadOnly = true;
			this.textBox5.Size = new System.Drawing.Size(180, 16);
			this.textBox5.TabIndex = 122;
			this.textBox5.TabStop = false;
			this.textBox5.Text = "Station:";
			this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbStationAssignment
			// 
			this.cbStationAssignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStationAssignment.FormattingEnabled = true;
			this.cbStationAssignment.Location = new System.Drawing.Point(221, 119);
			this.cbStationAssignment.Margin = new System.Windows.Forms.Padding(5);
			this.cbStationAssignment.Name = "cbStationAssignment";
			this.cbStationAssignment.Size = new System.Drawing.Size(215, 24);
			this.cbStationAssignment.TabIndex = 1;
			// 
			// cbColor
			// 
			this.cbColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbColor.FormattingEnabled = true;
			this.cbColor.Location = new System.Drawing.Point(221, 224);
			this.cbColor.Margin = new System.Windows.Forms.Padding(5);
			this.cbColor.Name = "cbColor";
			this.cbColor.Size = new System.Drawing.Size(215, 24);
			this.cbColor.TabIndex = 4;
			// 
			// textBox4
			// 
			this.textBox4.BackColor = System.Drawing.SystemColors.Control;
			this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox4.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBox4.Location = new System.Drawing.Point(63, 228);
			this.textBox4.Margin = new System.Windows.Forms.Padding(4);
			this.textBox4.Name = "textBox4";
			this.textBox4.ReadOnly = true;
			this.textBox4.Size = new System.Drawing.Size(149, 16);
			this.textBox4.TabIndex = 121;
			this.textBox4.TabStop = false;
			this.textBox4.Text = "Color:";
			this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbProductCode
			// 
			this.cbProductCode.FormattingEnabled = true;
			this.cbProductCode.Location = new System.Drawing.Point(221, 434);
			this.cbProductCode.Margin = new System.Windows.Forms.Padding(4);
			this.cbProductCode.Name = "cbProductCode";
			this.cbProductCode.Size = new System.Drawing.Size(215, 24);
			this.cbProductCode.TabIndex = 10;
			// 
			// tbHoseNotes
			// 
			this.tbHoseNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbHoseNotes.Location = new System.Drawing.Point(221, 538);
			this.tbHoseNotes.Margin = new System.Windows.Forms.Padding(5);
			this.tbHoseNotes.Name = "tbHoseNotes";
			this.tbHoseNotes.Size = new System.Drawing.Size(617, 22);
			this.tbHoseNotes.TabIndex = 13;
			// 
			// textBox3
			// 
			this.textBox3.BackColor = System.Drawing.SystemColors.Control;
			this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox3.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBox3.Location = new System.Drawing.Point(63, 542);
			this.textBox3.Margin = new System.Windows.Forms.Padding(4);
			this.textBox3.Name = "textBox3";
			this.textBox3.ReadOnly = true;
			this.textBox3.Size = new System.Drawing.Size(149, 16);
			this.textBox3.TabIndex = 120;
			this.textBox3.TabStop = false;
			this.textBox3.Text = "Notes:";
			this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox2
			// 
			this.textBox2.BackColor = System.Drawing.SystemColors.Control;
			this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBox2.Location = new System.Drawing.Point(63, 438);
			this.textBox2.Margin = new System.Windows.Forms.Padding(4);
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new System.Drawing.Size(149, 16);
			this.textBox2.TabIndex = 119;
			this.textBox2.TabStop = false;
			this.textBox2.Text = "Product Code:";
			this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.SystemColors.Control;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBox1.Location = new System.Drawing.Point(45, 473);
			this.textBox1.Margin = new System.Windows.Forms.Padding(4);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(164, 16);
			this.textBox1.TabIndex = 118;
			this.textBox1.TabStop = false;
			this.textBox1.Text = "Manufacture Date:";
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// dtpManufactureDate
			// 
			this.dtpManufactureDate.CustomFormat = " ";
			this.dtpManufactureDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpManufactureDate.Location = new System.Drawing.Point(221, 469);
			this.dtpManufactureDate.Margin = new System.Windows.Forms.Padding(5);
			this.dtpManufactureDate.Name = "dtpManufactureDate";
			this.dtpManufactureDate.Size = new System.Drawing.Size(215, 22);
			this.dtpManufactureDate.TabIndex = 11;
			this.dtpManufactureDate.CloseUp += new System.EventHandler(this.dtpManufactureDate_CloseUp);
			// 
			// tblblLength
			// 
			this.tblblLength.BackColor = System.Drawing.SystemColors.Control;
			this.tblblLength.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblLength.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tblblLength.Location = new System.Drawing.Point(63, 193);
			this.tblblLength.Margin = new System.Windows.Forms.Padding(4);
			this.tblblLength.Name = "tblblLength";
			this.tblblLength.ReadOnly = true;
			this.tblblLength.Size = new System.Drawing.Size(149, 16);
			this.tblblLength.TabIndex = 117;
			this.tblblLength.TabStop = false;
			this.tblblLength.Text = "Length:";
			this.tblblLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tblblPurchaseDate
			// 
			this.tblblPurchaseDate.BackColor = System.Drawing.SystemColors.Control;
			this.tblblPurchaseDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblPurchaseDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tblblPurchaseDate.Location = new System.Drawing.Point(63, 507);
			this.tblblPurchaseDate.Margin = new System.Windows.Forms.Padding(4);
			this.tblblPurchaseDate.Name = "tblblPurchaseDate";
			this.tblblPurchaseDate.ReadOnly = true;
			this.tblblPurchaseDate.Size = new System.Drawing.Size(149, 16);
			this.tblblPurchaseDate.TabIndex = 116;
			this.tblblPurchaseDate.TabStop = false;
			this.tblblPurchaseDate.Text = "Purchase Date:";
			this.tblblPurchaseDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tblblLocation
			// 
			this.tblblLocation.BackColor = System.Drawing.SystemColors.Control;
			this.tblblLocation.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblLocation.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tblblLocation.Location = new System.Drawing.Point(63, 370);
			this.tblblLocation.Margin = new System.Windows.Forms.Padding(4);
			this.tblblLocation.Name = "tblblLocation";
			this.tblblLocation.ReadOnly = true;
			this.tblblLocation.Size = new System.Drawing.Size(149, 16);
			this.tblblLocation.TabIndex = 115;
			this.tblblLocation.TabStop = false;
			this.tblblLocation.Text = "Location:";
			this.tblblLocation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tblblManufacturer
			// 
			this.tblblManufacturer.BackColor = System.Drawing.SystemColors.Control;
			this.tblblManufacturer.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblManufacturer.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tblblManufacturer.Location = new System.Drawing.Point(63, 405);
			this.tblblManufacturer.Margin = new System.Windows.Forms.Padding(4);
			this.tblblManufacturer.Name = "tblblManufacturer";
			this.tblblManufacturer.ReadOnly = true;
			this.tblblManufacturer.Size = new System.Drawing.Size(149, 16);
			this.tblblManufacturer.TabIndex = 114;
			this.tblblManufacturer.TabStop = false;
			this.tblblManufacturer.Text = "Manufacturer:";
			this.tblblManufacturer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tblblSize
			// 
			this.tblblSize.BackColor = System.Drawing.SystemColors.Control;
			this.tblblSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblSize.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tblblSize.Location = new System.Drawing.Point(61, 159);
			this.tblblSize.Margin = new System.Windows.Forms.Padding(4);
			this.tblblSize.Name = "tblblSize";
			this.tblblSize.ReadOnly = true;
			this.tblblSize.Size = new System.Drawing.Size(149, 16);
			this.tblblSize.TabIndex = 113;
			this.tblblSize.TabStop = false;
			this.tblblSize.Text = "Size:";
			this.tblblSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbLength
			// 
			this.cbLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLength.FormattingEnabled = true;
			this.cbLength.Location = new System.Drawing.Point(221, 190);
			this.cbLength.Margin = new System.Windows.Forms.Padding(5);
			this.cbLength.Name = "cbLength";
			this.cbLength.Size = new System.Drawing.Size(215, 24);
			this.cbLength.TabIndex = 3;
			// 
			// cbSize
			// 
			this.cbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSize.FormattingEnabled = true;
			this.cbSize.Location = new System.Drawing.Point(221, 155);
			this.cbSize.Margin = new System.Windows.Forms.Padding(5);
			this.cbSize.Name = "cbSize";
			this.cbSize.Size = new System.Drawing.Size(215, 24);
			this.cbSize.TabIndex = 2;
			// 
			// tbLocation
			// 
			this.tbLocation.Location = new System.Drawing.Point(221, 367);
			this.tbLocation.Margin = new System.Windows.Forms.Padding(5);
			this.tbLocation.Name = "tbLocation";
			this.tbLocation.Size = new System.Drawing.Size(213, 22);
			this.tbLocation.TabIndex = 8;
			// 
			// tbManufacturer
			// 
			this.tbManufacturer.Location = new System.Drawing.Point(221, 401);
			this.tbManufacturer.Margin = new System.Windows.Forms.Padding(5);
			this.tbManufacturer.Name = "tbManufacturer";
			this.tbManufacturer.Size = new System.Drawing.Size(213, 22);
			this.tbManufacturer.TabIndex = 9;
			// 
			// dtpPurchaseDate
			// 
			this.dtpPurchaseDate.CustomFormat = " ";
			this.dtpPurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpPurchaseDate.Location = new System.Drawing.Point(221, 503);
			this.dtpPurchaseDate.Margin = new System.Windows.Forms.Padding(5);
			this.dtpPurchaseDate.Name = "dtpPurchaseDate";
			this.dtpPurchaseDate.Size = new System.Drawing.Size(215, 22);
			this.dtpPurchaseDate.TabIndex = 12;
			this.dtpPurchaseDate.CloseUp += new System.EventHandler(this.dtpPurchaseDate_CloseUp);
			// 
			// tblblHoseCoupling
			// 
			this.tblblHoseCoupling.BackColor = System.Drawing.SystemColors.Control;
			this.tblblHoseCoupling.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblHoseCoupling.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tblblHoseCoupling.Location = new System.Drawing.Point(63, 334);
			this.tblblHoseCoupling.Margin = new System.Windows.Forms.Padding(4);
			this.tblblHoseCoupling.Name = "tblblHoseCoupling";
			this.tblblHoseCoupling.ReadOnly = true;
			this.tblblHoseCoupling.Size = new System.Drawing.Size(149, 16);
			this.tblblHoseCoupling.TabIndex = 126;
			this.tblblHoseCoupling.TabStop = false;
			this.tblblHoseCoupling.Text = "Coupling:";
			this.tblblHoseCoupling.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbHoseCoupling
			// 
			this.cbHoseCoupling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbHoseCoupling.FormattingEnabled = true;
			this.cbHoseCoupling.Items.AddRange(new object[] {
            "",
            "Quick-Action",
            "Storz",
            "Threaded"});
			this.cbHoseCoupling.Location = new System.Drawing.Point(221, 331);
			this.cbHoseCoupling.Margin = new System.Windows.Forms.Padding(5);
			this.cbHoseCoupling.Name = "cbHoseCoupling";
			this.cbHoseCoupling.Size = new System.Drawing.Size(212, 24);
			this.cbHoseCoupling.TabIndex = 7;
			// 
			// tblblHoseType
			// 
			this.tblblHoseType.BackColor = System.Drawing.SystemColors.Control;
			this.tblblHoseType.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblHoseType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tblblHoseType.Location = new System.Drawing.Point(61, 262);
			this.tblblHoseType.Margin = new System.Windows.Forms.Padding(4);
			this.tblblHoseType.Name = "tblblHoseType";
			this.tblblHoseType.ReadOnly = true;
			this.tblblHoseType.Size = new System.Drawing.Size(149, 16);
			this.tblblHoseType.TabIndex = 125;
			this.tblblHoseType.TabStop = false;
			this.tblblHoseType.Text = "Type:";
			this.tblblHoseType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbHoseType
			// 
			this.cbHoseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbHoseType.FormattingEnabled = true;
			this.cbHoseType.Items.AddRange(new object[] {
            "",
            "Attack",
            "Booster",
            "Forestry",
            "Relay",
            "Suction",
            "Supply"});
			this.cbHoseType.Location = new System.Drawing.Point(221, 260);
			this.cbHoseType.Margin = new System.Windows.Forms.Padding(5);
			this.cbHoseType.Name = "cbHoseType";
			this.cbHoseType.Size = new System.Drawing.Size(212, 24);
			this.cbHoseType.TabIndex = 5;
			// 
			// tblblHoseConstruction
			// 
			this.tblblHoseConstruction.BackColor = System.Drawing.SystemColors.Control;
			this.tblblHoseConstruction.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblHoseConstruction.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tblblHoseConstruction.Location = new System.Drawing.Point(64, 298);
			this.tblblHoseConstruction.Margin = new System.Windows.Forms.Padding(4);
			this.tblblHoseConstruction.Name = "tblblHoseConstruction";
			this.tblblHoseConstruction.ReadOnly = true;
			this.tblblHoseConstruction.Size = new System.Drawing.Size(149, 16);
			this.tblblHoseConstruction.TabIndex = 128;
			this.tblblHoseConstruction.TabStop = false;
			this.tblblHoseConstruction.Text = "Construction:";
			this.tblblHoseConstruction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbHoseConstruction
			// 
			this.cbHoseConstruction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbHoseConstruction.FormattingEnabled = true;
			this.cbHoseConstruction.Items.AddRange(new object[] {
            "",
            "Double-Jacket",
			"Rubber",
            "Single-Jacket"});
			this.cbHoseConstruction.Location = new System.Drawing.Point(221, 295);
			this.cbHoseConstruction.Margin = new System.Windows.Forms.Padding(5);
			this.cbHoseConstruction.Name = "cbHoseConstruction";
			this.cbHoseConstruction.Size = new System.Drawing.Size(212, 24);
			this.cbHoseConstruction.TabIndex = 6;
			// 
			// AddMultipleHoses
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(856, 607);
			this.Controls.Add(this.tblblHoseConstruction);
			this.Controls.Add(this.cbHoseConstruction);
			this.Controls.Add(this.tblblHoseCoupling);
			this.Controls.Add(this.cbHoseCoupling);
			this.Controls.Add(this.tblblHoseType);
			this.Controls.Add(this.cbHoseType);
			this.Controls.Add(this.textBox5);
			this.Controls.Add(this.cbStationAssignment);
			this.Controls.Add(this.cbColor);
			this.Controls.Add(this.textBox4);
			this.Controls.Add(this.cbProductCode);
			this.Controls.Add(this.tbHoseNotes);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.dtpManufactureDate);
			this.Controls.Add(this.tblblLength);
			this.Controls.Add(this.tblblPurchaseDate);
			this.Controls.Add(this.tblblLocation);
			this.Controls.Add(this.tblblManufacturer);
			this.Controls.Add(this.tblblSize);
			this.Controls.Add(this.cbLength);
			this.Controls.Add(this.cbSize);
			this.Controls.Add(this.tbLocation);
			this.Controls.Add(this.tbManufacturer);
			this.Controls.Add(this.dtpPurchaseDate);
			this.Controls.Add(this.buttCancel);
			this.Controls.Add(this.buttSave);
			this.Controls.Add(this.lbHoses);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.tbHoseID);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddMultipleHoses";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Multiple Hoses";
			this.Load += new System.EventHandler(this.AddMultipleHoses_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Once the user closes the calendar, the blank custom format is replaced by the short date
		/// format, so the chosen date appears and Save accepts it.
		/// </summary>
		private void dtpManufactureDate_CloseUp(object sender, EventArgs e)
		{
			dtpManufactureDate.Format = DateTimePickerFormat.Short;
		}

		/// <summary>
		/// Same switch for the purchase date picker.
		/// </summary>
		private void dtpPurchaseDate_CloseUp(object sender, EventArgs e)
		{
			dtpPurchaseDate.Format = DateTimePickerFormat.Short;
		}

		/// <summary>
		/// Closes with Cancel, leaving the public result fields and listHosesToAdd unchanged by
		/// this dialog.
		/// </summary>
		private void buttCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
