using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Training
{
    /// <summary>
    /// Lists the training instructors, and adds, edits and deletes them. Selecting the root node
    /// starts a new instructor.
    /// </summary>
    public class EditInstructorsFrm : Form
    {
        #region Class Level Variables
        private SQL myDB;
        private List<Instructor> listInstructors = new List<Instructor>();
        private string m_sCWD = String.Empty;
        /// <summary>
        /// lblID2 showing this text means the boxes hold a new instructor; otherwise it holds the
        /// selected instructor's ID.
        /// </summary>
        private string sNewMessage = "Enter a new instructor and click the Save button";
        #endregion

        #region Designer Variables
        private IContainer components = null;
        private SplitContainer splitContainer1;
        private TreeView tvInstructors;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbDelete;
        private Label lblID;
        private Label lblID2;
        private Label lblName;
        private TextBox tbName;
        private Label lblTitle;
        private TextBox tbTitle;
        private Label lblContact;
        private TextBox tbContact;
        #endregion

        #region Class constructor
        public EditInstructorsFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_sCWD = sCWD;
            myDB = new SQL(dbconn);
        }
        public EditInstructorsFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_sCWD = sCWD;
            myDB = new SQL(dbSQLconn);
        }
        public EditInstructorsFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_sCWD = sCWD;
            myDB = new SQL(mySQLconn);
        }
        #endregion

        #region Methods
        private void EditInstructorsFrm_Load(object sender, EventArgs e)
        {
            PopulateTree();
        }

        /// <summary>
        /// Reloaded after every save or delete, so the tree always shows what the database
        /// returned.
        /// </summary>
        private void PopulateTree()
        {
            // The list is emptied before each load so entries are not kept from the last one.
            listInstructors.Clear();
            myDB.GetInstructors(ref listInstructors);
            tvInstructors.Nodes.Clear();
            // The root node has no Tag, so selecting it finds no instructor and starts a new one.
            TreeNode node = tvInstructors.Nodes.Add("Instructors");
            foreach (Instructor i in listInstructors)
            {
                // The Tag holds the ID that AfterSelect looks up in listInstructors.
                node.Nodes.Add(i.Name).Tag = i.ID;
            }
            node.Expand();
            ClearControls();
        }

        private void ClearControls()
        {
            lblID2.Text = sNewMessage;
            tbName.Text = String.Empty;
            tbTitle.Text = String.Empty;
            tbContact.Text = String.Empty;
            // Delete stays off while lblID2 shows sNewMessage, so the int.Parse in tsbDelete_Click
            // only sees an ID.
            tsbDelete.Enabled = false;
            tbName.Focus();
        }

        private void tvInstructors_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Instructor instructor = null;
            // Only child nodes carry an int Tag. The root, or an ID no longer in the list, falls
            // through to ClearControls.
            if (e.Node.Tag is int)
            {
                instructor = listInstructors.Find(i => i.ID == (int)e.Node.Tag);
            }
            if (instructor == null)
            {
                ClearControls();
                return;
            }
            lblID2.Text = instructor.ID.ToString();
            tbName.Text = instructor.Name;
            tbTitle.Text = instructor.Title;
            tbContact.Text = instructor.Contact;
            tsbDelete.Enabled = true;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (tbName.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter the instructor's name", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbName.Focus();
                return;
            }
            // -1 asks SaveInstructor for a new row. Any other text in lblID2 is the selected
            // instructor's ID.
            int iID = lblID2.Text == sNewMessage ? -1 : int.Parse(lblID2.Text);
            // Logged before the save, so the entry is written even if the save fails.
            LogFile.WriteLog(m_sCWD, (iID == -1 ? "Added instructor " : "Updated instructor " + iID.ToString() + " ") + tbName.Text.Trim());
            if (myDB.SaveInstructor(iID, tbName.Text.Trim(), tbTitle.Text.Trim(), tbContact.Text.Trim()))
            {
                // The reload also clears the boxes, so the next Save starts a new instructor.
                PopulateTree();
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to delete " + tbName.Text + "?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Logged before the delete runs, whatever its result.
                LogFile.WriteLog(m_sCWD, "Deleted instructor " + lblID2.Text + " " + tbName.Text);
                if (myDB.DeleteInstructor(int.Parse(lblID2.Text)))
                {
                    PopulateTree();
                }
            }
        }
        #endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.tvInstructors = new TreeView();
            this.toolStrip1 = new ToolStrip();
            this.tsbSave = new ToolStripButton();
            this.tsbDelete = new ToolStripButton();
            this.lblID = new Label();
            this.lblID2 = new Label();
            this.lblName = new Label();
            this.tbName = new TextBox();
            this.lblTitle = new Label();
            this.tbTitle = new TextBox();
            this.lblContact = new Label();
            this.tbContact = new TextBox();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tvInstructors);
            this.splitContainer1.Panel2.Controls.AddRange(new Control[] { this.lblID, this.lblID2, this.lblName, this.tbName, this.lblTitle, this.tbTitle,
                this.lblContact, this.tbContact, this.toolStrip1 });
            this.splitContainer1.Size = new Size(800, 500);
            this.splitContainer1.SplitterDistance = 250;
            // 
            // tvInstructors
            // 
            this.tvInstructors.Dock = DockStyle.Fill;
            this.tvInstructors.Name = "tvInstructors";
            this.tvInstructors.AfterSelect += new TreeViewEventHandler(this.tvInstructors_AfterSelect);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tsbSave, this.tsbDelete });
            this.toolStrip1.Name = "toolStrip1";
            this.tsbSave.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new EventHandler(this.tsbSave_Click);
            this.tsbDelete.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);
            // 
            // labels and boxes
            // 
            this.lblID.Location = new Point(5, 40);
            this.lblID.Name = "lblID";
            this.lblID.Size = new Size(90, 20);
            this.lblID.Text = "ID:";
            this.lblID.TextAlign = ContentAlignment.MiddleRight;
            this.lblID2.Location = new Point(100, 40);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new Size(400, 20);
            this.lblID2.TextAlign = ContentAlignment.MiddleLeft;
            this.lblName.Location = new Point(5, 70);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(90, 20);
            this.lblName.Text = "Name:";
            this.lblName.TextAlign = ContentAlignment.MiddleRight;
            this.tbName.Location = new Point(100, 70);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(400, 20);
            this.lblTitle.Location = new Point(5, 100);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(90, 20);
            this.lblTitle.Text = "Title:";
            this.lblTitle.TextAlign = ContentAlignment.MiddleRight;
            this.tbTitle.Location = new Point(100, 100);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new Size(400, 20);
            this.lblContact.Location = new Point(5, 130);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new Size(90, 20);
            this.lblContact.Text = "Contact Info:";
            this.lblContact.TextAlign = ContentAlignment.MiddleRight;
            this.tbContact.Location = new Point(100, 130);
            this.tbContact.Name = "tbContact";
            this.tbContact.Size = new Size(400, 20);
            // 
            // EditInstructorsFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.splitContainer1);
            this.Name = "EditInstructorsFrm";
            this.Text = "EditInstructorsFrm";
            this.Load += new EventHandler(this.EditInstructorsFrm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
