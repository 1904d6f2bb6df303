/*
 * Shows the checklist for one apparatus and prints it to PDF. Choosing an apparatus in the combo
 * box fills a tree of its compartments and their equipment from the database, loads its
 * instruction text, builds a panel of its extra questions and shows its photo. Selecting a tree
 * node swaps in that item's picture, and the search box steps through equipment names that match.
 * Print runs BuildPage, which draws the header, inventory, extra questions and instructions
 * straight onto iTextSharp content. All the drawing methods share the page edges, fonts and the
 * running offset iAdjustTop, so BuildPage must set these before any of them is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Diagnostics;
using Microsoft.Win32;

using FentaRen.PlugIns.ApparatusChecks;
using SQL = FentaRen.PlugIns.ApparatusChecks.SQL;
using FentaRen.AppSettings;
using FentaRen.Logging;

namespace FentaRen.PlugIns.ApparatusChecks
{
	/// <summary>
	/// Summary description for View_Checklist.
	/// </summary>
	public class View_Checklist : System.Windows.Forms.Form
	{
		#region vars

		/// <summary>
		/// Each constructor sets exactly one connection. The two flags pick the branch in every
		/// query: when both are false, the OleDb connection is used with positional "?" parameters.
		/// </summary>
		private System.Data.OleDb.OleDbConnection m_dbconn;
		private System.Data.SqlClient.SqlConnection m_dbSQLconn;
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TreeView tvTree;
		private System.Windows.Forms.ComboBox cbApparatus;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		/// <summary>
		/// Holds the instruction RTF, which is read-only on screen. BuildPage prints its plain Text
		/// on a separate instructions page whenever it is not empty.
		/// </summary>
		private System.Windows.Forms.RichTextBox richTextBox2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer splitContainer2;
		/// <summary>
		/// The most recently selected tree node, set in tvTree_AfterSelect before its Level and Tag
		/// are read.
		/// </summary>
		private System.Windows.Forms.TreeNode m_node;
		/// <summary>
		/// Data helper built over whichever connection the constructor received. It supplies the
		/// apparatus list, the instruction sets and the questions for each apparatus.
		/// </summary>
		private SQL myDB;
		/// <summary>
		/// Supplies the shared files path, the title text printed in each PDF header and the logo
		/// file name.
		/// </summary>
		private FentaRen.AppSettings.Settings myAppSettings;
		private System.Windows.Forms.PictureBox pbPicture;
		/// <summary>
		/// Working directory, used as a plain prefix for image folders, log writes, the logo and
		/// the PDF name, so it has to end with a path separator.
		/// </summary>
		private string m_sCWD = string.Empty;

		/// <summary>
		/// Filled once in Load; the image lookups add "\\Apparatus_", "\\Equipment_" or
		/// "\\Compartment_" plus the ID and ".jpg" to these.
		/// </summary>
		private System.Text.StringBuilder sbApparatusImageDirectory = new StringBuilder();
		private System.Text.StringBuilder sbEquipmentImageDirectory = new StringBuilder();
		private System.Text.StringBuilder sbCompartmentImageDirectory = new StringBuilder();
		/// <summary>
		/// Program started to open the finished PDF. It stays empty if the registry lookup in Load
		/// fails.
		/// </summary>
		private string	sAdobeExe = string.Empty;
		
		/// <summary>
		/// Loaded once in Load. It maps names to IDs and back, and its flags choose the rows of the
		/// Apparatus Items table.
		/// </summary>
		private System.Collections.Generic.List<Apparatus> listApparatus = new System.Collections.Generic.List<Apparatus>();
		/// <summary>
		/// Searched by apparatus ID in GetInstructions; the entry with ID -1 is the default set.
		/// </summary>
		private System.Collections.Generic.List<ApparatusInstructions> listApparatusInstructions = new System.Collections.Generic.List<ApparatusInstructions>();

		/// <summary>
		/// Equipment nodes matching the current search text, in tree order. The list is rebuilt
		/// only when the text changes.
		/// </summary>
		private System.Collections.Generic.List<TreeNode> listSearchHitNodes = new System.Collections.Generic.List<TreeNode>();

		/// <summary>
		/// Position in listSearchHitNodes of the node shown last; -1 means there is no hit to show.
		/// </summary>
		private int iHitListIndex = -1;
		/// <summary>
		/// Text of the last search. When the box still holds this text, DoSearch steps to the next
		/// hit instead of searching again.
		/// </summary>
		private string sSearchCriteria = string.Empty;

		#region iTextSharp vars
		/// <summary>
		/// Page edges taken from the document margins at the start of each BuildPage. Y values grow
		/// upward, so drawing moves down by subtracting from iTop.
		/// </summary>
		private float iTop = 0;
		private float iBottom = 0;
		private float iLeft = 0;
		private float iRight = 0;
		private float iCenter = 0;

		/// <summary>
		/// Column positions derived from the right edge in BuildPage and used by WriteText for its
		/// value column.
		/// </summary>
		private float ColWidth5 = 0;
		private float Col1of5 = 0;
		private float Col2of5 = 0;
		private float Col3of5 = 0;
		private float Col4of5 = 0;
		private float Col5of5 = 0;

		/// <summary>
		/// Distance in points below iTop where the next line is drawn. Write helpers draw at iTop -
		/// iAdjustTop and then add to it, and WritePageHeader resets it for each page.
		/// </summary>
		private int iAdjustTop = 20;
		/// <summary>
		/// Set from the font-size combo at the start of BuildPage and used as the vertical step
		/// between checklist rows.
		/// </summary>
		private int iLineHeight = 8;
		/// <summary>
		/// Reset to 0 by BuildPage, raised by one in each WritePageHeader, and printed by
		/// WritePageTrailer.
		/// </summary>
		private int iPageNo = 0;

		/// <summary>
		/// Created in BuildPage. The write helpers use them, so those helpers can only run after
		/// BuildPage has created the fonts.
		/// </summary>
		private BaseFont bf;
		private BaseFont bfHeading;
		#endregion

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbPrint;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.ToolStripTextBox tsbtbSearch;
		private System.Windows.Forms.ToolStripButton tsbSearch;
		private System.Windows.Forms.TextBox tblblApparatus;
		private System.Windows.Forms.ToolStripLabel tsbFontLabel;
		private System.Windows.Forms.ToolStripComboBox tsbFontCombo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.Panel pnlAdditionalChecklist;
		private System.Windows.Forms.SplitContainer splitContainer3;

		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox cbPrintFirst;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// ZapfDingbats font used to draw the check boxes in WriteCheckMark.
		/// </summary>
		private BaseFont bfSymbol;
		#endregion vars

		#region initialization and loading
		/// <summary>
		/// OleDb variant: both flags stay false, so queries use OleDb adapters and "?"
		/// placeholders.
		/// </summary>
		public View_Checklist(System.Data.OleDb.OleDbConnection dbconn, string sCWD)
		{
			InitializeComponent();
			m_dbconn = dbconn;
			m_sCWD = sCWD;

			myDB = new SQL(m_dbconn);
			myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);
		}

		public View_Checklist(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD)
		{
			InitializeComponent();
			m_dbSQLconn = dbSQLconn;
			bIsSQLServer = true;
			m_sCWD = sCWD;

			myDB = new SQL(m_dbSQLconn);
			myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);
		}

        /// <summary>
        /// MySQL variant: besides choosing MySQL adapters, bIsMySQL makes LoadInstructions turn
        /// tildes back into backslashes before parsing RTF.
        /// </summary>
        public View_Checklist(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD)
		{
			InitializeComponent();
			m_MySQLconn = mySQLconn;
			bIsMySQL = true;
			m_sCWD = sCWD;

			myDB = new SQL(m_MySQLconn);
			myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);
		}

		/// <summary>
		/// Runs once when the form loads, in this order: find the PDF viewer, read apparatus and
		/// instruction data, fill the selector, work out and create the image folders, disable the
		/// print controls, maximize, and show the default instructions.
		/// </summary>
		private void View_Checklist_Load(object sender, System.EventArgs e)
		{
			try 
			{
				RegistryKey key;
				// The registry lookup is wrapped so a machine without this key still opens the
				// form, leaving sAdobeExe empty.
				key = Registry.ClassesRoot.OpenSubKey("SOFTWARE\\Adobe\\Acrobat\\Exe");
				sAdobeExe = key.GetValue("").ToString();
			}
			catch (System.Exception) { }

            // Both lists are read once here, so database changes made later are not seen while the
            // form is open.
            myDB.GetApparatusData(ref listApparatus, false);
            myDB.GetApparatusInstructions(ref listApparatusInstructions);

            // Combo items follow list order. Selection is mapped back to an ID by name, and the
            // first apparatus with that name wins.
            foreach (Apparatus app in listApparatus)
			{
				cbApparatus.Items.Add(app.ApparatusName);
			}

			// Assigning -1 to SelectedItem does not match any item, so no apparatus is selected
			// and the tree stays empty until the user picks one.
			cbApparatus.SelectedItem = -1;
			// Index 0 is "8", so PDF body text and line spacing default to 8 points.
			tsbFontCombo.SelectedIndex = 0;

			// Images come from the shared path when it is set and exists; otherwise from folders
			// under the working directory, which is appended directly and so must end with a
			// separator.
			if (myAppSettings.SharedFilesPath.Length > 0 && Directory.Exists(myAppSettings.SharedFilesPath))
			{
				sbApparatusImageDirectory.AppendFormat("{0}",Path.Combine(myAppSettings.SharedFilesPath,"ApparatusImages"));
				sbEquipmentImageDirectory.AppendFormat("{0}",Path.Combine(myAppSettings.SharedFilesPath,"EquipmentImages"));
				sbCompartmentImageDirectory.AppendFormat("{0}",Path.Combine(myAppSettings.SharedFilesPath,"CompartmentImages"));
			}
			else
			{
				sbApparatusImageDirectory.AppendFormat("{0}ApparatusImages",m_sCWD);
				sbEquipmentImageDirectory.AppendFormat("{0}EquipmentImages",m_sCWD);
				sbCompartmentImageDirectory.AppendFormat("{0}CompartmentImages",m_sCWD);
			}

			// Each missing image folder is created so a folder is always present. The lookups
			// later only test for the individual JPEG files inside.
			if (!Directory.Exists(sbApparatusImageDirectory.ToString()))
			{
				Directory.CreateDirectory(sbApparatusImageDirectory.ToString());
			}

			if (!Directory.Exists(sbEquipmentImageDirectory.ToString()))
			{
				Directory.CreateDirectory(sbEquipmentImageDirectory.ToString());
			}

			if (!Directory.Exists(sbCompartmentImageDirectory.ToString()))
			{
				Directory.CreateDirectory(sbCompartmentImageDirectory.ToString());
			}

			// Print and font size stay disabled until an apparatus is chosen, because BuildPage
			// reads the selected apparatus name and the font combo.
			tsbPrint.Enabled = false;
			tsbFontCombo.Enabled = false;
			tsbFontLabel.Enabled = false;

			// Borderless and maximized; together with the disabled maximize and minimize boxes,
			// the form fills the screen.
			this.FormBorderStyle = FormBorderStyle.None;
			this.WindowState = FormWindowState.Maximized;

			// -1 selects the default instruction set that applies when an apparatus has none of
			// its own.
			LoadInstructions(-1);
		}
		 
		/// <summary>
		/// Clears the apparatus list and the search hits, then releases the designer components
		/// only when called through Dispose() rather than from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			listApparatus.Clear();
			listSearchHitNodes.Clear();
            
            if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the layout: a toolbar on top, then the apparatus selector row, then a split with
		/// the tree on the left. The right side holds the instructions and the additional checklist
		/// side by side, above the image pane. Also wires the handlers for tree selection and
		/// Enter, combo change, print, the search button, Enter in the search box, Load and Resize.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_Checklist));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.tvTree = new System.Windows.Forms.TreeView();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.richTextBox2 = new System.Windows.Forms.RichTextBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlAdditionalChecklist = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.cbPrintFirst = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.pbPicture = new System.Windows.Forms.PictureBox();
			this.panel8 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.cbApparatus = new System.Windows.Forms.ComboBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tblblApparatus = new System.Windows.Forms.TextBox();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbPrint = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbFontLabel = new System.Windows.Forms.ToolStripLabel();
			this.tsbFontCombo = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbtbSearch = new System.Windows.Forms.ToolStripTextBox();
			this.tsbSearch = new System.Windows.Forms.ToolStripButton();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbPicture)).BeginInit();
			this.panel8.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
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
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "");
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.splitContainer1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1115, 494);
			this.panel1.TabIndex = 1;
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.tvTree);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.splitContainer1.Size = new System.Drawing.Size(1115, 494);
			this.splitContainer1.SplitterDistance = 351;
			this.splitContainer1.SplitterWidth = 3;
			this.splitContainer1.TabIndex = 3;
			// 
			// tvTree
			// 
			this.tvTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvTree.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tvTree.Location = new System.Drawing.Point(0, 0);
			this.tvTree.Name = "tvTree";
			this.tvTree.Size = new System.Drawing.Size(351, 494);
			this.tvTree.TabIndex = 0;
			this.tvTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTree_AfterSelect);
			this.tvTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvTree_KeyDown);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
			this.splitContainer2.Panel2.Controls.Add(this.pbPicture);
			this.splitContainer2.Panel2.Controls.Add(this.panel8);
			this.splitContainer2.Size = new System.Drawing.Size(761, 494);
			this.splitContainer2.SplitterDistance = 248;
			this.splitContainer2.SplitterWidth = 3;
			this.splitContainer2.TabIndex = 1;
			// 
			// splitContainer3
			// 
			this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer3.Location = new System.Drawing.Point(0, 0);
			this.splitContainer3.Name = "splitContainer3";
			// 
			// splitContainer3.Panel1
			// 
			this.splitContainer3.Panel1.Controls.Add(this.richTextBox2);
			this.splitContainer3.Panel1.Controls.Add(this.panel6);
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.Controls.Add(this.pnlAdditionalChecklist);
			this.splitContainer3.Panel2.Controls.Add(this.panel7);
			this.splitContainer3.Size = new System.Drawing.Size(761, 248);
			this.splitContainer3.SplitterDistance = 505;
			this.splitContainer3.TabIndex = 2;
			// 
			// richTextBox2
			// 
			this.richTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox2.Location = new System.Drawing.Point(0, 27);
			this.richTextBox2.Name = "richTextBox2";
			this.richTextBox2.ReadOnly = true;
			this.richTextBox2.Size = new System.Drawing.Size(505, 221);
			this.richTextBox2.TabIndex = 0;
			this.richTextBox2.Text = "";
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.SystemColors.Control;
			this.panel6.Controls.Add(this.label1);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(505, 27);
			this.panel6.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(86, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Instructions";
			// 
			// pnlAdditionalChecklist
			// 
			this.pnlAdditionalChecklist.AutoScroll = true;
			this.pnlAdditionalChecklist.BackColor = System.Drawing.SystemColors.Control;
			this.pnlAdditionalChecklist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlAdditionalChecklist.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlAdditionalChecklist.Location = new System.Drawing.Point(0, 27);
			this.pnlAdditionalChecklist.Name = "pnlAdditionalChecklist";
			this.pnlAdditionalChecklist.Size = new System.Drawing.Size(252, 221);
			this.pnlAdditionalChecklist.TabIndex = 1;
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.SystemColors.Control;
			this.panel7.Controls.Add(this.cbPrintFirst);
			this.panel7.Controls.Add(this.label2);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel7.Location = new System.Drawing.Point(0, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(252, 27);
			this.panel7.TabIndex = 2;
			// 
			// cbPrintFirst
			// 
			this.cbPrintFirst.AutoSize = true;
			this.cbPrintFirst.Location = new System.Drawing.Point(160, 3);
			this.cbPrintFirst.Name = "cbPrintFirst";
			this.cbPrintFirst.Size = new System.Drawing.Size(66, 17);
			this.cbPrintFirst.TabIndex = 71;
			this.cbPrintFirst.Text = "Print first";
			this.cbPrintFirst.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(3, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(136, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Additional Checklist";
			// 
			// pbPicture
			// 
			this.pbPicture.BackColor = System.Drawing.SystemColors.Control;
			this.pbPicture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbPicture.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbPicture.Location = new System.Drawing.Point(0, 27);
			this.pbPicture.Name = "pbPicture";
			this.pbPicture.Size = new System.Drawing.Size(761, 216);
			this.pbPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbPicture.TabIndex = 0;
			this.pbPicture.TabStop = false;
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.label3);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(761, 27);
			this.panel8.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(3, 3);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(153, 13);
			this.label3.TabIndex = 1;
			this.label3.Text = "Inventory Item Image";
			// 
			// cbApparatus
			// 
			this.cbApparatus.DropDownHeight = 500;
			this.cbApparatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbApparatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbApparatus.IntegralHeight = false;
			this.cbApparatus.Location = new System.Drawing.Point(121, 6);
			this.cbApparatus.Name = "cbApparatus";
			this.cbApparatus.Size = new System.Drawing.Size(160, 21);
			this.cbApparatus.TabIndex = 0;
			this.cbApparatus.SelectedIndexChanged += new System.EventHandler(this.cboxApparatus_SelectedIndexChanged);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.tblblApparatus);
			this.panel2.Controls.Add(this.cbApparatus);
			this.panel2.Controls.Add(this.richTextBox1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 39);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1115, 33);
			this.panel2.TabIndex = 2;
			// 
			// tblblApparatus
			// 
			this.tblblApparatus.BackColor = System.Drawing.SystemColors.Control;
			this.tblblApparatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tblblApparatus.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tblblApparatus.Location = new System.Drawing.Point(3, 9);
			this.tblblApparatus.Name = "tblblApparatus";
			this.tblblApparatus.ReadOnly = true;
			this.tblblApparatus.Size = new System.Drawing.Size(112, 13);
			this.tblblApparatus.TabIndex = 63;
			this.tblblApparatus.TabStop = false;
			this.tblblApparatus.Text = "Apparatus:";
			this.tblblApparatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// richTextBox1
			// 
			this.richTextBox1.Location = new System.Drawing.Point(620, 10);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(160, 40);
			this.richTextBox1.TabIndex = 4;
			this.richTextBox1.Text = "richTextBox1";
			this.richTextBox1.Visible = false;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.toolStrip1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1115, 39);
			this.panel3.TabIndex = 3;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint,
            this.toolStripSeparator2,
            this.tsbFontLabel,
            this.tsbFontCombo,
            this.toolStripSeparator1,
            this.tsbtbSearch,
            this.tsbSearch});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1115, 39);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsbPrint
			// 
			this.tsbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrint.Image")));
			this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPrint.Name = "tsbPrint";
			this.tsbPrint.Size = new System.Drawing.Size(69, 36);
			this.tsbPrint.Text = "Print";
			this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
			// 
			// tsbFontLabel
			// 
			this.tsbFontLabel.Name = "tsbFontLabel";
			this.tsbFontLabel.Size = new System.Drawing.Size(59, 36);
			this.tsbFontLabel.Text = "Font Size";
			// 
			// tsbFontCombo
			// 
			this.tsbFontCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tsbFontCombo.DropDownWidth = 50;
			this.tsbFontCombo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsbFontCombo.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
			this.tsbFontCombo.Name = "tsbFontCombo";
			this.tsbFontCombo.Size = new System.Drawing.Size(75, 39);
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
			this.tsbtbSearch.Size = new System.Drawing.Size(100, 39);
			this.tsbtbSearch.Visible = false;
			this.tsbtbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsbtbSearch_KeyDown);
			// 
			// tsbSearch
			// 
			this.tsbSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearch.Image")));
			this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSearch.Name = "tsbSearch";
			this.tsbSearch.Size = new System.Drawing.Size(83, 36);
			this.tsbSearch.Text = "Search";
			this.tsbSearch.Visible = false;
			this.tsbSearch.Click += new System.EventHandler(this.sbSearch_Click);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.panel1);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(1115, 494);
			this.panel4.TabIndex = 4;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.panel4);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(0, 72);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(1115, 494);
			this.panel5.TabIndex = 5;
			// 
			// View_Checklist
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1115, 566);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel3);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "View_Checklist";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Check List";
			this.Load += new System.EventHandler(this.View_Checklist_Load);
			this.Resize += new System.EventHandler(this.View_Checklist_Resize);
			this.panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
			this.splitContainer3.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbPicture)).EndInit();
			this.panel8.ResumeLayout(false);
			this.panel8.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Each new selection first shows and empties the search controls, then rebuilds the tree,
		/// the question panel, the instructions and the picture. All of these look the ID up by
		/// name; an unknown name gives 0.
		/// </summary>
		private void cboxApparatus_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			tsbtbSearch.Visible = true;
			tsbSearch.Visible = true;
			tsbtbSearch.Text = string.Empty;
			this.sSearchCriteria = string.Empty;
			// Clears the previous apparatus's search state so the next search rebuilds hits
			// against the new tree instead of stepping through stale nodes.
			listSearchHitNodes.RemoveRange(0,listSearchHitNodes.Count);
			this.iHitListIndex = -1;

			// The tree is rebuilt from the database here; printing and searching later read this
			// tree rather than querying again.
			PopulateTreeView(tvTree,cbApparatus.Text);
			PopulateSampleForm(GetApparatusID(cbApparatus.Text));
			LoadInstructions(GetApparatusID(cbApparatus.Text));
			LoadApparatusImage(GetApparatusID(cbApparatus.Text));
			// Clears the tree selection, so the apparatus photo loaded just above stays in the
			// image pane until a node is picked.
			tvTree.SelectedNode = null;
			// From here BuildPage can run, since an apparatus name is selected.
			tsbPrint.Enabled = true;
			tsbFontCombo.Enabled = true;
			tsbFontLabel.Enabled = true;
		}

		/// <summary>
		/// Builds the photo path for an apparatus; for example, ID 7 gives "&lt;apparatus
		/// folder&gt;\Apparatus_7.jpg". If that file is absent, the picture box is hidden instead
		/// of showing the previous image.
		/// </summary>
		private void LoadApparatusImage(int iApparatusID)
		{
			// Returns when Load has not yet filled the folder path, leaving the picture as it is.
			if (this.sbApparatusImageDirectory.Length == 0) return;
			StringBuilder sbFileName = new StringBuilder();
			sbFileName.AppendFormat("{0}\\Apparatus_{1}.jpg",
				this.sbApparatusImageDirectory.ToString(),
				iApparatusID);

			// The file exists so open it
			if (System.IO.File.Exists(sbFileName.ToString()))
			{
				LoadApparatusImage(sbFileName.ToString());
			}
			else
			{
				this.pbPicture.Visible = false;
			}

		}

		/// <summary>
		/// Overload that takes the full path; it is chosen by argument type from the ID overload
		/// above, and it shows the box again after an earlier hide.
		/// </summary>
		private void LoadApparatusImage(string sFileName)
		{
			// The picture is copied out of the stream, so the file is not held open.
			System.IO.FileStream fs = System.IO.File.Open(sFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
			System.Drawing.Image src = System.Drawing.Image.FromStream(fs);
			System.Drawing.Image img = new System.Drawing.Bitmap(src);
			src.Dispose();
			fs.Close();
			this.pbPicture.Image = img;
			// Show the picture
			this.pbPicture.Visible = true;
		}

		/// <summary>
		/// Linear search for the first entry with this ID. Returns an empty string when none
		/// matches, which LoadInstructions treats as "use the default".
		/// </summary>
		private string GetInstructions(int iApparatusID)
		{
			string sInstructions = string.Empty;

			foreach (ApparatusInstructions ai in listApparatusInstructions)
			{
				if (ai.ApparatusID == iApparatusID)
				{
					sInstructions = ai.Instructions;
					break;
				}
			}

			return sInstructions;
		}

		/// <summary>
		/// loads instructions for a checklist based on an apparatus id, if not found then loads standard instructions
		/// </summary>
		/// <param name="iApparatusID">apparatus id</param>
		private void LoadInstructions(int iApparatusID)
		{
			try
			{
				// For example, apparatus 12 with no entry gets an empty string, so the ID -1 set
				// is fetched. If that set is missing too, the text stays empty.
				string sInstructions = GetInstructions(iApparatusID);

				// Falls back to the default set (ID -1) when the apparatus has no instructions or
				// an empty set.
				if (sInstructions.Length == 0)
				{
					sInstructions = GetInstructions(-1);
				}

				try
				{
                    // MySQL data stores backslashes as tildes, so they are restored before the
                    // text is parsed as RTF.
                    if( this.bIsMySQL )
                    {
                        sInstructions = sInstructions.Replace("~", "\\");
                    }

					// Setting Rtf throws on malformed RTF; the handler logs the text and shows a
					// fixed message instead.
					this.richTextBox2.Rtf = sInstructions;
				}
				catch (System.Exception rtfError)
				{
					// Writes three log entries to the working directory: a fixed line, the parser
					// message, and the raw text that failed.
					LogFile.WriteLog(m_sCWD,"Error loading instructions rich text");
					LogFile.WriteLog(m_sCWD,rtfError.Message);
					LogFile.WriteLog(m_sCWD,sInstructions);

					this.richTextBox2.Text = "Current instruction set is invalid!\n\n" +
						"Go to Apparatus Checks, Edit Instructions to edit these instructions.";
				}
			}
			catch (System.Exception Error)
			{
				// Other failures in this method surface as a message box instead of stopping the
				// selection handler.
				MessageBox.Show(Error.Message);
			}
		}

		/// <summary>
		/// Returns an empty string when the ID is not in the list, for example 0 for an unknown
		/// name. The panel heading is then blank.
		/// </summary>
		private string GetApparatusName(int iID)
		{
			string sApparatus = string.Empty;

			foreach (Apparatus app in listApparatus)
			{
				if (app.ID == iID)
				{
					sApparatus = app.ApparatusName;
					break;
				}
			}
			
			return sApparatus;
		}

		private int GetApparatusID(string sApparatus)
		{
			// Returns 0 when no apparatus has that name; the first match wins if names repeat.
			int iID = 0;

			foreach (Apparatus app in listApparatus)
			{
				if (app.ApparatusName == sApparatus)
				{
					iID = app.ID;
					break;
				}
			}
			
			return iID;
		}

		/// <summary>
		/// Looks up a compartment's ID from its apparatus and name. The name goes in as a bound
		/// parameter, and the integer apparatus ID is formatted into the SQL text.
		/// </summary>
		private int GetApparatus_CompartmentID(int iApparatusID, string sApparatusCompartment)
		{
			int iApparatusCompartmentID = 0;

			StringBuilder sbSQL = new StringBuilder();
			// SQL Server and MySQL take the named parameter @CompartmentName, while OleDb takes
			// the positional "?". The same text is therefore built for each provider, with only
			// this placeholder changed.
			sbSQL.AppendFormat("SELECT Apparatus_Compartments_id FROM Apparatus_Compartments WHERE Apparatus_id={0} AND Apparatus_Compartments_Name={1}",
				iApparatusID,
				(bIsSQLServer || bIsMySQL) ? "@CompartmentName" : "?");

			System.Data.DataSet dSet = new System.Data.DataSet("Apparatus");
			System.Data.SqlClient.SqlDataAdapter dASQL = null;
			System.Data.OleDb.OleDbDataAdapter dAOLE = null;
			MySql.Data.MySqlClient.MySqlDataAdapter dAMySQL = null;

			if (bIsSQLServer)
			{
				dASQL = new System.Data.SqlClient.SqlDataAdapter(sbSQL.ToString(),m_dbSQLconn);
				dASQL.SelectCommand.Parameters.AddWithValue("@CompartmentName", sApparatusCompartment);
				dASQL.Fill(dSet,"Apparatus");
			}
            else if (bIsMySQL)
			{
				dAMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
				dAMySQL.SelectCommand.Parameters.AddWithValue("@CompartmentName", sApparatusCompartment);
				dAMySQL.Fill(dSet, "Apparatus");
			}
			else
			{
				dAOLE = new System.Data.OleDb.OleDbDataAdapter(sbSQL.ToString(),m_dbconn);
				dAOLE.SelectCommand.Parameters.AddWithValue("?", sApparatusCompartment);
				dAOLE.Fill(dSet,"Apparatus");
			}

            // If several compartments share the name, the last row's ID is kept; with no row the
            // result is 0.
            foreach (DataRow row in dSet.Tables[0].Rows )
			{
				iApparatusCompartmentID = Convert.ToInt32(row["Apparatus_Compartments_id"]);
			}

			// Disposes the adapter for whichever branch created it; the same flags decide, so it
			// is never null here.
			if (bIsSQLServer)
			{
				dASQL.Dispose();
			}
            else if (bIsMySQL)
			{
				dAMySQL.Dispose();
			}
			else
			{
				dAOLE.Dispose();
			}

			dSet.Dispose();

			return iApparatusCompartmentID;
		}

		/// <summary>
		/// Rebuilds the additional-checklist panel: it removes the old controls, reads this
		/// apparatus's questions, and adds a bold heading with the apparatus name. Each question
		/// then gets an input control to the left and its text label at x, and required questions
		/// show in red. The panel is hidden while controls are added and shown at the end.
		/// </summary>
		private void PopulateSampleForm(int iApparatusID)
		{
			pnlAdditionalChecklist.Visible = false;
			int x = 130, y = 10;

			// Removing inside foreach changes the collection being enumerated, so the outer loop
			// repeats until the panel is empty.
			while (pnlAdditionalChecklist.Controls.Count > 0)
			{
				foreach (Control c in pnlAdditionalChecklist.Controls)
					pnlAdditionalChecklist.Controls.Remove(c);
			}
			pnlAdditionalChecklist.Refresh();

			List<ApparatusQuestion> questionList = new List<ApparatusQuestion>();

			// Questions come from the database on each selection; PrintAdditionalCheckList reads
			// them again rather than using this panel.
			myDB.GetApparatusQuestions(iApparatusID, ref questionList);

			Label head = new Label();
			head.Font = new System.Drawing.Font("Verdana",8, FontStyle.Bold);
			head.Location = new Point(x,y);
			head.Size = new Size(400, 20);
			head.Text = GetApparatusName(iApparatusID);

			pnlAdditionalChecklist.Controls.Add(head);

			// The heading sits at y 10, so the first question row starts at y 36.
			y += 26;

			foreach (ApparatusQuestion apparatusQuestion in questionList)
			{

				// Type 0 gets a three-state check box and type 1 a text box. Any other type gets
				// only its label. Control names carry the question ID, for example
				// "UserQuestion_5_TextBox".
				switch (apparatusQuestion.Type)
				{
					case 0:
						// Create a CheckBox control.
						CheckBox checkBox1 = new CheckBox();
						checkBox1.Name = "UserQuestion_" + apparatusQuestion.ID.ToString() + "_CheckBox";
						checkBox1.RightToLeft = RightToLeft.Yes;
						// Input controls sit left of the question text at x, which is why x starts
						// at 130.
						checkBox1.Location = new Point(x - (checkBox1.Size.Width + 10) , y - 2);
						checkBox1.ThreeState = true;

						pnlAdditionalChecklist.Controls.Add(checkBox1);

						break;

					case 1:
						TextBox textBox1 = new TextBox();
						textBox1.Name = "UserQuestion_" + apparatusQuestion.ID.ToString() + "_TextBox";
						// A default-width text box of 100 pixels is placed at 130 - 110 = 20,
						// ending 10 pixels before the label.
						textBox1.Location = new Point(x - (textBox1.Size.Width + 10), y - 2);

						pnlAdditionalChecklist.Controls.Add(textBox1);

						break;
				}

				Label label1 = new Label();
				label1.Name = "Question_" + apparatusQuestion.ID.ToString();
				label1.Width = 600;
				label1.Text = apparatusQuestion.Question;
				label1.ForeColor = apparatusQuestion.Required ? Color.Red : Color.Black;
				label1.Location = new Point(x, y);

				pnlAdditionalChecklist.Controls.Add(label1);

				// Each question moves y by its label height plus 10 pixels of spacing.
				y += label1.Size.Height + 10;
			}

			pnlAdditionalChecklist.Visible = true;
			pnlAdditionalChecklist.Refresh();
		}

		/// <summary>
		/// Clears the tree and fills it from the database in two levels. Compartment names come
		/// first, in name order. For each one, its ID is fetched, a root node is added, and then a
		/// second query adds its equipment, also in name order, as children. The tree ends fully
		/// expanded.
		/// </summary>
		private void PopulateTreeView(TreeView treeView, string sApparatus)
		{
			int iApparatusID = GetApparatusID(sApparatus);
			treeView.Nodes.Clear();
			treeView.Name = "Apparatus " + iApparatusID.ToString();

			StringBuilder sbSQL = new StringBuilder();
			// The apparatus ID is an integer, so it is formatted directly into the SQL; with an
			// unknown name it is 0.
			sbSQL.AppendFormat("SELECT Apparatus_Compartments_Name FROM Apparatus_Compartments WHERE Apparatus_id={0} ORDER BY Apparatus_Compartments_Name",
				iApparatusID);

			System.Data.DataSet dSet = new System.Data.DataSet("Apparatus_Compartments");
			System.Data.SqlClient.SqlDataAdapter dASQL = null;
			System.Data.OleDb.OleDbDataAdapter dAOLE = null;
			MySql.Data.MySqlClient.MySqlDataAdapter dAMySQL = null;


			if (bIsSQLServer)
			{
				dASQL = new System.Data.SqlClient.SqlDataAdapter(sbSQL.ToString(),m_dbSQLconn);
				dASQL.Fill(dSet,"Apparatus_Compartments");
			}
            else if (bIsMySQL)
			{
				dAMySQL = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
				dAMySQL.Fill(dSet, "Apparatus_Compartments");
			}
			else
			{
				dAOLE = new System.Data.OleDb.OleDbDataAdapter(sbSQL.ToString(),m_dbconn);
				dAOLE.Fill(dSet,"Apparatus_Compartments");
			}

			foreach (DataRow dRow in dSet.Tables[0].Rows)
			{
				string sApparatusCompartment = dRow["Apparatus_Compartments_Name"].ToString();
				// The result of Replace is discarded, so the name passed on keeps its quotes;
				// GetApparatus_CompartmentID binds it as a parameter.
				sApparatusCompartment.Replace("'","''");

				// One query per compartment to recover its ID from the name; compartment nodes
				// carry that ID in Tag and equipment nodes carry Equipment_id.
				int iApparatusCompartmentID = GetApparatus_CompartmentID(iApparatusID,sApparatusCompartment);

				TreeNode parentNode = new TreeNode(sApparatusCompartment);
				treeView.Nodes.Add(parentNode);
				// Compartment Tags hold the ID as a string, while equipment Tags hold the raw
				// column value. tvTree_AfterSelect converts both with Convert.ToInt32.
				parentNode.Tag = iApparatusCompartmentID.ToString();

				sbSQL.Length = 0;
				// Equipment is matched on both the apparatus and the compartment ID, so a
				// compartment ID of 0 from an unmatched name finds only rows stored with
				// compartment 0.
				sbSQL.AppendFormat("SELECT * FROM Equipment WHERE Equipment_Apparatus_id={0} AND Equipment_Apparatus_Compartment_id = {1} ORDER BY Equipment_Name",
					iApparatusID,
					iApparatusCompartmentID);

				System.Data.DataSet dSet1 = new System.Data.DataSet("Equipment");
				System.Data.SqlClient.SqlDataAdapter dASQL1 = null;
				System.Data.OleDb.OleDbDataAdapter dAOLE1 = null;
				MySql.Data.MySqlClient.MySqlDataAdapter dAMySQL1 = null;

				if (bIsSQLServer)
				{
					dASQL1 = new System.Data.SqlClient.SqlDataAdapter(sbSQL.ToString(),m_dbSQLconn);
					dASQL1.Fill(dSet1,"Equipment");
				}
                else if (bIsMySQL)
				{
					dAMySQL1 = new MySql.Data.MySqlClient.MySqlDataAdapter(sbSQL.ToString(), m_MySQLconn);
					dAMySQL1.Fill(dSet1, "Equipment");
				}
				else
				{
					dAOLE1 = new System.Data.OleDb.OleDbDataAdapter(sbSQL.ToString(),m_dbconn);
					dAOLE1.Fill(dSet1,"Equipment");
				}

				// The fill above creates a single table, so this outer loop runs once per
				// compartment.
				foreach (System.Data.DataTable table in dSet1.Tables)
				{
					foreach (DataRow dRow1 in table.Rows )
					{
						TreeNode childNode = new TreeNode(dRow1["Equipment_Name"].ToString());
						parentNode.Nodes.Add(childNode);
						childNode.Tag = dRow1["Equipment_id"];
					}
				}

				if (bIsSQLServer)
				{
					dASQL1.Dispose();
				}
                else if (bIsMySQL)
				{
					dAMySQL1.Dispose();
				}
				else
				{
					dAOLE1.Dispose();
				}

				dSet1.Dispose();
			}
			// The outer adapter is disposed only after every compartment has been processed,
			// because the loop reads rows from its DataSet.
			if (bIsSQLServer)
			{
				dASQL.Dispose();
			}
            else if (bIsMySQL)
			{
				dAMySQL.Dispose();
			}
			else
			{
				dAOLE.Dispose();
			}

			dSet.Dispose();

			treeView.ExpandAll();
			treeView.AllowDrop = true;
		}

		/// <summary>
		/// Used as eventhandler to handle when tho toolBar1 is clicked.
		/// </summary>
		/// <param name="sender">The object that sent this event</param>
		/// <param name="e">The arguments that are passed from the toolBar1 control on a button click.</param>
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e) 
		{
			// Same guard as tsbPrint_Click: no PDF is built unless an apparatus name is selected.
			if ((e.Button.Text == "Print")  && (cbApparatus.Text.Length > 0)) 
			{
				BuildPage();
			}
		}

		#endregion initialization and loading

		#region PDF stuff

		/// <summary>
		/// Builds the PDF and opens it, in this order: take line height from the font combo, create
		/// a temp file and open the document, read the page edges, create the fonts, draw the first
		/// header, print the inventory and additional lists in the chosen order, and add an
		/// instructions page. It then closes the document, moves the file to m_sCWD, and starts the
		/// viewer. Every drawing call uses the fields set here.
		/// </summary>
		private void BuildPage()
		{
			string sTempFile = string.Empty;
			string sDest = string.Empty;

			StringBuilder sbFileName = new StringBuilder();
			// Time stamp plus process id keeps names distinct across runs and across instances
			// started in the same second.
			sbFileName.AppendFormat("{0}{1}_{2}_{3}.PDF",
				m_sCWD,
				"Apparatus_Checklist",
				DateTime.Now.ToString("MM-dd-yyyy_HHmmss"),
				Process.GetCurrentProcess().Id.ToString());

			// Page numbering restarts for each PDF, because WritePageHeader raises iPageNo before
			// drawing.
			iPageNo = 0;
			// Font size chosen on the toolbar doubles as line spacing in points; the combo only
			// offers 8 to 16, so Convert cannot fail once an index is selected.
			iLineHeight = Convert.ToInt32(this.tsbFontCombo.Text);

			sTempFile = string.Empty;
			sDest = string.Empty;

			// The PDF is built in a temp file and moved to its final name only after Close, so a
			// failed build never leaves a partial checklist under the real name.
			sTempFile = System.IO.Path.GetTempFileName();

			//
			// creation of the document
			Document document = new Document();
			// creation of the different writers
			PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(sTempFile, FileMode.Create));
			document.AddTitle("Apparatus Checklist");
			document.AddAuthor("Example Vendor");

			document.Open();
			try
			{
				#region Variables
				// With iTextSharp's default A4 page and 36-point margins, these are 806, 36, 36
				// and 559.
				iTop = document.Top;
				iBottom = document.Bottom;
				iLeft = document.Left;
				iRight = document.Right;
				// Half the text width, used as the X of the second item column; it is not offset
				// by iLeft, so it equals the true centre only when the left margin is zero.
				iCenter = (iRight-iLeft)/2;

				// Fifth of the right edge, used as the X for value columns in WriteText; for
				// example a right edge of 559 gives columns near 112, 229, 340, 472 and 559.
				ColWidth5 = iRight/5;
				Col1of5 = ColWidth5 - 18;
				Col2of5 = ColWidth5*2 + 5;
				Col3of5 = ColWidth5*3 + 5;
				Col4of5 = ColWidth5*4 + 25;
				Col5of5 = ColWidth5*5;
				#endregion

				// All text, rules and tables are drawn at absolute positions on this direct
				// content. The document flow is used only for NewPage and the header images.
				PdfContentByte cbDetail = writer.DirectContent;

				// Standard PDF fonts in code page 1252, not embedded. Any character outside that
				// code page cannot be shown.
				bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
				bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);
				bfSymbol = BaseFont.CreateFont(BaseFont.ZAPFDINGBATS, BaseFont.CP1252, false);

				// The first page's header; later pages get theirs from CheckForPageBreak or from
				// the bSecond branches.
				WritePageHeader(document, cbDetail,cbApparatus.Text,myAppSettings.TitleBarText);

				cbDetail.SetFontAndSize(bf, 10);

				// Whichever list prints second gets bSecond so it starts on its own page with a
				// header.
				if (this.cbPrintFirst.Checked) 
				{
					PrintAdditionalCheckList(document,cbDetail,false);
					PrintInventoryCheckList(document,cbDetail,true);
				}
				else
				{
					PrintInventoryCheckList(document,cbDetail,false);
					PrintAdditionalCheckList(document,cbDetail,true);
				}

				if (richTextBox2.Text.Length > 0)
				{
					document.NewPage();

					WritePageHeader(document, cbDetail, cbApparatus.Text, myAppSettings.TitleBarText);
					WriteHeading(cbDetail, "Apparatus Checklist Instructions for " + cbApparatus.Text);

					// Leaves one extra blank line between the heading and the first paragraph.
					iAdjustTop += this.iLineHeight;
					// Splits on line feed only; TrimEnd then drops the carriage return of CRLF
					// text.
					string[] sInst = richTextBox2.Text.Split('\n');
					foreach (string sParagraph in sInst)
					{
						// Each line of the box becomes its own call, indented 5 points and wrapped
						// at 110 characters, with page breaks checked as lines are written.
						WriteColumnToWidth(document, cbDetail, sParagraph.TrimEnd('\r'), iLeft + 5, 0, 110, true, cbApparatus.Text);
					}
					// Footer for the last instructions page; earlier pages get theirs inside
					// CheckForPageBreak.
					WritePageTrailer(cbDetail);
				}

				// close the document
				document.Close();

				// File.Move throws when the target exists, so any earlier file with the same name
				// is removed first.
				if (System.IO.File.Exists(sbFileName.ToString()))
				{
					System.IO.File.Delete(sbFileName.ToString());
				}

				sDest = string.Empty;
				try
				{
					sDest = System.IO.Path.GetDirectoryName(sbFileName.ToString());

					if (!System.IO.Directory.Exists(sDest))
						System.IO.Directory.CreateDirectory(sDest);
				}
				catch (System.Exception)
				{
					throw new System.Exception("Could not create Image File Path, or part of the path name was invalid: " + sDest);
				}

				// The temp file is closed by Document.Close above, so it can be moved here.
				System.IO.File.Move(sTempFile, sbFileName.ToString());

				// Opens the file with the program read from the registry at load; if that lookup
				// failed sAdobeExe is empty and Start throws.
				System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(this.sAdobeExe, "\"" + sbFileName.ToString() + "\"");

				System.Diagnostics.Process pr = new System.Diagnostics.Process();
				pr.StartInfo = info;
				pr.Start();
			}
			catch (DocumentException de)
			{
				// The close is wrapped so that a second failure while closing cannot replace the
				// original exception, which is passed on to the caller.
				try 
				{
					document.Close();
				}
				catch (System.Exception) { }
				throw de;
			}
			catch (System.IO.IOException ioe)
			{
				try 
				{
					document.Close();
				}
				catch (System.Exception) { }
				throw ioe;
			}
		}

		/// <summary>
		/// Prints two parts. The first is an Apparatus Items table with a blank value line for each
		/// reading flagged on the apparatus: service due, fuel, mileage, pump hours, engine hours
		/// and O2. The second is each compartment from the on-screen tree, with its equipment drawn
		/// as check boxes two to a row. bSecond starts the table on a fresh page with a header.
		/// </summary>
		private void PrintInventoryCheckList(Document document, PdfContentByte cbDetail, bool bSecond)
		{
			#region Apparatus items
			// Every list entry with the selected name is printed, so two apparatus sharing a name
			// give two tables.
			foreach (Apparatus app in listApparatus)
			{
				if (app.ApparatusName == cbApparatus.Text)
				{
					// With none of the six flags set, the table and its heading are skipped
					// entirely, and printing goes straight to the compartments.
					if (app.EngineHours || app.FuelLevel ||
						app.Mileage || app.O2Level ||
						app.PumpHours || app.ServiceDue)
					{
						if (bSecond)
						{
							document.NewPage();
							WritePageHeader(document, cbDetail, cbApparatus.Text, myAppSettings.TitleBarText);
						}

						WriteHeading(cbDetail, "Apparatus Items");

						#region PdfPTable
						PdfPTable table1 = null;
						table1 = new PdfPTable(2);
						table1.TotalWidth = iRight - iLeft;
						table1.WidthPercentage = 100;
						table1.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
						table1.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
						table1.DefaultCell.BorderWidth = 0;
						// Two equal columns: the label on the left, and on the right an empty cell
						// whose 0.5-point bottom border gives a line to write on.
						float[] widths = new float[] { 50, 50 };
						table1.SetWidths(widths);

						iTextSharp.text.Font f8b1 = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
						iTextSharp.text.Font f81 = FontFactory.GetFont("Helvetica", 8);

						table1.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
						table1.AddCell(new Phrase("", f8b1));

						table1.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
						table1.AddCell(new Phrase("", f8b1));

						// Writes only the empty first row so the table is positioned before data
						// rows exist; the returned Y is turned back into an offset from iTop, so
						// iAdjustTop always measures downward from the top margin.
						iAdjustTop = (int)this.iTop - (int)table1.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cbDetail);

						table1.HeaderRows = 1;
						// Row counter used only for shading; it starts at 1 so the first data row
						// is shaded.
						int iCount = 1;

						if (app.ServiceDue)
						{
							// Odd rows get 0.90 gray and even rows white. For example, with only
							// Fuel Level and Mileage set, Fuel is shaded and Mileage is not.
							if ((iCount % 2) == 1) table1.DefaultCell.GrayFill = 0.90f; else table1.DefaultCell.GrayFill = 1f;

							table1.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
							table1.AddCell(new Phrase("Service Due:", f81));

							table1.DefaultCell.BorderWidthBottom = 0.5f;
							table1.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
							table1.AddCell(new Phrase("", f81));

							table1.DefaultCell.BorderWidthBottom = 0f;

							iCount++;
						}

						if (app.FuelLevel)
						{
							if ((iCount % 2) == 1) table1.DefaultCell.GrayFill = 0.90f; else table1.DefaultCell.GrayFill = 1f;

							table1.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
							table1.AddCell(new Phrase("Fuel Level:", f81));

							table1.DefaultCell.BorderWidthBottom = 0.5f;
							table1.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
							table1.AddCell(new Phrase("", f81));

							table1.DefaultCell.BorderWidthBottom = 0f;

							iCount++;
						}

						if (app.Mileage)
						{
							if ((iCount % 2) == 1) table1.DefaultCell.GrayFill = 0.90f; else table1.DefaultCell.GrayFill = 1f;

							table1.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
							table1.AddCell(new Phrase("Mileage:", f81));

							table1.DefaultCell.BorderWidthBottom = 0.5f;
							table1.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
							table1.AddCell(new Phrase("", f81));

							table1.DefaultCell.BorderWidthBottom = 0f;

							iCount++;
						}

						if (app.PumpHours)
						{
							if ((iCount % 2) == 1) table1.DefaultCell.GrayFill = 0.90f; else table1.DefaultCell.GrayFill = 1f;

							table1.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
							table1.AddCell(new Phrase("Pump Hours:", f81));

							table1.DefaultCell.BorderWidthBottom = 0.5f;
							table1.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
							table1.AddCell(new Phrase("", f81));

							table1.DefaultCell.BorderWidthBottom = 0f;

							iCount++;
						}

						if (app.EngineHours)
						{
							if ((iCount % 2) == 1) table1.DefaultCell.GrayFill = 0.90f; else table1.DefaultCell.GrayFill = 1f;

							table1.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
							table1.AddCell(new Phrase("Engine Hours:", f81));

							table1.DefaultCell.BorderWidthBottom = 0.5f;
							table1.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
							table1.AddCell(new Phrase("", f81));

							table1.DefaultCell.BorderWidthBottom = 0f;

							iCount++;
						}

						if (app.O2Level)
						{
							if ((iCount % 2) == 1) table1.DefaultCell.GrayFill = 0.90f; else table1.DefaultCell.GrayFill = 1f;

							table1.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
							table1.AddCell(new Phrase("O2 Level:", f81));

							table1.DefaultCell.BorderWidthBottom = 0.5f;
							table1.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
							table1.AddCell(new Phrase("", f81));

							table1.DefaultCell.BorderWidthBottom = 0f;

							iCount++;
						}

						// Writes every row including the blank header row again; the header was
						// drawn above at the same starting offset, so the data rows begin below
						// it.
						iAdjustTop = (int)this.iTop - (int)table1.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
						// Two blank lines separate the table from the first compartment.
						iAdjustTop += this.iLineHeight * 2;
						#endregion PdfPTable
					}
				}
			}
			#endregion


			#region Print Inventory and Instruction
			// Printed from the tree nodes, so the PDF lists what the last apparatus selection
			// loaded, in the same order.
			foreach (TreeNode node in tvTree.Nodes)
			{
				// Checked before each heading, so a compartment heading is never drawn below the
				// break line.
				CheckForPageBreak(document, cbDetail, cbApparatus.Text, node.Text);

				WriteHeading(cbDetail, node.Text);

				iAdjustTop += this.iLineHeight;

				int iTest = 1;
				// Trace with three items: the first goes left and iTest becomes 2; the second goes
				// at the centre, iTest wraps to 1, the row advances and a break is checked. The
				// third goes left and iTest becomes 2. After the loop, two line heights are added.
				foreach (TreeNode childNode in node.Nodes)
				{
					// Items go two to a row: the first at the left margin, the second at the page
					// centre; the row only advances after the second item.
					WriteCheckMark(cbDetail, false, childNode.Text, ((iTest == 1) ? iLeft : iCenter));

					iTest++;
					if (iTest > 2)
					{
						iTest = 1;
						iAdjustTop += this.iLineHeight;
					}

					// Page breaks are checked only at the start of a new row so a pair is never
					// split across pages.
					if (iTest==1)
						CheckForPageBreak(document, cbDetail, cbApparatus.Text, node.Text);
				}

				// Adds one line height when the last row held a single item (iTest 2), two when
				// the row was already closed (iTest 1), so a gap always follows the compartment.
				iAdjustTop += this.iLineHeight * iTest;
			}
			#endregion

			// One footer, for the last page of this section; footers for earlier pages come from
			// CheckForPageBreak.
			WritePageTrailer(cbDetail);
		}

		/// <summary>
		/// Prints the apparatus's questions as a two-column table: 85% for the question text and
		/// 15% for the answer spot. Type 0 questions get a ZapfDingbats box, and others get an
		/// empty cell underlined for writing. Nothing is printed, not even a footer, when the
		/// apparatus has no questions.
		/// </summary>
		private void PrintAdditionalCheckList(Document document, PdfContentByte cbDetail, bool bSecond)
		{
			#region Misc Additional Checklist
			List<ApparatusQuestion> questionList = new List<ApparatusQuestion>();

			// Questions are read again from the database, so the PDF lists the current rows and no
			// values typed into the panel.
			myDB.GetApparatusQuestions(GetApparatusID(cbApparatus.Text), ref questionList);
			if (questionList.Count > 0)
			{
				if (bSecond)
				{
					document.NewPage();
					WritePageHeader(document, cbDetail, cbApparatus.Text, myAppSettings.TitleBarText);
				}

				WriteHeading(cbDetail, "Additional checklist for " + cbApparatus.Text);

				iAdjustTop += this.iLineHeight;

				#region PdfPTable
				PdfPTable table1 = null;
				table1 = new PdfPTable(2);
				table1.TotalWidth = iRight - iLeft;
				table1.WidthPercentage = 100;
				table1.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
				table1.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
				table1.DefaultCell.BorderWidth = 0;
				float[] widths = new float[] { 85, 15 };
				table1.SetWidths(widths);

				iTextSharp.text.Font fontBold8 = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
				iTextSharp.text.Font font8 = FontFactory.GetFont("Helvetica", 8);
				iTextSharp.text.Font fontDingbats8 = FontFactory.GetFont("ZapfDingbats", 8);

				table1.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
				table1.AddCell(new Phrase("", fontBold8));

				table1.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
				table1.AddCell(new Phrase("", fontBold8));

				// Places the blank first row and turns the returned Y back into an offset from
				// iTop, as in the inventory table.
				iAdjustTop = (int)this.iTop - (int)table1.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cbDetail);

				// Marks row 0 as a header row, so it counts toward the index at which the data
				// rows start.
				table1.HeaderRows = 1;

				int iCount = 1;
				foreach (ApparatusQuestion apparatusQuestion in questionList)
				{
					// Checked before each question; a true result means a new page has been
					// started, and this section then writes its own continued heading.
					if (CheckForPageBreak(document, cbDetail, cbApparatus.Text, ""))
					{
						WriteHeading(cbDetail, "Additional checklist for " + cbApparatus.Text + " - Continued");

						table1.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
						table1.AddCell(new Phrase("", fontBold8));

						table1.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
						table1.AddCell(new Phrase("", fontBold8));

						iCount++;

						// After a page break the blank header cells are added as a data row and
						// iCount is advanced past them, so WriteSelectedRows starting at iCount-1
						// draws only that spacer row on the new page before the next question.
						iAdjustTop = (int)this.iTop - (int)table1.WriteSelectedRows(iCount-1, -1, iLeft, iTop - iAdjustTop, cbDetail);
					}

					// Shading applies to odd rows; the fill is set before the two cells are added
					// and reset afterwards so it covers exactly one row.
					if ((iCount % 2) == 1) table1.DefaultCell.GrayFill = 0.90f;

					if (apparatusQuestion.Type == 0)
					{
						table1.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
						table1.AddCell(new Phrase(apparatusQuestion.Question, font8));

						table1.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
						table1.AddCell(new Phrase("o", fontDingbats8));
					}
					else
					{
						table1.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
						table1.AddCell(new Phrase(apparatusQuestion.Question, font8));

						table1.DefaultCell.BorderWidthBottom = 0.5f;
						table1.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
						table1.AddCell(new Phrase("", font8));

						table1.DefaultCell.BorderWidthBottom = 0f;
					}

					if ((iCount % 2) == 1) table1.DefaultCell.GrayFill = 1f;

					iCount++;
					// Draws only the row just added: rows are written one at a time from index
					// iCount-1 so each question lands at the current iAdjustTop and page breaks
					// can be checked between them.
					iAdjustTop = (int)this.iTop - (int)table1.WriteSelectedRows(iCount-1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				}

				// The footer on the last page of this section.
				WritePageTrailer(cbDetail);

				#endregion PdfPTable
			}
			#endregion Misc Additional Checklist
		}

		/// <summary>
		/// Starts a page layout. It draws the title text, "Apparatus Checklist" and the apparatus
		/// name, places the logo on the left and the apparatus photo on the right, draws a rule,
		/// and leaves two blank lines. Trace with an apparatus name and line height 8: iAdjustTop
		/// goes 2, 17, 32, is raised to 60, becomes 65 at the rule, and ends at 81.
		/// </summary>
		private void WritePageHeader(Document document, PdfContentByte cbDetail, string sApparatus, string sDepartmentName)
		{
			this.iPageNo++;
			// Each page restarts vertical layout here; every later write measures its Y as iTop -
			// iAdjustTop.
			this.iAdjustTop = 2;

			cbDetail.BeginText();
			cbDetail.SetFontAndSize(this.bfHeading, 12);
			// This first line is drawn at iTop itself; the starting offset of 2 is never applied
			// to it.
			cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sDepartmentName, this.iLeft + 80, this.iTop, 0); 
			cbDetail.EndText();

			this.iAdjustTop += 15;
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(this.bfHeading, 14);
			cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Apparatus Checklist", this.iLeft + 80, this.iTop - this.iAdjustTop, 0); 
			cbDetail.EndText();

			// Without an apparatus name, the third line is skipped and the offset is still lifted
			// to 60 below.
			if (sApparatus.Length > 0)
			{
				this.iAdjustTop += 15;
				cbDetail.BeginText();
				cbDetail.SetFontAndSize(this.bf, 12);
				cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Apparatus: " + sApparatus, this.iLeft + 80, this.iTop - this.iAdjustTop, 0); 
				cbDetail.EndText();
			}

			if (myAppSettings.Logo.Length > 0)
			{
				// The logo setting is appended to the working directory with no separator added.
				string sTitleImageFileName = this.m_sCWD + myAppSettings.Logo;
				AddImage(document, sTitleImageFileName, this.iLeft, this.iTop - 60);
			}

			// Looks for the photo under the working directory, not the shared image folder used on
			// screen, so a photo stored only in the shared folder does not appear in the PDF.
			string sPicture = GetApparatusPhoto(this.m_sCWD,GetApparatusID(sApparatus));
			if (sPicture.Length > 0)
			{
				AddImage(document,sPicture,this.iRight - 75,this.iTop - 60);
			}

			// Both images are 60 points tall at most from iTop - 60, so the rule is pushed below
			// them even when only two text lines were written.
			if (this.iAdjustTop < 60) 
				this.iAdjustTop = 60;

			this.iAdjustTop += 5;
			cbDetail.MoveTo(iLeft, iTop-this.iAdjustTop);
			cbDetail.LineTo(iRight, iTop-this.iAdjustTop);
			cbDetail.Stroke();
			iAdjustTop += iLineHeight * 2;
		}

		/// <summary>
		/// Returns the full path of "&lt;sCWD&gt;ApparatusImages\Apparatus_&lt;ID&gt;.jpg" when
		/// that file exists, otherwise an empty string, which the header treats as "no photo".
		/// </summary>
		private string GetApparatusPhoto(string sCWD, int iApparatusID)
		{
			string sResult = string.Empty;

			try
			{
				System.Text.StringBuilder sbFileName = new System.Text.StringBuilder();
				sbFileName.AppendFormat("{0}ApparatusImages\\Apparatus_{1}.jpg",
					sCWD,
					iApparatusID);

				if (System.IO.File.Exists(sbFileName.ToString()))
				{
					sResult = sbFileName.ToString();
				}
			}
			catch (System.Exception ImgEx) 
			{
				// A failure while checking the path is shown to the user, and the header is then
				// drawn without the photo.
				MessageBox.Show(ImgEx.Message);
			}

			return sResult;
		}

		/// <summary>
		/// Draws the footer: a rule 20 points above the bottom margin, then a three-column row with
		/// the page number, a fixed credit line and today's short date.
		/// </summary>
		private void WritePageTrailer(PdfContentByte cbDetail)
		{
			cbDetail.MoveTo(iLeft, iBottom+20);
			cbDetail.LineTo(iRight, iBottom+20);
			cbDetail.Stroke();

			#region PdfPTable
			PdfPTable table1 = null;
			table1 = new PdfPTable(3);
			table1.TotalWidth = iRight - iLeft;
			table1.WidthPercentage = 100;
			table1.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
			table1.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
			table1.DefaultCell.BorderWidth = 0;
			// Column widths 20:60:20 of the text width; only their ratio matters.
			float[] widths = new float[] { 20, 60, 20 };
			table1.SetWidths(widths);
				
			iTextSharp.text.Font font8 = FontFactory.GetFont("Helvetica", 8);
				
			table1.AddCell(new Phrase("Page " + iPageNo.ToString(), font8));

			table1.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
			table1.AddCell(new Phrase("Report generated by Example Vendor www.vendor.example", font8));

			table1.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
			table1.AddCell(new Phrase(DateTime.Now.ToShortDateString(), font8));

			// Positions the footer from the bottom margin; iAdjustTop is overwritten afterwards,
			// so anything written after the trailer must start a new page.
			iAdjustTop = (int)this.iTop - (int)table1.WriteSelectedRows(0, 1, iLeft, iBottom+20, cbDetail);
			#endregion PdfPTable
		}

		/// <summary>
		/// Draws one checklist item at iPosition: a box glyph 5 points in, an optional mark over
		/// it, and the label 25 points in, all on the current line. The size is read from the font
		/// combo on every call, and the caller moves to the next line.
		/// </summary>
		private void WriteCheckMark(PdfContentByte cbDetail, bool bData, string sLabel, float iPosition)
		{
			cbDetail.BeginText();
			// ZapfDingbats is drawn with the "o" glyph as the empty box; a second glyph is
			// overlaid at the same spot only when bData is true.
			cbDetail.SetFontAndSize(this.bfSymbol, Convert.ToInt32(this.tsbFontCombo.Text));
			cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "o", iPosition + 5, iTop - iAdjustTop, 0); 
			cbDetail.EndText();
			StringBuilder sbData = new StringBuilder();
			// When bData is false this is an empty string, so the second text block draws nothing.
			sbData.AppendFormat("{0}",(bData ? "4" : ""));

			cbDetail.BeginText();
			cbDetail.SetFontAndSize(this.bfSymbol, Convert.ToInt32(this.tsbFontCombo.Text));
			cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sbData.ToString(), iPosition + 5, iTop - iAdjustTop, 0); 
			cbDetail.EndText();

			cbDetail.BeginText();
			cbDetail.SetFontAndSize(this.bf, Convert.ToInt32(this.tsbFontCombo.Text));
			cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sLabel, iPosition + 25, iTop - iAdjustTop, 0); 
			cbDetail.EndText();
		}

		/// <summary>
		/// Draws a label at the left margin and its value at the second of five columns, both in
		/// 10-point text, then moves down 12 points regardless of the chosen font size.
		/// </summary>
		private void WriteText(PdfContentByte cbDetail, string sLabel, string sValue)
		{
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(bf, 10);
			cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sLabel, iLeft + 5, iTop - iAdjustTop, 0); 
			cbDetail.EndText();

			cbDetail.BeginText();
			cbDetail.SetFontAndSize(this.bf, 10);
			cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sValue, Col2of5, iTop-iAdjustTop, 0); 
			cbDetail.EndText();

			iAdjustTop += 12;
		}

		/// <summary>
		/// Draws a bold heading two points larger than the chosen size and moves down by the line
		/// height plus 2. For example, size 8 gives 10-point text and a 10-point step.
		/// </summary>
		private void WriteHeading(PdfContentByte cbDetail, string sLabel)
		{
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(this.bfHeading, Convert.ToInt32((this.tsbFontCombo.Text)) + 2);
			cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sLabel, iLeft + 5, iTop - iAdjustTop, 0); 
			cbDetail.EndText();

			iAdjustTop += iLineHeight+2;
		}

		private void WriteColumnToWidth(Document document, PdfContentByte cbDetail, string sLongString, float lX, int iRotation, int iWidth, bool bBreak, string sApparatus)
		{
            // A paragraph within iWidth characters is drawn on one line and followed by a 20-point
            // gap; longer ones are wrapped by words at 12 points per line.
            string[] sParagraphs = sLongString.Split(new char[] { '\n', '\r' });
            // Running character count of the current wrapped line, each word adding its length
            // plus one for the space after it. For example, with 110 as the width and nine-letter
            // words, each word adds 10, so a line is emitted after the eleventh word.
            int iProcessedLineLen = 0;

            StringBuilder sbLine = new StringBuilder();
            foreach (string sParagraph in sParagraphs)
            {
                if (sParagraph.Length > iWidth)
                {
                    string[] sWords = sParagraph.Split(' ');

                    foreach (string sWord in sWords)
                    {
                        iProcessedLineLen = iProcessedLineLen + sWord.Length + 1;
                        sbLine.AppendFormat("{0} ", sWord);
                        // Counts characters, not measured width, and breaks after the word that
                        // reaches the limit, so a wrapped line can run a word past iWidth.
                        if (iProcessedLineLen >= iWidth)
                        {
                            cbDetail.BeginText();
                            cbDetail.SetFontAndSize(bf, 10);
                            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sbLine.ToString().Trim(), lX, iTop - iAdjustTop, iRotation);
                            cbDetail.EndText();

                            iAdjustTop += 12;

                            // When bBreak is set, a page break can happen between any two wrapped
                            // lines, and the new page has no continued heading because the
                            // compartment name is empty.
                            if (bBreak)
                            {
                                CheckForPageBreak(document, cbDetail, sApparatus, "");
                            }

                            iProcessedLineLen = 0;
                            sbLine.Length = 0;
                        }
                    }
                    // Flushes the words left after the last full line.
                    if (sbLine.Length > 0)
                    {
                        cbDetail.BeginText();
                        cbDetail.SetFontAndSize(bf, 10);
                        cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sbLine.ToString().Trim(), lX, iTop - iAdjustTop, iRotation);
                        cbDetail.EndText();

                        iAdjustTop += 12;

                        if (bBreak)
                        {
                            CheckForPageBreak(document, cbDetail, sApparatus, "");
                        }
                        sbLine.Length = 0;
                    }
                }
                else
                {
                    cbDetail.BeginText();
                    cbDetail.SetFontAndSize(bf, 10);
                    cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sParagraph, lX, iTop - iAdjustTop, iRotation);
                    cbDetail.EndText();

                    // Short paragraphs, including empty ones, move down 20 points, more than the
                    // 12 used between wrapped lines, so they read as separate paragraphs.
                    iAdjustTop += 20;

                    if (bBreak)
                    {
                        CheckForPageBreak(document, cbDetail, sApparatus, "");
                    }
                }
            }
		}

		/// <summary>
		/// Places an image file at absolute X, Y, its lower-left corner, after scaling it to fit a
		/// 75 by 75 point box. A missing file is skipped without error.
		/// </summary>
		private void AddImage(Document document, string sImageFileName, float X, float Y)
		{
			if (File.Exists(sImageFileName))
			{
				iTextSharp.text.Image examplePNG = iTextSharp.text.Image.GetInstance(sImageFileName);
				float fScaleW, fScaleH;
				GetImageScale(examplePNG,75f, 75f, out fScaleW, out fScaleH);
				examplePNG.ScaleAbsolute(fScaleW, fScaleH);
				examplePNG.SetAbsolutePosition(X,Y);
				document.Add(examplePNG);
			}
		}

		/// <summary>
		/// get the scale from the original image and check if it meets our maximum width and height
		/// </summary>
		/// <remarks>Aspect ratio will be adhered to</remarks>
		/// <param name="Original">iTextSharp.text.Image</param>
		/// <param name="fMaxWidth">[float] maximum allowed width</param>
		/// <param name="fMaxHeight">[float] maximum allowed height</param>
		/// <param name="fScaleWidth">[float] out'd value for the new width of the scaled image</param>
		/// <param name="fScaleHeight">[float] out'd value for the new height of the scaled image</param>
		private static void GetImageScale(iTextSharp.text.Image Original, float fMaxWidth, float fMaxHeight, out float fScaleWidth, out float fScaleHeight)
		{
			// Presume defaults (Typical for thumbnails)
			fScaleWidth = 0;
			fScaleHeight = 0;

			// Check if there's a valid image
			if (Original != null)
			{
				// Example: a 300 by 200 landscape image gives ratio 0.667, width 75 and height 50.
				// A 200 by 400 portrait image gives ratio 0.5, height 75 and width 37. A square
				// image takes the landscape branch and becomes 75 by 75.
				float fWidth = Original.Width;
				float fHeight = Original.Height;
				double dRatio = 0;

				// Find the point of biggest change
				if (fHeight > fWidth)
				{
					// ## This is the "portrait" image section.
					// ## Best fit based on the HEIGHT of the image
					dRatio = (double)fWidth / (double)fHeight;
					fScaleHeight = fMaxHeight;
					// The int cast truncates, so scaled sides are whole points, rounded down.
					fScaleWidth = (int)(fScaleHeight * dRatio);

					// If width exceeds the max, resort to a width fit
					if (fScaleWidth > fMaxWidth)
					{
						fScaleWidth = fMaxWidth;
						dRatio = (double)fHeight / (double)fWidth;
						fScaleHeight = (int)(fScaleWidth * dRatio);
					}
				}
				else
				{
					// This is the "landscape" image section.
					// Best fit based on the WIDTH of the image
					dRatio = (double)fHeight / (double)fWidth;
					fScaleWidth = fMaxWidth;
					fScaleHeight = (int)(fScaleWidth * dRatio);

					// If heigth exceeds the max, resort to a height fit
					if (fScaleHeight > fMaxHeight)
					{
						fScaleHeight = fMaxHeight;
						dRatio = (double)fWidth / (double)fHeight;
						fScaleWidth = (int)(fScaleHeight * dRatio);
					}
				}
			}
		}

		/// <summary>
		/// Returns true after starting a new page, so the caller can add its own heading. On the
		/// default A4 page, with iTop 806 and iBottom 36, a break happens once iAdjustTop passes
		/// 720. The old page gets its footer first, and the new one gets a header and, when a
		/// compartment name is given, a continued heading.
		/// </summary>
		private bool CheckForPageBreak(Document document, PdfContentByte cbDetail, string sApparatus, string sCompartment)
		{
			bool bNewPage = false;
			// Breaks when less than 50 points would remain above the bottom margin; the trailer
			// sits 20 points above it, so this keeps text clear of the footer.
			if (iTop-iAdjustTop < iBottom+50)
			{
				WritePageTrailer(cbDetail);
				document.NewPage();

				WritePageHeader(document,cbDetail,sApparatus, myAppSettings.TitleBarText);

				// An empty name skips the continued heading; the instructions and additional list
				// pass an empty name.
				if (sCompartment.Length > 0)
				{
					WriteHeading(cbDetail, sCompartment + " - Continued");

					iAdjustTop +=iLineHeight;
				}

				bNewPage = true;
			}
			return bNewPage;
		}
		#endregion PDF stuff

		#region ListView event handlers

		/// <summary>
		/// Shows the picture for the selected node. The tree only has levels 0 and 1, so any other
		/// level is ignored.
		/// </summary>
		private void tvTree_AfterSelect(object sender, TreeViewEventArgs e)
		{
			m_node = tvTree.SelectedNode;
			// Level 0 nodes are compartments and level 1 nodes are equipment, matching the
			// two-level tree built in PopulateTreeView.
			if (m_node.Level == 0)
			{
				LoadCompartmentImage(Convert.ToInt32(m_node.Tag));
			}
			else if (m_node.Level == 1)
			{
				LoadEquipmentImage(Convert.ToInt32(m_node.Tag));
			}
		}

		/// <summary>
		/// The ID passed in is the compartment Tag. The file name is "Compartment_&lt;ID&gt;.jpg"
		/// in the compartment folder, and the picture box is hidden when no such file exists.
		/// </summary>
		private void LoadCompartmentImage(int iEquipmentID)
		{
			StringBuilder sbFileName = new StringBuilder();
			sbFileName.AppendFormat("{0}\\Compartment_{1}.jpg",
				this.sbCompartmentImageDirectory.ToString(),
				iEquipmentID);

			// The file exists so open it
			if (System.IO.File.Exists(sbFileName.ToString()))
			{
				LoadImage(sbFileName.ToString());
			}
			else
			{
				this.pbPicture.Visible = false;
			}
		}

		/// <summary>
		/// Same lookup as the compartment case, but for "Equipment_&lt;ID&gt;.jpg" in the equipment
		/// folder, keyed by the equipment node's Tag.
		/// </summary>
		private void LoadEquipmentImage(int iEquipmentID)
		{
			StringBuilder sbFileName = new StringBuilder();
			sbFileName.AppendFormat("{0}\\Equipment_{1}.jpg",
				this.sbEquipmentImageDirectory.ToString(),
				iEquipmentID);

			// The file exists so open it
			if (System.IO.File.Exists(sbFileName.ToString()))
			{
				LoadImage(sbFileName.ToString());
			}
			else
			{
				this.pbPicture.Visible = false;
			}

		}

		/// <summary>
		/// Loads a picture for a tree node. It copies the image into a new Bitmap so the file
		/// stream can be closed, then shows the picture box.
		/// </summary>
		private void LoadImage(string sFileName)
		{
			System.IO.FileStream fs = System.IO.File.Open(sFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
			System.Drawing.Image src = System.Drawing.Image.FromStream(fs);
			System.Drawing.Image img = new System.Drawing.Bitmap(src);
			src.Dispose();
			fs.Close();
			this.pbPicture.Image = img;
			// Show the picture
			this.pbPicture.Visible = true;
		}

		#endregion ListView event handlers

		#region Search stuff
		/// <summary>
		/// Searches or steps through hits in the current tree. An empty search box does nothing.
		/// Trace with hits A, B and C: the first search selects A, and pressing Enter again with
		/// the same text selects B, then C, then A.
		/// </summary>
		private void DoSearch()
		{
			if (tsbtbSearch.Text.Length > 0)
			{
				// New text rebuilds the hit list; repeating the same text steps to the next hit
				// and wraps to the first after the last.
				if (tsbtbSearch.Text != this.sSearchCriteria)
				{
					listSearchHitNodes.RemoveRange(0,listSearchHitNodes.Count);
					this.sSearchCriteria = tsbtbSearch.Text;

					// Only compartments and their direct children are walked, matching the two
					// levels PopulateTreeView builds.
					foreach (object node in this.tvTree.Nodes)
					{
						TreeNode tn = (TreeNode)node;
						foreach (TreeNode nodeItem in tn.Nodes)
						{
							// Case-insensitive substring match on equipment names only;
							// compartment names are not searched.
							if (nodeItem.Text.ToUpper().IndexOf(this.tsbtbSearch.Text.ToUpper()) != -1)
							{
								listSearchHitNodes.Add(nodeItem);
							}
						}
					}

					if (listSearchHitNodes.Count > 0)
					{
						iHitListIndex = 0;
					}
					else
					{
						iHitListIndex = -1;
					}
				}
				else
				{
					if (listSearchHitNodes.Count > 0)
					{
						if (iHitListIndex == listSearchHitNodes.Count - 1)
						{
							iHitListIndex = 0;
						}
						else
						{
							iHitListIndex ++;
						}
					}
				}

				// -1 means no hits, so selection is left unchanged.
				if (iHitListIndex > -1)
				{
					// Hits are always equipment nodes, so each has a compartment parent to expand
					// before it is selected.
					listSearchHitNodes[iHitListIndex].Parent.Expand();
					this.tvTree.SelectedNode = listSearchHitNodes[iHitListIndex];
					listSearchHitNodes[iHitListIndex].EnsureVisible();
					this.tvTree.Focus();
				}
			}
		}

		/// <summary>
		/// Routes to DoSearch the same way as the toolbar search button.
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			DoSearch();
		}

		/// <summary>
		/// Enter starts or continues a search with the current text, the same way as the toolbar
		/// search box.
		/// </summary>
		private void tbSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				DoSearch();
			}
		}

		/// <summary>
		/// Enter in the tree repeats the search with the text still in the box, so it steps to the
		/// next hit without moving focus back to the search box.
		/// </summary>
		private void tvTree_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				DoSearch();
			}
		}
		#endregion

		#region new toolstrip stuff
		/// <summary>
		/// Skips printing when no apparatus is selected, since the header, the tables and the file
		/// contents all depend on the selected name.
		/// </summary>
		private void tsbPrint_Click(object sender, System.EventArgs e)
		{
			if ((cbApparatus.Text.Length > 0)) 
			{
				BuildPage();
			}
		}

		private void sbSearch_Click(object sender, System.EventArgs e)
		{
			// Routes the toolbar search button to DoSearch.
			DoSearch();
		}

		private void tsbtbSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter in the toolbar search box runs the search.
				DoSearch();
			}
		}

		private void View_Checklist_Resize(object sender, System.EventArgs e)
		{
			// Resets the tree pane width on every resize, overriding any splitter drag by the
			// user.
			splitContainer1.SplitterDistance = 250;
		}
		
		#endregion
	}
}
