/*
 * Shows the rows of the LocationTypes table as a two-level tree and lets the user add, rename and
 * delete them. Each of the three constructors takes an OLE DB, SQL Server or MySQL connection and
 * wraps it in the SQL helper and the settings object. On load the form reads the types and the
 * locations and builds the tree. Selecting a type fills the edit pane. Typing a name enables Save,
 * and moving to another node while Save is enabled offers to save first. The text in lblID2
 * decides whether a save inserts or updates. Delete is refused while any loaded location uses the
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FentaRen;

namespace FentaRen.PlugIns.PrePlanning
{
    public class PrePlanLocationTypesFrm :System.Windows.Forms.Form
	{
		private System.Data.OleDb.OleDbConnection m_dbconn; 
        private System.Data.SqlClient.SqlConnection m_dbSQLconn;
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn; 
        /// <summary>
        /// Set by the matching constructor; when neither is set, the OLE DB constructor was used.
        /// </summary>
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private SQL myDB;
        private AppSettings.Settings myAppSettings;
        /// <summary>
        /// Passed as the first argument to Logging.LogFile.WriteLog, which receives each SQL
        /// statement and each logged exception.
        /// </summary>
        private string m_sCWD = string.Empty;
        /// <summary>
        /// The node last selected in the tree, set in tvLocationTypes_AfterSelect and read by
        /// CheckNode and tsbDelete_Click.
        /// </summary>
        private System.Windows.Forms.TreeNode m_node;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tvLocationTypes;
        private System.Windows.Forms.TextBox tblblType;
        private System.Windows.Forms.TextBox tblblID;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblID2;
        /// <summary>
        /// This text is also a mode flag: while lblID2 shows exactly this string,
        /// SaveLocationTypeInfo inserts a new row instead of updating one.
        /// </summary>
        string sNewMessage = "Enter a new Location type and click the Save button";
        /// <summary>
        /// Read once when the form loads and used only for the in-use check before a delete.
        /// </summary>
        private List<Location> listLocations = new List<Location>();
        /// <summary>
        /// Cached rows of LocationTypes, each with an ID and its Type text in Thing; PopulateTree
        /// refills it through GetData.
        /// </summary>
        private List<IDnStrings> listLocationTypes = new List<IDnStrings>();

        /// <summary>
        /// Each constructor stores its connection and builds myDB and myAppSettings from it; both
        /// must exist before the Load handler runs, because it calls both.
        /// </summary>
        public PrePlanLocationTypesFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            m_dbconn = dbconn;
            m_sCWD = sCWD;

            myDB = new SQL(m_dbconn);
            myAppSettings = new AppSettings.Settings(m_dbconn);
        }

        public PrePlanLocationTypesFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD)
        {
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

        public PrePlanLocationTypesFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD)
        {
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

        private void PrePlanLocationTypesFrm_Load(object sender, System.EventArgs e)
		{
            // PopulateTree calls GetData, which empties and rereads this list, so this first read
            // is replaced straight away.
            myDB.GetGenericTable(ref listLocationTypes, "LocationTypes", "Type");
            myDB.GetLocations(ref listLocations, false, myAppSettings.SortLocationsByName);
            PopulateTree();
            lblID2.Text = sNewMessage;
            // Both buttons start disabled; Save becomes enabled only once tbName receives
            // non-empty text.
            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;
            tbName.Focus();
            return;
        }

		#region PopulateTree, GetData

        private void PopulateTree()
        {
            try
            {
                // The tree is rebuilt from a fresh read each time, so after an insert, update or
                // delete it matches the table.
                tvLocationTypes.Nodes.Clear();
                ClearControls();
                GetData();
                // One root at level 0, with each type as a level-1 child whose Tag holds its ID;
                // for a row with ID 3 and Type "Hydrant", the child reads "Hydrant" with Tag 3.
                TreeNode tmpNode = tvLocationTypes.Nodes.Add("Location Types");

                foreach (IDnStrings myLocationType in listLocationTypes)
                {
                    TreeNode tmpNode2 = tmpNode.Nodes.Add(myLocationType.Thing);
                    tmpNode2.Tag = myLocationType.ID;
                }
                tmpNode.Expand();

                lblID2.Text = sNewMessage;
                tbName.Focus();
                tsbDelete.Enabled = false;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Sets the edit pane and the buttons according to the level of m_node.
        /// </summary>
        private void CheckNode()
		{
			if(m_node != null)
			{
				int level = m_node.Level;
				switch(level)
				{
                    // Choosing the root returns the pane to new-entry mode.
                    case 0:
                        // Location Types - the main node
                        ClearControls();
                        tsbSave.Enabled = false;
                        tsbDelete.Enabled = false;
                        lblID2.Text = sNewMessage;
                        tbName.Focus();

                        break;
                    case 1:
                        // A Location Type
                        foreach (IDnStrings myLocationType in listLocationTypes)
                        {
                            if (myLocationType.ID == Convert.ToInt32(m_node.Tag))
                            {
                                PopulateEditBoxes(myLocationType);
                                break;
                            }
                        }
                        // Enabled for any type node; whether the type is in use is checked only
                        // when Delete is clicked.
                        tsbDelete.Enabled = true;
                        break;
				}
			}
			else
			{
                // m_node is null when the reselect after a save finds no matching node.
                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
			}
		}

        private void ClearControls()
		{
			// Putting sNewMessage back into lblID2 is what makes the next save an insert.
			lblID2.Text = sNewMessage;
            tbName.Text = string.Empty;
		}

        private void PopulateEditBoxes(IDnStrings myLocationType)
        {
            // lblID2 now holds the numeric ID, which is shown to the user and later placed in the
            // UPDATE and DELETE statements.
            lblID2.Text = myLocationType.ID.ToString();
            tbName.Text = myLocationType.Thing;
            // Setting tbName.Text above raises TextChanged, which enables Save; turning it off
            // afterwards keeps a freshly loaded name from counting as an edit.
            tsbSave.Enabled = false;
        }

        private void GetData()
		{
			try
			{
                // The cached list is emptied before it is read again from LocationTypes.
                listLocationTypes.RemoveRange(0, listLocationTypes.Count);
                myDB.GetGenericTable(ref listLocationTypes, "LocationTypes", "Type");
			}
			catch(Exception e) 
			{
                System.Windows.Forms.MessageBox.Show(e.Message); 
			}
        }
        #endregion PopulateTree, GetData

        #region treeview events
        private void tvLocationTypes_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            TreeNode picked = e.Node;
            int iLevel = picked.Level;
            // Level and Tag are captured before SaveData, because a save can rebuild the tree and
            // detach the picked node.
            object oTag = picked.Tag;
            SaveData();
            // A save rebuilds the tree, so the picked node is looked up again in the new tree.
            if (picked.TreeView == null)
            {
                tsbSave.Enabled = false;
                // Turning Save off first means the AfterSelect raised by this assignment finds
                // nothing to save. The search covers the root and its children and matches on both
                // level and Tag; the root's null Tag matches through Equals(null, null). For
                // example, if the user picks the node with Tag 5 while an edit is pending, the new
                // level-1 node with Tag 5 is selected after the rebuild.
                tvLocationTypes.SelectedNode = tvLocationTypes.Nodes.Cast<TreeNode>().Concat(tvLocationTypes.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()))
                    .FirstOrDefault(n => n.Level == iLevel && Equals(n.Tag, oTag));
            }
            m_node = tvLocationTypes.SelectedNode;
            CheckNode();
        }

        private void SaveData()
        {
            // this function gets called when a new treeview item gets selected
            // and before CheckNode gets called
            // so we check to see if we need to save
            try
            {
                // Save is enabled only after tbName has received non-empty text since it was last
                // loaded, so it serves as the unsaved-changes flag.
                if (tsbSave.Enabled)
                {
                    SaveLocationTypeInfo();
                }
            }
            catch (Exception ex)
            {
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        #endregion treeview events

        #region textbox modified events
        private void EnableSaveButton()
        {
            if (!tsbSave.Enabled)
            {
                tsbSave.Enabled = true;
            }
        }

        #endregion

        #region button click events
        private void tbName_TextChanged(object sender, System.EventArgs e)
        {
            // Clearing the box never disables Save; this only ever turns it on.
            if (tbName.Text.Length > 0)
            {
                EnableSaveButton();
            }

        }

        private void tsbSave_Click(object sender, System.EventArgs e)
        {
            // Both buttons are turned off before saving, so the same edit is not offered again
            // when the tree selection next changes.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
            SaveLocationTypeInfo();
        }

        private void SaveLocationTypeInfo()
        {
            try
            {
                if (lblID2.Text == sNewMessage)
                {
                    // An empty name is refused only on the insert path.
                    if (tbName.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a type", "Field Required",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        tbName.Focus();
                        return;
                    }
                    // On Cancel nothing is inserted, but the pane is still cleared and the tree
                    // rebuilt, so the typed name is discarded.
                    if (MessageBox.Show("Do you want to create the new Location type " + tbName.Text + "?",
                        "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        InsertNewLocationType(tbName.Text);
                    }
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
                        StringBuilder sbUpdate = new StringBuilder();

                        // Single quotes are doubled so that a name such as O'Neil becomes O''Neil
                        // inside the SQL literal; the ID is the text in lblID2.
                        sbUpdate.AppendFormat("UPDATE LocationTypes SET Type = '{0}' WHERE ID = {1}",
                            tbName.Text.Replace("'", "''"), lblID2.Text);

                        // Each statement is written to the log before it is executed.
                        Logging.LogFile.WriteLog(m_sCWD, sbUpdate.ToString());
                        myDB.ExecuteSQL(sbUpdate.ToString());
                        // The tree is rebuilt only on Yes; on No the typed text stays in the box.
                        PopulateTree();
                    }
                }
	        }
            catch (Exception ex)
			{
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Supplies only the Type column; errors are logged and shown here, so the caller goes on
        /// to clear the pane and rebuild the tree either way.
        /// </summary>
        private void InsertNewLocationType(string sType )
        {
            try
            {
                StringBuilder sbInsert = new StringBuilder();

                sbInsert.AppendFormat("INSERT INTO LocationTypes (Type) " +
                    "VALUES ('{0}')", sType.Replace("'", "''"));


                Logging.LogFile.WriteLog(m_sCWD, sbInsert.ToString());
                myDB.ExecuteSQL(sbInsert.ToString());
            }
            catch (Exception ex)
            {
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the ID of the first cached type whose text equals the name exactly, or -1 when
        /// no type matches.
        /// </summary>
        private int GetLocationTypeID(string sLocationType)
        {
            int iRetValue = -1;

            foreach (IDnStrings lt in listLocationTypes)
            {
                if (lt.Thing == sLocationType)
                {
                    iRetValue = lt.ID;
                    break;
                }

            }
            return iRetValue;
        }

        /// <summary>
        /// True when any loaded location carries the ID of the named type; for example, with
        /// "Hydrant" at ID 3, a location whose LocationTypeID is 3 makes this true.
        /// </summary>
        private bool AreThereLocationsWithThisType(string sLocationType)
        {
            bool bRetValue = false;

            foreach (Location loc in listLocations)
            {
                if (loc.LocationTypeID == GetLocationTypeID(sLocationType))
                {
                    bRetValue = true;
                    break;
                }
            }

            return bRetValue;
        }

        private void tsbDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // The type is found by the name of the selected tree node, not by the edited text in tbName.
                if (AreThereLocationsWithThisType(m_node.Text))
                {
                    // The warning names the type using the text in tbName.
                    sb.AppendFormat("You cannot delete the Location Type {0}, because there are locations that are assigned that type.",
                        tbName.Text);
                    MessageBox.Show(sb.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                    return;
                }

                sb.Append("Are you sure you want to delete the ");
                sb.AppendFormat("{0} Location type?", tbName.Text);
                if (MessageBox.Show(sb.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                            == DialogResult.Yes)
                {
                    StringBuilder sbDelete = new StringBuilder();
                    
                    // The row is deleted by the ID shown in lblID2; the rebuild that follows
                    // returns the pane to new-entry mode.
                    sbDelete.AppendFormat("DELETE FROM LocationTypes WHERE ID = {0}", lblID2.Text);

                    Logging.LogFile.WriteLog(m_sCWD, sbDelete.ToString());
                    myDB.ExecuteSQL(sbDelete.ToString());
                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }


        }
		#endregion

		#region Miscellaneous events
		private void PrePlanLocationTypesFrm_Resize(object sender, System.EventArgs e)
		{
            // This resets on each resize that leaves room for it, so the tree pane keeps a fixed
            // 250-pixel width and the edit pane takes the rest.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                // At the designer size, with SplitterWidth 3 and the default Panel2MinSize of 25,
                // the check is 742 - 25 - 3 = 714, which is at least 250; below 278 pixels wide
                // the splitter is left where it is.
                splitContainer2.SplitterDistance = 250;
            }
		}

		#endregion



        /// <summary>
        /// Releases the designer's components container; the connections handed to the constructors
        /// are not disposed here.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrePlanLocationTypesFrm));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tvLocationTypes = new System.Windows.Forms.TreeView();
            this.tblblType = new System.Windows.Forms.TextBox();
            this.tblblID = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblID2 = new System.Windows.Forms.Label();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tvLocationTypes);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2.Controls.Add(this.tblblType);
            this.splitContainer2.Panel2.Controls.Add(this.tblblID);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer2.Panel2.Controls.Add(this.tbName);
            this.splitContainer2.Panel2.Controls.Add(this.lblID2);
            this.splitContainer2.Size = new System.Drawing.Size(742, 525);
            this.splitContainer2.SplitterDistance = 250;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 0;
            // 
            // tvLocationTypes
            // 
            this.tvLocationTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvLocationTypes.Location = new System.Drawing.Point(0, 0);
            this.tvLocationTypes.Name = "tvLocationTypes";
            this.tvLocationTypes.Size = new System.Drawing.Size(250, 525);
            this.tvLocationTypes.TabIndex = 0;
            this.tvLocationTypes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvLocationTypes_AfterSelect);
            // 
            // tblblType
            // 
            this.tblblType.BackColor = System.Drawing.SystemColors.Control;
            this.tblblType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblType.Location = new System.Drawing.Point(3, 62);
            this.tblblType.Name = "tblblType";
            this.tblblType.ReadOnly = true;
            this.tblblType.Size = new System.Drawing.Size(112, 14);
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
            this.tblblID.Location = new System.Drawing.Point(3, 42);
            this.tblblID.Name = "tblblID";
            this.tblblID.ReadOnly = true;
            this.tblblID.Size = new System.Drawing.Size(112, 14);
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
            this.toolStrip1.Size = new System.Drawing.Size(489, 39);
            this.toolStrip1.TabIndex = 26;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(72, 36);
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(80, 36);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tbName
            // 
            this.tbName.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbName.Location = new System.Drawing.Point(121, 59);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(300, 21);
            this.tbName.TabIndex = 25;
            this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.BackColor = System.Drawing.Color.Transparent;
            this.lblID2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID2.Location = new System.Drawing.Point(118, 42);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new System.Drawing.Size(70, 13);
            this.lblID2.TabIndex = 24;
            this.lblID2.Text = "ID Number";
            // 
            // PrePlanLocationTypesFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 525);
            this.Controls.Add(this.splitContainer2);
            this.Name = "PrePlanLocationTypesFrm";
            this.Text = "PrePlanLocationTypesFrm";
            this.Load += new System.EventHandler(this.PrePlanLocationTypesFrm_Load);
            this.Resize += new System.EventHandler(this.PrePlanLocationTypesFrm_Resize);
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
