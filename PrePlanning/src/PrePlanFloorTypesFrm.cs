/*
 * A Windows Forms editor for the FloorTypes table. The rows are loaded into listFloorTypes and
 * shown as child nodes of one root in the tree, and each child's Tag holds its row ID. Selecting a
 * child copies its values into the edit boxes. The text of lblID2 also acts as the mode: when it
 * equals sNewMessage, Save inserts a row; otherwise it holds the ID and Save updates that row.
 * Every insert, update or delete is followed by PopulateTree, which reloads the rows from the
 * database and rebuilds the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Text;
using FentaRen.Logging;

namespace FentaRen.PlugIns.PrePlanning
{
	public class PrePlanFloorTypesFrm : Form
	{
		string m_sCWD = string.Empty;
		/// <summary>
		/// SaveFloorTypeInfo compares lblID2.Text with this exact string to choose between insert
		/// and update, so the label must show it verbatim in new-entry mode.
		/// </summary>
		string sNewMessage = "Enter a new Floor type and click the Save button";

		private OleDbConnection m_dbconn = null;
		private SqlConnection m_dbSQLconn = null;
		private MySqlConnection m_MySQLconn = null;
		/// <summary>
		/// With both flags false, the OleDb connection is the one in use; the constructor that was
		/// called sets at most one of them.
		/// </summary>
		private bool bIsSQLServer;
		private bool bIsMySQL;
		private SQL myDB = null;
		/// <summary>
		/// The node whose row is shown in the edit boxes, set in tvFloorTypes_AfterSelect and read
		/// by CheckNode.
		/// </summary>
		private TreeNode m_node = null;
		List<IDnStrings> listFloorTypes = new List<IDnStrings>();

		private IContainer components = null;
		private SplitContainer splitContainer2;
		private TreeView tvFloorTypes;
		private TextBox tblblType;
		private TextBox tblblID;
		private ToolStrip toolStrip1;
		private ToolStripButton tsbSave;
		private ToolStripButton tsbDelete;
		private TextBox tbName;
		private Label lblID2;

		#region Constructor
		public PrePlanFloorTypesFrm( OleDbConnection dbconn, string sCWD)
		{
			InitializeComponent();
			m_dbconn = dbconn;
			m_sCWD = sCWD;
			myDB = new SQL(m_dbconn);
		}
		public PrePlanFloorTypesFrm(SqlConnection dbSQLconn, string sCWD)
		{
			InitializeComponent();
			m_dbSQLconn = dbSQLconn;
			bIsSQLServer = true;
			m_sCWD = sCWD;
			myDB = new SQL(m_dbSQLconn);
		}
		public PrePlanFloorTypesFrm(MySqlConnection mySQLconn, string sCWD)
		{
			InitializeComponent();
			m_MySQLconn = mySQLconn;
			bIsMySQL = true;
			m_sCWD = sCWD;
			myDB = new SQL(m_MySQLconn);
		}
		#endregion

		#region FormLoad
		private void PrePlanFloorTypesFrm_Load( object sender, EventArgs e)
		{
			// PopulateTree refetches the list itself through GetData, so this list is replaced
			// before it is shown.
			myDB.GetGenericTable(ref listFloorTypes, "FloorTypes", "Type");
			PopulateTree();
			lblID2.Text = sNewMessage;
			tsbDelete.Enabled = false;
			// Save stays off until tbName_TextChanged sees non-empty text.
			tsbSave.Enabled = false;
			tbName.Focus();
		}

		private void PopulateTree()
		{
			try
			{
				tvFloorTypes.Nodes.Clear();
				ClearControls();
				GetData();

				// The root sits at level 0 with a null Tag, and each row becomes a level 1 child.
				// CheckNode relies on this layout and casts the Tag to int.
				TreeNode top = tvFloorTypes.Nodes.Add("Floor Types");

				foreach (IDnStrings roof in listFloorTypes)
				{
					TreeNode tNode = top.Nodes.Add(roof.Thing);
					tNode.Tag = roof.ID;
				}
				top.Expand();

				lblID2.Text = sNewMessage;
				tbName.Focus();
				tsbDelete.Enabled = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Level 0, the root, resets the form to new-entry mode. Level 1 finds the row whose ID
		/// matches the Tag and loads it for editing.
		/// </summary>
		private void CheckNode()
		{
			if (m_node != null)
			{
				int iLevel = m_node.Level;
				switch (iLevel)
				{
					case 0:
						{
							ClearControls();
							tsbSave.Enabled = false;
							tsbDelete.Enabled = false;
							lblID2.Text = sNewMessage;
							tbName.Focus();
							break;
						}
					case 1:
						{
							foreach (IDnStrings roof in listFloorTypes)
							{
								if (roof.ID == (int)m_node.Tag)
								{
									PopulateEditBoxes(roof);
									break;
								}
							}
							tsbDelete.Enabled = true;

							break;
						}
				}
			}
			else
			{
				tsbDelete.Enabled = false;
				tsbSave.Enabled = false;
			}
		}

		private void ClearControls()
		{
			lblID2.Text = sNewMessage;
			tbName.Text = string.Empty;
		}
		private void PopulateEditBoxes(IDnStrings myThing)
		{
			lblID2.Text = myThing.ID.ToString();
			tbName.Text = myThing.Thing;
			// Assigning tbName.Text fires TextChanged, which enables Save; turning it off again
			// keeps a plain selection from counting as an unsaved edit.
			tsbSave.Enabled = false;
		}


		private void GetData()
		{
			try
			{
				// The shared list is emptied in place, because GetGenericTable receives it by ref.
				listFloorTypes.RemoveRange(0, listFloorTypes.Count);
				myDB.GetGenericTable(ref listFloorTypes, "FloorTypes", "Type");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void tvFloorTypes_AfterSelect( object sender, TreeViewEventArgs e)
		{
			// The level and Tag are captured first because SaveData may rebuild the tree, which
			// detaches picked from the TreeView.
			TreeNode picked = e.Node;
			int iLevel = picked.Level;
			object oTag = picked.Tag;
			SaveData();
			// A save rebuilds the tree, so the picked node is looked up again in the new tree.
			if (picked.TreeView == null)
			{
				// Setting SelectedNode below raises AfterSelect again; Save is turned off first so
				// that nested call's SaveData does nothing. For example, after saving row 7, the
				// new child with Tag 7 is reselected. If no node matches, m_node becomes null and
				// both buttons are disabled.
				tsbSave.Enabled = false;
				tvFloorTypes.SelectedNode = tvFloorTypes.Nodes.Cast<TreeNode>().Concat(tvFloorTypes.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()))
					.FirstOrDefault(n => n.Level == iLevel && Equals(n.Tag, oTag));
			}
			m_node = tvFloorTypes.SelectedNode;
			CheckNode();
		}

		private void SaveData()
		{
			try
			{
				// An enabled Save button means there are unsaved edits, so changing the selection
				// saves them first.
				if (tsbSave.Enabled)
				{
					SaveFloorTypeInfo();
				}
			}
			catch (Exception ex)
			{
				LogFile.WriteLog(m_sCWD, ex.ToString());
				MessageBox.Show(ex.Message);
			}
		}
		#endregion
		#region Events
		private void EnableSaveButton()
		{
			if (!tsbSave.Enabled)
			{
				tsbSave.Enabled = true;
			}
		}

		private void tbName_TextChanged( object sender, EventArgs e)
		{
			if (tbName.Text.Length > 0)
			{
				EnableSaveButton();
			}
		}
		private void tsbSave_Click( object sender, EventArgs e)
		{
			// Both buttons are disabled before saving, so the rebuild's selection events find no
			// pending edit to save again.
			tsbSave.Enabled = false;
			tsbDelete.Enabled = false;
			SaveFloorTypeInfo();
		}


		private void SaveFloorTypeInfo()
		{
			try
			{
				if (lblID2.Text == sNewMessage)
				{
					if (tbName.Text.Length == 0)
					{
						MessageBox.Show("You must enter a type", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						tbName.Focus();
						return;
					}
					if (MessageBox.Show("Do you want to create the new Floor type " + tbName.Text + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
					{
						InsertNewFloorType(tbName.Text);
					}
					// The tree is rebuilt even when the user cancels, which discards the typed
					// text.
					ClearControls();
					PopulateTree();
				}
				else
				{
					StringBuilder sb = new StringBuilder();
					sb.Append("Do you want to save ");
					sb.AppendFormat("{0}?", tbName.Text);
					if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						StringBuilder sbUp = new StringBuilder();
						// {0} stays in the text for ExecuteTypeSQL to fill with the provider's
						// parameter marker. int.Parse throws on a non-numeric label, and the catch
						// below reports it.
						sbUp.Append("UPDATE FloorTypes SET Type = {0} WHERE ID = ");
						sbUp.Append(int.Parse(lblID2.Text));
						// The quoted, quote-doubled value appears only in the log line; the
						// executed command passes the value as a parameter.
						LogFile.WriteLog(m_sCWD, string.Format(sbUp.ToString(), "'" + tbName.Text.Replace("'", "''") + "'"));
						ExecuteTypeSQL(sbUp.ToString(), tbName.Text);

						PopulateTree();
					}
				}
			}
			catch (Exception ex)
			{
				LogFile.WriteLog(m_sCWD, ex.ToString());
				MessageBox.Show(ex.Message);
			}
		}


		private void InsertNewFloorType( string sType)
		{
			try
			{
				StringBuilder sbInsert = new StringBuilder();
				sbInsert.Append("INSERT INTO FloorTypes (Type) VALUES ({0})");
				LogFile.WriteLog(m_sCWD, string.Format(sbInsert.ToString(), "'" + sType.Replace("'", "''") + "'"));
				ExecuteTypeSQL(sbInsert.ToString(), sType);
			}
			catch (Exception ex)
			{
				LogFile.WriteLog(m_sCWD, ex.ToString());
				MessageBox.Show(ex.ToString());
			}
		}

		private void ExecuteTypeSQL(string sFormat, string sType)
		{
			DbConnection conn;
			string sMarker;
			if (bIsSQLServer)
			{
				conn = m_dbSQLconn;
				sMarker = "@Type";
			}
			else if (bIsMySQL)
			{
				conn = m_MySQLconn;
				sMarker = "@Type";
			}
			else
			{
				conn = m_dbconn;
				sMarker = "?";
			}
			bool bOpened = false;
			if (conn.State != ConnectionState.Open)
			{
				conn.Open();
				bOpened = true;
			}
			try
			{
				using (DbCommand cmd = conn.CreateCommand())
				{
					cmd.CommandText = string.Format(sFormat, sMarker);
					DbParameter param = cmd.CreateParameter();
					param.ParameterName = "@Type";
					param.Value = sType;
					cmd.Parameters.Add(param);
					cmd.ExecuteNonQuery();
				}
			}
			finally
			{
				if (bOpened)
				{
					conn.Close();
				}
			}
		}

		private void tsbDelete_Click( object sender, EventArgs e)
		{
			try
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("Are you sure you want to delete the ");
				sb.AppendFormat("{0} Floor type?", tbName.Text);
				if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					StringBuilder sbDelete = new StringBuilder();
					// The ID is read straight from the label; Delete is enabled only after a level
					// 1 node has been loaded.
					sbDelete.AppendFormat("DELETE FROM FloorTypes WHERE ID = {0}", lblID2.Text);
					LogFile.WriteLog(m_sCWD, sbDelete.ToString());
					myDB.ExecuteSQL(sbDelete.ToString());
					PopulateTree();
				}
			}
			catch (Exception ex)
			{
				LogFile.WriteLog(m_sCWD, ex.ToString());
				MessageBox.Show(ex.Message);
			}
		}


		private void PrePlanFloorTypesFrm_Resize_1( object sender, EventArgs e)
		{
			// The tree panel is kept at 250 pixels when there is room. For example, a width of
			// 742, the default Panel2MinSize of 25 and a splitter of 3 leave 714, which is at
			// least 250, so the distance is applied.
			if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
			{
				splitContainer2.SplitterDistance = 250;
			}
		}

		#endregion

		#region Designer
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires Load, Resize, AfterSelect, TextChanged and both button
		/// Click handlers.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PrePlanFloorTypesFrm));
			this.splitContainer2 = new SplitContainer();
			this.tvFloorTypes = new TreeView();
			this.tblblType = new TextBox();
			this.tblblID = new TextBox();
			this.toolStrip1 = new ToolStrip();
			this.tsbSave = new ToolStripButton();
			this.tsbDelete = new ToolStripButton();
			this.tbName = new TextBox();
			this.lblID2 = new Label();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			// splitContainer2
			//
			this.splitContainer2.BackColor = SystemColors.ControlDark;
			this.splitContainer2.Dock = DockStyle.Fill;
			this.splitContainer2.Location = new Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Panel1.Controls.Add(this.tvFloorTypes);
			this.splitContainer2.Panel2.AutoScroll = true;
			this.splitContainer2.Panel2.BackColor = SystemColors.Control;
			this.splitContainer2.Panel2.Controls.Add(this.tblblType);
			this.splitContainer2.Panel2.Controls.Add(this.tblblID);
			this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
			this.splitContainer2.Panel2.Controls.Add(this.tbName);
			this.splitContainer2.Panel2.Controls.Add(this.lblID2);
			this.splitContainer2.Size = new Size(742, 525);
			this.splitContainer2.SplitterDistance = 250;
			this.splitContainer2.SplitterWidth = 3;
			this.splitContainer2.TabIndex = 0;
			//
			// tvFloorTypes
			//
			this.tvFloorTypes.Dock = DockStyle.Fill;
			this.tvFloorTypes.Location = new Point(0, 0);
			this.tvFloorTypes.Name = "tvFloorTypes";
			this.tvFloorTypes.Size = new Size(250, 525);
			this.tvFloorTypes.TabIndex = 0;
			this.tvFloorTypes.AfterSelect += new TreeViewEventHandler(this.tvFloorTypes_AfterSelect);
			//
			// tblblType
			//
			this.tblblType.BackColor = SystemColors.Control;
			this.tblblType.BorderStyle = BorderStyle.None;
			this.tblblType.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.tblblType.Location = new Point(3, 62);
			this.tblblType.Name = "tblblType";
			this.tblblType.ReadOnly = true;
			this.tblblType.Size = new Size(112, 14);
			this.tblblType.TabIndex = 64;
			this.tblblType.TabStop = false;
			this.tblblType.Text = "Type:";
			this.tblblType.TextAlign = HorizontalAlignment.Right;
			//
			// tblblID
			//
			this.tblblID.BackColor = SystemColors.Control;
			this.tblblID.BorderStyle = BorderStyle.None;
			this.tblblID.Font = new Font("Verdana", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.tblblID.Location = new Point(3, 42);
			this.tblblID.Name = "tblblID";
			this.tblblID.ReadOnly = true;
			this.tblblID.Size = new Size(112, 14);
			this.tblblID.TabIndex = 63;
			this.tblblID.TabStop = false;
			this.tblblID.Text = "ID:";
			this.tblblID.TextAlign = HorizontalAlignment.Right;
			//
			// toolStrip1
			//
			this.toolStrip1.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip1.ImageScalingSize = new Size(32, 32);
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
				this.tsbSave,
				this.tsbDelete});
			this.toolStrip1.Location = new Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(489, 39);
			this.toolStrip1.TabIndex = 26;
			this.toolStrip1.Text = "toolStrip1";
			//
			// tsbSave
			//
			this.tsbSave.Image = ((Image)(resources.GetObject("tsbSave.Image")));
			this.tsbSave.ImageTransparentColor = Color.Magenta;
			this.tsbSave.Name = "tsbSave";
			this.tsbSave.Size = new Size(72, 36);
			this.tsbSave.Text = "Save";
			this.tsbSave.Click += new EventHandler(this.tsbSave_Click);
			//
			// tsbDelete
			//
			this.tsbDelete.Image = ((Image)(resources.GetObject("tsbDelete.Image")));
			this.tsbDelete.ImageTransparentColor = Color.Magenta;
			this.tsbDelete.Name = "tsbDelete";
			this.tsbDelete.Size = new Size(80, 36);
			this.tsbDelete.Text = "Delete";
			this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);
			//
			// tbName
			//
			this.tbName.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.tbName.Location = new Point(121, 59);
			this.tbName.Name = "tbName";
			this.tbName.Size = new Size(300, 21);
			this.tbName.TabIndex = 25;
			this.tbName.TextChanged += new EventHandler(this.tbName_TextChanged);
			//
			// lblID2
			//
			this.lblID2.AutoSize = true;
			this.lblID2.BackColor = Color.Transparent;
			this.lblID2.Font = new Font("Verdana", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblID2.Location = new Point(118, 42);
			this.lblID2.Name = "lblID2";
			this.lblID2.Size = new Size(70, 13);
			this.lblID2.TabIndex = 24;
			this.lblID2.Text = "ID Number";
			//
			// PrePlanFloorTypesFrm
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(742, 525);
			this.Controls.Add(this.splitContainer2);
			this.Name = "PrePlanFloorTypesFrm";
			this.Text = "PrePlanRoofTypesFrm";
			this.Load += new EventHandler(this.PrePlanFloorTypesFrm_Load);
			this.Resize += new EventHandler(this.PrePlanFloorTypesFrm_Resize_1);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.Panel2.PerformLayout();
			this.splitContainer2.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

	}
}
