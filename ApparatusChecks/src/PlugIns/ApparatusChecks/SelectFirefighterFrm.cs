/*
 * Shows a dialog that lists personnel in a tree and returns the person the user double-clicks. One
 * of three constructors takes an OLE DB, SQL Server or MySQL connection and builds the SQL helper
 * and Settings from it. On Load the form reads ranks, firefighters and station assignments, then
 * builds the tree. Active people go under a station-assignment root (tagged with its ID) and then
 * a rank node, or straight under a root rank node when they have no assignment; inactive people go
 * under one "Reserve" or "Inactive" root. AfterSelect records the node in m_node so DoubleClick
 * can parse it into sFFID and sFFName and close with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;

using FentaRen.AppSettings;

namespace FentaRen.PlugIns.ApparatusChecks
{
	public class SelectFirefighterFrm : System.Windows.Forms.Form
	{
		private List<FFRank> listRanks = new List<FFRank>();
		private List<Firefighter> listFFs = new List<Firefighter>();
		private List<StationAssignment> listStationAssignments = new List<StationAssignment>();

		/// <summary>
		/// IDs of people to leave out of the tree; each constructor replaces this with the list the
		/// caller passes.
		/// </summary>
		private List<int> listPersonnelIDs = new List<int>();
		private System.Data.OleDb.OleDbConnection m_dbconn;
		private System.Data.SqlClient.SqlConnection m_dbSQLconn;
		private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
		/// <summary>
		/// Set to true only by the SQL Server or MySQL constructor respectively; the OLE DB
		/// constructor leaves both false.
		/// </summary>
		private bool bIsSQLServer = false;
		private bool bIsMySQL = false;
		private Settings myAppSettings;
		private SQL myDB;
		/// <summary>
		/// Last node selected in the tree, set by AfterSelect and read by DoubleClick; it stays
		/// null until something is selected.
		/// </summary>
		private System.Windows.Forms.TreeNode m_node;
		/// <summary>
		/// Results for the caller: these remain empty unless a person node was double-clicked and
		/// the dialog closed with OK.
		/// </summary>
		public string sFFID = string.Empty;
		public string sFFName = string.Empty;
		private System.Windows.Forms.TreeView tvPersonnel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public SelectFirefighterFrm(System.Data.OleDb.OleDbConnection dbconn, List<int> listPersonnelIDs)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Save passed personnel ID numbers so a person is not listed twice.
			this.listPersonnelIDs = listPersonnelIDs;

			m_dbconn = dbconn;
			myDB = new SQL(m_dbconn);

			myAppSettings = new Settings(m_dbconn);
		}

		public SelectFirefighterFrm(System.Data.SqlClient.SqlConnection dbSQLconn, List<int> listPersonnelIDs)
		{
			InitializeComponent();

			// Save passed personnel ID numbers so a person is not listed twice.
			this.listPersonnelIDs = listPersonnelIDs;

			m_dbSQLconn = dbSQLconn;
			bIsSQLServer = true;
			myDB = new SQL(m_dbSQLconn);

			myAppSettings = new Settings(m_dbSQLconn);
		}

		public SelectFirefighterFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, List<int> listPersonnelIDs)
		{
			InitializeComponent();

			// Save passed personnel ID numbers so a person is not listed twice.
			this.listPersonnelIDs = listPersonnelIDs;

			m_MySQLconn = mySQLconn;
			bIsMySQL = true;
			myDB = new SQL(m_MySQLconn);

			myAppSettings = new Settings(m_MySQLconn);
		}

		private void SelectFirefighterFrm_Load(object sender, System.EventArgs e)
		{
			// Order matters: ranks feed IsNotRank, and assignments must be loaded before
			// PopulateTree, because FindStationAssignment names new root nodes from that list.
			myDB.GetRanks( ref listRanks );
			myDB.GetFirefighters( ref listFFs, false, myAppSettings.PersonnelSortBy, true, true, true);

			GetStationAssignments();

			PopulateTree();
		}

		/// <summary>
		/// Keeps only settings rows whose Type is "Assignments", storing their ID and Setting text;
		/// an empty result leaves the list empty, so assignment roots later get empty text.
		/// </summary>
		private void GetStationAssignments()
		{
			System.Data.DataSet myDataSet = new System.Data.DataSet("NFIRSSettings");
			myDB.GetNFIRSSettings(ref myDataSet);

			if (myDataSet.Tables.Count > 0)
			{
				System.Data.DataTable myDataTable = myDataSet.Tables[0];

				if (myDataTable.Rows.Count > 0)
				{
					string sSetting = string.Empty;

					foreach (System.Data.DataRow myDataRow in myDataTable.Rows)
					{
						string sType = myDataRow["Type"].ToString();
						sSetting = myDataRow["Setting"].ToString();

						if (sType == "Assignments")
						{
							StationAssignment myStationAssignment = new StationAssignment();
							myStationAssignment.iID = Convert.ToInt32(myDataRow["ID"]);
							myStationAssignment.sAssignment = myDataRow["Setting"].ToString();
							listStationAssignments.Add(myStationAssignment);
						}
					}
				}
			}
		}

		/// <summary>
		/// Each person not excluded gets a child node with text "DeptID FFName" and Tag FFID under
		/// the parent node GetTreeNode finds or creates. Any exception is shown in a message box,
		/// leaving the tree partly built.
		/// </summary>
		private void PopulateTree()
		{
			try
			{
				tvPersonnel.Nodes.Clear();

				foreach (Firefighter ff in listFFs)
				{
					// Do not show personnel who have already been assigned.
					if (!listPersonnelIDs.Contains(ff.FFID))
					{
						TreeNode tn = GetTreeNode(ff.StationAssignment, ff.Rank, ff.IsActive);

						System.Text.StringBuilder sb = new System.Text.StringBuilder();
						sb.AppendFormat("{0} {1}", ff.DeptID, ff.FFName);
						tn.Nodes.Add(sb.ToString()).Tag = ff.FFID;
					}
				}

				// Expand all nodes
				foreach (TreeNode tn in tvPersonnel.Nodes)
					tn.Expand();

				// Collapse the Station Assignment nodes.
				foreach (StationAssignment sa in listStationAssignments)
				{
					// Expanding the roots above fires AfterExpand, which fully expands assignment
					// roots, so this loop runs afterwards to collapse them again.
					foreach (TreeNode tn in tvPersonnel.Nodes)
					{
						// Only station-assignment roots carry an int Tag; rank roots and the
						// Reserve/Inactive root have a null Tag, so the null check skips them
						// before the cast.
						if (tn.Tag != null && (int) tn.Tag == sa.iID)
						{
							tn.Collapse(true);
							break;
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// RankIsNotThere returns true when the rank is already present, so the negated test adds a
		/// missing rank node and otherwise reuses the existing one. Example: the first active
		/// Captain with assignment 3 creates the root tagged 3 and a "Captain" child under it; a
		/// second Captain there is added under that same node.
		/// </summary>
		private TreeNode GetTreeNode(int iStationAssignment, string sRank, bool bIsActive)
		{
			TreeNode tn = null;

			if (bIsActive)
			{
				if (iStationAssignment == -1)
				{
					if (!RankIsNotThere(sRank))
					{
						tn = tvPersonnel.Nodes.Add(sRank);
					}
					else
					{
						tn = GetRootRankNode(sRank);
					}
				}
				else
				{
					TreeNode tnSA = null;
					tnSA = FindStationAssignment(iStationAssignment);

					if (!RankIsNotThere(tnSA, sRank))
					{
						tn = tnSA.Nodes.Add(sRank);
					}
					else
					{
						tn = GetRankNode(tnSA, sRank);
					}
				}
			}
			else
			{
				// Every inactive person shares one root, whose name depends on the
				// InActiveIsReserve setting; it is created the first time it is needed.
				foreach (TreeNode tnInActive in tvPersonnel.Nodes)
				{
					if (myAppSettings.InActiveIsReserve)
					{
						if (tnInActive.Text == "Reserve")
						{
							tn = tnInActive;
							break;
						}
					}
					else
					{
						if (tnInActive.Text == "Inactive")
						{
							tn = tnInActive;
							break;
						}
					}
				}

				if (tn == null)
					tn = tvPersonnel.Nodes.Add(myAppSettings.InActiveIsReserve ? "Reserve" : "Inactive");
			}

			return tn;
		}

		/// <summary>
		/// Returns true when any root node's text equals the rank.
		/// </summary>
		private bool RankIsNotThere(string sRank)
		{
			bool bIsThere = false;

			// Determine if that Rank is already in the Tree.
			foreach (TreeNode tn in tvPersonnel.Nodes)
			{
				if (tn.Text == sRank)
				{
					bIsThere = true;
					break;
				}
			}

			return bIsThere;
		}

		/// <summary>
		/// Same test as the overload above, but among the children of one station-assignment node.
		/// </summary>
		private bool RankIsNotThere(TreeNode tnSANode, string sRank)
		{
			bool bIsThere = false;

			//Determine if that Rank is already in the Tree.
			foreach (TreeNode tn in tnSANode.Nodes)
			{
				if (tn.Text == sRank)
				{
					bIsThere = true;
					break;
				}
			}

			return bIsThere;
		}

		private TreeNode GetRootRankNode(string sRank)
		{
			TreeNode tnRank = null;

			foreach (TreeNode tn in tvPersonnel.Nodes)
			{
				if (tn.Text == sRank)
				{
					tnRank = tn;
					break;
				}
			}

			return tnRank;
		}

		/// <summary>
		/// Finds the root tagged with this assignment ID, or adds a root named from
		/// listStationAssignments and tags it with the ID.
		/// </summary>
		private TreeNode FindStationAssignment(int iStationAssignment)
		{
			TreeNode tn = null;

			// Determine if that Station Assignment is already in the Tree.
			bool found = false;
			foreach (TreeNode tnRoot in tvPersonnel.Nodes)
			{
				if (tnRoot.Tag != null && (int) tnRoot.Tag == iStationAssignment)
				{
					found = true;
					tn = tnRoot;
					break;
				}
			}

			if (!found)
			{
				// Need to add the Station Assignment to the tree.
				tn = tvPersonnel.Nodes.Add(GetStationAssignment(iStationAssignment));
				tn.Tag = iStationAssignment;
			}

			return tn;
		}
 
		/// <summary>
		/// Returns an empty string when the ID is not in the loaded assignments.
		/// </summary>
		private string GetStationAssignment(int iStationAssignmentID)
		{
			string sName = string.Empty;

			foreach (StationAssignment sa in listStationAssignments)
			{
				if (sa.iID == iStationAssignmentID)
				{
					sName = sa.sAssignment;
					break;
				}
			}

			return sName;
		}

		private TreeNode  GetRankNode(TreeNode tnSANode, string sRank)
		{
			TreeNode tnRank = null;

			foreach (TreeNode tn in tnSANode.Nodes)
			{
				if (tn.Text == sRank)
				{
					tnRank = tn;
					break;
				}
			}

			return tnRank;
		}

		/// <summary>
		/// Returns true when the text matches no rank name, which is how a person node is told
		/// apart from a rank node below the root level.
		/// </summary>
		private bool IsNotRank(string sTest)
		{
			bool bIsFFName = true;

			foreach (FFRank ffr in listRanks)
			{
				if (sTest == ffr.RankName)
				{
					bIsFFName = false;
					break;
				}
			}

			return bIsFFName;
		}

		/// <summary>
		/// Level &gt; 0 rules out root nodes; rank nodes under an assignment are at level 1, so
		/// IsNotRank screens those out.
		/// </summary>
		private void tvPersonnel_DoubleClick(object sender, System.EventArgs e)
		{
			// Must make sure double-clicked node is firefighter, not rank or station assignment.
			if (m_node.Level > 0)
			{
				if (IsNotRank(m_node.Text))
				{
					// Splits at the first space: "12 John Smith" gives sFFID "12" and sFFName
					// "John Smith".
					int iSpace = m_node.Text.IndexOf(" ");
					sFFID = m_node.Text.Substring(0, iSpace);
					sFFName = m_node.Text.Substring(iSpace +1);
					this.DialogResult = DialogResult.OK;
					Close();
				}
			}
		}

		private void tvPersonnel_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			m_node = tvPersonnel.SelectedNode;
		}

		private bool IsStationAssignment(string sText)
		{
			bool bIsSA = false;

			// Determine if the text is the name of a Station Assignment.
			foreach (StationAssignment sa in listStationAssignments)
			{
				if (sa.sAssignment == sText)
				{
					bIsSA = true;
					break;
				}
			}

			return bIsSA;
		}

		/// <summary>
		/// The match is on node text, so a root rank node whose text equals an assignment name
		/// would also expand fully.
		/// </summary>
		private void tvPersonnel_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// If you expand a Station Assignment node, then expand all its descendants.
			if (IsStationAssignment(e.Node.Text))
			{
				e.Node.ExpandAll();
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are disposed here; the database connections passed in are
			// not touched by this method.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectFirefighterFrm));
			this.tvPersonnel = new System.Windows.Forms.TreeView();
			this.SuspendLayout();
			// 
			// tvPersonnel
			// 
			this.tvPersonnel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvPersonnel.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tvPersonnel.Location = new System.Drawing.Point(0, 0);
			this.tvPersonnel.Margin = new System.Windows.Forms.Padding(4);
			this.tvPersonnel.Name = "tvPersonnel";
			this.tvPersonnel.Size = new System.Drawing.Size(524, 714);
			this.tvPersonnel.TabIndex = 0;
			this.tvPersonnel.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvPersonnel_AfterExpand);
			this.tvPersonnel.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPersonnel_AfterSelect);
			this.tvPersonnel.DoubleClick += new System.EventHandler(this.tvPersonnel_DoubleClick);
			// 
			// SelectFirefighterFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(524, 714);
			this.Controls.Add(this.tvPersonnel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectFirefighterFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Firefighter";
			this.Load += new System.EventHandler(this.SelectFirefighterFrm_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
