/*
 * Lists the training types held in the database in a two-level tree and lets the user create, edit
 * and delete them. Load and every rebuild go through PopulateTree, which reloads the cached
 * listTrainingTypes through myDB and adds one child node per type. Selecting a node runs
 * CheckNode, which copies the matching cached type into the edit boxes. Edits switch Save on
 * through the change handlers. SaveTrainingTypeInfo then inserts or updates, and the choice
 * between the two depends on whether lblID2 still shows sNewMessage. Every write goes through
 * ExecuteCommand on whichever of the three connections the constructor received, and each
 * successful write is followed by a full rebuild.
 */
namespace FentaRen.PlugIns.Training {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ComponentModel;
	using System.Data;
	using System.Data.OleDb;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;

	using MySql.Data.MySqlClient;

	using AppSettings;
	using Logging;
	using MaskedTextBox = global::MaskedTextBox;

	/// <summary>
	/// Summary description for EditTrainingTypesFrm.
	/// </summary>
	public class EditTrainingTypesFrm : System.Windows.Forms.Form {

		#region Variables
		/// <summary>
		/// Exactly one of these three connections is assigned, by whichever constructor ran, and
		/// the other two stay null. ExecuteCommand chooses among them by the two flags below.
		/// </summary>
		private System.Data.OleDb.OleDbConnection m_dbconn;
		private System.Data.SqlClient.SqlConnection m_dbSQLconn;
		private MySqlConnection m_MySQLconn;

		/// <summary>
		/// At most one flag is set. When neither is set, the form uses OleDb.
		/// </summary>
		private Boolean bIsSQLServer;
		private Boolean bIsMySQL;

		/// <summary>
		/// Built on the same connection the constructor received. It is used here only for reading
		/// the type list and for the in-use check before a delete; inserts, updates and deletes go
		/// through ExecuteCommand.
		/// </summary>
		private SQL myDB;
		/// <summary>
		/// In-memory copy of every type. CheckNode finds the selected type here by ID, so the list
		/// must be reloaded after each write; PopulateTree does that through GetData.
		/// </summary>
		private List<TrainingType> listTrainingTypes = new List<TrainingType>();

		/// <summary>
		/// Set in tvTrainingTypes_AfterSelect. While it is null, CheckNode only switches both
		/// buttons off.
		/// </summary>
		private TreeNode m_node;
		/// <summary>
		/// Passed to LogFile.WriteLog for every logged statement and exception.
		/// </summary>
		private string m_sCWD = String.Empty;
		/// <summary>
		/// Read for LOSAPReport and State, which decide whether the LOSAP controls are shown and
		/// how their label reads.
		/// </summary>
		private AppSettings.Settings myAppSettings;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.TreeView tvTrainingTypes;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.Label lblID2;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbSave;
		private System.Windows.Forms.ToolStripButton tsbDelete;
		private System.Windows.Forms.TextBox tblblType;
		private System.Windows.Forms.TextBox tblblID;
		private MaskedTextBox.MaskedTextBox mtbMaxPoints;
		private System.Windows.Forms.TextBox tblblMaxPoints;
		private System.Windows.Forms.ComboBox cbLOSAPType;
		private System.Windows.Forms.TextBox tblblLOSAPType;
		private MaskedTextBox.MaskedTextBox mtbPoints;
		private System.Windows.Forms.TextBox tblblPoints;
		private System.Windows.Forms.GroupBox gbPayroll;
		private System.Windows.Forms.TextBox tbTrainingPerHourRate;
		private System.Windows.Forms.CheckBox cbTrainingRoundHour;
		private System.Windows.Forms.CheckBox cbTrainingRoundQuarterHour;
		private System.Windows.Forms.TextBox tbTrainingFlatRate;
		private System.Windows.Forms.Label lblTrainingPerHourRate;
		private System.Windows.Forms.Label lblTrainingFlatRate;
		private System.Windows.Forms.RadioButton rbTrainingRateTypePerHour;
		private System.Windows.Forms.RadioButton rbTrainingRateTypeFlat;
		private System.Windows.Forms.RadioButton rbTrainingRateTypeNone;
		private System.Windows.Forms.CheckBox cbTrainingRoundHalfHour;
		private System.Windows.Forms.ComboBox cbISOType;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.CheckBox cbPreferred;
		private System.Windows.Forms.Button btnResetLOSAP;
		private System.Windows.Forms.Button btnResetISO;
		/// <summary>
		/// Holds designer components and is released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion

		#region Construction & Destruction
		/// <summary>
		/// Both flags stay false, so ExecuteCommand uses the OleDb connection with positional "?"
		/// markers.
		/// </summary>
		public EditTrainingTypesFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			m_dbconn = dbconn;
			m_sCWD = sCWD;
			myDB = new SQL(m_dbconn);

			myAppSettings = new AppSettings.Settings(m_dbconn);
		}

		public EditTrainingTypesFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			m_dbSQLconn = dbSQLconn;
			bIsSQLServer = true;
			m_sCWD = sCWD;
			myDB = new SQL(m_dbSQLconn);

