/*
 * Lists completed apparatus checks from one of three database kinds and turns chosen checks into
 * PDF reports. The constructor used picks the connection, and bIsSQLServer and bIsMySQL then pick
 * the adapter type in every query. The filter controls all lead to PopulateGrid, which builds a
 * parameterised SELECT, filters by firefighter in memory and fills the grid. A double-click or the
 * context menu goes through ShowApparatusCheck to BuildPage, which draws each page with iTextSharp
 * through shared layout fields that every write method reads and advances. CheckForPageBreak links
 * the trailer, the new page and the header, and MergePDFs joins several reports into one file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Text;
using System.IO;
using System.Drawing.Printing;
using iTextSharp.text;
using iTextSharp.text.pdf;
using FentaRen.Logging;

namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// Holds all state for one open screen. The PDF layout fields are reset by each BuildPage call
    /// and changed by every write method, so one instance can build only one document at a time.
    /// </summary>
    public class CompletedChecksFrm : System.Windows.Forms.Form
    {
        # region "member variables"
        /// <summary>
        /// Only the connection passed to the constructor in use is set; the other two stay null and
        /// are never touched, because every branch checks the flags first.
        /// </summary>
        System.Data.OleDb.OleDbConnection m_dbconn;
        System.Data.SqlClient.SqlConnection m_dbSQLconn;
        MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
        /// <summary>
        /// When both flags are false, every query takes the OleDb branch with m_dbconn.
        /// </summary>
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbProblems;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cbApparatus;
        private System.Windows.Forms.Label lblNoMatches;
        private System.ComponentModel.IContainer components;
        private ComboBox cbFirefighter;
        /// <summary>
        /// Filled by PopulateApparatus. Besides feeding the combo, BuildPage searches it by name to
        /// get the layout flags and description of the apparatus being printed.
        /// </summary>
        private List<Apparatus> listApparatus = new List<Apparatus>();
        /// <summary>
        /// Backs every ID-to-name, name-to-ID and name-to-department lookup, so names still resolve
        /// for members who are now inactive.
        /// </summary>
        private List<Firefighter> listAllFirefighters = new List<Firefighter>();
        private List<Firefighter> listActiveFirefighters = new List<Firefighter>();
        /// <summary>
        /// Wraps whichever connection was passed in; the firefighter and apparatus lists, and the
        /// delete statement, go through it.
        /// </summary>
        private SQL myDB;
        /// <summary>
        /// Used as a plain string prefix for the log file, the output PDF names and the logo path,
        /// so it has to end with a path separator.
        /// </summary>
        private string m_sCWD = string.Empty;
        /// <summary>
        /// Running vertical offset, in points, measured down from iTop; every PDF write method
        /// draws at iTop - iAdjustTop and then moves it down. WritePageHeader resets it for each
        /// page, so it only has meaning inside one page.
        /// </summary>
        private int iAdjustTop = 20;
        /// <summary>
        /// Used for the smaller vertical steps: checkbox rows, headings, the gap after the second
        /// rule and, doubled, the gap after the first rule.
        /// </summary>
        private int iLineHeight = 8;
        /// <summary>
        /// True until the combos are filled during load; the three filter change handlers check it
        /// so that setting the initial blank selections does not query the database.
        /// </summary>
        private bool bLoading = true;
        private CheckBox cbInactive;
        private string sAdobeExe = string.Empty;
        /// <summary>
        /// Set by BuildPage from listApparatus; the header, the page breaks and the optional
        /// readings all read from it while the PDF is built.
        /// </summary>
        private Apparatus myApparatus;
        /// <summary>
        /// Gates deletion only; a user without it gets no confirmation prompt and nothing is
        /// deleted.
        /// </summary>
        private bool m_bPermission = false;
        /// <summary>
        /// Supplies the personnel sort order, the logo file name, the title text printed in each
        /// PDF header and whether inactive members are labelled as reserve.
        /// </summary>
        private AppSettings.Settings myAppSettings;
        private DataGridView dgvCompletedChecks;
        private Label label1;
        /// <summary>
        /// The grid columns are addressed by these Name values through Cells["ID"],
        /// Cells["Apparatus"] and so on, so renaming a column breaks those lookups.
        /// </summary>
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Apparatus;
        private DataGridViewTextBoxColumn TimeCompleted;
        private DataGridViewCheckBoxColumn Problems;
        private DataGridViewTextBoxColumn Participants;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbClear;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbSearch;
        private ToolStripTextBox tsbtbSearch;
        private TextBox tblblApparatus;
        private TextBox tblblFirefighter;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuDelete;
        private ToolStripMenuItem mnuPrint;

        #region "PDF Variables"
        /// <summary>
        /// Page bounds copied from the document in BuildPage. PDF y values grow upward from the
        /// page bottom, so every write draws at iTop - iAdjustTop to move down the page.
        /// </summary>
        private float iTop;
        private float iBottom;
        private float iLeft;
        private float iRight;
        private float iCenter;
        /// <summary>
        /// The five-column grid is computed once per document from iRight; WriteText uses Col1of5
        /// and WriteQuestionAnswer uses Col2of5.
        /// </summary>
        private float ColWidth5 = 0;
        private float Col1of5 = 0;
        private float Col2of5 = 0;
        private float Col3of5 = 0;
        private float Col4of5 = 0;
        private float Col5of5 = 0;
        /// <summary>
        /// Page counter printed by the trailer; the header increments it before anything is drawn
        /// on the page.
        /// </summary>
        private int iPageNo = 0;
        /// <summary>
        /// Created in BuildPage before the first header; every drawing method uses these, so none
        /// of them may run before that point.
        /// </summary>
        private BaseFont bf = null;
        private BaseFont bfHeading = null;
        private BaseFont bfSymbol = null;
        #endregion
        #endregion

        #region "constructors"
        /// <summary>
        /// Access-style connection: both flags stay false. InitializeComponent has to run first so
        /// the controls exist before Load fires, and the database wrapper and settings share the
        /// same connection.
        /// </summary>
        public CompletedChecksFrm(OleDbConnection dbconn, string sCWD, bool bPermission)
        {
            InitializeComponent();
            this.m_sCWD = sCWD;
            this.m_dbconn = dbconn;
            this.m_bPermission = bPermission;
            this.myDB = new SQL(m_dbconn);
            this.myAppSettings = new AppSettings.Settings(m_dbconn);
        }

        /// <summary>
        /// SQL Server variant: sets bIsSQLServer so every query takes the SqlClient branch.
        /// </summary>
        public CompletedChecksFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD, bool bPermission)
        {
            InitializeComponent();
            this.m_sCWD = sCWD;
            this.m_dbSQLconn = dbSQLconn;
            this.bIsSQLServer = true;
            this.m_bPermission = bPermission;
            this.myDB = new SQL(m_dbSQLconn);
            this.myAppSettings = new AppSettings.Settings(m_dbSQLconn);
        }

        /// <summary>
        /// MySQL variant: sets bIsMySQL so every query takes the MySqlClient branch.
        /// </summary>
        public CompletedChecksFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD, bool bPermission)
        {
            InitializeComponent();
            this.m_sCWD = sCWD;
            this.m_MySQLconn = mySQLconn;
            this.bIsMySQL = true;
            this.m_bPermission = bPermission;
            this.myDB = new SQL(m_MySQLconn);
            this.myAppSettings = new AppSettings.Settings(m_MySQLconn);
        }
        #endregion

        #region "form load"
        /// <summary>
        /// Filter controls stay hidden while the lists load and the first query runs. bLoading is
        /// cleared before the explicit PopulateGrid, so the change events raised while filling the
        /// combos do not query on their own.
        /// </summary>
        private void CompletedChecksFrm_Load(object sender, EventArgs e)
        {
            // Hidden while loading, so the user cannot change a filter before the lists are ready
            // and bLoading has been cleared.
            this.tsbClear.Visible = false;
            this.tsbSearch.Visible = false;
            this.tsbtbSearch.Visible = false;
            this.cbApparatus.Visible = false;
            this.cbFirefighter.Visible = false;
            this.cbInactive.Visible = false;
            this.cbProblems.Visible = false;

            #region "acrobat"
            try
            {
                // Reads the default value of this key as the reader's executable path. If the key
                // is missing, OpenSubKey returns null, the exception is swallowed and sAdobeExe
                // stays empty.
                RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe");
                sAdobeExe = regKey.GetValue("").ToString();
            }
            catch (Exception ex)
            {
                // I don't care
            }
            #endregion

            // The active list fills the combo by default. The full list backs every ID and name
            // lookup, since older checks can name members who are now inactive.
            this.myDB.GetFirefighters(ref listActiveFirefighters, false, myAppSettings.PersonnelSortBy, true, true, true);
            this.myDB.GetFirefighters(ref listAllFirefighters, true, myAppSettings.PersonnelSortBy, true, true, true);

            // Starts with active members only, matching the unchecked inactive checkbox. Its reset
            // to the blank item fires while bLoading is still true, so no query runs.
            PopulateFirefighters(false);
            PopulateApparatus();
            // Cleared only now, so that from here on every filter change refreshes the grid.
            this.bLoading = false;

            // One query with all filters empty, so the grid shows every check, newest first.
            PopulateGrid();

            this.tsbClear.Visible = true;
            this.tsbSearch.Visible = true;
            this.tsbtbSearch.Visible = true;
            this.cbApparatus.Visible = true;
            this.cbFirefighter.Visible = true;
            this.cbInactive.Visible = true;
            this.cbProblems.Visible = true;

            // Changes only the checkbox caption; the lists and the filtering stay the same.
            if (this.myAppSettings.InActiveIsReserve)
            {
                this.cbInactive.Text = "Show Reserve Members";
            }

            // The form fills the screen without a border, so the close box is not shown.
            this.FormBorderStyle = FormBorderStyle.None;
            this.WindowState = FormWindowState.Maximized;
        }
        #endregion
        #region "widget events"
        /// <summary>
        /// Rebuilds the list with a blank first item meaning "no filter". Selecting that item
        /// raises SelectedIndexChanged, so after loading this also clears the firefighter filter
        /// and refreshes the grid.
        /// </summary>
        private void PopulateFirefighters(bool bIncludeInactive)
        {
            // Clearing first lets this run again on each inactive toggle without duplicating
            // names.
            this.cbFirefighter.Items.Clear();
            this.cbFirefighter.Items.Add("");
            if (bIncludeInactive)
            {
                foreach (Firefighter myFF in listAllFirefighters)
                {
                    this.cbFirefighter.Items.Add(myFF.FFName);
                }
            }
            else
            {
                foreach (Firefighter myFF in listActiveFirefighters)
                {
                    this.cbFirefighter.Items.Add(myFF.FFName);
                }
            }
            // Picking the blank item means "no firefighter filter"; PopulateGrid tests for it
            // through the combo's empty Text.
            this.cbFirefighter.SelectedItem = this.cbFirefighter.Items[0];
        }

        /// <summary>
        /// Called only once, during load. Unlike PopulateFirefighters it does not clear the combo,
        /// so calling it again would duplicate the entries.
        /// </summary>
        private void PopulateApparatus()
        {
            #region "apparatus"
            this.cbApparatus.Items.Add("");
            // Fills listApparatus, which the combo and BuildPage's name lookup both depend on.
            this.myDB.GetApparatusData(ref listApparatus, false);
            foreach (Apparatus myApp in this.listApparatus)
            {
                this.cbApparatus.Items.Add(myApp.ApparatusName);
            }
            // Selects the blank entry, meaning no apparatus filter; bLoading stops this from
            // querying.
            this.cbApparatus.SelectedItem = this.cbApparatus.Items[0];
            #endregion
        }
 
        /// <summary>
        /// Disposing the components container also disposes what was created with it, namely the
        /// image list and the context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events; the filter, toolbar, grid double-click and
        /// menu handlers below are all attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompletedChecksFrm));
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblNoMatches = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtbSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tblblApparatus = new System.Windows.Forms.TextBox();
            this.tblblFirefighter = new System.Windows.Forms.TextBox();
            this.cbInactive = new System.Windows.Forms.CheckBox();
            this.cbFirefighter = new System.Windows.Forms.ComboBox();
            this.cbApparatus = new System.Windows.Forms.ComboBox();
            this.cbProblems = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvCompletedChecks = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Apparatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimeCompleted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Problems = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Participants = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompletedChecks)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            // 
            // lblNoMatches
            // 
            this.lblNoMatches.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoMatches.Location = new System.Drawing.Point(29, 157);
            this.lblNoMatches.Name = "lblNoMatches";
            this.lblNoMatches.Size = new System.Drawing.Size(825, 92);
            this.lblNoMatches.TabIndex = 2;
            this.lblNoMatches.Text = "There are no recent apparatus checks available to view.";
            this.lblNoMatches.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 165);
            this.panel1.TabIndex = 3;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbClear,
            this.toolStripSeparator1,
            this.tsbtbSearch,
            this.tsbSearch});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 39);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbClear
            // 
            this.tsbClear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbClear.Image = ((System.Drawing.Image)(resources.GetObject("tsbClear.Image")));
            this.tsbClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClear.Name = "tsbClear";
            this.tsbClear.Size = new System.Drawing.Size(126, 36);
            this.tsbClear.Text = "Clear Filters";
            this.tsbClear.Click += new System.EventHandler(this.tsbClear_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtbSearch
            // 
            this.tsbtbSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbtbSearch.Name = "tsbtbSearch";
            this.tsbtbSearch.Size = new System.Drawing.Size(120, 39);
            this.tsbtbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsbtbSearch_KeyDown);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearch.Image")));
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(173, 36);
            this.tsbSearch.Text = "Search Comments";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(303, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "(double-click a row to view details)";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Controls.Add(this.tblblApparatus);
            this.groupBox1.Controls.Add(this.tblblFirefighter);
            this.groupBox1.Controls.Add(this.cbInactive);
            this.groupBox1.Controls.Add(this.cbFirefighter);
            this.groupBox1.Controls.Add(this.cbApparatus);
            this.groupBox1.Controls.Add(this.cbProblems);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(2, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(787, 88);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filters";
            // 
            // tblblApparatus
            // 
            this.tblblApparatus.BackColor = System.Drawing.SystemColors.Control;
            this.tblblApparatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblApparatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblApparatus.Location = new System.Drawing.Point(12, 52);
            this.tblblApparatus.Name = "tblblApparatus";
            this.tblblApparatus.ReadOnly = true;
            this.tblblApparatus.Size = new System.Drawing.Size(134, 15);
            this.tblblApparatus.TabIndex = 63;
            this.tblblApparatus.TabStop = false;
            this.tblblApparatus.Text = "Apparatus:";
            this.tblblApparatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblFirefighter
            // 
            this.tblblFirefighter.BackColor = System.Drawing.SystemColors.Control;
            this.tblblFirefighter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblFirefighter.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblFirefighter.Location = new System.Drawing.Point(12, 21);
            this.tblblFirefighter.Name = "tblblFirefighter";
            this.tblblFirefighter.ReadOnly = true;
            this.tblblFirefighter.Size = new System.Drawing.Size(134, 15);
            this.tblblFirefighter.TabIndex = 62;
            this.tblblFirefighter.TabStop = false;
            this.tblblFirefighter.Text = "Firefighter:";
            this.tblblFirefighter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbInactive
            // 
            this.cbInactive.AutoSize = true;
            this.cbInactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbInactive.Location = new System.Drawing.Point(334, 20);
            this.cbInactive.Name = "cbInactive";
            this.cbInactive.Size = new System.Drawing.Size(181, 22);
            this.cbInactive.TabIndex = 7;
            this.cbInactive.Text = "Show Inactive Members";
            this.cbInactive.UseVisualStyleBackColor = true;
            this.cbInactive.CheckedChanged += new System.EventHandler(this.cbInactive_CheckedChanged);
            // 
            // cbFirefighter
            // 
            this.cbFirefighter.DropDownHeight = 500;
            this.cbFirefighter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFirefighter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbFirefighter.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFirefighter.IntegralHeight = false;
            this.cbFirefighter.Location = new System.Drawing.Point(154, 17);
            this.cbFirefighter.Name = "cbFirefighter";
            this.cbFirefighter.Size = new System.Drawing.Size(172, 24);
            this.cbFirefighter.TabIndex = 6;
            this.cbFirefighter.SelectedIndexChanged += new System.EventHandler(this.cbFirefighter_SelectedIndexChanged);
            // 
            // cbApparatus
            // 
            this.cbApparatus.DropDownHeight = 500;
            this.cbApparatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbApparatus.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbApparatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbApparatus.IntegralHeight = false;
            this.cbApparatus.Location = new System.Drawing.Point(154, 48);
            this.cbApparatus.Name = "cbApparatus";
            this.cbApparatus.Size = new System.Drawing.Size(172, 24);
            this.cbApparatus.TabIndex = 3;
            this.cbApparatus.SelectedIndexChanged += new System.EventHandler(this.cbApparatus_SelectedIndexChanged);
            // 
            // cbProblems
            // 
            this.cbProblems.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbProblems.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProblems.Location = new System.Drawing.Point(334, 45);
            this.cbProblems.Name = "cbProblems";
            this.cbProblems.Size = new System.Drawing.Size(328, 31);
            this.cbProblems.TabIndex = 2;
            this.cbProblems.Text = "Only show apparatus checks with problems";
            this.cbProblems.CheckedChanged += new System.EventHandler(this.cbProblems_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvCompletedChecks);
            this.panel2.Controls.Add(this.lblNoMatches);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 165);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(792, 401);
            this.panel2.TabIndex = 4;
            // 
            // dgvCompletedChecks
            // 
            this.dgvCompletedChecks.AllowUserToAddRows = false;
            this.dgvCompletedChecks.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.SkyBlue;
            this.dgvCompletedChecks.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCompletedChecks.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCompletedChecks.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCompletedChecks.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCompletedChecks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCompletedChecks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Apparatus,
            this.TimeCompleted,
            this.Problems,
            this.Participants});
            this.dgvCompletedChecks.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvCompletedChecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCompletedChecks.Location = new System.Drawing.Point(0, 0);
            this.dgvCompletedChecks.Name = "dgvCompletedChecks";
            this.dgvCompletedChecks.ReadOnly = true;
            this.dgvCompletedChecks.RowHeadersVisible = false;
            this.dgvCompletedChecks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCompletedChecks.Size = new System.Drawing.Size(792, 401);
            this.dgvCompletedChecks.TabIndex = 3;
            this.dgvCompletedChecks.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCompletedChecks_CellDoubleClick);
            // 
            // ID
            // 
            this.ID.FillWeight = 10F;
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            // 
            // Apparatus
            // 
            this.Apparatus.FillWeight = 20F;
            this.Apparatus.HeaderText = "Apparatus";
            this.Apparatus.Name = "Apparatus";
            this.Apparatus.ReadOnly = true;
            // 
            // TimeCompleted
            // 
            this.TimeCompleted.FillWeight = 35F;
            this.TimeCompleted.HeaderText = "Time Completed";
            this.TimeCompleted.Name = "TimeCompleted";
            this.TimeCompleted.ReadOnly = true;
            // 
            // Problems
            // 
            this.Problems.FillWeight = 20F;
            this.Problems.HeaderText = "Problems";
            this.Problems.Name = "Problems";
            this.Problems.ReadOnly = true;
            // 
            // Participants
            // 
            this.Participants.HeaderText = "Participants";
            this.Participants.Name = "Participants";
            this.Participants.ReadOnly = true;
            this.Participants.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Participants.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDelete,
            this.mnuPrint});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(158, 56);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new System.Drawing.Size(157, 26);
            this.mnuDelete.Text = "Delete";
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // mnuPrint
            // 
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new System.Drawing.Size(157, 26);
            this.mnuPrint.Text = "Create PDF";
            this.mnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
            // 
            // CompletedChecksFrm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompletedChecksFrm";
            this.ShowInTaskbar = false;
            this.Text = "Completed Apparatus Checks";
            this.Load += new System.EventHandler(this.CompletedChecksFrm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompletedChecks)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region "methods"
        /// <summary>
        /// Loads one stored check by its ID and passes the row to BuildPage. It returns the path of
        /// the finished PDF, and bShowInAdobe decides whether the viewer opens it straight away.
        /// </summary>
        private string ShowApparatusCheck(int iApparatusCheckID, bool bShowInAdobe)
        {
            string sSQL = string.Empty;
            StringBuilder sbSQL = new StringBuilder();

            // The ID is an int, so formatting it into the statement can only add digits.
            sbSQL.AppendFormat("SELECT * FROM Completed_TruckChecks WHERE TruckCheck_id = {0}", iApparatusCheckID);
            DataSet resultsTable = new DataSet("TruckCheck");
            System.Data.SqlClient.SqlDataAdapter sqlAdapter = null;
            System.Data.OleDb.OleDbDataAdapter accessAdapter = null;
            MySql.Data.MySqlClient.MySqlDataAdapter mysqlAdapter = null;
            // The same flag test as the constructors picks the adapter that matches the open
            // connection.
            if (bIsSQLServer)
            {
                sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                sqlAdapter.Fill(resultsTable, "TruckCheck");
            }
            else if (bIsMySQL)
            {
                mysqlAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                mysqlAdapter.Fill(resultsTable, "TruckCheck");
            }
            else
            {
                accessAdapter = new System.Data.OleDb.OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                accessAdapter.Fill(resultsTable, "TruckCheck");
            }

            // Only the first row is used. An ID with no row makes Rows[0] throw.
            DataRow myRow = resultsTable.Tables[0].Rows[0];
            // BuildPage reads its columns by name from this row, so the SELECT * has to return
            // every column it uses.
            string sTempFile = BuildPage(myRow, bShowInAdobe);
            #region "close data connections"
            // Only the adapter created above is non-null, so the same flag test is used to dispose
            // it.
            if (bIsSQLServer) { sqlAdapter.Dispose(); }
            else if (bIsMySQL) { mysqlAdapter.Dispose(); }
            else { accessAdapter.Dispose(); }
            resultsTable.Dispose();
            #endregion
            return sTempFile;
        }

        /// <summary>
        /// Reruns the whole query with the current filter controls and refills the grid; every
        /// filter change, the toolbar buttons and a deletion come here.
        /// </summary>
        private void PopulateGrid()
        {
            try
            {
                // The cursor goes back to normal at the end of both the normal path and the catch.
                Cursor.Current = Cursors.WaitCursor;
                #region "filters"
                StringBuilder sbFilter = new StringBuilder();
                // Read once so the WHERE clause and the @Apparatus parameter always come from the
                // same text.
                string sApparatus = this.cbApparatus.Text;

                // Cleared before querying, so a failed query leaves an empty grid rather than
                // stale rows.
                this.dgvCompletedChecks.Rows.Clear();
                
                #region "apparatus"
                // The first condition to be added opens the WHERE clause and any later one joins
                // with AND; the placeholder names have to match the ones AddFilterParameters
                // creates.
                if (sApparatus.Length > 0)
                {
                    if (sbFilter.ToString().Length == 0)
                    {
                        sbFilter.AppendFormat(" WHERE Apparatus = @Apparatus");
                    }
                    else
                    {
                        sbFilter.AppendFormat(" AND Apparatus = @Apparatus");
                    }
                }
                #endregion

                #region "problems"
                // A literal 1 needs no parameter, so this filter has no matching entry in
                // AddFilterParameters.
                if (this.cbProblems.Checked)
                {
                    if (sbFilter.ToString().Length == 0)
                    {
                        sbFilter.AppendFormat(" WHERE Problems = 1");
                    }
                    else
                    {
                        sbFilter.AppendFormat(" AND Problems = 1");
                    }
                }
                #endregion

                #region "comments"
                // Empty search text adds no condition, so every comment matches.
                if (this.tsbtbSearch.Text.Length > 0)
                {
                    if (sbFilter.ToString().Length == 0)
                    {
                        sbFilter.AppendFormat(" WHERE Comments LIKE @Comments");
                    }
                    else
                    {
                        sbFilter.AppendFormat(" AND Comments LIKE @Comments");
                    }
                }
                #endregion
                #endregion

                #region "build sql statement"
                // Only the Problems expression differs between the two dialects; the columns and
                // their aliases are the same, so the grid code below works for all three
                // databases.
                StringBuilder sbSQL = new StringBuilder();
                // Access has no CASE expression, so the OleDb branch uses IIf. Both branches
                // return 'Yes' or 'No', which the grid turns into a bool.
                if (this.bIsSQLServer || this.bIsMySQL)
                {
                    sbSQL.Append("SELECT Completed_TruckChecks.TruckCheck_id AS ID, Completed_TruckChecks.TimeStamp, Completed_TruckChecks.Apparatus, CASE WHEN Problems=1 THEN 'Yes' ELSE 'No' END AS Problems, Completed_TruckChecks.Participants FROM Completed_TruckChecks");
                }
                else
                {
                    sbSQL.Append("SELECT Completed_TruckChecks.TruckCheck_id AS ID, Completed_TruckChecks.TimeStamp, Completed_TruckChecks.Apparatus, IIf(Problems=1,'Yes','No') AS Problems, Completed_TruckChecks.Participants FROM Completed_TruckChecks");
                }
                // The filter goes between FROM and ORDER BY; with no filters it is empty and the
                // statement has no WHERE.
                sbSQL.Append(sbFilter.ToString());
                sbSQL.Append(" ORDER BY Completed_TruckChecks.TimeStamp DESC");
                #endregion
                #region "query database"
                DataSet resultsTable = new DataSet("Comp_Truck_Checks");
                System.Data.SqlClient.SqlDataAdapter sqlAdapter = null;
                System.Data.OleDb.OleDbDataAdapter accessAdapter = null;
                MySql.Data.MySqlClient.MySqlDataAdapter mysqlAdapter = null;
                // Parameters go onto the adapter's SelectCommand before Fill, so they are bound
                // when the query runs.
                if (bIsSQLServer)
                {
                    sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(sbSQL.ToString(), m_dbSQLconn);
                    AddFilterParameters(sqlAdapter.SelectCommand, sApparatus);
                    sqlAdapter.Fill(resultsTable, "Comp_Truck_Checks");
                }
                else if (bIsMySQL)
                {
                    mysqlAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
                    AddFilterParameters(mysqlAdapter.SelectCommand, sApparatus);
                    mysqlAdapter.Fill(resultsTable, "Comp_Truck_Checks");
                }
                else
                {
                    accessAdapter = new System.Data.OleDb.OleDbDataAdapter(sbSQL.ToString(), m_dbconn);
                    AddFilterParameters(accessAdapter.SelectCommand, sApparatus);
                    accessAdapter.Fill(resultsTable, "Comp_Truck_Checks");
                }
                #endregion
                // Hiding the grid uncovers lblNoMatches behind it. This follows the SQL row count
                // and is decided before the firefighter filter is applied.
                if (resultsTable.Tables[0].Rows.Count == 0)
                {
                    this.dgvCompletedChecks.Visible = false;
                }
                else
                {
                    this.dgvCompletedChecks.Visible = true;
                }
                #region "display datatable in grid"
                // Rows come in TimeStamp order, newest first, and keep that order in the grid.
                foreach (DataRow dr in resultsTable.Tables[0].Rows)
                {
                    #region "firefighter"
                    bool bShowRow = false;
                    // A blank firefighter selection shows every row returned by the query.
                    if (this.cbFirefighter.Text.Length > 0)
                    {
                        string sSelectedFFID = string.Empty;
                        // GetFFID searches the full list, so a member picked while inactive
                        // members are shown still resolves to an ID.
                        int iSelectedFFID = this.GetFFID(this.cbFirefighter.Text);
                        sSelectedFFID = iSelectedFFID.ToString();

                        // The firefighter filter runs here, after the query, by exact string match
                        // on each stored ID. Stored IDs therefore need no spaces around the
                        // commas. A name not in the list gives -1, which matches no row.
                        foreach (string sTemp in dr["Participants"].ToString().Trim().Split(','))
                        {
                            if (sTemp == sSelectedFFID)
                            {
                                bShowRow = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        bShowRow = true;
                    }
                    #endregion

                    // A row is added only when it passed the firefighter test; the SQL filters
                    // were already applied in the query.
                    if (bShowRow)
                    {
                        // Rows.Add returns the index of the new row, which the cell writes below
                        // use.
                        int iRow = this.dgvCompletedChecks.Rows.Add();
                        this.dgvCompletedChecks.Rows[iRow].Cells["ID"].Value = dr["ID"].ToString();
                        // The date is shown as a 12-hour text string. Rows arrive newest first
                        // from the ORDER BY.
                        this.dgvCompletedChecks.Rows[iRow].Cells["TimeCompleted"].Value = Convert.ToDateTime(dr["TimeStamp"]).ToString("MM/dd/yyyy hh:mm:ss tt");
                        this.dgvCompletedChecks.Rows[iRow].Cells["Apparatus"].Value = dr["Apparatus"].ToString();
                        // Turns the 'Yes'/'No' text from the SQL into the bool the checkbox column
                        // expects.
                        this.dgvCompletedChecks.Rows[iRow].Cells["Problems"].Value = (dr["Problems"].ToString() == "Yes");
                        // Shows names instead of stored IDs; an ID with no member becomes an empty
                        // name between commas.
                        this.dgvCompletedChecks.Rows[iRow].Cells["Participants"].Value = GetFFNames(dr["Participants"].ToString().Trim());
                    }
                }
                #endregion
                #region "close data connections"
                // Only the adapter that was created is disposed; the connection it used stays open
                // for later queries.
                if (bIsSQLServer) { sqlAdapter.Dispose(); }
                else if (bIsMySQL) { mysqlAdapter.Dispose(); }
                else { accessAdapter.Dispose(); }
                resultsTable.Dispose();
                #endregion

                // Picks the text behind the grid by whether the firefighter, apparatus or problems
                // filter is set.
                if (this.cbFirefighter.Text.Length > 0 || this.cbApparatus.Text.Length > 0 || this.cbProblems.Checked)
                {
                    lblNoMatches.Text = "There are no apparatus checks that match your criteria.";
                }
                else
                {
                    lblNoMatches.Text = "There are no recent apparatus checks available to view.";
                }

                Cursor.Current = Cursors.Default;
                // Focus goes back to the firefighter combo after each refresh.
                this.cbFirefighter.Focus();
            }
            catch (System.Exception exError)
            {
                // The full exception text goes to the log in m_sCWD and no message is shown; the
                // grid stays cleared.
                LogFile.WriteLog(m_sCWD, exError.ToString());
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The conditions here must mirror the ones that built the WHERE clause, and Apparatus must
        /// be added before Comments. OleDb binds parameters by position and ignores their names.
        /// </summary>
        private void AddFilterParameters(System.Data.Common.DbCommand dbCommand, string sApparatus)
        {
            // Mirrors the apparatus condition in PopulateGrid; both read the same sApparatus
            // string.
            if (sApparatus.Length > 0)
            {
                System.Data.Common.DbParameter paramApparatus = dbCommand.CreateParameter();
                paramApparatus.ParameterName = "@Apparatus";
                paramApparatus.Value = sApparatus;
                dbCommand.Parameters.Add(paramApparatus);
            }
            // Mirrors the comments condition in PopulateGrid; both read the search box directly,
            // so its text must not change between building the SQL and binding.
            if (this.tsbtbSearch.Text.Length > 0)
            {
                System.Data.Common.DbParameter paramComments = dbCommand.CreateParameter();
                paramComments.ParameterName = "@Comments";
                // The search text is wrapped in "%" for a contains match. Wildcard characters
                // typed by the user keep their LIKE meaning.
                paramComments.Value = "%" + this.tsbtbSearch.Text + "%";
                dbCommand.Parameters.Add(paramComments);
            }
        }

        /// <summary>
        /// Searches the full list because the combo may be showing inactive members. Returns -1
        /// when no name matches.
        /// </summary>
        private int GetFFID(string sFFName)
        {
            // Stays -1 when nothing matches, and no stored participant ID equals "-1", so such a
            // filter hides every row.
            int iFFID = -1;

            foreach (Firefighter myFF in this.listAllFirefighters)
            {
                if (myFF.FFName == sFFName)
                {
                    iFFID = myFF.FFID;
                    break;
                }
            }

            return iFFID;
        }

        /// <summary>
        /// Participants are stored as comma-separated FFID numbers. "3,7" becomes "Name3,Name7". An
        /// ID not found in listAllFirefighters leaves an empty name between commas, and a
        /// non-numeric ID makes Convert.ToInt32 throw. Empty input returns "".
        /// </summary>
        private string GetFFNames(string sParticipantIDs)
        {
            // Each name is added with a trailing comma, which TrimEnd removes once at the end.
            StringBuilder sbNames = new StringBuilder();
            if (sParticipantIDs.Length > 0)
            {
                foreach (string sID in sParticipantIDs.Split(','))
                {
                    // Every piece goes through Convert.ToInt32, so stored IDs may not contain
                    // spaces around the commas.
                    sbNames.AppendFormat("{0},", GetFFName(Convert.ToInt32(sID)));
                }
            }
            // For "3,7" the builder holds "Name3,Name7," and TrimEnd drops the last comma. An
            // unknown last ID also ends in a comma that gets trimmed.
            return sbNames.ToString().TrimEnd(',');
        }
        #endregion

        #region "widget event"
        /// <summary>
        /// While bLoading is true this only records the change; after load each new selection
        /// requeries.
        /// </summary>
        private void cbApparatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.bLoading)
            {
                this.PopulateGrid();
            }
        }

        /// <summary>
        /// Same guard as the combos; a check or uncheck refreshes the grid straight away.
        /// </summary>
        private void cbProblems_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.bLoading)
            {
                this.PopulateGrid();
            }
        }

        /// <summary>
        /// Also runs when PopulateFirefighters resets the selection, which is how the inactive
        /// toggle refreshes the grid.
        /// </summary>
        private void cbFirefighter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.bLoading)
            {
                this.PopulateGrid();
            }
        }

        /// <summary>
        /// Toggling the checkbox repopulates the combo, which resets the firefighter selection to
        /// blank.
        /// </summary>
        private void cbInactive_CheckedChanged(object sender, EventArgs e)
        {
            // Not guarded by bLoading, because nothing in load changes this checkbox.
            this.PopulateFirefighters(this.cbInactive.Checked);
        }
        #endregion

        #region "pdf print out"
        #region "methods"
        /// <summary>
        /// Renders one stored check as a PDF and returns its final path. The layout order is
        /// header, participants, readings, problems, comments, a rule, the checkbox grid, the
        /// custom question rows and the trailer, each placed by moving iAdjustTop down.
        /// </summary>
        private string BuildPage(DataRow myRow, bool bShowInAdobe)
        {
            string sTempFile = string.Empty;
            string apparatus = myRow["Apparatus"].ToString();
            // The timestamp is printed through the value's own ToString, so its format follows the
            // provider and culture, not the grid's format.
            string sCompletedTime = myRow["Timestamp"].ToString();
            // An empty Participants value still gives one empty element here, so the PDF gets a
            // single "Completed By:" line with no name.
            string[] arrParticipants = GetFFNames(myRow["Participants"].ToString().Trim()).Split(',');

            #region "get apparatus"
            // Matched by exact name against the list loaded at startup; the first match wins.
            foreach (Apparatus myApp in this.listApparatus)
            {
                if(myApp.ApparatusName == apparatus)
                {
                    this.myApparatus = myApp;
                    break;
                }
            }
            if (this.myApparatus == null)
            {
                MessageBox.Show("", "Apparatus Missing", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
            #region "build output file name"
            string sChecklistTitle = string.Empty;
            string sCustomizedAppType = string.Empty;
            string sApparatus = string.Empty;
            string sPlate = string.Empty;
            StringBuilder sbSaveAs = new StringBuilder();

            // m_sCWD is concatenated directly, so it must end with a path separator. The
            // millisecond timestamp and process ID keep successive file names apart.
            sbSaveAs.AppendFormat(@"{0}{1}_{2}_{3}.PDF", m_sCWD, "Completed_Apparatus_Check", DateTime.Now.ToString("MM-dd-yyyy_HHmmss_fff"), System.Diagnostics.Process.GetCurrentProcess().Id);
            #endregion
            // Reset per document; WritePageHeader increments it, so the first page is numbered 1.
            this.iPageNo = 0;

            #region "begin pdf"
            string sLocalFile = string.Empty;
            string sImageDir = string.Empty;
            // The PDF is written to a temporary file first and moved to its final name only after
            // the document is complete.
            sLocalFile = Path.GetTempFileName();

            // The no-argument Document uses iTextSharp's default page size and margins, which the
            // bounds below are read from.
            Document document = new Document();
            // The writer writes into this FileStream; document.Close in both the normal and the
            // error path is what closes it.
            PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(sLocalFile, FileMode.Create)); // TEMP

            document.AddTitle("Apparatus Checklist");
            document.AddAuthor("FentaRen");
            // The document has to be open before DirectContent can be drawn on.
            document.Open();
            try
            {
                #region "define constants"
                this.iTop = document.Top;
                this.iBottom = document.Bottom;
                this.iLeft = document.Left;
                this.iRight = document.Right;
                // With the default A4 page and 36-point margins, iLeft is 36 and iRight is 559, so
                // iCenter is 261.5. That is half the text width, and it is used directly as the x
                // of the second checkbox column.
                this.iCenter = (this.iRight - this.iLeft) / 2;
                // Fifths are taken of iRight, not of the text width. 559 / 5 = 111.8, so Col1of5
                // is 93.8 and WriteText places values at x = 143.8.
                this.ColWidth5 = this.iRight / 5;
                this.Col1of5 = this.ColWidth5 - 18;
                this.Col2of5 = (this.ColWidth5 * 2) + 5;
                this.Col3of5 = (this.ColWidth5 * 3) + 5;
                this.Col4of5 = (this.ColWidth5 * 4) + 25;
                this.Col5of5 = (this.ColWidth5 * 5);
                #endregion
                #region "design pdf"
                // DirectContent draws at absolute coordinates with no text flow, which is why
                // every write method positions itself from iTop and iAdjustTop.
                PdfContentByte cbDetail = writer.DirectContent;

                // Standard PDF fonts in CP1252 that are not embedded; characters outside that code
                // page may not render.
                bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                this.bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                bfSymbol = BaseFont.CreateFont(BaseFont.ZAPFDINGBATS, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);

                // Draws page one and resets iAdjustTop, so the body starts below the first rule
                // wherever the previous document left the offset.
                WritePageHeader(document, cbDetail, myApparatus.ApparatusName, myApparatus.Description, sCompletedTime, myAppSettings.TitleBarText);

                cbDetail.SetFontAndSize(bf, 10); // 10 point Arial
                int iTemp = 0;
                // Each participant moves the cursor down 12 points through WriteText; no page
                // break is checked here.
                foreach (string sFirefighter in arrParticipants)
                {
                    // Only the first participant line carries the "Completed By:" label; the rest
                    // leave it blank.
                    WriteText(cbDetail, (iTemp == 0) ? "Completed By:" : "", sFirefighter + " " + this.GetDeptID(sFirefighter));
                    ++iTemp;
                }

                string sProblems = string.Empty;
                // Convert.ToInt32 handles both numeric and boolean column values, so 1 and true
                // both give the problems text.
                if (Convert.ToInt32(myRow["Problems"]) == 1)
                {
                    sProblems = "Problems were reported.";
                }
                else
                {
                    sProblems = "No problems reported.";
                }

                // Each optional reading is printed only when the apparatus has that flag set, and
                // it is read from the row column of the same name.
                if (myApparatus.FuelLevel)
                {
                    WriteText(cbDetail, "Fuel Level:", myRow["FuelLevel"].ToString());
                }
                if (myApparatus.Mileage)
                {
                    WriteText(cbDetail, "Mileage:", myRow["Mileage"].ToString());
                }
                if (myApparatus.ServiceDue)
                {
                    WriteText(cbDetail, "Service Due:", myRow["ServiceDue"].ToString());
                }
                if (myApparatus.PumpHours)
                {
                    WriteText(cbDetail, "Pump Hours:", myRow["PumpHours"].ToString());
                }
                if (myApparatus.EngineHours)
                {
                    WriteText(cbDetail, "Engine Hours:", myRow["EngineHours"].ToString());
                }
                if (myApparatus.O2Level)
                {
                    WriteText(cbDetail, "O2 Level:", myRow["O2Level"].ToString());
                }
                // The problems summary line comes first, then the free text under it wrapped at
                // 110 characters from iLeft + 5.
                WriteText(cbDetail, "Problems:", sProblems);
                WriteColumnToWidth(document, cbDetail, myRow["ProblemsText"].ToString(), iLeft + 5, 0, 110, true, this.myApparatus.ApparatusName, myApparatus.Description, sCompletedTime);
                // An empty value prints only the label; the comment text follows through the
                // wrapping writer.
                WriteText(cbDetail, "Comments:", "");
                // bBreak is true for both long texts, so they can continue onto new pages, each
                // with a fresh header.
                WriteColumnToWidth(document, cbDetail, myRow["Comments"].ToString(), iLeft + 5, 0, 110, true, this.myApparatus.ApparatusName, myApparatus.Description, sCompletedTime);

                #region "second horizontal rule"
                // Separates the free text from the checklist and adds one line height below.
                cbDetail.MoveTo((iLeft), (iTop - iAdjustTop));
                cbDetail.LineTo(iRight, (iTop - iAdjustTop));
                cbDetail.Stroke();
                iAdjustTop = iAdjustTop + iLineHeight;
                #endregion

                #region "nfpa"
                string sQuestion = string.Empty;
                string sAnswer = string.Empty;

                // 1 means the next checkbox goes in the left column and 2 means the right column.
                int iCol = 1;
                // Inventory_Report holds comma-separated entries, so a question or answer cannot
                // itself contain a comma. An entry with "(" becomes a checkbox, one with ":"
                // becomes a custom question and answer row, and an entry with neither is skipped.
                string[] arrInventoryReport = myRow["Inventory_Report"].ToString().Split(',');
                // Stays true until the first custom row, which adds a 20-point gap once and clears
                // it.
                bool bHeadingPrinted = true;
                // Gray level for the row's cells, where 1 is white and 0.9 is light gray.
                float fGrayFill = 1;
                // Counts custom rows only, so the shading alternates among them whatever
                // checkboxes come before.
                int iCounter = 0;
                foreach (string sLine in arrInventoryReport)
                {
                    // Splits at the last "(" so parentheses inside the question survive. The
                    // answer keeps its brackets and only the exact text "(checked)" ticks the box.
                    // The question keeps any trailing space before the bracket.
                    int iPos = sLine.LastIndexOf("(");
                    if (iPos != -1)
                    {
                        sQuestion = sLine.Substring(0, iPos);
                        sAnswer = sLine.Substring(iPos);
                        // Checkboxes go two per row: the first at iLeft, the second at iCenter.
                        // The cursor moves down one line only after the second box of a pair.
                        WriteCheckMark(cbDetail, sAnswer == "(checked)", sQuestion, (iCol == 1) ? iLeft : iCenter);
                        ++iCol;
                        if (iCol > 2)
                        {
                            iCol = 1;
                            iAdjustTop = iAdjustTop + iLineHeight;
                        }
                        // A break that comes after a lone left box leaves iCol at 2, so the next
                        // box is drawn at iCenter on the new page.
                        CheckForPageBreak(document, cbDetail, this.myApparatus.ApparatusName, this.myApparatus.Description, sCompletedTime);
                    }
                    else
                    {
                        // Splits at the last colon, so the answer is everything after it and the
                        // question may itself contain colons.
                        iPos = sLine.LastIndexOf(":");
                        if (iPos != -1)
                        {
                            if(bHeadingPrinted)
                            {
                                // add a little space to separate NFPA from Custom Questions
                                this.iAdjustTop += 20;
                                bHeadingPrinted = false;
                            }

                            sQuestion = sLine.Substring(0, iPos);
                            sAnswer = sLine.Substring(iPos + 1);
                            // Odd-numbered custom rows get a 0.9 gray fill, so the shading
                            // alternates starting with white.
                            if (iCounter % 2 == 1)
                            {
                                // For example the second custom row, with iCounter 1, is shaded
                                // and the third, with iCounter 2, is white.
                                fGrayFill = 0.9f;
                            }
                            else
                            {
                                fGrayFill = 1.0f;
                            }
                            // The table writer sets iAdjustTop to the row's lower edge, so rows of
                            // any height stack without overlapping.
                            WriteCustomCheckListAnswers(document, cbDetail, sQuestion, sAnswer, fGrayFill);
                            iCounter++;
                            CheckForPageBreak(document, cbDetail, this.myApparatus.ApparatusName, this.myApparatus.Description, sCompletedTime);
                        }
                    }
                }
                #endregion
                // Closes the checkbox block. iCol is 1 after a full pair and 2 after a lone left
                // box, so with an 8-point line height this adds 8 or 16 points.
                iAdjustTop = (int)iAdjustTop + (int)(iLineHeight * iCol);

                // Drawn on the last page here; earlier pages got theirs from CheckForPageBreak.
                WritePageTrailer(cbDetail);

                // Closing the document also closes the FileStream, which must happen before
                // File.Move can take the file.
                document.Close();
                #endregion

                #region "save local file"
                // A file already at the target name is deleted, because File.Move fails when the
                // destination exists.
                if (File.Exists(sbSaveAs.ToString()))
                {
                    File.Delete(sbSaveAs.ToString());
                }

                // The folder comes from the target path, which is m_sCWD, and is created when it
                // does not exist yet.
                string sDirName = string.Empty;
                try
                {
                    sDirName = System.IO.Path.GetDirectoryName(sbSaveAs.ToString());
                    if (!System.IO.Directory.Exists(sDirName))
                    {
                        System.IO.Directory.CreateDirectory(sDirName);
                    }
                }
                catch (Exception exError)
                {
                    // The document is already closed here, so no file is left open. This plain
                    // Exception is not an IOException or DocumentException, so it passes both
                    // handlers below to the caller.
                    throw new Exception("Could not create Image File Path, or part of the path name was invalid: " + sDirName);
                }

                // The temporary file is moved under its final name only after the document is
                // complete, so a failed build never leaves a file at sbSaveAs.
                File.Move(sLocalFile, sbSaveAs.ToString());
                sTempFile = sbSaveAs.ToString();

                // The path is quoted so that folders with spaces reach the viewer as one argument.
                if (bShowInAdobe)
                {
                    ProcessStartInfo adobe = new ProcessStartInfo(sAdobeExe, "\"" + sbSaveAs.ToString() + "\"");
                    Process p = new Process();
                    p.StartInfo = adobe;
                    p.Start();
                }
                #endregion
            }
            catch (iTextSharp.text.DocumentException de)
            {
                // Closes the document before rethrowing so the temporary file is not left open. An
                // error from Close is ignored so the original exception reaches the caller.
                try { document.Close(); } catch(Exception ex2) {};
                throw de;
            }
            catch (IOException ioe)
            {
                try { document.Close(); } catch(Exception ex3) {};
                throw ioe;
            }
            #endregion

            // Empty only if the method returned without reaching the move, which the rethrows
            // above prevent.
            return sTempFile;
        }

        /// <summary>
        /// Writes one custom question and answer as a two-cell row: the question bold and
        /// right-aligned, the answer normal and left-aligned, both on the given gray fill.
        /// </summary>
        private void WriteCustomCheckListAnswers(iTextSharp.text.Document document, PdfContentByte cbDetail, string sQuestion, string sAnswer, float fGrayfill)
        {
            #region "write custom question and answer"
            PdfPTable oTable = null;

            oTable = new PdfPTable(2);
            // WriteSelectedRows needs TotalWidth. The table starts at iLeft + 20 and is 20 points
            // narrower than the text width, so its right edge lands exactly on iRight.
            oTable.TotalWidth = iRight - iLeft - 20;
            oTable.WidthPercentage = 100;
            oTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            oTable.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            oTable.DefaultCell.BorderWidth = 0.5f;
            oTable.DefaultCell.Border = 0;
            // Equal halves, so the right-aligned question ends and the answer begins at the middle
            // of the table.
            float[] colWidthsDown = new float[] { 50, 50 }; // width of fields in percent
            oTable.SetWidths(colWidthsDown);
            iTextSharp.text.Font fontBold = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
            iTextSharp.text.Font fontNormal = FontFactory.GetFont("Helvetica", 8);

            // DefaultCell settings apply to cells added after them, so the fill is set before
            // either cell and both take it.
            oTable.DefaultCell.GrayFill = fGrayfill;
            oTable.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            // The colon was cut off by the split in BuildPage and is put back for display.
            oTable.AddCell(new Phrase(sQuestion + ":", fontBold));
            oTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            oTable.AddCell(new Phrase(sAnswer, fontNormal));

            // WriteSelectedRows returns the y of the table's lower edge, so iTop minus that value
            // is the new offset below the row. With iTop 806, offset 100 and a 12-point row, it
            // returns 694 and the offset becomes 112. Both values are truncated to whole points.
            iAdjustTop = (int)iTop - ((int)oTable.WriteSelectedRows(0, -1, iLeft + 20, (float)(iTop - iAdjustTop), cbDetail));
            #endregion
        }

        /// <summary>
        /// Matches when a member's name occurs anywhere in sName, taking the first in list order. A
        /// name contained in a longer name can therefore win.
        /// </summary>
        private string GetDeptID(string sName)
        {
            // Stays empty when no member name is found in sName, so the participant line then
            // shows the name alone.
            string sResult = string.Empty;

            foreach (Firefighter myFF in this.listAllFirefighters)
            {
                if (sName.IndexOf(myFF.FFName) != -1)
                {
                    sResult = myFF.DeptID.ToString();
                    break;
                }
            }

            return sResult;
        }

        /// <summary>
        /// Linear search of the full member list by ID; an unknown ID returns an empty string.
        /// </summary>
        private string GetFFName(int iID)
        {
            string sResult = string.Empty;

            foreach (Firefighter myFF in this.listAllFirefighters)
            {
                if (myFF.FFID == iID)
                {
                    sResult = myFF.FFName;
                    break;
                }
            }

            return sResult;
        }

        /// <summary>
        /// Draws the page heading and logo and advances the page number. The text starts 80 points
        /// right of iLeft so it clears the logo, whose box is at most 75 points wide.
        /// </summary>
        private void WritePageHeader(iTextSharp.text.Document document, PdfContentByte cbDetail, string sApparatus, string sDescription, string sDateChecked, string sDepartmentName)
        {
            // Incremented before the trailer is drawn, so each trailer prints the number of its
            // own page.
            ++iPageNo;

            // The first heading line is drawn at iTop itself; each further line steps down 15
            // points from this starting value of 2.
            this.iAdjustTop = 2;

            #region "heading"
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 12);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sDepartmentName, this.iLeft + 80, this.iTop, 0);
            cbDetail.EndText();

            this.iAdjustTop = this.iAdjustTop + 15;
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 14);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Completed Apparatus Check", this.iLeft + 80, this.iTop - this.iAdjustTop, 0);
            cbDetail.EndText();

            // Each of the optional lines below is skipped when its text is empty and then takes no
            // space.
            if (sApparatus.Length > 0)
            {
                this.iAdjustTop = this.iAdjustTop + 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Apparatus: " + sApparatus, this.iLeft + 80, this.iTop - this.iAdjustTop, 0);
                cbDetail.EndText();
            }
            if (sDescription.Length > 0)
            {
                // Each line of a multi-line description gets its own 15-point step; a '\r' before
                // a '\n' is left on the line.
                foreach (string myStr in sDescription.Split('\n'))
                {
                    this.iAdjustTop = this.iAdjustTop + 15;
                    cbDetail.BeginText();
                    cbDetail.SetFontAndSize(bf, 12);
                    cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, myStr, this.iLeft + 80, this.iTop - this.iAdjustTop, 0);
                    cbDetail.EndText();
                }
            }
            if (sDateChecked.Length > 0)
            {
                this.iAdjustTop = this.iAdjustTop + 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Date Completed: " + sDateChecked, this.iLeft + 80, this.iTop - this.iAdjustTop, 0);
                cbDetail.EndText();
            }
            #endregion

            #region "logo"
            string sLogo = this.myAppSettings.Logo;

            // An empty setting means no logo; the reserved space above the rule is kept anyway by
            // the 60-point minimum below.
            if (sLogo.Length > 0)
            {
                // Like the output path, this relies on m_sCWD ending with a separator.
                string sFileName = this.m_sCWD + this.myAppSettings.Logo;
                // The image is placed by its lower-left corner, so the logo box rises from iTop -
                // 60 to at most 15 points above iTop.
                this.AddImage(document, sFileName, iLeft, iTop - 60);
            }
            #endregion
            // The logo is placed with its lower edge at iTop - 60, so the first rule must not sit
            // higher than that. Example: four heading lines give 2 + 15 * 3 = 47, which is raised
            // to 60; the rule lands at 65 and the body starts at 81.
            if (this.iAdjustTop < 60)
            {
                this.iAdjustTop = 60;
            }

            // A 5-point gap between the last heading line, or the logo, and the rule.
            this.iAdjustTop = this.iAdjustTop + 5;
            #region "first horizontal rule"
            cbDetail.MoveTo((iLeft), (iTop - iAdjustTop));
            cbDetail.LineTo(iRight, (iTop - iAdjustTop));
            cbDetail.Stroke();
            // The body starts two line heights, 16 points, below the rule.
            iAdjustTop = iAdjustTop + (iLineHeight * 2);
            #endregion
        }

        /// <summary>
        /// Draws the footer rule 20 points above the bottom margin and a one-row table below it,
        /// with the page number on the left, a fixed text in the middle and today's date on the
        /// right.
        /// </summary>
        private void WritePageTrailer(PdfContentByte cbDetail)
        {
            #region "trailer horizontal rule"
            cbDetail.MoveTo((iLeft), (iBottom + 20));
            cbDetail.LineTo(iRight, (iBottom + 20));
            cbDetail.Stroke();
            #endregion

            // Three cells at 20, 60 and 20 percent of the text width.
            PdfPTable oTable = oTable = new PdfPTable(3);
            oTable.TotalWidth = iRight - iLeft;
            oTable.WidthPercentage = 100;
            oTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            oTable.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            oTable.DefaultCell.BorderWidth = 0;
            float[] colWidthsDown = new float[] { 20, 60, 20 }; // width of fields in percent
            oTable.SetWidths(colWidthsDown);

            iTextSharp.text.Font normalFont = FontFactory.GetFont("Helvetica", 8);

            // Cells fill left to right; the alignment is changed between AddCell calls so each
            // cell takes its own alignment.
            oTable.AddCell(new Phrase("Page " + iPageNo.ToString(), normalFont));
            oTable.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            oTable.AddCell(new Phrase("Report generated by FentaRen Software, LLC www.fentarensoftware.example", normalFont));
            oTable.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            // The date is the time the PDF was generated, not the time of the check.
            oTable.AddCell(new Phrase(DateTime.Now.ToShortDateString(), normalFont));

            // The offset computed here points at the footer's lower edge. It is replaced by
            // WritePageHeader when a page follows, so body text never continues from it.
            iAdjustTop = (int)iTop - ((int)oTable.WriteSelectedRows(0, 1, iLeft, (iBottom + 20), cbDetail));
        }

        /// <summary>
        /// The second glyph is drawn at the same spot as the first and only when bData is true. An
        /// empty string leaves the plain first glyph.
        /// </summary>
        private void WriteCheckMark(PdfContentByte cbDetail, bool bData, string sLabel, float iPosition)
        {
            // The box glyph sits 5 points right of iPosition and the label 25 points right, in the
            // same baseline row. The method does not move iAdjustTop; BuildPage steps down after
            // each pair.
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfSymbol, 8);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "o", iPosition + 5, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            System.Text.StringBuilder myStr = new System.Text.StringBuilder();
            myStr.AppendFormat("{0}", bData ? "4" : "");
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfSymbol, 8);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, myStr.ToString(), iPosition + 5, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 8);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sLabel, iPosition + 25, iTop - iAdjustTop, 0);
            cbDetail.EndText();
        }

        /// <summary>
        /// Prints a bold question right-aligned so it ends at Col2of5 and the answer starting 10
        /// points to its right. With the default page Col2of5 is 111.8 * 2 + 5 = 228.6, so answers
        /// begin at 238.6. Moves down 12 points.
        /// </summary>
        private void WriteQuestionAnswer(PdfContentByte cbDetail, string sQuestion, string sAnswer)
        {
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 8);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_RIGHT, sQuestion, Col2of5, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 8);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sAnswer, Col2of5 + 10, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            iAdjustTop = iAdjustTop + 12;
        }

        /// <summary>
        /// The label sits at iLeft + 5 and the value at Col1of5 + 50; each call moves down 12
        /// points.
        /// </summary>
        private void WriteText(PdfContentByte cbDetail, string sLabel, string sValue)
        {
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 10); // 10 point Arial
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sLabel, this.iLeft + 5, this.iTop - iAdjustTop, 0);
            cbDetail.EndText();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 10);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sValue, Col1of5 + 50, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            iAdjustTop = iAdjustTop + 12;
        }

        /// <summary>
        /// Bold 10-point label at iLeft + 5; it moves down only iLineHeight, 8 points, not the 12
        /// that WriteText uses.
        /// </summary>
        private void WriteHeading(PdfContentByte cbDetail, string sLabel)
        {
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 10); // 10 point Arial
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sLabel, this.iLeft + 5, this.iTop - iAdjustTop, 0);
            cbDetail.EndText();

            iAdjustTop = iAdjustTop + iLineHeight;
        }

        /// <summary>
        /// Prints a long text line by line at x lX, rotated by iRotation degrees, wrapping at
        /// iWidth characters. When bBreak is true it checks for a page break after every printed
        /// line and passes the header arguments on for the new page.
        /// </summary>
        private void WriteColumnToWidth(iTextSharp.text.Document document, PdfContentByte cbDetail, string sLongString, float lX, int iRotation, int iWidth, bool bBreak, string sApparatus, string sDescription, string sDateChecked)
        {
            // Splitting on both '\n' and '\r' turns a "\r\n" pair into two entries, one of them
            // empty. An empty entry still advances 20 points.
            char[] charSeperators = new char[] { '\n', '\r' };
            string[] result;
            result = sLongString.Split(charSeperators);
            // The counter and buffer carry between the words of one line and are reset after each
            // printed piece. With iWidth 110 and ten-letter words, each word adds 11, so the tenth
            // word reaches 110 and that line prints ten words.
            int iCounter = 0;
            StringBuilder sbString = new StringBuilder();
            foreach (string sline in result)
            {
                // Lines longer than iWidth characters are wrapped at spaces. Words are added until
                // the running count, which includes one space per word, reaches iWidth, so a
                // printed line can run past iWidth by the length of its last word.
                if (sline.Length > iWidth)
                {
                    foreach (string s in sline.Split(' '))
                    {
                        iCounter += (s.Length + 1);
                        sbString.AppendFormat("{0} ", s);
                        if (iCounter >= iWidth)
                        {
                            cbDetail.BeginText();
                            cbDetail.SetFontAndSize(bf, 10); // 10 point Arial
                            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sbString.ToString().Trim(), lX, iTop - iAdjustTop, iRotation);
                            cbDetail.EndText();
                            iAdjustTop = iAdjustTop + 12;
                            if (bBreak)
                            {
                                this.CheckForPageBreak(document, cbDetail, sApparatus, sDescription, sDateChecked);
                            }
                            iCounter = 0;
                            sbString.Length = 0;
                        }
                    }
                    // Prints the words left over after the last full piece of a long line.
                    if (sbString.Length > 0)
                    {
                        cbDetail.BeginText();
                        cbDetail.SetFontAndSize(bf, 10); // 10 point Arial
                        cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sbString.ToString().Trim(), lX, iTop - iAdjustTop, iRotation);
                        cbDetail.EndText();
                        iAdjustTop = iAdjustTop + 12;

                        if (bBreak)
                        {
                            this.CheckForPageBreak(document, cbDetail, sApparatus, sDescription, sDateChecked);
                        }

                        sbString.Length = 0;
                    }
                }
                else
                {
                    // A short line is printed as it is, without trimming.
                    cbDetail.BeginText();
                    cbDetail.SetFontAndSize(bf, 10); // 10 point Arial
                    cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sline, lX, iTop - iAdjustTop, iRotation);
                    cbDetail.EndText();
                    // Short lines advance 20 points and wrapped lines advance 12, so paragraphs
                    // sit further apart than wrapped lines within one paragraph.
                    iAdjustTop = iAdjustTop + 20;

                    if (bBreak)
                    {
                        this.CheckForPageBreak(document, cbDetail, sApparatus, sDescription, sDateChecked);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when the file is missing, so a bad logo path leaves the space empty without
        /// an error.
        /// </summary>
        private void AddImage(iTextSharp.text.Document document, string sImageFileName, float X, float Y)
        {
            if (File.Exists(sImageFileName))
            {
                iTextSharp.text.Image Image1 = iTextSharp.text.Image.GetInstance(sImageFileName);
                float fScaleWidth;
                float fScaleHeight;

                // Fits the logo in a 75 by 75 point box; the header's 80-point text indent is
                // chosen to clear it.
                GetImageScale(Image1, 75, 75, out fScaleWidth, out fScaleHeight);

                Image1.ScaleAbsolute(fScaleWidth, fScaleHeight);
                Image1.SetAbsolutePosition(X, Y);
                // With an absolute position set, Add draws the image at those coordinates instead
                // of in the text flow.
                document.Add(Image1);
            }
        }

        /// <summary>
        /// Fits the image in a fMaxWidth by fMaxHeight box and keeps its aspect ratio; the derived
        /// side is truncated to whole points. A 300x150 image at 75x75 gives 75x37, and a 100x200
        /// image gives 37x75. A null image leaves both sides at 0.
        /// </summary>
        private static void GetImageScale(iTextSharp.text.Image Original, float fMaxWidth, float fMaxHeight, out float fScaleWidth, out float fScaleHeight)
        {
            fScaleWidth = 0;
            fScaleHeight = 0;

            if (Original != null)
            {
                float fImageWidth = Original.Width;
                float fImageHeight = Original.Height;

                double yRatio = 0;

                // Portrait
                if (fImageHeight > fImageWidth)
                {
                    yRatio = fImageWidth / fImageHeight;

                    fScaleHeight = fMaxHeight;
                    fScaleWidth = (int)(fScaleHeight * yRatio);

                    if (fScaleWidth > fMaxWidth)
                    {
                        fScaleWidth = fMaxWidth;
                        yRatio = fImageHeight / fImageWidth;
                        fScaleHeight = (int)(fScaleWidth * yRatio);
                    }
                }
                // Landscape
                else
                {
                    yRatio = fImageHeight / fImageWidth;

                    fScaleWidth = fMaxWidth;
                    fScaleHeight = (int)(fScaleWidth * yRatio);

                    if (fScaleHeight > fMaxHeight)
                    {
                        fScaleHeight = fMaxHeight;
                        yRatio = fImageWidth / fImageHeight;
                        fScaleWidth = (int)(fScaleHeight * yRatio);
                    }
                }
            }
        }

        /// <summary>
        /// Starts a new page once the cursor is within 50 points of the bottom margin. The trailer
        /// is drawn before NewPage so it lands on the page being finished. The header then resets
        /// iAdjustTop, so callers continue at the top of the new page without adjusting anything.
        /// </summary>
        private void CheckForPageBreak(iTextSharp.text.Document document, PdfContentByte cbDetail, string sApparatus, string sDescription, string sDateChecked)
        {
            // With the default page iTop is 806 and iBottom 36, so a break happens once iTop -
            // iAdjustTop drops below 86, that is when iAdjustTop passes 720.
            if ((iTop - iAdjustTop) < iBottom + 50)
            {
                this.WritePageTrailer(cbDetail);
                document.NewPage();
                this.WritePageHeader(document, cbDetail, sApparatus, sDescription, sDateChecked, this.myAppSettings.TitleBarText);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// A double-click on the column header gives RowIndex -1 and is ignored.
        /// </summary>
        private void dgvCompletedChecks_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) { return; }

            // The ID cell holds the text written by PopulateGrid, which Convert.ToInt32 parses
            // back.
            int iSelectedRow = Convert.ToInt32(this.dgvCompletedChecks.Rows[e.RowIndex].Cells["ID"].Value);

            // Opens the viewer on the new file; the returned path is not needed here.
            ShowApparatusCheck(iSelectedRow, true);
            // Logged only after the PDF was built, because an exception from ShowApparatusCheck
            // skips this line.
            LogFile.WriteLog(this.m_sCWD, "Apparatus check displayed, ID=" + iSelectedRow);
        }

        #region "toolbar events"
        /// <summary>
        /// Requeries with the current filters, including whatever is in the search box.
        /// </summary>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            this.PopulateGrid();
        }

        /// <summary>
        /// Each reset that changes a value raises its own change event and refreshes the grid. The
        /// final call covers the search text, which has no change handler.
        /// </summary>
        private void tsbClear_Click(object sender, EventArgs e)
        {
            // A reset that changes nothing raises no event, which is why PopulateGrid is still
            // called at the end.
            this.cbApparatus.SelectedItem = this.cbApparatus.Items[0];
            this.cbFirefighter.SelectedItem = this.cbFirefighter.Items[0];
            this.cbProblems.Checked = false;
            this.tsbtbSearch.Text = string.Empty;
            this.PopulateGrid();
        }

        /// <summary>
        /// Requeries with the current filters.
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            this.PopulateGrid();
        }

        /// <summary>
        /// Enter in the search box runs the same search as the Search button.
        /// </summary>
        private void tsbtbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.PopulateGrid();
            }
        }
        #endregion

        #region "deleting"
        /// <summary>
        /// Deletion is limited to one row at a time. Without permission, or if the user declines,
        /// nothing happens and no message is shown.
        /// </summary>
        private void mnuDelete_Click(object sender, EventArgs e)
        {
            // The grid uses full-row selection, so this counts whole rows.
            DataGridViewSelectedRowCollection selectedRows = this.dgvCompletedChecks.SelectedRows;

            if (selectedRows.Count == 0)
            {
                MessageBox.Show("There are no rows selected to delete", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (selectedRows.Count == 1)
            {
                // The ID is read from CurrentRow, not from the SelectedRows collection.
                int iSelectedRow = Convert.ToInt32(this.dgvCompletedChecks.Rows[this.dgvCompletedChecks.CurrentRow.Index].Cells["ID"].Value);

                #region "confirm deletion, delete and refresh grid"
                // The permission test runs first, so without permission the prompt is never shown.
                if (this.m_bPermission && iSelectedRow != -1 && MessageBox.Show("Are you sure you want to delete this apparatus check (" + iSelectedRow + ")?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    #region "pull rows"
                    StringBuilder sbSQL = new StringBuilder();

                    // The ID came from Convert.ToInt32, so only digits reach the statement.
                    sbSQL.AppendFormat("DELETE FROM Completed_TruckChecks WHERE TruckCheck_id = {0}", iSelectedRow);
                    myDB.ExecuteSQL(sbSQL.ToString());

                        LogFile.WriteLog(this.m_sCWD, "Apparatus check deleted, ID=" + iSelectedRow);
                        // Refreshes with the filters unchanged, so the deleted row disappears from
                        // the current view.
                        this.PopulateGrid();
                    #endregion
                }
                #endregion
            }
            else if (selectedRows.Count > 1)
            {
                MessageBox.Show("Please select only one row at a time to delete", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region "printing"
        /// <summary>
        /// Returns true when every file was merged and false when any step threw. Each source page
        /// is imported as an image onto an A4 page with no margins.
        /// </summary>
        public static bool MergePDFs(List<string> InFiles, string OutFile)
        {
            bool bHasError = true;
            try
            {
                // Every input is opened before the output file is created, so an unreadable input
                // fails before anything is written.
                List<PdfReader> readers = new List<PdfReader>();
                foreach (string sPDF in InFiles)
                {
                    PdfReader reader = new PdfReader(sPDF);
                    readers.Add(reader);
                }

                //Define a new output document and its size, type
                Document document = new Document(iTextSharp.text.PageSize.A4, 0, 0, 0, 0);
                // FileMode.Create overwrites any file already at OutFile; the writer and document
                // take charge of the stream.
                PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(OutFile, FileMode.Create));
                document.Open();

                foreach (PdfReader PDFFile in readers)
                {
                    // PdfReader numbers pages from 1, so the loop runs from 1 up to NumberOfPages
                    // inclusive.
                    for (int i = 1; i <= PDFFile.NumberOfPages; i++)
                    {
                        PdfImportedPage page = writer.GetImportedPage(PDFFile, i);
                        document.Add(iTextSharp.text.Image.GetInstance(page));
                    }
                }

                // The output is closed before the readers, because the imported pages are still
                // read from them while the output is written.
                document.Close();

                foreach (PdfReader PDFFile in readers)
                {
                    PDFFile.Close();
                }
            }
            catch (Exception exError)
            {
                // Any failure ends up here, including a missing input, so the caller only learns
                // false.
                bHasError = false;
            }
            return bHasError;
        }
        #endregion

        /// <summary>
        /// Builds one PDF per selected row, merges them and opens the result. The individual files
        /// stay on disk in m_sCWD.
        /// </summary>
        private void mnuPrint_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> lPDFs = new List<string>();
                // Files are built and merged in the order the SelectedRows collection yields the
                // rows.
                foreach (DataGridViewRow dgvr in this.dgvCompletedChecks.SelectedRows)
                {
                    int iSelectedRow = Convert.ToInt32(this.dgvCompletedChecks.Rows[dgvr.Index].Cells["ID"].Value);
                    // false keeps each single report from opening on its own; only the merged file
                    // is opened.
                    string sFile = ShowApparatusCheck(iSelectedRow, false);

                    lPDFs.Add(sFile);
                }

                if (lPDFs.Count > 0)
                {
                    StringBuilder sbFileName = new StringBuilder();
                    // The millisecond timestamp keeps successive merges from producing the same
                    // name.
                    sbFileName.AppendFormat("ApparatusChecks_Merged_{0}.pdf", DateTime.Now.ToString("MM-dd-yyyy_HHmmss_fff"));
                    // The merged file is placed in the same directory as the first part.
                    string sMergedPDF = Path.Combine(Path.GetDirectoryName(lPDFs[0]), sbFileName.ToString());
                    MergePDFs(lPDFs, sMergedPDF);
                    // Opens the merged file with the executable path read at load, quoting the
                    // path for spaces.
                    ProcessStartInfo adobe = new ProcessStartInfo(sAdobeExe, "\"" + sMergedPDF + "\"");
                    Process p = new Process();
                    p.StartInfo = adobe;
                    p.Start();
                }
            }
            catch (Exception exError)
            {
                // Errors from building the single reports, from merging and from starting the
                // viewer all end up here under the same merge message.
                MessageBox.Show("There was an error merging the PDF files: " + exError.Message, "Merge Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
