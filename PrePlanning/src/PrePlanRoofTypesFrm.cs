using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using MySql.Data.MySqlClient;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// Edits the RoofTypes table in the form of the other type screens: lblID2 shows
    /// sNewMessage for a new type, else the type's ID.
    /// </summary>
    public class PrePlanRoofTypesFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        private SQL myDB;
        private TreeNode m_node;
        private string sNewMessage = "Enter a new roof type and click the Save button";

        private List<RoofType> listRoofTypes = new List<RoofType>();

        public PrePlanRoofTypesFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();

            m_dbconn = dbconn;
            m_sCWD = sCWD;

            myDB = new SQL(m_dbconn);
        }

        public PrePlanRoofTypesFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();

            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;

            myDB = new SQL(m_dbSQLconn);
        }

        public PrePlanRoofTypesFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();

            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;

            myDB = new SQL(m_MySQLconn);
        }

        private void PrePlanRoofTypesFrm_Load(object sender, EventArgs e)
        {
            myDB.GetRoofTypes(ref listRoofTypes);
            PopulateTree();

            lblID2.Text = sNewMessage;
            tsbDelete.Enabled = false;
            tsbSave.Enabled = false;
            tbName.Focus();
        }

        /// <summary>
        /// Rebuilds the tree from a fresh read of the table and puts the fields back in the
        /// new-type state. The Save button is left as it was, so callers that need it off must turn
        /// it off themselves.
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                tvRoofTypes.Nodes.Clear();

                ClearControls();
                GetData();

                // CheckNode relies on this shape. The root sits at level 0 with no tag, and each
                // type is a level-1 node tagged with its int ID.
                TreeNode root = tvRoofTypes.Nodes.Add("Roof Types");

                foreach (RoofType myRoofType in listRoofTypes)
                {
                    TreeNode node = root.Nodes.Add(myRoofType.Type);
                    node.Tag = myRoofType.ID;
                }

                root.Expand();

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
        /// Shows whatever m_node points at. The root means a new type is to be entered, a type node
        /// fills the fields from listRoofTypes, and no node turns both buttons off.
        /// </summary>
        private void CheckNode()
        {
            if (m_node != null)
            {
                int nLevel = m_node.Level;

                switch (nLevel)
                {
                    case 0:
                        ClearControls();
                        tsbSave.Enabled = false;
                        tsbDelete.Enabled = false;
                        lblID2.Text = sNewMessage;
                        tbName.Focus();
                        break;
                    case 1:
                        foreach (RoofType myRoofType in listRoofTypes)
                        {
                            if (myRoofType.ID == (int)m_node.Tag)
                            {
                                PopulateEditBoxes(myRoofType);
                                break;
                            }
                        }

                        tsbDelete.Enabled = true;
                        break;
                    case 2:
                        break;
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

        private void PopulateEditBoxes(RoofType myRoofType)
        {
            lblID2.Text = myRoofType.ID.ToString();
            tbName.Text = myRoofType.Type;

            // Setting tbName.Text above fires TextChanged, which turns Save on. Turning it off
            // here keeps a type that was only loaded from counting as edited.
            tsbSave.Enabled = false;
        }

        private void GetData()
        {
            try
            {
                // The list is emptied before each read, so repeated rebuilds never list a type
                // twice.
                listRoofTypes.RemoveRange(0, listRoofTypes.Count);
                myDB.GetRoofTypes(ref listRoofTypes);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tvRoofTypes_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode picked = e.Node;
            int iLevel = picked.Level;
            object oTag = picked.Tag;
            // This runs before the picked node is shown, while lblID2 and tbName still hold the
            // previous type. A pending edit is therefore saved to that type, not to the picked
            // one.
            SaveData();
            // A save rebuilds the tree, so the picked node is looked up again in the new tree.
            if (picked.TreeView == null)
            {
                // Setting SelectedNode below raises AfterSelect again. With Save off, that nested
                // call does not save a second time.
                tsbSave.Enabled = false;
                // Only the root and its children are searched. Equals compares the boxed IDs by
                // value, and the root's null tag matches itself. If the type is gone, SelectedNode
                // becomes null and CheckNode turns both buttons off.
                tvRoofTypes.SelectedNode = tvRoofTypes.Nodes.Cast<TreeNode>().Concat(tvRoofTypes.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()))
                    .FirstOrDefault(n => n.Level == iLevel && Equals(n.Tag, oTag));
            }

            m_node = tvRoofTypes.SelectedNode;
            CheckNode();
        }

        /// <summary>
        /// The Save button's Enabled state doubles as the unsaved-edit flag, so this saves only
        /// after the name was changed.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (tsbSave.Enabled == true)
                {
                    SaveRoofTypeInfo();
                }
            }
            catch (Exception ex)
            {
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void EnableSaveButton()
        {
            if (tsbSave.Enabled == false)
            {
                tsbSave.Enabled = true;
            }
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // Emptying the box never turns Save off. Saving an empty name for a new type is
            // refused in SaveRoofTypeInfo.
            if (tbName.Text.Length > 0)
            {
                EnableSaveButton();
            }
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Turned off first so that picking another node afterwards does not save again through
            // SaveData. If the confirm is declined, Save stays off until the name is edited again.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;

            SaveRoofTypeInfo();
        }

        private void SaveRoofTypeInfo()
        {
            try
            {
                // lblID2 is the mode flag. Exactly sNewMessage means insert; any other text must
                // be a type's ID, which the int.Parse below relies on.
                if (lblID2.Text == sNewMessage)
                {
                    if (tbName.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a type", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tbName.Focus();

                        return;
                    }
                    else
                    {
                        if (MessageBox.Show("Do you want to create the new roof type " + tbName.Text + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // InsertNewRoofType catches its own errors, so a failed insert still
                            // goes on to the clear and rebuild.
                            InsertNewRoofType(tbName.Text);
                        }
                    }

                    // Reached after Cancel as well, so a declined insert also clears the typed
                    // name.
                    ClearControls();
                    PopulateTree();
                }
                else
                {
                    StringBuilder strText = new StringBuilder();
                    strText.Append("Do you want to save ");
                    strText.AppendFormat("{0}?", tbName.Text);

                    if (MessageBox.Show(strText.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        StringBuilder strSQL = new StringBuilder();
                        strSQL.Append("UPDATE RoofTypes SET Type = @p0 WHERE ID = @p1");
                        int nID = int.Parse(lblID2.Text);
                        // The log shows the values in brackets in placeholder order. They are
                        // passed to the database apart from the SQL text.
                        Logging.LogFile.WriteLog(m_sCWD, strSQL.ToString() + " [" + tbName.Text + ", " + nID.ToString() + "]");

                        myDB.ExecuteParameterizedSQL(strSQL.ToString(), tbName.Text, nID);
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

        private void InsertNewRoofType(string sType)
        {
            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("INSERT INTO RoofTypes (Type) VALUES (@p0)");
                Logging.LogFile.WriteLog(m_sCWD, strSQL.ToString() + " [" + sType + "]");

                myDB.ExecuteParameterizedSQL(strSQL.ToString(), sType);
            }
            catch (Exception ex)
            {
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.ToString());
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder strText = new StringBuilder();
                strText.Append("Are you sure you want to delete the ");
                strText.AppendFormat("{0} roof type?", tbName.Text);

                if (MessageBox.Show(strText.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder strSQL = new StringBuilder();
                    strSQL.Append("DELETE FROM RoofTypes WHERE ID = @p0");
                    // Delete is only on while a type node is shown, so the label holds an ID here.
                    int nID = int.Parse(lblID2.Text);
                    Logging.LogFile.WriteLog(m_sCWD, strSQL.ToString() + " [" + nID.ToString() + "]");

                    myDB.ExecuteParameterizedSQL(strSQL.ToString(), nID);
                    PopulateTree();
                }
            }
            catch (Exception ex)
            {
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void PrePlanRoofTypesFrm_Resize(object sender, EventArgs e)
        {
            // SplitterDistance throws when it would leave Panel2 narrower than its minimum, so the
            // tree pane is set to 250 px only when that still fits. For example, a 300 px wide
            // container with a 25 px minimum and the 3 px splitter allows up to 272.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                splitContainer2.SplitterDistance = 250;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tvRoofTypes = new System.Windows.Forms.TreeView();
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
            this.splitContainer2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.tvRoofTypes);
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
            this.tvRoofTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvRoofTypes.Location = new System.Drawing.Point(0, 0);
            this.tvRoofTypes.Name = "tvRoofTypes";
            this.tvRoofTypes.Size = new System.Drawing.Size(250, 525);
            this.tvRoofTypes.TabIndex = 0;
            this.tvRoofTypes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvRoofTypes_AfterSelect);
            this.tblblType.BackColor = System.Drawing.SystemColors.Control;
            this.tblblType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.tblblType.Location = new System.Drawing.Point(3, 62);
            this.tblblType.Name = "tblblType";
            this.tblblType.ReadOnly = true;
            this.tblblType.Size = new System.Drawing.Size(112, 14);
            this.tblblType.TabIndex = 64;
            this.tblblType.TabStop = false;
            this.tblblType.Text = "Type:";
            this.tblblType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tblblID.BackColor = System.Drawing.SystemColors.Control;
            this.tblblID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.tblblID.Location = new System.Drawing.Point(3, 42);
            this.tblblID.Name = "tblblID";
            this.tblblID.ReadOnly = true;
            this.tblblID.Size = new System.Drawing.Size(112, 14);
            this.tblblID.TabIndex = 63;
            this.tblblID.TabStop = false;
            this.tblblID.Text = "ID:";
            this.tblblID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 7.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(72, 36);
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(80, 36);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            this.tbName.Font = new System.Drawing.Font("Verdana", 7.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbName.Location = new System.Drawing.Point(121, 59);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(300, 21);
            this.tbName.TabIndex = 25;
            this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
            this.lblID2.AutoSize = true;
            this.lblID2.BackColor = System.Drawing.Color.Transparent;
            this.lblID2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblID2.Location = new System.Drawing.Point(118, 42);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new System.Drawing.Size(70, 13);
            this.lblID2.TabIndex = 24;
            this.lblID2.Text = "ID Number";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 525);
            this.Controls.Add(this.splitContainer2);
            this.Name = "PrePlanRoofTypesFrm";
            this.Text = "PrePlanRoofTypesFrm";
            this.Load += new System.EventHandler(this.PrePlanRoofTypesFrm_Load);
            this.Resize += new System.EventHandler(this.PrePlanRoofTypesFrm_Resize);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private IContainer components;
        private SplitContainer splitContainer2;
        private TreeView tvRoofTypes;
        private TextBox tblblType;
        private TextBox tblblID;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbDelete;
        private TextBox tbName;
        private Label lblID2;
    }
}