			myAppSettings = new AppSettings.Settings(m_dbSQLconn);
		}

		public EditTrainingTypesFrm(MySqlConnection mySQLconn, string sCWD) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			m_MySQLconn = mySQLconn;
			bIsMySQL = true;
			m_sCWD = sCWD;
			myDB = new SQL(m_MySQLconn);

			myAppSettings = new AppSettings.Settings(m_MySQLconn);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Container components are released only on an explicit dispose, not during
			// finalization.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Methods
		#region GUI Interface
		/// <summary>
		/// Runs when the form first loads and leaves it in new-entry mode with Save and Delete
		/// switched off.
		/// </summary>
		private void EditTrainingTypesFrm_Load(object sender, System.EventArgs e) {
			myDB.GetTrainingTypes(ref listTrainingTypes);
			PopulateTree();
			lblID2.Text = sNewMessage;
			this.tsbDelete.Enabled = false;
			this.tsbSave.Enabled = false;

			// The LOSAP controls are hidden when the report is off. PopulateEditBoxes then leaves
			// them untouched.
			if (!myAppSettings.LOSAPReport) {
				// hide the LOSAP Type informaton
				tblblLOSAPType.Visible = false;
				cbLOSAPType.Visible = false;
				tblblPoints.Visible = false;
				mtbPoints.Visible = false;
				tblblMaxPoints.Visible = false;
				mtbMaxPoints.Visible = false;
				btnResetLOSAP.Visible = false;
			} else {
				// For state "NE" only the label changes; the stored values stay the same.
				if (myAppSettings.State == "NE")
					tblblLOSAPType.Text = "LB886 Type:";
			}

			// Payroll fields start hidden, and CheckNode shows them only for an existing type.
			// This matches the insert path, which never writes payroll columns.
			gbPayroll.Visible = false;

			tbName.Focus();
		}

		/// <summary>
		/// Failures are shown and swallowed, so the tree is then built from whatever the list holds
		/// after the failed call.
		/// </summary>
		private void GetData() {
			try {
				// The list is emptied first so no entry from an earlier load remains beside the
				// new ones.
				listTrainingTypes.RemoveRange(0, listTrainingTypes.Count);
				myDB.GetTrainingTypes(ref listTrainingTypes);
			} catch (System.Exception excep) {
				MessageBox.Show(excep.Message);
			}
		}
		/// <summary>
		/// Rebuilds everything from scratch: it clears the nodes, resets the boxes, reloads the
		/// cache, then adds the children under a single root node.
		/// </summary>
		private void PopulateTree() {
			try {
				this.tvTrainingTypes.Nodes.Clear();
				ClearControls();
				GetData();
				// The root node is level 0. Selecting it puts the form into new-entry mode.
				TreeNode myNode = tvTrainingTypes.Nodes.Add("Training Types");
				foreach (TrainingType myTrainingType in listTrainingTypes) {
					TreeNode newNode = myNode.Nodes.Add(myTrainingType.Type);
					// Node text is only the name, so two types with the same name still get
					// separate nodes, told apart by this ID.
					newNode.Tag = myTrainingType.ID;
				}
				myNode.Expand();
				// After a rebuild the form is back in new-entry mode, so a later Save creates a
				// type instead of updating one.
				lblID2.Text = sNewMessage;
				tbName.Focus();
				this.tsbDelete.Enabled = false;
				this.tsbSave.Enabled = false;
			} catch (System.Exception excep) {
				MessageBox.Show(excep.Message);
			}
		}
		/// <summary>
		/// Applies the mode for m_node. Level 0 resets to new-entry mode, and level 1 loads the
		/// matching cached type. PopulateTree builds only these two levels.
		/// </summary>
		private void CheckNode() {
			if (m_node != null) {
				int iLevel = m_node.Level;
				switch (iLevel) {
					case 0:
						ClearControls();
						this.tsbSave.Enabled = false;
						this.tsbDelete.Enabled = false;
						gbPayroll.Visible = false;
						lblID2.Text = sNewMessage;
						tbName.Focus();
						break;
					case 1:
						// We are on a training type
						foreach (TrainingType myTrainingType in listTrainingTypes) {
							// Tag holds the ID boxed as int, set in PopulateTree. The root node
							// has no Tag and is handled as level 0.
							if (myTrainingType.ID == (int)m_node.Tag) {
								PopulateEditBoxes(myTrainingType);
								break;
							}
						}
						// Delete becomes available as soon as a type is shown, while Save stays
						// off until an edit switches it on.
						gbPayroll.Visible = true;
						this.tsbDelete.Enabled = true;
						break;
				}
			} else {
				this.tsbDelete.Enabled = false;
				this.tsbSave.Enabled = false;
			}
		}
		/// <summary>
		/// Setting these controls raises their change handlers. The max points box and the LOSAP
		/// combo then switch Save on, so every caller switches Save off again afterwards, either
		/// itself or through PopulateTree.
		/// </summary>
		private void ClearControls() {
			lblID2.Text = sNewMessage;
			tbName.Text = string.Empty;
			tblblMaxPoints.Visible = false;
			mtbMaxPoints.Visible = false;
			mtbMaxPoints.Text = string.Empty;
			tblblPoints.Visible = false;
			mtbPoints.Visible = false;
			mtbPoints.Text = string.Empty;

			rbTrainingRateTypeFlat.Checked = false;
			rbTrainingRateTypeNone.Checked = false;
			rbTrainingRateTypePerHour.Checked = false;
			tbTrainingFlatRate.Text = String.Empty;
			tbTrainingPerHourRate.Text = String.Empty;
			cbTrainingRoundHour.Checked = false;
			cbTrainingRoundQuarterHour.Checked = false;
			// A SelectedIndex of -1 leaves the combo text empty, so its handler keeps the points
			// fields hidden.
			this.cbLOSAPType.SelectedIndex = -1;
			this.cbISOType.SelectedIndex = -1;
		}
		private void PopulateEditBoxes(TrainingType myTrainingType) {
			// lblID2 now holds the numeric ID. That switches SaveTrainingTypeInfo to UPDATE and
			// gives tsbDelete_Click its key.
			lblID2.Text = myTrainingType.ID.ToString();
			tbName.Text = myTrainingType.Type;
			if (myAppSettings.LOSAPReport) {
				// Resetting first means a type stored with LOSAPType -1 shows no selection and
				// hidden points fields, instead of the previous type's values.
				cbLOSAPType.SelectedIndex = -1;
				tblblMaxPoints.Visible = false;
				mtbMaxPoints.Visible = false;
				mtbMaxPoints.Text = string.Empty;
				tblblPoints.Visible = false;
				mtbPoints.Visible = false;
				mtbPoints.Text = string.Empty;
				if (myTrainingType.LOSAPType != -1) {
					// This reverses GetLOSAPType: stored 6 becomes index 5.
					cbLOSAPType.SelectedIndex = myTrainingType.LOSAPType - 1;
					// Values 1 to 6 cover all six combo items, so the points fields appear for any
					// stored type.
					if (myTrainingType.LOSAPType == 1
						|| myTrainingType.LOSAPType == 2
						|| myTrainingType.LOSAPType == 3
						|| myTrainingType.LOSAPType == 4
						|| myTrainingType.LOSAPType == 5
						|| myTrainingType.LOSAPType == 6) {
						tblblMaxPoints.Visible = true;
						mtbMaxPoints.Visible = true;
						tblblPoints.Visible = true;
						mtbPoints.Visible = true;
						// -1 means no value is stored, so the box stays empty. An UPDATE then
						// writes -1 back, because empty text maps to -1.
						if (myTrainingType.MaxPoints != -1) {
							mtbMaxPoints.Text = myTrainingType.MaxPoints.ToString();
						}
						if (myTrainingType.Points != -1) {
							mtbPoints.Text = myTrainingType.Points.ToString();
						}
					}
				}
			}
			// ISOType is the raw combo index, and -1 clears the selection. Any stored value
			// outside -1 to 4 makes the ComboBox throw.
			cbISOType.SelectedIndex = myTrainingType.ISOType;
			cbPreferred.Checked = myTrainingType.PreferredOverPersonnel;
			
			// Payroll Information
			// Training Type
			if (myTrainingType.TrainingRateType == (int)TrainingRateType.NONE) {
				this.rbTrainingRateTypeNone.Checked = true;
				this.lblTrainingFlatRate.Visible = false;
				this.tbTrainingFlatRate.Visible = false;
				this.lblTrainingPerHourRate.Visible = false;
				this.tbTrainingPerHourRate.Visible = false;
			} else if (myTrainingType.TrainingRateType == (int)TrainingRateType.FLAT) {
				this.rbTrainingRateTypeFlat.Checked = true;
				this.lblTrainingPerHourRate.Visible = false;
				this.tbTrainingPerHourRate.Visible = false;
			} else {
				this.rbTrainingRateTypePerHour.Checked = true;
				this.lblTrainingFlatRate.Visible = false;
				this.tbTrainingFlatRate.Visible = false;
			}
			//This Enables and Disables the Time Rounding Checkboxes
			DisplayTrainingRate();
			// Both rates are filled even while their boxes are hidden. Switching the rate type
			// therefore shows the stored value; for example, 12.5 appears as "12.50".
			this.tbTrainingFlatRate.Text = myTrainingType.TrainingFlatRate.ToString("F2");
			this.tbTrainingPerHourRate.Text = myTrainingType.TrainingPerHourRate.ToString("F2");
			// The rounding handlers uncheck each other, so the later assignments win if more than
			// one is stored true. For example, Hour and Quarter both true end with only Quarter
			// checked, because setting Quarter clears Hour.
			cbTrainingRoundHour.Checked = myTrainingType.TrainingRoundHour;
			cbTrainingRoundQuarterHour.Checked = myTrainingType.TrainingRoundQuarter;
			this.cbTrainingRoundHalfHour.Checked = myTrainingType.TrainingRoundHalf;

			// Filling the boxes fires their TextChanged and CheckedChanged handlers, which enable
			// Save. It is turned off again last so that merely showing a type does not count as an
			// edit.
			this.tsbSave.Enabled = false;
		}
		/// <summary>
		/// Called from the Save button and from SaveData when the selection changes. Exceptions
		/// from parsing or the prompts are logged and shown here.
		/// </summary>
		private void SaveTrainingTypeInfo() {
			try {
				// The ID label doubles as the mode flag. While it shows sNewMessage the entry is
				// treated as new and inserted; otherwise its text is parsed as the ID to update.
				// Every path that drops the selection resets it.
				if (lblID2.Text == sNewMessage) {
					if (tbName.Text.Length == 0) {
						MessageBox.Show("You must enter a type", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
						tbName.Focus();
						return;
					}
					// Max Points is required only for Departmental LOSAP types, and only when
					// creating.
					if (cbLOSAPType.Text.Contains("Departmental") && mtbMaxPoints.Text.Length == 0) {
						MessageBox.Show("You must enter a Training Type Max Points value!");
						mtbMaxPoints.Focus();
						return;
					}

					if (MessageBox.Show("Do you want to create the new training type " + tbName.Text + "?",
						"Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
						// Only name, LOSAP, points, ISO and preferred are inserted. Payroll fields
						// are written only by the UPDATE branch.
						InsertNewTrainingType(tbName.Text, GetLOSAPType(), mtbPoints.Text, mtbMaxPoints.Text, cbISOType.SelectedIndex, cbPreferred.Checked);
					}
					// This runs even when the user cancels, so a refused new entry is discarded.
					ClearControls();
					PopulateTree();
				} else {
					StringBuilder sMsgBuilder = new StringBuilder();
					sMsgBuilder.Append("Do you want to save ");
					sMsgBuilder.AppendFormat("{0}?", tbName.Text);
					if (MessageBox.Show(sMsgBuilder.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
						// Every column is rewritten, including the payroll ones. The placeholders
						// {0} to {12} appear in ascending order, as positional OleDb binding
						// needs.
						string sSQL = "UPDATE TrainingTypes SET TrainingTypeName = {0}, LOSAPType = {1}, Points = {2}, MaxPoints = {3}, "
							+ "TrainingRateType = {4}, TrainingFlatRate = {5}, TrainingPerHourRate = {6}, TrainingRoundQuarter = {7}, TrainingRoundHour = {8}, TrainingRoundHalf = {9}, ISOType = {10}, PreferredOverPersonnel = {11} WHERE TrainingTypeID = {12}";
						// Only the SQL with placeholders is logged, not the values.
						LogFile.WriteLog(m_sCWD, sSQL);
						// Empty points text becomes -1. Rates go through ConvertFloatToText first,
						// so "7.456" is stored as 7.46 and unparseable text as 0.0. Rounding flags
						// go in as bools and Preferred as 1 or 0.
						ExecuteCommand(sSQL
							, tbName.Text.Trim()
							, GetLOSAPType()
							, mtbPoints.Text.Length > 0 ? int.Parse(mtbPoints.Text) : -1
							, mtbMaxPoints.Text.Length > 0 ? int.Parse(mtbMaxPoints.Text) : -1
							, this.rbTrainingRateTypeNone.Checked ? (int)TrainingRateType.NONE : this.rbTrainingRateTypeFlat.Checked ? (int)TrainingRateType.FLAT : (int)TrainingRateType.HOURLY
							, ConvertFloatToText(this.tbTrainingFlatRate.Text).Length > 0 ? Convert.ToDouble(ConvertFloatToText(this.tbTrainingFlatRate.Text)) : 0.0
							, ConvertFloatToText(this.tbTrainingPerHourRate.Text).Length > 0 ? Convert.ToDouble(ConvertFloatToText(this.tbTrainingPerHourRate.Text)) : 0.0
							, this.cbTrainingRoundQuarterHour.Checked
							, this.cbTrainingRoundHour.Checked
							, this.cbTrainingRoundHalfHour.Checked
							, this.cbISOType.SelectedIndex
							, cbPreferred.Checked ? 1 : 0
							, int.Parse(lblID2.Text));
						// The tree is rebuilt only after a Yes. After a No the edits stay in the
						// boxes, while the Save button remains off from tsbSave_Click.
						PopulateTree();
					}
				}
			} catch (System.Exception excep) {
				// Reached, for example, when lblID2 or a points box holds text int.Parse rejects.
				// The full exception is logged and the tree is not rebuilt.
				LogFile.WriteLog(m_sCWD, excep.ToString());
				MessageBox.Show(excep.Message);
			}
		}
		/// <summary>
		/// Chooses the connection from the flags the constructor set. With neither flag set, the
		/// OleDb connection is used. The SQL text only ever gets placeholders, never the values, so
		/// quoting and number formatting are left to the provider.
		/// </summary>
		private void ExecuteCommand(string sSQL, params object[] values) {
			// MySQL is checked before SQL Server, and OleDb is the fallback, matching which
			// constructor set which flag.
			IDbConnection conn;
			if (bIsMySQL)
				conn = m_MySQLconn;
			else if (bIsSQLServer)
				conn = m_dbSQLconn;
			else
				conn = m_dbconn;
			// Each {n} becomes "@p" + n for SQL Server and MySQL, or "?" for OleDb. For example,
			// "WHERE TrainingTypeID = {0}" becomes "= @p0" or "= ?". Because "?" binds by
			// position, each {n} must appear once and in ascending order.
			object[] markers = new object[values.Length];
			for (int i = 0; i < values.Length; i++)
				markers[i] = (bIsMySQL || bIsSQLServer) ? "@p" + i : "?";
			using (IDbCommand cmd = conn.CreateCommand()) {
				cmd.CommandText = String.Format(sSQL, markers);
				for (int i = 0; i < values.Length; i++) {
					IDbDataParameter param = cmd.CreateParameter();
					// Names are set for every provider. OleDb binds by the order parameters are
					// added, which is the order of values.
					param.ParameterName = "@p" + i;
					param.Value = values[i];
					cmd.Parameters.Add(param);
				}
				// The connection is opened only if it is not already open, and closed only if it
				// was opened here, so the caller's connection is left as it was found.
				bool bOpened = false;
				if (conn.State != ConnectionState.Open) {
					conn.Open();
					bOpened = true;
				}
				try {
					cmd.ExecuteNonQuery();
				} finally {
					if (bOpened)
						conn.Close();
				}
			}
		}
		/// <summary>
		/// Rounds to two decimals as text. For example, "7.456" becomes "7.46". Unparseable or
		/// empty input gives "".
		/// </summary>
		private string ConvertFloatToText(string sText) {
			string sRetValue = String.Empty;
			try {
				// Parsing follows the current culture's number format, and the output uses the
				// same culture.
				sRetValue = Convert.ToDouble(sText).ToString("F2");
			} catch (System.Exception) {
				sRetValue = String.Empty;
			}
			return sRetValue;
		}
		/// <summary>
		/// The combo index is 0-based and the stored LOSAPType is 1-based, with -1 meaning none.
		/// For example, "Miscellaneous Activities" at index 5 is stored as 6.
		/// </summary>
		private int GetLOSAPType() {
			int iRetNum = -1;
			if (cbLOSAPType.SelectedIndex != -1) {
				iRetNum = cbLOSAPType.SelectedIndex + 1;
			}
			return iRetNum;
		}
		/// <summary>
		/// Inserts only six columns, so the payroll columns get whatever the table supplies until a
		/// later UPDATE. Errors are caught and shown here, so the caller still clears and rebuilds
		/// after a failed insert.
		/// </summary>
		private void InsertNewTrainingType(string sType, int iLOSAPType, string sPoints, string sMaxPoints
			, int iISOType, bool bPreferredOverPersonnel) {
			try {
				string sSQL = "INSERT INTO TrainingTypes (TrainingTypeName, LOSAPType, Points, MaxPoints, ISOType, PreferredOverPersonnel)"
					+ " VALUES ({0}, {1}, {2}, {3}, {4}, {5})";
				LogFile.WriteLog(m_sCWD, sSQL);
				ExecuteCommand(sSQL
					, sType.Trim()
					, iLOSAPType
					, sPoints.Length > 0 ? int.Parse(sPoints) : -1
					, sMaxPoints.Length > 0 ? int.Parse(sMaxPoints) : -1
					, iISOType
					, bPreferredOverPersonnel ? 1 : 0);
			} catch (System.Exception excep) {
				LogFile.WriteLog(m_sCWD, excep.ToString());
				MessageBox.Show(excep.ToString());
			}
		}
		/// <summary>
		/// Saves only while the Save button is on, which serves as this form's unsaved-edits flag.
		/// </summary>
		private void SaveData() {
			try {
				// save current changes
				if (this.tsbSave.Enabled)
					SaveTrainingTypeInfo();
			} catch (System.Exception excep) {
				LogFile.WriteLog(m_sCWD, excep.ToString());
				MessageBox.Show(excep.Message);
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Pending edits are saved before m_node and the edit boxes change. At that point lblID2
		/// still holds the previous type's ID, so the save goes to that type and not to the newly
		/// selected one.
		/// </summary>
		private void tvTrainingTypes_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
			// Level and Tag are read before SaveData because a save rebuilds the tree and detaches
			// the picked node.
			TreeNode picked = e.Node;
			int iLevel = picked.Level;
			object oTag = picked.Tag;
			SaveData();
			// A save rebuilds the tree, so the picked node is looked up again in the new tree.
			if (picked.TreeView == null) {
				// Assigning SelectedNode raises AfterSelect again. Save is switched off first so
				// that the nested call does not save a second time.
				tsbSave.Enabled = false;
				// Searches the root and its children by level and Tag. The root has no Tag, so it
				// matches on level 0. A type that no longer exists yields null, and CheckNode then
				// switches both buttons off.
				tvTrainingTypes.SelectedNode = tvTrainingTypes.Nodes.Cast<TreeNode>().Concat(tvTrainingTypes.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()))
					.FirstOrDefault(n => n.Level == iLevel && Equals(n.Tag, oTag));
			}
			m_node = tvTrainingTypes.SelectedNode;
			CheckNode();
		}
		/// <summary>
		/// Every edit handler calls this. It is the only place Save is switched on.
		/// </summary>
		private void EnableSaveButton() {
			if (!this.tsbSave.Enabled) {
				this.tsbSave.Enabled = true;
			}
		}
		/// <summary>
		/// Emptying the name does not enable Save, and it does not disable it either.
		/// </summary>
		private void tbName_TextChanged(object sender, System.EventArgs e) {
			if (tbName.Text.Length > 0) {
				EnableSaveButton();
			}
		}
		/// <summary>
		/// Delete is switched off as well, so neither button can act on this entry again until
		/// CheckNode runs.
		/// </summary>
		private void tsbSave_Click(object sender, System.EventArgs e) {
			// Save is disabled before saving because SaveData only saves while it is enabled. This
			// stops the same edits from being offered again.
			tsbSave.Enabled = false;
			tsbDelete.Enabled = false;
			SaveTrainingTypeInfo();
		}
		private bool AreThereTraingingEventsWithThisType(string sTrainingType) {
			bool bRetValue = false;

			// Get the Type ID of the selected entry, the one Delete removes
			if (myDB.CheckForTrainingEventsWithThisType(int.Parse(lblID2.Text)) == 1)
				bRetValue = true;
			return bRetValue;
		}
		/// <summary>
		/// Looks up by name, and the first match wins. Returns -1 when no type has that name.
		/// </summary>
		private int GetTrainingTypeID(string sTrainingType) {
			int iReturnValue = -1;
			foreach (TrainingType myType in this.listTrainingTypes) {
				if (myType.Type == sTrainingType) {
					iReturnValue = myType.TypeID;
					break;
				}
			}
			return iReturnValue;
		}
		/// <summary>
		/// Runs the in-use check first, then the confirmation, then deletes by ID and rebuilds. A
		/// type still used by training events is refused before any prompt.
		/// </summary>
		private void tsbDelete_Click(object sender, System.EventArgs e) {
			StringBuilder sbMsgBuilder = new StringBuilder();

			// Check to see if there is deletion validation to check
			if (AreThereTraingingEventsWithThisType(tbName.Text)) {
				sbMsgBuilder.AppendFormat("You cannot delete the type {0}, because there are training events that are assigned that type.", tbName.Text);
				MessageBox.Show(sbMsgBuilder.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			try {
				sbMsgBuilder.Append("Are you sure you want to delete the ");
				sbMsgBuilder.AppendFormat("{0} training type?", tbName.Text);
				if (MessageBox.Show(sbMsgBuilder.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					string sSQL = "DELETE FROM TrainingTypes WHERE TrainingTypeID = {0}";
					LogFile.WriteLog(m_sCWD, sSQL);
					// Deletes by the ID shown in the label, which is the selected node's ID.
					ExecuteCommand(sSQL, int.Parse(lblID2.Text));
					// The rebuild returns the form to new-entry mode, so the deleted ID is no
					// longer held in lblID2.
					PopulateTree();
				}
			} catch (System.Exception excep) {
				LogFile.WriteLog(m_sCWD, excep.ToString());
				MessageBox.Show(excep.Message);
			}
		}
		private void EditTrainingTypesFrm_Resize(object sender, System.EventArgs e) {
			// The splitter is reset to 250 on each resize that leaves room for it, overriding any
			// user drag and the designer's 348.
			if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250) {
				splitContainer2.SplitterDistance = 250;
			}
		}
		/// <summary>
		/// Clearing the points box does not enable Save on its own, unlike the max points box.
		/// </summary>
		private void mtbPoints_TextChanged(object sender, System.EventArgs e) {
			if (mtbPoints.Text.Length > 0) {
				EnableSaveButton();
			}
		}
		private void mtbMaxPoints_TextChanged(object sender, System.EventArgs e) {
			EnableSaveButton();
		}
		private void cbLOSAPType_SelectedIndexChanged(object sender, EventArgs e) {
			// Visibility of the points fields follows the item text: "Departmental" or
			// "Miscellaneous" shows them.
			if (cbLOSAPType.Text.Contains("Departmental") || cbLOSAPType.Text.Contains("Miscellaneous")) {
				tblblMaxPoints.Visible = true;
				mtbMaxPoints.Visible = true;
				tblblPoints.Visible = true;
				mtbPoints.Visible = true;
			} else {
				tblblMaxPoints.Visible = false;
				mtbMaxPoints.Visible = false;
				tblblPoints.Visible = false;
				mtbPoints.Visible = false;
			}
			// This also fires for changes made in code, such as in ClearControls and
			// PopulateEditBoxes, which is why those paths switch Save off afterwards.
			EnableSaveButton();
		}
		/// <summary>
		/// Rounding options are shown only for the per-hour rate.
		/// </summary>
		private void DisplayTrainingRate() {
			if (this.rbTrainingRateTypeNone.Checked) {
				this.lblTrainingFlatRate.Visible = false;
				this.tbTrainingFlatRate.Visible = false;
				this.lblTrainingPerHourRate.Visible = false;
				this.tbTrainingPerHourRate.Visible = false;
				this.cbTrainingRoundHour.Visible = false;
				this.cbTrainingRoundQuarterHour.Visible = false;
				this.cbTrainingRoundHalfHour.Visible = false;
			} else if (this.rbTrainingRateTypeFlat.Checked) {
				this.lblTrainingFlatRate.Visible = true;
				this.tbTrainingFlatRate.Visible = true;
				this.lblTrainingPerHourRate.Visible = false;
				this.tbTrainingPerHourRate.Visible = false;
				this.cbTrainingRoundHour.Visible = false;
				this.cbTrainingRoundQuarterHour.Visible = false;
				this.cbTrainingRoundHalfHour.Visible = false;
			} else {
				this.lblTrainingFlatRate.Visible = false;
				this.tbTrainingFlatRate.Visible = false;
				this.lblTrainingPerHourRate.Visible = true;
				this.tbTrainingPerHourRate.Visible = true;
				this.cbTrainingRoundHour.Visible = true;
				this.cbTrainingRoundQuarterHour.Visible = true;
				this.cbTrainingRoundHalfHour.Visible = true;
			}
		}
		/// <summary>
		/// Checking one radio button unchecks another, so a single click raises two CheckedChanged
		/// events. Both only redraw and enable Save, so their order does not matter.
		/// </summary>
		private void rbIncidentRateTypeNone_CheckedChanged(object sender, System.EventArgs e) {
			DisplayTrainingRate();
			EnableSaveButton();
		}
		private void rbIncidentRateTypeFlat_CheckedChanged(object sender, System.EventArgs e) {
			DisplayTrainingRate();
			EnableSaveButton();
		}
		private void rbIncidentRateTypePerHour_CheckedChanged(object sender, System.EventArgs e) {
			DisplayTrainingRate();
			EnableSaveButton();
		}
		private void tbIncidentFlatRate_TextChanged(object sender, System.EventArgs e) {
			EnableSaveButton();
		}
		private void tbIncidentPerHourRate_TextChanged(object sender, System.EventArgs e) {
			EnableSaveButton();
		}
		/// <summary>
		/// The three rounding options are mutually exclusive. Unchecking the others re-enters their
		/// handlers, but those act only when checked, so there is no loop.
		/// </summary>
		private void cbIncidentRoundQuarterHour_CheckedChanged(object sender, System.EventArgs e) {
			if (this.cbTrainingRoundQuarterHour.Checked) {
				this.cbTrainingRoundHour.Checked = false;
				this.cbTrainingRoundHalfHour.Checked = false;
			}
			EnableSaveButton();
		}
		private void cbIncidentRoundHour_CheckedChanged(object sender, System.EventArgs e) {
			if (this.cbTrainingRoundHour.Checked) {
				this.cbTrainingRoundQuarterHour.Checked = false;
				this.cbTrainingRoundHalfHour.Checked = false;
			}
			EnableSaveButton();
		}
		private void cbTrainingRoundHalfHour_CheckedChanged(object sender, EventArgs e) {
			if(this.cbTrainingRoundHalfHour.Checked) {
				this.cbTrainingRoundHour.Checked = false;
				this.cbTrainingRoundQuarterHour.Checked = false;
			}
			EnableSaveButton();
		}
		private void cbISOType_SelectedIndexChanged(object sender, EventArgs e) {
			EnableSaveButton();
		}
		private void cbPreferred_CheckedChanged(object sender, EventArgs e) {
			EnableSaveButton();
		}
		/// <summary>
		/// Its SelectedIndexChanged handler hides the points fields and enables Save. GetLOSAPType
		/// then stores -1 on the next save.
		/// </summary>
		private void btnResetLOSAP_Click(object sender, EventArgs e) {
			cbLOSAPType.SelectedIndex = -1;
		}

		/// <summary>
		/// The next save stores -1 as the ISOType.
		/// </summary>
		private void btnResetISO_Click(object sender, EventArgs e) {
			cbISOType.SelectedIndex = -1;
		}
		#endregion
		#endregion

		/// <summary>
		/// Also serves as the new-entry sentinel compared in SaveTrainingTypeInfo, so changing the
		/// text changes both.
		/// </summary>
		string sNewMessage = "Enter a new training type and click the Save button";

		/// <summary>
		/// Builds the layout and wires every handler above. The order of the two combo item lists
		/// fixes how stored numbers map to choices: ISOType is the raw index, and LOSAPType is the
		/// index plus one. Reordering the items therefore changes what existing rows mean.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditTrainingTypesFrm));
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.tvTrainingTypes = new System.Windows.Forms.TreeView();
			this.btnResetLOSAP = new System.Windows.Forms.Button();
			this.cbISOType = new System.Windows.Forms.ComboBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.gbPayroll = new System.Windows.Forms.GroupBox();
			this.cbPreferred = new System.Windows.Forms.CheckBox();
			this.cbTrainingRoundHalfHour = new System.Windows.Forms.CheckBox();
			this.tbTrainingPerHourRate = new System.Windows.Forms.TextBox();
			this.cbTrainingRoundHour = new System.Windows.Forms.CheckBox();
			this.cbTrainingRoundQuarterHour = new System.Windows.Forms.CheckBox();
			this.tbTrainingFlatRate = new System.Windows.Forms.TextBox();
			this.lblTrainingPerHourRate = new System.Windows.Forms.Label();
			this.lblTrainingFlatRate = new System.Windows.Forms.Label();
			this.rbTrainingRateTypePerHour = new System.Windows.Forms.RadioButton();
			this.rbTrainingRateTypeFlat = new System.Windows.Forms.RadioButton();
			this.rbTrainingRateTypeNone = new System.Windows.Forms.RadioButton();
			this.mtbMaxPoints = new MaskedTextBox.MaskedTextBox();
			this.tblblMaxPoints = new System.Windows.Forms.TextBox();
			this.cbLOSAPType = new System.Windows.Forms.ComboBox();
			this.tblblLOSAPType = new System.Windows.Forms.TextBox();
			this.mtbPoints = new MaskedTextBox.MaskedTextBox();
			this.tblblPoints = new System.Windows.Forms.TextBox();
			this.tblblType = new System.Windows.Forms.TextBox();
			this.tblblID = new System.Windows.Forms.TextBox();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbSave = new System.Windows.Forms.ToolStripButton();
			this.tsbDelete = new System.Windows.Forms.ToolStripButton();
			this.tbName = new System.Windows.Forms.TextBox();
			this.lblID2 = new System.Windows.Forms.Label();
			this.btnResetISO = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.gbPayroll.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer2
			// 
			this.splitContainer2.BackColor = System.Drawing.SystemColors.ControlDark;
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Margin = new System.Windows.Forms.Padding(4);
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.tvTrainingTypes);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.AutoScroll = true;
			this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
			this.splitContainer2.Panel2.Controls.Add(this.btnResetISO);
			this.splitContainer2.Panel2.Controls.Add(this.btnResetLOSAP);
			this.splitContainer2.Panel2.Controls.Add(this.cbISOType);
			this.splitContainer2.Panel2.Controls.Add(this.textBox1);
			this.splitContainer2.Panel2.Controls.Add(this.gbPayroll);
			this.splitContainer2.Panel2.Controls.Add(this.mtbMaxPoints);
			this.splitContainer2.Panel2.Controls.Add(this.tblblMaxPoints);
			this.splitContainer2.Panel2.Controls.Add(this.cbLOSAPType);
			this.splitContainer2.Panel2.Controls.Add(this.tblblLOSAPType);
			this.splitContainer2.Panel2.Controls.Add(this.mtbPoints);
			this.splitContainer2.Panel2.Controls.Add(this.tblblPoints);
			this.splitContainer2.Panel2.Controls.Add(this.tblblType);
			this.splitContainer2.Panel2.Controls.Add(this.tblblID);
			this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
			this.splitContainer2.Panel2.Controls.Add(this.tbName);
			this.splitContainer2.Panel2.Controls.Add(this.lblID2);
			this.splitContainer2.Size = new System.Drawing.Size(993, 634);
			this.splitContainer2.SplitterDistance = 348;
			this.splitContainer2.TabIndex = 0;
			// 
			// tvTrainingTypes
			// 
			this.tvTrainingTypes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvTrainingTypes.Location = new System.Drawing.Point(0, 0);
			this.tvTrainingTypes.Margin = new System.Windows.Forms.Padding(4);
			this.tvTrainingTypes.Name = "tvTrainingTypes";
			this.tvTrainingTypes.Size = new System.Drawing.Size(348, 634);
			this.tvTrainingTypes.TabIndex = 0;
			this.tvTrainingTypes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTrainingTypes_AfterSelect);
			// 
			// btnResetLOSAP
			// 
			this.btnResetLOSAP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnResetLOSAP.Location = new System.Drawing.Point(563, 137);
			this.btnResetLOSAP.Name = "btnResetLOSAP";
			this.btnResetLOSAP.Size = new System.Drawing.Size(57, 23);
			this.btnResetLOSAP.TabIndex = 83;
			this.btnResetLOSAP.Text = "Clear";
			this.btnResetLOSAP.UseVisualStyleBackColor = true;
			this.btnResetLOSAP.Click += new System.EventHandler(this.btnResetLOSAP_Click);
			// 
			// cbISOType
			// 
			this.cbISOType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cbISOType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbISOType.FormattingEnabled = true;
			this.cbISOType.Items.AddRange(new object[] {
            "Drill Training @ Facility",
            "Company Training",
            "Officer",
            "Driver/Operator",
            "Hazmat"});
			this.cbISOType.Location = new System.Drawing.Point(160, 104);
			this.cbISOType.Margin = new System.Windows.Forms.Padding(4);
			this.cbISOType.Name = "cbISOType";
			this.cbISOType.Size = new System.Drawing.Size(395, 24);
			this.cbISOType.TabIndex = 82;
			this.cbISOType.SelectedIndexChanged += new System.EventHandler(this.cbISOType_SelectedIndexChanged);
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.SystemColors.Control;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox1.Location = new System.Drawing.Point(3, 107);
			this.textBox1.Margin = new System.Windows.Forms.Padding(4);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(149, 16);
			this.textBox1.TabIndex = 81;
			this.textBox1.TabStop = false;
			this.textBox1.Text = "ISO Type:";
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// gbPayroll
			// 
			this.gbPayroll.Controls.Add(this.cbPreferred);
			this.gbPayroll.Controls.Add(this.cbTrainingRoundHalfHour);
			this.gbPayroll.Controls.Add(this.tbTrainingPerHourRate);
			this.gbPayroll.Controls.Add(this.cbTrainingRoundHour);
			this.gbPayroll.Controls.Add(this.cbTrainingRoundQuarterHour);
			this.gbPayroll.Controls.Add(this.tbTrainingFlatRate);
			this.gbPayroll.Controls.Add(this.lblTrainingPerHourRate);
			this.gbPayroll.Controls.Add(this.lblTrainingFlatRate);
			this.gbPayroll.Controls.Add(this.rbTrainingRateTypePerHour);
			this.gbPayroll.Controls.Add(this.rbTrainingRateTypeFlat);
			this.gbPayroll.Controls.Add(this.rbTrainingRateTypeNone);
			this.gbPayroll.Location = new System.Drawing.Point(16, 275);
			this.gbPayroll.Margin = new System.Windows.Forms.Padding(4);
			this.gbPayroll.Name = "gbPayroll";
			this.gbPayroll.Padding = new System.Windows.Forms.Padding(4);
			this.gbPayroll.Size = new System.Drawing.Size(544, 152);
			this.gbPayroll.TabIndex = 4;
			this.gbPayroll.TabStop = false;
			this.gbPayroll.Text = "Payroll";
			// 
			// cbPreferred
			// 
			this.cbPreferred.AutoSize = true;
			this.cbPreferred.Location = new System.Drawing.Point(176, 114);
			this.cbPreferred.Name = "cbPreferred";
			this.cbPreferred.Size = new System.Drawing.Size(219, 21);
			this.cbPreferred.TabIndex = 9;
			this.cbPreferred.Text = "Preferred over Personnel rate";
			this.cbPreferred.UseVisualStyleBackColor = true;
			this.cbPreferred.CheckedChanged += new System.EventHandler(this.cbPreferred_CheckedChanged);
			// 
			// cbTrainingRoundHalfHour
			// 
			this.cbTrainingRoundHalfHour.AutoSize = true;
			this.cbTrainingRoundHalfHour.Location = new System.Drawing.Point(281, 28);
			this.cbTrainingRoundHalfHour.Margin = new System.Windows.Forms.Padding(4);
			this.cbTrainingRoundHalfHour.Name = "cbTrainingRoundHalfHour";
			this.cbTrainingRoundHalfHour.Size = new System.Drawing.Size(200, 21);
			this.cbTrainingRoundHalfHour.TabIndex = 5;
			this.cbTrainingRoundHalfHour.Text = "Round to nearest half hour";
			this.cbTrainingRoundHalfHour.UseVisualStyleBackColor = true;
			this.cbTrainingRoundHalfHour.CheckedChanged += new System.EventHandler(this.cbTrainingRoundHalfHour_CheckedChanged);
			// 
			// tbTrainingPerHourRate
			// 
			this.tbTrainingPerHourRate.Location = new System.Drawing.Point(176, 84);
			this.tbTrainingPerHourRate.Margin = new System.Windows.Forms.Padding(4);
			this.tbTrainingPerHourRate.Name = "tbTrainingPerHourRate";
			this.tbTrainingPerHourRate.Size = new System.Drawing.Size(97, 22);
			this.tbTrainingPerHourRate.TabIndex = 4;
			this.tbTrainingPerHourRate.TextChanged += new System.EventHandler(this.tbIncidentPerHourRate_TextChanged);
			// 
			// cbTrainingRoundHour
			// 
			this.cbTrainingRoundHour.AutoSize = true;
			this.cbTrainingRoundHour.Location = new System.Drawing.Point(281, 86);
			this.cbTrainingRoundHour.Margin = new System.Windows.Forms.Padding(4);
			this.cbTrainingRoundHour.Name = "cbTrainingRoundHour";
			this.cbTrainingRoundHour.Size = new System.Drawing.Size(173, 21);
			this.cbTrainingRoundHour.TabIndex = 7;
			this.cbTrainingRoundHour.Text = "Round to nearest hour";
			this.cbTrainingRoundHour.UseVisualStyleBackColor = true;
			this.cbTrainingRoundHour.CheckedChanged += new System.EventHandler(this.cbIncidentRoundHour_CheckedChanged);
			// 
			// cbTrainingRoundQuarterHour
			// 
			this.cbTrainingRoundQuarterHour.AutoSize = true;
			this.cbTrainingRoundQuarterHour.Location = new System.Drawing.Point(281, 57);
			this.cbTrainingRoundQuarterHour.Margin = new System.Windows.Forms.Padding(4);
			this.cbTrainingRoundQuarterHour.Name = "cbTrainingRoundQuarterHour";
			this.cbTrainingRoundQuarterHour.Size = new System.Drawing.Size(223, 21);
			this.cbTrainingRoundQuarterHour.TabIndex = 6;
			this.cbTrainingRoundQuarterHour.Text = "Round to nearest quarter hour";
			this.cbTrainingRoundQuarterHour.UseVisualStyleBackColor = true;
			this.cbTrainingRoundQuarterHour.CheckedChanged += new System.EventHandler(this.cbIncidentRoundQuarterHour_CheckedChanged);
			// 
			// tbTrainingFlatRate
			// 
			this.tbTrainingFlatRate.Location = new System.Drawing.Point(176, 54);
			this.tbTrainingFlatRate.Margin = new System.Windows.Forms.Padding(4);
			this.tbTrainingFlatRate.Name = "tbTrainingFlatRate";
			this.tbTrainingFlatRate.Size = new System.Drawing.Size(97, 22);
			this.tbTrainingFlatRate.TabIndex = 3;
			this.tbTrainingFlatRate.TextChanged += new System.EventHandler(this.tbIncidentFlatRate_TextChanged);
			// 
			// lblTrainingPerHourRate
			// 
			this.lblTrainingPerHourRate.AutoSize = true;
			this.lblTrainingPerHourRate.Location = new System.Drawing.Point(151, 87);
			this.lblTrainingPerHourRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblTrainingPerHourRate.Name = "lblTrainingPerHourRate";
			this.lblTrainingPerHourRate.Size = new System.Drawing.Size(16, 17);
			this.lblTrainingPerHourRate.TabIndex = 6;
			this.lblTrainingPerHourRate.Text = "$";
			// 
			// lblTrainingFlatRate
			// 
			this.lblTrainingFlatRate.AutoSize = true;
			this.lblTrainingFlatRate.Location = new System.Drawing.Point(151, 58);
			this.lblTrainingFlatRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblTrainingFlatRate.Name = "lblTrainingFlatRate";
			this.lblTrainingFlatRate.Size = new System.Drawing.Size(16, 17);
			this.lblTrainingFlatRate.TabIndex = 5;
			this.lblTrainingFlatRate.Text = "$";
			// 
			// rbTrainingRateTypePerHour
			// 
			this.rbTrainingRateTypePerHour.AutoSize = true;
			this.rbTrainingRateTypePerHour.Location = new System.Drawing.Point(41, 85);
			this.rbTrainingRateTypePerHour.Margin = new System.Windows.Forms.Padding(4);
			this.rbTrainingRateTypePerHour.Name = "rbTrainingRateTypePerHour";
			this.rbTrainingRateTypePerHour.Size = new System.Drawing.Size(86, 21);
			this.rbTrainingRateTypePerHour.TabIndex = 2;
			this.rbTrainingRateTypePerHour.TabStop = true;
			this.rbTrainingRateTypePerHour.Text = "Per Hour";
			this.rbTrainingRateTypePerHour.UseVisualStyleBackColor = true;
			this.rbTrainingRateTypePerHour.CheckedChanged += new System.EventHandler(this.rbIncidentRateTypePerHour_CheckedChanged);
			// 
			// rbTrainingRateTypeFlat
			// 
			this.rbTrainingRateTypeFlat.AutoSize = true;
			this.rbTrainingRateTypeFlat.Location = new System.Drawing.Point(41, 55);
			this.rbTrainingRateTypeFlat.Margin = new System.Windows.Forms.Padding(4);
			this.rbTrainingRateTypeFlat.Name = "rbTrainingRateTypeFlat";
			this.rbTrainingRateTypeFlat.Size = new System.Drawing.Size(86, 21);
			this.rbTrainingRateTypeFlat.TabIndex = 1;
			this.rbTrainingRateTypeFlat.TabStop = true;
			this.rbTrainingRateTypeFlat.Text = "Flat Rate";
			this.rbTrainingRateTypeFlat.UseVisualStyleBackColor = true;
			this.rbTrainingRateTypeFlat.CheckedChanged += new System.EventHandler(this.rbIncidentRateTypeFlat_CheckedChanged);
			// 
			// rbTrainingRateTypeNone
			// 
			this.rbTrainingRateTypeNone.AutoSize = true;
			this.rbTrainingRateTypeNone.Location = new System.Drawing.Point(41, 26);
			this.rbTrainingRateTypeNone.Margin = new System.Windows.Forms.Padding(4);
			this.rbTrainingRateTypeNone.Name = "rbTrainingRateTypeNone";
			this.rbTrainingRateTypeNone.Size = new System.Drawing.Size(63, 21);
			this.rbTrainingRateTypeNone.TabIndex = 0;
			this.rbTrainingRateTypeNone.TabStop = true;
			this.rbTrainingRateTypeNone.Text = "None";
			this.rbTrainingRateTypeNone.UseVisualStyleBackColor = true;
			this.rbTrainingRateTypeNone.CheckedChanged += new System.EventHandler(this.rbIncidentRateTypeNone_CheckedChanged);
			// 
			// mtbMaxPoints
			// 
			this.mtbMaxPoints.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mtbMaxPoints.Location = new System.Drawing.Point(160, 199);
			this.mtbMaxPoints.Margin = new System.Windows.Forms.Padding(4);
			this.mtbMaxPoints.Masked = MaskedTextBox.Mask.Numbers;
			this.mtbMaxPoints.Name = "mtbMaxPoints";
			this.mtbMaxPoints.Size = new System.Drawing.Size(67, 23);
			this.mtbMaxPoints.TabIndex = 3;
			this.mtbMaxPoints.Text = "1";
			this.mtbMaxPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.mtbMaxPoints.TextChanged += new System.EventHandler(this.mtbMaxPoints_TextChanged);
			// 
			// tblblMaxPoints
			// 
			this.tblblMaxPoints.BackColor = System.Drawing.SystemColors.Control;
			this.tblblMaxPoints.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblMaxPoints.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tblblMaxPoints.Location = new System.Drawing.Point(4, 202);
			this.tblblMaxPoints.Margin = new System.Windows.Forms.Padding(4);
			this.tblblMaxPoints.Name = "tblblMaxPoints";
			this.tblblMaxPoints.ReadOnly = true;
			this.tblblMaxPoints.Size = new System.Drawing.Size(149, 16);
			this.tblblMaxPoints.TabIndex = 80;
			this.tblblMaxPoints.TabStop = false;
			this.tblblMaxPoints.Text = "Max Points:";
			this.tblblMaxPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbLOSAPType
			// 
			this.cbLOSAPType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cbLOSAPType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLOSAPType.FormattingEnabled = true;
			this.cbLOSAPType.Items.AddRange(new object[] {
            "Departmental - Completion of Training Courses",
            "Departmental - Attendance at Drills",
            "Departmental - Participating in Sleep-in or Stand-by session",
            "Departmental - Attendance at Official Fire Department Meetings",
            "Departmental - Holding a Specified Elected or Appointed Position",
            "Miscellaneous Activities"});
			this.cbLOSAPType.Location = new System.Drawing.Point(161, 136);
			this.cbLOSAPType.Margin = new System.Windows.Forms.Padding(4);
			this.cbLOSAPType.Name = "cbLOSAPType";
			this.cbLOSAPType.Size = new System.Drawing.Size(395, 24);
			this.cbLOSAPType.TabIndex = 1;
			this.cbLOSAPType.SelectedIndexChanged += new System.EventHandler(this.cbLOSAPType_SelectedIndexChanged);
			// 
			// tblblLOSAPType
			// 
			this.tblblLOSAPType.BackColor = System.Drawing.SystemColors.Control;
			this.tblblLOSAPType.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblLOSAPType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tblblLOSAPType.Location = new System.Drawing.Point(4, 140);
			this.tblblLOSAPType.Margin = new System.Windows.Forms.Padding(4);
			this.tblblLOSAPType.Name = "tblblLOSAPType";
			this.tblblLOSAPType.ReadOnly = true;
			this.tblblLOSAPType.Size = new System.Drawing.Size(149, 16);
			this.tblblLOSAPType.TabIndex = 79;
			this.tblblLOSAPType.TabStop = false;
			this.tblblLOSAPType.Text = "LOSAP Type:";
			this.tblblLOSAPType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mtbPoints
			// 
			this.mtbPoints.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mtbPoints.Location = new System.Drawing.Point(161, 168);
			this.mtbPoints.Margin = new System.Windows.Forms.Padding(4);
			this.mtbPoints.Masked = MaskedTextBox.Mask.Numbers;
			this.mtbPoints.Name = "mtbPoints";
			this.mtbPoints.Size = new System.Drawing.Size(67, 23);
			this.mtbPoints.TabIndex = 2;
			this.mtbPoints.Text = "1";
			this.mtbPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.mtbPoints.TextChanged += new System.EventHandler(this.mtbPoints_TextChanged);
			// 
			// tblblPoints
			// 
			this.tblblPoints.BackColor = System.Drawing.SystemColors.Control;
			this.tblblPoints.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblPoints.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tblblPoints.Location = new System.Drawing.Point(5, 170);
			this.tblblPoints.Margin = new System.Windows.Forms.Padding(4);
			this.tblblPoints.Name = "tblblPoints";
			this.tblblPoints.ReadOnly = true;
			this.tblblPoints.Size = new System.Drawing.Size(149, 16);
			this.tblblPoints.TabIndex = 78;
			this.tblblPoints.TabStop = false;
			this.tblblPoints.Text = "Points:";
			this.tblblPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tblblType
			// 
			this.tblblType.BackColor = System.Drawing.SystemColors.Control;
			this.tblblType.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tblblType.ForeColor = System.Drawing.Color.Red;
			this.tblblType.Location = new System.Drawing.Point(4, 76);
			this.tblblType.Margin = new System.Windows.Forms.Padding(4);
			this.tblblType.Name = "tblblType";
			this.tblblType.ReadOnly = true;
			this.tblblType.Size = new System.Drawing.Size(149, 16);
			this.tblblType.TabIndex = 64;
			this.tblblType.TabStop = false;
			this.tblblType.Text = "Type:";
			this.tblblType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tblblID
			// 
			this.tblblID.BackColor = System.Drawing.SystemColors.Control;
			this.tblblID.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tblblID.Location = new System.Drawing.Point(4, 52);
			this.tblblID.Margin = new System.Windows.Forms.Padding(4);
			this.tblblID.Name = "tblblID";
			this.tblblID.ReadOnly = true;
			this.tblblID.Size = new System.Drawing.Size(149, 16);
			this.tblblID.TabIndex = 63;
			this.tblblID.TabStop = false;
			this.tblblID.Text = "ID:";
			this.tblblID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbDelete});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(641, 39);
			this.toolStrip1.TabIndex = 26;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsbSave
			// 
			this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
			this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSave.Name = "tsbSave";
			this.tsbSave.Size = new System.Drawing.Size(78, 36);
			this.tsbSave.Text = "Save";
			this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
			// 
			// tsbDelete
			// 
			this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
			this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbDelete.Name = "tsbDelete";
			this.tsbDelete.Size = new System.Drawing.Size(88, 36);
			this.tsbDelete.Text = "Delete";
			this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
			// 
			// tbName
			// 
			this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbName.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbName.Location = new System.Drawing.Point(161, 73);
			this.tbName.Margin = new System.Windows.Forms.Padding(4);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(395, 23);
			this.tbName.TabIndex = 0;
			this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
			// 
			// lblID2
			// 
			this.lblID2.AutoSize = true;
			this.lblID2.BackColor = System.Drawing.Color.Transparent;
			this.lblID2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblID2.Location = new System.Drawing.Point(157, 52);
			this.lblID2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblID2.Name = "lblID2";
			this.lblID2.Size = new System.Drawing.Size(84, 17);
			this.lblID2.TabIndex = 24;
			this.lblID2.Text = "ID Number";
			// 
			// btnResetISO
			// 
			this.btnResetISO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnResetISO.Location = new System.Drawing.Point(563, 104);
			this.btnResetISO.Name = "btnResetISO";
			this.btnResetISO.Size = new System.Drawing.Size(57, 23);
			this.btnResetISO.TabIndex = 84;
			this.btnResetISO.Text = "Clear";
			this.btnResetISO.UseVisualStyleBackColor = true;
			this.btnResetISO.Click += new System.EventHandler(this.btnResetISO_Click);
			// 
			// EditTrainingTypesFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(993, 634);
			this.Controls.Add(this.splitContainer2);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "EditTrainingTypesFrm";
			this.Text = "ManageTrainingTypesFrm";
			this.Load += new System.EventHandler(this.EditTrainingTypesFrm_Load);
			this.Resize += new System.EventHandler(this.EditTrainingTypesFrm_Resize);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			this.gbPayroll.ResumeLayout(false);
			this.gbPayroll.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
