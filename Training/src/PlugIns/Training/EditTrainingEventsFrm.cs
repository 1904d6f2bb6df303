/*
 * A Windows Forms editor for training events that works over an OleDb, SQL Server or MySQL
 * connection, each wrapped in the same SQL helper and settings object. On load it resolves a
 * training-files folder and reads firefighters, subjects, instructors, training types, station
 * assignments and apparatus into lists. Those lists fill the combo boxes and a personnel tree
 * grouped by station assignment or by active state. PopulateTree then reads recent events into
 * listTrainingEvents and shows them as year, optional station, and event nodes, where each event
 * node's Tag holds its event ID. Search, reselection and lookup use that ID to map tree nodes back
 * to the list entries.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;

using FentaRen.Logging;

using MySql.Data.MySqlClient;

using iTextSharp.text;
using iTextSharp.text.pdf;

using NetSpell.SpellChecker;

namespace FentaRen.PlugIns.Training
{
	/// <summary>
	/// Summary description for EditTrainingEventsFrm.
	/// </summary>
	public partial class EditTrainingEventsFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only one of the three connection fields is set, by whichever constructor ran; the other
		/// two stay null.
		/// </summary>
		OleDbConnection m_dbconn;
		SqlConnection m_dbSQLconn;
        MySqlConnection m_MySQLconn;
        /// <summary>
        /// These flags record which constructor ran. Both false means the OleDb connection is in
        /// use.
        /// </summary>
        bool bIsSQLServer = false;
        bool bIsMySQL = false;
		int m_iLoggedInFFID = -1;
		string m_sCWD = String.Empty;
		/// <summary>
		/// Shared data-access helper built in every constructor; Load and PopulateTree read all
		/// lists through it.
		/// </summary>
		SQL myDB;
		/// <summary>
		/// Holds the events of the current window of days and is refilled by PopulateTree;
		/// GetTrainingEvent searches it by the ID stored in an event node's Tag.
		/// </summary>
		List<TrainingEvent> listTrainingEvents = new List<TrainingEvent>();
		List<Firefighter> listFFs = new List<Firefighter>();
        List<Apparatus> listApparatus = new List<Apparatus>();
        List<TrainingSubject> listSubjects = new List<TrainingSubject>();
        List<Instructor> listInstructors = new List<Instructor>();
        List<TrainingType> listTrainingTypes = new List<TrainingType>();
        List<StationAssignment> listStationAssignments = new List<StationAssignment>();
		/// <summary>
		/// Last selected event node. PopulateTree matches its Text against the rebuilt tree to
		/// select it again, because clearing the tree discards the old node objects.
		/// </summary>
		TreeNode m_node;
        /// <summary>
        /// Set only when GetTreeNode creates the "Personnel" root; stays null if no active member
        /// lacks a station assignment.
        /// </summary>
        TreeNode tnPersonnelNode = null;
        /// <summary>
        /// Set only when GetTreeNode creates the "Inactive" or "Reserve" root.
        /// </summary>
        TreeNode tnInActiveNode = null;
        /// <summary>
        /// Filled once in Load with the resolved training-files folder; read back with ToString.
        /// </summary>
        StringBuilder sbTrainingFilesDirectory = new StringBuilder();
        ThumbnailList m_ThumbnailList = new ThumbnailList();
        List<TrainingFileCaption> listTrainingFileCaptions = new List<TrainingFileCaption>();
        bool bFirstOpenedDialog = true;
        string sLastOpenedFileDir = String.Empty;
        int iAdjustTop = 20;
        string sAdobeExe = String.Empty;
        /// <summary>
        /// Event nodes whose description matched the last search, in tree order; iHitListIndex
        /// points at the one currently shown, or -1 when there is none.
        /// </summary>
        List<TreeNode> listSearchHitNodes = new List<TreeNode>();
        int iHitListIndex = -1;
        /// <summary>
        /// The text the hit list was built for; DoSearch compares the search box against it to tell
        /// a new search from a request for the next hit.
        /// </summary>
        string sSearchCriteria = String.Empty;

		bool bReady = false;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TreeView tvPersonnel;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private System.Windows.Forms.TreeView tvTrainingEvents;
		private System.Windows.Forms.RichTextBox rtbTrainingEventDescription;
		private System.Windows.Forms.ComboBox cbInstructors;
		private System.Windows.Forms.ComboBox cbTrainingTypes;
		private System.Windows.Forms.ComboBox cbObjectives;
		private System.Windows.Forms.ComboBox cbSubjects;
		internal NetSpell.SpellChecker.Spelling SpellChecker;
		private System.Windows.Forms.Label lblID2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblNumber;
        private System.Windows.Forms.TextBox tblblDescription;
        private System.Windows.Forms.TextBox tblblInstructor;
        private System.Windows.Forms.TextBox tblblType;
        private System.Windows.Forms.TextBox tblblObjective;
        private System.Windows.Forms.TextBox tblblSubject;
        private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ToolStripButton tsbPrint;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Page layout coordinates and page counter kept as fields so they are shared across calls.
        /// </summary>
        private float iTop;
        private float iBottom;
        private float iLeft;
        private float iRight;
        private float iCenter;
        private int iPageNo = 0;
        /// <summary>
        /// iTextSharp fonts for body text and headings.
        /// </summary>
        private BaseFont bf;
        private BaseFont bfHeading;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripTextBox tsbtbSearch;
		private System.Windows.Forms.ToolStripButton tsbbtnSearch;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label lblFileName;
		private System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.ToolStrip toolStrip4;
		private System.Windows.Forms.ToolStripButton tsbBrowse;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox tbOSHAEMSTopics;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox tbOSHASexualHarassment;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox tbOSHAAccountability;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox tbOSHARightToKnow;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox tbOSHAHazmatAwareness;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox tbOSHABloodAirbornePathogens;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox tbOSHAWorkplaceViolence;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox tbOSHAFASTOperations;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox tbOSHASelfRescueRope;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox tbOSHARecentDevelopmentsInSafety;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox tbOSHAToolEquipSafety;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox tbOSHASCBA;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox tbOSHAProtectiveClothing;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox tbOSHAFireSceneSafety;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tbOSHAResponseSafety;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tbOSHAFentaRenSafety;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbOSHAGeneralHazardRecognition;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.ComboBox cbActivity;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox tbHours;
		private System.Windows.Forms.ComboBox cbFirefighter;
		private System.Windows.Forms.ComboBox cbApparatus;
		private System.Windows.Forms.TextBox textBox50;
		private System.Windows.Forms.TextBox textBox51;
		private System.Windows.Forms.TextBox textBox49;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.DataGridView dgvActivities;
		private System.Windows.Forms.DataGridViewButtonColumn Delete;
		private System.Windows.Forms.DataGridViewTextBoxColumn Apparatus;
		private System.Windows.Forms.DataGridViewTextBoxColumn Firefighter;
		private System.Windows.Forms.DataGridViewTextBoxColumn Activity;
		private System.Windows.Forms.DataGridViewTextBoxColumn Hours;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private MaskedTextBox.MaskedTextBox mtbHours;
		private System.Windows.Forms.TextBox tblblHours;
		private MaskedTextBox.MaskedTextBox mtbHoursPaid;
		private System.Windows.Forms.LinkLabel lnklblSameDate;
		private MaskedTextBox.MaskedTextBox mtbEndMinute;
		private MaskedTextBox.MaskedTextBox mtbEndHour;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.DateTimePicker dtpEndDate;
		private MaskedTextBox.MaskedTextBox mtbStartMinute;
		private MaskedTextBox.MaskedTextBox mtbStartHour;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.DateTimePicker dtpStartDate;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox tblblEnd;
		private System.Windows.Forms.TextBox tblblStart;
		private System.Windows.Forms.TextBox tblblStation;
		private System.Windows.Forms.ComboBox cbStationAssignment;
		private System.Windows.Forms.TextBox tblblHoursPaid;
		private System.Windows.Forms.ToolStripButton tsbViewFolder;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Button btnSpellCheck;
		private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown nudTrainingDays;
        private System.Windows.Forms.TextBox tbCourseName;
		private MaskedTextBox.MaskedTextBox mtbCMEHours;
		private System.Windows.Forms.TextBox tblblCMEHours;
		private System.Windows.Forms.TextBox tblblCourseName;
		private FentaRen.AppSettings.Settings myAppSettings;
		private System.Windows.Forms.TextBox textBox7;
		private System.Windows.Forms.ComboBox cbNFPA;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Builds the form over an OleDb connection. The spell checker and thumbnail list are set
		/// up after InitializeComponent because they attach to controls it creates, such as panel6.
		/// Neither database flag is set, and that is how the OleDb case is recognized.
		/// </summary>
		public EditTrainingEventsFrm(OleDbConnection dbconn, int iLoggedInFFID, string sCWD)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			SpellChecker = new NetSpell.SpellChecker.Spelling();
			SpellChecker.MisspelledWord += new NetSpell.SpellChecker.Spelling.MisspelledWordEventHandler(SpellChecker_MisspelledWord);
			SpellChecker.EndOfText += new NetSpell.SpellChecker.Spelling.EndOfTextEventHandler(SpellChecker_EndOfText);
			SpellChecker.DoubledWord += new NetSpell.SpellChecker.Spelling.DoubledWordEventHandler(SpellChecker_DoubledWord);

            InitThumbnail();

			m_dbconn = dbconn;
			m_iLoggedInFFID = iLoggedInFFID;
			m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new AppSettings.Settings(m_dbconn);
		}

		/// <summary>
		/// Same setup as the OleDb constructor, but over a SQL Server connection, with bIsSQLServer
		/// set.
		/// </summary>
		public EditTrainingEventsFrm(SqlConnection dbSQLconn, int iLoggedInFFID, string sCWD)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			SpellChecker = new NetSpell.SpellChecker.Spelling();
			SpellChecker.MisspelledWord += new NetSpell.SpellChecker.Spelling.MisspelledWordEventHandler(SpellChecker_MisspelledWord);
			SpellChecker.EndOfText += new NetSpell.SpellChecker.Spelling.EndOfTextEventHandler(SpellChecker_EndOfText);
			SpellChecker.DoubledWord += new NetSpell.SpellChecker.Spelling.DoubledWordEventHandler(SpellChecker_DoubledWord);

            InitThumbnail();

			m_dbSQLconn = dbSQLconn;
			bIsSQLServer = true;
			m_iLoggedInFFID = iLoggedInFFID;
			m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new AppSettings.Settings(m_dbSQLconn); 
		}

        /// <summary>
        /// Same setup again over a MySQL connection, with bIsMySQL set.
        /// </summary>
        public EditTrainingEventsFrm(MySqlConnection mySQLconn, int iLoggedInFFID, string sCWD)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            SpellChecker = new NetSpell.SpellChecker.Spelling();
            SpellChecker.MisspelledWord += new NetSpell.SpellChecker.Spelling.MisspelledWordEventHandler(SpellChecker_MisspelledWord);
            SpellChecker.EndOfText += new NetSpell.SpellChecker.Spelling.EndOfTextEventHandler(SpellChecker_EndOfText);
            SpellChecker.DoubledWord += new NetSpell.SpellChecker.Spelling.DoubledWordEventHandler(SpellChecker_DoubledWord);

            InitThumbnail();

            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_iLoggedInFFID = iLoggedInFFID;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new AppSettings.Settings(m_MySQLconn);
        }

		private void EditTrainingEventsFrm_Load(object sender, System.EventArgs e)
		{
            try
            {
                // Reads the default value of the registry key into sAdobeExe. If the key is
                // missing, OpenSubKey returns null and the call throws; the empty catch then
                // leaves sAdobeExe as String.Empty and loading goes on.
                var key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe");
                this.sAdobeExe = key.GetValue("").ToString();
            }
            catch (Exception)
            {
            }

            // Uses a TrainingFiles subfolder of the shared path only if that path is set and
            // exists. The fallback joins with no separator, so m_sCWD must end in a directory
            // separator; a working folder ending in a backslash gives that folder plus
            // "TrainingFiles".
            if (myAppSettings.SharedFilesPath.Length > 0 && Directory.Exists(myAppSettings.SharedFilesPath))
            {
                this.sbTrainingFilesDirectory.AppendFormat("{0}", Path.Combine(myAppSettings.SharedFilesPath, "TrainingFiles"));
            }
            else
            {
                this.sbTrainingFilesDirectory.AppendFormat("{0}TrainingFiles", m_sCWD);
            }
			// Creates the folder on first use so later file operations can assume it exists.
			if (!Directory.Exists(sbTrainingFilesDirectory.ToString()))
			{
				Directory.CreateDirectory(sbTrainingFilesDirectory.ToString());
			}

            // Every reference list is loaded before any Populate call, because those methods read
            // only the in-memory lists.
            myDB.GetFirefighters(ref listFFs, true, myAppSettings.PersonnelSortBy, true, true, true);
            myDB.GetTrainingSubjects(ref listSubjects);
            myDB.GetInstructors(ref listInstructors);
            myDB.GetTrainingTypes(ref listTrainingTypes);
            myDB.GetStationAssignments(ref listStationAssignments);
            myDB.GetApparatusData(ref listApparatus);

            PopulateTrainingSubjectsAndObjectives();
            PopulateTrainingTypes();
            PopulateInstructors();
            PopulateFirefighters();
            PopulateStationAssignments();
            foreach (Apparatus a in listApparatus)
            {
                this.cbApparatus.Items.Add(a.ApparatusName);
            }

            // When inactive members count as reserve, the firefighter picker lists active and
            // reserve members; otherwise it lists only active ones.
            foreach (Firefighter f in listFFs)
            {
                bool bOK = true;
				if (this.myAppSettings.InActiveIsReserve)
				{
					if (f.IsActive)
					{
						bOK = true;
					}
				}
				else
				{
					if (!f.IsActive)
					{
						bOK = false;
					}
				}
                if (bOK)
                {
					this.cbFirefighter.Items.Add(f.FFName);
                }
            }

            // Sets the window of days from settings. PopulateTree reads this value to limit which
            // events are loaded.
            this.nudTrainingDays.Value = this.myAppSettings.NumDaysEditTrainingEvents;
		}

        /// <summary>
        /// The blank first item lets the user pick no assignment. It also shifts indexes by one, so
        /// combo index i refers to listStationAssignments[i - 1].
        /// </summary>
        private void PopulateStationAssignments()
        {
            this.cbStationAssignment.Items.Add("");
            foreach (StationAssignment a in listStationAssignments)
            {
                this.cbStationAssignment.Items.Add(a.sAssignment);
            }
        }

        /// <summary>
        /// Configures the thumbnail strip in code and docks it to fill panel6. The 10x10 size is
        /// replaced by the fill dock, and each thumbnail gets an 80x100 frame. Selection changes
        /// are routed to ThumbnailList_SelectedIndexChanged.
        /// </summary>
        private void InitThumbnail()
        {
            //
            // m_thumbnailList
            //
            this.m_ThumbnailList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_ThumbnailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ThumbnailList.Location = new System.Drawing.Point(0, 0);
            this.m_ThumbnailList.MouseWheelClicksPerPage = 8;
            this.m_ThumbnailList.Name = "m_ThumbnailList";
            this.m_ThumbnailList.SelectedIndex = -1;
            this.m_ThumbnailList.Size = new System.Drawing.Size(10, 10);
            this.m_ThumbnailList.Dock = DockStyle.Fill;
            this.m_ThumbnailList.TabIndex = 0;
            this.m_ThumbnailList.ThumbnailCaptionColor = System.Drawing.Color.Black;
            this.m_ThumbnailList.ThumbnailCaptionFont = new System.Drawing.Font("Tahoma", 8F);
            this.m_ThumbnailList.ThumbnailCurrentSelectionColor = System.Drawing.Color.Black;
            this.m_ThumbnailList.ThumbnailFrameColor = System.Drawing.Color.Gainsboro;
            this.m_ThumbnailList.ThumbnailFrameSize = new System.Drawing.Size(80, 100);
            this.m_ThumbnailList.ThumbnailJustifyHorizontal = ImageJustifyHorz.Left;
            this.m_ThumbnailList.ThumbnailJustifyVertical = ImageJustifyVert.Top;
            this.m_ThumbnailList.ThumbnailLeftMin = 10;
            this.m_ThumbnailList.ThumbnailStatusColorBandSize = 5;
            this.m_ThumbnailList.ThumbnailStatusHandledColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (192)), ((System.Byte) (0)));
            this.m_ThumbnailList.ThumbnailStatusUnhandledColor = System.Drawing.Color.Red;
            this.m_ThumbnailList.ThumbnailVerticalSeparation = 10;
            this.m_ThumbnailList.ThumbnailHorizontalSeparation = 20;
            this.m_ThumbnailList.SelectedIndexChanged += new EventHandler(this.ThumbnailList_SelectedIndexChanged);
            this.panel6.Controls.Add(m_ThumbnailList);
        }

        /// <summary>
        /// SelectedIndex -1 means nothing is selected, and the preview is left as it is. Otherwise
        /// the picture box loads the file through ImageLocation, and the labels show the stored
        /// caption and the real file name, since the thumbnail's FileName is what gets loaded.
        /// </summary>
        private void ThumbnailList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_ThumbnailList.SelectedIndex != -1)
            {
                // Clears both labels before filling them.
                this.lblCaption.Text = string.Empty;
                this.lblFileName.Text = string.Empty;
                pictureBox1.ImageLocation = this.m_ThumbnailList.Thumbnails[this.m_ThumbnailList.SelectedIndex].FileName;
                this.lblCaption.Text = this.m_ThumbnailList.Thumbnails[this.m_ThumbnailList.SelectedIndex].Caption;
                this.lblFileName.Text = this.m_ThumbnailList.Thumbnails[this.m_ThumbnailList.SelectedIndex].RealFileName;
            }
        }

		/// <summary>
		/// Returns the first top-level personnel node whose text matches exactly and
		/// case-sensitively, or null; child nodes are not searched.
		/// </summary>
		private TreeNode GetRootNode(string sSearch)
		{
			TreeNode result = null;
			foreach (TreeNode node in this.tvPersonnel.Nodes)
			{
				if (node.Text == sSearch)
				{
					result = node;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Same top-level exact-text test as GetRootNode, returning only whether a match exists.
		/// </summary>
		private bool NodeIsThere(string sNode)
		{
			bool result = false;
			foreach (TreeNode node in this.tvPersonnel.Nodes)
			{
				if (node.Text == sNode)
				{
					result = true;
					break;
				}
			}
			return result;
		}

        /// <summary>
        /// Processes the specified param, returning the string based on the iStationAssignment
        /// </summary>
        private string GetStationAssignment(int iStationAssignmentID)
        {
            string sResult = String.Empty;
            foreach (StationAssignment a in this.listStationAssignments)
            {
                if (a.iID == iStationAssignmentID)
                {
                    sResult = a.sAssignment;
                    break;
                }
            }
            return sResult;
        }

		/// <summary>
		/// Finds or creates the personnel root a member belongs under. Active members with
		/// assignment -1 go under "Personnel". Active members with an assignment go under a root
		/// named by the assignment text, with the assignment ID in its Tag. Every inactive member
		/// goes under one root named "Reserve" or "Inactive", depending on bInActiveIsReserve,
		/// whatever their assignment.
		/// </summary>
		private TreeNode GetTreeNode(bool bIsActive, int iStationAssignment, bool bInActiveIsReserve)
		{
			TreeNode result = null;
			if (bIsActive)
			{
				if (iStationAssignment == -1)
				{
					if (!NodeIsThere("Personnel"))
					{
						result = this.tvPersonnel.Nodes.Add("Personnel");
                        this.tnPersonnelNode = result;
					}
					else
					{
						result = GetRootNode("Personnel");
					}
				}
				else
				{
					// Roots are matched by text, not Tag, so two assignment IDs with the same text
					// share one root. An unknown ID yields a root with empty text.
					if (!NodeIsThere(GetStationAssignment(iStationAssignment)))
					{
						result = this.tvPersonnel.Nodes.Add(GetStationAssignment(iStationAssignment));
                        // Only station roots get a Tag; PopulateFirefighters and GetTreeNode(int)
                        // rely on it to tell them from the Personnel and inactive roots.
                        result.Tag = iStationAssignment;
					}
					else
					{
						result = GetRootNode(GetStationAssignment(iStationAssignment));
					}
				}
			}
            else if(!NodeIsThere((bInActiveIsReserve ? "Reserve" : "Inactive")))
			{
				result = this.tvPersonnel.Nodes.Add(bInActiveIsReserve ? "Reserve" : "Inactive");
                this.tnInActiveNode = result;
			}
			else
			{
				result = GetRootNode(bInActiveIsReserve ? "Reserve" : "Inactive");
			}
			return result;
		}

		/// <summary>
		/// Rebuilds the personnel tree from listFFs. Each member node's text is the department ID
		/// and name, and its Tag holds the firefighter ID. Errors are logged to the working folder
		/// and shown, leaving the tree partly built.
		/// </summary>
		private void PopulateFirefighters()
		{

            try
            {
				this.tvPersonnel.Nodes.Clear();
				TreeNode tnTemp = null;
				// The first pass adds only members with an assignment, so their roots, including
				// the inactive root if an assigned member is inactive, are created before the ones
				// that arise from unassigned members. Roots keep the order in which they were
				// first created.
				foreach (Firefighter ff in this.listFFs)
				{
					if (ff.StationAssignment != -1)
					{
                        tnTemp = GetTreeNode(ff.IsActive, ff.StationAssignment, myAppSettings.InActiveIsReserve);
						TreeNode newFFNode = tnTemp.Nodes.Add(ff.DeptID + " " + ff.FFName);
						newFFNode.Tag = ff.FFID;
					}
				}
				foreach (Firefighter ff in this.listFFs)
				{
					if (ff.StationAssignment == -1)
					{
                        tnTemp = GetTreeNode(ff.IsActive, ff.StationAssignment, myAppSettings.InActiveIsReserve);
						TreeNode newFFNode = tnTemp.Nodes.Add(ff.DeptID + " " + ff.FFName);
						newFFNode.Tag = ff.FFID;
					}
				}
				
				// Expands every root except the inactive or reserve one.
				foreach (TreeNode tn in tvPersonnel.Nodes)
				{
					if (tn.Text != "Inactive" && tn.Text != "Reserve")
					{
						tn.Expand();
					}
				}

                // Then collapses each root whose Tag matches a known assignment ID, recursively.
                // In the end only roots without such a Tag, such as "Personnel", stay expanded.
                // The cast assumes every non-null root Tag is an int, which holds because only
                // GetTreeNode sets them.
                foreach (StationAssignment a in this.listStationAssignments)
                {
                    foreach (TreeNode tn in tvPersonnel.Nodes)
                    {
                        if (tn.Tag != null)
                        {
                            if ((int)tn.Tag == a.iID)
                            {
                                tn.Collapse(true);
                                break;
                            }
                        }
                    }
                }
            }
			catch(Exception ex)
			{
                LogFile.WriteLog(m_sCWD, ex.ToString());
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Looks for a top-level event node with the exact text "Training Events".
		/// </summary>
		private bool TrainingEventNodePresent()
		{
			bool result = false;
			foreach (TreeNode node in this.tvTrainingEvents.Nodes)
			{
				if (node.Text == "Training Events")
				{
					result = true;
					break;
				}
			}
			return result;
		}

        /// <summary>
        /// Finds or creates the year root for an event, then, when the event has an assignment, the
        /// station child under it named by the assignment text. With assignment -1 the year node
        /// itself is returned, so such events sit directly under the year. Station nodes get no
        /// Tag, which is how PopulateTree tells them from event nodes.
        /// </summary>
        private TreeNode GetTreeNodeForEvent(int iYear, int iStationAssignmentID)
        {
            TreeNode result = null;
            TreeNode tnYear = null;
            if (!YearIsThere(iYear))
            {
                tnYear = this.tvTrainingEvents.Nodes.Add(iYear.ToString());
            }
            else
            {
                tnYear = GetYearNode(iYear);
            }
            if (iStationAssignmentID != -1)
            {
                if (!StationIsThere(tnYear, GetStationAssignment(iStationAssignmentID)))
                {
                    result = tnYear.Nodes.Add(GetStationAssignment(iStationAssignmentID));
                }
                else
                {
                    result = GetStationNode(tnYear, GetStationAssignment(iStationAssignmentID));
                }
            }
            else
            {
                result = tnYear;
            }

            return result;
        }

		/// <summary>
		/// Looks only among the direct children of the given year node, by exact text; returns null
		/// when there is none.
		/// </summary>
		private TreeNode GetStationNode(TreeNode yearNode, string sStation)
		{
			TreeNode result = null;
			foreach (TreeNode node in yearNode.Nodes)
			{
				if (node.Text == sStation)
				{
					result = node;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Same child-of-year text test as GetStationNode, returning only whether a match exists.
		/// </summary>
		private bool StationIsThere(TreeNode yearNode, string sStation)
		{
			bool result = false;
			foreach (TreeNode node in yearNode.Nodes)
			{
				if (node.Text == sStation)
				{
					result = true;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Year roots are matched by comparing their text with iYear.ToString(), so this relies on
		/// year nodes being named that way, as GetTreeNodeForEvent does.
		/// </summary>
		private TreeNode GetYearNode(int iYear)
		{
			TreeNode result = null;
			foreach (TreeNode node in this.tvTrainingEvents.Nodes)
			{
                if (node.Text == iYear.ToString())
				{
					result = node;
					break;
				}
			}
			return result;
		}

		private bool YearIsThere(int iYear)
		{
			bool result = false;
			foreach (TreeNode node in this.tvTrainingEvents.Nodes)
			{
                if (node.Text == iYear.ToString())
				{
					result = true;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Unlike the other lookups, this one creates a top-level node with the given text when
		/// none exists, so it never returns null.
		/// </summary>
		private TreeNode GetStationNode(string sStation)
		{
			TreeNode result = null;
			bool bFound = false;
			
			foreach (TreeNode node in this.tvTrainingEvents.Nodes)
			{
				if (node.Text == sStation)
				{
					bFound = true;
					result = node;
					break;
				}
			}
			if (!bFound)
			{
				result = this.tvTrainingEvents.Nodes.Add(sStation);
			}
			return result;
		}

		/// <summary>
		/// Returns the top-level "Training Events" node, or null if there is none.
		/// </summary>
		private TreeNode GetTrainingEventNode()
		{
			TreeNode result = null;
			foreach (TreeNode node in this.tvTrainingEvents.Nodes)
			{
				if (node.Text == "Training Events")
				{
					result = node;
					break;
				}
			}
			return result;
		}


        /// <summary>
        /// Finds the personnel root whose Tag equals the assignment ID. Only station roots carry a
        /// Tag, so -1 or an unknown ID gives null.
        /// </summary>
        private TreeNode GetTreeNode(int iStationAssignment)
        {
            TreeNode result = null;
            foreach (TreeNode node in this.tvPersonnel.Nodes)
            {
                if (node.Tag != null)
                {
                    if ((int)node.Tag == iStationAssignment)
                    {
                        result = node;
                        break;
                    }
                }
            }
            return result;
        }

		/// <summary>
		/// An empty search box does nothing. New text rebuilds the hit list and shows the first
		/// hit. The same text again moves to the next hit, wrapping around: with three hits, index
		/// 2 goes back to 0. Matching is a case-insensitive substring test on the event
		/// description.
		/// </summary>
		private void DoSearch()
		{
			if (this.tsbtbSearch.Text.Length > 0)
			{
				if (this.tsbtbSearch.Text != this.sSearchCriteria)
				{
					listSearchHitNodes.RemoveRange(0, listSearchHitNodes.Count);
					sSearchCriteria = this.tsbtbSearch.Text;
					foreach (TreeNode node in this.tvTrainingEvents.Nodes)
					{
						foreach (TreeNode child in node.Nodes)
						{
							// A child of a year node is either a station node, whose event nodes
							// are one level deeper, or an event node itself. Station nodes have a
							// null Tag, so the (int) cast must happen only on event nodes.
							if (IsStationAssignment(child.Text))
							{
								foreach (TreeNode grandChild in child.Nodes)
								{
									// The Tag holds the event ID; GetTrainingEvent maps it back to
									// the loaded event, and nodes with no matching event are
									// skipped.
									TrainingEvent te = GetTrainingEvent((int)grandChild.Tag);
									if (te != null)
									{
										if (te.sDescription.ToLower().Contains(this.tsbtbSearch.Text.ToLower()))
										{
											this.listSearchHitNodes.Add(grandChild);
										}
									}
								}
							}
							else
							{
								TrainingEvent te = GetTrainingEvent((int) child.Tag);
								if (te != null)
								{
									if (te.sDescription.ToLower().Contains(this.tsbtbSearch.Text.ToLower()))
									{
										this.listSearchHitNodes.Add(child);
									}
								}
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
							iHitListIndex = iHitListIndex + 1;
						}
					}
				}
				// Every hit is a child of a year or station node, so Parent is never null here.
				// Expanding it and calling EnsureVisible brings the hit into view before focus
				// moves to the tree.
				if (iHitListIndex > -1)
				{
                    listSearchHitNodes[iHitListIndex].Parent.Expand();
                    this.tvTrainingEvents.SelectedNode = listSearchHitNodes[iHitListIndex];
                    listSearchHitNodes[iHitListIndex].EnsureVisible();
                    this.tvTrainingEvents.Focus();
				}
			}
		}

        

		/// <summary>
		/// Linear search of listTrainingEvents by event ID; returns null when none matches.
		/// </summary>
		private TrainingEvent GetTrainingEvent(int iID)
		{
			TrainingEvent result = null;
			foreach (TrainingEvent te in this.listTrainingEvents)
			{
				if (te.iTrainingEventID == iID)
				{
					result = te;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Reloads the events within the chosen number of days, rebuilds the year/station/event
		/// tree, and hides the edit fields until something is selected. On any error, only the
		/// message is shown.
		/// </summary>
		private void PopulateTree()
		{
            try
            {
                this.listTrainingEvents.Clear();
                myDB.GetTrainingEvents(ref this.listTrainingEvents, (int)this.nudTrainingDays.Value);
                this.tvTrainingEvents.Nodes.Clear();
                this.lblID2.Text = String.Empty;
                ShowEditFieldsAndLabels(false);
                foreach (TrainingEvent te in this.listTrainingEvents)
                {
                    TreeNode treeNodedt = GetTreeNodeForEvent(te.dtEventDate.Year, te.iStationAssignmentID);

                    // The node text is the short date, which depends on the current culture,
                    // followed by the subject. Reselection below compares this text, so two events
                    // with the same date and subject look alike to it.
                    TreeNode treeNode = treeNodedt.Nodes.Add(te.dtEventDate.ToShortDateString() + " " + te.sSubject);
                    treeNode.Tag = te.iTrainingEventID;
                }
                // Finds the previously selected node again by text. A break leaves only the
                // innermost loop, so the search goes on and, if several nodes share the text, the
                // last one in tree order becomes m_node.
                if (m_node != null)
                {
                    foreach (TreeNode year in this.tvTrainingEvents.Nodes)
                    {
                        foreach (TreeNode anode in year.Nodes)
                        {
                            // Under a year, a null Tag marks a station node, whose event nodes are
                            // one level deeper; a non-null Tag marks an event node placed directly
                            // under the year.
                            if (anode.Tag == null)
                            {
                                foreach (TreeNode eventNode in anode.Nodes)
                                {
                                    if (eventNode.Text == m_node.Text)
                                    {
                                        m_node = eventNode;
                                        this.tvTrainingEvents.SelectedNode = m_node;
                                        m_node.EnsureVisible();
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                if (anode.Text == m_node.Text)
                                {
                                    m_node = anode;
                                    this.tvTrainingEvents.SelectedNode = m_node;
                                    m_node.EnsureVisible();
                                    break;
                                }
                            }
                        }
                    }
                    CheckNode();
                }
                else
                {
                    // With nothing to reselect, only the current year is expanded. Save, Delete
                    // and Print are disabled because no event is selected.
                    foreach (TreeNode year in this.tvTrainingEvents.Nodes)
                    {
                        if (year.Text == DateTime.Now.Year.ToString())
                        {
                            year.Expand();
                        }
                    }
                    this.tsbDelete.Enabled = false;
                    this.tsbSave.Enabled = false;
                    this.tsbPrint.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
		}


		/// <summary>
		/// Subjects and objectives are added in one pass, so the same index in cbSubjects and
		/// cbObjectives refers to the same TrainingSubject. Duplicates are kept, so this pairing
		/// holds.
		/// </summary>
		private void PopulateTrainingSubjectsAndObjectives()
		{
			try
			{
				foreach (TrainingSubject ts in listSubjects)
				{
					this.cbSubjects.Items.Add(ts.Subject);
					this.cbObjectives.Items.Add(ts.Objective);
				}
			}
			catch(Exception ex)
			{
				LogFile.WriteLog(m_sCWD, ex.ToString());
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Adds each training type's text in list order; duplicate texts are kept.
		/// </summary>
		private void PopulateTrainingTypes()
		{
			try
			{
				foreach (TrainingType tt in listTrainingTypes)
				{
					this.cbTrainingTypes.Items.Add(tt.Type);
				}
			}
			catch(Exception ex)
			{
				LogFile.WriteLog(m_sCWD, ex.ToString());
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Adds each instructor's name in list order. An exception partway through is logged and
		/// shown, and the names added before it stay in the combo.
		/// </summary>
		private void PopulateInstructors()
		{
			try
			{
				foreach (Instructor i in listInstructors)
				{
					this.cbInstructors.Items.Add(i.Name);
				}
			}
			catch(Exception ex)
			{
				LogFile.WriteLog(m_sCWD, ex.ToString());
				MessageBox.Show(ex.Message);
			}
		}

	}
}
